/*
 * Holds only the document number of a purchase order, set once by the constructor and read-only
 * afterwards.
 */
namespace RemoteAuthorisation.ViewModels
{
    public class MissingPurchaseOrder
    {
        #region Public properties

        public string DocumentNo { get; private set; }

        #endregion

        #region Constructors

        public MissingPurchaseOrder(string id)
        {
            DocumentNo = id;
        }

        #endregion
    }
}
