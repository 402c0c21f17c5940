/*
 * Maps one row of ANT_TC_CLASSE_GROUPE to an object of four int fields: its own key plus a group,
 * an antecedent and a class code. Unlike ANT_CATEGORIE and ANT_ITEM, it overrides the
 * loadFromReader overload that takes a string-to-int dictionary. That overload asks
 * GynDataUtil.CanRead before reading each column, and a matching constructor passes the dictionary
 * to the base class. The XML loader reads the same four names from child elements.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;


namespace RallaLin.database
{
    public class ANT_TC_CLASSE_GROUPE : GynData, IGynData
    {
        private static string _tableName = "ANT_TC_CLASSE_GROUPE";
        private static string _keyName = "code_ant_tc_groupe";

        /// <summary>
        /// Key column named by _keyName; pkid maps onto this field.
        /// </summary>
        public int code_ant_tc_groupe = 0;
        public int code_groupe = 0;
        public int code_antecedent = 0;
        public int code_classe = 0;

        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        [XmlIgnore]
        public override string keyName
        {
            get
            {
                return _keyName;
            }
        }

        [XmlIgnore]
        public override int pkid
        {
            get
            {
                return this.code_ant_tc_groupe;
            }
            set
            {
                this.code_ant_tc_groupe = value;
            }
        }

        /// <summary>
        /// Returns the table name for every instance.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        public ANT_TC_CLASSE_GROUPE() : base() { }

        public ANT_TC_CLASSE_GROUPE(int pkID) : base(pkID) { }

        public ANT_TC_CLASSE_GROUPE(XElement item)
            : base(item)
        {
        }

        public ANT_TC_CLASSE_GROUPE(Connexion pCnx)
            : base(pCnx)
        {
        }

        public ANT_TC_CLASSE_GROUPE(Connexion pCnx, int pkID)
            : base(pCnx, pkID)
        {
        }

        public ANT_TC_CLASSE_GROUPE(DbDataReader reader)
            : base(reader)
        {
        }

        public ANT_TC_CLASSE_GROUPE(Connexion pCnx, DbDataReader reader)
            : base(pCnx, reader)
        {
        }

        /// <summary>
        /// Hands the connection, reader and field dictionary together to the base constructor.
        /// </summary>
        public ANT_TC_CLASSE_GROUPE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields)
            : base(pCnx, reader, fields)
        {
        }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int>fields)
        {
            // Each column is read only when GynDataUtil.CanRead accepts its name for this
            // dictionary and reader; otherwise the field keeps its value. All four are read with
            // GetInt32, so the columns must hold integers. Always returns true.
            if (GynDataUtil.CanRead(fields, reader, "code_ant_tc_groupe")) this.code_ant_tc_groupe = reader.GetInt32(reader.GetOrdinal("code_ant_tc_groupe"));
            if (GynDataUtil.CanRead(fields, reader, "code_groupe")) this.code_groupe = reader.GetInt32(reader.GetOrdinal("code_groupe"));
            if (GynDataUtil.CanRead(fields, reader, "code_antecedent")) this.code_antecedent = reader.GetInt32(reader.GetOrdinal("code_antecedent"));
            if (GynDataUtil.CanRead(fields, reader, "code_classe")) this.code_classe = reader.GetInt32(reader.GetOrdinal("code_classe"));
            return true;
        }

        public override bool loadFromXML(XElement item)
        {
            // Every child element must exist, because .Value on a missing one throws. Unparsable
            // text stores 0.
            Int32.TryParse(item.Element("code_ant_tc_groupe").Value, out this.code_ant_tc_groupe);
            Int32.TryParse(item.Element("code_groupe").Value, out this.code_groupe);
            Int32.TryParse(item.Element("code_antecedent").Value, out this.code_antecedent);
            Int32.TryParse(item.Element("code_classe").Value, out this.code_classe);
            return true;
        }
    }
}
