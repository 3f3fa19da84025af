/*
 * Describes a cable family by manufacturer and type designation, with per-country descriptions,
 * web sites and availability, a usage map keyed by CableUsageEnum and fire safety data; Originator
 * is a CountryEnum.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICableDescription : IEntityWithId
    {
        String Manufacturer { get; set; }
        String TypeDesignation { get; set; }
        CountryEnum Originator { get; set; }

        Dictionary<CountryEnum, string> Descriptions { get; set; }
        Dictionary<CountryEnum, string> WebSites { get; set; }
        Dictionary<CountryEnum, bool> AvailableIn { get; set; }
        Dictionary<CableUsageEnum, bool> CableUsage { get; set; }
         
        FireSafety FireSafety { get; set; }
    }
}
