/*
 * Serves cable records from the database through a generic manager base. It answers queries in
 * three forms, plain, lazy and full, and also covers inserts, updates, distinct-value lookups and
 * a bulk replace of all cable data. Every overload that takes filter arguments turns them into one
 * criteria with Cable_Mapper.GetCriteria and passes it to the matching criteria overload. The lazy
 * forms wrap each found cable in Cable_Lazy, which fetches related data through delegates; the
 * full forms attach the cable description and language-dependent texts right away. Related cable
 * descriptions and texts are reached through the shared RegisterReference, and country
 * availability is tested as bits in AvailableInFlags and ObsoleteInFlags.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Internals;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Cable is the stored entity, ICable is what callers get back, and FE_Cable values name the
    /// columns used in criteria, sort and distinct requests. The base supplies the criteria-based
    /// FindAll, FindFirst, SlicedFindAll, FindDistinctValues and the Protected_ insert and update
    /// calls that the members here build on.
    /// </summary>
    public class Cable_Manager : GenericMapping.DbTables.ManagerBase<Cable, ICable, FE_Cable>, ICable_Manager
    {
        /// <summary>
        /// Nothing is done here beyond handing the adapter and the register to the base; later
        /// methods reach them through DbAdapter and RegisterReference.
        /// </summary>
        public Cable_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        { }

        /// <summary>
        /// Returns a fresh Cable_Mapper on each call; the static GetCriteria used by every
        /// filter-argument overload below lives on that same mapper class.
        /// </summary>
        protected override GenericMapping.DbTables.MapperBase<Cable, ICable, FE_Cable> CreateMapper()
        {
            return new Cable_Mapper();
        }


        /// <summary>
        /// Every argument is an optional filter that defaults to null, so callers name only the
        /// columns they care about, for example FindAll(Manufacturer: "X", NoOfLiveConductors: 4).
        /// The method keeps no state and does no work itself; it returns whatever list the criteria
        /// overload produces.
        /// </summary>
        public List<ICable> FindAll(
            int? ID = null,
            string CableId = null,
            DateTime? ModifiedDate = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            InsulationMaterialEnum? InsulationMaterial = null,
            float? MaxOperationalTemperature = null,
            float? MaxShortCircuitTemperature = null,
            float? MaxVoltageLevel = null,
            short? NoOfLiveConductors = null,
            short? NoOfLiveCoresInCable = null,
            float? LineConductorCsa = null,
            ConductorMaterialEnum? LineConductorMaterial = null,
            bool? ScreenAvailable = null,
            float? NConductorCsa = null,
            ConductorMaterialEnum? NConductorMaterial = null,
            float? PEConductorCsa = null,
            ConductorMaterialEnum? PEConductorMaterial = null,
            float? ExternalPEConductorCsa = null,
            ConductorMaterialEnum? ExternalPEConductorMaterial = null,
            float? LiveConductorsCentreDistance = null,
            float? GmdLineConductor = null,
            float? CableOuterDiameter = null,
            float? ScreenDiameter = null,
            float? ExternalPEConductorDistance = null,
            float? CableWeight = null,
            float? Rpos = null,
            float? Lpos = null,
            float? R0N = null,
            float? L0N = null,
            float? R0PEN = null,
            float? L0PEN = null,
            float? RPE = null,
            float? LPE = null,
            float? RLineLineConductors = null,
            float? LLineLineConductors = null,
            float? RLineNConductors = null,
            float? LLineNConductors = null,
            float? RLinePEConductors = null,
            float? LLinePEConductors = null,
            float? GmdLineLineConductors = null,
            float? GmdLineLineConductorsGroup = null,
            float? GmdLineNConductors = null,
            float? GmdLinePEConductors = null,
            float? GmdNConductor = null,
            float? GmdPEConductor = null,
            float? CableCapasitance = null,
            string ArticleNummer = null,
            string CenelecCode = null,
            bool? UseTablePVC = null,
            string GUID = null,
            CableKindEnum? CableKind = null,
            float? CableArmourArea = null,
            float? CableArmourDiameter = null,
            string Manufacturer = null,
            float? ConductorEquivalentDiameter = null,
            float? ConductorInsulationThickness = null,
            short? ConductorNumberOfStrands = null,
            ConductorShapeEnum? ConductorShapeCode = null,
            string CableType = null,
            int? CableDescriptionID = null,
            CountryEnum? AvailableIn = null,
            CountryEnum? AvailableNotObsoleteIn = null,
            bool? ImpedanceManuallyCalculated = null
           )
        {
            // Arguments are passed by position, not by name, so their order here must stay
            // identical to GetCriteria's parameter order. Many neighbours share the type float?,
            // so a swapped pair would still compile and silently filter on the wrong column.
            return FindAll(Cable_Mapper.GetCriteria(
            ID,
            CableId ,
            ModifiedDate,
            SelfDefined,
            DefinitionType,
            InsulationMaterial,
            MaxOperationalTemperature,
            MaxShortCircuitTemperature,
            MaxVoltageLevel,
            NoOfLiveConductors,
            NoOfLiveCoresInCable,
            LineConductorCsa,
            LineConductorMaterial,
            ScreenAvailable,
            NConductorCsa,
            NConductorMaterial,
            PEConductorCsa,
            PEConductorMaterial,
            ExternalPEConductorCsa,
            ExternalPEConductorMaterial,
            LiveConductorsCentreDistance,
            GmdLineConductor,
            CableOuterDiameter,
            ScreenDiameter,
            ExternalPEConductorDistance,
            CableWeight,
            Rpos,
            Lpos,
            R0N,
            L0N,
            R0PEN,
            L0PEN,
            RPE,
            LPE,
            RLineLineConductors,
            LLineLineConductors,
            RLineNConductors,
            LLineNConductors,
            RLinePEConductors,
            LLinePEConductors,
            GmdLineLineConductors,
            GmdLineLineConductorsGroup,
            GmdLineNConductors,
            GmdLinePEConductors,
            GmdNConductor,
            GmdPEConductor,
            CableCapasitance,
            ArticleNummer,
            CenelecCode,
            UseTablePVC ,
            GUID,
            CableKind,
            CableArmourArea,
            CableArmourDiameter,
            Manufacturer,
            ConductorEquivalentDiameter,
            ConductorInsulationThickness,
            ConductorNumberOfStrands,
            ConductorShapeCode,
            CableType,
            CableDescriptionID ,
            AvailableIn,
            AvailableNotObsoleteIn,
            ImpedanceManuallyCalculated));
        }

        /// <summary>
        /// Same filters as FindAll, but returns only the first matching cable from the base's
        /// FindFirst. Which row counts as first is not fixed here, because no sort is passed.
        /// </summary>
        public ICable FindFirst(
            int? ID = null,
            string CableId = null,
            DateTime? ModifiedDate = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            InsulationMaterialEnum? InsulationMaterial = null,
            float? MaxOperationalTemperature = null,
            float? MaxShortCircuitTemperature = null,
            float? MaxVoltageLevel = null,
            short? NoOfLiveConductors = null,
            short? NoOfLiveCoresInCable = null,
            float? LineConductorCsa = null,
            ConductorMaterialEnum? LineConductorMaterial = null,
            bool? ScreenAvailable = null,
            float? NConductorCsa = null,
            ConductorMaterialEnum? NConductorMaterial = null,
            float? PEConductorCsa = null,
            ConductorMaterialEnum? PEConductorMaterial = null,
            float? ExternalPEConductorCsa = null,
            ConductorMaterialEnum? ExternalPEConductorMaterial = null,
            float? LiveConductorsCentreDistance = null,
            float? GmdLineConductor = null,
            float? CableOuterDiameter = null,
            float? ScreenDiameter = null,
            float? ExternalPEConductorDistance = null,
            float? CableWeight = null,
            float? Rpos = null,
            float? Lpos = null,
            float? R0N = null,
            float? L0N = null,
            float? R0PEN = null,
            float? L0PEN = null,
            float? RPE = null,
            float? LPE = null,
            float? RLineLineConductors = null,
            float? LLineLineConductors = null,
            float? RLineNConductors = null,
            float? LLineNConductors = null,
            float? RLinePEConductors = null,
            float? LLinePEConductors = null,
            float? GmdLineLineConductors = null,
            float? GmdLineLineConductorsGroup = null,
            float? GmdLineNConductors = null,
            float? GmdLinePEConductors = null,
            float? GmdNConductor = null,
            float? GmdPEConductor = null,
            float? CableCapasitance = null,
            string ArticleNummer = null,
            string CenelecCode = null,
            bool? UseTablePVC = null,
            string GUID = null,
            CableKindEnum? CableKind = null,
            float? CableArmourArea = null,
            float? CableArmourDiameter = null,
            string Manufacturer = null,
            float? ConductorEquivalentDiameter = null,
            float? ConductorInsulationThickness = null,
            short? ConductorNumberOfStrands = null,
            ConductorShapeEnum? ConductorShapeCode = null,
            string CableType = null,
            int? CableDescriptionID = null,
            CountryEnum? AvailableIn = null,
            CountryEnum? AvailableNotObsoleteIn = null,
            bool? ImpedanceManuallyCalculated = null
           )
        {
            // Forwards positionally in the same order as FindAll; a change to GetCriteria's
            // parameter list must be repeated in every one of these forwarding calls.
            return FindFirst(Cable_Mapper.GetCriteria(
            ID,
            CableId ,
            ModifiedDate,
            SelfDefined,
            DefinitionType,
            InsulationMaterial,
            MaxOperationalTemperature,
            MaxShortCircuitTemperature,
            MaxVoltageLevel,
            NoOfLiveConductors,
            NoOfLiveCoresInCable,
            LineConductorCsa,
            LineConductorMaterial,
            ScreenAvailable,
            NConductorCsa,
            NConductorMaterial,
            PEConductorCsa,
            PEConductorMaterial,
            ExternalPEConductorCsa,
            ExternalPEConductorMaterial,
            LiveConductorsCentreDistance,
            GmdLineConductor,
            CableOuterDiameter,
            ScreenDiameter,
            ExternalPEConductorDistance,
            CableWeight,
            Rpos,
            Lpos,
            R0N,
            L0N,
            R0PEN,
            L0PEN,
            RPE,
            LPE,
            RLineLineConductors,
            LLineLineConductors,
            RLineNConductors,
            LLineNConductors,
            RLinePEConductors,
            LLinePEConductors,
            GmdLineLineConductors,
            GmdLineLineConductorsGroup,
            GmdLineNConductors,
            GmdLinePEConductors,
            GmdNConductor,
            GmdPEConductor,
            CableCapasitance,
            ArticleNummer,
            CenelecCode,
            UseTablePVC ,
            GUID,
            CableKind,
            CableArmourArea,
            CableArmourDiameter,
            Manufacturer,
            ConductorEquivalentDiameter,
            ConductorInsulationThickness,
            ConductorNumberOfStrands,
            ConductorShapeCode,
            CableType,
            CableDescriptionID ,
            AvailableIn,
            AvailableNotObsoleteIn,
            ImpedanceManuallyCalculated));
        }

        /// <summary>
        /// Filter-argument form of the lazy query. The returned cables are Cable_Lazy wrappers
        /// whose description and texts are fetched only through their delegates, not at query time.
        /// </summary>
        public List<ICable> LazyFindAll(
            int? ID = null,
            string CableId = null,
            DateTime? ModifiedDate = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            InsulationMaterialEnum? InsulationMaterial = null,
            float? MaxOperationalTemperature = null,
            float? MaxShortCircuitTemperature = null,
            float? MaxVoltageLevel = null,
            short? NoOfLiveConductors = null,
            short? NoOfLiveCoresInCable = null,
            float? LineConductorCsa = null,
            ConductorMaterialEnum? LineConductorMaterial = null,
            bool? ScreenAvailable = null,
            float? NConductorCsa = null,
            ConductorMaterialEnum? NConductorMaterial = null,
            float? PEConductorCsa = null,
            ConductorMaterialEnum? PEConductorMaterial = null,
            float? ExternalPEConductorCsa = null,
            ConductorMaterialEnum? ExternalPEConductorMaterial = null,
            float? LiveConductorsCentreDistance = null,
            float? GmdLineConductor = null,
            float? CableOuterDiameter = null,
            float? ScreenDiameter = null,
            float? ExternalPEConductorDistance = null,
            float? CableWeight = null,
            float? Rpos = null,
            float? Lpos = null,
            float? R0N = null,
            float? L0N = null,
            float? R0PEN = null,
            float? L0PEN = null,
            float? RPE = null,
            float? LPE = null,
            float? RLineLineConductors = null,
            float? LLineLineConductors = null,
            float? RLineNConductors = null,
            float? LLineNConductors = null,
            float? RLinePEConductors = null,
            float? LLinePEConductors = null,
            float? GmdLineLineConductors = null,
            float? GmdLineLineConductorsGroup = null,
            float? GmdLineNConductors = null,
            float? GmdLinePEConductors = null,
            float? GmdNConductor = null,
            float? GmdPEConductor = null,
            float? CableCapasitance = null,
            string ArticleNummer = null,
            string CenelecCode = null,
            bool? UseTablePVC = null,
            string GUID = null,
            CableKindEnum? CableKind = null,
            float? CableArmourArea = null,
            float? CableArmourDiameter = null,
            string Manufacturer = null,
            float? ConductorEquivalentDiameter = null,
            float? ConductorInsulationThickness = null,
            short? ConductorNumberOfStrands = null,
            ConductorShapeEnum? ConductorShapeCode = null,
            string CableType = null,
            int? CableDescriptionID = null,
            CountryEnum? AvailableIn = null,
            CountryEnum? AvailableNotObsoleteIn = null,
            bool? ImpedanceManuallyCalculated = null
           )
        {
            // Resolves to the criteria overload of LazyFindAll below, because GetCriteria returns
            // a criteria and no sort arguments follow.
            return LazyFindAll(Cable_Mapper.GetCriteria(
            ID,
            CableId,
            ModifiedDate,
            SelfDefined,
            DefinitionType,
            InsulationMaterial,
            MaxOperationalTemperature,
            MaxShortCircuitTemperature,
            MaxVoltageLevel,
            NoOfLiveConductors,
            NoOfLiveCoresInCable,
            LineConductorCsa,
            LineConductorMaterial,
            ScreenAvailable,
            NConductorCsa,
            NConductorMaterial,
            PEConductorCsa,
            PEConductorMaterial,
            ExternalPEConductorCsa,
            ExternalPEConductorMaterial,
            LiveConductorsCentreDistance,
            GmdLineConductor,
            CableOuterDiameter,
            ScreenDiameter,
            ExternalPEConductorDistance,
            CableWeight,
            Rpos,
            Lpos,
            R0N,
            L0N,
            R0PEN,
            L0PEN,
            RPE,
            LPE,
            RLineLineConductors,
            LLineLineConductors,
            RLineNConductors,
            LLineNConductors,
            RLinePEConductors,
            LLinePEConductors,
            GmdLineLineConductors,
            GmdLineLineConductorsGroup,
            GmdLineNConductors,
            GmdLinePEConductors,
            GmdNConductor,
            GmdPEConductor,
            CableCapasitance,
            ArticleNummer,
            CenelecCode,
            UseTablePVC,
            GUID,
            CableKind,
            CableArmourArea,
            CableArmourDiameter,
            Manufacturer,
            ConductorEquivalentDiameter,
            ConductorInsulationThickness,
            ConductorNumberOfStrands,
            ConductorShapeCode,
            CableType,
            CableDescriptionID,
            AvailableIn,
            AvailableNotObsoleteIn,
            ImpedanceManuallyCalculated));
        }

        /// <summary>
        /// Runs the ordinary query with the given criteria and sort, then wraps every result in
        /// Cable_Lazy. An empty result gives an empty list, never null, since the list is created
        /// before the loop.
        /// </summary>
        public List<ICable> LazyFindAll(
            CriteriaBase<FE_Cable> criteria,
            params SortCriteria<FE_Cable>[] sortParameters)
        {
            var res = new List<ICable>();
            // The whole result is fetched first; wrapping happens afterwards, one Cable_Lazy per
            // row, in the order FindAll returns them.
            foreach (var item in FindAll(criteria, sortParameters))
                res.Add(MakeCableLazy(item));

            return res;
        }


        /// <summary>
        /// Builds the lazy wrapper shared by LazyFindAll, LazyFindFirst and SlicedFindAll, so a
        /// change to what a lazy cable can load is made here once.
        /// </summary>
        private Cable_Lazy MakeCableLazy(ICable cable)
        {
            // GetCableDescription is a lambda that captures the cable and runs the FindById lookup
            // only when invoked, each time it is invoked. GetLanguageDependentDictionary, in
            // contrast, is called right here, once for each text property of each wrapped cable,
            // and its result is what gets assigned.
            return new Cable_Lazy(cable)
            {
                GetCableDescription = () =>
                    RegisterReference.CableDescriptions.FindById(cable.CableDescriptionID),

                GetDescriptions = GetLanguageDependentDictionary(
                    cable.ID,
                    TextPropertyEnum.Cable_Description ),

                GetElNumbers = GetLanguageDependentDictionary(
                    cable.ID,
                    TextPropertyEnum.Cable_ElNumber)
            };
        }


        /// <summary>
        /// Lazy counterpart of FindFirst: one query, then at most one wrapper.
        /// </summary>
        public ICable LazyFindFirst(
            CriteriaBase<FE_Cable> criteria,
            params SortCriteria<FE_Cable>[] sortParameters)
        {
            var res = FindFirst(criteria, sortParameters);
            // A query with no match returns null instead of wrapping a null cable.
            if (res == null)
                return null;
            else
                return MakeCableLazy(res);

        }

        /// <summary>
        /// Filter-argument form of LazyFindFirst; the filters are forwarded in the same positional
        /// order as the other overloads.
        /// </summary>
        public ICable LazyFindFirst(
            int? ID = null,
            string CableId = null,
            DateTime? ModifiedDate = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            InsulationMaterialEnum? InsulationMaterial = null,
            float? MaxOperationalTemperature = null,
            float? MaxShortCircuitTemperature = null,
            float? MaxVoltageLevel = null,
            short? NoOfLiveConductors = null,
            short? NoOfLiveCoresInCable = null,
            float? LineConductorCsa = null,
            ConductorMaterialEnum? LineConductorMaterial = null,
            bool? ScreenAvailable = null,
            float? NConductorCsa = null,
            ConductorMaterialEnum? NConductorMaterial = null,
            float? PEConductorCsa = null,
            ConductorMaterialEnum? PEConductorMaterial = null,
            float? ExternalPEConductorCsa = null,
            ConductorMaterialEnum? ExternalPEConductorMaterial = null,
            float? LiveConductorsCentreDistance = null,
            float? GmdLineConductor = null,
            float? CableOuterDiameter = null,
            float? ScreenDiameter = null,
            float? ExternalPEConductorDistance = null,
            float? CableWeight = null,
            float? Rpos = null,
            float? Lpos = null,
            float? R0N = null,
            float? L0N = null,
            float? R0PEN = null,
            float? L0PEN = null,
            float? RPE = null,
            float? LPE = null,
            float? RLineLineConductors = null,
            float? LLineLineConductors = null,
            float? RLineNConductors = null,
            float? LLineNConductors = null,
            float? RLinePEConductors = null,
            float? LLinePEConductors = null,
            float? GmdLineLineConductors = null,
            float? GmdLineLineConductorsGroup = null,
            float? GmdLineNConductors = null,
            float? GmdLinePEConductors = null,
            float? GmdNConductor = null,
            float? GmdPEConductor = null,
            float? CableCapasitance = null,
            string ArticleNummer = null,
            string CenelecCode = null,
            bool? UseTablePVC = null,
            string GUID = null,
            CableKindEnum? CableKind = null,
            float? CableArmourArea = null,
            float? CableArmourDiameter = null,
            string Manufacturer = null,
            float? ConductorEquivalentDiameter = null,
            float? ConductorInsulationThickness = null,
            short? ConductorNumberOfStrands = null,
            ConductorShapeEnum? ConductorShapeCode = null,
            string CableType = null,
            int? CableDescriptionID = null,
            CountryEnum? AvailableIn = null,
            CountryEnum? AvailableNotObsoleteIn = null,
            bool? ImpedanceManuallyCalculated = null
           )
        {
            return LazyFindFirst(Cable_Mapper.GetCriteria(
               ID,
               CableId,
               ModifiedDate,
               SelfDefined,
               DefinitionType,
               InsulationMaterial,
               MaxOperationalTemperature,
               MaxShortCircuitTemperature,
               MaxVoltageLevel,
               NoOfLiveConductors,
               NoOfLiveCoresInCable,
               LineConductorCsa,
               LineConductorMaterial,
               ScreenAvailable,
               NConductorCsa,
               NConductorMaterial,
               PEConductorCsa,
               PEConductorMaterial,
               ExternalPEConductorCsa,
               ExternalPEConductorMaterial,
               LiveConductorsCentreDistance,
               GmdLineConductor,
               CableOuterDiameter,
               ScreenDiameter,
               ExternalPEConductorDistance,
               CableWeight,
               Rpos,
               Lpos,
               R0N,
               L0N,
               R0PEN,
               L0PEN,
               RPE,
               LPE,
               RLineLineConductors,
               LLineLineConductors,
               RLineNConductors,
               LLineNConductors,
               RLinePEConductors,
               LLinePEConductors,
               GmdLineLineConductors,
               GmdLineLineConductorsGroup,
               GmdLineNConductors,
               GmdLinePEConductors,
               GmdNConductor,
               GmdPEConductor,
               CableCapasitance,
               ArticleNummer,
               CenelecCode,
               UseTablePVC,
               GUID,
               CableKind,
               CableArmourArea,
               CableArmourDiameter,
               Manufacturer,
               ConductorEquivalentDiameter,
               ConductorInsulationThickness,
               ConductorNumberOfStrands,
               ConductorShapeCode,
               CableType,
               CableDescriptionID,
               AvailableIn,
               AvailableNotObsoleteIn,
               ImpedanceManuallyCalculated));
        }

        /// <summary>
        /// Overrides the base's paged query so that paged results also come back as Cable_Lazy
        /// wrappers. Skip and take go unchanged to the base; with skip 20 and take 10, rows 21 to
        /// 30 of the sorted result are wrapped.
        /// </summary>
        public override List<ICable> SlicedFindAll(
            CriteriaBase<FE_Cable> crit,
            int skip = 0,
            int? take = null,
            params SortCriteria<FE_Cable>[] sortParameters)
        {
            var res = new List<ICable>();
            // base. is needed here; calling SlicedFindAll without it would re-enter this override
            // and recurse forever.
            foreach (var item in base.SlicedFindAll(crit, skip, take, sortParameters))
                res.Add(MakeCableLazy(item));

            return res;
        }


        /// <summary>
        /// Filter-argument form of FullFindAll; it forwards the same argument list, in the same
        /// order, as the other overloads.
        /// </summary>
        public List<ICable> FullFindAll(
    int? ID = null,
    string CableId = null,
    DateTime? ModifiedDate = null,
    bool? SelfDefined = null,
    DefinitionEnum? DefinitionType = null,
    InsulationMaterialEnum? InsulationMaterial = null,
    float? MaxOperationalTemperature = null,
    float? MaxShortCircuitTemperature = null,
    float? MaxVoltageLevel = null,
    short? NoOfLiveConductors = null,
    short? NoOfLiveCoresInCable = null,
    float? LineConductorCsa = null,
    ConductorMaterialEnum? LineConductorMaterial = null,
    bool? ScreenAvailable = null,
    float? NConductorCsa = null,
    ConductorMaterialEnum? NConductorMaterial = null,
    float? PEConductorCsa = null,
    ConductorMaterialEnum? PEConductorMaterial = null,
    float? ExternalPEConductorCsa = null,
    ConductorMaterialEnum? ExternalPEConductorMaterial = null,
    float? LiveConductorsCentreDistance = null,
    float? GmdLineConductor = null,
    float? CableOuterDiameter = null,
    float? ScreenDiameter = null,
    float? ExternalPEConductorDistance = null,
    float? CableWeight = null,
    float? Rpos = null,
    float? Lpos = null,
    float? R0N = null,
    float? L0N = null,
    float? R0PEN = null,
    float? L0PEN = null,
    float? RPE = null,
    float? LPE = null,
    float? RLineLineConductors = null,
    float? LLineLineConductors = null,
    float? RLineNConductors = null,
    float? LLineNConductors = null,
    float? RLinePEConductors = null,
    float? LLinePEConductors = null,
    float? GmdLineLineConductors = null,
    float? GmdLineLineConductorsGroup = null,
    float? GmdLineNConductors = null,
    float? GmdLinePEConductors = null,
    float? GmdNConductor = null,
    float? GmdPEConductor = null,
    float? CableCapasitance = null,
    string ArticleNummer = null,
    string CenelecCode = null,
    bool? UseTablePVC = null,
    string GUID = null,
    CableKindEnum? CableKind = null,
    float? CableArmourArea = null,
    float? CableArmourDiameter = null,
    string Manufacturer = null,
    float? ConductorEquivalentDiameter = null,
    float? ConductorInsulationThickness = null,
    short? ConductorNumberOfStrands = null,
    ConductorShapeEnum? ConductorShapeCode = null,
    string CableType = null,
    int? CableDescriptionID = null,
    CountryEnum? AvailableIn = null,
    CountryEnum? AvailableNotObsoleteIn = null,
    bool? ImpedanceManuallyCalculated = null
   )
        {
            return FullFindAll(Cable_Mapper.GetCriteria(
            ID,
            CableId,
            ModifiedDate,
            SelfDefined,
            DefinitionType,
            InsulationMaterial,
            MaxOperationalTemperature,
            MaxShortCircuitTemperature,
            MaxVoltageLevel,
            NoOfLiveConductors,
            NoOfLiveCoresInCable,
            LineConductorCsa,
            LineConductorMaterial,
            ScreenAvailable,
            NConductorCsa,
            NConductorMaterial,
            PEConductorCsa,
            PEConductorMaterial,
            ExternalPEConductorCsa,
            ExternalPEConductorMaterial,
            LiveConductorsCentreDistance,
            GmdLineConductor,
            CableOuterDiameter,
            ScreenDiameter,
            ExternalPEConductorDistance,
            CableWeight,
            Rpos,
            Lpos,
            R0N,
            L0N,
            R0PEN,
            L0PEN,
            RPE,
            LPE,
            RLineLineConductors,
            LLineLineConductors,
            RLineNConductors,
            LLineNConductors,
            RLinePEConductors,
            LLinePEConductors,
            GmdLineLineConductors,
            GmdLineLineConductorsGroup,
            GmdLineNConductors,
            GmdLinePEConductors,
            GmdNConductor,
            GmdPEConductor,
            CableCapasitance,
            ArticleNummer,
            CenelecCode,
            UseTablePVC,
            GUID,
            CableKind,
            CableArmourArea,
            CableArmourDiameter,
            Manufacturer,
            ConductorEquivalentDiameter,
            ConductorInsulationThickness,
            ConductorNumberOfStrands,
            ConductorShapeCode,
            CableType,
            CableDescriptionID,
            AvailableIn,
            AvailableNotObsoleteIn,
            ImpedanceManuallyCalculated));
        }

        /// <summary>
        /// Loads matching cables and then fills in eagerly what the lazy form defers: the
        /// CableDescription object and the Descriptions and ElNumbers text dictionaries.
        /// </summary>
        public List<ICable> FullFindAll(
            CriteriaBase<FE_Cable> criteria,
            params SortCriteria<FE_Cable>[] sortParameters)
        {
            // Keying by ID lets the join below look cables up by key; ToDictionary throws an
            // ArgumentException if the query ever yields two cables with the same ID.
            var cable_Dic = FindAll(criteria, sortParameters).ToDictionary(c => c.ID);
            // All cable descriptions are loaded regardless of the criteria, so the cost of this
            // step does not shrink when the cable filter is narrow.
            var cableDesc_Dic = RegisterReference.CableDescriptions.FullFindAll().ToDictionary(cd => cd.ID);

            foreach (var item in cable_Dic.Values)
            {
                // Cables whose CableDescriptionID has no matching description keep whatever
                // CableDescription they already had. Example: cables pointing to 5 and 9, with
                // only description 5 stored, end with one cable linked and one not.
                if (cableDesc_Dic.ContainsKey(item.CableDescriptionID))
                    item.CableDescription = cableDesc_Dic[item.CableDescriptionID];
            }

            var res = cable_Dic.Values.ToList<ICable>();
            // Texts are attached to the whole list in one call, using the same property-to-getter
            // map as FullFindFirst.
            AddLanguageDependendTexts(res, GetPropDicFuncDic());
            return res;
        }

        /// <summary>
        /// Filter-argument form of FullFindFirst, forwarding the same arguments in the same order.
        /// </summary>
        public ICable FullFindFirst(
            int? ID = null,
            string CableId = null,
            DateTime? ModifiedDate = null,
            bool? SelfDefined = null,
            DefinitionEnum? DefinitionType = null,
            InsulationMaterialEnum? InsulationMaterial = null,
            float? MaxOperationalTemperature = null,
            float? MaxShortCircuitTemperature = null,
            float? MaxVoltageLevel = null,
            short? NoOfLiveConductors = null,
            short? NoOfLiveCoresInCable = null,
            float? LineConductorCsa = null,
            ConductorMaterialEnum? LineConductorMaterial = null,
            bool? ScreenAvailable = null,
            float? NConductorCsa = null,
            ConductorMaterialEnum? NConductorMaterial = null,
            float? PEConductorCsa = null,
            ConductorMaterialEnum? PEConductorMaterial = null,
            float? ExternalPEConductorCsa = null,
            ConductorMaterialEnum? ExternalPEConductorMaterial = null,
            float? LiveConductorsCentreDistance = null,
            float? GmdLineConductor = null,
            float? CableOuterDiameter = null,
            float? ScreenDiameter = null,
            float? ExternalPEConductorDistance = null,
            float? CableWeight = null,
            float? Rpos = null,
            float? Lpos = null,
            float? R0N = null,
            float? L0N = null,
            float? R0PEN = null,
            float? L0PEN = null,
            float? RPE = null,
            float? LPE = null,
            float? RLineLineConductors = null,
            float? LLineLineConductors = null,
            float? RLineNConductors = null,
            float? LLineNConductors = null,
            float? RLinePEConductors = null,
            float? LLinePEConductors = null,
            float? GmdLineLineConductors = null,
            float? GmdLineLineConductorsGroup = null,
            float? GmdLineNConductors = null,
            float? GmdLinePEConductors = null,
            float? GmdNConductor = null,
            float? GmdPEConductor = null,
            float? CableCapasitance = null,
            string ArticleNummer = null,
            string CenelecCode = null,
            bool? UseTablePVC = null,
            string GUID = null,
            CableKindEnum? CableKind = null,
            float? CableArmourArea = null,
            float? CableArmourDiameter = null,
            string Manufacturer = null,
            float? ConductorEquivalentDiameter = null,
            float? ConductorInsulationThickness = null,
            short? ConductorNumberOfStrands = null,
            ConductorShapeEnum? ConductorShapeCode = null,
            string CableType = null,
            int? CableDescriptionID = null,
            CountryEnum? AvailableIn = null,
            CountryEnum? AvailableNotObsoleteIn = null,
            bool? ImpedanceManuallyCalculated = null)
        {
            return FullFindFirst(Cable_Mapper.GetCriteria(
            ID,
            CableId,
            ModifiedDate,
            SelfDefined,
            DefinitionType,
            InsulationMaterial,
            MaxOperationalTemperature,
            MaxShortCircuitTemperature,
            MaxVoltageLevel,
            NoOfLiveConductors,
            NoOfLiveCoresInCable,
            LineConductorCsa,
            LineConductorMaterial,
            ScreenAvailable,
            NConductorCsa,
            NConductorMaterial,
            PEConductorCsa,
            PEConductorMaterial,
            ExternalPEConductorCsa,
            ExternalPEConductorMaterial,
            LiveConductorsCentreDistance,
            GmdLineConductor,
            CableOuterDiameter,
            ScreenDiameter,
            ExternalPEConductorDistance,
            CableWeight,
            Rpos,
            Lpos,
            R0N,
            L0N,
            R0PEN,
            L0PEN,
            RPE,
            LPE,
            RLineLineConductors,
            LLineLineConductors,
            RLineNConductors,
            LLineNConductors,
            RLinePEConductors,
            LLinePEConductors,
            GmdLineLineConductors,
            GmdLineLineConductorsGroup,
            GmdLineNConductors,
            GmdLinePEConductors,
            GmdNConductor,
            GmdPEConductor,
            CableCapasitance,
            ArticleNummer,
            CenelecCode,
            UseTablePVC,
            GUID,
            CableKind,
            CableArmourArea,
            CableArmourDiameter,
            Manufacturer,
            ConductorEquivalentDiameter,
            ConductorInsulationThickness,
            ConductorNumberOfStrands,
            ConductorShapeCode,
            CableType,
            CableDescriptionID,
            AvailableIn,
            AvailableNotObsoleteIn,
            ImpedanceManuallyCalculated));
        }

        /// <summary>
        /// Full form for a single cable: description and texts are attached only to the first
        /// match.
        /// </summary>
        public ICable FullFindFirst(
            CriteriaBase<FE_Cable> criteria,
            params SortCriteria<FE_Cable>[] sortParameters)
        {
            var res = FindFirst(criteria, sortParameters);
            if (res == null)
                return null;

            // Unlike FullFindAll, this fetches just the one description by its ID instead of
            // loading the whole description table.
            res.CableDescription = RegisterReference.CableDescriptions.FindById(res.CableDescriptionID);

            AddLanguageDependendTexts(res, GetPropDicFuncDic());
            return res;
        }


        /// <summary>
        /// Maps each text property stored for a cable to the getter that returns its
        /// country-to-text dictionary. FullInsert, FullSave and FullReplaceAll build the same two
        /// pairs inline, so a new cable text property has to be added in all of those places.
        /// </summary>
        private Dictionary<TextPropertyEnum, Func<ICable, Dictionary<CountryEnum, string>>> GetPropDicFuncDic()
        {
            var res = new Dictionary<TextPropertyEnum, Func<ICable, Dictionary<CountryEnum, string>>>()
            {
                {  TextPropertyEnum.Cable_Description, (c) => c.Descriptions },
                {  TextPropertyEnum.Cable_ElNumber, (c) => c.ElNumbers }
            };
            return res;
        }

        /// <summary>
        /// The Guid criterion narrows the query in the database; the FirstOrDefault check then
        /// keeps only a row whose Guid equals the argument exactly, in C#'s case-sensitive
        /// comparison. No match gives null.
        /// </summary>
        public ICable FullFindByGuid(string guid)
        {
            return FullFindAll(CriteriaBase<FE_Cable>.Equals(FE_Cable.Guid, guid))
                .FirstOrDefault(c => c.Guid == guid);
        }

        /// <summary>
        /// Opens a connection only for this one insert, and the using block disposes it even when
        /// the insert throws. The returned int is whatever Protected_Insert returns. Guid and
        /// timestamp generation default to on here, unlike in InsertMultiple.
        /// </summary>
        public int Insert(ICable entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            using (var connection = DbAdapter.GetOpenConnection())
            {
                return Protected_Insert(connection, entity, autogenerateGuid, autoTimestamp);
            }
        }

        /// <summary>
        /// Inserts the cable row and then its Descriptions and ElNumbers texts over the same open
        /// connection, returning the value from the row insert.
        /// </summary>
        public int FullInsert(ICable cable, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
            using (var connection = DbAdapter.GetOpenConnection())
            {
                var id = Protected_Insert(connection, cable, autogenerateGuid, autoTimestamp);

                // The texts are saved after the row insert, so any ID that insert set on the cable
                // is the one the text save reads.
                SaveNewLanguageDependendTexts(connection, cable, new Dictionary<TextPropertyEnum, Func<ICable, Dictionary<CountryEnum, string>>>()
                {
                     {  TextPropertyEnum.Cable_Description, (c) => c.Descriptions},
                     {  TextPropertyEnum.Cable_ElNumber, (c) => c.ElNumbers }
                });
                return id;
            }
        }


        /// <summary>
        /// Passes straight to the base; unlike Insert, no connection is opened here. updateGuid
        /// defaults to false, so the stored Guid is kept unless the caller asks otherwise.
        /// </summary>
        public void Update(ICable entity, bool updateGuid = false, bool autoTimestamp = true)
        {
            Protected_Update(entity, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// Returns the first cable whose CableId equals the argument; no sort is given, so which
        /// one wins among duplicates is not fixed here.
        /// </summary>
        public ICable FindByCableId(string cableId)
        {
            return FindFirst(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableId, cableId));
        }

        /// <summary>
        /// Same exact-match rule as FullFindByGuid, but it returns a plain cable without its
        /// description or texts.
        /// </summary>
        public ICable FindByGuid(string guid)
        {
            return FindAll(CriteriaBase<FE_Cable>.Equals(FE_Cable.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        /// <summary>
        /// Used only by FindDistinct_1 to collapse rows into unique combinations of the listed
        /// properties.
        /// </summary>
        private class DistinctCableEqualityComparer : IEqualityComparer<DistinctCable_1>
        {
            /// <summary>
            /// Two rows are the same only when all eight fields match. MaxOperationalTemperature is
            /// compared with ==, so 90 and 90.0001 count as different.
            /// </summary>
            public bool Equals(DistinctCable_1 dct1, DistinctCable_1 dct2)
            {
                /// InsulationMaterial, MaxOperationalTemperature, CableType, PE, NConductor, SelfDefined, UseTablePVC, Obsolete
                return
                    dct1.CableType == dct2.CableType &&
                    dct1.InsulationMaterial == dct2.InsulationMaterial &&
                    dct1.MaxOperationalTemperature == dct2.MaxOperationalTemperature &&
                    dct1.NConductor == dct2.NConductor &&
                    dct1.Obsolete == dct2.Obsolete &&
                    dct1.PE == dct2.PE &&
                    dct1.SelfDefined == dct2.SelfDefined &&
                    dct1.UseTablePVC == dct2.UseTablePVC;
            }


            /// <summary>
            /// Hashing on InsulationMaterial alone stays consistent with Equals, because rows that
            /// are equal always share that field; it only puts all rows of one material in the same
            /// bucket. Dropping InsulationMaterial from Equals would break Distinct.
            /// </summary>
            public int GetHashCode(DistinctCable_1 obj)
            {
                return (int)obj.InsulationMaterial;
            }
        }

        /// <summary>
        /// Lists the unique combinations of type designation, insulation, temperature and flags
        /// among the cables available for the design basis. Rows are filtered in the database but
        /// compared in memory after full cables are loaded, unlike FindDistinct_2 and
        /// FindDistinct_3.
        /// </summary>
        public List<DistinctCable_1> FindDistinct_1(DesignBasisEnum designBasis,
            string manufacturer = null, string cableType = null,
            bool selfDefined = false,
            bool cableWithPE = false,
            bool insulatedPEN = false,
            bool singleCoreRequired = false,
            AvailableVsObsolete aao = AvailableVsObsolete.AvailableOnly)
        {
            // Every criterion added to this list is later joined with And, so each one further
            // narrows the result.
            var criterias = new List<CriteriaBase<FE_Cable>>();


            // The availability test always comes first; by default it keeps only cables available
            // and not obsolete in the design basis's country.
            criterias.Add(AvailableByDesign(designBasis, aao));

            if (manufacturer != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, manufacturer));

            if (cableType != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, cableType));

            // The flag picks one side of the TorletraReg definition type: false keeps only
            // TorletraReg cables, and true keeps every other definition type.
            if (selfDefined)
                criterias.Add(CriteriaBase<FE_Cable>.NotEqual(FE_Cable.DefinitionType, (int)DefinitionEnum.TorletraReg));
            else
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.DefinitionType, (int)DefinitionEnum.TorletraReg));


            // A cable passes if either its PE conductor or its external PE conductor has a
            // cross-section above 0. Example: PE 0 and external PE 16 passes. Armour area plays no
            // part in this filter, although it does count in the PE flag set below.
            if (cableWithPE)
                criterias.Add(CriteriaBase<FE_Cable>.Or(
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0),
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.ExternalPEConductorCsa, 0)
                        ));

            // Both conditions are added as separate criteria, so a cable must have ScreenDiameter
            // exactly 0 and a PE cross-section above 0.
            if (insulatedPEN == true)
            {
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ScreenDiameter, 0f));
                criterias.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0f));
            }

            // Applied only when asked; otherwise single-core and multi-core cables are both kept.
            if (singleCoreRequired == true)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveCoresInCable, 1));


            // The same country is used below to read each cable's Availability entry.
            CountryEnum country = DesignBasis.Country(designBasis);


            var cableDistList = new List<DistinctCable_1>();
            // Loads full cable rows, with no sort, matching all the criteria combined.
            foreach (var item in FindAll(CriteriaBase<FE_Cable>.And(criterias)))
            {
                // PE is true when any of the three areas is positive. Example: PE 0, external PE
                // 0, armour 16 gives 16 > 0, so true. NConductor becomes true only for an N
                // cross-section above 0, and a null UseTablePVC counts as false.
                cableDistList.Add(new DistinctCable_1
                {
                    CableType = item.TypeDesignation,
                    InsulationMaterial = item.InsulationMaterial,
                    MaxOperationalTemperature = item.MaxOperationalTemperature,
                    NConductor = item.NConductorCsa > 0,
                    Obsolete = item.Availability[country] == Availability.Obsolete,
                    PE = (item.PEConductorCsa + item.ExternalPEConductorCsa + item.CableArmourArea) > 0,
                    SelfDefined = item.SelfDefined,
                    UseTablePVC = item.UseTablePVC == true
                });
            }

            var result = new List<DistinctCable_1>();
            // LINQ Distinct keeps the first row of each equal group, in the order FindAll returned
            // them. Example: rows A, B, A' where A' equals A yield A and B.
            foreach (var item in cableDistList.Distinct(new DistinctCableEqualityComparer()))
            {
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Like FindDistinct_1 but asks the database for distinct values of only three columns, so
        /// full cables are never loaded. It has no self-defined filter, and it can filter on the
        /// line conductor material.
        /// </summary>
        public List<DistinctCable_2> FindDistinct_2(DesignBasisEnum designBasis,
                string manufacturer = null, string cableType = null,
                ConductorMaterialEnum? lineConductorMaterial = null,
                bool cableWithPE = false,
                bool insulatedPEN = false,
                bool singleCoreRequired = false,
                AvailableVsObsolete aao = AvailableVsObsolete.AvailableOnly)
        {
            var criterias = new List<CriteriaBase<FE_Cable>>();

            criterias.Add(AvailableByDesign(designBasis, aao));

            if (manufacturer != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, manufacturer));

            if (cableType != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, cableType));

            // The enum is compared by its name string from ToString(), not by its numeric value.
            if (lineConductorMaterial != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, lineConductorMaterial.ToString()));

            if (cableWithPE)
                criterias.Add(CriteriaBase<FE_Cable>.Or(
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0),
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.ExternalPEConductorCsa, 0)
                        ));

            if (insulatedPEN == true)
            {
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ScreenDiameter, 0f));
                criterias.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0f));
            }

            if (singleCoreRequired == true)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveCoresInCable, 1));

            // All collected criteria are joined with And, the availability test included.
            var crit = CriteriaBase<FE_Cable>.And(criterias.ToArray());


            var cableDistList = new List<DistinctCable_2>();
            CountryEnum country = DesignBasis.Country(designBasis);

            // The order of this list fixes the column positions in each returned item; the casts
            // below read item[0], item[1] and item[2] in that same order.
            var req = new List<FE_Cable>
            {
                FE_Cable.TypeDesignation, // cableType
                FE_Cable.InsulationMaterial,
                FE_Cable.ObsoleteInFlags // obsolete
            };

            // base. sends the call to the manager base's column-list overload; each item is one
            // distinct combination of the requested columns.
            foreach (var item in base.FindDistinctValues(
                req,
                crit))
            {
                // Obsolete is true when the country's bit is set in the ObsoleteInFlags value, the
                // same flags the availability criterion tests.
                cableDistList.Add(new DistinctCable_2
                {
                    CableType = (string)item[0],
                    InsulationMaterial = (InsulationMaterialEnum)item[1],
                    Obsolete = BitOperator.IsBitSet(
                        (int)item[2],
                        (int)country)
                });
            }

            return cableDistList;
        }



        /// <summary>
        /// Returns distinct combinations of ten columns for cables that meet a minimum number of
        /// live conductors, along with the same manufacturer, type, material, PE and core filters
        /// as FindDistinct_2.
        /// </summary>
        public List<DistinctCable_3> FindDistinct_3(DesignBasisEnum designBasis,
                short numberOfLiveConductors,
                string manufacturer = null, string cableType = null,
                ConductorMaterialEnum? lineConductorMaterial = null,
                bool cableWithPE = false,
                bool insulatedPEN = false,
                bool singleCoreRequired = false,
                AvailableVsObsolete aao = AvailableVsObsolete.AvailableOnly)
        {
            var criterias = new List<CriteriaBase<FE_Cable>>();

            criterias.Add(AvailableByDesign(designBasis, aao));

            if (manufacturer != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, manufacturer));

            if (cableType != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, cableType));

            if (lineConductorMaterial != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, lineConductorMaterial.ToString()));

            // EqualsOrMore keeps cables with at least the requested count; asking for 3 keeps
            // cables with 3 or 4 live conductors but drops those with 2.
            if (criterias.Count > 0)
                criterias.Add(CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NoOfLiveConductors, numberOfLiveConductors));

            if (cableWithPE)
                criterias.Add(CriteriaBase<FE_Cable>.Or(
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0),
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.ExternalPEConductorCsa, 0)
                        ));


            if (insulatedPEN == true)
            {
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ScreenDiameter, 0f));
                criterias.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0f));
            }

            if (singleCoreRequired == true)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveCoresInCable, 1));

            // Combines every criterion with And into the single filter sent to the distinct query.
            var crit = CriteriaBase<FE_Cable>.And(criterias.ToArray());



            // Positions in this list are positions in each result item, so an entry added or moved
            // here needs the matching index change in the casts below.
            var req = new List<FE_Cable>
            {
                FE_Cable.TypeDesignation, // cableType
                FE_Cable.InsulationMaterial,
                FE_Cable.NoOfLiveConductors,
                FE_Cable.NoOfLiveCoresInCable,
                FE_Cable.ScreenDiameter,
                FE_Cable.MaxOperationalTemperature,
                FE_Cable.UseTablePVC,
                FE_Cable.ObsoleteInFlags, // obsolete
                FE_Cable.CableKind,
                FE_Cable.LineConductorMaterial
            };



            var cableDistList = new List<DistinctCable_3>();
            CountryEnum countryEnum = DesignBasis.Country(designBasis);

            // Each result item is one distinct combination of the ten columns, in the order of
            // req.
            foreach (var item in base.FindDistinctValues(req, crit))
            {
                // Each cast unboxes, so it only works if the stored object has exactly that type;
                // a boxed int read as short, or a boxed null read as a value type, throws.
                // ScreenAvailable is true for any diameter above 0, for example 12.5, and false
                // for 0.
                cableDistList.Add(new DistinctCable_3
                {
                    CableType = (string)item[0],
                    InsulationMaterial = (InsulationMaterialEnum)item[1],
                    NoOfLiveConductors = (short)item[2],
                    NoOfLiveCoresInCable = (short)item[3],
                    ScreenAvailable = (float)item[4] > 0,
                    MaxOperationalTemperature = (float)item[5],
                    UseTablePVC = (bool)item[6],
                    Obsolete = BitOperator.IsBitSet(
                        (int)item[7],
                        (int)countryEnum),
                    CableKind = (int)item[8],
                    LineConductorMaterial = (ConductorMaterialEnum)item[9]
                });
            }
            return cableDistList;
        }

        /// <summary>
        /// Returns the distinct values of one column among cables available and not obsolete for
        /// the design basis. The obsolete choice is fixed to AvailableOnly here, unlike the
        /// FindDistinct_ methods.
        /// </summary>
        public List<object> FindDistinctValues(
            DesignBasisEnum designBasis, FE_Cable cableProperty,
            string manufacturer = null,
            string cableType = null,
            string insulationMaterial = null,
            bool? sortAsc = true)
        {
            var criterias = new List<CriteriaBase<FE_Cable>>();
            criterias.Add(AvailableByDesign(designBasis, AvailableVsObsolete.AvailableOnly));
            if (manufacturer != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, manufacturer));
            if (cableType != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, cableType));
            if (insulationMaterial != null)
                criterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.InsulationMaterial, insulationMaterial));

            // The sort is on the same column whose values are returned: true sorts ascending,
            // false descending, and null sends a null sort.
            SortCriteria<FE_Cable>  sortCrot = null;
            if(sortAsc.HasValue)
                sortCrot = new SortCriteria<FE_Cable> { SortEnum = cableProperty, SortAscending = sortAsc.Value };
                    
            // Dispatches to the base's single-column distinct query, with the optional filters
            // joined by And.
            return FindDistinctValues(
               cableProperty,
               CriteriaBase<FE_Cable>.And(criterias.ToArray()),

               sortCrot);
        }

        /// <summary>
        /// Shortcut for the common lookup by manufacturer, type and insulation, with optional sort.
        /// </summary>
        public List<ICable> FindAll(string manufacturer, string cableType = null, InsulationMaterialEnum? insulationMaterial = null, params SortCriteria<FE_Cable>[] sortParameter)
        {
            // The named arguments leave every other GetCriteria filter at its default. The 0 and
            // null go to a base overload that also takes two extra values, ahead of the sort.
            return FindAll(SolmeRa.Mapping.TableMappers.Cable_Mapper.GetCriteria(Manufacturer: manufacturer, CableType: cableType, InsulationMaterial: insulationMaterial), 0, null, sortParameter);
        }

        /// <summary>
        /// Turns a design basis into its country and delegates, so the design-basis queries and the
        /// country queries share one availability rule.
        /// </summary>
        public CriteriaBase<FE_Cable> AvailableByDesign(DesignBasisEnum designBasis, AvailableVsObsolete aao = AvailableVsObsolete.AvailableOnly)
        {
            CountryEnum country = DesignBasis.Country(designBasis);
            return AvailableByCountry(country, aao);
        }

        /// <summary>
        /// Builds one availability criterion for a country. Example: a cable whose country bit is
        /// set in AvailableInFlags and clear in ObsoleteInFlags matches All and AvailableOnly but
        /// not ObsoleteOnly.
        /// </summary>
        public CriteriaBase<FE_Cable> AvailableByCountry(CountryEnum country, AvailableVsObsolete aao = AvailableVsObsolete.AvailableOnly)
        {
            // One mask serves both flag columns, so the same country bit is tested in
            // AvailableInFlags and in ObsoleteInFlags.
            int availableFrom = BitOperator.SetBit(0, (int)country, true);

            // All matches available cables whether or not they are obsolete. AvailableOnly
            // also requires the country's Availability2 bit to be clear, and ObsoleteOnly
            // requires it to be set. Any other value throws.
            switch (aao)
            {
                case AvailableVsObsolete.All:
                    return CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.AvailableInFlags, availableFrom);

                case AvailableVsObsolete.AvailableOnly:
                    return CriteriaBase<FE_Cable>.And(
                        CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.AvailableInFlags, availableFrom),
                        CriteriaBase<FE_Cable>.BitwiseAndZero(FE_Cable.ObsoleteInFlags, availableFrom)
                        );

                case AvailableVsObsolete.ObsoleteOnly:
                    return CriteriaBase<FE_Cable>.And(
                        CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.AvailableInFlags, availableFrom),
                        CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.ObsoleteInFlags, availableFrom)
                        );

                default:
                    throw new NotImplementedException();
            }
        }


        /// <summary>
        /// Saves the cable row and then its two text dictionaries, both through one connection
        /// opened here and disposed at the end of the using block.
        /// </summary>
        public void FullSave(ICable cable)
        {
            using (var connection = DbAdapter.GetOpenConnection())
            {
                // The row is saved first, so the text save that follows runs after any change Save
                // made to the cable.
                Save(connection, cable);

                if (cable.ElNumbers != null)
                {
                    var desc = cable.Descriptions;
                }

                // Uses the same two property-to-getter pairs as GetPropDicFuncDic, written out
                // again here.
                SaveNewLanguageDependendTexts(
                    connection, 
                    cable,
                    new Dictionary<TextPropertyEnum, Func<ICable, Dictionary<CountryEnum, string>>>()
                {
                     {  TextPropertyEnum.Cable_Description, (c) => c.Descriptions},
                     {  TextPropertyEnum.Cable_ElNumber, (c) => c.ElNumbers }
                });


            }
        }

        /// <summary>
        /// Batch insert through the base. Unlike Insert, Guid generation and timestamps default to
        /// off, so callers must supply those values or pass true.
        /// </summary>
        public void InsertMultiple(IEnumerable<ICable> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
            Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
        }


        /// <summary>
        /// Batch update through the base; Guid and timestamp updates default to off.
        /// </summary>
        public void UpdateMultiple(IEnumerable<ICable> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
            Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
        }

        /// <summary>
        /// Empties the whole language-dependent text table through the register, including rows for
        /// properties other than cables.
        /// </summary>
        public void TruncateTexts()
        {
            RegisterReference.LanguageDependendTexts.TruncateTable();
        }

        /// <summary>
        /// Replaces all cables, cable descriptions and their texts with the given cables, reporting
        /// progress through the optional callback. The sequence entities is enumerated several
        /// times, so the ID rewrite below only carries into the insert if each pass yields the same
        /// objects, as a list does.
        /// </summary>
        public void FullReplaceAll(
            IEnumerable<ICable> entities,
            bool autogenerateGuid = false,
            bool autoTimestamp = false,
            Action<FullReplaceAllStatus, string, int?, int?> onStatusChanged = null)
        {
            using (var connection = DbAdapter.GetOpenConnection())
            {
                // The as casts give null when the registered managers are of other types, and the
                // first call on them would then throw a NullReferenceException.
                var cableMgr = RegisterReference.Cables as Cable_Manager;
                var cableDescMgr = RegisterReference.CableDescriptions as CableDescription_Manager;
                var textMgr = RegisterReference.LanguageDependendTexts;

                // Clear prior data.

                onStatusChanged?.Invoke(FullReplaceAllStatus.ClearingTargetTables, null, null, null);

                // Cables are truncated before cable descriptions, and both truncations reuse the
                // connection opened above.
                cableMgr.OneConnectionTruncateTable(connection);
                cableDescMgr.OneConnectionTruncateTable(connection);
                // Deletes only texts of the four cable and cable-description properties; this call
                // is made without the shared connection.
                textMgr.DeleteAll(
                     CriteriaBase<FE_LanguageDependendText>.IsIn(
                         FE_LanguageDependendText.PropertyCode,
                         new List<int> {
                             (int)TextPropertyEnum.Cable_Description,
                             (int)TextPropertyEnum.CableDescription_Description,
                             (int)TextPropertyEnum.CableDescription_WebSite,
                             (int)TextPropertyEnum.Cable_ElNumber }));

                // The table is truncated only when the delete left it empty, so texts of other
                // properties are never removed by this step.
                if (textMgr.OneConnectionGetCount(connection) == 0)
                {
                    textMgr.OneConnectionTruncateTable(connection);
                }


                // Next, cables are grouped by their CableDescriptionID, and each group's first
                // cable supplies the description, keyed by that old ID. Example: cables with IDs
                // 7, 7 and 9 yield two descriptions, taken from the first 7 cable and the 9 cable.
                onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(CableDescription).Name,  null,  null);


                // Insert cable descriptions
                var descritions = entities.GroupBy(c => c.CableDescriptionID).ToDictionary(
                    g => g.First().CableDescriptionID,
                    g => g.First().CableDescription);

                // Descriptions are inserted before cables so that, in the loop below, each cable
                // can take the ID of its inserted description.
                cableDescMgr.OneConnectionInsertMultiple(
                    connection,
                    descritions.Values,
                    autogenerateGuid,
                    autoTimestamp,
                    (c, t) => onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(CableDescription).Name, c, t));

                // Always save texts for difference language columns
                var texts = new List<ILanguageDependendText>();
                // Description texts are collected after their insert, so any IDs that insert set
                // are the ones the texts carry.
                texts.AddRange(LanguageDependendTextHelper<ICableDescription>.RetrieveTexts(descritions.Values, new Dictionary<TextPropertyEnum, Func<ICableDescription, Dictionary<CountryEnum, string>>>()
                {
                  { TextPropertyEnum.CableDescription_Description, (d) => d.Descriptions },
                  { TextPropertyEnum.CableDescription_WebSite, (d) => d.WebSites }
                }));


                // Insert Cables
                onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(Cable).Name, null, null);
                // Each cable's old description ID is looked up in the dictionary, and the cable
                // takes the ID its description has after the insert. An ID missing from the
                // dictionary cannot occur here, because the dictionary was built from these same
                // cables.
                foreach (var item in entities)
                    item.CableDescriptionID = descritions[item.CableDescriptionID].ID;

                // Cables are inserted after their description IDs were rewritten, with progress
                // reported under the Cable type name.
                cableMgr.OneConnectionInsertMultiple(
                    connection,
                    entities,
                    autogenerateGuid,
                    autoTimestamp,
                    (c, t) => onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(Cable).Name, c, t));

                // Always save texts for difference language columns
                texts.AddRange(LanguageDependendTextHelper<ICable>.RetrieveTexts(entities, new Dictionary<TextPropertyEnum, Func<ICable, Dictionary<CountryEnum, string>>>()
                {
                  { TextPropertyEnum.Cable_Description ,  (c) => c.Descriptions},
                  { TextPropertyEnum.Cable_ElNumber, (c) => c.ElNumbers }
                }));

                onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(LanguageDependendText).Name, null, null);
                // All gathered texts are inserted in one batch, always with Guid generation and
                // timestamps on, whatever the method's own arguments say.
                textMgr.OneConnectionInsertMultiple(
                    connection, 
                    texts, autogenerateGuid: true, autoTimestamp:true,
                    onProgress: (c, t) => onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(LanguageDependendText).Name, c, t));

                // Done is reported only when every step before it finished without throwing.
                onStatusChanged?.Invoke(FullReplaceAllStatus.Done, null, null, null);

            }
        }

    }
}
