using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Operations;

namespace SolmeRa.DbUtils.Helpers
{
    /// <summary>
    /// A per-country availability stored as two bit masks (bit n for the country with value n):
    /// the countries a product is sold in, and of those the ones where it is obsolete.
    /// </summary>
    public static class AvailabilityFlags
    {
        /// <summary>
        /// An obsolete country is counted as available too; a missing dictionary gives 0 and 0.
        /// </summary>
        public static void GetFlags(Dictionary<CountryEnum, Availability> availability, out int availableIn, out int obsoleteIn)
        {
            availableIn = 0;
            obsoleteIn = 0;
            if (availability == null) return;
            foreach (var entry in availability)
            {
                int bit = (int)entry.Key;
                if (entry.Value == Availability.Available || entry.Value == Availability.Obsolete)
                    availableIn = availableIn.SetBit(bit, true);
                if (entry.Value == Availability.Obsolete)
                    obsoleteIn = obsoleteIn.SetBit(bit, true);
            }
        }

        /// <summary>
        /// An entry for every country: Obsolete where its obsolete bit is set, else Available where
        /// its available bit is set, else NotAvailable.
        /// </summary>
        public static Dictionary<CountryEnum, Availability> GetDic(int availableIn, int obsoleteIn)
        {
            var availability = new Dictionary<CountryEnum, Availability>();
            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
            {
                int bit = (int)country;
                availability.Add(country, obsoleteIn.IsBitSet(bit) ? Availability.Obsolete
                    : availableIn.IsBitSet(bit) ? Availability.Available : Availability.NotAvailable);
            }
            return availability;
        }
    }
}
