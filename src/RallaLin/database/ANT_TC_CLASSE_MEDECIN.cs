/*
 * Maps one row of ANT_TC_CLASSE_MEDECIN to an object of four int fields: its own key plus a
 * doctor, an antecedent and a class code. It follows ANT_TC_CLASSE_GROUPE with code_medecin in
 * place of code_groupe. Reader loading goes through the dictionary overload, guarded column by
 * column by GynDataUtil.CanRead. XML loading reads the same four names from child elements.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;


namespace RallaLin.database
{
    public class ANT_TC_CLASSE_MEDECIN : GynData, IGynData
    {
        private static string _tableName = "ANT_TC_CLASSE_MEDECIN";
        private static string _keyName = "code_ant_tc_med";

        /// <summary>
        /// Key column named by _keyName; pkid gets and sets it.
        /// </summary>
        public int code_ant_tc_med = 0;
        public int code_medecin = 0;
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
                return this.code_ant_tc_med;
            }
            set
            {
                this.code_ant_tc_med = value;
            }
        }

        /// <summary>
        /// Returns the table name for every instance.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        public ANT_TC_CLASSE_MEDECIN() : base() { }

        public ANT_TC_CLASSE_MEDECIN(int pkID) : base(pkID) { }

        public ANT_TC_CLASSE_MEDECIN(XElement item)
            : base(item)
        {
        }

        public ANT_TC_CLASSE_MEDECIN(Connexion pCnx)
            : base(pCnx)
        {
        }

        public ANT_TC_CLASSE_MEDECIN(Connexion pCnx, int pkID)
            : base(pCnx, pkID)
        {
        }

        public ANT_TC_CLASSE_MEDECIN(DbDataReader reader)
            : base(reader)
        {
        }

        public ANT_TC_CLASSE_MEDECIN(Connexion pCnx, DbDataReader reader)
            : base(pCnx, reader)
        {
        }

        /// <summary>
        /// Forwards the connection, reader and field dictionary to the base constructor.
        /// </summary>
        public ANT_TC_CLASSE_MEDECIN(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields)
            : base(pCnx, reader, fields)
        {
        }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int>fields)
        {
            // A column is read only when GynDataUtil.CanRead allows that name; a skipped column
            // leaves its field as it was. Every read uses GetInt32, so each column must hold an
            // integer. Always returns true.
            if (GynDataUtil.CanRead(fields, reader, "code_ant_tc_med")) this.code_ant_tc_med = reader.GetInt32(reader.GetOrdinal("code_ant_tc_med"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "code_antecedent")) this.code_antecedent = reader.GetInt32(reader.GetOrdinal("code_antecedent"));
            if (GynDataUtil.CanRead(fields, reader, "code_classe")) this.code_classe = reader.GetInt32(reader.GetOrdinal("code_classe"));
            return true;
        }

        public override bool loadFromXML(XElement item)
        {
            // A missing child element makes .Value throw. Text that does not parse as an integer
            // sets the field to 0.
            Int32.TryParse(item.Element("code_ant_tc_med").Value, out this.code_ant_tc_med);
            Int32.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            Int32.TryParse(item.Element("code_antecedent").Value, out this.code_antecedent);
            Int32.TryParse(item.Element("code_classe").Value, out this.code_classe);
            return true;
        }
    }
}
