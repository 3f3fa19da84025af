/*
 * Gives callers typed lookups over the BS7671CertificateCircuit table on top of the generic
 * ManagerBase. The constructor hands the database adapter and register tables to the base class,
 * and CreateMapper supplies the mapper the base works with. FindAll and FindFirst share one path:
 * every filter argument is passed by position to the mapper's static GetCriteria, and the
 * resulting criteria object goes to the matching base-class query.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using System.Collections.Generic;

namespace SolmeRa.Managers.DbTables
{
    // Manager class for db-table BS7671CertificateCircuit
    // Inherit from interface IBS7671CertificateCircuit_Manager and its base class:ITableManager<IBS7671CertificateCircuit, FE_BS7671CertificateCircuit>
    public class BS7671CertificateCircuit_Manager :
            ManagerBase<BS7671CertificateCircuit, IBS7671CertificateCircuit, FE_BS7671CertificateCircuit> // class inheritance.
        , IBS7671CertificateCircuit_Manager
    {
        /// <summary>
        /// Stores nothing itself; both arguments are passed straight to ManagerBase.
        /// </summary>
        public BS7671CertificateCircuit_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        /// <summary>
        /// Hook the base class uses to get its mapper; the mapper's three type arguments match the
        /// ones this class gives ManagerBase, so it fits the base's generic slots.
        /// </summary>
        protected override MapperBase<BS7671CertificateCircuit, IBS7671CertificateCircuit, FE_BS7671CertificateCircuit> CreateMapper()
        {
            // A new mapper is built on every call; nothing is cached here.
            return new BS7671CertificateCircuit_Mapper();
        }

        /// <summary>
        /// All 32 filter parameters default to null, so callers name only the ones they need. For
        /// example, FindAll(DBoardID: 5, UsedInFebDokProject: true) passes 5 and true and leaves
        /// the other 30 as null.
        /// </summary>
        public List<IBS7671CertificateCircuit> FindAll(
            int? ID = null,
            int? DBoardID         = null,
            string DistributionBoard_GUID         = null,
            short? SortingOrder         = null,
            bool? UsedInFebDokProject         = null,
            string Circ_GUID         = null,
            string Circ_Col1         = null,
            string Circ_Col2         = null,
            short? Circ_Col3         = null,
            string Circ_Col4         = null,
            float? Circ_Col5         = null,
            float? Circ_Col6         = null,
            string Circ_Col7         = null,
            float? Circ_Col8         = null,
            float? Circ_Col9         = null,
            float? Test_Col10         = null,
            float? Test_Col11         = null,
            float? Test_Col12         = null,
            float? Test_Col13         = null,
            float? Test_Col14         = null,
            float? Test_Col15         = null,
            string Test_Col16         = null,
            float? Test_Col17         = null,
            float? Test_Col18         = null,
            string Test_Col19         = null,
            string Test_Col20         = null,
            string Circ_Col21         = null,
            float? Circ_Col22         = null,
            float? Circ_Col23         = null,
            float? Circ_Col24         = null,
            float? Test_Col25         = null,
            float? Test_Col26         = null)
        {
            // GetCriteria takes its arguments by position, so this list must keep the exact order
            // of the parameter list. Swapping two arguments of the same type, such as Circ_Col5
            // and Circ_Col6, would still compile but send each value to the other's slot. If a
            // parameter is added, this call, the call in FindFirst and both parameter lists must
            // change together.
            return base.FindAll(BS7671CertificateCircuit_Mapper.GetCriteria(
                 ID,
                DBoardID,
                DistributionBoard_GUID,
                SortingOrder,
                UsedInFebDokProject,
                Circ_GUID,
                Circ_Col1,
                Circ_Col2,
                Circ_Col3,
                Circ_Col4,
                Circ_Col5,
                Circ_Col6,
                Circ_Col7,
                Circ_Col8,
                Circ_Col9,
                Test_Col10,
                Test_Col11,
                Test_Col12,
                Test_Col13,
                Test_Col14,
                Test_Col15,
                Test_Col16,
                Test_Col17,
                Test_Col18,
                Test_Col19,
                Test_Col20,
                Circ_Col21,
                Circ_Col22,
                Circ_Col23,
                Circ_Col24,
                Test_Col25,
                Test_Col26));
        }


        /// <summary>
        /// Takes the same 32 optional filters as FindAll, in the same order and with the same
        /// types, but asks the base class for a single record instead of a list.
        /// </summary>
        public IBS7671CertificateCircuit FindFirst(
            int? ID = null,
            int? DBoardID         = null,
            string DistributionBoard_GUID         = null,
            short? SortingOrder         = null,
            bool? UsedInFebDokProject         = null,
            string Circ_GUID         = null,
            string Circ_Col1         = null,
            string Circ_Col2         = null,
            short? Circ_Col3         = null,
            string Circ_Col4         = null,
            float? Circ_Col5         = null,
            float? Circ_Col6         = null,
            string Circ_Col7         = null,
            float? Circ_Col8         = null,
            float? Circ_Col9         = null,
            float? Test_Col10         = null,
            float? Test_Col11         = null,
            float? Test_Col12         = null,
            float? Test_Col13         = null,
            float? Test_Col14         = null,
            float? Test_Col15         = null,
            string Test_Col16         = null,
            float? Test_Col17         = null,
            float? Test_Col18         = null,
            string Test_Col19         = null,
            string Test_Col20         = null,
            string Circ_Col21         = null,
            float? Circ_Col22         = null,
            float? Circ_Col23         = null,
            float? Circ_Col24         = null,
            float? Test_Col25         = null,
            float? Test_Col26         = null)
        {
            // Builds the criteria exactly as FindAll does and differs only in the base query it
            // calls, so both call sites must stay in step with GetCriteria.
            return base.FindFirst(BS7671CertificateCircuit_Mapper.GetCriteria(
                 ID,
                DBoardID,
                DistributionBoard_GUID,
                SortingOrder,
                UsedInFebDokProject,
                Circ_GUID,
                Circ_Col1,
                Circ_Col2,
                Circ_Col3,
                Circ_Col4,
                Circ_Col5,
                Circ_Col6,
                Circ_Col7,
                Circ_Col8,
                Circ_Col9,
                Test_Col10,
                Test_Col11,
                Test_Col12,
                Test_Col13,
                Test_Col14,
                Test_Col15,
                Test_Col16,
                Test_Col17,
                Test_Col18,
                Test_Col19,
                Test_Col20,
                Circ_Col21,
                Circ_Col22,
                Circ_Col23,
                Circ_Col24,
                Test_Col25,
                Test_Col26));

        }
    }
}
