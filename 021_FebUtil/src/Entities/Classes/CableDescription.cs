/*
 * Holds catalogue data for a cable family: manufacturer, type designation, originating country,
 * per-country descriptions, web sites, availability and usage flags, plus fire safety data.
 * Descriptions and WebSites start as empty dictionaries, while AvailableIn, CableUsage and
 * FireSafety stay null until assigned.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class CableDescription : AEntityWithId, ICableDescription
    {
        public CableDescription()
        {
        }

        public String Manufacturer { get; set; }
        public String TypeDesignation { get; set; }
        public CountryEnum Originator { get; set; }
        public Dictionary<CountryEnum, string> Descriptions { get; set; } = new Dictionary<CountryEnum, string>();
        public Dictionary<CountryEnum, string> WebSites { get; set; } = new Dictionary<CountryEnum, string>();
        public Dictionary<CountryEnum, bool> AvailableIn { get; set; }
        public Dictionary<CableUsageEnum, bool> CableUsage { get; set; }
        public FireSafety FireSafety { get; set; }
    }
}
