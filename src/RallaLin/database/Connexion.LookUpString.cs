/*
 * Runs a single-value lookup query on the shared connection within the caller's transaction and
 * returns the first usable value of the first row as text. The three-part overload builds the SQL
 * and delegates to the overload that fills a DataSet and scans that row. If no row or no usable
 * value is found, the result is an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace RallaLin.database
{
    public partial class Connexion
    {
        public String LookUpString(String psSelect, String psFrom, String psWhere, DbTransaction pTransaction)
        {
            // For example, "name", "t" and "k=1" become "SELECT name as id FROM t WHERE k=1", and
            // "t" is also used as the DataTable name.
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
                        throw;
                    }
                    // Only the first row is read, and its columns are scanned left to right.
                    if (dataset.Tables[tableName].Rows.Count == 0)
                        return String.Empty;
                    else
                        foreach (Object obj in dataset.Tables[tableName].Rows[0].ItemArray)
                        {
                            // Strings that are empty and values of other types, such as DBNull,
                            // are skipped.
                            if (obj.GetType() == typeof(string))
                            {
                                if (obj as string != null)
                                    if ((obj as string).Length > 0)
                                        return (obj as string).Trim();
                            }
                            else if (obj.GetType() == typeof(System.Byte[]))
                            {
                                // Byte arrays are decoded as UTF-8 and returned even if they trim
                                // to empty.
                                return System.Text.Encoding.UTF8.GetString(obj as Byte[]).Trim();
                            }
                        }
                    return String.Empty;
                }
            }
            finally
            {
                // This runs on every path, including errors rethrown from Fill.
                dbDA.SelectCommand.Dispose();
                dbDA.Dispose();
            }
        }
    }
}
