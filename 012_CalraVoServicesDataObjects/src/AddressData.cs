/*
 * Carries one address as plain get/set properties with no validation or logic, so any value may be
 * null and callers decide how the values are used.
 */
using System;
using MideRio.SystemManager;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Holds the details of an address.
    /// </summary>
    internal class AddressData
    {
        public String LocalId { get; set; }

        public String AddressLine1 { get; set; }

        public String AddressLine2 { get; set; }

        public String AddressLine3 { get; set; }

        public String AddressLine4 { get; set; }

        public String City { get; set; }

        public String County { get; set; }

        /// <summary>
        /// Held as a CountryCode object rather than a string, unlike the other location fields.
        /// </summary>
        public CountryCode AddressCountryCode { get; set; }

        public String PostCode { get; set; }

        public Boolean UseSegmentedAddress { get; set; }
    }
}
