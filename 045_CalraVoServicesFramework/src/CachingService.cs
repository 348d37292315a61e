/*
 * Wraps the ASP.NET cache in static helpers keyed by string. CurrentCache picks which cache to
 * use, and the check, read, write and remove methods all go through it. Each of them rejects a
 * null key with ArgumentNullException.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace CalraVo.Services.Framework
{
  public class CachingService
  {
    private static HttpRuntime httpRuntime;
    private static Cache CurrentCache
    {
      get
      {
        // Outside a web request there is no HttpContext, so the process-wide HttpRuntime.Cache is
        // used instead.
        if ((HttpContext.Current == null) || (HttpContext.Current.Cache == null))
        {
          if (httpRuntime == null)
            httpRuntime = new HttpRuntime();
          return HttpRuntime.Cache;
        }
        else
        {
          return HttpContext.Current.Cache;
        }
      }
    }

    public static bool IsCached(string key)
    {
      if (key == null)
        throw new ArgumentNullException("key");
      if (CurrentCache[key] == null)
        return false;
      else
        return true;
    }

    public static Object GetCacheCopy(string key)
    {
      if (key == null)
        throw new ArgumentNullException("key");
      return CurrentCache[key];
    }

    public static void SetCacheCopy(string key, Object item)
    {
      if (key == null)
        throw new ArgumentNullException("key");
      // Removing first means a write replaces any existing entry for the key.
      ClearCachedCopy(key);
      CurrentCache.Insert(key, item);
    }

    public static void ClearCachedCopy(string key)
    {
      if (key == null)
        throw new ArgumentNullException("key");
      CurrentCache.Remove(key);
    }
  }
}
