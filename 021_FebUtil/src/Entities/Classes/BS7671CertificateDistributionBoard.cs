/*
 * Describes one distribution board of a certificate and owns the list of its circuits. The board
 * points back to its certificate by CertificateId and CertificateGuid, just as each circuit points
 * to its board, so the data forms a tree of certificate, boards and circuits. The constructor
 * starts Circuits as an empty list, so a new board can be iterated or added to at once; the setter
 * still accepts null.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class BS7671CertificateDistributionBoard : AEntityWithId, IBS7671CertificateDistributionBoard
    {
        public BS7671CertificateDistributionBoard()
        {
            Circuits = new List<IBS7671CertificateCircuit>();
        }

        public string Guid { get; set; }
        public int CertificateId { get; set; }
        public String CertificateGuid { get; set; }
        public bool UsedInFebDokProject { get; set; }
        public String ReferenceDesignation { get; set; }
        public String Location { get; set; }
        public float EarthLoopImpedance { get; set; }
        public float ProspectiveFaultCurrent { get; set; }
        public String SubMainCableType { get; set; }
        public float SubMainCSA { get; set; }
        public float ProtectiveDeviceRatedCurrent { get; set; }
        public float OvercurrentDeviceBreakingCapacity { get; set; }
        public String Comments { get; set; }
        /// <summary>
        /// The five instrument slots come as parallel sets: TestInstrumentN_ID, the TestInstrumentN
        /// object and MeasurementTypeN, for N from 1 to 5. Nothing here ties an ID to its object,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public int TestInstrument1_ID { get; set; }
        public int TestInstrument2_ID { get; set; }
        public int TestInstrument3_ID { get; set; }
        public int TestInstrument4_ID { get; set; }
        public int TestInstrument5_ID { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument1 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument2 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument3 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument4 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument5 { get; set; }
        public Int16 MeasurementType1 { get; set; }
        public Int16 MeasurementType2 { get; set; }
        public Int16 MeasurementType3 { get; set; }
        public Int16 MeasurementType4 { get; set; }
        public Int16 MeasurementType5 { get; set; }
        public List<IBS7671CertificateCircuit> Circuits { get; set; }
    }
}
