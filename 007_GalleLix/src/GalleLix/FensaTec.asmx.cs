/*
 * Exposes a SOAP web service through which a client opens and closes sessions, reads
 * configuration, customisations and change logs, runs transactions, pages through live data and
 * queries pricing; it also holds a converter that writes account type records into XML change-log
 * elements. Most data methods build a CRMContext from the HeaderInfo SOAP header inside a using
 * block and delegate to a lazily created FensaTecIntegration. They log entry and completion and
 * turn any exception into a SoapException with a server fault code. OpenSession gets a session key
 * from CRMContext.OpenSession, while later calls read HeaderInfo.SessionId to build their context.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using CalraVo.Services.Framework;
using GalleLix;
using CalraVo.Services.BusinessLogic;

namespace GalleLix {
    #region Schema:AccountType
    /// <summary>
    /// Converter for the entity named by CRMENTITYNAME; it supplies that name and fills a
    /// change-log element for a newly created record from ERPData fields.
    /// </summary>
    public class AccountTypeConverter : CRMConverter {
        public const string CRMENTITYNAME = "accounttype";
        public AccountTypeConverter() : base() {
        }
        protected override string CrmEntityName {
            get {
                return CRMENTITYNAME;
            }
        }
        /// <summary>
        /// Fills element for a created account type: the primary key becomes the FIELD_ID
        /// attribute, the name becomes a FIELD_NAME child, then extension entries are appended.
        /// </summary>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element) {
            Logger.GetLogger().Debug("(" + erpData + ", " + document + ", " + element + ")");
            // The null checks sit outside the try, so a missing argument surfaces as
            // ArgumentNullException and is not wrapped by the catch below.
            if (erpData == null) {
                throw new ArgumentNullException("erpData");
            }
            if (document == null) {
                throw new ArgumentNullException("document");
            }
            if (element == null) {
                throw new ArgumentNullException("element");
            }
            try {
                string accountTypeID = erpData.GetString("PrimaryKey");
                element.SetAttribute(FIELD_ID, accountTypeID);
                string accountTypeName = erpData.GetString("Name");
                CreateChildElement(element, FIELD_NAME, accountTypeName);
                // Extension entries are looked up with the fixed key "AccountType", so they follow
                // the standard fields inside the same element.
                AddEntriesForExtensions(element, erpData, "AccountType");
                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception exc) {
                Logger.GetLogger().Error(exc.Message, exc);
                // Rethrows as a plain Exception with the same message and the original as inner
                // exception, so callers lose the specific exception type but keep the cause.
                throw new Exception(exc.Message, exc);
            }
        }
    }
    #endregion
}

[WebService(Namespace = "http://www.sage.com")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class FensaTec : System.Web.Services.WebService
{
    #region Framework
    const string SOAP_HEADER_INFO = "HeaderInfo";
    const string SOAP_HEADER_SCHEMA_VERSION_INFORMATION = "SchemaVersionInformation";
    const string SOAP_HEADER_CUSTOMISATION_VERSION_INFORMATION = "CustomisationVersionInformation";
    const string SOAP_HEADER_UNKNOWN_HEADERS = "unknownHeaders";
    /// <summary>
    /// Stays null until the CRMIntegration property first runs, so each service instance builds at
    /// most one integration object.
    /// </summary>
    private FensaTecIntegration _oCRMIntegration = null;
    /// <summary>
    /// Accessor for the Integrations object. 
    /// This checks for null and Creates the Integrations object as required.
    /// Any members that require data access use this to get to the Integrations object.
    /// </summary>
    private FensaTecIntegration CRMIntegration
    {
        // Built on first use with the physical path that Server.MapPath(null) returns for the
        // current request.
        get {
            if (_oCRMIntegration == null) {
                _oCRMIntegration = new FensaTecIntegration(Server.MapPath(null));
            }
            return (_oCRMIntegration);
        }
    }

    /// <summary>
    /// Receives any incoming SOAP headers that match no other header member on the methods that
    /// declare it.
    /// </summary>
    public SoapUnknownHeader[] unknownHeaders;

    public CheckHeader HeaderInfo = new CheckHeader();

    /// <summary>
    /// Sent back only by OpenSession, whose attributes mark this header and
    /// CustomisationVersionInformation as outgoing.
    /// </summary>
    public SchemaVersionInfo SchemaVersionInformation = new SchemaVersionInfo();

    public CustomisationVersionInfo CustomisationVersionInformation = new CustomisationVersionInfo();

    public FensaTec()
    {
    }

    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_INFO)]
    [SoapHeader(SOAP_HEADER_SCHEMA_VERSION_INFORMATION, Direction = SoapHeaderDirection.Out)]
    [SoapHeader(SOAP_HEADER_CUSTOMISATION_VERSION_INFORMATION, Direction = SoapHeaderDirection.Out)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    public SessionOpenResult OpenSession()
    {
        Logger.GetLogger().Debug("(" + HeaderInfo + ")");
        SessionOpenResult sor = null;
        try {
            sor = new SessionOpenResult();
            // The user name, password and company name from the incoming header open the session;
            // a failure here skips all version lookups and becomes the fault below.
            string sessionID = CRMContext.OpenSession(HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName);
            // The new ID is written back into HeaderInfo because the fallback context below is
            // built from HeaderInfo.SessionId.
            HeaderInfo.SessionId = sessionID;
            string schemaVersion = ConfigurationService.GetString("SchemaVersionNumber");
            SchemaVersionInformation.VersionNumber = schemaVersion;

            // A configured customisation version takes priority; only when it is null or empty is
            // the highest version read through the integration.
            CustomisationVersionInformation.VersionNumber = ConfigurationService.GetValueFromConfig("CustomisationVersionNumber");
            if (string.IsNullOrEmpty(CustomisationVersionInformation.VersionNumber)) {
                // The fallback lookup runs inside a context built from the fresh session ID and
                // header credentials, which is disposed as soon as the lookup returns.
                using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) {
                    CustomisationVersionInformation.VersionNumber = CRMIntegration.GetHighestCustomisationVersion();
                }
            }
            sor.SessionKey = sessionID;
            Logger.GetLogger().Debug("Complete");
            return sor;
        }
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            // Any failure, including one from the version lookups, becomes a server SOAP fault
            // that carries only the message text, not the inner exception.
            throw new SoapException("FensaTec.OpenSession: Unable to open session: " + ex.Message, SoapException.ServerFaultCode);
        }
    }


    /// <summary>
    /// Unlike the other methods, this one does not enable ASP.NET session state and closes the
    /// session named by its parameter rather than by HeaderInfo.
    /// </summary>
    [WebMethod]
    [SoapHeader(SOAP_HEADER_INFO)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    public void CloseSession(string SessionKey)
    {
        Logger.GetLogger().Debug("(" + SessionKey + ")");
        try {
            CRMContext.CloseSession(SessionKey);
            Logger.GetLogger().Debug("Complete");
        }
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            throw new SoapException("Unable to close session: " + ex.Message, SoapException.ServerFaultCode);
        }
    }

    [SoapHeader(SOAP_HEADER_INFO)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    [WebMethod(EnableSession = true)]
    public AuthenticationResult GetAuthenticationScheme()
    {
        Logger.GetLogger().Debug(string.Empty);
        try {
            // No CRMContext is built here; the header is handed straight to the integration.
            AuthenticationResult result = CRMIntegration.GetAuthenticationScheme(HeaderInfo);
            Logger.GetLogger().Debug("Complete");
            return result;
        }
        catch (Exception exc) {
            Logger.GetLogger().Error(exc.Message, exc);
            throw new SoapException("Error in FensaTec.GetAuthenticationScheme: " + exc.Message, SoapException.ServerFaultCode);
        }
    }

    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_INFO)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    public Configuration GetConfiguration()
    {
        Logger.GetLogger().Debug(string.Empty);
        try {
            Configuration result;
            // The integration call runs while the context built from the header is open; the
            // context is disposed before the result is logged and returned.
            using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) {
                result = CRMIntegration.GetConfiguration(HeaderInfo);
            }
            Logger.GetLogger().Debug("Complete");
            return result;
        }
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            throw new SoapException("Error in GetConfiguration: " + ex.Message, SoapException.ServerFaultCode);
        }
    }
    #endregion

	#region Converter_Customisation

    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    [SoapHeader(SOAP_HEADER_INFO)]
    public ERPCustomisations GetCustomisations()
    {
        Logger.GetLogger().Debug(string.Empty);
        try {
            // Returning from inside the using block still disposes the context before the response
            // is sent.
            using(CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName))
			{
            	ERPCustomisations result = CRMIntegration.GetCustomisations(HeaderInfo);
				Logger.GetLogger().Debug("Complete");
            	return result;
			}
        }
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            throw new SoapException("Error in GetCustomisations: " + ex.Message, SoapException.ServerFaultCode);
        }
    }

	#endregion

	#region GetChangeLog
    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    [SoapHeader(SOAP_HEADER_INFO)]
    public ChangeLog GetChangeLog(string EntityName, string Token, string LastIdentity)
    {
        Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", EntityName, Token, LastIdentity));
        Logger.GetLogger().Debug(string.Format("SessionID={0}", HeaderInfo.SessionId));
        try {

            using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) {
                // The entity name, token and last identity are passed through unchanged; the
                // integration decides what the returned change log contains.
                ChangeLog result = CRMIntegration.GetChangeLog(EntityName, Token, LastIdentity);
                Logger.GetLogger().Debug("Complete");
                return result;
            }

        }
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            throw new SoapException("Error in GetChangeLog: " + ex.Message, SoapException.ServerFaultCode);
        }
    }
	#endregion	

	#region ExecuteTransactions
    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    [SoapHeader(SOAP_HEADER_INFO)]
    public TransactionResult[] ExecuteTransactions(string EntityName, Transaction[] TransactionData)
    {
        Logger.GetLogger().Debug(string.Format("({0}, {1})", EntityName, TransactionData));
        try {
            using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) {
                // The whole transaction array goes to the integration in one call, together with
                // HeaderInfo, and its result array is returned as is.
                TransactionResult[] result = CRMIntegration.ExecuteTransactions(EntityName, TransactionData, HeaderInfo);
                Logger.GetLogger().Debug("Complete");
                return result;
            }
        }
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            throw new SoapException("Error in ExecuteTransactions: " + ex.Message, SoapException.ServerFaultCode);
        }
    }
    #endregion	

    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    [SoapHeader(SOAP_HEADER_INFO)]
    public ViewRealTimeDataResult ViewRealTimeData(string EntityName, string[] SelectFields, CalraVo.Services.DataObjects.SearchField[] SearchFields, OrderFields[] OrderByFields, string RowsPerPage, string PageNumber)
    {        
        Logger.GetLogger().Debug(string.Format("({0}, {1}, {2}, {3}, {4}, {5})", EntityName, SelectFields, SearchFields, OrderByFields, RowsPerPage, PageNumber));
		try {
			ViewRealTimeDataResult viewRealTimeDataResult;
            using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) 
			{
				// A null header is passed to the integration here, whereas the pricing and
				// transaction methods pass HeaderInfo.
				CheckHeader checkHeader = null;
				// Both paging values arrive as strings; for example "25" and "3" give 25 rows per
				// page and page 3, while "abc" or an empty string makes int.Parse throw, which
				// ends up as an "Error in ViewRealTimeData" fault. Parsing happens after the
				// context is created, so bad input is only detected inside its scope.
				int rowsPerPage = int.Parse(RowsPerPage);
				int pageNumber = int.Parse(PageNumber);
				viewRealTimeDataResult = CRMIntegration.ViewRealTimeData(EntityName, SelectFields, SearchFields, OrderByFields, rowsPerPage, pageNumber, checkHeader);
            }
		 	Logger.GetLogger().Debug("Complete");
           	return viewRealTimeDataResult;
		}
        catch (Exception ex) {
            Logger.GetLogger().Error(ex.Message, ex);
            throw new SoapException("Error in ViewRealTimeData: " + ex.Message, SoapException.ServerFaultCode);
        }
    }

    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_INFO)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
    public Pricing CheckPrice(Pricing PricingInformation)
    {
        Logger.GetLogger().Debug(string.Format("({0})", PricingInformation));
        Pricing pricing = null;
        try {
            using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) {
                // The caller's pricing object and HeaderInfo go to the integration, which returns
                // the pricing that is sent back.
                pricing = CRMIntegration.CheckPrice(PricingInformation, HeaderInfo);
            }
            Logger.GetLogger().Debug("Complete");
            return pricing;
        }
        catch (Exception exception) {
            string errorMessage = string.Format("Error in CheckPrice: {0}", exception.Message);
            Logger.GetLogger().Error(exception.Message, exception);
            // Unlike most methods here, the original exception is passed as the inner exception of
            // the SOAP fault.
            throw new SoapException(errorMessage, SoapException.ServerFaultCode, exception);
        }
    }

    [WebMethod(EnableSession = true)]
    [SoapHeader(SOAP_HEADER_INFO)]
    [SoapHeader(SOAP_HEADER_UNKNOWN_HEADERS)]
	public CalraVo.Services.DataObjects.PricingDetail GetPricingDetails(OrderDetailInformation OrderDetails) {
		Logger.GetLogger().Debug(string.Format("({0})", OrderDetails));
		CalraVo.Services.DataObjects.PricingDetail pricingDetail = null;
		try {
			using (CRMContext ctx = new CRMContext(HeaderInfo.SessionId, HeaderInfo.UserName, HeaderInfo.Password, HeaderInfo.CompanyName)) {
				pricingDetail = CRMIntegration.GetPricingDetails(OrderDetails, HeaderInfo);
			}
			Logger.GetLogger().Debug("Complete");
			return pricingDetail;
		}
		catch (Exception exception) {
			string errorMessage = string.Format("Error in GetPricingDetails: {0}", exception.Message);
			Logger.GetLogger().Error(exception.Message, exception);
			throw new SoapException(errorMessage, SoapException.ServerFaultCode, exception);
		}
	}
}
