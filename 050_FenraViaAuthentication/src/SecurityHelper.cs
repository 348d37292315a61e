/*
 * Logs on a Windows account from a user name, domain and plain-text password through advapi32,
 * then impersonates it on the calling thread. ImpersonateValidUser first reverts any current
 * impersonation, then logs on, duplicates the token and starts impersonation, keeping the context
 * in a static field. UndoImpersonation reads that field, so it must follow a successful
 * ImpersonateValidUser.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using SCA = Sage.Common.Logging;

namespace FenraVia.Authentication
{
  class SecurityHelper
  {
    private static readonly SCA.ILogger _logger = SCA.LoggingManager.GetLoggerForCurrentType();

    public SecurityHelper()
    {
    }

    public const int LOGON32_LOGON_INTERACTIVE = 2;
    public const int LOGON32_PROVIDER_DEFAULT = 0;
    /// <summary>
    /// Shared by every caller; each successful impersonation overwrites the previous context.
    /// </summary>
    private static WindowsImpersonationContext impersonationContext;
    // ----------------- The declarations for unmanaged API
    [DllImport("advapi32.dll")]
    public static extern int LogonUserA(String lpszUserName, string lpszDomain, string lpszPassword,
                int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

    [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    public static extern int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);
   
    [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    public static extern bool RevertToSelf();

    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    public static extern bool CloseHandle(IntPtr handle);

    /// <summary>
    /// impersonate a valid user.
    /// </summary>
    /// <param name="username">Name of the valid User.</param>
    /// <param name="domain">Name of the domain.</param>
    /// <param name="password">plain text password.</param>
    /// <returns></returns>
    internal static bool ImpersonateValidUser(String username, String domain, String password)
    {
      _logger.Debug("Entering method.");
      WindowsIdentity tempWindowsIdentity;
      IntPtr token = IntPtr.Zero;
      IntPtr tokenDuplicate = IntPtr.Zero;

      // Drops any existing impersonation so the logon runs under the process identity.
      if (RevertToSelf())
      {
        // LogonUserA returns nonzero on success and fills token.
        if (LogonUserA(username, domain, password, LOGON32_LOGON_INTERACTIVE,
            LOGON32_PROVIDER_DEFAULT, ref token) != 0)
        {
          if (DuplicateToken(token, 2, ref tokenDuplicate) != 0)
          {
            tempWindowsIdentity = new WindowsIdentity(tokenDuplicate);
            impersonationContext = tempWindowsIdentity.Impersonate();
            // On success both handles are closed here and true is returned straight away, skipping
            // the cleanup below.
            if (impersonationContext != null)
            {
              CloseHandle(token);
              CloseHandle(tokenDuplicate);

              _logger.Info("Impersonation successfully acheived");
              // impersonation is successful
              return true;
            }
          }
        }
      }
      // On any failed step, only the handles that were actually opened are closed, and false is
      // returned with no error detail.
      if (token != IntPtr.Zero)
        CloseHandle(token);
      if (tokenDuplicate != IntPtr.Zero)
        CloseHandle(tokenDuplicate);
      _logger.Debug("Leaving method.");
      // impersonation unsuccessful
      return false;
    }

    /// <summary>
    /// Undo impersonation.
    /// </summary>
    internal static void UndoImpersonation()
    {
      _logger.Debug("Entering method.");
      // Throws if no impersonation has succeeded yet, since the field is still null.
      impersonationContext.Undo();
      _logger.Debug("Leaving method.");
    }
  }
}
