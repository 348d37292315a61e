/*
 * Holds the service's answer to a query or authorise call; the constructor copies each DTO field
 * once, and the private setters keep the values fixed afterwards.
 */
using TalteTix.POP;

namespace RemoteAuthorisation.ViewModels
{
    public class AuthorisationResult
    {
        #region Public properties

        public string AuthorisationStatus { get; private set; }
        public bool Success { get; private set; }
        public string DocumentNo { get; private set; }
        public string DocumentStatus { get; private set; }
        public string StatusDescription { get; private set; }
        public string SupplierAccountRef { get; private set; }
        public string SupplierDocumentNo { get; private set; }
        public string SupplierName { get; private set; }
        public decimal TotalGrossValue { get; private set; }

        #endregion

        #region Constructor

        public AuthorisationResult(AuthorisationResultDTO dto)
        {
            // Every copied value is a string, bool or decimal, so later changes to the DTO do not
            // reach this object.
            Success = dto.Success;
            DocumentNo = dto.DocumentNo;
            AuthorisationStatus = dto.AuthorisationStatus;
            DocumentStatus = dto.DocumentStatus;
            StatusDescription = dto.StatusDescription;
            SupplierAccountRef = dto.SupplierAccountRef;
            SupplierDocumentNo = dto.SupplierDocumentNo;
            SupplierName = dto.SupplierName;
            TotalGrossValue = dto.TotalGrossValue;
        }

        #endregion
    }
}
