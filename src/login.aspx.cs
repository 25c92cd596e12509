/*
 * Turns a JSON login result posted to the page into an encrypted query string and redirects to
 * Dashboard.aspx with it, by deserializing into LoginResponse, joining its fields with AppMode
 * fixed at 2, and encrypting through URLMessage.
 */
using Newtonsoft.Json;
using System;
using System.Web;

public partial class Login : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void lnklg_Click(object sender, EventArgs e)
    {
        // Property names in the posted JSON must match LoginResponse for fields to fill.
        LoginResponse loginResponse = JsonConvert.DeserializeObject<LoginResponse>(Request[postEventArgumentID]);
        URLMessage obj = new URLMessage();
        // Values are joined unescaped, e.g. "UserName=ann&UserID=7&..." before encryption.
        string URL = obj.Encrypt("UserName=" + loginResponse.UserName + "&UserID=" + loginResponse.UserID + "&GUID=" + loginResponse.GUID + "&Customer_ID=" + loginResponse.Customer_ID + "&Customer_Name=" + loginResponse.Customer_Name
            + "&PIDValidFrom=" + loginResponse.PIDValidFrom + "&PID_Valid_Till=" + loginResponse.PID_Valid_Till + "&AppMode=" + 2 );
        string URL1 = "Dashboard.aspx?" + URL;
        // Passing false lets the request finish instead of aborting the thread.
        Response.Redirect(URL1, false);
    }

    public class LoginResponse
    {
        public string UserName { get; set; }
        public string UserID { get; set; }
        /// <summary>
        /// Non-numeric JSON here makes deserialization throw.
        /// </summary>
        public int GUID { get; set; }
        public int Customer_ID { get; set; }
        public string Customer_Name { get; set; }
        public string PIDValidFrom { get; set; }
        public string PID_Valid_Till { get; set; }
    }
}
