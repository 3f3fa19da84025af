using System;
using System.Collections.Generic;
using System.Data;
using FebUtil.Entities.Helpers;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatbáziskezelő objektum, amellyel egyedi lekérdezéseket lehet végrehajtani.
    /// </summary>
    public interface ICustomQueryManager
    {

        #region VERZIÓKEZELÉS METÓDUSAI

        /// <summary>
        /// Lekerdezi az adatbázis végrehajtott módosításait.
        /// </summary>
        Dictionary<int, ComparableVersionString> GetDbVersion();

        /// <summary>
        /// Runs a raw query and hands the open reader to the callback. The reader is only valid
        /// inside the callback, so rows must be copied out before it returns.
        /// </summary>
        void SimpleQuery(string commandText, Action<IDataReader> readReader);

        /// <summary>
        /// A megadott lekérdezést a paraméterként átadott kapcsolaton hajtja végre.
        /// </summary>
        void OneConnectionSimpleQuery(string commandText, IDbConnection con, Action<IDataReader> readReader);
        /// <summary>
        /// Runs a prepared command, so values can travel as command parameters instead of being
        /// built into the command text.
        /// </summary>
        void SimpleQuery(IDbCommand cmd, Action<IDataReader> readReader);
        /// <summary>
        /// Runs a statement that returns no rows, such as schema or data changes during an upgrade.
        /// </summary>
        void NonQuery(string commandText);
        /// <summary>
        /// Runs the statements in the order the sequence yields them. During an upgrade later
        /// statements may depend on tables or columns created by earlier ones.
        /// </summary>
        void NonQuery(IEnumerable<string> commands);

        /// <summary>
        /// A megadott parancsokat a paraméterként átadott kapcsolaton hajtja végre.
        /// </summary>
        void OneConnectionNonQuery(IEnumerable<string> commands, IDbConnection con);
        /// <summary>
        /// Lekérdezi a táblanevek listáját
        /// </summary>
        IEnumerable<string> GetTableNames();

        /// <summary>
        /// Visszaadja, hogy létezik-e a megadott nevű tábla.
        /// </summary>
        bool TableExists(string tableName);

        /// <summary>
        /// Visszaadja egy tábla oszlopainak nevét.
        /// </summary>
        IEnumerable<string> GetColumnNames(string tableName);

        /// <summary>
        /// Hozzáad egy elsődleges kulcs oszlopot a megadott táblához.
        /// </summary>
        void AddPrimaryColumn(string tableName, string columnName);

        //Az FEB v1.01-es verziójában a FeedbackType tábla NULL-értéket tartalmazott bizonyos oszlopokban, amit
        //későbbi verzióba már nem enged a rendszer, ezért át kellett alakítani a meglévő táblákat

        /// <summary>
        /// Az FEB v1.01-es verziójában a FeedbackType tábla NULL-értéket tartalmazott bizonyos oszlopokban, amit későbbi verzióba már nem enged a rendszer, ezért át kellett alakítani a meglévő táblákat. A következő metódus létrehoz a paraméterként megadott menét, amelyre lemásolja a megadott tábla tartalmát, megváltoztatja a szükséges meződefiníciókat és gondoskodik, hogy legyenek default értékek
        /// </summary>
        void RenameTable(string oldName, string newName);

        /// <summary>
        /// A metódus lemásolja a paraméterként megadott tábla tartalmát a paraméterként megadott, szintén létező táblába, figyelembe véve az oszlopleképezéseket.
        /// </summary>
        void RenameFullTable(string oldTableName, string newTableName, Dictionary<string, string> columnMappings);

        /// <summary>
        /// Átnevezi a paraméterként megadott oszlopot, a paraméterben megadott értékkel és típussal.
        /// </summary>
        void RenameColumn(string tableName, string oldColumnName, string newColumnName, Type type, int? fieldLength = null,bool allowNull=true);
        /// <summary>
        /// Renames a column without a new type, length or nullability, unlike the overload above,
        /// which redefines the column at the same time.
        /// </summary>
        void RenameColumn(string tableName,string oldColumnName, string newColumnName);

        /// <summary>
        /// Hozzáadja az új oszlopot, a default értékkel megegyezőre, a típusra, amelyet át is vesz, és a mezőbe becsatolja a default értéket.
        /// </summary>
        void AddColumn(string tableName, string newColumnName, Type newColumnType, int? fieldLength = null, object defaultValue = null, bool allowNull = true);

        /// <summary>
        /// Hozzáadja az új oszlopot, a default értékkel megegyezőre, a típusra, amelyet át is vesz, és a mezőbe becsatolja a default értéket.
        /// </summary>
        void OneConnectionAddColumn(IDbConnection con, string tableName, string newColumnName, Type newColumnType, int? fieldLength = null, object defaultValue = null, bool allowNull = true);

        /// <summary>
        /// Redefines the type, length and nullability of an existing column. fieldLength is only
        /// relevant for types that carry a length. With allowNull false, existing rows holding NULL
        /// will conflict with the new definition, so they have to be filled first.
        /// </summary>
        void AlterColumn(string table, string column, Type type, int? fieldLength = null, bool allowNull = true,bool requireCaseSensitive=false);

        /// <summary>
        /// Létrehoz a paraméterként megadott nevű táblát, amely a paraméterként megadott oszlopokat tartalmazza.
        /// </summary>
        void CreateTable(string tableName, IList<IDbColumn> columns);

        /// <summary>
        /// Létrehoz a paraméterként megadott nevű táblát, amely a paraméterként megadott oszlopokat tartalmazza.
        /// </summary>
        void OneConnectionCreateTable(string tableName, System.Data.IDbConnection con, IList<IDbColumn> columns);

        /// <summary>
        /// Törli a paraméterként megadott táblából a megadott nevű oszlopot.
        /// </summary>
        void DropColumn(string tableName, params string[] columnNames);

        /// <summary>
        /// Törli a paraméterként megadott nevű táblát.
        /// </summary>
        /// <param name="ifExistsOnly">Csak abban az esetben törölje a táblát, ha létezik.</param>
        void DropTable(string tableName, bool ifExistsOnly = false);

        /// <summary>
        /// Létrehoz egy másolatot a paraméterként megadott táblából és annak megadott oszlopáról.
        /// </summary>
        void DuplicateColumn(string tableName, string originalColumn, string newColumn, string columnType);

        /// <summary>
        /// Törli a paraméterként megadott táblából a megadott index definíciót.
        /// </summary>
        void DropIndex(string tableName, string indexName);

        /// <summary>
        /// Létrehoz egy index definíciót a paraméterként megadott táblán, a megadott oszlopra, ha paraméterben igénylik, akkor egyedi legyen.
        /// </summary>
        void CreateIndex(string tableName, string columnName, bool unique = false, TableColumnIndexType? type = null);

        /// <summary>
        /// Frissíti a megadott tábla oszlopait egy másik tábla adataival.
        /// </summary>
        void Update(string tableToBeUpdated, string fromTable, Dictionary<string, string> columnsToBeUpdated, string where);

        /// <summary>
        /// Frissíti a megadott tábla egy oszlopát a feltételnek megfelelő sorokban.
        /// </summary>
        void Update(string tableToBeUpdated, string columnToBeUpdated, object newValue, CriteriaBase<string> criteria);

        /// <summary>
        /// Frissíti a megadott tábla oszlopait a feltételnek megfelelő sorokban.
        /// </summary>
        void Update(string tableToBeUpdated, Dictionary<string, string> columnsAndUpdate, CriteriaBase<string> criteria);

        #endregion

        #region ADO UTASÍTÁSOK

        /// <summary>
        /// A paraméterként megadott bevitelt hajtja végre
        /// </summary>
        void NonQuery(IDbCommand cmd);
        /// <summary>
        /// Runs every command on the connection passed in, so the caller owns that connection: it
        /// opens it beforehand and disposes of it afterwards.
        /// </summary>
        void NonQuery(IEnumerable<IDbCommand> commands, IDbConnection connection);


        #endregion



        #region FEB METÓDUSOK

        /// <summary>
        /// Visszaadja a paraméterként megadott táblából a megadott oszlopokat a értekeihez rendelve. (Option: csak megadott feltételnek megfelelő sorok.
        /// </summary>
        List<Dictionary<string, object>> SelectQuery(string tableName, params string[] columns);
        /// <summary>
        /// Visszaadja a paraméterként megadott táblából a megadott oszlopokat a értekeihez rendelve. Csak megadott feltételnek megfelelő sorok.
        /// </summary>
        List<Dictionary<string, object>> OneConnectionSelectQuery(IDbConnection con, string tableName, params string[] columns);
        /// <summary>
        /// Berakja a paraméterként megadott táblába a paraméterként megadott oszlop:érték párokat.
        /// </summary>
        int Insert(string tableName, Dictionary<string, object> entry);
        /// <summary>
        /// Frissíti a paraméterként megadott táblát a paraméterként átadott adatokkal.
        /// </summary>
        void Update(string tableName, Dictionary<string, object> values, CriteriaBase<string> criteria);

        /// <summary>
        /// Adds a unique constraint to one column. Existing duplicate values in that column will
        /// conflict with it, so call UniqueConstraintExists first and clean up duplicates before
        /// calling this.
        /// </summary>
        void AddUniqueConstraint(string table, string column);

        /// <summary>
        /// Visszadja, hogy a paraméterként megadott oszlopon létezik-e egyedi megkötés.
        /// </summary>
        bool UniqueConstraintExists(string tableName, string columnName);

        /// <summary>
        /// Törli a feltételnek megfelelő bejegyzéseket a paraméterként megadott tábláról.
        /// </summary>
        void Delete(string tableName, CriteriaBase<string> criteriaBase);
        /// <summary>
        /// Tells which database adapter sits behind this manager. Upgrade code can branch on it
        /// where the schema statements differ between databases.
        /// </summary>
        AdapterEnum AdapterType { get; }
        /// <summary>
        /// Tells whether encryption is switched on for this database. Upgrade steps can read this
        /// flag before deciding how to handle the stored data.
        /// </summary>
        bool EncryptionOn { get; }
        /// <summary>
        /// A paraméterként megadott parancsokat kapcsolat megnyitásával végrehajtására.
        /// </summary>
        void OneConnectionNonQuery(IEnumerable<IDbCommand> commands, IDbConnection con);

        /// <summary>
        /// Returns a connection that is already open. The caller owns it and must dispose of it,
        /// typically after passing it to the OneConnection methods.
        /// </summary>
        IDbConnection GetOpenConnection();

        /// <summary>
        /// Returns each distinct value of one column once, read over the caller's connection. A
        /// null criteria means no filtering, so every row is considered.
        /// </summary>
        List<object> OneConnectionDistinctSelect(IDbConnection con, string tableName, string columnName, CriteriaBase<string> criteria = null); 

        /// <summary>
        /// Removes the constraints that rest on the given column, for example before that column is
        /// altered or dropped.
        /// </summary>
        void DropConstraints(string tableName, string columnName);
        #endregion


    }
}
