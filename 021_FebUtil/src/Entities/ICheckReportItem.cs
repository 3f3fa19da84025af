/*
 * Describes one check report item: its instruction text, flags for mandatory, reporting, measured
 * value and comment rules, grouping with dependent activation, an image reference, two check
 * labels, seven group header texts, and version, language and measurement unit.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICheckReportItem : IEntityWithId
    {
        /// <summary>
        /// Guid is a plain string, as on ICheckReport.
        /// </summary>
        String Guid { get; set; }
        String Name { get; set; }
        String Description { get; set; }
        String Instruction { get; set; }
        bool TORLETRA { get; set; }
        bool Mandatory { get; set; }
        bool Reporting { get; set; }
        bool NotRelevant { get; set; }
        bool MeasuredValue { get; set; }
        bool MeasureValueRequired { get; set; }
        bool CommentMandatory { get; set; }
        bool EditLock { get; set; }
        bool PreVerification { get; set; }
        /// <summary>
        /// Grouping is held as three independent flags.
        /// </summary>
        bool CheckReportGroup { get; set; }
        bool CheckReportGroupDependent { get; set; }
        bool CheckReportGroupDependentActivate { get; set; }
        int ImageId { get; set; }
        /// <summary>
        /// The unit is kept as two separate strings: MeasuredValueUnit here and
        /// MeasuredValueUnitSymbol at the end.
        /// </summary>
        String MeasuredValueUnit { get; set; }
        Int16 Type { get; set; }
        bool SubItem { get; set; }
        String CheckLabel1 { get; set; }
        String CheckLabel2 { get; set; }
        /// <summary>
        /// Seven fixed header text slots rather than a list, so more headers would need new
        /// members.
        /// </summary>
        String CheckReportGroupHeaderText1 { get; set; }
        String CheckReportGroupHeaderText2 { get; set; }
        String CheckReportGroupHeaderText3 { get; set; }
        String CheckReportGroupHeaderText4 { get; set; }
        String CheckReportGroupHeaderText5 { get; set; }
        String CheckReportGroupHeaderText6 { get; set; }
        String CheckReportGroupHeaderText7 { get; set; }

        String Version { get; set; }
        String DesignBasis { get; set; }
        String Language { get; set; }
        String MeasuredValueUnitSymbol { get; set; }

    }
}
