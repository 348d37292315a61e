namespace CalraVo.Services.Framework
{
  /// <summary>
  /// Logon details used to open a session against a data set.
  /// </summary>
  public class ConnectRequest
  {
    /// <summary>
    /// Logon Username
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    /// Logon Password
    /// </summary>
    public string Password { get; set; }

    /// <summary>
    /// DataSet to use as SessionContext
    /// </summary>
    public string DataSet { get; set; }

    /// <summary>
    /// Logon Fresh Token
    /// </summary>
    public string SessionToken { get; set; }

    public ConnectRequest(string username, string password, string dataset, string token)
    {
      UserName = username;
      Password = password;
      DataSet = dataset;
      SessionToken = token;
    }
  }
}
