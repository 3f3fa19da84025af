/*
 * Stores one row of a numbered table as exactly 25 float values, together with the table number
 * and row number that place it. CopyData duplicates another row field by field, ID included, and
 * ignores a null source. SetValues fills the 25 values from a float list starting at a given
 * offset. Any position past the list's end gets -10, so a row can be built from a list of any
 * length.
 */
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FebUtil.Entities
{
    [Serializable]
    public class ProtectiveDeviceTableData : AEntityWithId, IProtectiveDeviceTableData
    {
        #region Public Properties

        public int TableNumber { get; set; }
        public short RowNumber { get; set; }
        /// <summary>
        /// Fixed slots Val1 to Val25 give every row a width of 25 values. SetValues and CopyData
        /// both address them by name, so adding a slot means extending both.
        /// </summary>
        public float Val1 { get; set; }
        public float Val2 { get; set; }
        public float Val3 { get; set; }
        public float Val4 { get; set; }
        public float Val5 { get; set; }
        public float Val6 { get; set; }
        public float Val7 { get; set; }
        public float Val8 { get; set; }
        public float Val9 { get; set; }
        public float Val10 { get; set; }
        public float Val11 { get; set; }
        public float Val12 { get; set; }
        public float Val13 { get; set; }
        public float Val14 { get; set; }
        public float Val15 { get; set; }
        public float Val16 { get; set; }
        public float Val17 { get; set; }
        public float Val18 { get; set; }
        public float Val19 { get; set; }
        public float Val20 { get; set; }
        public float Val21 { get; set; }
        public float Val22 { get; set; }
        public float Val23 { get; set; }
        public float Val24 { get; set; }
        public float Val25 { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Copies TableNumber, RowNumber, all 25 values and the ID. A null source leaves this row
        /// unchanged.
        /// </summary>
        public void CopyData(IProtectiveDeviceTableData from)
        {
            if (from == null)
            {
                return;
            }

            ID = from.ID;
            TableNumber = from.TableNumber;
            RowNumber = from.RowNumber;
            Val1 = from.Val1;
            Val2 = from.Val2;
            Val3 = from.Val3;
            Val4 = from.Val4;
            Val5 = from.Val5;
            Val6 = from.Val6;
            Val7 = from.Val7;
            Val8 = from.Val8;
            Val9 = from.Val9;
            Val10 = from.Val10;
            Val11 = from.Val11;
            Val12 = from.Val12;
            Val13 = from.Val13;
            Val14 = from.Val14;
            Val15 = from.Val15;
            Val16 = from.Val16;
            Val17 = from.Val17;
            Val18 = from.Val18;
            Val19 = from.Val19;
            Val20 = from.Val20;
            Val21 = from.Val21;
            Val22 = from.Val22;
            Val23 = from.Val23;
            Val24 = from.Val24;
            Val25 = from.Val25;
        }

        /// <summary>
        /// Reads 25 consecutive positions starting at startPos, so a longer list can be spread over
        /// rows by calling this with startPos 0, 25, 50 and so on. For example, a list of 30 values
        /// with startPos 25 puts positions 25 to 29 into Val1 to Val5. Val6 to Val25 then fall at
        /// index 30 or beyond and get -10. floatList must not be null.
        /// </summary>
        public void SetValues(List<float> floatList, int startPos = 0)
        {
            Val1 = GetListValue(floatList, startPos);
            Val2 = GetListValue(floatList, startPos + 1);
            Val3 = GetListValue(floatList, startPos + 2);
            Val4 = GetListValue(floatList, startPos + 3);
            Val5 = GetListValue(floatList, startPos + 4);
            Val6 = GetListValue(floatList, startPos + 5);
            Val7 = GetListValue(floatList, startPos + 6);
            Val8 = GetListValue(floatList, startPos + 7);
            Val9 = GetListValue(floatList, startPos + 8);
            Val10 = GetListValue(floatList, startPos + 9);
            Val11 = GetListValue(floatList, startPos + 10);
            Val12 = GetListValue(floatList, startPos + 11);
            Val13 = GetListValue(floatList, startPos + 12);
            Val14 = GetListValue(floatList, startPos + 13);
            Val15 = GetListValue(floatList, startPos + 14);
            Val16 = GetListValue(floatList, startPos + 15);
            Val17 = GetListValue(floatList, startPos + 16);
            Val18 = GetListValue(floatList, startPos + 17);
            Val19 = GetListValue(floatList, startPos + 18);
            Val20 = GetListValue(floatList, startPos + 19);
            Val21 = GetListValue(floatList, startPos + 20);
            Val22 = GetListValue(floatList, startPos + 21);
            Val23 = GetListValue(floatList, startPos + 22);
            Val24 = GetListValue(floatList, startPos + 23);
            Val25 = GetListValue(floatList, startPos + 24);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Returns the entry at index, or -10 when index is at or beyond the end of the list. Only
        /// the upper bound is checked, so callers pass a non-negative startPos.
        /// </summary>
        private float GetListValue(List<float> floatList, int index)
        {
            if (index < floatList.Count)
            {
                return floatList[index];
            }
            else
            {
                return -10;
            }
        }

        #endregion Private Methods
    }
}
