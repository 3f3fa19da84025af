/*
 * Holds the header of a check report: identity and version data, titles, footers, signature texts
 * and language, all as plain settable values with no logic. Its items are not held here.
 * CheckReportContent rows link items to a report by CheckReportId.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class CheckReport : AEntityWithId, ICheckReport
    {
        public CheckReport()
        {
        }

        public DateTime LastModified { get; set; }
        public String Guid { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public String Type { get; set; }
        public String Copyright { get; set; }
        public String Version { get; set; }
        public bool IsTorletra { get; set; }
        public String Domain { get; set; }
        public String Title { get; set; }
        public String SubTitle { get; set; }
        public String SubTitle2 { get; set; }
        public String Footer { get; set; }
        public String Footer2 { get; set; }
        public String SignHeader { get; set; }
        public String Sign1 { get; set; }
        public String Sign2 { get; set; }
        public String PrefixDescription { get; set; }
        public Boolean IsOldVersion { get; set; }
        public String DesignBasis { get; set; }
        public String Language { get; set; }
    }
}
