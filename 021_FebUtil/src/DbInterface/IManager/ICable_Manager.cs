/*
 * The data-access contract for cables. Records come back as ICable, and FE_Cable is the type
 * argument for the criteria, sort and base-interface types. Lookups come in plain, Lazy and Full
 * families, each with a list form and a first-match form. The Lazy and Full lookups accept either
 * a CriteriaBase<FE_Cable> object or one optional nullable filter per cable field, while the plain
 * ones use the filter list. AvailableByDesign and AvailableByCountry build CriteriaBase<FE_Cable>
 * values, the type the Lazy and Full criteria overloads accept, so their results can be passed
 * straight in. Writes come in single-entity and batch forms whose flag defaults differ.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adds cable-specific members on top of three base manager interfaces, all closed over the
    /// same pair ICable and FE_Cable, so an implementing class must satisfy all three as well.
    /// </summary>
    public interface ICable_Manager : ITableManager<ICable, FE_Cable>, IBasicManager<ICable, FE_Cable>, IEntityManager<ICable, FE_Cable>
    {
        /// <summary>
        /// Every parameter is nullable and defaults to null, and many neighbours share a type (long
        /// runs of float?), so pass them by name, e.g. FindAll(Manufacturer: "m",
        /// NoOfLiveConductors: 4). A positional call that skips one float puts its value on the
        /// wrong column without a compile error. A call with no arguments binds here, because the
        /// other FindAll overload has a required manufacturer.
        /// </summary>
        List<ICable> FindAll(int? ID = null, string CableId = null, DateTime? ModifiedDate = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null, float? MaxOperationalTemperature = null, float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null, short? NoOfLiveConductors = null, short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, bool? ScreenAvailable = null, float? NConductorCsa = null, ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null, float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null, float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, float? CableArmourArea = null, float? CableArmourDiameter = null, string Manufacturer = null, float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null);
        /// <summary>
        /// A leading string argument selects this overload: in FindAll("m"), "m" cannot convert to
        /// the int? ID of the filter overload, so the call binds here. Unlike the filter overloads,
        /// it accepts sort criteria, as a params array that may be left empty. insulationMaterial
        /// is the enum here, while FindDistinctValues takes it as a string.
        /// </summary>
        List<ICable> FindAll(string manufacturer, string cableType = null, InsulationMaterialEnum? insulationMaterial = null, params SortCriteria<FE_Cable>[] sortParameter);
        /// <summary>
        /// Single-key lookup on CableId, the same field the filter overloads expose as their second
        /// parameter.
        /// </summary>
        ICable FindByCableId(string cableId);
        /// <summary>
        /// Single-key lookup on the GUID field, which the filter overloads also expose as the
        /// string GUID parameter.
        /// </summary>
        ICable FindByGuid(string guid);
        /// <summary>
        /// Same filter parameters, order and defaults as the filter FindAll, but returns one ICable
        /// instead of a list. When a cable field is added, the six filter lists here and in the
        /// Lazy and Full variants all have to change in step.
        /// </summary>
        ICable FindFirst(int? ID = null, string CableId = null, DateTime? ModifiedDate = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null, float? MaxOperationalTemperature = null, float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null, short? NoOfLiveConductors = null, short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, bool? ScreenAvailable = null, float? NConductorCsa = null, ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null, float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null, float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, float? CableArmourArea = null, float? CableArmourDiameter = null, string Manufacturer = null, float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null);
        /// <summary>
        /// A single insert defaults both autogenerateGuid and autoTimestamp to true and returns an
        /// int, whereas InsertMultiple defaults both to false. Replacing a loop of Insert calls
        /// with one InsertMultiple call therefore changes behaviour unless the flags are passed
        /// explicitly.
        /// </summary>
        int Insert(ICable entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// Returns nothing, so the per-entity int that Insert yields is not reported back for batch
        /// inserts.
        /// </summary>
        void InsertMultiple(IEnumerable<ICable> entities, bool autogenerateGuid = false, bool autoTimestamp = false);
        /// <summary>
        /// A single update defaults updateGuid to false and autoTimestamp to true. UpdateMultiple
        /// keeps updateGuid false but also defaults autoTimestamp to false, the same
        /// single-versus-batch split as Insert and InsertMultiple.
        /// </summary>
        void Update(ICable entity, bool updateGuid = false, bool autoTimestamp = true);
        /// <summary>
        /// Pass autoTimestamp: true explicitly to match what a loop of single Update calls would do
        /// by default.
        /// </summary>
        void UpdateMultiple(IEnumerable<ICable> entities, bool updateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// Criteria form. The criteria argument is required and sortParameters is a params array,
        /// so both LazyFindAll(c) and LazyFindAll(c, s1, s2) bind here. A result of
        /// AvailableByDesign or AvailableByCountry fits directly as c.
        /// </summary>
        List<ICable> LazyFindAll(CriteriaBase<FE_Cable> criteria, params SortCriteria<FE_Cable>[] sortParameters);
        /// <summary>
        /// Filter form with the same nullable parameter set as FindAll. It takes no sort criteria,
        /// so ordering can only be requested through the criteria overload. LazyFindAll() with no
        /// arguments binds here, since the criteria overload has no default for criteria.
        /// </summary>
        List<ICable> LazyFindAll(int? ID = null, string CableId = null, DateTime? ModifiedDate = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null, float? MaxOperationalTemperature = null, float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null, short? NoOfLiveConductors = null, short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, bool? ScreenAvailable = null, float? NConductorCsa = null, ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null, float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null, float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, float? CableArmourArea = null, float? CableArmourDiameter = null, string Manufacturer = null, float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null);
        /// <summary>
        /// Single-result counterpart of the criteria LazyFindAll, with the same required criteria
        /// and optional params sort list. Sorting here decides which match counts as first.
        /// </summary>
        ICable LazyFindFirst(CriteriaBase<FE_Cable> criteria, params SortCriteria<FE_Cable>[] sortParameters);
        /// <summary>
        /// Filter form of LazyFindFirst. With no sort parameter, which of several matches is
        /// returned rests with the implementation.
        /// </summary>
        ICable LazyFindFirst(int? ID = null, string CableId = null, DateTime? ModifiedDate = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null, float? MaxOperationalTemperature = null, float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null, short? NoOfLiveConductors = null, short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, bool? ScreenAvailable = null, float? NConductorCsa = null, ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null, float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null, float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, float? CableArmourArea = null, float? CableArmourDiameter = null, string Manufacturer = null, float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null);

        /// <summary>
        /// Criteria overload of the Full list lookup, with the same argument rules as the criteria
        /// LazyFindAll.
        /// </summary>
        List<ICable> FullFindAll(CriteriaBase<FE_Cable> criteria, params SortCriteria<FE_Cable>[] sortParameters);
        /// <summary>
        /// Filter overload of FullFindAll, with the same parameter set as FindAll and no sort
        /// criteria.
        /// </summary>
        List<ICable> FullFindAll(int? ID = null, string CableId = null, DateTime? ModifiedDate = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null, float? MaxOperationalTemperature = null, float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null, short? NoOfLiveConductors = null, short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, bool? ScreenAvailable = null, float? NConductorCsa = null, ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null, float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null, float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, float? CableArmourArea = null, float? CableArmourDiameter = null, string Manufacturer = null, float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null);

        /// <summary>
        /// Criteria form of the Full first-match lookup. Pass sort criteria when several cables can
        /// match and a particular one is wanted.
        /// </summary>
        ICable FullFindFirst(CriteriaBase<FE_Cable> criteria, params SortCriteria<FE_Cable>[] sortParameters);
        /// <summary>
        /// Filter form of FullFindFirst. As with the other filter overloads, named arguments avoid
        /// mixing up the many adjacent float? parameters.
        /// </summary>
        ICable FullFindFirst(int? ID = null, string CableId = null, DateTime? ModifiedDate = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, InsulationMaterialEnum? InsulationMaterial = null, float? MaxOperationalTemperature = null, float? MaxShortCircuitTemperature = null, float? MaxVoltageLevel = null, short? NoOfLiveConductors = null, short? NoOfLiveCoresInCable = null, float? LineConductorCsa = null, ConductorMaterialEnum? LineConductorMaterial = null, bool? ScreenAvailable = null, float? NConductorCsa = null, ConductorMaterialEnum? NConductorMaterial = null, float? PEConductorCsa = null, ConductorMaterialEnum? PEConductorMaterial = null, float? ExternalPEConductorCsa = null, ConductorMaterialEnum? ExternalPEConductorMaterial = null, float? LiveConductorsCentreDistance = null, float? GmdLineConductor = null, float? CableOuterDiameter = null, float? ScreenDiameter = null, float? ExternalPEConductorDistance = null, float? CableWeight = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RPE = null, float? LPE = null, float? RLineLineConductors = null, float? LLineLineConductors = null, float? RLineNConductors = null, float? LLineNConductors = null, float? RLinePEConductors = null, float? LLinePEConductors = null, float? GmdLineLineConductors = null, float? GmdLineLineConductorsGroup = null, float? GmdLineNConductors = null, float? GmdLinePEConductors = null, float? GmdNConductor = null, float? GmdPEConductor = null, float? CableCapasitance = null, string ArticleNummer = null, string CenelecCode = null, bool? UseTablePVC = null, string GUID = null, CableKindEnum? CableKind = null, float? CableArmourArea = null, float? CableArmourDiameter = null, string Manufacturer = null, float? ConductorEquivalentDiameter = null, float? ConductorInsulationThickness = null, short? ConductorNumberOfStrands = null, ConductorShapeEnum? ConductorShapeCode = null, string CableType = null, int? CableDescriptionID = null, CountryEnum? AvailableIn = null, CountryEnum? AvailableNotObsoleteIn = null, bool? ImpedanceManuallyCalculated = null);
        /// <summary>
        /// Mirrors Insert, including its default of true for both autogenerateGuid and
        /// autoTimestamp and its int result.
        /// </summary>
        int FullInsert(ICable entity, bool autogenerateGuid = true, bool autoTimestamp = true);
        /// <summary>
        /// Takes no guid or timestamp flags, unlike FullInsert and the Update methods, so these
        /// cannot be set per call.
        /// </summary>
        void FullSave(ICable cable);
        /// <summary>
        /// Batch replacement with the same false/false flag defaults as the other batch writers.
        /// The optional onStatusChanged callback receives a FullReplaceAllStatus, a string and two
        /// nullable ints. Because it defaults to null, callers may omit it and an implementation
        /// has to test it before invoking it.
        /// </summary>
        void FullReplaceAll(IEnumerable<ICable> entities, bool autogenerateGuid = false, bool autoTimestamp = false, Action<FullReplaceAllStatus, string, int?, int?> onStatusChanged = null);

        /// <summary>
        /// Returns DistinctCable_1 rows for a required design basis, narrowed by manufacturer,
        /// cableType and selfDefined. The boolean switches all default to false. avo defaults to
        /// AvailableOnly, as in the other FindDistinct methods and both Available criteria
        /// builders.
        /// </summary>
        List<DistinctCable_1> FindDistinct_1(DesignBasisEnum designBasis, string manufacturer = null, string cableType = null, bool selfDefined = false, bool cableWithPE = false, bool insulatedPEN = false, bool singleCoreRequired = false, AvailableVsObsolete avo = AvailableVsObsolete.AvailableOnly);

        /// <summary>
        /// Same shape as FindDistinct_1, except that selfDefined is replaced by a nullable
        /// lineConductorMaterial, and it returns DistinctCable_2.
        /// </summary>
        List<DistinctCable_2> FindDistinct_2(DesignBasisEnum designBasis, string manufacturer = null, string cableType = null, ConductorMaterialEnum? lineConductorMaterial = null, bool cableWithPE = false, bool insulatedPEN = false, bool singleCoreRequired = false, AvailableVsObsolete avo = AvailableVsObsolete.AvailableOnly);

        /// <summary>
        /// Adds a required numberOfLiveConductors after designBasis, so it cannot be called with
        /// the design basis alone. Otherwise it takes the same parameters as FindDistinct_2.
        /// </summary>
        List<DistinctCable_3> FindDistinct_3(DesignBasisEnum designBasis, short numberOfLiveConductors, string manufacturer = null, string cableType = null, ConductorMaterialEnum? lineConductorMaterial = null, bool cableWithPE = false, bool insulatedPEN = false, bool singleCoreRequired = false, AvailableVsObsolete avo = AvailableVsObsolete.AvailableOnly);

        /// <summary>
        /// Returns List&lt;object&gt;, so callers must cast each element themselves, and a cast to
        /// the wrong type fails only at run time. sortAsc is a nullable bool defaulting to true,
        /// which leaves null as a third value distinct from false.
        /// </summary>
        List<object> FindDistinctValues(DesignBasisEnum designBasis, FE_Cable cableProperty, string manufacturer = null, string cableType = null, string insulationMaterial = null, bool? sortAsc = true);

        /// <summary>
        /// Builds a criteria object rather than running a query. Pass the result to the criteria
        /// overloads of LazyFindAll, LazyFindFirst, FullFindAll or FullFindFirst.
        /// </summary>
        CriteriaBase<FE_Cable> AvailableByDesign(DesignBasisEnum designBasis, AvailableVsObsolete avo = AvailableVsObsolete.AvailableOnly);
        /// <summary>
        /// Country counterpart of AvailableByDesign, with the same avo default and the same use as
        /// a criteria argument.
        /// </summary>
        CriteriaBase<FE_Cable> AvailableByCountry(CountryEnum cableForCountry, AvailableVsObsolete avo = AvailableVsObsolete.AvailableOnly);

        /// <summary>
        /// Has no arguments and returns nothing, so callers get no count or report of what was
        /// changed.
        /// </summary>
        void TruncateTexts();
    }
}
