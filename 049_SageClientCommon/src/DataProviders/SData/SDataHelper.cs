/*
 * Fetches a URL with a GET request carrying the Basic authentication header and returns the whole
 * response body as a string, decoded by StreamReader's default UTF-8 handling.
 */
using System;
using System.Net;
using System.IO;

namespace Sage.Client.Common.DataProviders.SData
{
    public class SDataHelper
    {
        public static string GetDataFromURL(string url)
        {
            string responseString = string.Empty;
            
            try
            {
                // The response, its stream and the reader are disposed once read, so the
                // connection is released at once.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                SDataAuthenticationHelper.AddBasicAuthenticationHeaders(request);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream webStream = response.GetResponseStream())
                using (StreamReader sr = new StreamReader(webStream))
                {
                    responseString = sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the WebException that GetResponse raises for an HTTP
                // error status, is passed on to the caller, so the empty initial string is never
                // returned for a failed request.
                throw ex;
            }

            return responseString;
        }
    }
}
