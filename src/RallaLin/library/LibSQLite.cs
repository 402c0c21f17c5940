/*
 * Runs SQL on a SQLiteConnection and returns the first value, the first row or every row's first
 * column as a number or string, plus helpers that wrap values as SQL literals. The query text is
 * assembled from caller-supplied fragments or taken whole, so callers build their own literals
 * with sqlString, sqlGuid, sqlLikeString and sqlDate.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;

namespace RallaLin.library
{
	public static class LibSQLite
	{
		/// <summary>
		/// Exceptions from ExecuteNonQuery pass to the caller unchanged after the command is
		/// disposed.
		/// </summary>
		public static void ExecuteQuery(SQLiteConnection cnx, string query)
		{
			try
			{
				using (SQLiteCommand cmd = cnx.CreateCommand())
				{
					cmd.CommandText= query;
					cmd.ExecuteNonQuery();
				}
			}
			catch(Exception)
			{
				throw;
			}
		}

		public static int LookUpNumeric(SQLiteConnection pCnx, string psSelect, string psFrom, string psWhere)
		{
			SQLiteCommand select = new SQLiteCommand(pCnx);
			// The fragments are joined verbatim, e.g. ("max(code)", "T", "x=1") runs SELECT
			// max(code) as id FROM T WHERE x=1.
			select.CommandText = "SELECT " + psSelect + " as id FROM " + psFrom + " WHERE " + psWhere;
			DataTable dt = new DataTable();
			using (select)
			using (SQLiteDataReader reader = select.ExecuteReader())
				dt.Load(reader);
			// An empty result or a NULL first cell gives 0; otherwise Int32.Parse throws
			// FormatException on text like "3.5", unlike the other overload.
			if (dt.Rows.Count == 0)
				return 0;
			else if (dt.Rows[0].ItemArray[0].ToString() == "")
				return 0;
			else
				return Int32.Parse(dt.Rows[0].ItemArray[0].ToString());
		}

		public static int LookUpNumeric(SQLiteConnection pCnx, string sql)
		{
			int result = 0;
			using (SQLiteCommand cmd = new SQLiteCommand(sql, pCnx))
			{
				using (SQLiteDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						// Only the first row's first column is read; unparseable or NULL values
						// leave result at 0.
						int.TryParse(reader[0].ToString(), out result);
					}
					reader.Close();
				}
			}

			return result;
		}

		public static string LookUpString(SQLiteConnection pCnx, string sql)
		{
			string result = string.Empty;
			using (SQLiteCommand cmd = new SQLiteCommand(sql, pCnx))
			{
				using (SQLiteDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						// A NULL cell becomes an empty string through ToString.
						result = reader[0].ToString();
					}
					reader.Close();
				}
			}

			return result;
		}

		public static string LookUpString(SQLiteConnection pCnx, string psSelect, string psFrom, string psWhere)
		{
			SQLiteCommand select = new SQLiteCommand(pCnx);
			select.CommandText = "SELECT " + psSelect + " as id FROM " + psFrom + " WHERE " + psWhere;
			DataTable dt = new DataTable();
			using (select)
			using (SQLiteDataReader reader = select.ExecuteReader())
				dt.Load(reader);
			if (dt.Rows.Count == 0)
				return string.Empty;
			else if (dt.Rows[0].ItemArray[0].ToString() == "")
				return string.Empty;
			else
				return dt.Rows[0].ItemArray[0].ToString();
		}

		public static string LookUpValues(SQLiteConnection pCnx, string psSelect, string psFrom, string psWhere)
		{
			string result = "";
			SQLiteCommand select = new SQLiteCommand(pCnx);
			select.CommandText = "SELECT " + psSelect + " as id FROM " + psFrom + " WHERE " + psWhere;
			DataTable dt = new DataTable();
			using (select)
			using (SQLiteDataReader reader = select.ExecuteReader())
				dt.Load(reader);
			foreach (DataRow dr in dt.Rows)
			{
				// Rows 4, 7 and 9 give "4,7,9"; a NULL cell leaves an empty slot, as in "4,,9".
				result += dr.ItemArray[0].ToString() + ",";
			}
			// Removes the trailing comma; no rows returns an empty string.
			if (result.Length > 0)
				result = result.Remove(result.Length - 1);
			return result;
		}

        public static string sqlString(string value)
        {
            // Doubles embedded quotes: O'Neil becomes 'O''Neil'.
            return "'" + value.Replace("'", "''") + "'";
        }

        public static string sqlGuid(Guid value)
        {
            // Guid.ToString gives the hyphenated 36-character form inside quotes.
            return "'"+value.ToString()+"'";
        }

        public static string sqlLikeString(string value)
        {
            // "Dup" becomes " like 'Dup%'", with a leading space so it can follow a column name.
            return " like " + sqlString(value + "%");
        }
        public static string sqlDate(string value)
        {
            // Each slash becomes a dot, so x/y/z is emitted as 'x.y.z'; quotes are not doubled
            // here.
            return "'" + value.Replace("/",".") + "'";
        }
	}
}
