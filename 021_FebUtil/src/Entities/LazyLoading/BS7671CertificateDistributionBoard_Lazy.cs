/*
 * Wraps a distribution-board record behind IBS7671CertificateDistributionBoard, built either from
 * an existing entity or from an id plus a lookup function passed to LazyWithId_Base. Scalar
 * properties pass straight through to Entity. The five test-instrument references and the circuit
 * list add a second level: each has a loader delegate that a caller assigns after construction.
 * The matching getter calls that delegate only while Entity's field is null, then stores the
 * result on Entity so later reads reuse it. Each loader must therefore be set before its reference
 * is first read while still unloaded.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class BS7671CertificateDistributionBoard_Lazy : LazyWithId_Base<BS7671CertificateDistributionBoard, IBS7671CertificateDistributionBoard>, IBS7671CertificateDistributionBoard
    {
        /// <summary>
        /// Use this constructor when the board is already in memory. The wrapped entity may already
        /// carry test instruments or circuits, and in that case the loader delegates are never
        /// called.
        /// </summary>
        public BS7671CertificateDistributionBoard_Lazy(IBS7671CertificateDistributionBoard entity) : base(entity)
        {
        }

        /// <summary>
        /// The id and the lookup function go to the base unchanged. The navigation loaders below
        /// are not set here and must be assigned separately.
        /// </summary>
        public BS7671CertificateDistributionBoard_Lazy(int id, Func<int, IBS7671CertificateDistributionBoard> getEntity) : base(id, getEntity)
        {
        }

        /// <summary>
        /// CertificateId and CertificateGuid are independent values, so setting one does not update
        /// the other.
        /// </summary>
        public int CertificateId { get { return Entity.CertificateId; } set { Entity.CertificateId = value; } }
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        public string CertificateGuid { get { return Entity.CertificateGuid; } set { Entity.CertificateGuid = value; } }
        public bool UsedInFebDokProject { get { return Entity.UsedInFebDokProject; } set { Entity.UsedInFebDokProject = value; } }
        public string ReferenceDesignation { get { return Entity.ReferenceDesignation; } set { Entity.ReferenceDesignation = value; } }
        public string Location { get { return Entity.Location; } set { Entity.Location = value; } }
        public float EarthLoopImpedance { get { return Entity.EarthLoopImpedance; } set { Entity.EarthLoopImpedance = value; } }
        public float ProspectiveFaultCurrent { get { return Entity.ProspectiveFaultCurrent; } set { Entity.ProspectiveFaultCurrent = value; } }
        public string SubMainCableType { get { return Entity.SubMainCableType; } set { Entity.SubMainCableType = value; } }
        public float SubMainCSA { get { return Entity.SubMainCSA; } set { Entity.SubMainCSA = value; } }
        public float ProtectiveDeviceRatedCurrent { get { return Entity.ProtectiveDeviceRatedCurrent; } set { Entity.ProtectiveDeviceRatedCurrent = value; } }
        public float OvercurrentDeviceBreakingCapacity { get { return Entity.OvercurrentDeviceBreakingCapacity; } set { Entity.OvercurrentDeviceBreakingCapacity = value; } }
        public string Comments { get { return Entity.Comments; } set { Entity.Comments = value; } }
        /// <summary>
        /// These ids are plain ints, and nothing here ties them to the TestInstrument objects
        /// below. Setting an instrument does not change its id, and changing an id does not reload
        /// the instrument.
        /// </summary>
        public int TestInstrument1_ID { get { return Entity.TestInstrument1_ID; } set { Entity.TestInstrument1_ID = value; } }
        public int TestInstrument2_ID { get { return Entity.TestInstrument2_ID; } set { Entity.TestInstrument2_ID = value; } }
        public int TestInstrument3_ID { get { return Entity.TestInstrument3_ID; } set { Entity.TestInstrument3_ID = value; } }
        public int TestInstrument4_ID { get { return Entity.TestInstrument4_ID; } set { Entity.TestInstrument4_ID = value; } }
        public int TestInstrument5_ID { get { return Entity.TestInstrument5_ID; } set { Entity.TestInstrument5_ID = value; } }
        /// <summary>
        /// Each MeasurementType is a short and is stored exactly as given, with no check against
        /// any set of allowed values.
        /// </summary>
        public short MeasurementType1 { get { return Entity.MeasurementType1; } set { Entity.MeasurementType1 = value; } }
        public short MeasurementType2 { get { return Entity.MeasurementType2; } set { Entity.MeasurementType2 = value; } }
        public short MeasurementType3 { get { return Entity.MeasurementType3; } set { Entity.MeasurementType3 = value; } }
        public short MeasurementType4 { get { return Entity.MeasurementType4; } set { Entity.MeasurementType4 = value; } }
        public short MeasurementType5 { get { return Entity.MeasurementType5; } set { Entity.MeasurementType5 = value; } }

        /// <summary>
        /// The loader is an auto-property on this wrapper, not on Entity. If it is still null when
        /// TestInstrument1 is read with nothing loaded, invoking it throws NullReferenceException.
        /// </summary>
        public Func<IBS7671CertificateTestInstrument> GetTestInstrument1 { get; set; }
        /// <summary>
        /// The first read with Entity.TestInstrument1 null calls GetTestInstrument1 once and caches
        /// the result on Entity. If the loader returns null, the next read calls it again. The
        /// setter skips the loader, and assigning null makes the next read load again.
        /// </summary>
        public IBS7671CertificateTestInstrument TestInstrument1 { get { if (Entity.TestInstrument1 == null) { Entity.TestInstrument1 = GetTestInstrument1(); } return Entity.TestInstrument1; } set { Entity.TestInstrument1 = value; } }
        /// <summary>
        /// Instruments 2 to 5 follow the same pattern, each with its own loader, so loading one
        /// instrument never loads the others.
        /// </summary>
        public Func<IBS7671CertificateTestInstrument> GetTestInstrument2 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument2 { get { if (Entity.TestInstrument2 == null) { Entity.TestInstrument2 = GetTestInstrument2(); } return Entity.TestInstrument2; } set { Entity.TestInstrument2 = value; } }
        public Func<IBS7671CertificateTestInstrument> GetTestInstrument3 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument3 { get { if (Entity.TestInstrument3 == null) { Entity.TestInstrument3 = GetTestInstrument3(); } return Entity.TestInstrument3; } set { Entity.TestInstrument3 = value; } }
        public Func<IBS7671CertificateTestInstrument> GetTestInstrument4 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument4 { get { if (Entity.TestInstrument4 == null) { Entity.TestInstrument4 = GetTestInstrument4(); } return Entity.TestInstrument4; } set { Entity.TestInstrument4 = value; } }
        public Func<IBS7671CertificateTestInstrument> GetTestInstrument5 { get; set; }
        public IBS7671CertificateTestInstrument TestInstrument5 { get { if (Entity.TestInstrument5 == null) { Entity.TestInstrument5 = GetTestInstrument5(); } return Entity.TestInstrument5; } set { Entity.TestInstrument5 = value; } }
        /// <summary>
        /// Like the instrument loaders, this delegate must be assigned before Circuits is read
        /// while Entity.Circuits is null.
        /// </summary>
        public Func<List<IBS7671CertificateCircuit>> GetCircuits { get; set; }
        /// <summary>
        /// The getter returns the list stored on Entity itself, so adding or removing circuits
        /// through it changes Entity's list directly. The setter replaces that list without calling
        /// GetCircuits.
        /// </summary>
        public List<IBS7671CertificateCircuit> Circuits { get { if (Entity.Circuits == null) { Entity.Circuits = GetCircuits(); } return Entity.Circuits; } set { Entity.Circuits = value; } }
    }
}
