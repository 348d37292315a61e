/*
 * Declares the WCF authentication service: opening and closing sessions, listing and switching
 * companies, reading default password settings, and changing or resetting passwords. Each
 * operation takes one message-contract request from this namespace and returns one matching
 * response type. The operations that can reject a user's credentials are OpenSession,
 * ChangePassword, RequestPasswordReset and ResetPassword. They declare the InvalidCredentials
 * fault beside the common SystemFault and ApplicationFault, so clients can catch that fault as a
 * typed fault.
 */
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [ServiceContract]
    public interface IAuthenticationService
    {
        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        [FaultContract(typeof(InvalidCredentials))]
        OpenSessionResponse OpenSession(OpenSessionRequest request);

        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        CloseSessionResponse CloseSession(CloseSessionRequest request);

        /// <summary>
        /// Unlike every other operation here, this one declares no fault contracts, so no typed
        /// fault is advertised to clients for it.
        /// </summary>
        [OperationContract]
        ListCompaniesResponse ListCompanies(ListCompaniesRequest request);

        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        ChangeCompanyResponse ChangeCompany(ChangeCompanyRequest request);

        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        PasswordSettingsResponse DefaultPasswordSettings(PasswordSettingsRequest request);

        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        [FaultContract(typeof(InvalidCredentials))]
        ChangePasswordResponse ChangePassword(ChangePasswordRequest request);

        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        [FaultContract(typeof(InvalidCredentials))]
        RequestPasswordResetResponse RequestPasswordReset(RequestPasswordResetRequest request);

        [OperationContract]
        [FaultContract(typeof(Sage.Common.Faults.SystemFault))]
        [FaultContract(typeof(Sage.Common.Faults.ApplicationFault))]
        [FaultContract(typeof(InvalidCredentials))]
        ResetPasswordResponse ResetPassword(ResetPasswordRequest request);
    }
}
