/*
 * Holds one circuit row of a certificate as plain settable values with no logic of its own. Each
 * row points to its distribution board twice, by the numeric DBoardID and by DBoardGuid. Nothing
 * here keeps the two in step, so code that moves a circuit to another board must update both. The
 * numbered Circ_ and Test_ columns are strings, Int16 or float as declared, and carry no units or
 * validation here.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class BS7671CertificateCircuit : AEntityWithId, IBS7671CertificateCircuit
    {
        public BS7671CertificateCircuit()
        {
        }

        public string Guid { get; set; }
        public int DBoardID { get; set; }
        public String DBoardGuid { get; set; }
        /// <summary>
        /// SortingOrder is stored, not computed, and as an Int16 it is limited to -32768 to 32767.
        /// </summary>
        public Int16 SortingOrder { get; set; }
        public bool UsedInFebDokProject { get; set; }
        public String Circ_Col1 { get; set; }
        public String Circ_Col2 { get; set; }
        public Int16 Circ_Col3 { get; set; }
        public String Circ_Col4 { get; set; }
        public float Circ_Col5 { get; set; }
        public float Circ_Col6 { get; set; }
        public String Circ_Col7 { get; set; }
        public float Circ_Col8 { get; set; }
        public float Circ_Col9 { get; set; }
        public float Test_Col10 { get; set; }
        public float Test_Col11 { get; set; }
        public float Test_Col12 { get; set; }
        public float Test_Col13 { get; set; }
        public float Test_Col14 { get; set; }
        public float Test_Col15 { get; set; }
        public String Test_Col16 { get; set; }
        public float Test_Col17 { get; set; }
        public float Test_Col18 { get; set; }
        public String Test_Col19 { get; set; }
        public String Test_Col20 { get; set; }
        public String Circ_Col21 { get; set; }
        public float Circ_Col22 { get; set; }
        public float Circ_Col23 { get; set; }
        public float Circ_Col24 { get; set; }
        public float Test_Col25 { get; set; }
        public float Test_Col26 { get; set; }
    }
}
