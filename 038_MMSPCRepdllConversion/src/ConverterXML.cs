/*
 * Gives the inherited XML converter a cached path to an XML file beside the running assembly, and
 * the NativeXML object it works with.
 */
using Sage.Reporting.Model;
using System.IO;
using System.Reflection;

namespace  MMSPCRep.dll.Conversion
{
    public class ConverterXML : Sage.MMS.Reporting.Conversion.ConverterXML
    {
        private string _strFileName;
        protected override string FileName
        {
            get
            {
                // Built on first read only; later reads return the cached path.
                if (_strFileName == null)
                {

                    string strDirName = Assembly.GetExecutingAssembly().Location;                
                    // An empty location, as for an assembly loaded from bytes, leaves just the
                    // bare file name.
                    strDirName = string.IsNullOrEmpty(strDirName) ? string.Empty : Path.GetDirectoryName(strDirName);

                    _strFileName   = Path.Combine(strDirName, "MMSPCREP.dll.XML");
                }
                return _strFileName;
            }
        }


        protected override Sage.MMS.Reporting.Conversion.NativeXML CreateNativeXML()
        {
            return new NativeXML();
        }
    }
}
