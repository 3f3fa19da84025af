/*
 * Presents one row of a protection table as string cells for data binding. The numbers stay in a
 * float list, and Val00 to Val49 convert each cell to and from text through GetValue and SetValue.
 * The static RegisterUsage is shared by every row, so changing it changes how all rows format
 * their cells. Outside FebBib mode, the sentinels 999 and negative values appear as "T" and "ND",
 * and SetValue maps those texts back.
 */
using FebUtil.Operations;
using System.Collections.Generic;


namespace LorroMex
{
    public class TableData_VM
    {
        /// <summary>
        /// This is static, so it must be set before rows are read and holds for all instances at
        /// once.
        /// </summary>
        public static LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum RegisterUsage { get; set; }

        /// <summary>
        /// The given list is stored as the row's backing list, not copied, so edits through the Val
        /// properties write into it.
        /// </summary>
        public TableData_VM(int keyRecord, List<float> rowValues, float inDownstream)
        {
            KeyRecord = keyRecord;
            Values = rowValues;
            InDownstream = inDownstream;
        }

        public int KeyRecord { get; set; }
        public List<float> Values { get; set; }
        public float InDownstream { get; set; }

        /// <summary>
        /// Length is the last valid index, not the count: three values give 2, and an empty list
        /// gives -1.
        /// </summary>
        int Length { get { return Values.Count - 1; } }

        #region Individual values


        private string GetValue(int index)
        {
            // FebBib mode shows raw numbers without the "T"/"ND" translation, so a stored 999
            // appears as its number.
            switch (RegisterUsage)
            {
                case LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.FebBib:
                    // An index past the end yields the text "-3.0" instead of an error; with three
                    // values, Val05 reads "-3.0".
                    if (index <= Length)
                        return Values[index].ToString();
                    return "-3.0";
                default:
                    // This branch has no bounds check, so the list needs at least index + 1
                    // entries; otherwise the List indexer throws ArgumentOutOfRangeException.
                    if (Values[index] < 0)
                        return "ND";
                    // 999 is the sentinel shown as "T"; any negative value, such as -1 or -5,
                    // shows as "ND".
                    if (Values[index] == 999)
                        return "T";
                    return Values[index].ToString();
                    
            }
        }

        /// <summary>
        /// SetValue is the inverse of the non-FebBib display and applies the same mapping whatever
        /// RegisterUsage is set to.
        /// </summary>
        private void SetValue(int index, string stringValue)
        {
            // Writes past the end are ignored silently, so a row with three values keeps three
            // even if Val10 is assigned.
            if (index <= Length)
            {
                // "ND" always stores -1, so a row holding -5 reads back -1 after an "ND" round
                // trip; other text is parsed with ToFloat.
                if (stringValue == "T")
                    Values[index] = 999;
                else if (stringValue == "ND")
                    Values[index] = -1;
                else
                    Values[index] = stringValue.ToFloat();
            }
        }

        /// <summary>
        /// There is a fixed set of 50 cell properties, Val00 to Val49, one per column index, so a
        /// grid can bind to them by name. Rows with fewer values rely on the bounds rules in
        /// GetValue and SetValue.
        /// </summary>
        public string Val00 { get { return GetValue(0); } set { SetValue(0, value); } }
        public string Val01 { get { return GetValue(1); } set { SetValue(1, value); } }
        public string Val02 { get { return GetValue(2); } set { SetValue(2, value); } }
        public string Val03 { get { return GetValue(3); } set { SetValue(3, value); } }
        public string Val04 { get { return GetValue(4); } set { SetValue(4, value); } }
        public string Val05 { get { return GetValue(5); } set { SetValue(5, value); } }
        public string Val06 { get { return GetValue(6); } set { SetValue(6, value); } }
        public string Val07 { get { return GetValue(7); } set { SetValue(7, value); } }
        public string Val08 { get { return GetValue(8); } set { SetValue(8, value); } }
        public string Val09 { get { return GetValue(9); } set { SetValue(9, value); } }
        public string Val10 { get { return GetValue(10); } set { SetValue(10, value); } }
        public string Val11 { get { return GetValue(11); } set { SetValue(11, value); } }
        public string Val12 { get { return GetValue(12); } set { SetValue(12, value); } }
        public string Val13 { get { return GetValue(13); } set { SetValue(13, value); } }
        public string Val14 { get { return GetValue(14); } set { SetValue(14, value); } }
        public string Val15 { get { return GetValue(15); } set { SetValue(15, value); } }
        public string Val16 { get { return GetValue(16); } set { SetValue(16, value); } }
        public string Val17 { get { return GetValue(17); } set { SetValue(17, value); } }
        public string Val18 { get { return GetValue(18); } set { SetValue(18, value); } }
        public string Val19 { get { return GetValue(19); } set { SetValue(19, value); } }
        public string Val20 { get { return GetValue(20); } set { SetValue(20, value); } }
        public string Val21 { get { return GetValue(21); } set { SetValue(21, value); } }
        public string Val22 { get { return GetValue(22); } set { SetValue(22, value); } }
        public string Val23 { get { return GetValue(23); } set { SetValue(23, value); } }
        public string Val24 { get { return GetValue(24); } set { SetValue(24, value); } }
        public string Val25 { get { return GetValue(25); } set { SetValue(25, value); } }
        public string Val26 { get { return GetValue(26); } set { SetValue(26, value); } }
        public string Val27 { get { return GetValue(27); } set { SetValue(27, value); } }
        public string Val28 { get { return GetValue(28); } set { SetValue(28, value); } }
        public string Val29 { get { return GetValue(29); } set { SetValue(29, value); } }
        public string Val30 { get { return GetValue(30); } set { SetValue(30, value); } }
        public string Val31 { get { return GetValue(31); } set { SetValue(31, value); } }
        public string Val32 { get { return GetValue(32); } set { SetValue(32, value); } }
        public string Val33 { get { return GetValue(33); } set { SetValue(33, value); } }
        public string Val34 { get { return GetValue(34); } set { SetValue(34, value); } }
        public string Val35 { get { return GetValue(35); } set { SetValue(35, value); } }
        public string Val36 { get { return GetValue(36); } set { SetValue(36, value); } }
        public string Val37 { get { return GetValue(37); } set { SetValue(37, value); } }
        public string Val38 { get { return GetValue(38); } set { SetValue(38, value); } }
        public string Val39 { get { return GetValue(39); } set { SetValue(39, value); } }
        public string Val40 { get { return GetValue(40); } set { SetValue(40, value); } }
        public string Val41 { get { return GetValue(41); } set { SetValue(41, value); } }
        public string Val42 { get { return GetValue(42); } set { SetValue(42, value); } }
        public string Val43 { get { return GetValue(43); } set { SetValue(43, value); } }
        public string Val44 { get { return GetValue(44); } set { SetValue(44, value); } }
        public string Val45 { get { return GetValue(45); } set { SetValue(45, value); } }
        public string Val46 { get { return GetValue(46); } set { SetValue(46, value); } }
        public string Val47 { get { return GetValue(47); } set { SetValue(47, value); } }
        public string Val48 { get { return GetValue(48); } set { SetValue(48, value); } }
        public string Val49 { get { return GetValue(49); } set { SetValue(49, value); } }
        #endregion
    }


}
