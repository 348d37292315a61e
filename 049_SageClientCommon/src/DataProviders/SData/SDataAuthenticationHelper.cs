/*
 * Sets an HTTP Basic Authorization header on a request from fixed credentials, by UTF-8 encoding
 * "username:password" and Base64-encoding the result, replacing any Authorization header already
 * set.
 */
using System;
using System.Text;
using System.Net;

namespace Sage.Client.Common.DataProviders.SData
{
    public class SDataAuthenticationHelper
    {
        public static void AddBasicAuthenticationHeaders(HttpWebRequest req)
        {
            string username = "2";
            string password = "";

            byte[] bytes = Encoding.UTF8.GetBytes(username + ":" + password);
            string encodedCredentials = Convert.ToBase64String(bytes);

            req.Headers["Authorization"] = "Basic " + encodedCredentials;
        }
    }
}
