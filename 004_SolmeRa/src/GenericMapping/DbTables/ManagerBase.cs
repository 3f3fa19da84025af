/*
 * Provides a generic base for table managers that read and write one entity type through a mapper
 * and a database adapter. Typed property enums in criteria, sort orders and column lists are
 * turned into column-name strings by the mapper's PropertyMapping before the adapter builds each
 * command. Most operations come in two forms: a public one that opens and disposes its own
 * connection, and a OneConnection or connection-taking one that runs on a caller's open
 * connection, so several steps can share it. Inserts and updates may set GUID and LastModified
 * values on the entities before mapping them to columns. Language-dependent texts are fetched from
 * and saved to a separate register table keyed by entity ID.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.DbUtils.Internals;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace SolmeRa.GenericMapping.DbTables {
  /// <summary>
  /// Base for a table manager where TEntity is the concrete type built from rows, TInterface is the
  /// type handed to callers, and TProperty is the enum whose values the mapper links to column
  /// names.
  /// </summary>
  public abstract class ManagerBase<TEntity, TInterface, TProperty> : ITableManager<TInterface, TProperty>
    where TEntity : AEntityWithId, TInterface, new()
    where TInterface : class, IEntityWithId
    where TProperty : struct, IConvertible {
    #region Private variables

    /// <summary>
    /// Backing field for Mapper; it stays null until Mapper is first read.
    /// </summary>
    private MapperBase<TEntity, TInterface, TProperty> _mapper;
    #endregion Private variables

    /// <summary>
    /// Hook for the concrete Implementation to create the appropriate mapper
    /// </summary>
    /// <returns>A Child of the generic MapperBase</returns>
    protected abstract MapperBase<TEntity, TInterface, TProperty> CreateMapper();

    #region Public Constructors

    /// <summary>
    /// Only stores the two references; no connection is opened and the mapper is not created until
    /// first use.
    /// </summary>
    public ManagerBase(IDbAdapter dbAdapter, CommonRegTables registerReference) {
      this.RegisterReference = registerReference;
      this.DbAdapter = dbAdapter;
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// A reference to the conducting register that holds all tables for referencing and creates correct intial object states
    /// </summary>
    protected CommonRegTables RegisterReference { get; private set; }

    /// <summary>
    /// connection to database
    /// </summary>
    protected IDbAdapter DbAdapter { get; private set; }
    #endregion Public Properties

    #region Protected Properties

    /// <summary>
    /// Mapping model for converting data into business objects and vice-versa
    /// </summary>
    protected MapperBase<TEntity, TInterface, TProperty> Mapper {
      // The mapper is built once on first access and then reused, so CreateMapper must not read
      // Mapper itself or it would recurse.
      get {
        if (this._mapper == null)
          this._mapper = CreateMapper();
        return this._mapper;
      }
    }

    /// <summary>
    /// Every command in this class is built against this name, so it also forces the mapper to be
    /// created.
    /// </summary>
    protected string TableName => this.Mapper.TableName;

    #endregion Protected Properties

    #region Protected Methods

    /// <summary>
    /// Passed to the mapper as a factory, so each mapped row starts as a new TEntity carrying only
    /// its ID.
    /// </summary>
    protected TEntity GetInstanceBasedOnId(int id) {
      TEntity e = new TEntity();
      e.ID = id;
      return e;
    }

    /// <summary>
    /// Runs a count query on the caller's connection and reports true only when a row comes back
    /// with a count above zero; no row gives false.
    /// </summary>
    protected bool Exists(IDbConnection con, CriteriaBase<TProperty> criteria) {
      CriteriaBase<string> stringCriteria = GetStringCriteria(criteria);

      // The adapter names the count column StaticQueryPhrases.CountColName so the reader can fetch
      // it by that name.
      IDbCommand cmd = DbAdapter.GetCountCommand(TableName, StaticQueryPhrases.CountColName, stringCriteria);
      // The command is bound to the given connection, which must already be open; the connection
      // is not closed here.
      cmd.Connection = con;
      using (cmd) {
        using (IDataReader reader = cmd.ExecuteReader()) {
          if (reader.Read()) {
            return DataReaderReader.GetInt(reader, StaticQueryPhrases.CountColName) > 0;
          }
        }
      }
      return false;
    }

    #endregion Protected Methods

    #region Public Methods

    /// <summary>
    /// Opens a connection for this one query and disposes it afterwards.
    /// </summary>
    public bool Exists(CriteriaBase<TProperty> criteria) {
      using (IDbConnection con = DbAdapter.GetOpenConnection()) {
        return Exists(con, criteria);
      }
    }

    /// <summary>
    /// Builds an equality criterion on the mapper's ID property, so this is true when a row with
    /// that ID exists.
    /// </summary>
    public bool ExistsById(int id) {
      return Exists(GetIdCriteria(id));
    }

    /// <summary>
    /// Returns the number of rows matching criteria on the caller's open connection, or -1 when the
    /// count query yields no row.
    /// </summary>
    public int OneConnectionGetCount(IDbConnection con, CriteriaBase<TProperty> criteria = null) {
      CriteriaBase<string> stringCriteria = GetStringCriteria(criteria);

      IDbCommand command = DbAdapter.GetCountCommand(TableName, StaticQueryPhrases.CountColName, stringCriteria);
      command.Connection = con;
      using (command) {
        using (IDataReader reader = command.ExecuteReader()) {
          if (reader.Read()) {
            return DataReaderReader.GetInt(reader, StaticQueryPhrases.CountColName);
          }
        }
      }
      return -1;
    }

    /// <summary>
    /// Returns the count of all elements of this type matching criteria
    /// </summary>
    public int GetCount(CriteriaBase<TProperty> criteria = null) {
      // The connection lives only for this count.
      using (IDbConnection con = DbAdapter.GetOpenConnection()) {
        return OneConnectionGetCount(con, criteria);
      }
    }

    /// <summary>
    /// Finds the first element of this type matching criteria, null if no object is found
    /// </summary>
    public TInterface FindFirst(CriteriaBase<TProperty> criteria = null) {
      // Passes a null sort array, which GetStringSort turns into an empty list, so the row order
      // is whatever the adapter's query gives.
      return FindFirst(criteria, null);
    }

    /// <summary>
    /// Finds the first element of this type matching criteria, null if no object is found
    /// </summary>
    public TInterface FindFirst(CriteriaBase<TProperty> criteria = null, params SortCriteria<TProperty>[] sortParameters) {
      // Both criteria and sort parameters are translated to column names before the shared
      // protected search runs.
      CriteriaBase<string> stringCriteria = GetStringCriteria(criteria);
      List<SortCriteria<string>> stringSorter = GetStringSort(sortParameters);

      return Protected_FindFirst(stringCriteria, stringSorter);
    }

    /// <summary>
    /// Takes criteria and sort already in column-name form so callers that have built string
    /// criteria themselves can use it directly.
    /// </summary>
    protected TInterface Protected_FindFirst(CriteriaBase<string> criteria, List<SortCriteria<string>> sortParameters) {
      // Skip 0 and take null are passed, so the query itself is not limited; only the first row
      // read is mapped.
      IDbCommand command = DbAdapter.GetSelectCommand(TableName, criteria, 0, null, Mapper.PropertyMapping.Values.ToList(), sortParameters.ToArray());
      // This command carries its own connection from the adapter, which is opened here and
      // disposed at the end of the using block.
      using (command.Connection) {
        command.Connection.Open();
        using (command) {
          using (IDataReader reader = command.ExecuteReader()) {
            if (reader.Read()) {
              return Mapper.MapEntityFromReader(reader, GetInstanceBasedOnId);
            }
          }
        }
      }
      // Reached when no row matches, giving null instead of an entity.
      return null;
    }

    /// <summary>
    /// Finds the object with the given ID
    /// </summary>
    public TInterface FindById(int id) {
      // The ID criterion is the only filter, so at most the row with this ID is returned.
      return FindFirst(GetIdCriteria(id));
    }

    /// <summary>
    /// General search function, returns elements matching criteria, positions first skip and returns maximum take objects
    /// </summary>
    public List<TInterface> FindAll(CriteriaBase<TProperty> criteria, int skip = 0, int? take = null, params SortCriteria<TProperty>[] sortParameters) {
      // Unlike SlicedFindAll, skip and take go to the adapter, so any paging is done by the
      // generated SQL.
      CriteriaBase<string> stringCriteria = GetStringCriteria(criteria);

      // The selected columns are every mapped column, so each row can be fully mapped into an
      // entity.
      IDbCommand command = DbAdapter.GetSelectCommand(TableName, stringCriteria, skip, take, Mapper.PropertyMapping.Values.ToList(), GetStringSort(sortParameters).ToArray());
      List<TInterface> foundEntities = new List<TInterface>();
      using (command.Connection) {
        using (command) {
          command.Connection.Open();
          using (IDataReader reader = command.ExecuteReader()) {
            while (reader.Read()) {
              // Each row becomes a new entity through GetInstanceBasedOnId and the mapper; the
              // list keeps the reader's order.
              foundEntities.Add(Mapper.MapEntityFromReader(reader, this.GetInstanceBasedOnId));
            }
          }
        }
      }
      // An empty list is returned when nothing matches.
      return foundEntities;
    }

    /// <summary>
    /// Runs the multi-insert on a fresh connection; the GUID and timestamp flags default to false
    /// here, unlike on the internal method.
    /// </summary>
    protected void Protected_InsertMultiple(IEnumerable<TInterface> entities, bool autogenerateGuid = false, bool autoTimestamp = false) {
      using (IDbConnection connection = this.DbAdapter.GetOpenConnection()) {
        this.OneConnectionInsertMultiple(connection, entities, autogenerateGuid, autoTimestamp);
      }
    }

    /// <summary>
    /// Same pattern for updates: one connection for all given entities.
    /// </summary>
    protected void Protected_UpdateMultiple(IEnumerable<TInterface> entities, bool autogenerateGuid = false, bool autoTimestamp = false) {
      using (IDbConnection connection = this.DbAdapter.GetOpenConnection()) {
        this.OneConnectionUpdateMultiple(connection, entities, autogenerateGuid, autoTimestamp);
      }
    }

    /// <summary>
    /// Runs an unlimited, sorted select on the caller's open connection; the command is disposed in
    /// the finally block while the connection stays open.
    /// </summary>
    internal List<TInterface> OneConnectionFindAll(IDbConnection connection, CriteriaBase<TProperty> criteria, params SortCriteria<TProperty>[] sortParameters) {
      CriteriaBase<string> stringCriteria = this.GetStringCriteria(criteria);
      List<SortCriteria<string>> stringSort = this.GetStringSort(sortParameters);

      IDbCommand command = this.DbAdapter.GetSelectCommand(this.TableName, stringCriteria, 0, null,
          this.Mapper.PropertyMapping.Values.ToList(), stringSort.ToArray());
      try {
        List<TInterface> foundEntities = new List<TInterface>();
        command.Connection = connection;
        using (IDataReader reader = command.ExecuteReader()) {
          while (reader.Read()) {
            foundEntities.Add(this.Mapper.MapEntityFromReader(reader, this.GetInstanceBasedOnId));
          }
        }
        return foundEntities;
      } finally {
        command?.Dispose();
      }
    }

    /// <summary>
    /// Same as OneConnectionFindAll but with no sort order, returning only the first row mapped, or
    /// null when none matches.
    /// </summary>
    internal TInterface OneConnectionFindFirst(IDbConnection connection, CriteriaBase<TProperty> criteria) {
      CriteriaBase<string> stringCriteria = this.GetStringCriteria(criteria);

      IDbCommand command = this.DbAdapter.GetSelectCommand(this.TableName, stringCriteria, 0, null,
          this.Mapper.PropertyMapping.Values.ToList(), new SortCriteria<string>[0]);
      try {
        command.Connection = connection;
        using (IDataReader reader = command.ExecuteReader()) {
          if (reader.Read()) {
            return this.Mapper.MapEntityFromReader(reader, this.GetInstanceBasedOnId);
          }
        }
        return null;
      } finally {
        command?.Dispose();
      }
    }

    /// <summary>
    /// General search function, returns elements matching criteria, positions first skip and returns maximum take objects
    /// </summary>
    public virtual List<TInterface> SlicedFindAll(CriteriaBase<TProperty> crit, int skip = 0, int? take = null, params SortCriteria<TProperty>[] sortParameters) {
      // Fetches all matching rows without paging in SQL and applies skip and take while reading,
      // so skipped rows are still transferred from the database.
      CriteriaBase<string> stringCriteria = this.GetStringCriteria(crit);

      IDbCommand command = this.DbAdapter.GetSelectCommand(this.TableName, stringCriteria, 0, null,
          this.Mapper.PropertyMapping.Values.ToList(), this.GetStringSort(sortParameters).ToArray());
      List<TInterface> foundEntities = new List<TInterface>();
      using (command.Connection) {
        using (command) {
          command.Connection.Open();
          using (IDataReader reader = command.ExecuteReader()) {
            // Counters for rows passed over and rows kept. For skip 2 and take 3 over ten rows,
            // rows 1 and 2 are skipped, rows 3 to 5 are kept, and the loop stops when row 6 is
            // read.
            int curSkips = 0;
            int curTakes = 0;
            while (reader.Read()) {
              if (curSkips < skip) {
                curSkips++;
                continue;
              }

              // A null take means no upper limit, so every row after the skipped ones is mapped.
              if (take.HasValue && take <= curTakes) {
                break;
              }
              ++curTakes;

              foundEntities.Add(this.Mapper.MapEntityFromReader(reader, this.GetInstanceBasedOnId));
            }
          }
        }
      }
      return foundEntities;
    }

    /// <summary>
    /// Returns one inner list per row holding only the requested properties, in the same order as
    /// properties.
    /// </summary>
    public List<List<object>> FindSelectedValues(List<TProperty> properties, CriteriaBase<TProperty> crit = null) {
      CriteriaBase<string> stringCriteria = this.GetStringCriteria(crit);

      List<List<object>> returnList = new List<List<object>>();
      List<string> stringColArray = new List<string>();
      foreach (TProperty prop in properties) {
        // A property with no mapped column makes this dictionary lookup throw
        // KeyNotFoundException.
        stringColArray.Add(this.Mapper.PropertyMapping[prop]);
      }
      IDbCommand command = this.DbAdapter.GetSelectPropertiesCommand(this.TableName, stringColArray, stringCriteria);
      using (command.Connection) {
        using (command) {
          command.Connection.Open();
          using (IDataReader reader = command.ExecuteReader()) {
            while (reader.Read()) {
              List<object> rowList = new List<object>();
              foreach (TProperty prop in properties) {
                // Values are read through the mapper per property rather than by column position.
                rowList.Add(this.Mapper.GetPropertyFromReader(prop, reader));
              }
              returnList.Add(rowList);
            }
          }
        }
      }
      return returnList;
    }

    /// <summary>
    /// Passes a null sort array, which is treated as no sort order.
    /// </summary>
    public List<object> FindDistinctValues(TProperty prop, CriteriaBase<TProperty> criteria = null) {
      return this.FindDistinctValues(prop, criteria, null);
    }

    public List<object> FindDistinctValues(TProperty prop, CriteriaBase<TProperty> criteria, params SortCriteria<TProperty>[] sortParameters) {
      // This path asks for a new connection and opens it itself, rather than asking the adapter
      // for an already open one.
      using (IDbConnection connection = this.DbAdapter.GetNewConnection()) {
        connection.Open();
        return this.OneConnectionFindDistinctValues(connection, prop, criteria, sortParameters);
      }
    }

    /// <summary>
    /// Wraps the multi-property distinct query with a single property and unwraps the first value
    /// of each row into a flat list.
    /// </summary>
    public List<object> OneConnectionFindDistinctValues(IDbConnection con, TProperty prop, CriteriaBase<TProperty> criteria,
        params SortCriteria<TProperty>[] sortParameters) {
      List<object> retVal = new List<object>();
      foreach (List<object> curRes in this.OneConnectionFindDistinctValues(con, new List<TProperty>() { prop }, criteria, sortParameters)) {
        retVal.Add(curRes[0]);
      }
      return retVal;
    }

    /// <summary>
    /// Builds a distinct select over the given properties on the caller's open connection; each
    /// result row holds the values in the order of props.
    /// </summary>
    internal List<List<object>> OneConnectionFindDistinctValues(IDbConnection con, List<TProperty> props, CriteriaBase<TProperty> criteria,
        params SortCriteria<TProperty>[] sort) {
      CriteriaBase<string> criteriaString = this.GetStringCriteria(criteria);
      List<SortCriteria<string>> sortStringList = this.GetStringSort(sort);


      List<List<object>> returnList = new List<List<object>>();

      List<string> stringProps = new List<string>();
      foreach (TProperty prop in props) {
        stringProps.Add(this.Mapper.PropertyMapping[prop]);
      }
      // Sort criteria are handed to the adapter so ordering is done by the database.
      IDbCommand command = this.DbAdapter.GetDistinctSelectCommand(this.TableName, stringProps, criteriaString, sortStringList.ToArray());
      command.Connection = con;
      using (command) {
        using (IDataReader reader = command.ExecuteReader()) {
          while (reader.Read()) {
            List<object> curRes = new List<object>();
            foreach (TProperty prop in props) {
              curRes.Add(this.Mapper.GetPropertyFromReader(prop, reader));
            }
            returnList.Add(curRes);
          }
        }
      }
      return returnList;
    }

    /// <summary>
    /// Opens its own connection for the query and disposes it once the values are read.
    /// </summary>
    public List<List<object>> FindDistinctValues(List<TProperty> props, CriteriaBase<TProperty> criteria = null, params SortCriteria<TProperty>[] sort) {
      using (IDbConnection connection = this.DbAdapter.GetNewConnection()) {
        connection.Open();
        return this.OneConnectionFindDistinctValues(connection, props, criteria, sort);
      }
    }

    #endregion Public Methods

    #region Insert

    /// <summary>
    /// Convenience overload that supplies an open connection; both flags default to true, so a new
    /// GUID and timestamp are set.
    /// </summary>
    protected int Protected_Insert(TInterface entity, bool autogenerateGuid = true, bool autoTimestamp = true) {
      using (IDbConnection connection = this.DbAdapter.GetOpenConnection()) {
        return Protected_Insert(connection, entity, autogenerateGuid, autoTimestamp);
      }
    }

    /// <summary>
    /// Inserts one entity and writes the new database ID back into it, returning that ID, or -1 if
    /// no ID row could be read.
    /// </summary>
    protected int Protected_Insert(IDbConnection con, TInterface entity, bool autogenerateGuid = true, bool autoTimestamp = true) {
      if (entity is IEntityWithGuid) {
        // A GUID is generated when asked for, or when the entity has none, even with
        // autogenerateGuid false.
        if (autogenerateGuid || string.IsNullOrWhiteSpace((entity as IEntityWithGuid).Guid)) {
          GuidifyEntity(entity as IEntityWithGuid);
        }
      }
      // The timestamp is local time from DateTime.Now.
      if (entity is IEntityWithLastModified && autoTimestamp) {
        (entity as IEntityWithLastModified).LastModified = DateTime.Now;
      }

      Dictionary<string, object> columnValues = Mapper.MapEntityToColumns(entity);

      // The ID column is left out of the insert so the database assigns it.
      columnValues.Remove(Mapper.PropertyMapping[Mapper.GetIdProperty()]);

      // Some adapters return the new ID from the insert itself; the first column of the first
      // result row is parsed as an int.
      if (DbAdapter.InsertReturnsId) {
        using (IDbCommand cmd = DbAdapter.GetInsertCommand(TableName, columnValues)) {
          cmd.Connection = con;

          using (IDataReader r = cmd.ExecuteReader()) {
            if (r.Read()) {
              entity.ID = int.Parse(r.GetValue(0).ToString());
              return entity.ID;
            }
          }
        }
      } else {
        using (IDbCommand cmd = DbAdapter.GetInsertCommand(TableName, columnValues)) {
          cmd.Connection = con;

          cmd.ExecuteNonQuery();
        }

        // Otherwise the last ID is read by a second query on the same connection right after the
        // insert.
        IDbCommand cmd2 = DbAdapter.GetSelectLastIdCommand(TableName, StaticQueryPhrases.LastIdColName);
        cmd2.Connection = con;

        using (cmd2) {
          using (IDataReader r = cmd2.ExecuteReader()) {
            if (r.Read()) {
              entity.ID = DataReaderReader.GetInt(r, StaticQueryPhrases.LastIdColName);
              return entity.ID;
            }
          }
        }
      }
      return -1;
    }
    #endregion

    #region UpdateAndSave

    /// <summary>
    /// Chooses update or insert by checking whether a row with the entity's ID exists, all on the
    /// given connection.
    /// </summary>
    protected void Save(IDbConnection con, TInterface entity) {
      if (Exists(con, GetIdCriteria(entity.ID))) {
        // The update path runs with GUID generation and timestamps off, so only a missing GUID is
        // filled in.
        OneConnectionUpdateMultiple(con, new List<TInterface>() { entity });
      } else {
        // The insert path uses the multi-insert defaults, so a new GUID and timestamp are always
        // set and the entity gets its new ID.
        OneConnectionInsertMultiple(con, new List<TInterface>() { entity });
      }
    }

    /// <summary>
    /// Save changes, if entity contains an ID that exists in database update, else create new entry.
    /// </summary>
    public void Save(TInterface entity) {
      // The connection is kept for both the existence check and the write.
      using (IDbConnection connection = DbAdapter.GetOpenConnection()) {
        Save(connection, entity);
      }
    }

    /// <summary>
    /// Its default for updateGuid is true, while the connection-taking overload below defaults it
    /// to false.
    /// </summary>
    protected void Protected_Update(TInterface entity, bool updateGuid = true, bool autoTimestamp = true) {
      using (IDbConnection connection = this.DbAdapter.GetOpenConnection()) {
        Protected_Update(connection, entity, updateGuid, autoTimestamp);
      }
    }

    /// <summary>
    /// Updates the row whose ID equals entity.ID with all mapped columns except the ID.
    /// </summary>
    protected void Protected_Update(IDbConnection con, TInterface entity, bool updateGuid = false, bool autoTimestamp = true) {
      if (entity is IEntityWithLastModified && autoTimestamp) {
        (entity as IEntityWithLastModified).LastModified = DateTime.Now;
      }

      Dictionary<string, object> columnValues = Mapper.MapEntityToColumns(entity);

      columnValues.Remove(Mapper.PropertyMapping[Mapper.GetIdProperty()]);

      // With updateGuid false, the column mapped to the enum member named like
      // IEntityWithGuid.Guid is removed, so the stored GUID stays unchanged.
      if (!updateGuid) {
        foreach (TProperty prop in Mapper.PropertyMapping.Keys) {
          if (prop.ToString() == nameof(IEntityWithGuid.Guid)) {
            columnValues.Remove(Mapper.PropertyMapping[prop]);
            break;
          }
        }
      } else if (entity is IEntityWithGuid && string.IsNullOrWhiteSpace((entity as IEntityWithGuid).Guid)) {
        GuidifyEntity(entity as IEntityWithGuid);
        columnValues = Mapper.MapEntityToColumns(entity);
        columnValues.Remove(Mapper.PropertyMapping[Mapper.GetIdProperty()]);
      }

      // The ID criterion limits the update to this one row.
      CriteriaBase<string> stringCrit = GetStringCriteria(GetIdCriteria(entity.ID));
      IDbCommand cmd = DbAdapter.GetUpdateCommand(TableName, columnValues, stringCrit);
      cmd.Connection = con;

      using (cmd) {
        cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// updates value of all objects matching criteria
    /// </summary>
    protected void Protected_UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, CriteriaBase<TProperty> criteria = null) {
      // Translates the typed criteria to column names and delegates to the string overload.
      CriteriaBase<string> stringCriteria = GetStringCriteria(criteria);
      Protected_UpdateAll(propsToBeUpdated, stringCriteria);
    }

    /// <summary>
    /// Applies the same values to every row matching stringCriteria, using the command's own
    /// connection, which is opened here.
    /// </summary>
    protected void Protected_UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, CriteriaBase<string> stringCriteria) {
      Dictionary<string, object> stringProps = new Dictionary<string, object>();
      foreach (TProperty prop in propsToBeUpdated.Keys) {
        stringProps.Add(Mapper.PropertyMapping[prop], propsToBeUpdated[prop]);
      }
      // The ID column is dropped even if the caller listed it, so row IDs are never changed this
      // way.
      stringProps.Remove(Mapper.PropertyMapping[Mapper.GetIdProperty()]);

      IDbCommand command = DbAdapter.GetUpdateCommand(TableName, stringProps, stringCriteria);
      using (command.Connection) {
        command.Connection.Open();
        using (command) {
          command.ExecuteNonQuery();
        }
      }
    }

    #endregion UpdateAndSave

    #region Delete

    /// <summary>
    /// Deletes at most the row with this ID.
    /// </summary>
    public void DeleteById(int id) {
      DeleteAll(GetIdCriteria(id));
    }

    /// <summary>
    /// delete all objects matching criteria
    /// </summary>
    public void DeleteAll(CriteriaBase<TProperty> criteria) {
      // Translates the criteria and delegates to the string overload, which runs through the
      // register's custom query manager.
      CriteriaBase<string> crit = GetStringCriteria(criteria);
      DeleteAll(crit);
    }

    /// <summary>
    /// Runs the delete on the caller's connection; RegisterReference.CustomQueries has to be a
    /// CustomQueryManager, because otherwise the cast yields null and the call throws.
    /// </summary>
    internal void OneConnectionDeleteAll(IDbConnection con, CriteriaBase<TProperty> criteria) {
      CriteriaBase<string> crit = GetStringCriteria(criteria);
      (this.RegisterReference.CustomQueries as Custom.CustomQueryManager).OneConnectionNonQuery(con, this.DbAdapter.GetDeleteCommand(this.TableName, crit));
    }

    /// <summary>
    /// delete all objects matching criteria
    /// </summary>
    protected void DeleteAll(CriteriaBase<string> stringCriteria) {
      // The delete command is executed by the register's custom query manager rather than here.
      RegisterReference.CustomQueries.NonQuery(DbAdapter.GetDeleteCommand(TableName, stringCriteria));
    }

    #endregion Delete

    #region CustomSQL
    /// <summary>
    /// Resets the Table to defaults and sets auto increment values below 0
    /// </summary>
    public void TruncateTable() {
      // The adapter supplies the truncate commands for this table and its ID column, and they run
      // on a new connection.
      this.RegisterReference.CustomQueries.NonQuery(this.DbAdapter.GetTruncateCommands(this.TableName, this.Mapper.IdColumnName), this.DbAdapter.GetNewConnection());
    }

    /// <summary>
    /// Resets the Table to defaults and sets auto increment values below 0
    /// </summary>
    public void OneConnectionTruncateTable(IDbConnection con) {
      // Same commands, run on the caller's connection so they can share it with other steps.
      this.RegisterReference.CustomQueries.OneConnectionNonQuery(this.DbAdapter.GetTruncateCommands(this.TableName, this.Mapper.IdColumnName), con);
    }

    internal void OneConnectionDeleteById(IDbConnection con, int id) {
      // Builds an equality criterion on the ID property and deletes through the connection-taking
      // path.
      this.OneConnectionDeleteAll(con, CriteriaBase<TProperty>.Equals(this.Mapper.GetIdProperty(), id));
    }

    internal void OneConnectionDeleteByIds(IDbConnection con, params int[] ids) {
      // Uses an IsIn criterion on the ID property so all given IDs are deleted in one command.
      this.OneConnectionDeleteAll(con, CriteriaBase<TProperty>.IsIn(this.Mapper.GetIdProperty(), ids));
    }
    #endregion CustomSQL

    #region most recent additions
    /// <summary>
    /// No paging and no sorting.
    /// </summary>
    public List<TInterface> FindAll(CriteriaBase<TProperty> crit) {
      return this.FindAll(crit, 0, null);
    }

    /// <summary>
    /// No paging, with the given sort order.
    /// </summary>
    public List<TInterface> FindAll(CriteriaBase<TProperty> crit, params SortCriteria<TProperty>[] sortParameters) {
      return this.FindAll(crit, 0, null, sortParameters);
    }

    /// <summary>
    /// Passes a null sort array, meaning no sort order.
    /// </summary>
    public List<List<object>> FindDistinctValues(List<TProperty> properties, CriteriaBase<TProperty> crit) {
      return this.FindDistinctValues(properties, crit, null);
    }

    /// <summary>
    /// Public insert that always generates a GUID and sets the timestamp, returning the new ID.
    /// </summary>
    public int Insert(TInterface entity) {
      using (IDbConnection connection = this.DbAdapter.GetOpenConnection()) {
        return this.Protected_Insert(connection, entity, true, true);
      }
    }
    #endregion

    #region most recent addition for language dependent texts
    /// <summary>
    /// Assume no entity is null
    /// </summary>
    internal void OneConnectionInsertMultiple(IDbConnection connection, IEnumerable<TInterface> entities, bool autogenerateGuid = true, bool autoTimestamp = true, Action<int,int> onProgress = null) {
      // Inserts all entities on the caller's open connection and then writes database IDs back to
      // them; entities is enumerated several times, so it has to yield the same objects each time.
      if (entities == null || entities.Count() == 0) { return; }
      // GUIDs and timestamps are set on the entity objects before mapping, so the mapped columns
      // carry the new values.
      foreach (TInterface entity in entities) {
        if (entity is IEntityWithGuid) {
          if (autogenerateGuid || string.IsNullOrWhiteSpace((entity as IEntityWithGuid).Guid)) {
            this.GuidifyEntity(entity as IEntityWithGuid);
          }
        }
        if (entity is IEntityWithLastModified && autoTimestamp) {
          (entity as IEntityWithLastModified).LastModified = DateTime.Now;
        }
      }

      // When the adapter supports bulk insert for this table, the mapped rows go to it in a single
      // call.
      if (this.DbAdapter.CanBulkInsert(this.TableName)) {
        this.DbAdapter.BulkInsert(
            connection,
            this.TableName,
            entities.Select(e => this.Mapper.MapEntityToColumns(e, this.Mapper.GetIdProperty())));
      } else {
        TProperty idProp = this.Mapper.GetIdProperty();
        // Materialised once into an array so the mapping is not repeated on each enumeration
        // below.
        IEnumerable<Dictionary<string, object>> columnValues = entities.Select(e => this.Mapper.MapEntityToColumns(e, idProp)).ToArray();

        List<string> columns = new List<string>();
        List<DbParameter> parameters = new List<DbParameter>();
        // The columns come from the first entity's keys; a column is kept only if at least one
        // entity has a non-null value, and its parameter type comes from the first non-null value
        // found.
        foreach (string column in columnValues.ElementAt(0).Keys) {
          foreach (Dictionary<string, object> curColVals in columnValues) {
            if (curColVals[column] != null) {
              columns.Add(column);
              parameters.Add(this.DbAdapter.CreateParameter("@" + column, curColVals[column].GetType()));
              break;
              // create parameter for each column
            }
          }
        }

        // Column and parameter names are formatted by the adapter so the single prepared INSERT
        // fits its syntax.
        string colString = string.Join(", ", columns.Select(c => "[" + this.DbAdapter.GetColumnName(c) + "]"));
        string valString = string.Join(", ", columns.Select(c => this.DbAdapter.GetParameterName(this.TableName, c)));
        // All rows are inserted in one transaction, so an error on any row rolls all of them back.
        using (IDbTransaction transaction = connection.BeginTransaction()) {
          using (IDbCommand command = connection.CreateCommand()) {
            command.Transaction = transaction;
            command.CommandType = CommandType.Text;
            command.CommandText = $"INSERT INTO {this.DbAdapter.GetTableName(this.TableName)} ({colString}) VALUES ({valString});";
            this.DbAdapter.AddCommandParameters(command, parameters.ToArray());
            try {
              int numInserts = columnValues.Count();
              int insertedCnt = 0;
              // Progress step is the entity count divided by 100, kept between 50 and 1000. For
              // 10,000 entities the step is 100; for 300 it is 50; for 200,000 it is capped at
              // 1000.
              int progressStep = Math.Min(Math.Max(50, entities.Count() / 100), 1000);
              foreach (Dictionary<string, object> curColumnValue in columnValues) {
                foreach (string column in columns) {
                  (command.Parameters["@" + column] as DbParameter).Value = curColumnValue[column];
                }

                // Lets the adapter adjust null parameter values before execution.
                this.DbAdapter.NullifyParameters(command);

                this.DbAdapter.SqlOutput(command);
                // Each execution has to affect exactly one row; any other count throws, which the
                // catch turns into a rollback.
                if (command.ExecuteNonQuery() != 1) {
                  throw new InvalidProgramException();
                }

                if ((++insertedCnt) % progressStep == 0) {
                  onProgress?.Invoke(insertedCnt, numInserts);
                }
              }
              transaction.Commit();
              // A final progress report is sent after commit, so the caller sees the full count
              // even when it is not a multiple of the step.
              onProgress?.Invoke(insertedCnt, numInserts);
            } catch (Exception) {
              transaction.Rollback();
              throw;
            }
          }
        }
      }

      // Runs after either insert path to find the highest ID now in the table.
      string lastIdColName = "LastId";
      int lastId = 0;
      using (IDbCommand cmd = this.DbAdapter.GetSelectLastIdCommand(this.TableName, lastIdColName)) {
        cmd.Connection = connection;
        using (IDataReader r = cmd.ExecuteReader()) {
          if (r.Read()) {
            lastId = DataReaderReader.GetInt(r, lastIdColName);
          }
        }
      }

      // IDs are handed out backwards from the last ID. With three entities and a last ID of 42
      // they receive 40, 41 and 42 in their enumeration order.
      foreach (TInterface e in entities.Reverse()) {
        e.ID = lastId--;
      }
    }

    /// <summary>
    /// Opens a new connection and inserts with GUID generation and timestamps on.
    /// </summary>
    public void InsertMultiple(IEnumerable<TInterface> entities) {
      using (IDbConnection connection = this.DbAdapter.GetNewConnection()) {
        connection.Open();
        this.OneConnectionInsertMultiple(connection, entities);
      }
    }

    /// <summary>
    /// Updates without replacing the stored GUID, because updateGuid is false here.
    /// </summary>
    public void Update(TInterface entity) {
      this.Protected_Update(entity, false);
    }
    public void UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, CriteriaBase<TProperty> criteria) {
      this.Protected_UpdateAll(propsToBeUpdated, criteria);
    }

    /// <summary>
    /// Opens a new connection and updates each entity by its ID, with GUID generation and
    /// timestamps off.
    /// </summary>
    public void UpdateMultiple(IEnumerable<TInterface> entities) {
      using (IDbConnection connection = this.DbAdapter.GetNewConnection()) {
        connection.Open();
        this.OneConnectionUpdateMultiple(connection, entities);
      }
    }

    /// <summary>
    /// Assumes no entity is null
    /// </summary>
    internal void OneConnectionUpdateMultiple(IDbConnection connection, IEnumerable<TInterface> entities, bool autogenerateGuid = false, bool autoTimestamp = false) {
      // Runs one update command per entity on the caller's connection; unlike the insert path
      // there is no transaction, so earlier updates stay if a later one fails.
      if (entities == null || entities.Count() == 0) { return; }
      foreach (TInterface entity in entities) {
        if (entity is IEntityWithGuid) {
          // Even with autogenerateGuid false, an entity without a GUID gets a new one.
          if (autogenerateGuid || string.IsNullOrWhiteSpace((entity as IEntityWithGuid).Guid)) {
            this.GuidifyEntity(entity as IEntityWithGuid);
          }
        }
        if (entity is IEntityWithLastModified && autoTimestamp) {
          (entity as IEntityWithLastModified).LastModified = DateTime.Now;
        }
      }
      // Each command matches its entity by the ID column and writes the columns mapped with the ID
      // property passed to the mapper.
      this.ExecuteMultipleNonQueries(
          connection,
          entities.Select(e =>
             this.DbAdapter.GetUpdateCommand(
               this.TableName,
               this.Mapper.MapEntityToColumns(e, this.Mapper.GetIdProperty()),
                 CriteriaBase<string>.Equals(this.Mapper.IdColumnName, e.ID))));
    }

    /// <summary>
    /// Binds each command to the shared connection, executes it and disposes it before the next one
    /// is taken.
    /// </summary>
    protected void ExecuteMultipleNonQueries(IDbConnection connection, IEnumerable<IDbCommand> cmds) {
      foreach (IDbCommand cmd in cmds) {
        using (cmd) {
          cmd.Connection = connection;
          cmd.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Counts every row, because no criteria are given.
    /// </summary>
    public int GetCount() {
      return GetCount(null);
    }

    /// <summary>
    /// Builds the ID filter with SmartIntRecapOr over the mapper's ID property and deletes through
    /// the typed DeleteAll.
    /// </summary>
    public void DeleteAll(List<int> ids = null) {
      DeleteAll(CriteriaBase<TProperty>.SmartIntRecapOr(Mapper.GetIdProperty(), ids));
    }

    public List<TInterface> FindAll(IEnumerable<int> ids = null) {
      // Without ids every row is found, as FindFirst() finds the first of all rows.
      return FindAll(ids == null ? null : CriteriaBase<TProperty>.SmartIntRecapOr(Mapper.GetIdProperty(), ids));
    }

    /// <summary>
    /// Returns the first row of the table with no filter or sort order, or null for an empty table.
    /// </summary>
    public TInterface FindFirst() {
      return FindFirst(null);
    }

    /// <summary>
    /// Builds the ID filter with SmartIntRecapOr over the mapper's ID property and updates the
    /// matching rows with the same values.
    /// </summary>
    public void UpdateAll(Dictionary<TProperty, object> propsToBeUpdated, List<int> ids = null) {
      UpdateAll(propsToBeUpdated, CriteriaBase<TProperty>.SmartIntRecapOr(Mapper.GetIdProperty(), ids));
    }
    #endregion

    #region orm method help

    /// <summary>
    /// Equality criterion on whatever property the mapper reports as the ID.
    /// </summary>
    protected CriteriaBase<TProperty> GetIdCriteria(int id) {
      return CriteriaBase<TProperty>.Equals(Mapper.GetIdProperty(), id);
    }

    /// <summary>
    /// Converts typed criteria into column-name criteria; for
    /// FE_ProtectiveDeviceSelectivityAndBackup the criteria are first rewritten by that mapper
    /// using the register before the names are mapped.
    /// </summary>
    protected CriteriaBase<string> GetStringCriteria(CriteriaBase<TProperty> criteria) {
      if (criteria != null && typeof(TProperty) == typeof(FE_ProtectiveDeviceSelectivityAndBackup)) {
        return CriteriaMapper<FE_ProtectiveDeviceSelectivityAndBackup, string>.MapCriteria(
            ProtectiveDeviceSelectivityAndBackup_Mapper.MapStringCriteriaToId((criteria as CriteriaBase<FE_ProtectiveDeviceSelectivityAndBackup>), RegisterReference),
                (p) => (Mapper.PropertyMapping as Dictionary<FE_ProtectiveDeviceSelectivityAndBackup, string>)[p]);
      }
      // The general case replaces each property enum in the criteria with its mapped column name.
      return CriteriaMapper<TProperty, string>.MapCriteria(criteria, (propEnum) => Mapper.PropertyMapping[propEnum]);
    }
    /// <summary>
    /// A null array gives an empty list and null entries are skipped, so callers can pass null for
    /// no sort order.
    /// </summary>
    private List<SortCriteria<string>> GetStringSort(params SortCriteria<TProperty>[] sort) {
      if (sort == null) {
        return new List<SortCriteria<string>>();
      }

      List<SortCriteria<string>> ret = new List<SortCriteria<string>>();
      foreach (SortCriteria<TProperty> curSortParam in sort) {
        if (curSortParam != null) {
          ret.Add(new SortCriteria<string>() { SortAscending = curSortParam.SortAscending, SortEnum = Mapper.PropertyMapping[curSortParam.SortEnum] });
        }
      }
      return ret;
    }

    /// <summary>
    /// Replaces any existing value with a newly created GUID string.
    /// </summary>
    protected void GuidifyEntity(IEntityWithGuid entity) {
      entity.Guid = FebGuid.CreateIfcGuid();
    }
    #endregion

    #region LanguageDependendTexts Help

    /// <summary>
    /// Attaches stored language-dependent texts to each entity through the given accessors; each
    /// accessor has to return the entity's own dictionary, since texts are added to what it
    /// returns.
    /// </summary>
    internal void AddLanguageDependendTexts(List<TInterface> entities, Dictionary<TextPropertyEnum, Func<TInterface, Dictionary<CountryEnum, string>>> textProperties) {
      if (entities == null) { return; }

      // Keys the entities by ID; two entities with the same ID make ToDictionary throw.
      Dictionary<int, TInterface> entityDic = entities.ToDictionary(e => e.ID);

      // Picks how much filtering the database does by parameter count. With a limit of 2100, 2000
      // entities and 5 properties total 2005, so both filters go to the query; with 3000 entities
      // and 5 properties only the property filter does, and the products are filtered in memory.
      var langTexts = (entities.Count + textProperties.Keys.Count < this.DbAdapter.MaxParameterCount) ?
        this.RegisterReference.LanguageDependendTexts.FindByPopertiesAndProducts(textProperties.Keys.ToArray(), entities.Select(e => e.ID))
        : ((entities.Count < this.DbAdapter.MaxParameterCount) ? 
          this.RegisterReference.LanguageDependendTexts.FindByProducts(entities.Select(e => e.ID)).Where(e => textProperties.ContainsKey(e.PropertyCode))
          : ((textProperties.Keys.Count < this.DbAdapter.MaxParameterCount) ? 
             this.RegisterReference.LanguageDependendTexts.FindByPoperties(textProperties.Keys.ToArray()).Where(e => entityDic.ContainsKey(e.ProductId))
             : this.RegisterReference.LanguageDependendTexts.FindAll().Where(e => entityDic.ContainsKey(e.ProductId) && textProperties.ContainsKey(e.PropertyCode))
            )
        );

        foreach (ILanguageDependendText curText in langTexts)
        {
          // Skips texts belonging to products not in the list.
          if (!entityDic.ContainsKey(curText.ProductId)) { continue; }
          foreach (TextPropertyEnum curPropEnum in textProperties.Keys)
          {
            if (curText.PropertyCode == curPropEnum)
            {
              // An existing entry for a country is kept, so the first text read for each country
              // wins.
              if (!textProperties[curPropEnum](entityDic[curText.ProductId]).ContainsKey(curText.CountryCode))
              {
                textProperties[curPropEnum](entityDic[curText.ProductId]).Add(curText.CountryCode, curText.TextValue);
              }
            }
          }
        }
    }

    /// <summary>
    /// Single-entity version: the query is always filtered by this entity's ID and the given
    /// properties.
    /// </summary>
    internal void AddLanguageDependendTexts(TInterface entity, Dictionary<TextPropertyEnum, Func<TInterface, Dictionary<CountryEnum, string>>> textProperties) {
      if (entity == null) { return; }

      var langTexts = this.RegisterReference.LanguageDependendTexts.FindByProduct(entity.ID, textProperties.Keys.ToArray());

      foreach (ILanguageDependendText curText in langTexts) {
        foreach (TextPropertyEnum curPropEnum in textProperties.Keys) {
          if (curText.PropertyCode == curPropEnum) {
            // As in the list version, a country already present in the dictionary is not
            // overwritten.
            if (!textProperties[curPropEnum](entity).ContainsKey(curText.CountryCode)) {
              textProperties[curPropEnum](entity).Add(curText.CountryCode, curText.TextValue);
            }
          }
        }
      }
    }
    /// <summary>
    /// Get a new Dictionary filled with the available language dependend texts
    /// </summary>
    internal Func<Dictionary<CountryEnum, string>> GetLanguageDependentDictionary(int productId, TextPropertyEnum txtType) {
      // The query runs each time the returned function is called, not when it is created, so each
      // call builds a fresh dictionary.
      return () => {
        var langDepDic = new Dictionary<CountryEnum, string>();
        foreach (ILanguageDependendText curTxt in this.RegisterReference.LanguageDependendTexts.FindByProduct(productId, txtType)) {
          // Only the first text per country is kept.
          if (!langDepDic.ContainsKey(curTxt.CountryCode)) {
            langDepDic.Add(curTxt.CountryCode, curTxt.TextValue);
          }
        }
        return langDepDic;
      };

    }

    /// <summary>
    /// Replaces the stored texts for the given properties: all of them are deleted for the entity
    /// first, then the current values are inserted on the same connection.
    /// </summary>
    internal void SaveNewLanguageDependendTexts(IDbConnection con, TInterface entity, Dictionary<TextPropertyEnum, Func<TInterface, Dictionary<CountryEnum, string>>> textProperties) {
      //Delete all
      this.RegisterReference.LanguageDependendTexts.DeleteByProduct(con, entity.ID, textProperties.Keys.ToArray());
      //Add all
      foreach (TextPropertyEnum curTxtProp in textProperties.Keys) {
        // A property whose accessor returns null is skipped, so its deleted texts are not written
        // back.
        if (textProperties[curTxtProp](entity) == null) { continue; }
        List<ILanguageDependendText> newEntries = new List<ILanguageDependendText>();
        // Countries are visited in CountryEnum order, and empty or missing values are left out.
        foreach (CountryEnum curCountry in Enum.GetValues(typeof(CountryEnum))) {
          if (textProperties[curTxtProp](entity).ContainsKey(curCountry) &&
            !string.IsNullOrEmpty(textProperties[curTxtProp](entity)[curCountry])) {
            newEntries.Add(new LanguageDependendText() {
              CountryCode = curCountry,
              ProductId = entity.ID,
              PropertyCode = curTxtProp,
              TextValue = textProperties[curTxtProp](entity)[curCountry]
            });
          }
        }
        // The insert is skipped when a property has no non-empty texts.
        if(newEntries.Count > 0) {
          this.RegisterReference.LanguageDependendTexts.OneConnectionInsertMultiple(con, newEntries);
        }
      }

    }

    #endregion

    #region Distinct Address and Person help

    /// <summary>
    /// Adds the address unless the list already holds one with the same GUID; a null item is
    /// ignored.
    /// </summary>
    protected void AddDistinctAddressToList(List<IAddress> list, IAddress item) {
      if (item == null) { return; }
      int countResults = list.Count(i => i.Guid == item.Guid);
      if (countResults == 0) {
        list.Add(item);
      }
    }

    /// <summary>
    /// Same GUID-based check for contact persons; a null item is ignored.
    /// </summary>
    protected void AddDistinctContactPersonToList(List<IContactPerson> list, IContactPerson item) {
      if (item == null) { return; }
      int countResults = list.Count(i => i.Guid == item.Guid);
      if (countResults == 0) {
        list.Add(item);
      }
    }
    #endregion
  }
}
