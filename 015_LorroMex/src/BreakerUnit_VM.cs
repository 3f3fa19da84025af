/*
 * Wraps one breaker unit and exposes the read-only values a list row shows. Every property reads
 * the wrapped unit again on each access, so nothing is cached here. Groups of flags or text slots
 * are turned into a single comma-separated string. The order of that string is set by the code,
 * and when no item qualifies the result is an empty string.
 */
using System;
using System.Collections.Generic;
using FebGui.WinForms;
using FebUtil.Entities;

namespace LorroMex
{
    /// <summary>
    /// A row of the breaker unit list: the unit's own fields and its performance classes, voltage
    /// levels, poles, countries and obsolete countries gathered into one text each.
    /// </summary>
    public class BreakerUnit_VM
    {
        /// <summary>
        /// Set only by the constructor; every display property below reads through this reference.
        /// </summary>
        public IBreakerUnit InternalBu { get; private set; }

        public BreakerUnit_VM(IBreakerUnit bu)
        {
            InternalBu = bu;
        }

        public string BreakerClassText { get { return InternalBu.BreakerClass.ToText(); } }
        public string Manufacturer { get { return InternalBu.Manufacturer; } }
        public string BreakerUnitType { get { return InternalBu.Type; } }
        public float RatedIn { get { return InternalBu.RatedIn; } }
        public DateTime LastModified { get { return InternalBu.LastModified; } }

        public string PerformanceClasses
        {
            get
            {
                List<string> classes = new List<string>();
                // Slots are visited in order 1 to 7, and null, empty or whitespace-only slots are
                // dropped, so the slots "A", " ", "C" give "A, C".
                foreach (string pc in new[] { InternalBu.PerformanceClass1, InternalBu.PerformanceClass2, InternalBu.PerformanceClass3, InternalBu.PerformanceClass4, InternalBu.PerformanceClass5, InternalBu.PerformanceClass6, InternalBu.PerformanceClass7 })
                    if (!string.IsNullOrWhiteSpace(pc))
                        classes.Add(pc);
                return string.Join(", ", classes);
            }
        }

        public string VoltageLevels
        {
            get
            {
                List<string> levels = new List<string>();
                // Levels always appear in ascending voltage regardless of how the flags were set,
                // so 230V plus 690V gives "230, 690".
                if (InternalBu.Uop230V) levels.Add("230");
                if (InternalBu.Uop400V) levels.Add("400");
                if (InternalBu.Uop440V) levels.Add("440");
                if (InternalBu.Uop500V) levels.Add("500");
                if (InternalBu.Uop690V) levels.Add("690");
                if (InternalBu.Uop1000V) levels.Add("1000");
                return string.Join(", ", levels);
            }
        }

        public string Poles
        {
            get
            {
                List<string> poles = new List<string>();
                // Plain pole counts are listed before the N variants, so a unit with 1p and 3pN
                // gives "1p, 3pN".
                if (InternalBu.ExistAs1p) poles.Add("1p");
                if (InternalBu.ExistAs2p) poles.Add("2p");
                if (InternalBu.ExistAs3p) poles.Add("3p");
                if (InternalBu.ExistAs4p) poles.Add("4p");
                if (InternalBu.ExistAs1pN) poles.Add("1pN");
                if (InternalBu.ExistAs3pN) poles.Add("3pN");
                return string.Join(", ", poles);
            }
        }

        public string Availabilities
        {
            // Availability and obsolescence both go through CountryText, so both columns list
            // countries in the same order.
            get { return CountryText(InternalBu.AvailableInNO, InternalBu.AvailableInSE, InternalBu.AvailableInDK, InternalBu.AvailableInFI, InternalBu.AvailableInUK); }
        }

        public string Obsoletes
        {
            get { return CountryText(InternalBu.ObsoleteNO, InternalBu.ObsoleteSE, InternalBu.ObsoleteDK, InternalBu.ObsoleteFI, InternalBu.ObsoleteUK); }
        }

        /// <summary>
        /// The country codes whose flag is set, for example "NO, SE".
        /// </summary>
        internal static string CountryText(bool no, bool se, bool dk, bool fi, bool uk)
        {
            // The order comes from the parameter order, not the call site, and all flags false
            // returns an empty string rather than null.
            List<string> countries = new List<string>();
            if (no) countries.Add("NO");
            if (se) countries.Add("SE");
            if (dk) countries.Add("DK");
            if (fi) countries.Add("FI");
            if (uk) countries.Add("UK");
            return string.Join(", ", countries);
        }
    }
}
