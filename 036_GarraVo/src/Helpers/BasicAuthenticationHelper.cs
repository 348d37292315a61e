namespace GarraVo.Helpers
{
    using System.Net;
    using System.Text;

    /// <summary>
    /// Basic Authentication Helper
    /// </summary>
    public class BasicAuthenticationHelper
    {
        /// <summary>
        /// The adda basic authentication headers.
        /// </summary>
        /// <param name="req">The req.</param>
        public static void AddBasicAuthenticationHeaders(HttpWebRequest req)
        {
            string username = "2";
            string password = "";

            // The credentials are joined as "user:password" and UTF-8 encoded before Base64.
            byte[] bytes = Encoding.UTF8.GetBytes(username + ":" + password);
            string basicToken = System.Convert.ToBase64String(bytes);

            // The header is set on the request object only; nothing is sent until the caller asks
            // for the response.
            req.Headers["Authorization"] = "Basic " + basicToken;
        }
    }    
}
