/*
 * Provides the query side of the busbar trunking manager: searching by any mix of column values,
 * by GUID, and "full" searches that also attach the related type and the language-dependent
 * descriptions. The long-parameter overloads pass their arguments to
 * BusbarTrunking_Mapper.GetCriteria and hand the resulting criteria to the criteria-based FindAll,
 * FindFirst, FullFindAll or FullFindFirst. The full variants first run a plain find. They then
 * load types through RegisterReference.BusbarTrunkingTypes and fill the per-country text
 * dictionaries through AddLanguageDependendTexts, with GetPropDicFuncDic naming which property
 * goes into which dictionary. Insert and Update forward to the base class.
 */
using System.Collections.Generic;
using System.Linq;

using FebUtil.Entities;

using SolmeRa.Mapping.TableMappers;

using SolmeRa.DbUtils.Internals;
using SolmeRa.DbUtils.Extensions;
using System.Data;
using FebUtil.DbInterface;

namespace SolmeRa.Managers.DbTables
{
  // FIND
  public partial class BusbarTrunking_Manager
  {
    /// <summary>
    /// Each filter parameter defaults to null and is passed by position to
    /// BusbarTrunking_Mapper.GetCriteria, so this argument list must stay in the same order as that
    /// method's parameters. Many neighbours share the type float?, so a swapped pair would still
    /// compile and silently filter on the wrong column. The list comes from the criteria-based
    /// FindAll.
    /// </summary>
    public List<IBusbarTrunking> FindAll(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null,
      bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null,
      short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, System.DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null,
      float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null,
      float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null,
      float? RLivePEConductors = null, float? LLivePEConductors = null,
      float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null,
      float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null,
      float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null,
      float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null,
      float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null,
      float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null,
      float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null,
      float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null,
      float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null,
      bool? Obsolete = null, string GUID = null, int? TypeID = null,
      bool? ResistanceManuallyCalculated=null, float? MaxOperationalTemperature = null)
    {
      return FindAll (BusbarTrunking_Mapper.GetCriteria (ID, Manufacturer, BusbarTrunkingId, SelfDefined,DefinitionType, IPClass, ConductorMaterial,
        NoOfLiveConductors, NPENConductorRatio, ModifiedDate, MaxVoltageLevel, ArticleNumber,
        LineConductorCsa, NConductorCsa, PEConductorCsa,
        Rpos, Lpos, R0N, L0N, R0PEN, L0PEN, RLivePEConductors, LLivePEConductors,
        MaxLetThroughEnergy, MaxShortCircuitPeakCurrent, BusbarTrunkingWeight,
        CurrentCarryingCapacity, CorrectionFactorLandscape,
        CorrectionFactorPortrait, CorrectionFactorVertical,
        CorrectionFactorTemperature10, CorrectionFactorTemperature15, CorrectionFactorTemperature20,
        CorrectionFactorTemperature25, CorrectionFactorTemperature30, CorrectionFactorTemperature35,
        CorrectionFactorTemperature40, CorrectionFactorTemperature45, CorrectionFactorTemperature50,
        CorrectionFactorTemperature55, CorrectionFactorTemperature60, CorrectionFactorTemperature65,
        Obsolete, GUID, TypeID, ResistanceManuallyCalculated, MaxOperationalTemperature));
    }

    /// <summary>
    /// Uses the same parameter list and the same positional hand-off as the FindAll overload above,
    /// but returns a single entity from the criteria-based FindFirst. No type or text is loaded
    /// here; FullFindFirst does that.
    /// </summary>
    public IBusbarTrunking FindFirst(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null,
      bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null,
      short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, System.DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null,
      float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null,
      float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null,
      float? RLivePEConductors = null, float? LLivePEConductors = null,
      float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null,
      float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null,
      float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null,
      float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null,
      float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null,
      float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null,
      float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null,
      float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null,
      float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null,
      bool? Obsolete = null, string GUID = null, int? TypeID = null,
      bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null)
    {
      return FindFirst (BusbarTrunking_Mapper.GetCriteria (ID, Manufacturer, BusbarTrunkingId,SelfDefined, DefinitionType, IPClass, ConductorMaterial,
        NoOfLiveConductors, NPENConductorRatio, ModifiedDate, MaxVoltageLevel, ArticleNumber,
        LineConductorCsa, NConductorCsa, PEConductorCsa,
        Rpos, Lpos, R0N, L0N, R0PEN, L0PEN, RLivePEConductors, LLivePEConductors,
        MaxLetThroughEnergy, MaxShortCircuitPeakCurrent, BusbarTrunkingWeight,
        CurrentCarryingCapacity, CorrectionFactorLandscape,
        CorrectionFactorPortrait, CorrectionFactorVertical,
        CorrectionFactorTemperature10, CorrectionFactorTemperature15, CorrectionFactorTemperature20,
        CorrectionFactorTemperature25, CorrectionFactorTemperature30, CorrectionFactorTemperature35,
        CorrectionFactorTemperature40, CorrectionFactorTemperature45, CorrectionFactorTemperature50,
        CorrectionFactorTemperature55, CorrectionFactorTemperature60, CorrectionFactorTemperature65,
        Obsolete, GUID, TypeID, ResistanceManuallyCalculated, MaxOperationalTemperature));
    }

