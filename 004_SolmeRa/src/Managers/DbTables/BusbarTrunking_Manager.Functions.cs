/*
 * Adds the distinct-value lookups and the write paths of the busbar trunking manager. Each
 * FindDistinct step narrows by one more column and reads distinct rows through FindDistinctValues
 * using an AND of equality criteria, except the first, which loads whole entities and removes
 * duplicates in memory. FullSave, FullInsert and FullReplaceAll run their steps on one open
 * connection from DbAdapter, writing the type before the trunking and the texts last.
 * FullReplaceAll reports its progress through an optional callback.
 */
using System.Collections.Generic;
using System.Linq;

using FebUtil.Entities;

using SolmeRa.Mapping.TableMappers;

using SolmeRa.DbUtils.Internals;
using SolmeRa.DbUtils.Extensions;
using System.Data;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;

namespace SolmeRa.Managers.DbTables
{
  public partial class BusbarTrunking_Manager
  {
    /// <summary>
    /// Loads the matching rows as full entities and reduces each one to manufacturer, self-defined
    /// flag and whether PEConductorCsa is above 0. Duplicates are then removed with
    /// DistinctBusbarTrunkingComparer, which compares the manufacturer case-insensitively. Distinct
    /// keeps the first item of each group, so for "Abc" and "ABC" with equal flags, the spelling of
    /// the row that came first survives.
    /// </summary>
    public List<DistinctBusbarTrunking_1> FindDistinct_1(bool selfDefined, string manufacturer = null)
    {
      var distinctBbtList = new List<DistinctBusbarTrunking_1>();

      foreach (var item in FindAll(SelfDefined: selfDefined, Manufacturer: manufacturer))
      {
        // This is a direct cast, so any IBusbarTrunking that is not a BusbarTrunking makes it
        // throw InvalidCastException.
        var bbt = (BusbarTrunking)item;

        distinctBbtList.Add(new DistinctBusbarTrunking_1
        {
          Manufacturer = bbt.Manufacturer,
          SelfDefined = bbt.SelfDefined,
          PE = bbt.PEConductorCsa > 0,
        });
      }
      var d = new List<DistinctBusbarTrunking_1>();
      foreach (var item in distinctBbtList.Distinct(new DistinctBusbarTrunkingComparer()))
      {
        d.Add(item);
      }

      return d.OrderBy(bbt => bbt.Manufacturer).ToList();
    }

    /// <summary>
    /// Without an ipClass, every IP class of the manufacturer comes back, sorted by IP class in the
    /// query. With an ipClass, it becomes an extra equality filter and no sort is requested,
    /// because at most one pair can match.
    /// </summary>
    public List<DistinctBusbarTrunking_2> FindDistinct_2(string manufacturer, string ipClass = null)
    {
      var distinctBbtList = new List<DistinctBusbarTrunking_2>();

      var andList = new List<CriteriaBase<FE_BusbarTrunking>>();
      andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.Manufacturer, manufacturer));

      SortCriteria<FE_BusbarTrunking> sc = null;

