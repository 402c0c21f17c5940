/*
 * Holds a static id helper over a SQL Server connection, table and column.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RallaLin.library
{
	static class LibSQL
	{
		public static Int32 GetNextId(SqlConnection pCnx, string psTableName, string psColumnName)
		{	
			return 0;
		}
	}
}
