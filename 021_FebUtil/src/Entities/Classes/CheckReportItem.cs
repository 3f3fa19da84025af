/*
 * Describes one item of a check report. It holds the item's texts and instruction, a set of
 * independent behaviour flags, an image reference, a measured-value unit and symbol, two check
 * labels and up to seven group header texts. The flags are not checked against one another here,
 * so MeasureValueRequired may be true while MeasuredValue is false. The item's placement and order
 * are held in CheckReportContent, not here.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class CheckReportItem : AEntityWithId, ICheckReportItem
    {
        public CheckReportItem()
        {
        }

        public String Guid { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public String Instruction { get; set; }
        public bool TORLETRA { get; set; }
        public bool Mandatory { get; set; }
        public bool Reporting { get; set; }
        public bool NotRelevant { get; set; }
        public bool MeasuredValue { get; set; }
        public bool MeasureValueRequired { get; set; }
        public bool CommentMandatory { get; set; }
        public bool EditLock { get; set; }
        public bool PreVerification { get; set; }
        public bool CheckReportGroup { get; set; }
        public bool CheckReportGroupDependent { get; set; }
        public bool CheckReportGroupDependentActivate { get; set; }
        /// <summary>
        /// ImageId is a plain int, and no value, 0 included, is rejected here.
        /// </summary>
        public int ImageId { get; set; }
        public String MeasuredValueUnit { get; set; }
        public Int16 Type { get; set; }
        public bool SubItem { get; set; }
        public String CheckLabel1 { get; set; }
        public String CheckLabel2 { get; set; }
        public String CheckReportGroupHeaderText1 { get; set; }
        public String CheckReportGroupHeaderText2 { get; set; }
        public String CheckReportGroupHeaderText3 { get; set; }
        public String CheckReportGroupHeaderText4 { get; set; }
        public String CheckReportGroupHeaderText5 { get; set; }
        public String CheckReportGroupHeaderText6 { get; set; }
        public String CheckReportGroupHeaderText7 { get; set; }
        public String Version { get; set; }
        public String DesignBasis { get; set; }
        public String Language { get; set; }
        public String MeasuredValueUnitSymbol { get; set; }
    }
}
