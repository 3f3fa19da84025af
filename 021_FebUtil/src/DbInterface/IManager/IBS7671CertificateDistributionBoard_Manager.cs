/*
 * Declares the data-access contract for certificate distribution boards. Besides plain FindAll and
 * FindFirst, it offers Full and Lazy lookups. Each comes as one overload taking a CriteriaBase
 * object and one taking optional field filters. FullFindById and insert and update calls for one
 * or many boards complete the set.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IBS7671CertificateDistributionBoard_Manager : ITableManager<IBS7671CertificateDistributionBoard, FE_BS7671CertificateDistributionBoard>
    {
        /// <summary>
        /// Filters default to null. This parameter list is shared with FindFirst and the
        /// parameter-based LazyFindAll.
        /// </summary>
        List<IBS7671CertificateDistributionBoard> FindAll(int? ID = null, int? CertificateId = null, string CertificateGuid = null, string Guid = null, bool? UsedInFebDokProject = null, string ReferenceDesignation = null, string Location = null, float? EarthLoopImpedance = null, float? ProspectiveFaultCurrent = null, string SubMainCableType = null, float? SubMainCSA = null, float? ProtectiveDeviceRatedCurrent = null, float? OvercurrentDeviceBreakingCapacity = null, string Comments = null, int? TestInstrument1_ID = null, int? TestInstrument2_ID = null, int? TestInstrument3_ID = null, int? TestInstrument4_ID = null, int? TestInstrument5_ID = null, short? MeasurementType1 = null, short? MeasurementType2 = null, short? MeasurementType3 = null, short? MeasurementType4 = null, short? MeasurementType5 = null);
        IBS7671CertificateDistributionBoard FindFirst(int? ID = null, int? CertificateId = null, string CertificateGuid = null, string Guid = null, bool? UsedInFebDokProject = null, string ReferenceDesignation = null, string Location = null, float? EarthLoopImpedance = null, float? ProspectiveFaultCurrent = null, string SubMainCableType = null, float? SubMainCSA = null, float? ProtectiveDeviceRatedCurrent = null, float? OvercurrentDeviceBreakingCapacity = null, string Comments = null, int? TestInstrument1_ID = null, int? TestInstrument2_ID = null, int? TestInstrument3_ID = null, int? TestInstrument4_ID = null, int? TestInstrument5_ID = null, short? MeasurementType1 = null, short? MeasurementType2 = null, short? MeasurementType3 = null, short? MeasurementType4 = null, short? MeasurementType5 = null);

        /// <summary>
        /// sortParameters is a params array, so it can be left out or given several SortCriteria
        /// values. A call with no arguments at all binds to the parameter-based overload below, not
        /// to this one.
        /// </summary>
        List<IBS7671CertificateDistributionBoard> FullFindAll(CriteriaBase<FE_BS7671CertificateDistributionBoard> criteria, params SortCriteria<FE_BS7671Certificate>[] sortParameters);

        /// <summary>
        /// Parameter names differ from FindAll: Certificate_GUID and DB_GUID replace
        /// CertificateGuid and Guid, and TestInstrument1 to TestInstrument5 drop the _ID suffix. A
        /// named-argument call written for FindAll or LazyFindAll will not compile against this
        /// overload unchanged.
        /// </summary>
        List<IBS7671CertificateDistributionBoard> FullFindAll(int? ID = null, int? CertificateId = null, string Certificate_GUID = null, string DB_GUID = null, bool? UsedInFebDokProject = null, string ReferenceDesignation = null, string Location = null, float? EarthLoopImpedance = null, float? ProspectiveFaultCurrent = null, string SubMainCableType = null, float? SubMainCSA = null, float? ProtectiveDeviceRatedCurrent = null, float? OvercurrentDeviceBreakingCapacity = null, string Comments = null, int? TestInstrument1 = null, int? TestInstrument2 = null, int? TestInstrument3 = null, int? TestInstrument4 = null, int? TestInstrument5 = null, short? MeasurementType1 = null, short? MeasurementType2 = null, short? MeasurementType3 = null, short? MeasurementType4 = null, short? MeasurementType5 = null);

        /// <summary>
        /// Takes a non-nullable id, unlike the nullable ID filters elsewhere in this interface.
        /// </summary>
        IBS7671CertificateDistributionBoard FullFindById(int id);

        /// <summary>
        /// Unlike the criteria-based FullFindAll, this overload takes no sort criteria.
        /// </summary>
        List<IBS7671CertificateDistributionBoard> LazyFindAll(CriteriaBase<FE_BS7671CertificateDistributionBoard> criteria);

        List<IBS7671CertificateDistributionBoard> LazyFindAll(int? ID = null, int? CertificateId = null, string CertificateGuid = null, string Guid = null, bool? UsedInFebDokProject = null, string ReferenceDesignation = null, string Location = null, float? EarthLoopImpedance = null, float? ProspectiveFaultCurrent = null, string SubMainCableType = null, float? SubMainCSA = null, float? ProtectiveDeviceRatedCurrent = null, float? OvercurrentDeviceBreakingCapacity = null, string Comments = null, int? TestInstrument1_ID = null, int? TestInstrument2_ID = null, int? TestInstrument3_ID = null, int? TestInstrument4_ID = null, int? TestInstrument5_ID = null, short? MeasurementType1 = null, short? MeasurementType2 = null, short? MeasurementType3 = null, short? MeasurementType4 = null, short? MeasurementType5 = null);

        /// <summary>
        /// Insert and Update have no timestamp flag here. InsertMultiple defaults autogenerateGuid
        /// to true, matching Insert, while Update and UpdateMultiple both default updateGuid to
        /// false.
        /// </summary>
        int Insert(IBS7671CertificateDistributionBoard entity, bool autogenerateGuid = true);
        void Update(IBS7671CertificateDistributionBoard entity, bool updateGuid = false);
        void InsertMultiple(IEnumerable<IBS7671CertificateDistributionBoard> entity, bool autogenerateGuid = true);
        void UpdateMultiple(IEnumerable<IBS7671CertificateDistributionBoard> entity, bool updateGuid = false);

    }
}