      if (ipClass == null)
      {
        sc = new SortCriteria<FE_BusbarTrunking> { SortEnum = FE_BusbarTrunking.IPClass, SortAscending = true };
      }
      else
      {
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.IPClass, ipClass));
      }

      foreach (var row in FindDistinctValues(new List<FE_BusbarTrunking> { FE_BusbarTrunking.Manufacturer, FE_BusbarTrunking.IPClass },
        BusbarTrunkingCriteria.And(andList.ToArray()), sort: sc))
      {
        // Row values come back in the order of the column list above, so index 0 is the
        // manufacturer and index 1 the IP class. Changing that list means changing these indexes.
        distinctBbtList.Add(new DistinctBusbarTrunking_2
        {
          Manufacturer = (string)row[0],
          IPClass = (string)row[1],
        });
      }
      return distinctBbtList;
    }

    /// <summary>
    /// Follows the same pattern one column further. Manufacturer and ipClass filter only when
    /// given. conductorMaterial either filters, or, when it is null, becomes the ascending sort
    /// column.
    /// </summary>
    public List<DistinctBusbarTrunking_3> FindDistinct_3(string manufacturer, string ipClass = null, ConductorMaterialEnum? conductorMaterial = null)
    {
      var distinctBbtList = new List<DistinctBusbarTrunking_3>();

      var andList = new List<CriteriaBase<FE_BusbarTrunking>>();
      if (manufacturer != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.Manufacturer, manufacturer));

      if (ipClass != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.IPClass, ipClass));

      SortCriteria<FE_BusbarTrunking> sc = null;

      if (conductorMaterial == null)
      {
        sc = new SortCriteria<FE_BusbarTrunking> { SortEnum = FE_BusbarTrunking.ConductorMaterial, SortAscending = true };
      }
      else
      {
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.ConductorMaterial, conductorMaterial));
      }

      foreach (var row in FindDistinctValues(new List<FE_BusbarTrunking> { FE_BusbarTrunking.Manufacturer, FE_BusbarTrunking.IPClass, FE_BusbarTrunking.ConductorMaterial },
        BusbarTrunkingCriteria.And(andList.ToArray()), sort: sc))
      {
        distinctBbtList.Add(new DistinctBusbarTrunking_3
        {
          Manufacturer = (string)row[0],
          IPClass = (string)row[1],
          ConductorMaterial = (ConductorMaterialEnum)row[2],
        });
      }
      return distinctBbtList;
    }

    /// <summary>
    /// Conductor material is always a filter, and the results are sorted by the number of live
    /// conductors. That number is not part of the query; each row is checked in memory, either for
    /// an exact match or against a minimum.
    /// </summary>
    public List<DistinctBusbarTrunking_4> FindDistinct_4(string manufacturer, ConductorMaterialEnum conductorMaterial,
      short noOfLiveConductors, bool exactNoOfLiveConductors, string ipClass = null)
    {
      var distinctBbtList = new List<DistinctBusbarTrunking_4>();

      var andList = new List<CriteriaBase<FE_BusbarTrunking>>();
      if (manufacturer != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.Manufacturer, manufacturer));

      if (ipClass != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.IPClass, ipClass));

      andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.ConductorMaterial, conductorMaterial));

      SortCriteria<FE_BusbarTrunking> sc = new SortCriteria<FE_BusbarTrunking>
      {
        SortEnum = FE_BusbarTrunking.NoOfLiveConductors,
        SortAscending = true
      };

      foreach (var row in FindDistinctValues(new List<FE_BusbarTrunking> {
        FE_BusbarTrunking.Manufacturer,
        FE_BusbarTrunking.IPClass,
        FE_BusbarTrunking.ConductorMaterial,
        FE_BusbarTrunking.NoOfLiveConductors },
        BusbarTrunkingCriteria.And(andList.ToArray()), sort: sc))
      {
        // Example: with noOfLiveConductors 4 and rows holding 3, 4 and 5, exact mode keeps only 4
        // and the other mode keeps 4 and 5. The (short) cast unboxes, so the value has to arrive
        // boxed as a short.
        if (exactNoOfLiveConductors && noOfLiveConductors != (short)row[3]) continue;
        if (!exactNoOfLiveConductors && noOfLiveConductors > (short)row[3]) continue;

        distinctBbtList.Add(new DistinctBusbarTrunking_4
        {
          Manufacturer = (string)row[0],
          IPClass = (string)row[1],
          ConductorMaterial = (ConductorMaterialEnum)row[2],
          NoOfLiveConductors = (short)row[3],
        });
      }
      return distinctBbtList;
    }

    /// <summary>
    /// Conductor material and the number of live conductors always filter. Manufacturer, ipClass
    /// and the N/PEN ratio filter only when they are not null. The ratio filter uses the string
    /// passed in, while the result reads the column back as ConductorRatioEnum. No sort goes to the
    /// query; the list is ordered by that enum value in memory afterwards.
    /// </summary>
    public List<DistinctBusbarTrunking_5> FindDistinct_5(string manufacturer, ConductorMaterialEnum conductorMaterial,
      short noOfLiveConductors, string ipClass = null, string NPENConductorRatio = null)
    {
      var distinctBbtList = new List<DistinctBusbarTrunking_5>();

      var andList = new List<CriteriaBase<FE_BusbarTrunking>>();
      if (manufacturer != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.Manufacturer, manufacturer));

      if (ipClass != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.IPClass, ipClass));

      andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.ConductorMaterial, conductorMaterial));

      andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.NoOfLiveConductors, noOfLiveConductors));

      if (NPENConductorRatio != null)
        andList.Add(BusbarTrunkingCriteria.Equals(FE_BusbarTrunking.NPENConductorRatio, NPENConductorRatio));

      foreach (var row in FindDistinctValues(new List<FE_BusbarTrunking> {
        FE_BusbarTrunking.Manufacturer,
        FE_BusbarTrunking.IPClass,
        FE_BusbarTrunking.ConductorMaterial,
        FE_BusbarTrunking.NoOfLiveConductors,
        FE_BusbarTrunking.NPENConductorRatio },
        BusbarTrunkingCriteria.And(andList.ToArray())))
      {
        distinctBbtList.Add(new DistinctBusbarTrunking_5
        {
          Manufacturer = (string)row[0],
          IPClass = (string)row[1],
          ConductorMaterial = (ConductorMaterialEnum)row[2],
          NoOfLiveConductors = (short)row[3],
          NPENConductorRatio = (ConductorRatioEnum)row[4],
        });
      }
      return distinctBbtList.OrderBy(dbt=>dbt.NPENConductorRatio).ToList();
    }

    /// <summary>
    /// Saves the type before the trunking because the trunking's TypeID is copied from the type's
    /// ID after that save; with no type, TypeID becomes 0. The type manager is reached through an
    /// "as" cast to BusbarTrunkingType_Manager so that its FullSave overload taking a connection
    /// can be called, so a registered type manager of another class gives null there and throws.
    /// The texts are written last, on the same connection.
    /// </summary>
    public void FullSave(IBusbarTrunking bbt)
    {
      using (IDbConnection conn = DbAdapter.GetOpenConnection())
      {
        if (bbt.Type != null)
        {
          (RegisterReference.BusbarTrunkingTypes as BusbarTrunkingType_Manager).FullSave(conn, bbt.Type);
          bbt.TypeID = bbt.Type.ID;
        }
        else
          bbt.TypeID = 0;

        Save(conn, bbt);

        SaveNewLanguageDependendTexts(conn, bbt, new Dictionary<TextPropertyEnum, System.Func<IBusbarTrunking, Dictionary<CountryEnum, string>>>
        {
          { TextPropertyEnum.BusbarTrunking_Description, (b) => b.Descriptions },
        });
      }
    }

    /// <summary>
    /// Inserts the trunking and its description texts on one connection and returns the ID from the
    /// protected insert. Unlike FullSave, it neither saves the Type nor touches TypeID.
    /// </summary>
    public int FullInsert(IBusbarTrunking bbt, bool autogenerateGuid = false, bool autoTimestamp = false)
    {
      using (IDbConnection conn = DbAdapter.GetOpenConnection())
      {
        var newID = Protected_Insert(conn, bbt, autogenerateGuid, autoTimestamp);

        SaveNewLanguageDependendTexts(conn, bbt, new Dictionary<TextPropertyEnum, System.Func<IBusbarTrunking, Dictionary<CountryEnum, string>>>
        {
          { TextPropertyEnum.BusbarTrunking_Description, (b) => b.Descriptions },
        });

        return newID;
      }
    }

    /// <summary>
    /// Forwards to the base bulk insert; as with UpdateMultiple below, the flags default to false.
    /// </summary>
    public void InsertMultiple(IEnumerable<IBusbarTrunking> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
    {
      Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
    }

    public void UpdateMultiple(IEnumerable<IBusbarTrunking> entities, bool updateGuid = false, bool autoTimestamp = false)
    {
      Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
    }

    /// <summary>
    /// Replaces all busbar trunking data in a fixed order: clear the tables and texts, insert the
    /// types, remap each TypeID, insert the trunkings, then insert every collected text in one
    /// batch. entities is enumerated several times and changed in the remap loop, so it must yield
    /// the same objects on each pass, as a list or array does.
    /// </summary>
    public void FullReplaceAll(IEnumerable<IBusbarTrunking> entities, bool autogenerateGuid = false, bool autoTimestamp = false, System.Action<FullReplaceAllStatus, string, int?, int?> onStatusChanged = null)
    {
      using (IDbConnection conn = DbAdapter.GetOpenConnection())
      {
        var bbtm = RegisterReference.BusbarTrunkings as BusbarTrunking_Manager;
        var bbttm = RegisterReference.BusbarTrunkingTypes as BusbarTrunkingType_Manager;
        var ldtm = RegisterReference.LanguageDependendTexts;

        onStatusChanged?.Invoke(FullReplaceAllStatus.ClearingTargetTables, null, null, null);

        // delete everything
        bbtm.OneConnectionTruncateTable(conn);
        bbttm.OneConnectionTruncateTable(conn);

        // DeleteAll is not given conn, so this delete runs apart from the connection that the
        // truncates use. Only texts whose property code is in this list are removed.
        ldtm.DeleteAll(LanguageDependendTextCriteria.IsIn(FE_LanguageDependendText.PropertyCode, new List<int>
        {
          7,
          8,
          6,
        }));

        // The text table is truncated only when the delete leaves nothing in it, so texts of other
        // properties survive.
        if (ldtm.OneConnectionGetCount(conn) == 0)
        {
          ldtm.OneConnectionTruncateTable(conn);
        }

        // insert everything

        // Busbar Trunking Types

        onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(BusbarTrunkingType).Name, null, null);

        // Keeps one Type object per incoming TypeID, taken from the first entity of each group;
        // entities without a Type are left out. Example: A (TypeID 10, type X), B (TypeID 10, type
        // Y) and C (no type) give {10: X}, so only X is inserted, and A and B both end up pointing
        // at it.
        var bbtTypesDict = entities.Where(c => c.Type != null).GroupBy(c => c.TypeID)
          .ToDictionary(g => g.First().TypeID, g => g.First().Type);

        bbttm.OneConnectionInsertMultiple(conn, bbtTypesDict.Values, autogenerateGuid, autoTimestamp,
          (c, t) => onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(BusbarTrunkingType).Name, c, t));

        var ldts = new List<ILanguageDependendText>();

        ldts.AddRange(LanguageDependendTextHelper<IBusbarTrunkingType>.RetrieveTexts(bbtTypesDict.Values, new Dictionary<TextPropertyEnum, System.Func<IBusbarTrunkingType, Dictionary<CountryEnum, string>>>
        {
          { TextPropertyEnum.BusbarTrunkingType_Description, (d) => d.Descriptions },
          { TextPropertyEnum.BusbarTrunkingType_WebSite, (d) => d.WebSites },
        }));


        // Busbar Trunkings

        onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(BusbarTrunking).Name, null, null);

        foreach (var item in entities)
        {
          // This runs after the types are inserted. It reads the ID that each Type object carries
          // at that point and remaps the incoming key onto it. An entity with a type always finds
          // its TypeID in the grouping, because the dictionary was built from these same entities;
          // an entity without a type gets TypeID 0, as in FullSave.
          item.TypeID = item.Type != null ? bbtTypesDict[item.TypeID].ID : 0;
        }

        bbtm.OneConnectionInsertMultiple(conn, entities, autogenerateGuid, autoTimestamp,
           (c, t) => onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(BusbarTrunking).Name, c, t));

        ldts.AddRange(LanguageDependendTextHelper<IBusbarTrunking>.RetrieveTexts(entities, new Dictionary<TextPropertyEnum, System.Func<IBusbarTrunking, Dictionary<CountryEnum, string>>>
        {
          { TextPropertyEnum.BusbarTrunking_Description, (d) => d.Descriptions },
        }));

        // Language Dependend Texts
        onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(LanguageDependendText).Name, null, null);

        // All collected texts, from both types and trunkings, go into one bulk insert with GUID
        // and timestamp generation on, whatever flags the caller passed.
        ldtm.OneConnectionInsertMultiple(conn, ldts, true, true,
          (c, t) => onStatusChanged?.Invoke(FullReplaceAllStatus.Inserting, typeof(LanguageDependendText).Name, c, t));

        // end
        onStatusChanged?.Invoke(FullReplaceAllStatus.Done, null, null, null);
      }
    }
  }
}
