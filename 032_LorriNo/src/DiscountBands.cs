/*
 * Binds six text boxes, one per discount band, to properties of a shared BISettings object, with
 * each property name chosen by the caller at run time. The caller assigns Settings first and then
 * calls one SetDiscountBandNBinding per box. A call made while Settings is null does nothing. Each
 * call drops any existing Text binding on its box before adding the new one, so it can be repeated
 * to point the box at another property.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorriNo
{
    public partial class DiscountBands : UserControl
    {
        /// <summary>
        /// Source object for every binding. Replacing it through Settings does not move bindings
        /// already made: they keep their old object until their Set method is called again.
        /// </summary>
        private BISettings oBISettings;
        public DiscountBands()
        {
            InitializeComponent();
        }

        public BISettings Settings
        {
            get { return oBISettings; }
            set { oBISettings = value; }
        }

        /// <summary>
        /// The old binding is removed first because the bindings collection rejects a second
        /// binding on the same control property. sProperty must name a property of BISettings.
        /// </summary>
        public void SetDiscountBand1Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (DiscountTB1.DataBindings["Text"] != null)
                {
                    DiscountTB1.DataBindings.Remove(DiscountTB1.DataBindings["Text"]);
                }
                DiscountTB1.DataBindings.Add("Text", oBISettings, sProperty);
            }
        }
        public void SetDiscountBand2Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (DiscountTB2.DataBindings["Text"] != null)
                {
                    DiscountTB2.DataBindings.Remove(DiscountTB2.DataBindings["Text"]);
                }
                DiscountTB2.DataBindings.Add("Text", oBISettings, sProperty);
            }
        }
        public void SetDiscountBand3Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (DiscountTB3.DataBindings["Text"] != null)
                {
                    DiscountTB3.DataBindings.Remove(DiscountTB3.DataBindings["Text"]);
                }
                DiscountTB3.DataBindings.Add("Text", oBISettings, sProperty);
            }
        }
        public void SetDiscountBand4Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (DiscountTB4.DataBindings["Text"] != null)
                {
                    DiscountTB4.DataBindings.Remove(DiscountTB4.DataBindings["Text"]);
                }
                DiscountTB4.DataBindings.Add("Text", oBISettings, sProperty);
            }
        }
        public void SetDiscountBand5Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (DiscountTB5.DataBindings["Text"] != null)
                {
                    DiscountTB5.DataBindings.Remove(DiscountTB5.DataBindings["Text"]);
                }
                DiscountTB5.DataBindings.Add("Text", oBISettings, sProperty);
            }
        }
        /// <summary>
        /// The other five band methods repeat the same remove-then-add steps, each on its own box,
        /// and nothing links the property names passed to them.
        /// </summary>
        public void SetDiscountBand6Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (DiscountTB6.DataBindings["Text"] != null)
                {
                    DiscountTB6.DataBindings.Remove(DiscountTB6.DataBindings["Text"]);
                }
                DiscountTB6.DataBindings.Add("Text", oBISettings, sProperty);
            }
        }
    }
}
