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
                // The response and its stream are not disposed here, so the connection is released
                // only when they are collected.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                SDataAuthenticationHelper.AddBasicAuthenticationHeaders(request);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                Stream webStream = response.GetResponseStream();
                StreamReader sr = new StreamReader(webStream);
                responseString = sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method; callers still
                // see the original exception type, such as WebException.
                throw ex;
            }

            return responseString;
        }
    }
}
