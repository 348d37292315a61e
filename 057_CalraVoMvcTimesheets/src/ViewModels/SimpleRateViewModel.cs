/*
 * Builds the list of rates offered in a drop-down and tracks which rate id is selected. InitRates
 * copies each incoming rate, adds a "Code - Description" label, picks the selected id and sets the
 * show and edit flags. The constructors and any later call to InitRates go through that same path.
 * SelectRate can then change the selection by code, and RateSelectList turns the current list and
 * selection into an MVC SelectList.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;

    public class SimpleRateViewModel
    {
        private const string RateIdPropertyName = "RateId";
        private const string DescriptionPropertyName = "Description";
        private const string CodePlusDescriptionPropertyName = "CodePlusDescription";

        public SimpleRateViewModel()
        {
            // Rates exists before any constructor body runs, because InitRates clears it first.
            this.Rates = new List<SimpleRate>();
        }

        public SimpleRateViewModel(IEnumerable<SimpleRate> rates) : this()
        {
            // With this constructor there is no fallback default id, rates are hidden and editing
            // is off.
            this.InitRates(rates, null, false, false);
        }

        public SimpleRateViewModel(IEnumerable<SimpleRate> rates, long? defaultRateId, bool showRates, bool allowEdit) 
            : this()
        {
            this.InitRates(rates, defaultRateId, showRates, allowEdit);
        }

        public void InitRates(IEnumerable<SimpleRate> rates, long? defaultRateId, bool showRates, bool allowEdit)
        {
            // Clearing first means that calling InitRates again replaces the list instead of
            // appending to it.
            this.Rates.Clear();
            foreach (var rate in rates)
            {
                // Each rate is rebuilt here, so CodePlusDescription is always computed, whatever
                // the input held; for example, Code "A1" with Description "Hourly" gives "A1 -
                // Hourly".
                this.Rates.Add(new SimpleRate
                {
                    Code = rate.Code,
                    CodePlusDescription = string.Format("{0} - {1}", rate.Code, rate.Description),
                    Description = rate.Description,
                    IsActive = rate.IsActive,
                    IsDefault = rate.IsDefault,
                    RateId = rate.RateId
                });
            }

            // If more than one rate is flagged as default, the first one in input order wins.
            var defaultRate = this.Rates.Where(r => r.IsDefault == true).FirstOrDefault();
            // A flagged default overrides the defaultRateId argument, which is used only when no
            // rate is flagged; if neither exists, RateId is null.
            this.RateId = defaultRate != null
                              ? (long?)defaultRate.RateId
                              : defaultRateId;
            // An empty rate list forces ShowRates to false even when showRates is true.
            this.ShowRates = this.Rates.Count > 0 ? showRates : false;
            this.ChangeRate = allowEdit;
        }

        /// <summary>
        /// A null or empty code, or a code with no match, leaves RateId unchanged. Matching uses
        /// string.CompareTo, which compares by the current culture.
        /// </summary>
        public void SelectRate(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                //we have our rates;
                var rate = this.Rates.Where(x => x.Code.CompareTo(code) == 0).FirstOrDefault();
                if (rate != null)
                {
                    this.RateId = rate.RateId;
                }
            }
        }

        public long? RateId { get; set; }

        public List<SimpleRate> Rates { get; set; }

        public SelectList RateSelectList
        {
            get
            {
                // A new SelectList is built on each read, so it reflects the latest RateId. The
                // constant names must match SimpleRate property names.
                return new SelectList(this.Rates, RateIdPropertyName, CodePlusDescriptionPropertyName, this.RateId);
            }
        }

        public bool ShowRates { get; set; }

        public bool ChangeRate { get; set; }
    }
}
