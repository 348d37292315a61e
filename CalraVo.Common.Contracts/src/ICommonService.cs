/*
 * Declares the common service contract: four request/response operations, each with a fixed Action
 * and the same three typed faults, which a caller can catch as FaultException<SystemFault>,
 * FaultException<ApplicationFault> or FaultException<UnauthorisedFault>. ICommonServiceChannel
 * joins the contract to IClientChannel, so a channel factory can hand out one reference that is
 * both the proxy and a channel to close and dispose.
 */
using System.ServiceModel;
using Sage.Common.Faults;

namespace CalraVo.Common.Contracts
{
    /// <summary>
    /// Company-wide look-ups the front ends need: the features the user may reach, the configurable
    /// names, the currencies and the texts of an enum.
    /// </summary>
    [ServiceContract]
    public interface ICommonService
    {
        /// <summary>
        /// Client and service must use the same Action strings; renaming one on a single side stops
        /// those messages from dispatching.
        /// </summary>
        [OperationContract(Action = "CommonService/GetAccessibleFeaturesAccess")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        AccessibleFeaturesAccessResponse GetAccessibleFeaturesAccess(AccessibleFeaturesAccessRequest request);

        [OperationContract(Action = "CommonService/GetConfigurableNameManager")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        ConfigurableNameManagerResponse GetConfigurableNameManager(ConfigurableNameManagerRequest request);

        [OperationContract(Action = "CommonService/GetCurrencies")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        CurrenciesResponse GetCurrencies(CurrenciesRequest request);

        [OperationContract(Action = "CommonService/GetEnums")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        EnumsResponse GetEnums(EnumsRequest request);
    }

    /// <summary>Client channel for ICommonService.</summary>
    public interface ICommonServiceChannel : ICommonService, IClientChannel
    {
    }
}
