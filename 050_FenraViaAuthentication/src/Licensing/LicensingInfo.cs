using System.Configuration;

namespace FenraVia.Licensing
{
    /// <summary>
    /// The product's licence details as registered on this server. The serial number is the one the
    /// installation was registered with (appSettings "SerialNumber"); it is empty when none was.
    /// </summary>
    public class LicensingInfo
    {
        public LicensingInfo()
        {
            SerialNumber = ConfigurationManager.AppSettings["SerialNumber"] ?? string.Empty;
        }

        public string SerialNumber { get; private set; }
    }
}
