namespace LorroMex
{
    using System.Collections.Generic;
    using FebUtil.Entities;
    using FebUtil.Operations;

    /// <summary>   Protective device table distinct table unique identifier. </summary>

    public class ProtectiveDeviceTableDistinctTableGUID : IEqualityComparer<IProtectiveDeviceTable>
    {
        /// <summary>   Test if two object are equal. </summary>
        ///
        /// <param name="itemA">    The first object. </param>
        /// <param name="itemB">    The second object. </param>
        ///
        /// <returns>   Returns true if the specified objects are equal; otherwise, false. </returns>

        public bool Equals(IProtectiveDeviceTable itemA, IProtectiveDeviceTable itemB)
        {
            // Two nulls, or the same instance, count as equal.
            if (ReferenceEquals(itemA, itemB))
            {
                return true;
            }
            if (ReferenceEquals(itemA, null) || ReferenceEquals(itemB, null))
            {
                return false;
            }
            // Tables are equal when their TableGUID values match. This makes the comparer suitable
            // for removing duplicate tables by GUID, for example with Distinct.
            return itemA.TableGUID == itemB.TableGUID;
        }

        /// <summary>
        /// Serves as the default hash function. 
        /// </summary>
        /// <param name="item"></param>
        /// <returns>A hash code for the current object.</returns>
        public int GetHashCode(IProtectiveDeviceTable item)
        {
            // Returning 0 for a null item or a null TableGUID keeps the hash code consistent with
            // Equals, because two such tables still compare by TableGUID.
            if (ReferenceEquals(item, null))
            {
                return 0;
            }
            if (item.TableGUID != null)
            {
                return item.TableGUID.GetHashCode();
            }
            return 0;
        }
    }
}
