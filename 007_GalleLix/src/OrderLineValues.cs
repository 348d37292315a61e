/*
 * Holds the values for one order line: quantity, unit price, unit discount with a percent flag,
 * trading and pricing stock multiples, and a tax code. All are plain settable properties; nothing
 * in the class calculates or checks them, so callers must fill them in and interpret them. Dispose
 * only records a flag.
 */
using System;


/// <summary>
        /// This class contains calculated values when a line is created or updated.
        /// </summary>
        public class OrderLineValues : IDisposable
        {
            #region private Variables
        private Decimal _quantity;
        private Decimal _unitPrice;
        private Decimal _unitDiscount;
        /// <summary>
        /// Only this flag records whether _unitDiscount is an amount or a percentage; nothing here
        /// applies the discount.
        /// </summary>
        private Boolean _unitDiscountIsPercent;
        private decimal _tradingMultipleOfStock;
        private decimal _pricingMultipleOfStock;
        /// <summary>
        /// This defaults to 0 until it is set.
        /// </summary>
        private int _taxCode;
        private bool _bDisposed = false;
            #endregion

            /// <summary>
            /// Every numeric field starts at zero and the percent flag starts at false.
            /// </summary>
            public OrderLineValues()
            {

            }

            #region public Properties
            public Decimal Quantity
            {
                get { return _quantity; }
                set { _quantity = value; }
            }

            public Decimal UnitPrice
            {
                get { return _unitPrice; }
                set { _unitPrice = value; }
            }

            public Decimal UnitDiscount
            {
                get { return _unitDiscount; }
                set { _unitDiscount = value; }
            }

            public Boolean UnitDiscountIsPercent
            {
                get { return _unitDiscountIsPercent; }
                set { _unitDiscountIsPercent = value; }
            }

            public decimal TradingMultipleOfStock
            {
                get { return _tradingMultipleOfStock; }
                set { _tradingMultipleOfStock = value; }
            }

            public decimal PricingMultipleOfStock
            {
                get { return _pricingMultipleOfStock; }
                set { _pricingMultipleOfStock = value; }
            }

            public int TaxCode
            {
                get { return _taxCode; }
                set { _taxCode = value; }
            } 
            #endregion

            #region IDisposable Members

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// The disposing branch is empty, so disposal only marks the object; the flag is set
            /// even on repeat calls.
            /// </summary>
            private void Dispose(bool disposing)
            {
                if (!this._bDisposed)
                {
                    if (disposing)
                    {
                    }
                }
                this._bDisposed = true;
            }

            #endregion
        }
