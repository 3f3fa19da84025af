/*
 * Holds one group of a filled-in check report: the group's guid, the database item that defines it
 * and the item instances under it. CopyShallow gives a new list that holds the same item
 * instances. CopyDeep gives a new list of item copies, so editing an item in a deep copy leaves
 * the original alone.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace MelmeVik
{
    public class CheckReportGroupInstance
    {
        public CheckReportGroupInstance() { }

        private List<CheckReportItemInstance> _CheckReportItems;
        private string _CheckReportGroupGuid;
        public string CheckReportGroupGuid
        {
            get { return _CheckReportGroupGuid; }
            set { _CheckReportGroupGuid = value; }
        }
        public ICheckReportItem CheckReportItem { get; set; }
        public List<CheckReportItemInstance> CheckReportItems
        {
            get
            {
                // The list is created on first read, so callers and both copy methods can use it
                // without a null check.
                if (_CheckReportItems == null)
                {
                    _CheckReportItems = new List<CheckReportItemInstance>();
                }
                return _CheckReportItems;
            }
            set { _CheckReportItems = value; }
        }

        public CheckReportGroupInstance CopyShallow()
        {
            CheckReportGroupInstance Copy = (CheckReportGroupInstance)this.MemberwiseClone();
            Copy.CheckReportItems = new List<CheckReportItemInstance>();
            foreach (CheckReportItemInstance subCheckReportItemInstance in CheckReportItems)
            {
                Copy.CheckReportItems.Add(subCheckReportItemInstance);
            }
            return Copy;
        }

        public CheckReportGroupInstance CopyDeep(bool onlyOneLevel = true)
        {
            CheckReportGroupInstance Copy = (CheckReportGroupInstance)this.MemberwiseClone();
            Copy.CheckReportItems = new List<CheckReportItemInstance>();

            foreach (CheckReportItemInstance subCheckReportItemInstance in CheckReportItems)
            {
                // onlyOneLevel is not used here; each item is copied by its own CopyDeep.
                Copy.CheckReportItems.Add(subCheckReportItemInstance.CopyDeep());
            }
            return Copy;
        }
    }
}
