/*
 * Wraps one protective-device table entry for display in a list or grid. The constructor formats
 * the table type, the upstream nominal current and both ultimate rated currents into padded
 * strings once. Most other properties read straight through to the wrapped entry, so they reflect
 * later changes to it, while those formatted strings do not. Release-type codes are turned into
 * localized texts through GetReleaseTypeString.
 */
using FebGui;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System;


namespace LorroMex
{
    public class ProtectiveDeviceTable_VM
    {
        /// <summary>
        /// These four strings are filled only in the constructor and stay fixed afterwards.
        /// </summary>
        private string _UpstreamUltimateRatedIn;
        private string _UpstreamNominalIn;
        private string _DownstreamUltimateRatedIn;
        private string _TableType;
        
        public IProtectiveDeviceTable InternalPdt { get; private set; }
       
        public ProtectiveDeviceTable_VM(IProtectiveDeviceTable pdt)
        {
            InternalPdt = pdt;
            // Discrimination tables get their own type label; only they can show an upstream
            // nominal current, and only when UseSetInWhenChecking is set.
            if (pdt.DiscriminationTable)
            {
                _TableType = FebText.GetRCString("IDS_VERN_SELEKTIVITET");

                if (pdt.UseSetInWhenChecking)
                {
                    // Leading spaces shrink as the integer part gains digits, so the values
                    // right-align in a column: 6.3 gets four spaces, 63 three, 630 two and 6300
                    // one. Values below 10 are formatted with argument 2, larger ones with 0. A
                    // zero or negative nominal value has no dash case and falls into the under-10
                    // branch.
                    if (pdt.NominalInUpstream < 10)
                        _UpstreamNominalIn = "    " + pdt.NominalInUpstream.ToString(2);
                    else if (pdt.NominalInUpstream < 100)
                        _UpstreamNominalIn = "   " + pdt.NominalInUpstream.ToString(0);
                    else if (pdt.NominalInUpstream < 1000)
                        _UpstreamNominalIn = "  " + pdt.NominalInUpstream.ToString(0);
                    else
                        _UpstreamNominalIn = " " + pdt.NominalInUpstream.ToString(0);//92,4		92
                }
                else
                {
                    // An empty string leaves the nominal column blank rather than showing a dash.
                    _UpstreamNominalIn = "";
                }

            }
            else
            {
                _TableType = FebText.GetRCString("IDS_REGDUMP_01");
                _UpstreamNominalIn = "";
            }

            // Zero or negative means no value, shown as "-". Otherwise the same padding ladder as
            // the nominal current applies; for example, 25 gives three spaces plus the formatted
            // number.
            if (pdt.UltimateRatedInUpstream <= 0) 
                _UpstreamUltimateRatedIn = "-";
            else if (pdt.UltimateRatedInUpstream < 10) 
                _UpstreamUltimateRatedIn = "    " + pdt.UltimateRatedInUpstream.ToString(2);
            else if (pdt.UltimateRatedInUpstream < 100)
                _UpstreamUltimateRatedIn = "   " + pdt.UltimateRatedInUpstream.ToString(0);
            else if (pdt.UltimateRatedInUpstream < 1000)
                _UpstreamUltimateRatedIn = "  " + pdt.UltimateRatedInUpstream.ToString(0);
            else
                _UpstreamUltimateRatedIn = " " + pdt.UltimateRatedInUpstream.ToString(0);//92,4		92

            // The downstream ultimate rated current follows the same rules as the upstream one.
            if (pdt.UltimateRatedInDownstream <= 0) 
                _DownstreamUltimateRatedIn = "-";
            else if (pdt.UltimateRatedInDownstream < 10) 
                _DownstreamUltimateRatedIn = "    " + pdt.UltimateRatedInDownstream.ToString(2);
            else if (pdt.UltimateRatedInDownstream < 100)
                _DownstreamUltimateRatedIn = "   " + pdt.UltimateRatedInDownstream.ToString(0);
            else if (pdt.UltimateRatedInDownstream < 1000)
                _DownstreamUltimateRatedIn = "  " + pdt.UltimateRatedInDownstream.ToString(0);
            else
                _DownstreamUltimateRatedIn = " " + pdt.UltimateRatedInDownstream.ToString(0);//92,4		92
        }

        public string Guid { get { return InternalPdt.Guid; } }
        public string UpstreamManufacturer { get { return InternalPdt.ManufacturerUpstream; } }
        public string UpstreamBreakerType { get { return InternalPdt.BreakerTypeUpstream; } }
        public string UpstreamPerformanceClass { get { return InternalPdt.PerformanceClass1Upstream; } }
        public string UpstreamUltimateRatedIn { get { return _UpstreamUltimateRatedIn; } }
        public string UpstreamNominalIn { get { return _UpstreamNominalIn; } }
        public string UpstreamReleaseType { get { return GetReleaseTypeString(InternalPdt.ReleaseTypeUpstream); } }
        public string DownstreamManufacturer { get { return InternalPdt.ManufacturerDownstream; } }
        public string DownstreamBreakerType { get { return InternalPdt.BreakerTypeDownstream; } }
        public string DownstreamPerformanceClass { get { return InternalPdt.PerformanceClass1Downstream; } }
        public string DownstreamUltimateRatedIn { get { return _DownstreamUltimateRatedIn; } }
        public string DownstreamReleaseType { get { return GetReleaseTypeString(InternalPdt.ReleaseTypeDownstream); } }
        public string TableType { get { return _TableType; } }
        public float  VoltageLevel { get {return InternalPdt.VoltageLevel; } }
        public DateTime LastModifiedDate { get { return InternalPdt.LastModified; } }
            
        /// <summary>
        /// OK is a plain settable string kept only in this wrapper, not read from or written to the
        /// wrapped entry.
        /// </summary>
        public string OK { get; set; }
        public long ID { get { return InternalPdt.ID; } }
        public string TableGuid { get { return InternalPdt.TableGUID; } }
        public int    TableNumber { get { return InternalPdt.TableNumber ; } }

        /// <summary>
        /// Maps a release-type code to display text: "_FDW_0" becomes "*", and "_FDW_1" to "_FDW_7"
        /// become resource strings.
        /// </summary>
        private string GetReleaseTypeString(string str)
        {
            // Matching uses the trimmed code, but an unknown code is returned exactly as given,
            // with any surrounding spaces kept.
            switch (str.Trim())
            {
                case "_FDW_0":
                    return "*";
                case "_FDW_1":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT1");
                case "_FDW_2":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT2");
                case "_FDW_3":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT3");
                case "_FDW_4":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT4");
                case "_FDW_5":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT5");
                case "_FDW_6":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT6");
                case "_FDW_7":
                    return FebText.GetRCString("IDS_PROTECTION_DEVICE_TABLE_TXT7");
                default:
                    return str;
            }
        }
    }
}
