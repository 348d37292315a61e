/*
 * Downloads a web resource as text: it builds a request, has the authentication helper set its
 * Basic Authorization header, then reads the whole response stream into a string.
 */
namespace GarraVo.Helpers
{
    using System;
    using System.IO;
    using System.Net;

    /// <summary>
    /// SDataHelper
    /// </summary>
    public class SDataHelper
    {
        /// <summary>
        /// Gets the data from URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns>Jason data from url.</returns>
        public static string GetDataFromURL(string url)
        {
            string jsondata = string.Empty;
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(url);
                // The header has to be on the request before GetResponse sends it.
                BasicAuthenticationHelper.AddBasicAuthenticationHeaders(req);
                // The response, stream and reader are disposed in reverse order, even when reading
                // throws.
                using (var httpResponse = (HttpWebResponse)req.GetResponse())
                using (Stream receiveStream = httpResponse.GetResponseStream())
                using (var readStream = new StreamReader(receiveStream))
                {
                    jsondata = readStream.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only after a successful read, because every exception is rethrown by the
            // catch.
            return jsondata;
        }
    }
}
