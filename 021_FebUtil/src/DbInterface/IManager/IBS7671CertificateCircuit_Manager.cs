/*
 * Declares the data-access contract for certificate circuit rows, built on the generic
 * ITableManager that pairs IBS7671CertificateCircuit with FE_BS7671CertificateCircuit. It adds two
 * field-by-field lookups, one returning a list and one returning a single row.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IBS7671CertificateCircuit_Manager : ITableManager<IBS7671CertificateCircuit, FE_BS7671CertificateCircuit>
    {
        /// <summary>
        /// All filters are optional nullable values defaulting to null, so callers name only the
        /// ones they need. The column parameters share one numeric sequence, 1 through 26, split
        /// between the Circ_ and Test_ prefixes. They also mix short, float and string types, so
        /// check both the prefix and the type for a column number before passing it.
        /// </summary>
        List<IBS7671CertificateCircuit> FindAll(int? ID = null, int? DBoardID = null, 
            string DistributionBoard_GUID = null, short? SortingOrder = null, 
            bool? UsedInFebDokProject = null, string Circ_GUID = null, string Circ_Col1 = null, 
            string Circ_Col2 = null, short? Circ_Col3 = null, string Circ_Col4 = null, 
            float? Circ_Col5 = null, float? Circ_Col6 = null, string Circ_Col7 = null, 
            float? Circ_Col8 = null, float? Circ_Col9 = null, float? Test_Col10 = null, 
            float? Test_Col11 = null, float? Test_Col12 = null, float? Test_Col13 = null, 
            float? Test_Col14 = null, float? Test_Col15 = null, string Test_Col16 = null, 
            float? Test_Col17 = null, float? Test_Col18 = null, string Test_Col19 = null, 
            string Test_Col20 = null, string Circ_Col21 = null, float? Circ_Col22 = null, 
            float? Circ_Col23 = null, float? Circ_Col24 = null, float? Test_Col25 = null, 
            float? Test_Col26 = null
            );
        /// <summary>
        /// Same parameter names, types and order as FindAll; keep the two in step when a column is
        /// added.
        /// </summary>
        IBS7671CertificateCircuit FindFirst(int? ID = null, int? DBoardID = null, 
            string DistributionBoard_GUID = null, short? SortingOrder = null, 
            bool? UsedInFebDokProject = null, string Circ_GUID = null, string Circ_Col1 = null, 
            string Circ_Col2 = null, short? Circ_Col3 = null, string Circ_Col4 = null, 
            float? Circ_Col5 = null, float? Circ_Col6 = null, string Circ_Col7 = null, 
            float? Circ_Col8 = null, float? Circ_Col9 = null, float? Test_Col10 = null, 
            float? Test_Col11 = null, float? Test_Col12 = null, float? Test_Col13 = null, 
            float? Test_Col14 = null, float? Test_Col15 = null, string Test_Col16 = null, 
            float? Test_Col17 = null, float? Test_Col18 = null, string Test_Col19 = null, 
            string Test_Col20 = null, string Circ_Col21 = null, float? Circ_Col22 = null, 
            float? Circ_Col23 = null, float? Circ_Col24 = null, float? Test_Col25 = null, 
            float? Test_Col26 = null
            );
    }
}
