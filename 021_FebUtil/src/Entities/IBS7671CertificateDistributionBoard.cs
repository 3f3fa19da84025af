/*
 * Describes one distribution board on a BS 7671 certificate: where it is, supply-side
 * measurements, up to five test instruments with matching measurement types, and the list of
 * circuits fed from it.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBS7671CertificateDistributionBoard : IEntityWithId, IEntityWithGuid
    {
        /// <summary>
        /// Back-reference to the owning certificate, held both as an int and as a Guid string.
        /// </summary>
        int CertificateId { get; set; }
        String CertificateGuid { get; set; }
        bool UsedInFebDokProject { get; set; }

        String ReferenceDesignation { get; set; }
        String Location { get; set; }

        float EarthLoopImpedance { get; set; }
        float ProspectiveFaultCurrent { get; set; }
        String SubMainCableType { get; set; }
        float SubMainCSA { get; set; }

        float ProtectiveDeviceRatedCurrent { get; set; }
        float OvercurrentDeviceBreakingCapacity { get; set; }

        String Comments { get; set; }

        /// <summary>
        /// Five fixed instrument slots, each present twice: as an int here and as an object below;
        /// nothing in the interface keeps TestInstrumentN_ID and TestInstrumentN in agreement.
        /// </summary>
        int TestInstrument1_ID { get; set; }
        int TestInstrument2_ID { get; set; }
        int TestInstrument3_ID { get; set; }
        int TestInstrument4_ID { get; set; }
        int TestInstrument5_ID { get; set; }

        IBS7671CertificateTestInstrument TestInstrument1 { get; set; }
        IBS7671CertificateTestInstrument TestInstrument2 { get; set; }
        IBS7671CertificateTestInstrument TestInstrument3 { get; set; }
        IBS7671CertificateTestInstrument TestInstrument4 { get; set; }
        IBS7671CertificateTestInstrument TestInstrument5 { get; set; }

        /// <summary>
        /// MeasurementTypeN is numbered the same as TestInstrumentN and is an Int16 code.
        /// </summary>
        Int16 MeasurementType1 { get; set; }
        Int16 MeasurementType2 { get; set; }
        Int16 MeasurementType3 { get; set; }
        Int16 MeasurementType4 { get; set; }
        Int16 MeasurementType5 { get; set; }

        List<IBS7671CertificateCircuit> Circuits { get; set; }
    }

    
}
