/// <summary>
/// Declares a SOAP web service contract conforming to WS-I Basic Profile 1.1. OpenSession returns a
/// session result and CloseSession takes a session key; the other methods read the authentication
/// scheme, configuration, customisations and per-entity change logs, run transaction batches per
/// entity, query real-time entity data with field selection, search, ordering and paging, and check
/// prices or fetch pricing details. Every method except CloseSession enables ASP.NET session state.
/// </summary>
[System.Web.Services.WebServiceBinding(ConformsTo = System.Web.Services.WsiProfiles.BasicProfile1_1)]
[System.Web.Services.WebServiceAttribute(Namespace = "http://www.vendor.example")]
public interface IFensaTec
{
    [System.Web.Services.WebMethod(EnableSession = true)]
    SessionOpenResult OpenSession();
    [System.Web.Services.WebMethod]
    void CloseSession(string SessionKey);
    [System.Web.Services.WebMethod(EnableSession = true)]
    AuthenticationResult GetAuthenticationScheme();
    [System.Web.Services.WebMethod(EnableSession = true)]
    Configuration GetConfiguration();
    [System.Web.Services.WebMethod(EnableSession = true)]
    ERPCustomisations GetCustomisations();
    [System.Web.Services.WebMethod(EnableSession = true)]
    ChangeLog GetChangeLog(string EntityName, string Token, string LastIdentity);
    [System.Web.Services.WebMethod(EnableSession = true)]
    TransactionResult[] ExecuteTransactions(string EntityName, Transaction[] TransactionData);
    [System.Web.Services.WebMethod(EnableSession = true)]
    ViewRealTimeDataResult ViewRealTimeData(string EntityName, string[] SelectFields, CalraVo.Services.DataObjects.SearchField[] SearchFields, OrderFields[] OrderByFields, string RowsPerPage, string PageNumber);
    [System.Web.Services.WebMethod(EnableSession = true)]
    Pricing CheckPrice(Pricing PricingInformation);
    [System.Web.Services.WebMethod(EnableSession = true)]
    CalraVo.Services.DataObjects.PricingDetail GetPricingDetails(OrderDetailInformation OrderDetails);
}
