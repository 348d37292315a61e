/*
 * Holds the data of one order line as a plain mutable object. Each property reads and writes its
 * own field with no checks, so values stay exactly as the caller set them. The only logic is
 * LineTypeEnum, which maps the short LineType code onto MideRio.OrderProcessing.LineTypeEnum and
 * throws on any code it does not know.
 */
namespace CalraVo.Services.DataObjects
{
    public class LineItemDetail
    {
        #region Member variables
        /// <summary>
        /// Backing fields start at the defaults of their types: null for strings, zero for decimals
        /// and false for DoNotReprice. A freshly built line therefore has no LineType, and reading
        /// LineTypeEnum on it fails.
        /// </summary>
        private decimal _listPrice;
        private string _lineItemId;
        private string _productFamilyId;
        private string _productId;
        private decimal _quantity;
        private decimal _quotedPrice;
        private decimal _discountValue;
        private decimal _discountPercent;
        private string _uomId;
        private string _lineType;
        private bool _doNotReprice;
        private string _location;
        private string _intForeignId;
        private string _description;
        private string _synchMessage;
        private string _repricingStatus;
        #endregion

        #region Public properties
        public string LineItemId
        {
            get { return _lineItemId; }
            set { _lineItemId = value; }
        }

        public string ProductFamilyId
        {
            get { return _productFamilyId; }
            set { _productFamilyId = value; }
        }

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public decimal Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public decimal QuotedPrice
        {
            get { return _quotedPrice; }
            set { _quotedPrice = value; }
        }

        public decimal ListPrice
        {
            get { return _listPrice; }
            set { _listPrice = value; }
        }

        public decimal DiscountValue
        {
            get { return _discountValue; }
            set { _discountValue = value; }
        }

        public decimal DiscountPercent
        {
            get { return _discountPercent; }
            set { _discountPercent = value; }
        }

        public string UomId
        {
            get { return _uomId; }
            set { _uomId = value; }
        }

        public string LineType
        {
            get { return _lineType; }
            set { _lineType = value; }
        }

        public bool DoNotReprice
        {
            get { return _doNotReprice; }
            set { _doNotReprice = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public string IntForeignId
        {
            get { return _intForeignId; }
            set { _intForeignId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string SynchMessage
        {
            get { return _synchMessage; }
            set { _synchMessage = value; }
        }

        public string RepricingStatus
        {
            get { return _repricingStatus; }
            set { _repricingStatus = value; }
        }
        #endregion

        #region Support Properties
        /// <summary>
        /// Matching ignores case through ToLower, so "F" and "f" both give Freight, "i" gives
        /// Product and "c" gives Comment. Any other code, including an empty string, throws
        /// System.Exception quoting the raw LineType. A null LineType fails earlier, with a
        /// NullReferenceException from ToLower. The value is computed on each read, so it always
        /// follows the current LineType.
        /// </summary>
        public MideRio.OrderProcessing.LineTypeEnum LineTypeEnum
        {
            get
            {
                switch(this.LineType.ToLower())
                {
                    case "i":
                        return MideRio.OrderProcessing.LineTypeEnum.Product;
                    case "c":
                        return MideRio.OrderProcessing.LineTypeEnum.Comment;
                    case "f":
                        return MideRio.OrderProcessing.LineTypeEnum.Freight;
                    default:
                        throw new System.Exception(string.Format("Unexpected CRM Line Item type \"{0}\"", this.LineType));
                }
            }
        }

        /// <summary>
        /// Unlike the other properties this is an auto-property, and nothing here derives it from
        /// QuotedPrice and Quantity. It holds only what a caller assigns and starts at zero.
        /// </summary>
        public decimal QuotedPriceTotal
        {
            get;
            set;
        }
        #endregion
    }
}