    /// <summary>
    /// Queries with an equality criterion on the Guid column, then checks each returned item again
    /// in memory with C# string equality, which is ordinal and case-sensitive. The first item that
    /// passes is returned, or null when none does, which includes an empty query result.
    /// </summary>
    public IBusbarTrunking FindByGuid(string guid)
    {
      return
        FindAll(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.Guid, guid))
          .FirstOrDefault(c => c.Guid == guid);
    }

    /// <summary>
    /// Works in three steps: load the entity, load its type by item.TypeID through the registered
    /// type manager's FullFindFirst, then fill its language-dependent texts. Both later steps read
    /// the item that the first step returns, so the order cannot change.
    /// </summary>
    public IBusbarTrunking FullFindFirst(CriteriaBase<FE_BusbarTrunking> criteria)
    {
      var item = FindFirst(criteria);

      item.Type = RegisterReference.BusbarTrunkingTypes.FullFindFirst(item.TypeID);

      AddLanguageDependendTexts(item, GetPropDicFuncDic());

      return item;
    }

    /// <summary>
    /// Tells AddLanguageDependendTexts which text property maps to which per-country dictionary on
    /// the entity; the description text goes into Descriptions. A new dictionary is built on every
    /// call. FullSave, FullInsert and FullReplaceAll build their own inline copy of this mapping,
    /// so a new text property has to be added in each of those places too.
    /// </summary>
    private Dictionary<TextPropertyEnum, System.Func<IBusbarTrunking, Dictionary<CountryEnum, string>>> GetPropDicFuncDic()
    {
      return new Dictionary<TextPropertyEnum, System.Func<IBusbarTrunking, Dictionary<CountryEnum, string>>>
      {
        { TextPropertyEnum.BusbarTrunking_Description, bbt => bbt.Descriptions },
      };
    }

    /// <summary>
    /// Passes the arguments by position to GetCriteria, as FindAll does, but sends the result to
    /// the criteria-based FullFindAll, so each returned trunking also gets its Type and
    /// descriptions filled.
    /// </summary>
    public List<IBusbarTrunking> FullFindAll(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null,
      bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null,
      short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, System.DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null,
      float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null,
      float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null,
      float? RLivePEConductors = null, float? LLivePEConductors = null,
      float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null,
      float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null,
      float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null,
      float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null,
      float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null,
      float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null,
      float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null,
      float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null,
      float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null,
      bool? Obsolete = null, string GUID = null, int? TypeID = null,
      bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null)
    {
      return FullFindAll(BusbarTrunking_Mapper.GetCriteria(ID, Manufacturer, BusbarTrunkingId, SelfDefined, DefinitionType, IPClass, ConductorMaterial,
        NoOfLiveConductors, NPENConductorRatio, ModifiedDate, MaxVoltageLevel, ArticleNumber,
        LineConductorCsa, NConductorCsa, PEConductorCsa,
        Rpos, Lpos, R0N, L0N, R0PEN, L0PEN, RLivePEConductors, LLivePEConductors,
        MaxLetThroughEnergy, MaxShortCircuitPeakCurrent, BusbarTrunkingWeight,
        CurrentCarryingCapacity, CorrectionFactorLandscape,
        CorrectionFactorPortrait, CorrectionFactorVertical,
        CorrectionFactorTemperature10, CorrectionFactorTemperature15, CorrectionFactorTemperature20,
        CorrectionFactorTemperature25, CorrectionFactorTemperature30, CorrectionFactorTemperature35,
        CorrectionFactorTemperature40, CorrectionFactorTemperature45, CorrectionFactorTemperature50,
        CorrectionFactorTemperature55, CorrectionFactorTemperature60, CorrectionFactorTemperature65,
        Obsolete, GUID, TypeID, ResistanceManuallyCalculated, MaxOperationalTemperature)
      );
    }

    /// <summary>
    /// Attaches types with one batched lookup instead of one query per trunking: the TypeIDs of all
    /// found rows go into a single IsIn criterion, and the result is indexed by ID. Example: rows
    /// with TypeIDs 3, 3 and 5 produce one query over {3, 3, 5} and a dictionary with keys 3 and 5,
    /// and all three rows get a Type.
    /// </summary>
    public List<IBusbarTrunking> FullFindAll(CriteriaBase<FE_BusbarTrunking> criteria)
    {
      var esList = FindAll(criteria);

      // A null or empty result is returned unchanged, which skips both the type query and the text
      // lookup.
      if (esList == null || esList.Count == 0) return esList;

      // This is a deferred LINQ query over esList, and duplicate IDs stay in when it is passed to
      // IsIn.
      var typeIdsList = esList.Select(b => b.TypeID);
      // ToDictionary throws if the type query returns two rows with the same ID.
      var types = RegisterReference.BusbarTrunkingTypes.FullFindAll(BusbarTrunkingTypeCriteria.IsIn(FE_BusbarTrunkingType.ID, typeIdsList)).ToDictionary(v=>v.ID);

      foreach (var item in esList)
      {
        // A trunking whose TypeID has no matching type row keeps whatever Type it already had
        // instead of failing.
        if (types.ContainsKey(item.TypeID))
          item.Type = types[item.TypeID];
      }

      // Texts are filled for the whole list in one call, after the types are attached.
      AddLanguageDependendTexts(esList, GetPropDicFuncDic());

      return esList;
    }

