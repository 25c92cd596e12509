<%@ Page Language="C#" CodeFile="login.aspx.cs" Inherits="Login" EnableEventValidation="false" %>
<%@ Assembly Name="Newtonsoft.Json" %>
<form runat="server">
<textarea id="response"></textarea>
<asp:LinkButton ID="lnklg" runat="server" OnClick="lnklg_Click" OnClientClick="__doPostBack('lnklg', document.getElementById('response').value); return false;">Login</asp:LinkButton>
</form>
