namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Mobile SData XML namespaces.
    /// </summary>
    public class SDataConstants
    {
        /// <summary>
        /// HTTP response header containing the ETag.
        /// </summary>
        public const string HttpResponseHeaderETag = "ETag";

        /// <summary>
        /// CyraliaAdapterXML namespace.
        /// </summary>
        public const string MOBILE_ADAPTER_NAMESPACE = "http://schemas.sage.com/cyraliamobile/2009";

        /// <summary>
        /// SME XML namespace.
        /// </summary>
        public const string MOBILE_SME_NAMESPACE = "http://schemas.sage.com/sdata/sme/2007";

        /// <summary>
        /// Atom XML namespace.
        /// </summary>
        public const string MOBILE_ATOM_NAMESPACE = "http://www.w3.org/2005/Atom";

        /// <summary>
        /// SData XML namespace.
        /// </summary>
        public const string MOBILE_SDATA_NAMESPACE = "http://schemas.sage.com/sdata/2008/1";

        /// <summary>
        /// Mobile XML namespace.
        /// </summary>
        public const string MOBILE_MOBILE_NAMESPACE = "http://schemas.sage.com/mobile/2009";

        /// <summary>
        /// XML Schema XML namespace.
        /// </summary>
        public const string MOBILE_XS_NAMESPACE = "http://www.w3.org/2001/XMLSchema";
    }
}
