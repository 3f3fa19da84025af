/*
 * Reads and writes calculated property values and plant files in a SQL Server database through
 * plain ADO.NET. Each entity type is described by a Mapping that lists its table and its columns
 * in a fixed order, and gives each column a reusable SqlParameter plus delegates that move a value
 * into a parameter or out of a reader. GetEntities builds a SELECT with optional AND-joined
 * equality filters from such a mapping. Insert builds one parameterized INSERT and runs it once
 * per entity inside a single transaction. The public methods only pick a mapping and the filter
 * parameters, and both helpers get their connection from GetOpenConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security;
using System.Text;
using System.Data;

namespace RenroLin.PlantCalc
{
    public class PlantCalcCom : IPlantCalcCom
    {
        /// <summary>
        /// Describes one column: its name, the parameter used for inserts, and how to convert
        /// between entity and database. Columns marked IsIdentity are read by SELECT but skipped by
        /// INSERT.
        /// </summary>
        internal class ColumnMapping<T>
        {
            public string Column { get; set; }

            public bool IsIdentity = false;

            public SqlParameter Parameter { get; set; }

            public Func<T, object> ToDb { get; set; }

            /// <summary>
            /// Receives the reader, the column's position in the SELECT list and the entity to
            /// fill; that position equals the column's index in Mapping.Columns.
            /// </summary>
            public Action<SqlDataReader, int, T> FromDb { get; set; }
        }

        /// <summary>
        /// The order of Columns decides both the SELECT list and the reader index each FromDb
        /// reads, so columns can only be reordered together with their delegates, never by editing
        /// the SQL alone.
        /// </summary>
        internal class Mapping<T>
        {
            public string TableName { get; set; }

            public List<ColumnMapping<T>> Columns { get; set; }

            public Func<T> CreateNew { get; set; }
        }

        /// <summary>
        /// Stays null when the parameterless constructor is used, which makes GetOpenConnection
        /// fall back to its built-in connection settings.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// An open connection to the database.
        /// If set to null or the state is not open,
        /// a new connection is created.
        /// </summary>
        private SqlConnection _openConnection;

        /// <summary>
        /// Has no identity column, so CalcProp.ID is never read or written; FdwFile_ID carries
        /// PlantId to link a value to a row of FdwFiles. A NULL in any of these columns throws on
        /// reading, since none of the FromDb delegates checks IsDBNull.
        /// </summary>
        private Mapping<CalcProp> _propertyMapping = new Mapping<CalcProp>
        {
            TableName = "PropertyValues",
            CreateNew = () => new CalcProp(),
            Columns = new List<ColumnMapping<CalcProp>> 
            {
                new ColumnMapping<CalcProp>()
                {
                    Column = "FebdokVersion",
                    Parameter = new SqlParameter("@FebdokVersion", SqlDbType.NVarChar),
                    ToDb = v => v.FebdokVersion,
                    FromDb = (rdr, index, prop) => prop.FebdokVersion = rdr.GetString(index)
                },
                new ColumnMapping<CalcProp>()
                {
                    Column = "FdwFile_ID",
                    Parameter = new SqlParameter("@FdwFile_ID", SqlDbType.Int),
                    ToDb = v => v.PlantId,
                    FromDb = (rdr, index, prop) => prop.PlantId = rdr.GetInt32(index)
                },
                new ColumnMapping<CalcProp>()
                {
                    Column = "ComponentPosition",
                    Parameter= new SqlParameter("@ComponentPosition", SqlDbType.NVarChar),
                    ToDb = v => v.ComponentPosition,
                    FromDb = (rdr, index, prop) => prop.ComponentPosition = rdr.GetString(index)
                },
                new ColumnMapping<CalcProp>()
                {
                    Column = "Property",
                    Parameter= new SqlParameter("@Property", SqlDbType.NVarChar),
                    ToDb = v => v.Property,
                    FromDb =  (rdr, index, prop) => prop.Property = rdr.GetString(index)
                },
                new ColumnMapping<CalcProp>()
                {
                    Column = "Value",
                    Parameter= new SqlParameter("@Value", SqlDbType.Float),
                    ToDb = v => v.Value,
                    FromDb =  (rdr, index, prop) => prop.Value = rdr.GetDouble(index)
                },
                new ColumnMapping<CalcProp>()
                {
                    Column = "Verified",
                    Parameter= new SqlParameter("@Verified", SqlDbType.Bit),
                    ToDb = v => v.Verified,
                    FromDb =  (rdr, index, prop) => prop.Verified = rdr.GetBoolean(index)
                },
            }
        };

        /// <summary>
        /// Full file mapping including BinaryData; Description is the only column that accepts NULL
        /// when read. FdwFile_ID is marked as identity, so inserts let the database assign it.
        /// </summary>
        private Mapping<CalcFdwFile> _fdwFileMapping = new Mapping<CalcFdwFile>
        {
            TableName = "FdwFiles",
            CreateNew = () => new CalcFdwFile(),
            Columns = new List<ColumnMapping<CalcFdwFile>> 
            {
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "FdwFile_ID",
                    Parameter = new SqlParameter("@FdwFile_ID", SqlDbType.Int),
                    ToDb = f => f.ID,
                    FromDb = (rdr, index, file) => file.ID = rdr.GetInt32(index),
                    IsIdentity = true
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "Name",
                    Parameter = new SqlParameter("@Name", SqlDbType.NVarChar),
                    ToDb = p => p.Name,
                    FromDb = (rdr, index, file) => file.Name = rdr.GetString(index)
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "Description",
                    Parameter = new SqlParameter("@Description", SqlDbType.NVarChar),
                    ToDb = p => p.Description,
                    FromDb = (rdr, index, file) => file.Description = rdr.IsDBNull(index) ? null : rdr.GetString(index)
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "LastModified",
                    Parameter = new SqlParameter("@LastModified", SqlDbType.DateTime),
                    ToDb = p => p.LastModified,
                    FromDb = (rdr, index, file) => file.LastModified = rdr.GetDateTime(index)
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "BinaryData",
                    Parameter = new SqlParameter("@BinaryData", SqlDbType.VarBinary),
                    ToDb = p => p.FileContent,
                    FromDb = (rdr, index, plant) => plant.FileContent = rdr.GetSqlBinary(index).Value,
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "Active",
                    Parameter = new SqlParameter("@Active", SqlDbType.Bit),
                    ToDb = p => p.Active,
                    FromDb = (rdr, index, file) => file.Active = rdr.GetBoolean(index)
                },
            }
        };

        /// <summary>
        /// Same columns as _fdwFileMapping without BinaryData, so files read through it keep
        /// FileContent null; it is used only for reading.
        /// </summary>
        private Mapping<CalcFdwFile> _lazyFdwFileMapping = new Mapping<CalcFdwFile>
        {
            TableName = "FdwFiles",
            CreateNew = () => new CalcFdwFile(), 
            Columns = new List<ColumnMapping<CalcFdwFile>> 
            {
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "FdwFile_ID",
                    Parameter = new SqlParameter("@FdwFile_ID", SqlDbType.Int),
                    ToDb = f => f.ID,
                    FromDb = (rdr, index, file) => file.ID = rdr.GetInt32(index),
                    IsIdentity = true
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "Name",
                    Parameter = new SqlParameter("@Name", SqlDbType.NVarChar),
                    ToDb = p => p.Name,
                    FromDb = (rdr, index, file) => file.Name = rdr.GetString(index)
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "Description",
                    Parameter = new SqlParameter("@Description", SqlDbType.NVarChar),
                    ToDb = p => p.Description,
                    FromDb = (rdr, index, file) => file.Description = rdr.IsDBNull(index) ? null : rdr.GetString(index)
                },
                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "LastModified",
                    Parameter = new SqlParameter("@LastModified", SqlDbType.DateTime),
                    ToDb = p => p.LastModified,
                    FromDb = (rdr, index, file) => file.LastModified = rdr.GetDateTime(index)
                },

                new ColumnMapping<CalcFdwFile>()
                {
                    Column = "Active",
                    Parameter = new SqlParameter("@Active", SqlDbType.Bit),
                    ToDb = p => p.Active,
                    FromDb = (rdr, index, file) => file.Active = rdr.GetBoolean(index)
                },
            }
        };

        /// <summary>
        /// Leaves the connection string unset, so GetOpenConnection uses its built-in connection
        /// settings.
        /// </summary>
        public PlantCalcCom()
        {

        }

        public PlantCalcCom(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Returns an open connection to the database.
        /// Stores the open connection for reuse.
        /// </summary>
        /// <returns></returns>
        private SqlConnection GetOpenConnection()
        {
            // Reuses the stored connection only while it is still open; one that was closed or
            // disposed is replaced by a new instance.
            if (_openConnection != null && _openConnection.State == ConnectionState.Open)
                return _openConnection;

            // A null or empty connection string selects a fixed server, catalog and SQL login,
            // with the password copied into a read-only SecureString as SqlCredential requires.
            if (string.IsNullOrEmpty(_connectionString))
            {
                var password = new SecureString();
                foreach (char c in "<password>")
                {
                    password.AppendChar(c);
                }
                password.MakeReadOnly();

                _openConnection = new SqlConnection(
                    "Data Source=dbserver.example\\SQLEXPRESS; Initial Catalog=PriletixDok_PlantCalcParser",
                    new SqlCredential("PlantCalcParser", password));
            }
            else
            {
                _openConnection = new SqlConnection(_connectionString);
            }
            // If Open throws, the unopened instance stays in _openConnection and is replaced on
            // the next call because its state is not Open.
            _openConnection.Open();
            return _openConnection;
        }

        private IEnumerable<T> GetEntities<T>(Mapping<T> mapping, IEnumerable<SqlParameter> parameters = null)
        {
            // Columns are listed in mapping order, which lets each FromDb read its value by index.
            var sqlQuery =
                "SELECT " + string.Join(", ", mapping.Columns.Select(m => m.Column)) + " FROM " + mapping.TableName;

            if (parameters != null && parameters.Count() > 0)
            {
                // The column name is the parameter name minus its leading '@', so every filter
                // parameter must be named '@' plus the exact column. Example: @FdwFile_ID and
                // @Active give WHERE FdwFile_ID = @FdwFile_ID AND Active = @Active.
                sqlQuery += " WHERE " + string.Join(" AND ", parameters.Select(p => p.ParameterName.Substring(1) + " = " + p.ParameterName));
            }

            var results = new List<T>();

            // Disposing the connection here closes it, so the stored _openConnection is no longer
            // open and the next call creates a new one.
            using (var connection = GetOpenConnection())
            {
                using (var cmd = new SqlCommand(sqlQuery, connection))
                {
                    // Filter parameters are new objects built by the callers, not the mapping's
                    // shared insert parameters.
                    if (parameters != null && parameters.Count() > 0) cmd.Parameters.AddRange(parameters.ToArray());

                    var rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        var prop = mapping.CreateNew();
                        // Each row gets a new entity from CreateNew, and each column's FromDb
                        // fills it from the matching position.
                        for (int i = 0; i < mapping.Columns.Count; i++)
                            mapping.Columns[i].FromDb(rdr, i, prop);
                        results.Add(prop);
                    }

                    // The list is filled completely before the connection closes, so callers can
                    // enumerate the results more than once.
                    return results;
                }

            }
        }

        private void Insert<T>(Mapping<T> mapping, IEnumerable<T> entities)
        {
            // Identity columns are left for the database to fill; this deferred query is
            // enumerated three times below and yields the same columns each time.
            var columns = mapping.Columns.Where(c => !c.IsIdentity);
            using (var connection = GetOpenConnection())
            using (SqlTransaction trans = connection.BeginTransaction())
            {
                using (var cmd = connection.CreateCommand())
                {
                    cmd.Transaction = trans;
                    cmd.CommandType = CommandType.Text;
                    // Example for FdwFiles: INSERT INTO FdwFiles ([Name], [Description],
                    // [LastModified], [BinaryData], [Active]) VALUES (@Name, @Description,
                    // @LastModified, @BinaryData, @Active);
                    cmd.CommandText = "INSERT INTO " + mapping.TableName + " ("
                    + string.Join(", ", columns.Select(m => "[" + m.Column + "]"))
                    + ") VALUES ("
                    + string.Join(", ", columns.Select(m => m.Parameter.ParameterName))
                    + ");";
                    // The mapping's own SqlParameter instances are attached, so the command text
                    // is built once and only the parameter values change per entity.
                    cmd.Parameters.AddRange(columns.Select(m => m.Parameter).ToArray());
                    try
                    {
                        foreach (var e in entities)
                        {
                            // A null reference value such as a missing Description or FileContent
                            // is sent as DBNull; value-type properties are boxed and are never
                            // null.
                            foreach (var m in columns) m.Parameter.Value = m.ToDb(e) ?? DBNull.Value;

                            // Any affected row count other than one goes to the catch block and
                            // undoes the whole batch.
                            if (cmd.ExecuteNonQuery() != 1) throw new InvalidProgramException();
                        }

                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        // Rows already inserted earlier in this call are undone too, so a failure
                        // on any entity leaves none of the batch committed before the exception is
                        // rethrown.
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        // The shared parameters must be detached because a SqlParameter can belong
                        // to only one parameter collection at a time; without this the next Insert
                        // with the same mapping would fail when it adds them again.
                        cmd.Parameters.Clear();
                    }
                }
            }
        }

        #region Property value methods

        /// <summary>
        /// All values are inserted in one transaction; an empty sequence runs no INSERT and commits
        /// an empty transaction.
        /// </summary>
        public void InsertPropertyValues(IEnumerable<CalcProp> values)
        {
            Insert(_propertyMapping, values);
        }


        /// <summary>
        /// Each given filter becomes an equality condition, and all are joined with AND. A null id
        /// and null or empty strings add no filter, and veryfiedOnly false returns verified and
        /// unverified rows alike; with no filters the whole table is returned.
        /// </summary>
        public IEnumerable<CalcProp> GetPropertyValues(int? fdwId = null, string componentPosition = null, string property = null, string febdokVersion = null, bool veryfiedOnly = false)
        {

            var parameters = new List<SqlParameter>();
            if (fdwId != null) parameters.Add(new SqlParameter("@FdwFile_ID", fdwId));
            if (!string.IsNullOrEmpty(componentPosition)) parameters.Add(new SqlParameter("@ComponentPosition", componentPosition));
            if (!string.IsNullOrEmpty(property)) parameters.Add(new SqlParameter("@Property", property));
            if (!string.IsNullOrEmpty(febdokVersion)) parameters.Add(new SqlParameter("@FebdokVersion", febdokVersion));
            if (veryfiedOnly) parameters.Add(new SqlParameter("@Verified", true));

            return GetEntities(_propertyMapping, parameters);
        }

        #endregion

        #region Fdw files methods

        /// <summary>
        /// With activeOnly false no condition is added and inactive files are returned too; the
        /// binary contents are loaded in every case.
        /// </summary>
        public IEnumerable<CalcFdwFile> GetFdwFiles(bool activeOnly = true)
        {
            var sqlParameters = new List<SqlParameter>();
            if (activeOnly) sqlParameters.Add(new SqlParameter("@Active", true));
            return GetEntities(_fdwFileMapping, sqlParameters);
        }

        public IEnumerable<CalcFdwFile> LazyGetFdwFiles()
        {
            // Returns only active files and leaves out their binary contents; GetFdwFile loads one
            // file with its content by ID.
            return GetEntities(_lazyFdwFileMapping, new List<SqlParameter>() { new SqlParameter("@Active", true) });
        }

        public void InsertFdwFile(CalcFdwFile plant)
        {
            // The file's ID is not written; the database assigns it, and this method does not read
            // it back into plant.
            Insert(_fdwFileMapping, new List<CalcFdwFile>() { plant });
        }

        public CalcFdwFile GetFdwFile(int id)
        {
            var results = GetEntities(_fdwFileMapping, new List<SqlParameter>() { new SqlParameter("@FdwFile_ID", id) });
            // Returns null when no row matches and the first row otherwise.
            if (results == null || results.Count() == 0) return null;
            return results.ElementAt(0);
        }

        #endregion
    }
}
