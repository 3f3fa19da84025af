/*
 * Describes one row of a numbered table: TableNumber and RowNumber place the row, and twenty-five
 * float columns, Val1 to Val25, hold its values. SetValues takes a float list and a start index
 * that defaults to 0, and CopyData takes another row of the same interface. Only ID comes from a
 * base interface; there is no GUID or LastModified.
 */
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IProtectiveDeviceTableData : IEntityWithId
    {
        int TableNumber { get; set; }
        short RowNumber { get; set; }
        /// <summary>
        /// The column count is fixed at 25 by these properties, so a row never holds more than 25
        /// floats.
        /// </summary>
        float Val1 { get; set; }
        float Val2 { get; set; }
        float Val3 { get; set; }
        float Val4 { get; set; }
        float Val5 { get; set; }
        float Val6 { get; set; }
        float Val7 { get; set; }
        float Val8 { get; set; }
        float Val9 { get; set; }
        float Val10 { get; set; }
        float Val11 { get; set; }
        float Val12 { get; set; }
        float Val13 { get; set; }
        float Val14 { get; set; }
        float Val15 { get; set; }
        float Val16 { get; set; }
        float Val17 { get; set; }
        float Val18 { get; set; }
        float Val19 { get; set; }
        float Val20 { get; set; }
        float Val21 { get; set; }
        float Val22 { get; set; }
        float Val23 { get; set; }
        float Val24 { get; set; }
        float Val25 { get; set; }

        void CopyData(IProtectiveDeviceTableData from);
        void SetValues(List<float> floatList, int startPos = 0); // set the floats in the entity object
    }
}
