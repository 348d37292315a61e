#region
using System;
using MideRio;
using MideRio.SOP;
#endregion

/// <summary>
/// Wraps an accounting ApplicationContext for one request. It either attaches to a caller's session
/// or opens a temporary session that it owns and closes on Dispose.
/// </summary>
public class CRMContext: IDisposable
{
    /// <summary>
    /// The real password is never written to the log. This mask is logged in its place.
    /// </summary>
    private const string MaskedPassword = "********";

    private ApplicationContext _ApplicationContext;

    private String _tempID;

    private CRMContext() {}

    public CRMContext(string sessionID, string userName, string password, string companyName)
    {
        var logString = "CRMContext({0}, {1}, {2}, {3})";
        CalraVo.Services.Framework.Logger.Debug(string.Format(logString, sessionID, userName, MaskedPassword, companyName));
        
        // An empty or null session ID skips this step, so the context stays null and a temporary
        // session is opened below.
        if (!String.IsNullOrEmpty(sessionID))
        {
            // If an existing session is specified, open it.
            _ApplicationContext = new ApplicationContext(sessionID);
        }

        // A constructor never returns null, so this branch runs only when no session ID was
        // supplied.
        if (_ApplicationContext == null)
        {
            // No existing session is available, so a temporary session is opened for the lifetime of this context.
            CalraVo.Services.Framework.Logger.Debug(String.Format("CRMContext() failed to open existing session {0}", sessionID));
            // Setting _tempID marks the session as owned by this instance. Dispose uses it to
            // decide whether to close the session.
            _tempID = OpenSession(userName, password, companyName);
            _ApplicationContext = new ApplicationContext(_tempID);
        }
    }

    public void Dispose()
    {
        if (_ApplicationContext != null)
        {
            // The context is released before its session is closed, so nothing still uses a
            // session that has ended.
            _ApplicationContext.Dispose();
        
            // Never close a session you didn't open.
            if (!String.IsNullOrEmpty(_tempID))
            {
                CloseSession(_tempID);
            }
        }
    }

    public static string OpenSession(string userName, string password, string companyName)
    {
        if (String.IsNullOrEmpty(userName))
        {
            throw new ArgumentException("userName must not be blank.", "userName");
        }

        if (String.IsNullOrEmpty(companyName))
        {
            throw new ArgumentException("companyName must not be blank.", "companyName");
        }

        string sessionID = String.Empty;
        // The password argument is kept out of the log line.
        CalraVo.Services.Framework.Logger.Debug(String.Format("CRMContext.OpenSession({0}, {1}, {2})", userName, MaskedPassword, companyName));
        try
        {
            // The company can only be selected on a session that is already open, so this order is
            // required.
            sessionID = ApplicationContext.OpenUserSession(userName, password);
            ApplicationContext.ChangeCompany(sessionID, companyName);
            CalraVo.Services.Framework.Logger.GetLogger().Debug("Complete:" + sessionID);
        }
        catch (Exception e)
        {
            CalraVo.Services.Framework.Logger.Error("Failed.", e);
            if (!String.IsNullOrEmpty(sessionID))
            {
                try
                {
                    CloseSession(sessionID);
                }
                catch (Exception closeError)
                {
                    CalraVo.Services.Framework.Logger.Error("CloseSession failed.", closeError);
                }
            }
            // A bare throw keeps the original stack trace once the failure has been logged.
            throw;
        }
        return sessionID;
    }

    public static void CloseSession(string sessionID)
    {
        // Blank IDs are rejected here, before the accounting API is called.
        if (String.IsNullOrEmpty(sessionID))
        {
            throw new ArgumentException("sessionID must not be blank.", "sessionID");
        }

        CalraVo.Services.Framework.Logger.Debug("CRMContext.CloseSession(" + sessionID + ") Before");
        ApplicationContext.CloseSession(sessionID);
        CalraVo.Services.Framework.Logger.Debug("CRMContext.CloseSession(" + sessionID + ") After");
    }
}

/// <summary>
/// Represents a next: entry for EntityList
/// </summary>
public class EntityRequestEntry
{
    /// <summary>
    /// Both values are stored as received, with no checks. Either can be null.
    /// </summary>
    private string _entity;
    private string _opLock;

    //Functions
    #region Constructors

    public EntityRequestEntry()
    {
    }

    #endregion

    //Accessors    

    #region Public Properties

    /// <summary>
    /// Accessor for the Entity property corresponding to the next node's entity attribute value in the REST response
    /// </summary>
    public string Entity
    {
        get
        {
            return _entity;
        }
        set
        {
            _entity = value;
        }
    }

    /// <summary>
    /// Accessor for the OpLock property corresponding to the next node's oplock attribute value in the REST response
    /// </summary>
    public string OpLock
    {
        get
        {
            return _opLock;
        }
        set
        {
            _opLock = value;
        }
    }

    #endregion
}
