/*
 * Encrypts a UTF-8 message with AES under a built-in key and returns the ciphertext as URL-safe
 * Base64 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;

public class URLMessage
{
    const string Key = "URLMessageKey128";

    public string Encrypt(string message)
    {
        Aes aes = Aes.Create();
        aes.Key = Encoding.ASCII.GetBytes(Key);
        aes.IV = new byte[16];
        byte[] data = Encoding.UTF8.GetBytes(message);
        byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
        // UrlEncode escapes the '+', '/' and '=' characters that Base64 output may contain.
        return HttpUtility.UrlEncode(Convert.ToBase64String(cipher));
    }
}
