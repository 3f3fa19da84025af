/*
 * Names a busbar trunking type of a manufacturer, with per-country descriptions and web sites;
 * both dictionaries start empty, not null, and BusbarTrunking refers to the type by TypeID and
 * Type.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class BusbarTrunkingType : AEntityWithId, IBusbarTrunkingType
    {
        public BusbarTrunkingType()
        {
        }

        public String Manufacturer { get; set; }
        public String Name { get; set; }
        public Dictionary<CountryEnum, string> Descriptions { get; set; } = new Dictionary<CountryEnum, string>();
        public Dictionary<CountryEnum, string> WebSites { get; set; } = new Dictionary<CountryEnum, string>();
    }
}
