using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace RallaLin.database
{
    public class Connexion
    {

        public const string firebird = "FirebirdSql.Data.FirebirdClient";
        public const string mysql = "Devart.Data.MySql";
        public DbConnection gynCnx;
        public String connectionString;
        public String DatabaseProvider;

        public DbProviderFactory Factory
        {
            get
            {
                try
                {
                    return DbProviderFactories.GetFactory(this.DatabaseProvider);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public Connexion()
        { }

        public string JokerMany
        {
            get
            {
                switch (DatabaseProvider)
                {
                    case Connexion.firebird:
                        return "%";
                    case Connexion.mysql:
                        return "%";
                }
                return "*";
            }
        }

        public string JockerSingle
        {
            get
            {
                switch (DatabaseProvider)
                {
                    case Connexion.firebird:
                        return "?";
                    case Connexion.mysql:
                        return "_";
                }
                return "*";
            }
        }

        public String SqlString(String value)
        {
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    return "'" + value.Replace("'", "\'\'") + "'";
                case Connexion.mysql:
                    return "'" + value.Replace("\\", "\\\\").Replace("'", "\\\'") + "'";
            }
            return value;
        }

        public String SqlLike(String fieldName, String value)
        {
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    return String.Format(" UPPER({0} COLLATE FR_FR) like UPPER('{1}%' COLLATE FR_FR) ", fieldName, value.Replace("'", "\'\'"));
                case Connexion.mysql:
                    return String.Format(" {0} like '{1}%'  ", fieldName, value.Replace("'", "\'\'"));
            }
            return value;
        }

        public String SqlDateTime(DateTime value)
        {
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    return "'" + value.ToString("dd.MM.yyyy HH:mm:ss") + "'";
                case Connexion.mysql:
                    return "'" + value.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            return value.ToShortDateString();
        }
        public String SqlDate(DateTime value)
        {
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    return "'" + value.ToString("dd.MM.yyyy") + "'";
                case Connexion.mysql:
                    return "'" + value.ToString("yyyy-MM-dd") + "'";
            }
            return value.ToShortDateString();
        }
        public String SqlTime(DateTime value)
        {
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    return "'" + value.ToString("HH:mm:ss") + "'";
                case Connexion.mysql:
                    return "'" + value.ToString("HH:mm:ss") + "'";
            }
            return value.ToShortDateString();
        }

        public Boolean Open()
        {
            this.gynCnx = this.Factory.CreateConnection();
            this.gynCnx.ConnectionString = this.connectionString;
            try
            {
                this.gynCnx.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        public Boolean Close()
        {
            this.gynCnx.Close();
            return true;
        }

        public DbParameter CreateParameter(String fieldName, Object value)
        {
            DbParameter param = Factory.CreateParameter();
            param.ParameterName = "@" + fieldName;

            if (value.GetType() == typeof(Int32))
                param.DbType = DbType.Int32;
            else if (value.GetType().BaseType == typeof(Enum))
                param.DbType = DbType.Int32;
            else if (value.GetType() == typeof(String))
                param.DbType = DbType.String;
            else if (value.GetType() == typeof(Decimal))
                param.DbType = DbType.Decimal;
            else if (value.GetType() == typeof(DateTime))
                param.DbType = DbType.DateTime;
            else if (value.GetType() == typeof(Boolean))
                param.DbType = DbType.Boolean;

            param.Value = value;

            return param as DbParameter;

        }


        public DbParameter CreateParameter(String fieldName, Object value, DbType fieldType)
        {
            DbParameter param = Factory.CreateParameter();
            param.ParameterName = "@" + fieldName;

            param.DbType = fieldType;

            param.Value = value;

            return param as DbParameter;
        }


        public DbTransaction BeginTransaction()
        {
            try
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    Open();
                return gynCnx.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Pour créer les Data Set de formulaires et d'edition
        public Boolean OpenRecordSet(DataSet dataset, DbTransaction transac, String tableName, String query, out DbDataAdapter dbAdapter, Boolean readOnly = false)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();

                dbAdapter = this.Factory.CreateDataAdapter();

                dbAdapter.SelectCommand = this.Factory.CreateCommand();
                dbAdapter.SelectCommand.CommandText = query;
                dbAdapter.SelectCommand.Connection = this.gynCnx;
                dbAdapter.SelectCommand.Transaction = transac;

                try
                {
                    dbAdapter.Fill(dataset, tableName);
                    break;
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            #region read Only
            if (!readOnly)
            {
                DbCommandBuilder cb = this.Factory.CreateCommandBuilder();
                cb.SetAllValues = true;
                cb.ConflictOption = ConflictOption.OverwriteChanges;
                cb.QuotePrefix = "`";
                cb.QuoteSuffix = "`";
                cb.DataAdapter = dbAdapter;
                cb.RefreshSchema();
                try
                {
                    dbAdapter.UpdateCommand = cb.GetUpdateCommand();
                    dbAdapter.UpdateCommand.Transaction = transac;

                    dbAdapter.InsertCommand = cb.GetInsertCommand();
                    dbAdapter.InsertCommand.Transaction = transac;

                    dbAdapter.DeleteCommand = cb.GetDeleteCommand();
                    dbAdapter.DeleteCommand.Transaction = transac;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            #endregion

            return true;
        }

        // Pour créer les Data Set de formulaires et d'edition
        public Boolean OpenRecordSet(DataTable dataTable, String query, out DbDataAdapter dbAdapter, Boolean readOnly = false, DbTransaction transac = null)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.gynCnx.Open();

                dbAdapter = this.Factory.CreateDataAdapter();

                dbAdapter.SelectCommand = this.Factory.CreateCommand();
                dbAdapter.SelectCommand.Transaction = transac;

                dbAdapter.SelectCommand.CommandText = query;
                dbAdapter.SelectCommand.Connection = this.gynCnx;

                try
                {
                    dbAdapter.Fill(dataTable);
                    break;
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }

            #region read Only
            if (!readOnly)
            {
                DbCommandBuilder cb = this.Factory.CreateCommandBuilder();
                cb.QuotePrefix = "`";
                cb.QuoteSuffix = "`";

                cb.DataAdapter = dbAdapter;

                cb.RefreshSchema();
                cb.SetAllValues = true;
                cb.ConflictOption = ConflictOption.OverwriteChanges;
                try
                {
                    dbAdapter.UpdateCommand = cb.GetUpdateCommand();
                    dbAdapter.InsertCommand = cb.GetInsertCommand();
                    dbAdapter.DeleteCommand = cb.GetDeleteCommand();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            #endregion

            return true;
        }

        public Boolean OpenDataReader(String query, out DbDataReader dbReader, DbTransaction transac = null)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.gynCnx.Open();

                DbCommand dbcmd = this.Factory.CreateCommand();
                dbcmd.Connection = gynCnx;
                dbcmd.CommandText = query;
                if (transac != null)
                    dbcmd.Transaction = transac;

                try
                {
                    dbReader = dbcmd.ExecuteReader();
                    break;
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    dbReader = null;
                    return false;
                }
            }

            return true;
        }


        // Pour créer les Data Set de formulaires et d'edition
        public Boolean PrepareRecordSet(DataSet dataset, DbTransaction transac, String tableName, String query, out DbDataAdapter dbAdapter, Boolean readOnly = false)
        {
            if (this.gynCnx.State != ConnectionState.Open)
                this.Open();

            dbAdapter = this.Factory.CreateDataAdapter();

            dbAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            dbAdapter.SelectCommand = this.Factory.CreateCommand();
            dbAdapter.SelectCommand.CommandText = query;

            dbAdapter.SelectCommand.Transaction = transac;

            dbAdapter.SelectCommand.Connection = this.gynCnx;

            #region read Only
            if (!readOnly)
            {
                DbCommandBuilder cb = this.Factory.CreateCommandBuilder();
                cb.QuotePrefix = "`";
                cb.QuoteSuffix = "`";
                cb.DataAdapter = dbAdapter;
                cb.RefreshSchema();

                try
                {
                    dbAdapter.UpdateCommand = cb.GetUpdateCommand();
                    dbAdapter.UpdateCommand.Transaction = transac;

                    dbAdapter.InsertCommand = cb.GetInsertCommand();
                    dbAdapter.InsertCommand.Transaction = transac;

                    dbAdapter.DeleteCommand = cb.GetDeleteCommand();
                    dbAdapter.DeleteCommand.Transaction = transac;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion

            return true;

        }

        public Int32 LookUpNumeric(String psSelect, String psFrom, String psWhere, DbTransaction pTransaction)
        {
            DbDataAdapter dbDA = this.Factory.CreateDataAdapter();

            dbDA.SelectCommand = this.Factory.CreateCommand();
            dbDA.SelectCommand.Connection = gynCnx;
            dbDA.SelectCommand.Transaction = pTransaction;

            dbDA.SelectCommand.CommandText = "SELECT " + psSelect + " as id FROM " + psFrom + " WHERE " + psWhere;
            DataSet dataset = new DataSet();
            DataTable dataTable = dataset.Tables.Add(psFrom);
            dataTable.Columns.Add("id", typeof(int));

            try
            {
                dbDA.Fill(dataset, psFrom);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 0;
            }
            if (dataset.Tables[psFrom].Rows.Count == 0)
                return 0;
            else
                if (dataset.Tables[psFrom].Rows[0].ItemArray[0].ToString() == "")
                return 0;
            else
                return int.Parse(dataset.Tables[psFrom].Rows[0].ItemArray[0].ToString());
        }

        public Int32 LookUpNumeric(DbTransaction transac, string sql)
        {
            Int32 attempt = 0;
            Int32 iValeur = 0;

            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();
                DbDataReader dr;
                DbCommand cmd = this.Factory.CreateCommand();
                cmd.CommandText = sql;
                cmd.Transaction = transac;
                cmd.Connection = gynCnx;

                try
                {
                    dr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    if (dr.Read())
                        Int32.TryParse(dr.GetValue(0).ToString(), out iValeur);
                    break;
                }
                catch (Exception)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    return 0;
                }
            }
            return iValeur;
        }

        public DbCommand CreateCommand()
        {
            DbCommand cmd = Factory.CreateCommand();
            return cmd;
        }

        public DbDataReader ExecuteQuery(String sql, DbTransaction transac)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();

                DbCommand cmd = Factory.CreateCommand();
                cmd.CommandText = sql;
                cmd.Transaction = transac;
                cmd.Connection = gynCnx;

                try
                {
                    return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
        }

        public DbDataReader ExecuteQuery(DbCommand cmd, DbTransaction transac)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();

                cmd.Transaction = transac;
                cmd.Connection = gynCnx;

                try
                {
                    return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
        }

        public DbDataReader ExecuteQuery(DbCommand cmd)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();

                cmd.Connection = gynCnx;

                try
                {
                    return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
        }

        public Int32 ExecuteNonQuery(String sql, DbTransaction transac)
        {
            return this.ExecuteNonQuery(sql, -1, transac);
        }

        public Int32 ExecuteNonQuery(String sql, Int32 timeOut, DbTransaction transac)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();

                DbCommand cmd = Factory.CreateCommand();
                if (timeOut >= 0)
                {
                    cmd.CommandTimeout = timeOut;
                }
                cmd.CommandText = sql;
                cmd.Transaction = transac;
                cmd.Connection = gynCnx;
                cmd.Transaction = transac;

                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    throw;
                }
            }
        }

        public object ExecuteScalar(DbCommand cmd)
        {
            Int32 attempt = 0;
            while (true)
            {
                if (this.gynCnx.State != ConnectionState.Open)
                    this.Open();

                cmd.Connection = gynCnx;

                try
                {
                    return cmd.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    attempt++;
                    if (attempt < 5 && this.gynCnx.State != ConnectionState.Open)
                    {
                        continue;
                    }
                    MessageBox.Show(ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Utilisation
        /// List<MonPatient> lst = mDatabase.Find(cmd, (reader) => new MonPatient(reader));
        /// </summary>
        public List<TEntity> Find<TEntity>(DbCommand cmd, Func<DbDataReader, TEntity> ParseObject)
        {
            using (DbDataReader reader = this.ExecuteQuery(cmd))
            {
                var list = new List<TEntity>();

                while (reader.Read())
                {
                    TEntity entity = ParseObject(reader);
                    list.Add(entity);
                }

                return list;
            }
        }

        public Int32 AddNew(DbDataAdapter dataAdapter, String tableName, DbTransaction transac = null)
        {
            return this.AddNew(dataAdapter, tableName, transac, 0);
        }

        public Int32 AddNew(DbDataAdapter dataAdapter, String tableName, DbTransaction transac = null, Int32 forcedId = 0)
        {
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    DbCommand cmd;
                    cmd = this.Factory.CreateCommand();
                    cmd.Connection = gynCnx;
                    cmd.Transaction = transac;

                    cmd.CommandText = "SELECT GEN_ID(G" + tableName.ToUpper() + ",1) FROM RDB$DATABASE";

                    int gen = (int)((Int64)cmd.ExecuteScalar());
                    cmd.Dispose();
                    return gen;

                case Connexion.mysql:

                    return forcedId;
            }
            return 0;
        }

        public void SetIdentityInsert(String tableName, bool enable)
        {
            DbCommand cmd = this.Factory.CreateCommand();
            cmd.Connection = this.gynCnx;
            cmd.CommandText = string.Format("set IDENTITY_INSERT {0} {1}", tableName, enable ? "on" : "off");
            cmd.ExecuteNonQuery();
        }

        public String LookUpString(String psSelect, String psFrom, String psWhere, DbTransaction pTransaction)
        {
            return this.LookUpString("SELECT " + psSelect + " as id FROM " + psFrom + " WHERE " + psWhere, psFrom, pTransaction);
        }

        public String LookUpString(String sql, String tableName, DbTransaction pTransaction)
        {
            DbDataAdapter dbDA = this.Factory.CreateDataAdapter();
            dbDA.SelectCommand = this.Factory.CreateCommand();
            dbDA.SelectCommand.Connection = gynCnx;
            dbDA.SelectCommand.Transaction = pTransaction;

            dbDA.SelectCommand.CommandText = sql;
            try
            {
                using (DataSet dataset = new DataSet())
                {
                    DataTable dataTable = dataset.Tables.Add(tableName);
                    dataTable.Columns.Add(tableName, typeof(String));

                    try
                    {
                        dbDA.Fill(dataset, tableName);
                    }
                    catch (Exception)
                    {
                        return String.Empty;
                    }
                    if (dataset.Tables[tableName].Rows.Count == 0)
                        return String.Empty;
                    else
                        foreach (Object obj in dataset.Tables[tableName].Rows[0].ItemArray)
                        {
                            if (obj.GetType() == typeof(string))
                            {
                                if (obj as string != null)
                                    if ((obj as string).Length > 0)
                                        return (obj as string).Trim();
                            }
                            else if (obj.GetType() == typeof(System.Byte[]))
                            {
                                return System.Text.Encoding.UTF8.GetString(obj as Byte[]).Trim();
                            }
                        }
                    return String.Empty;
                }
            }
            finally
            {
                dbDA.Dispose();
            }
        }


        public Boolean fieldExists(String tableName, String fieldName, DbTransaction pTransaction)
        {
            String sql = String.Empty;
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    sql = String.Format("SELECT RDB$FIELD_NAME AS {1} FROM RDB$RELATION_FIELDS AS {0} WHERE RDB$RELATION_NAME = '{0}' and RDB$FIELD_NAME = '{1}'", tableName, fieldName);
                    break;
                case Connexion.mysql:
                    sql = String.Format("SHOW COLUMNS FROM {0} like '{1}'", tableName.ToLower(), fieldName.ToLower());
                    break;
            }
            return this.LookUpString(sql, tableName, pTransaction).ToLower() == fieldName.ToLower();

        }

        public Boolean tableExists(String tableName, DbTransaction pTransaction)
        {
            String sql = String.Empty;
            switch (DatabaseProvider)
            {
                case Connexion.firebird:
                    sql = String.Format("SELECT RDB$RELATION_NAME AS {0} FROM RDB$RELATION_FIELDS AS {0} WHERE RDB$RELATION_NAME = '{0}' GROUP BY RDB$RELATION_NAME ", tableName);
                    break;
                case Connexion.mysql:
                    sql = String.Format("SHOW TABLES LIKE '{0}' ", tableName.ToLower());
                    break;
            }
            return this.LookUpString(sql, tableName, pTransaction).ToLower() == tableName.ToLower();
        }
    }
}
