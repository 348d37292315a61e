using System;
using System.Collections;
using System.Collections.Generic;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// E-mail fields pass through under the same names. This override does no logging and no null
    /// checks.
    /// </summary>
    public class EmailConverter : CRMConverter
    {
        /// <summary>
        /// CRM entity name.
        /// </summary>
        public const string CRMENTITYNAME = "email";

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailConverter()
        { }

        /// <summary>
        /// Gets the CRM entity name.
        /// </summary>
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        /// <summary>
        /// Return a DictionaryEntry for a commonly used name and value.
        /// </summary>
        /// <param name="name">Common Name Used.</param>
        /// <param name="value">Value to be converted into a property.</param>
        /// <returns>Dictionary Entry representing the property.</returns>
        protected override System.Nullable<System.Collections.DictionaryEntry> GetTransactionRequestEntry(string name, string value)
        {
            System.Nullable<System.Collections.DictionaryEntry> returnValue = new System.Nullable<System.Collections.DictionaryEntry>();
            // Only type, emailaddress and segmentid are mapped; any other name gives an empty
            // Nullable, so that field is not sent.
            switch (name)
            {
                case "type":
                    {
                        returnValue = new DictionaryEntry("type", value);
                        break;
                    }
                case "emailaddress":
                    {
                        returnValue = new DictionaryEntry("emailaddress", value);
                        break;
                    }
                case "segmentid":
                    {
                        returnValue = new DictionaryEntry("segmentid", value);
                        break;
                    }
            }
            return returnValue;
        }
    }
}
