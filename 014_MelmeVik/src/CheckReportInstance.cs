/*
 * Describes one filled-in check report: the guid and version of a report stored in the database, a
 * signature, a date and a list of group instances. Each group instance holds item instances with a
 * comment, a done value and a measured value. FillCheckReportInstance reads the report and builds
 * the groups and items. It runs when CheckReport is read with both keys set and nothing cached, or
 * when a report with other keys is assigned. Filling matches existing groups and items by guid, so
 * values already held in them survive a reload. A shallow copy shares its groups; a deep copy
 * copies them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Operations;

namespace MelmeVik
{
    public class CheckReportInstance
    {
        public CheckReportInstance() { }

        private List<CheckReportGroupInstance> _CheckReportGroups;
        private string _CheckReportGuid;
        public string CheckReportGuid
        {
            get { return _CheckReportGuid; }
            set{ _CheckReportGuid = value; }
        }
        private string _CheckReportInstanceGuid;
        public string CheckReportInstanceGuid
        {
            get { return _CheckReportInstanceGuid; }
            set{ _CheckReportInstanceGuid = value; }
        }
        private string _CheckReportVersion;
        public string CheckReportVersion
        {
            get { return _CheckReportVersion; }
            set{ _CheckReportVersion = value; }
        }
        private string _CheckReportSignature;
        public string CheckReportSignature
        {
            get { return _CheckReportSignature; }
            set { _CheckReportSignature = value; }
        }
        private Nullable<DateTime> _CheckReportDate;
        public Nullable<DateTime> CheckReportDate
        {
            get { return _CheckReportDate; }
            set { _CheckReportDate = value; }
        }

        public List<CheckReportGroupInstance> CheckReportGroups
        {
            get
            {
                if (_CheckReportGroups == null)
                {
                    _CheckReportGroups = new List<CheckReportGroupInstance>();
                }
                return _CheckReportGroups;
            }
            set { _CheckReportGroups = value; }
        }

        private ICheckReport _CheckReport;
        public ICheckReport CheckReport
        {
            get
            {
                // A failed lookup leaves _CheckReport null, so each later read with the same keys
                // queries the database again.
                if (_CheckReport == null && !String.IsNullOrWhiteSpace(CheckReportGuid) && !String.IsNullOrWhiteSpace(CheckReportVersion))
                {
                    FillCheckReportInstance();
                }
                return _CheckReport;
            }
            set
            {
                if (value != null)
                {
                    // A report with another guid or version replaces the keys and starts a fresh
                    // load. _CheckReport then becomes the database record for those keys, not
                    // necessarily the object passed in, and is null if no record is found.
                    if (CheckReportGuid != value.Guid || CheckReportVersion != value.Version)
                    {
                        CheckReportGuid = value.Guid;
                        CheckReportVersion = value.Version;
                        FillCheckReportInstance();
                    }
                    else
                    {
                        _CheckReport = value;
                    }
                }
                else
                {
                    // Assigning null clears only the cached report. The guid and version stay, so
                    // the next read loads the report again.
                    _CheckReport = value;
                }
            }
        }

        public CheckReportInstance CopyShallow()
        {
            CheckReportInstance Copy = (CheckReportInstance)this.MemberwiseClone();
            // The copy gets its own list that holds the same group objects, so a change inside a
            // group shows in both.
            Copy.CheckReportGroups = new List<CheckReportGroupInstance>();
            foreach (CheckReportGroupInstance subCheckReportGroupInstance in CheckReportGroups)
            {
                Copy.CheckReportGroups.Add(subCheckReportGroupInstance);
            }
            return Copy;
        }

        public CheckReportInstance CopyDeep(bool onlyOneLevel = true)
        {
            CheckReportInstance Copy = (CheckReportInstance)this.MemberwiseClone();
            Copy.CheckReportGroups = new List<CheckReportGroupInstance>();
            foreach (CheckReportGroupInstance subCheckReportGroupInstance in CheckReportGroups)
            {
                // Each group is deep-copied, which also copies its items; onlyOneLevel is not
                // used.
                Copy.CheckReportGroups.Add(subCheckReportGroupInstance.CopyDeep());
            }
            return Copy;
        }

        private void FillCheckReportInstance()
        {
            List<ICheckReportItem> ChkRptItems = new List<ICheckReportItem>();
            List<CriteriaBase<FE_CheckReport>> CritList = new List<CriteriaBase<FE_CheckReport>>();
            CritList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Guid, CheckReportGuid));
            CritList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Version, CheckReportVersion));
            // Both keys must match. FindFirst gives null when no report has this guid and version,
            // and then no groups are built.
            _CheckReport = FebDa_tabases.FebTorletraReg.CheckReports.FindFirst(CriteriaBase<FE_CheckReport>.And(CritList.ToArray()));

            if (_CheckReport != null)
            {
                CritList.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Version, CheckReportVersion));
                // Contents come back sorted ascending by item sort order, and that order decides
                // the order in which groups and items are added below.
                IList<ICheckReportContent> ChkRptCnts = FebDa_tabases.FebTorletraReg.CheckReportContents.FindAll(CriteriaBase<FE_CheckReportContent>.Equals(FE_CheckReportContent.CheckReportId, CheckReport.ID), 0, null, new SortCriteria<FE_CheckReportContent> { SortEnum = FE_CheckReportContent.CheckReportItemSortOrder, SortAscending = true });
                CheckReportGroupInstance CheckRptGrp = null;
                CheckReportItemInstance CheckRptItm = null;
                List<object> ChkRptItmFilterList = new List<object>();
                foreach (ICheckReportContent ChkRptCnt in ChkRptCnts)
                {
                    ChkRptItmFilterList.Add(ChkRptCnt.CheckReportItemId);
                }
                // All items are fetched in one query whose criteria OR together every item id
                // taken from the contents.
                ChkRptItems = FebDa_tabases.FebTorletraReg.CheckReportItems.FindAll(CriteriaBase<FE_CheckReportItem>.OrifiedObjectList(FE_CheckReportItem.ID, ChkRptItmFilterList));
                foreach (ICheckReportContent ChkRptCnt in ChkRptCnts)
                {
                    ICheckReportItem ChkRptItem = ChkRptItems.Find(item => item.ID == ChkRptCnt.CheckReportItemId);
                    // A content whose item id is not among the fetched items is skipped.
                    if (ChkRptItem != null)
                    {
                        if (ChkRptItem.CheckReportGroup)
                        {
                            try
                            {
                                // First throws InvalidOperationException when no group has this
                                // guid, and the catch then creates and appends a new group. An
                                // existing group only gets its item refreshed.
                                CheckRptGrp = CheckReportGroups.First(e => e.CheckReportGroupGuid == ChkRptItem.Guid);
                                CheckRptGrp.CheckReportItem = ChkRptItem;
                            }
                            catch (InvalidOperationException)
                            {
                                CheckRptGrp = new CheckReportGroupInstance();
                                CheckRptGrp.CheckReportGroupGuid = ChkRptItem.Guid;
                                CheckRptGrp.CheckReportItem = ChkRptItem;
                                CheckReportGroups.Add(CheckRptGrp);
                            }
                        }
                        else
                        {
                            try
                            {
                                // An item that is not a group goes into the group met most
                                // recently in sort order, and is matched by guid in the same way
                                // as groups.
                                CheckRptItm = CheckRptGrp.CheckReportItems.First(e => e.CheckReportItemGuid == ChkRptItem.Guid);
                                CheckRptItm.CheckReportItem = ChkRptItem;
                            }
                            catch (InvalidOperationException)
                            {
                                CheckRptItm = new CheckReportItemInstance();
                                CheckRptItm.CheckReportItemGuid = ChkRptItem.Guid;
                                CheckRptItm.CheckReportItem = ChkRptItem;
                                CheckRptGrp.CheckReportItems.Add(CheckRptItm);
                            }
                        }
                    }
                }
            }
        }
    }
}
