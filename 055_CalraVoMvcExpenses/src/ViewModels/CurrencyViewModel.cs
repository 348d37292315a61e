namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Sage.Common.Contracts;
    using Sage.Client.Common.ValidatorProviders;

    /// <summary>
    /// The view model for currency.
    /// </summary>
    public class CurrencyViewModel
    {
        /// <summary>
        /// These names must match the ISimpleCurrency property names that SelectList reads by
        /// reflection.
        /// </summary>
        private const string CurrencyIdPropertyName = "CurrencyId";
        private const string NamePropertyName = "Name";

        /// <summary>
        /// Initializes a new instance of the CurrencyViewModel class.
        /// </summary>
        public CurrencyViewModel()
        {
            this.Currencies = new List<ISimpleCurrency>();
        }

        /// <summary>
        /// Initializes a new instance of the CurrencyViewModel class, from an existing collection.
        /// </summary>
        /// <param name="currencies">available currencies</param>
        public CurrencyViewModel(IEnumerable<ISimpleCurrency> currencies) : this()
        {
            this.InitCurrencies(currencies, false, false);
        }

        /// <summary>
        /// Initializes a new instance of the CurrencyViewModel class, from an existing collection.
        /// </summary>
        /// <param name="currencies">available currencies</param>
        /// <param name="showCurrencies">is editing avaibale</param>
        public CurrencyViewModel(IEnumerable<ISimpleCurrency> currencies, bool showCurrencies, bool allowEdit) : this()
        {
            this.InitCurrencies(currencies, showCurrencies, allowEdit);
        }

        /// <summary>
        /// Inits the Collection, may need to reinitialize if lists set defined after construction.
        /// </summary>
        /// <param name="currencies">available currencies</param>
        /// <param name="showCurrencies">is editing avaibale</param>
        public void InitCurrencies(IEnumerable<ISimpleCurrency> currencies, bool showCurrencies, bool allowEdit)
        {
            this.Currencies.Clear();
            // Clear runs first so that calling this again replaces the list rather than appending
            // to it.
            this.Currencies.AddRange(currencies);

            // The base currency is preferred as the default, falling back to the first currency in
            // the list; with an empty list CurrencyId and the name keep their earlier values.
            var currency = this.Currencies.FirstOrDefault(r => r.ThisIsBaseCurrency) ?? this.Currencies.FirstOrDefault();
            if (currency != null)
            {
                this.CurrencyId = currency.CurrencyId;
                this.SelectedCurrencyName = currency.Name;
            }

            // disable editing/displaying based on counts
            this.ShowCurrencies = this.Currencies.Count > 0 ? showCurrencies : false;
            // A change is allowed only when two or more currencies exist; with one currency the
            // list can be shown but not changed.
            this.ChangeCurrency = this.Currencies.Count > 1 ? allowEdit : false;
        }

        /// <summary>
        /// Gets or sets the CurrencyId.
        /// </summary>
        public long CurrencyId { get; set; }

        /// <summary>
        /// Gets or sets the Currencies List.
        /// </summary>
        public List<ISimpleCurrency> Currencies { get; set; }

        /// <summary>
        /// Gets or sets the Selected Currency Name.
        /// </summary>
        public string SelectedCurrencyName { get; set; }

        /// <summary>
        /// Gets the currency list select item
        /// </summary>
        public SelectList CurrencySelectList
        {
            get
            {
                // CurrencyId is a non-nullable long, so before any initialisation the selected
                // value is 0.
                return new SelectList(this.Currencies, CurrencyIdPropertyName, NamePropertyName, this.CurrencyId);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show currency.
        /// </summary>
        public bool ShowCurrencies { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to allow edit currency.
        /// </summary>
        public bool ChangeCurrency { get; set; }
    }
}