    public IBusbarTrunking FullFindFirst(int? ID = null, string Manufacturer = null, string BusbarTrunkingId = null,
      bool? SelfDefined = null, DefinitionEnum? DefinitionType = null, string IPClass = null, ConductorMaterialEnum? ConductorMaterial = null,
      short? NoOfLiveConductors = null, ConductorRatioEnum? NPENConductorRatio = null, System.DateTime? ModifiedDate = null, float? MaxVoltageLevel = null, string ArticleNumber = null,
      float? LineConductorCsa = null, float? NConductorCsa = null, float? PEConductorCsa = null,
      float? Rpos = null, float? Lpos = null, float? R0N = null, float? L0N = null, float? R0PEN = null, float? L0PEN = null,
      float? RLivePEConductors = null, float? LLivePEConductors = null,
      float? MaxLetThroughEnergy = null, float? MaxShortCircuitPeakCurrent = null, float? BusbarTrunkingWeight = null,
      float? CurrentCarryingCapacity = null, float? CorrectionFactorLandscape = null,
      float? CorrectionFactorPortrait = null, float? CorrectionFactorVertical = null,
      float? CorrectionFactorTemperature10 = null, float? CorrectionFactorTemperature15 = null,
      float? CorrectionFactorTemperature20 = null, float? CorrectionFactorTemperature25 = null,
      float? CorrectionFactorTemperature30 = null, float? CorrectionFactorTemperature35 = null,
      float? CorrectionFactorTemperature40 = null, float? CorrectionFactorTemperature45 = null,
      float? CorrectionFactorTemperature50 = null, float? CorrectionFactorTemperature55 = null,
      float? CorrectionFactorTemperature60 = null, float? CorrectionFactorTemperature65 = null,
      bool? Obsolete = null, string GUID = null, int? TypeID = null,
      bool? ResistanceManuallyCalculated = null, float? MaxOperationalTemperature = null)
    {
      // This criteria-building overload of FullFindFirst follows the same positional rule for its
      // arguments; the criteria-based FullFindFirst then loads the type and the texts.
      return FullFindFirst(BusbarTrunking_Mapper.GetCriteria(ID, Manufacturer, BusbarTrunkingId, SelfDefined, DefinitionType, IPClass, ConductorMaterial,
        NoOfLiveConductors, NPENConductorRatio, ModifiedDate, MaxVoltageLevel, ArticleNumber,
        LineConductorCsa, NConductorCsa, PEConductorCsa,
        Rpos, Lpos, R0N, L0N, R0PEN, L0PEN, RLivePEConductors, LLivePEConductors,
        MaxLetThroughEnergy, MaxShortCircuitPeakCurrent, BusbarTrunkingWeight,
        CurrentCarryingCapacity, CorrectionFactorLandscape,
        CorrectionFactorPortrait, CorrectionFactorVertical,
        CorrectionFactorTemperature10, CorrectionFactorTemperature15, CorrectionFactorTemperature20,
        CorrectionFactorTemperature25, CorrectionFactorTemperature30, CorrectionFactorTemperature35,
        CorrectionFactorTemperature40, CorrectionFactorTemperature45, CorrectionFactorTemperature50,
        CorrectionFactorTemperature55, CorrectionFactorTemperature60, CorrectionFactorTemperature65,
        Obsolete, GUID, TypeID, ResistanceManuallyCalculated, MaxOperationalTemperature)
        );
    }

    /// <summary>
    /// Forwards to the base insert. Here autogenerateGuid and autoTimestamp both default to true,
    /// while FullInsert and InsertMultiple default them to false, so the entry points behave
    /// differently when called without those arguments.
    /// </summary>
    public int Insert(IBusbarTrunking entity, bool autogenerateGuid = true, bool autoTimestamp = true)
    {
      return base.Protected_Insert(entity, autogenerateGuid, autoTimestamp);
    }

    /// <summary>
    /// Forwards to the base update. The GUID is kept unless updateGuid is set, and autoTimestamp
    /// defaults to true here but to false in UpdateMultiple.
    /// </summary>
    public void Update(IBusbarTrunking entity, bool updateGuid = false, bool autoTimestamp = true)
    {
      base.Protected_Update(entity, updateGuid, autoTimestamp);
    }
  }
}
