/*
 * Declares the data-access contract for busbar trunking entries on top of ITableManager.
 * IBusbarTrunking is the result type, and FE_BusbarTrunking is the type that criteria objects are
 * written against. Plain and Full queries share one long optional parameter list. There are also a
 * criteria overload, a GUID lookup and five FindDistinct projections. Writes come as single and
 * batch insert, update and save calls, plus a bulk replace that reports progress through a
 * callback.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// The second type argument fixes CriteriaBase&lt;FE_BusbarTrunking&gt; as the only criteria
    /// type the FullFindAll overload below accepts.
    /// </summary>
    public interface IBusbarTrunking_Manager : ITableManager<IBusbarTrunking, FE_BusbarTrunking>
    {

        /// <summary>
        /// Every one of the 47 parameters is optional and nullable, so use named arguments.
        /// Positional values mean counting out to, say, CorrectionFactorTemperature40, and a
        /// misplaced float still compiles against a neighbouring float parameter.
        /// </summary>
        List<IBusbarTrunking> FindAll(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null, short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null, float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RLivePEConductors = null, float? LLivePEConductors = null, float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null, float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null, float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null, float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null, float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null, float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null, float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null, float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null, float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null, bool? Obsolete = null, string GUID = null, int? TypeID = null, bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null);
        /// <summary>
        /// Each FindDistinct_N returns its own DistinctBusbarTrunking_N type. This first one is the
        /// only one where selfDefined is required and manufacturer is optional; in the other four,
        /// manufacturer comes first and is required.
        /// </summary>
        List<DistinctBusbarTrunking_1> FindDistinct_1(bool selfDefined, string manufacturer = null);
        List<DistinctBusbarTrunking_2> FindDistinct_2(string manufacturer, string ipClass = null);
        /// <summary>
        /// Takes the same arguments as FindDistinct_2, plus an optional conductorMaterial.
        /// </summary>
        List<DistinctBusbarTrunking_3> FindDistinct_3(string manufacturer, string ipClass = null, ConductorMaterialEnum? conductorMaterial = null);
        /// <summary>
        /// Here conductorMaterial and noOfLiveConductors become required, and
        /// exactNoOfLiveConductors is a required flag placed before the optional ipClass. A
        /// positional call therefore reads (manufacturer, material, 4, true) with the flag fourth.
        /// </summary>
        List<DistinctBusbarTrunking_4> FindDistinct_4(string manufacturer, ConductorMaterialEnum conductorMaterial, short noOfLiveConductors, bool exactNoOfLiveConductors, string ipClass = null);
        /// <summary>
        /// NPENConductorRatio is a string here, whereas FindAll, FindFirst and the Full queries
        /// take the same name as ConductorRatioEnum?, so an enum value has to be turned into a
        /// string before it is passed.
        /// </summary>
        List<DistinctBusbarTrunking_5> FindDistinct_5(string manufacturer, ConductorMaterialEnum conductorMaterial, short noOfLiveConductors, string ipClass = null, string NPENConductorRatio = null);

        /// <summary>
        /// Returns a single IBusbarTrunking instead of a list, over the same 47 optional parameters
        /// as FindAll.
        /// </summary>
        IBusbarTrunking FindFirst(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null, short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null, float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RLivePEConductors = null, float? LLivePEConductors = null, float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null, float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null, float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null, float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null, float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null, float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null, float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null, float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null, float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null, bool? Obsolete = null, string GUID = null, int? TypeID = null, bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null);

        /// <summary>
        /// This is the only single-result query whose one argument is required.
        /// </summary>
        IBusbarTrunking FindByGuid(string guid);

        /// <summary>
        /// The Full variants repeat the FindAll and FindFirst parameter list unchanged, so
        /// switching between them needs no change to the arguments.
        /// </summary>
        List<IBusbarTrunking> FullFindAll(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null, short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null, float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RLivePEConductors = null, float? LLivePEConductors = null, float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null, float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null, float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null, float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null, float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null, float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null, float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null, float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null, float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null, bool? Obsolete = null, string GUID = null, int? TypeID = null, bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null);
        /// <summary>
        /// Calling FullFindAll(null) binds here, not to the parameter-list overload. Both accept
        /// null, but C# prefers the candidate that needs no default values filled in.
        /// </summary>
        List<IBusbarTrunking> FullFindAll(CriteriaBase<FE_BusbarTrunking> criteria);
        IBusbarTrunking FullFindFirst(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null, bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null, short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null, float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null, float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null, float? RLivePEConductors = null, float? LLivePEConductors = null, float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null, float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null, float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null, float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null, float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null, float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null, float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null, float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null, float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null, bool? Obsolete = null, string GUID = null, int? TypeID = null, bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null);


        /// <summary>
        /// FullSave returns nothing, while Insert and FullInsert return an int, so only the insert
        /// paths hand a value back.
        /// </summary>
        void FullSave(IBusbarTrunking entity);
        /// <summary>
        /// Insert defaults autogenerateGuid and autoTimestamp to true, while InsertMultiple and
        /// FullInsert default both to false. Moving a call from Insert to FullInsert without
        /// spelling the flags out therefore passes false where true was passed before.
        /// </summary>
        int Insert(IBusbarTrunking entity, bool autogenerateGuid=true, bool autoTimestamp=true);
        void InsertMultiple(IEnumerable<IBusbarTrunking> entities, bool autogenerateGuid=false, bool autoTimestamp=false);
        int FullInsert(IBusbarTrunking bbt, bool autogenerateGuid=false, bool autoTimestamp=false);
        /// <summary>
        /// Update defaults autoTimestamp to true, but UpdateMultiple defaults it to false;
        /// updateGuid defaults to false in both.
        /// </summary>
        void Update(IBusbarTrunking entity, bool updateGuid=false, bool autoTimestamp=true);
        void UpdateMultiple(IEnumerable<IBusbarTrunking> entities, bool updateGuid = false, bool autoTimestamp=false);
        /// <summary>
        /// onStatusChanged defaults to null, so callers may omit it. A handler receives a
        /// FullReplaceAllStatus, a string and two int? values, and must check those ints for null
        /// before doing arithmetic with them.
        /// </summary>
        void FullReplaceAll(IEnumerable<IBusbarTrunking> entities, bool autogenerateGuid = false, bool autoTimestamp = false, Action<FullReplaceAllStatus, string, int?, int?> onStatusChanged = null);
    }
}
