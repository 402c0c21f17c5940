using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public static class GynDataUtil
    {
        public static Dictionary<string, int> fieldsList(DbDataReader reader)
        {
            Dictionary<string, int> liste = new Dictionary<string, int>();
            for (int iField = 0; iField < reader.FieldCount; iField++)
            {
                string fieldName = reader.GetName(iField);
                string colonneName = fieldName.ToLower().ToString();
                liste.Add(colonneName, iField);
            }
            return liste;
        }

        public static bool CanRead(Dictionary<string, int> fields, DbDataReader reader, String columnName)
        {
            if (fields.ContainsKey(columnName.ToLower()))
                return !reader.IsDBNull(fields[columnName.ToLower()]);
            else
                return false;
        }
    }
}
