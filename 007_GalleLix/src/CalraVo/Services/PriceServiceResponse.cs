/*
 * Holds a price before discount together with either a fixed discount amount or a discount
 * percentage, and works out the discounted price each time it is read. The PriceAfterDiscount
 * getter always recalculates from the other three values and stores the result in its field before
 * returning it. Dispose only sets a flag, as the class holds nothing to release.
 */
using System;
using System.Web;

namespace CalraVo.Services
{
    public class PriceServiceResponse : IDisposable
    {
        private Decimal _PriceBeforeDiscount;
        private Decimal _PriceAfterDiscount;
        private Decimal _DiscountValue;
        private Decimal _DiscountPercent;
        private bool bDisposed = false;        
 
        public PriceServiceResponse() { }

        /// <summary>
        /// PriceAfterDiscount is not taken as an argument; it is derived on read from these three
        /// values.
        /// </summary>
        public PriceServiceResponse(decimal priceBeforeDiscount, decimal discountValue, decimal discountPercent)
        {
            this._PriceBeforeDiscount = priceBeforeDiscount;
            this._DiscountValue = discountValue;
            this._DiscountPercent = discountPercent;
        }

        #region Properties

        public decimal PriceBeforeDiscount
        {
            get { return _PriceBeforeDiscount; }
            set { _PriceBeforeDiscount = value; }
        }
        public decimal PriceAfterDiscount
        {
            get {
                // A non-zero fixed amount takes precedence, so any percentage is ignored: 200 with
                // a value of 15 gives 185.
                if (_DiscountValue != 0)
                {
                    _PriceAfterDiscount = _PriceBeforeDiscount - _DiscountValue;
                }
                else if (_DiscountPercent != 0)
                {
                    // With no fixed amount, 200 at 15 percent gives 200 / 100 * 85 = 170.00,
                    // rounded to 2 places using Math.Round's default banker's rounding.
                    _PriceAfterDiscount = Math.Round(_PriceBeforeDiscount / 100 * (100 - _DiscountPercent), 2);
                }
                else
                {
                    _PriceAfterDiscount = _PriceBeforeDiscount;
                }
                return _PriceAfterDiscount;
            }
            set { _PriceAfterDiscount = value; }
        }

        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set
            {
                _DiscountValue = value;
            }
        }

        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set
            {
                _DiscountPercent = value;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The disposing branch is empty, so repeat calls only set the flag again.
            if (!this.bDisposed)
            {
                if (disposing)
                {
                }
            }
            this.bDisposed = true;
        }

        #endregion
    }
}
