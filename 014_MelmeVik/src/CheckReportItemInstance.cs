/*
 * Stores the state of one check report item: its guid, the database item, a comment, a done value,
 * a measured value and its unit. The comment and unit start as empty strings, and the done value
 * starts at -1 rather than 0.
 */
using FebUtil.Entities;

namespace MelmeVik
{
    public class CheckReportItemInstance
    {
        public CheckReportItemInstance() { }

        private string _CheckReportItemComment = "";
        public string CheckReportItemGuid { get; set; }
        public string CheckReportItemComment
        {
            get { return _CheckReportItemComment; }
            set { _CheckReportItemComment = value; }
        }
        public ICheckReportItem CheckReportItem { get; set; }
        private int _CheckReportItemDone = -1;
        public int CheckReportItemDone
        {
            get { return _CheckReportItemDone; }
            set { _CheckReportItemDone = value; }
        }
        private float _CheckReportItemMeasuredValue;
        public float CheckReportItemMeasuredValue
        {
            get { return _CheckReportItemMeasuredValue; }
            set { _CheckReportItemMeasuredValue = value; }
        }
        private string _CheckReportItemMeasuredValueUnit = "";
        public string CheckReportItemMeasuredValueUnit
        {
            get { return _CheckReportItemMeasuredValueUnit; }
            set { _CheckReportItemMeasuredValueUnit = value; }
        }

        public CheckReportItemInstance CopyShallow()
        {
            return (CheckReportItemInstance)this.MemberwiseClone();
        }

        /// <summary>
        /// Does the same as CopyShallow: a member-wise clone that shares the ICheckReportItem
        /// reference and ignores onlyOneLevel. The other fields are values or strings, so edits to
        /// the copy do not reach the original.
        /// </summary>
        public CheckReportItemInstance CopyDeep(bool onlyOneLevel = true)
        {
            return (CheckReportItemInstance)this.MemberwiseClone();
        }
    }
}
