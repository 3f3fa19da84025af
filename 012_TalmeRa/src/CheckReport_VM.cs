/*
 * Wraps check report data for display and editing. LocalCheckReportItem gives a report instance a
 * list box name. CheckReport_VM passes an item's definition fields through read-only, and stores
 * answers, measured value and comments on the item instance. It also maps three exclusive answer
 * states onto one integer code. DesignBasisItem pairs an enum value with its text.
 */
namespace TalmeRa
{
    public class LocalCheckReportItem
    {
        public MelmeVik.CheckReportInstance ChkRpt { get; set; }

        /// <summary>
        /// Name of checking list as displayed in list box.
        /// </summary>
        public string Name { get { return ChkRpt.CheckReport.Description + " --- Ver. " + ChkRpt.CheckReportVersion; } }

        public LocalCheckReportItem(MelmeVik.CheckReportInstance chkRptInstance) { ChkRpt = chkRptInstance; }
    }

    /// <summary>
    /// Definition data is read through CRII.CheckReportItem and answers are written to CRII itself,
    /// so CRII must be set before any property is read.
    /// </summary>
    class CheckReport_VM
    {
        public CheckReport_VM(MelmeVik.CheckReportItemInstance crii, int groupNumber, int subGroupNumber, bool visible)
        {
            CRII = crii;
            // ShowGroup starts true whatever the arguments are.
            ShowGroup = true;
            GroupNumber = groupNumber;
            SubGroupNumber = subGroupNumber;
            Visible = visible;
        }

        public MelmeVik.CheckReportItemInstance CRII { get; set; }
        public bool Header { get { return CRII.CheckReportItem.CheckReportGroup; } }
        public bool ShowGroup { get; set; }
        public int GroupNumber { get; set; }
        public bool Visible { get; set; }

        public string ItemName { get { return CRII.CheckReportItem.Name; } }
        public string ItemDescription { get { return CRII.CheckReportItem.Description; } }
        public string ItemInstruction { get { return CRII.CheckReportItem.Instruction; } }

        /// <summary>
        /// Done, NotDone and NotApplicable share CheckReportItemDone: 0, 1 and 2 respectively, with
        /// -1 meaning unanswered. Setting one true replaces the others. Setting any of them false
        /// writes -1, even when another state holds, so NotDone = false while Done is set clears
        /// Done too.
        /// </summary>
        public bool Done { get { return CRII.CheckReportItemDone == 0; } set { if (value) CRII.CheckReportItemDone = 0; else CRII.CheckReportItemDone = -1; } }
        public bool NotDone { get { return CRII.CheckReportItemDone == 1; } set { if (value) CRII.CheckReportItemDone = 1; else CRII.CheckReportItemDone = -1; } }
        public bool NotApplicable { get { return CRII.CheckReportItemDone == 2; } set { if (value) CRII.CheckReportItemDone = 2; else CRII.CheckReportItemDone = -1; } }
        public bool NotApplicableApplicable { get { return CRII.CheckReportItem.NotRelevant; } }
        /// <summary>
        /// Header rows always count as handled. Other rows need a code other than -1.
        /// </summary>
        public bool IsHandled { get { return (Header || CRII.CheckReportItemDone != -1); } }

        public bool ItemWithMeasuredValue { get { return CRII.CheckReportItem.MeasuredValue; } }
        public bool MeasuredValueRequired { get { return CRII.CheckReportItem.MeasureValueRequired; } }
        public float MeasuredValue { get { return CRII.CheckReportItemMeasuredValue; } set { CRII.CheckReportItemMeasuredValue = value; } }
        public string UnitOfMeasure { get { return CRII.CheckReportItemMeasuredValueUnit; } set { CRII.CheckReportItemMeasuredValueUnit = value; } }
        public string Comments { get { return CRII.CheckReportItemComment; } set { CRII.CheckReportItemComment = value; } }
        public bool CommentingMandatory { get { return CRII.CheckReportItem.CommentMandatory; } }
        public bool GroupingItem { get { return CRII.CheckReportItem.CheckReportGroupDependent; } }
        public bool ShowGroupOnDone { get { return CRII.CheckReportItem.CheckReportGroupDependentActivate; } }

        public int SubGroupNumber { get; set; }

        /// <summary>
        /// These header texts are empty strings for non-header rows, so those rows show nothing in
        /// header columns.
        /// </summary>
        public string HeaderDone { get { return Header ? CRII.CheckReportItem.CheckReportGroupHeaderText2 : ""; } }
        public string HeaderNotDone { get { return Header ? CRII.CheckReportItem.CheckReportGroupHeaderText3 : ""; } }
        public string HeaderNotApplicable { get { return Header ? CRII.CheckReportItem.CheckReportGroupHeaderText4 : ""; } }
        public string HeaderComments { get { return Header ? CRII.CheckReportItem.CheckReportGroupHeaderText5 : ""; } }
        public string HeaderMeasuredValue { get { return Header ? CRII.CheckReportItem.CheckReportGroupHeaderText6 : ""; } }
    }

    public class DesignBasisItem
    {
        public FebUtil.Entities.DesignBasisEnum DesignBasis { get; set; }

        /// <summary>
        /// Recomputed from the current DesignBasis on each read.
        /// </summary>
        public string DesignBasisText { get { return FebUtil.Entities.DesignBasis.ToText(DesignBasis); } }

        public DesignBasisItem(FebUtil.Entities.DesignBasisEnum designBasis) { DesignBasis = designBasis; }
    }
}
