/*
 * Maps a virtual path to a physical one during a request. Outside a request it returns the path
 * unchanged; null or empty gives empty.
 */
using System.Web;
using System.Web.Hosting;

namespace Sage.Client.Core.Web.Helpers
{
  public class MappedPath
  {
    public static string Resolve(string virtualPath)
    {
      string path = virtualPath;
      if (string.IsNullOrEmpty(virtualPath))
      {
        return string.Empty;
      }

      if (HttpContext.Current != null)
      {
        path = HttpContext.Current.Server.MapPath(virtualPath);
      }

      return path;
    }
  }
}
