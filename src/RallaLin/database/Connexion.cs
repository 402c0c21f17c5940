/*
 * Wraps one ADO.NET connection whose provider name, passed to DbProviderFactories, produces every
 * connection, command, parameter, adapter and command builder made here. The same DatabaseProvider
 * value switches between Firebird and MySQL syntax for literals, LIKE clauses, id generation and
 * schema queries. Callers set connectionString and DatabaseProvider, then call Open, which stores
 * the live connection in gynCnx. Most query methods reopen that connection when it is not open and
 * retry a failed execution, up to five attempts in all, while it stays closed. Failures are either
 * rethrown or recorded in lastError alongside a false, null or zero result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RallaLin.library;

namespace RallaLin.database {
    public partial class Connexion {
        /// <summary>
        /// Open replaces this on each call. Methods that read its State need Open to have run at
        /// least once, because before that it is null.
        /// </summary>
        public DbConnection gynCnx;
        public string connectionString;
        public string DatabaseProvider;
        /// <summary>
        /// DatabaseProvider is compared with these two names in every switch below; any other value
        /// falls through to the default branch.
        /// </summary>
        public const string firebird = "FirebirdSql.Data.FirebirdClient";
        public const string mysql = "Devart.Data.MySql";

        /// <summary>
        /// GetFactory runs on every access, so a change to DatabaseProvider applies to the next
        /// object created. An unregistered name throws, and the exception is rethrown unchanged.
        /// </summary>
        public DbProviderFactory Factory {
            get {
                try {
                    return DbProviderFactories.GetFactory(DatabaseProvider);
                } catch (Exception) {
                    throw;
                }
            }
        }

        /// <summary>
        /// Set by the methods that report failure through their return value. Nothing here resets
        /// it after a success, so it can hold an older message.
        /// </summary>
        public string lastError = string.Empty;
        private string _LastInsertIdCommand = "SELECT LAST_INSERT_ID()";
        /// <summary>
        /// Stays empty unless SetInnoDBCommand matches its type string.
        /// </summary>
        private string _InnoDBCommand = string.Empty;

        public Connexion() {
        }

        /// <summary>
        /// Multi-character LIKE wildcard: both known providers use %, and any other provider gets
        /// *.
        /// </summary>
        public string JokerMany {
            get {
                switch (DatabaseProvider) {
                    case firebird:
                        return "%";

                    case mysql:
                        return "%";

                    default:
                        return "*";
                }
            }
        }

        public string JockerSingle {
            get {
                switch (DatabaseProvider) {
                    case firebird:
                        return "_";

                    case mysql:
                        return "_";

                    default:
                        return "*";
                }
            }
        }

        /// <summary>
        /// Only a type string whose lowercased LibString.leftChar(…, 7) equals "mysql 5" replaces
        /// the command. Any other value leaves the current command in place.
        /// </summary>
        public void SetLastInsertIdCommand(string unGynClientDatabaseType) {
            if (LibString.leftChar(unGynClientDatabaseType.ToLower(), 7) == "mysql 5") {
                _LastInsertIdCommand = "SELECT CAST(LAST_INSERT_ID() AS INTEGER)";
            }
        }

        public string LastInsertIdCommand {
            get {
                return _LastInsertIdCommand;
            }
        }

        public void SetInnoDBCommand(string unGynClientDatabaseType) {
            if (LibString.leftChar(unGynClientDatabaseType.ToLower(), 7) == "mysql 5") {
                _InnoDBCommand = "ENGINE=InnoDB";
            }
        }

        public string InnoDBCommand {
            get {
                return _InnoDBCommand;
            }
        }

        /// <summary>
        /// Firebird doubles single quotes, so O'Neil becomes 'O''Neil'. MySQL escapes backslashes
        /// before quotes, so the backslashes added for quotes are not doubled again: a\b'c becomes
        /// 'a\\b\'c'. The default branch returns the value without quotes. A null value throws
        /// NullReferenceException in both provider branches.
        /// </summary>
        public string SqlString(string value) {
            switch (DatabaseProvider) {
                case firebird:
                    return "'" + value.Replace("'", "''") + "'";

                case mysql:
                    return "'" + value.Replace(@"\", @"\\").Replace("'", @"\'") + "'";

                default:
                    return value;
            }
        }

        /// <summary>
        /// Builds a prefix match by appending %. Firebird uppercases both sides under the FR_FR
        /// collation for a case-insensitive comparison. MySQL turns each backslash into four, which
        /// the string literal reads as two and LIKE reads as one literal backslash; quotes are
        /// doubled. The default branch returns only the value, not a clause.
        /// </summary>
        public string SqlLike(string fieldName, string value) {
            switch (DatabaseProvider) {
                case firebird:
                    return string.Format(" UPPER({0} COLLATE FR_FR) like UPPER('{1}%' COLLATE FR_FR) ", fieldName, value.Replace("'", "''"));

                case mysql:
                    return string.Format(" {0} like '{1}%'  ", fieldName, value.Replace(@"\", @"\\\\").Replace("'", "''"));

                default:
                    return value;
            }
        }

        /// <summary>
        /// The value is inserted as given, typically a parameter name, so no quoting or % is added
        /// here.
        /// </summary>
        public string SqlLikeParameter(string fieldName, string value) {
            switch (DatabaseProvider) {
                case firebird:
                    return string.Format(" UPPER({0} COLLATE FR_FR) like UPPER({1} COLLATE FR_FR) ", fieldName, value);

                case mysql:
                    return string.Format(" {0} like {1}  ", fieldName, value);

                default:
                    return value;
            }
        }

        /// <summary>
        /// Firebird gets dd.MM.yyyy HH:mm:ss and MySQL yyyy-MM-dd HH:mm:ss, both in 24-hour time
        /// and quoted. The default branch returns the current culture's short date without the time
        /// part.
        /// </summary>
        public string SqlDateTime(DateTime value) {
            switch (DatabaseProvider) {
                case firebird:
                    return "'" + value.ToString("dd.MM.yyyy HH:mm:ss") + "'";

                case mysql:
                    return "'" + value.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                default:
                    return value.ToShortDateString();
            }
        }

        public string SqlDate(DateTime value) {
            switch (DatabaseProvider) {
                case firebird:
                    return "'" + value.ToString("dd.MM.yyyy") + "'";

                case mysql:
                    return "'" + value.ToString("yyyy-MM-dd") + "'";

                default:
                    return value.ToShortDateString();
            }
        }

        /// <summary>
        /// Same formats as SqlDate but without quotes, for text the caller quotes or assembles
        /// itself.
        /// </summary>
        public string SqlDateNoQuote(DateTime value) {
            switch (DatabaseProvider) {
                case firebird:
                    return value.ToString("dd.MM.yyyy");

                case mysql:
                    return value.ToString("yyyy-MM-dd");

                default:
                    return value.ToShortDateString();
            }
        }

        /// <summary>
        /// Both providers use the same quoted 24-hour HH:mm:ss. The default branch returns a short
        /// date, not a time.
        /// </summary>
        public string SqlTime(DateTime value) {
            switch (DatabaseProvider) {
                case firebird:
                    return "'" + value.ToString("HH:mm:ss") + "'";

                case mysql:
                    return "'" + value.ToString("HH:mm:ss") + "'";

                default:
                    return value.ToShortDateString();
            }
        }

        /// <summary>
        /// A new connection object is created even when gynCnx is already open. Only a failure of
        /// gynCnx.Open() is turned into false plus lastError; errors from Factory or from assigning
        /// the connection string propagate.
        /// </summary>
        public bool Open() {
            gynCnx = Factory.CreateConnection();
            gynCnx.ConnectionString = connectionString;
            try {
                gynCnx.Open();
            } catch (Exception ex) {
                lastError = ex.Message;
                return false;
            }
            return true;
        }

        public bool Close() {
            gynCnx.Close();
            return true;
        }

        /// <summary>
        /// The name gets an @ prefix, so pass the bare field name. Int and any enum (whose BaseType
        /// is Enum) map to Int32, and string, decimal, DateTime and bool map to their own types.
        /// Other types, such as long or double, leave DbType at the provider default. A null value
        /// throws on GetType(); pass DBNull.Value or use the overload that takes an explicit
        /// DbType.
        /// </summary>
        public DbParameter CreateParameter(string fieldName, object value) {
            DbParameter param = Factory.CreateParameter();
            param.ParameterName = "@" + fieldName;

            if (value.GetType() == typeof(int)) {
                param.DbType = DbType.Int32;
            } else if (value.GetType().BaseType == typeof(Enum)) {
                param.DbType = DbType.Int32;
            } else if (value.GetType() == typeof(string)) {
                param.DbType = DbType.String;
            } else if (value.GetType() == typeof(decimal)) {
                param.DbType = DbType.Decimal;
            } else if (value.GetType() == typeof(DateTime)) {
                param.DbType = DbType.DateTime;
            } else if (value.GetType() == typeof(bool)) {
                param.DbType = DbType.Boolean;
            }
            param.Value = value;
            return param;
        }

        /// <summary>
        /// Takes the DbType from the caller, so the value may be null or DBNull.
        /// </summary>
        public DbParameter CreateParameter(string fieldName, object value, DbType fieldType) {
            DbParameter param = Factory.CreateParameter();
            param.ParameterName = "@" + fieldName;
            param.DbType = fieldType;
            param.Value = value;
            return param;
        }

        /// <summary>
        /// Open's result is not checked here. If the connection is still closed, BeginTransaction
        /// throws and the exception is rethrown as is.
        /// </summary>
        public DbTransaction BeginTransaction() {
            try {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                return gynCnx.BeginTransaction(IsolationLevel.ReadUncommitted);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Each attempt builds a fresh adapter. A failed Fill is retried only while the connection
        /// is not open, for five attempts at most; any other failure returns false with lastError
        /// set. Unless readOnly is set, a command builder then derives update, insert and delete
        /// commands from the select. That derivation needs a single-table query with a key; when it
        /// fails, false is returned even though dataset is already filled.
        /// </summary>
        public bool OpenRecordSet(DataSet dataset, DbTransaction transac, string tableName, string query, out DbDataAdapter dbAdapter, bool readOnly = false) {
            int nbErr = 0;

            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                dbAdapter = Factory.CreateDataAdapter();
                dbAdapter.SelectCommand = Factory.CreateCommand();
                dbAdapter.SelectCommand.CommandText = query;
                dbAdapter.SelectCommand.Connection = gynCnx;
                dbAdapter.SelectCommand.Transaction = transac;

                try {
                    // Rows are added to, or merged into, the table named tableName in dataset.
                    dbAdapter.Fill(dataset, tableName);
                } catch (Exception e) {
                    nbErr++;
                    // Example: a dropped connection makes attempts 1 to 4 loop back and reopen
                    // through Open; a fifth failure, or any failure while the connection is open,
                    // ends with false.
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    return false;
                }
                break;
            }
            if (!readOnly) {
                DbCommandBuilder commB = Factory.CreateCommandBuilder();
                // SetAllValues writes every column on update. OverwriteChanges makes the WHERE
                // clause use only the key, so rows changed by others are overwritten without a
                // concurrency check.
                commB.SetAllValues = true;
                commB.ConflictOption = ConflictOption.OverwriteChanges;
                // Empty quote strings leave table and column names unquoted in the generated SQL.
                commB.QuotePrefix = "";
                commB.QuoteSuffix = "";
                commB.DataAdapter = dbAdapter;
                // Must follow the DataAdapter assignment so that the builder reads the schema of
                // this select.
                commB.RefreshSchema();
                try {
                    dbAdapter.UpdateCommand = commB.GetUpdateCommand();
                    // The generated commands are not tied to the transaction, so each one is given
                    // transac explicitly.
                    dbAdapter.UpdateCommand.Transaction = transac;
                    dbAdapter.InsertCommand = commB.GetInsertCommand();
                    dbAdapter.InsertCommand.Transaction = transac;
                    dbAdapter.DeleteCommand = commB.GetDeleteCommand();
                    dbAdapter.DeleteCommand.Transaction = transac;
                } catch (Exception e) {
                    lastError = e.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike the DataSet overload, this one calls gynCnx.Open() directly, so a failure to open
        /// throws instead of setting lastError. The generated update, insert and delete commands
        /// are not given transac.
        /// </summary>
        public bool OpenRecordSet(DataTable dataTable, string query, out DbDataAdapter dbAdapter, bool readOnly = false, DbTransaction transac = null) {
            int nbErr = 0;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    gynCnx.Open();
                }
                dbAdapter = Factory.CreateDataAdapter();
                dbAdapter.SelectCommand = Factory.CreateCommand();
                dbAdapter.SelectCommand.Transaction = transac;
                dbAdapter.SelectCommand.CommandText = query;
                dbAdapter.SelectCommand.Connection = gynCnx;
                try {
                    dbAdapter.Fill(dataTable);
                } catch (Exception e) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    return false;
                }
                break;
            }
            if (!readOnly) {
                DbCommandBuilder commB = Factory.CreateCommandBuilder();
                commB.QuotePrefix = "";
                commB.QuoteSuffix = "";
                commB.DataAdapter = dbAdapter;
                commB.RefreshSchema();
                commB.SetAllValues = true;
                commB.ConflictOption = ConflictOption.OverwriteChanges;
                try {
                    dbAdapter.UpdateCommand = commB.GetUpdateCommand();
                    dbAdapter.InsertCommand = commB.GetInsertCommand();
                    dbAdapter.DeleteCommand = commB.GetDeleteCommand();
                } catch (Exception e) {
                    lastError = e.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The caller owns the returned reader and must close it; closing it leaves gynCnx open. On
        /// failure the out reader is null and lastError is set.
        /// </summary>
        public bool OpenDataReader(string query, out DbDataReader dbReader, DbTransaction transac = null) {
            int nbErr = 0;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    gynCnx.Open();
                }
                DbCommand dbSelectCommand = Factory.CreateCommand();
                dbSelectCommand.Connection = gynCnx;
                dbSelectCommand.CommandText = query;
                if (transac != null) {
                    dbSelectCommand.Transaction = transac;
                }
                try {
                    dbReader = dbSelectCommand.ExecuteReader();
                } catch (Exception e) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    dbReader = null;
                    return false;
                }
                break;
            }
            return true;
        }

        /// <summary>
        /// Prepares an adapter without executing anything, so there is no retry loop. AddWithKey
        /// makes a later Fill also load primary-key information into the table.
        /// </summary>
        public bool PrepareRecordSet(DataSet dataset, DbTransaction transac, string tableName, string query, out DbDataAdapter dbAdapter, bool readOnly = false) {
            if (gynCnx.State != ConnectionState.Open) {
                Open();
            }
            dbAdapter = Factory.CreateDataAdapter();
            dbAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            dbAdapter.SelectCommand = Factory.CreateCommand();
            dbAdapter.SelectCommand.CommandText = query;
            dbAdapter.SelectCommand.Transaction = transac;
            dbAdapter.SelectCommand.Connection = gynCnx;
            if (!readOnly) {
                DbCommandBuilder commB = Factory.CreateCommandBuilder();
                commB.QuotePrefix = "";
                commB.QuoteSuffix = "";
                commB.DataAdapter = dbAdapter;
                commB.RefreshSchema();
                try {
                    dbAdapter.UpdateCommand = commB.GetUpdateCommand();
                    dbAdapter.UpdateCommand.Transaction = transac;
                    dbAdapter.InsertCommand = commB.GetInsertCommand();
                    dbAdapter.InsertCommand.Transaction = transac;
                    dbAdapter.DeleteCommand = commB.GetDeleteCommand();
                    dbAdapter.DeleteCommand.Transaction = transac;
                } catch (Exception e) {
                    lastError = e.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The query is built as text, for example psSelect "MAX(NUM)", psFrom "T", psWhere "1=1"
        /// giving "SELECT MAX(NUM) as id FROM T WHERE 1=1". The connection is not opened here. A
        /// failure writes the message to the console, not to lastError, and returns 0.
        /// </summary>
        public int LookUpNumeric(String psSelect, String psFrom, String psWhere, DbTransaction pTransaction) {
            DbDataAdapter sqlLookUp = Factory.CreateDataAdapter();
            sqlLookUp.SelectCommand = Factory.CreateCommand();
            sqlLookUp.SelectCommand.Connection = gynCnx;
            sqlLookUp.SelectCommand.Transaction = pTransaction;
            sqlLookUp.SelectCommand.CommandText = "SELECT " + psSelect + " as id FROM " + psFrom + " WHERE " + psWhere;

            DataSet ds = new DataSet();
            // Pre-creating an int "id" column makes Fill load the selected value into that typed
            // column.
            ds.Tables.Add(psFrom).Columns.Add("id", typeof(int));
            try {
                sqlLookUp.Fill(ds, psFrom);
            } catch (Exception e) {
                Console.WriteLine(e.Message);
                return 0;
            }

            if (ds.Tables[psFrom].Rows.Count == 0) {
                return 0;
            }
            // A NULL result, such as MAX over an empty table, arrives as DBNull, whose string is
            // empty, so it yields 0 just as no row does.
            if (ds.Tables[psFrom].Rows[0].ItemArray[0].ToString() == "") {
                return 0;
            }
            return int.Parse(ds.Tables[psFrom].Rows[0].ItemArray[0].ToString());
        }

        /// <summary>
        /// Reads only the first column of the first row. int.TryParse leaves 0 for NULL, for "12.5"
        /// or for no row, so 0 cannot be told apart from failure; lastError is not set.
        /// </summary>
        public int LookUpNumeric(DbTransaction transac, string sql) {
            int nbErr = 0;
            int val = 0;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                DbCommand cmd = Factory.CreateCommand();
                cmd.CommandText = sql;
                cmd.Transaction = transac;
                cmd.Connection = gynCnx;
                try {
                    DbDataReader myReader = cmd.ExecuteReader();
                    if (myReader.Read()) {
                        int.TryParse(myReader.GetValue(0).ToString(), out val);
                    }
                    myReader.Close();
                } catch (Exception) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    return 0;
                }
                break;
            }
            return val;
        }

        public DbCommand CreateCommand() {
            return Factory.CreateCommand();
        }

        /// <summary>
        /// Binds the command to the gynCnx present now; Open later replaces that object.
        /// </summary>
        public DbCommand CreateCommand(string SqlQuery) {
            DbCommand cmd = Factory.CreateCommand();
            cmd.Connection = gynCnx;
            cmd.CommandText = SqlQuery;
            return cmd;
        }

        /// <summary>
        /// Uses the default command behaviour, so closing the reader leaves gynCnx open. Returns
        /// null with lastError set after the retries run out.
        /// </summary>
        public DbDataReader ExecuteQuery(string sql, DbTransaction transac) {
            int nbErr = 0;
            DbDataReader dbDr;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                DbCommand dbSelectCommand = Factory.CreateCommand();
                dbSelectCommand.CommandText = sql;
                dbSelectCommand.Transaction = transac;
                dbSelectCommand.Connection = gynCnx;

                try {
                    dbDr = dbSelectCommand.ExecuteReader();
                } catch (Exception e) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    return null;
                }
                break;
            }
            return dbDr;
        }

        public DbDataReader ExecuteQuery(DbCommand cmd, DbTransaction transac) {
            int nbErr = 0;
            DbDataReader dbDr;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                cmd.Transaction = transac;
                cmd.Connection = gynCnx;

                try {
                    // Without a transaction, closing the reader also closes gynCnx, and the next
                    // call reopens it. With a transaction the connection is kept open, because
                    // closing it would end the transaction.
                    dbDr = cmd.ExecuteReader(transac == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
                } catch (Exception e) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    return null;
                }
                break;
            }
            return dbDr;
        }

        /// <summary>
        /// Leaves cmd.Transaction as the caller set it, and always uses CloseConnection, so
        /// disposing the reader closes gynCnx.
        /// </summary>
        public DbDataReader ExecuteQuery(DbCommand cmd) {
            int nbErr = 0;
            DbDataReader dbDr;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                cmd.Connection = gynCnx;

                try {
                    dbDr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                } catch (Exception e) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    return null;
                }
                break;
            }
            return dbDr;
        }

        public int ExecuteNonQuery(string sql, DbTransaction transac) {
            // A timeout of -1 keeps the provider's default command timeout.
            return ExecuteNonQuery(sql, -1, transac);
        }

        /// <summary>
        /// Returns the affected row count. Unlike the query methods, a failure that cannot be
        /// retried is rethrown rather than recorded in lastError.
        /// </summary>
        public int ExecuteNonQuery(string sql, int timeOut, DbTransaction transac) {
            int nbErr = 0;
            int retour;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                DbCommand cmd = Factory.CreateCommand();
                if (timeOut >= 0) {
                    cmd.CommandTimeout = timeOut;
                }
                cmd.CommandText = sql;
                cmd.Transaction = transac;
                cmd.Connection = gynCnx;
                cmd.Transaction = transac;
                try {
                    retour = cmd.ExecuteNonQuery();
                } catch (Exception) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    throw;
                }
                break;
            }
            return retour;
        }

        /// <summary>
        /// Failure returns a boxed int 0, which matches a genuine 0 result except for lastError. No
        /// row gives null, as usual for ExecuteScalar. cmd.Transaction is left as the caller set
        /// it.
        /// </summary>
        public object ExecuteScalar(DbCommand cmd) {
            int nbErr = 0;
            object retour;
            while (true) {
                if (gynCnx.State != ConnectionState.Open) {
                    Open();
                }
                cmd.Connection = gynCnx;

                try {
                    retour = cmd.ExecuteScalar();
                } catch (Exception e) {
                    nbErr++;
                    if (nbErr < 5 && gynCnx.State != ConnectionState.Open) {
                        continue;
                    }
                    lastError = e.Message;
                    return 0;
                }
                break;
            }
            return retour;
        }

        /// <summary>
        /// ParseObject is called once per row while the reader is positioned on it. Disposing the
        /// reader closes gynCnx through CloseConnection, and a failed query throws with lastError
        /// as its message.
        /// </summary>
        public List<TEntity> Find<TEntity>(DbCommand cmd, Func<DbDataReader, TEntity> ParseObject) {
            using (DbDataReader reader = ExecuteQuery(cmd)) {
                if (reader == null) throw new Exception(lastError);
                List<TEntity> Lobj = new List<TEntity>();
                while (reader.Read()) {
                    TEntity obj = ParseObject(reader);
                    Lobj.Add(obj);
                }
                return Lobj;
            }
        }

        public int AddNew(DbDataAdapter dataAdapter, string tableName, DbTransaction transac = null) {
            return AddNew(dataAdapter, tableName, transac, 0);
        }

        /// <summary>
        /// On Firebird, advances the generator named G plus the upper-cased table name by one and
        /// returns the new value; table "client" gives "SELECT GEN_ID(GCLIENT,1) FROM
        /// RDB$DATABASE". The Int64 result is narrowed to int, which wraps above int.MaxValue in an
        /// unchecked context. MySQL returns forcedId without touching the database; other providers
        /// return 0. Errors propagate, with no reopen or retry.
        /// </summary>
        public int AddNew(DbDataAdapter dataAdapter, string tableName, DbTransaction transac = null, int forcedId = 0) {
            int retour;
            switch (DatabaseProvider) {
                case firebird:

                    DbCommand cmd = Factory.CreateCommand();
                    cmd.Connection = gynCnx;
                    cmd.Transaction = transac;
                    cmd.CommandText = "SELECT GEN_ID(G" + tableName.ToUpper() + ",1) FROM RDB$DATABASE";
                    retour = (int)((Int64)cmd.ExecuteScalar());
                    cmd.Dispose();
                    return retour;

                case mysql:
                    return forcedId;
                default:
                    return 0;
            }
        }

        public void SetIdentityInsert(string tableName, bool enable) {
            DbCommand cmd = Factory.CreateCommand();
            cmd.Connection = gynCnx;
            // Builds "set IDENTITY_INSERT T on" or "off". It runs without a transaction and does
            // not open the connection first.
            cmd.CommandText = string.Format("set IDENTITY_INSERT {0} {1}", tableName, enable ? "on" : "off");
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the trimmed text of column fieldIndex in the first row; Convert.ToString maps
        /// DBNull to an empty string. No row also gives an empty string, and errors are rethrown.
        /// </summary>
        public string LookUpString(String sql, DbTransaction transac, int fieldIndex = 0) {
            String lookup = string.Empty;
            if (gynCnx.State != ConnectionState.Open) {
                Open();
            }
            try {
                using (DbCommand cmd = Factory.CreateCommand()) {
                    cmd.CommandText = sql;
                    cmd.Connection = gynCnx;
                    cmd.Transaction = transac;
                    using (DbDataReader myReader = cmd.ExecuteReader()) {
                        if (myReader.Read()) {
                            lookup = Convert.ToString(myReader.GetValue(fieldIndex)).Trim();
                        }
                        myReader.Close();
                    }
                }
            } catch (Exception) {
                throw;
            }

            return lookup;
        }

        /// <summary>
        /// Firebird reads RDB$RELATION_FIELDS, aliasing the table and the result column with the
        /// given names. MySQL's SHOW COLUMNS … LIKE returns the column name first. Both names are
        /// compared case-insensitively after the trim done in LookUpString.
        /// </summary>
        public bool fieldExists(string tableName, string fieldName, DbTransaction pTransaction) {
            String sql = string.Empty;
            switch (DatabaseProvider) {
                case firebird:
                    sql = string.Format("SELECT RDB$FIELD_NAME AS {1} FROM RDB$RELATION_FIELDS AS {0} WHERE RDB$RELATION_NAME = '{0}' and RDB$FIELD_NAME = '{1}'", tableName, fieldName);
                    break;

                case mysql:
                    sql = string.Format("SHOW COLUMNS FROM {0} like '{1}'", tableName.ToLower(), fieldName.ToLower());
                    break;

                default:
                    break;
            }

            return (LookUpString(sql, pTransaction, 0).ToLower() == fieldName.ToLower());
        }

        /// <summary>
        /// Returns the second column, lowercased. On MySQL that is the declared type from SHOW
        /// COLUMNS, such as varchar(50); on Firebird it is the internal type name from RDB$TYPES,
        /// reached through RDB$FIELDS. A missing field gives an empty string.
        /// </summary>
        public string fieldType(string tableName, string fieldName, DbTransaction pTransaction) {
            String sql = string.Empty;
            switch (DatabaseProvider) {
                case firebird:
                    sql = string.Format("SELECT {0}.RDB$FIELD_NAME AS {1}, T.RDB$TYPE_NAME FROM RDB$RELATION_FIELDS AS {0} JOIN RDB$FIELDS F ON F.RDB$FIELD_NAME = {0}.RDB$FIELD_SOURCE JOIN RDB$TYPES T ON T.RDB$FIELD_NAME = 'RDB$FIELD_TYPE' AND T.RDB$TYPE = F.RDB$FIELD_TYPE WHERE RDB$RELATION_NAME = '{0}' and {0}.RDB$FIELD_NAME = '{1}'", tableName, fieldName);
                    break;

                case mysql:
                    sql = string.Format("SHOW COLUMNS FROM {0} like '{1}'", tableName.ToLower(), fieldName.ToLower());
                    break;

                default:
                    break;
            }

            return LookUpString(sql, pTransaction, 1).ToLower();
        }

        /// <summary>
        /// Firebird compares upper-cased table and index names exactly. MySQL searches the SHOW
        /// CREATE TABLE text for the index name as a substring, so any occurrence of that text in
        /// the table definition counts. Other providers return false.
        /// </summary>
        public bool indexExists(string tableName, string indexName, DbTransaction pTransaction) {
            String sql = string.Empty;
            switch (DatabaseProvider) {
                case firebird:
                    sql = string.Format("SELECT RDB$INDEX_NAME FROM RDB$INDICES WHERE UPPER(RDB$RELATION_NAME)='{0}' AND UPPER(RDB$INDEX_NAME)='{1}';", tableName.ToUpper(), indexName.ToUpper());
                    return (LookUpString(sql, pTransaction, 0).ToLower() == indexName.ToLower());

                case mysql:
                    sql = string.Format("SHOW CREATE TABLE {0};", tableName.ToLower());
                    return (LookUpString(sql, pTransaction, 1).ToLower().Contains(indexName.ToLower()));
            }
            return false;
        }

        /// <summary>
        /// Firebird groups the relation's field rows so that the table name comes back once. MySQL
        /// matches the lowercased name with SHOW TABLES LIKE. The first returned name must equal
        /// tableName, ignoring case.
        /// </summary>
        public bool tableExists(string tableName, DbTransaction pTransaction) {
            String sql = string.Empty;
            switch (DatabaseProvider) {
                case firebird:
                    sql = string.Format("SELECT RDB$RELATION_NAME AS {0} FROM RDB$RELATION_FIELDS AS {0} WHERE RDB$RELATION_NAME = '{0}' GROUP BY RDB$RELATION_NAME ", tableName);
                    break;

                case mysql:
                    sql = string.Format("SHOW TABLES LIKE '{0}' ", tableName.ToLower());
                    break;

                default:
                    break;
            }

            return (LookUpString(sql, pTransaction, 0).ToLower() == tableName.ToLower());
        }

        /// <summary>
        /// On Firebird the column is converted through a temporary column named after it with a
        /// text suffix: add it, copy the data, drop the original, then rename. Copying must come
        /// before the drop, and the rename can only follow the drop. Each statement runs without a
        /// transaction, so a failure partway through leaves the intermediate columns in place.
        /// Other providers do nothing.
        /// </summary>
        public void changeBLOBSubTypeToText(string tableName, string fieldName) {
            switch (DatabaseProvider) {
                case firebird:
                    ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD {1}text BLOB SUB_TYPE TEXT", tableName, fieldName), null);
                    ExecuteNonQuery(string.Format("UPDATE {0} SET {1}text = {1}", tableName, fieldName), null);
                    ExecuteNonQuery(string.Format("ALTER TABLE {0} DROP {1}", tableName, fieldName), null);
                    ExecuteNonQuery(string.Format("ALTER TABLE {0} ALTER COLUMN {1}text TO {1}", tableName, fieldName), null);
                    break;

                case mysql:
                    break;

                default:
                    break;
            }
        }

        public List<string> tables() {
            List<String> retour = new List<string>();
            string sql = string.Empty;
            switch (DatabaseProvider) {
                case firebird:
                    // In LIKE, _ matches any single character, so '%_%' accepts every non-empty
                    // name; Firebird also excludes names containing $.
                    sql = "SELECT DISTINCT RDB$RELATION_NAME FROM RDB$RELATION_FIELDS where RDB$RELATION_NAME like '%_%' and not RDB$RELATION_NAME like '%$%'";
                    break;

                case mysql:
                    sql = "SHOW TABLES LIKE '%_%' ";
                    break;

                default:
                    break;
            }
            using (DbCommand sc = Factory.CreateCommand()) {
                sc.Connection = gynCnx;
                sc.CommandText = sql;

                using (DbDataReader reader = sc.ExecuteReader()) {
                    while (reader.Read()) {
                        // Trimming removes the padding Firebird keeps in its system name columns,
                        // and uppercasing gives both providers the same letter case.
                        retour.Add(reader[0].ToString().Trim().ToUpper());
                    }
                    reader.Close();
                }
            }

            return retour;
        }
    }
}
