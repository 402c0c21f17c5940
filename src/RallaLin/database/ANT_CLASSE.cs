/*
 * Maps rows of the ANT_CLASSE table, keyed by code_classe, each holding a code_groupe, a
 * code_medecin and a libelle. Constructors pass their arguments straight to GynData.
 * loadFromReader and loadFromXML fill the four fields, and the static names plus pkid let GynData
 * code locate the row.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_CLASSE : GynData, IGynData
    {
        private static String _tableName = "ANT_CLASSE"; 
        /// <summary>
        /// Must match the field that pkid uses, code_classe.
        /// </summary>
        private static String _keyName = "code_classe";

        [XmlIgnore]
        public override String tableName
        {
            get { return _tableName; }
        }

        [XmlIgnore]
        public override String keyName
        {
            get { return _keyName; }
        }

        [XmlIgnore]
        public override int pkid
        {
            // Both accessors use code_classe, the column that keyName names.
            get { return code_classe; }
            set { this.code_classe = value; }
        }

        public override string ToString()
        {
            // Gives the table name rather than libelle, so all instances print alike.
            return tableName;
        }
        
        public int    code_classe      = 0;
        public int    code_groupe      = 0;
        public int    code_medecin     = 0;
        public string libelle          = String.Empty;

        public ANT_CLASSE() : base() { }

        public ANT_CLASSE(int pkID) : base(pkID) { }

        public ANT_CLASSE(XElement item) : base(item) { }

        public ANT_CLASSE(Connexion pCnx) : base(pCnx) { }

        public ANT_CLASSE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_CLASSE(DbDataReader reader) : base(reader) { }

        public ANT_CLASSE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_CLASSE(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // Each column is taken only when GynDataUtil.CanRead accepts it. Otherwise the field
            // keeps its current value; for example, code_groupe stays 0 on a fresh object.
            if(GynDataUtil.CanRead(fields, reader, "code_classe"))
                this.code_classe = reader.GetInt32(reader.GetOrdinal("code_classe"));

            if(GynDataUtil.CanRead(fields, reader, "code_groupe"))
                this.code_groupe = reader.GetInt32(reader.GetOrdinal("code_groupe"));
            if(GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if(GynDataUtil.CanRead(fields, reader, "libelle"))
                this.libelle = reader.GetString(reader.GetOrdinal("libelle"));

            // Always true in this override.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // Every element is mandatory, because Value is read without a null check and a missing
            // element throws NullReferenceException. Integer text that fails to parse stores 0, so
            // "x" for code_groupe yields 0.
            int.TryParse(item.Element("code_classe").Value, out this.code_classe);
            int.TryParse(item.Element("code_groupe").Value, out this.code_groupe);
            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            // libelle takes the element text unchanged, with no trimming or length check.
            this.libelle = item.Element("libelle").Value;

            return true;
        }
    }


}
