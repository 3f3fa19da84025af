/*
 * Exposes one row of a protective-device table through IProtectiveDeviceTableData, forwarding the
 * table and row numbers, the twenty-five float columns and both methods to the Entity object from
 * LazyWithId_Base. Nothing is stored on the wrapper, so a value set here lands on the entity
 * itself, and any copying or bulk filling is done entirely by the entity.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;

namespace FebUtil.Entities.LazyLoading
{
    public class ProtectiveDeviceTableData_Lazy : LazyWithId_Base<ProtectiveDeviceTableData, IProtectiveDeviceTableData>, IProtectiveDeviceTableData
    {
        public ProtectiveDeviceTableData_Lazy(IProtectiveDeviceTableData entity) : base(entity) { }
        /// <summary>
        /// Passes the id and the id-to-row function on to the base class without calling the
        /// function.
        /// </summary>
        public ProtectiveDeviceTableData_Lazy(int id, System.Func<int, IProtectiveDeviceTableData> getEntity) : base(id, getEntity) { }

        public int TableNumber { get { return Entity.TableNumber; } set { Entity.TableNumber = value; } }

        public short RowNumber { get { return Entity.RowNumber; } set { Entity.RowNumber = value; } }

        /// <summary>
        /// Val1 through Val25 are plain pass-throughs with no range checks or conversion here; any
        /// limits on them come from the entity.
        /// </summary>
        public float Val1 { get { return Entity.Val1; } set { Entity.Val1 = value; } }
        public float Val2 { get { return Entity.Val2; } set { Entity.Val2 = value; } }
        public float Val3 { get { return Entity.Val3; } set { Entity.Val3 = value; } }
        public float Val4 { get { return Entity.Val4; } set { Entity.Val4 = value; } }
        public float Val5 { get { return Entity.Val5; } set { Entity.Val5 = value; } }
        public float Val6 { get { return Entity.Val6; } set { Entity.Val6 = value; } }
        public float Val7 { get { return Entity.Val7; } set { Entity.Val7 = value; } }
        public float Val8 { get { return Entity.Val8; } set { Entity.Val8 = value; } }
        public float Val9 { get { return Entity.Val9; } set { Entity.Val9 = value; } }
        public float Val10 { get { return Entity.Val10; } set { Entity.Val10 = value; } }
        public float Val11 { get { return Entity.Val11; } set { Entity.Val11 = value; } }
        public float Val12 { get { return Entity.Val12; } set { Entity.Val12 = value; } }
        public float Val13 { get { return Entity.Val13; } set { Entity.Val13 = value; } }
        public float Val14 { get { return Entity.Val14; } set { Entity.Val14 = value; } }
        public float Val15 { get { return Entity.Val15; } set { Entity.Val15 = value; } }
        public float Val16 { get { return Entity.Val16; } set { Entity.Val16 = value; } }
        public float Val17 { get { return Entity.Val17; } set { Entity.Val17 = value; } }
        public float Val18 { get { return Entity.Val18; } set { Entity.Val18 = value; } }
        public float Val19 { get { return Entity.Val19; } set { Entity.Val19 = value; } }
        public float Val20 { get { return Entity.Val20; } set { Entity.Val20 = value; } }
        public float Val21 { get { return Entity.Val21; } set { Entity.Val21 = value; } }
        public float Val22 { get { return Entity.Val22; } set { Entity.Val22 = value; } }
        public float Val23 { get { return Entity.Val23; } set { Entity.Val23 = value; } }
        public float Val24 { get { return Entity.Val24; } set { Entity.Val24 = value; } }
        public float Val25 { get { return Entity.Val25; } set { Entity.Val25 = value; } }

        /// <summary>
        /// Copies into the wrapped entity, not into the wrapper, since the wrapper has no fields of
        /// its own to fill.
        /// </summary>
        public void CopyData(IProtectiveDeviceTableData from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// The default of 0 for startPos applies only when the call is compiled against this class;
        /// a call through IProtectiveDeviceTableData takes the interface's default instead. Both
        /// arguments reach the entity's SetValues unchanged.
        /// </summary>
        public void SetValues(List<float> floatList, int startPos = 0)
        {
            Entity.SetValues(floatList, startPos);
        }
    }
}
