using System.Web.Services.Protocols;

/// <summary>
/// Summary description for SchemaVersionInfo
/// </summary>
public class SchemaVersionInfo : SoapHeader
{
    private string _versionNumber;
    
    public string VersionNumber
    {
        get { return _versionNumber; }
        set { _versionNumber = value; }
    }
}
