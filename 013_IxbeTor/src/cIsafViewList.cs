/*
 * Keeps a sortable list of display rows together with the current filter, sort state and selected
 * row. Sort turns a column number into an eSortKey and flips the direction when the same column is
 * chosen again. It then rebuilds viewItems in the new order. The selection is stored as a row ID,
 * not as a position, so it survives reordering. GetIdx and SetIdByIdx convert between that ID and
 * a list index. The nested classes hold the filter settings, the sort state, the row shape and the
 * stored record shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace IxbeTor
{
    public class cIsafViewList
    {
        /// <summary>
        /// The rows in display order; Sort assigns a new list here each time, so a reference taken
        /// before sorting keeps the old order.
        /// </summary>
        public List<cIsafShortView> viewItems;
        public List<cIsafShort> tempDbItems;
        public cFilter Filter;
        /// <summary>
        /// Stays null until the first Sort call; Acc true means ascending.
        /// </summary>
        public cSort SortBy;
        public string SearchKey;

        public cIsafViewList()
        {
            Filter = new cFilter();
            viewItems = null;
            tempDbItems = null;
            // -1 means nothing is selected; GetIdx and SetIdByIdx both use this value.
            SelectedId = -1;
        }

        /// <summary>
        /// Holds the selected row's IsafLst_ID rather than its index, so the selection can be found
        /// again after Sort reorders viewItems.
        /// </summary>
        public int SelectedId { get; set; }
        public int Count { get; set; }

        /// <summary>
        /// The first call creates the sort state as ascending. Choosing the same key again flips
        /// Acc, and a different key keeps the current direction. Example: Sort(3) gives Name
        /// ascending, Sort(3) again gives Name descending, and then Sort(4) gives Installation,
        /// still descending.
        /// </summary>
        private void SetSortKey(int key)
        {
            cIsafShortView.eSortKey K = (cIsafShortView.eSortKey)key;
            if (SortBy == null)
            {
                SortBy = new cSort();
                SortBy.Acc = true;
            }
            else if (SortBy.Sortby == K) SortBy.Acc = !SortBy.Acc;
            SortBy.Sortby = K;
        }
        /// <summary>
        /// Reorders viewItems by the chosen column, using OrderBy or OrderByDescending and then
        /// ToList. Each result replaces the list. viewItems must be non-null here, since the LINQ
        /// calls throw on a null source.
        /// </summary>
        public void Sort(int col)
        {            
            // Must run before the branch below, because the Acc value it sets picks ascending or
            // descending.
            SetSortKey(col);                        
            if (SortBy.Acc)
            {
                // col is read as an eSortKey value, and every member has a case. A number outside
                // 0 to 16 matches none, so the list stays as it was while SortBy still records
                // that key.
                switch ((cIsafShortView.eSortKey)col)
                {
                    case cIsafShortView.eSortKey.iElectronic:
                        // Booleans order false before true, so ascending puts non-electronic rows
                        // first. The bitmap icons play no part in sorting.
                        viewItems = viewItems.OrderBy(x => x.IsafLst_Electronic).ToList();
                        break;
                    case cIsafShortView.eSortKey.iStat:
                        // Enum properties sort by their underlying numeric value, not by name.
                        viewItems = viewItems.OrderBy(x => x.IsafLst_State).ToList();
                        break;
                    case cIsafShortView.eSortKey.iForm_approved:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_Approved).ToList();
                        break;
                    case cIsafShortView.eSortKey.Name:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_Name).ToList();
                        break;
                    case cIsafShortView.eSortKey.iTo_DLE:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_ToDle).ToList();
                        break;
                    case cIsafShortView.eSortKey.iTo_utility:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_ToUtility).ToList();
                        break;
                    case cIsafShortView.eSortKey.Installation:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_Installation).ToList();
                        break;
                    case cIsafShortView.eSortKey.Reference_no:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_RefNo).ToList();
                        break;
                    case cIsafShortView.eSortKey.Network_station:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_NetStation).ToList();
                        break;
                    case cIsafShortView.eSortKey.Installation_no:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_InstNo).ToList();
                        break;
                    case cIsafShortView.eSortKey.System:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_System).ToList();
                        break;
                    case cIsafShortView.eSortKey.UV:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_Voltage).ToList();
                        break;
                    case cIsafShortView.eSortKey.Stat_issued:
                        // The date columns are strings, so they are compared as text and not as
                        // dates.
                        viewItems = viewItems.OrderBy(x => x.IsafLst_DateIssued).ToList();
                        break;
                    case cIsafShortView.eSortKey.Stat_rec:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_DateRec).ToList();
                        break;
                    case cIsafShortView.eSortKey.Stat_ret:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_DateReturned).ToList();
                        break;
                    case cIsafShortView.eSortKey.Date_modified:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_DateModified).ToList();
                        break;
                    case cIsafShortView.eSortKey.It_statement_Inset:
                        viewItems = viewItems.OrderBy(x => x.IsafLst_MiaIdInstaller).ToList();
                        break;
                }
            }
            else // desc
            {
                switch ((cIsafShortView.eSortKey)col)
                {
                    case cIsafShortView.eSortKey.iElectronic:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_Electronic).ToList();
                        break;
                    case cIsafShortView.eSortKey.iStat:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_State).ToList();
                        break;
                    case cIsafShortView.eSortKey.iForm_approved:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_Approved).ToList();
                        break;
                    case cIsafShortView.eSortKey.Name:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_Name).ToList();
                        break;
                    case cIsafShortView.eSortKey.iTo_DLE:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_ToDle).ToList();
                        break;
                    case cIsafShortView.eSortKey.iTo_utility:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_ToUtility).ToList();
                        break;
                    case cIsafShortView.eSortKey.Installation:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_Installation).ToList();
                        break;
                    case cIsafShortView.eSortKey.Reference_no:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_RefNo).ToList();
                        break;
                    case cIsafShortView.eSortKey.Network_station:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_NetStation).ToList();
                        break;
                    case cIsafShortView.eSortKey.Installation_no:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_InstNo).ToList();
                        break;
                    case cIsafShortView.eSortKey.System:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_System).ToList();
                        break;
                    case cIsafShortView.eSortKey.UV:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_Voltage).ToList();
                        break;
                    case cIsafShortView.eSortKey.Stat_issued:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_DateIssued).ToList();
                        break;
                    case cIsafShortView.eSortKey.Stat_rec:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_DateRec).ToList();
                        break;
                    case cIsafShortView.eSortKey.Stat_ret:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_DateReturned).ToList();
                        break;
                    case cIsafShortView.eSortKey.Date_modified:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_DateModified).ToList();
                        break;
                    case cIsafShortView.eSortKey.It_statement_Inset:
                        viewItems = viewItems.OrderByDescending(x => x.IsafLst_MiaIdInstaller).ToList();
                        break;
                }
            }
        }

        /// <summary>
        /// Linear scan that returns the position of the first row with this ID. It returns -1 when
        /// the list is null or when no row matches.
        /// </summary>
        public int FindItemByID(int id)
        {
            if (viewItems == null) return -1;
            for (int i = 0; i < viewItems.Count; i++)
            {
                if (viewItems[i].IsafLst_ID == id) return i;
            }
            return -1;
        }

        /// <summary>
        /// Turns SelectedId into a list position and falls back to 0 when nothing is selected or
        /// the ID is no longer in the list. An empty or null list also yields 0, so 0 does not
        /// prove that a row exists.
        /// </summary>
        public int GetIdx()
        {
            int idx;
            if (SelectedId == -1) idx = 0;
            else
            {
                idx = FindItemByID(SelectedId);
                if (idx < 0) idx = 0;
            }
            return idx;
        }

        /// <summary>
        /// Stores the ID of the row at idx, or -1 for a negative or too-large index. For idx of 0
        /// or more, viewItems must be non-null, because its Count is read.
        /// </summary>
        public void SetIdByIdx(int idx)
        {
            if (idx < 0)
            {
                SelectedId = -1;
                return;
            }
            if (idx >= viewItems.Count)
            {
                SelectedId = -1;
                return;
            }
            SelectedId = viewItems[idx].IsafLst_ID;
        }
        /// <summary>
        /// After construction, IsafType and IsafState are All, since All is the first member of
        /// each enum. Both send flags are false, and AcceptState is set explicitly to undefined.
        /// </summary>
        public class cFilter
        {
            public cFilter()
            {
                AcceptState = eAcceptState.undefined;
            }
            public eType IsafType { get; set; }
            public eState IsafState { get; set; }
            public eAcceptState AcceptState { get; set; }
            public bool SendToUtility { get; set; }
            public bool SendToInspectorate { get; set; }
        }



        public class cSort
        {
            public cIsafShortView.eSortKey Sortby { get; set; }
            /// <summary>
            /// true sorts ascending and false sorts descending; SetSortKey toggles it when the same
            /// key is chosen twice.
            /// </summary>
            public bool Acc { get; set; }
        }

        /// <summary>
        /// One display row. The bool and enum fields carry the values that Sort orders by, and the
        /// Bitmap fields only carry the matching icons.
        /// </summary>
        public class cIsafShortView
        {
            public Bitmap IsafLst_IconElectronic { get; set; }
            public Bitmap IsafLst_IconState { get; set; }
            public Bitmap IsafLst_IconApproved { get; set; }

            public string IsafLst_Name { get; set; }
            public string IsafLst_Installation { get; set; }
            public Bitmap IsafLst_IconUtility { get; set; }
            public Bitmap IsafLst_IconDLE { get; set; }
            public string IsafLst_DateIssued { get; set; }
            public string IsafLst_DateRec { get; set; }
            public string IsafLst_DateReturned { get; set; }
            public string IsafLst_System { get; set; }
            public string IsafLst_Voltage { get; set; }
            public string IsafLst_DateModified { get; set; }
            public string IsafLst_InstNo { get; set; }
            public string IsafLst_RefNo { get; set; }
            public string IsafLst_NetStation { get; set; }
            public string IsafLst_MiaIdInstaller { get; set; }
            public int IsafLst_ID { get; set; }
            public int IsafLst_DleAddr { get; set; }
            public int IsafLst_EntAddr { get; set; }
            public bool IsafLst_Electronic { get; set; }
            public bool IsafLst_ToUtility { get; set; }
            public bool IsafLst_ToDle { get; set; }
            public eAcceptState IsafLst_Approved{ get; set; }
            public eIsafState IsafLst_State { get; set; }

            /// <summary>
            /// Each member's numeric value is the column number passed to Sort, so reordering or
            /// inserting members changes which column sorts which field.
            /// </summary>
            public enum eSortKey
            {
                iElectronic,
                iStat,
                iForm_approved,
                Name,
                Installation,
                iTo_utility,
                iTo_DLE,
                Stat_issued,
                Stat_rec,
                Stat_ret,
                System,
                UV,
                Date_modified,
                Installation_no,
                Reference_no,
                Network_station,
                It_statement_Inset
            };
            
        }
        /// <summary>
        /// Shape of the entries in tempDbItems. The nullable DateTime fields can be left without a
        /// value.
        /// </summary>
        public class cIsafShort
        {
            public int m_lFid { get; set; }
            public string m_strMeldingInternId { get; set; }
            public int m_lElektroniskMelding { get; set; }
            public DateTime m_tModifiedDate { get; set; }
            public string m_strInstallasjonNavn { get; set; }
            public string m_strAnleggNummer { get; set; }
            public string m_strReferanseNummer { get; set; }
            public string m_strNettstasjon { get; set; }
            public string m_strMalerNummer { get; set; }
            public int m_lEntreprenor { get; set; }
            public int m_lNettselskap { get; set; }
            public bool m_bMeldingNettselskap { get; set; }
            public bool m_bMeldingDle { get; set; }
            public DateTime? m_tMeldingSendtDato { get; set; }
            public DateTime? m_tMeldingMottattDato { get; set; }
            public int m_lNettselskapNettsystem { get; set; }
            public int m_lNettselskapSpenning { get; set; }
            public eAcceptState m_lNettselskapMeldingInnvilget { get; set; }
            public DateTime? m_tNettselskapSendtDato { get; set; }
            public bool m_bMeldingFerdigMeldt { get; set; }
        }

        /// <summary>
        /// All is value 0, which makes it the default for cFilter.IsafState.
        /// </summary>
        public enum eState
        {
            All,
            InWork,
            Prepared,
            SendtDle,
            RecFromDle,
            Finished
        }

        /// <summary>
        /// All is value 0, which makes it the default for cFilter.IsafType.
        /// </summary>
        public enum eType
        {
            All,
            Manual,
            Electronic
        }
    }
}
