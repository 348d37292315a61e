/*
 * Client proxy for the CRM's SOAP web service, with the XML-serialisable types of its requests and
 * replies. A caller first calls logon, which sends no session header, then puts the returned
 * sessionid into SessionHeaderValue so that logoff and update carry it in their SOAP header. Each
 * method hands its arguments to the base Invoke and casts the first returned object to its result
 * type.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace CalraVo.Services.DataObjects.CRM.WebServices
{
    // The proxy half of the CRM web-service reference: the service class and the base and result types
    // that the generated entity classes in this folder derive from or return.

    [XmlType(Namespace = "http://tempuri.org/type")]
    public abstract partial class ewarebase
    {
    }

    [XmlType(Namespace = "http://tempuri.org/type")]
    public partial class ewarebaselist
    {
        /// <summary>
        /// Serialised as repeated records elements with no wrapping array element; the entries are
        /// instances of types derived from ewarebase.
        /// </summary>
        [XmlElement("records")]
        public ewarebase[] records { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/type")]
    public partial class crmfield
    {
        /// <summary>
        /// One name/value pair, both carried as strings.
        /// </summary>
        public string name { get; set; }
        public string value { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/type")]
    public partial class tableinfo
    {
        public string tablename { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/type")]
    public partial class logonresult
    {
        public string sessionid { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/type")]
    public partial class logoffresult
    {
        public bool success { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/type")]
    public partial class updateresult
    {
        public bool updatesuccess { get; set; }
    }

    [XmlRoot(Namespace = "http://tempuri.org/type", IsNullable = false)]
    public partial class SessionHeader : SoapHeader
    {
        /// <summary>
        /// The session identifier sent in the SOAP header of logoff and update.
        /// </summary>
        public string sessionId { get; set; }
    }

    [WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/type")]
    public partial class WebService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Read by the methods marked SoapHeader("SessionHeaderValue"); it stays null until the
        /// caller assigns it, normally with logon's sessionid.
        /// </summary>
        public SessionHeader SessionHeaderValue { get; set; }

        public WebService()
        {
            // The service address comes from application settings, not from the caller.
            Url = Properties.Settings.Default.Cyralia_WebServices_DataObjects_CRM_WebServices_WebService;
        }

        [SoapDocumentMethod("http://tempuri.org/type/logon", RequestNamespace = "http://tempuri.org/type", ResponseNamespace = "http://tempuri.org/type", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("result")]
        public logonresult logon(string username, string password)
        {
            // Invoke returns the response parts as an object array; element 0 is the wrapped
            // result element.
            return (logonresult)Invoke("logon", new object[] { username, password })[0];
        }

        [SoapHeader("SessionHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/type/logoff", RequestNamespace = "http://tempuri.org/type", ResponseNamespace = "http://tempuri.org/type", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("result")]
        public logoffresult logoff(string sessionId)
        {
            return (logoffresult)Invoke("logoff", new object[] { sessionId })[0];
        }

        [SoapHeader("SessionHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/type/update", RequestNamespace = "http://tempuri.org/type", ResponseNamespace = "http://tempuri.org/type", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("result")]
        public updateresult update(string entityname, [XmlElement("records")] ewarebase[] records)
        {
            // The records array goes out as repeated records elements beside the entity name;
            // updatesuccess in the reply reports the outcome.
            return (updateresult)Invoke("update", new object[] { entityname, records })[0];
        }
    }
}
