/*
 * Maps one row of the ANT_ITEM table to an object with public fields: an item with an origin, a
 * code_patho text, a label and the code of its category. Overridden properties give GynData the
 * table name, key column and key value. Two loaders copy the columns from a DbDataReader row or
 * from like-named XML child elements. ATCD builds lists of these items, either for one category or
 * by searching the label.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class ANT_ITEM : GynData, IGynData
    {
        private static string _tableName = "ANT_ITEM";
        private static string _keyName = "code_item_atcd";

        /// <summary>
        /// Primary key; pkid gets and sets it.
        /// </summary>
        public int code_item_atcd = 0;
        public int origine = 0;
        public string code_patho = string.Empty;
        public string libelle = string.Empty;
        /// <summary>
        /// Links the item to a category; ATCD.itemsbyCateg and itemsbyCategbylib filter on this
        /// column.
        /// </summary>
        public int code_categorie = 0;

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
                return this.code_item_atcd;
            }
            set
            {
                this.code_item_atcd = value;
            }
        }

        /// <summary>
        /// Returns the table name "ANT_ITEM" for every instance, not the item's label.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        public ANT_ITEM() : base() { }

        public ANT_ITEM(int pkID) : base(pkID) { }

        public ANT_ITEM(XElement item)
            : base(item)
        {
        }

        public ANT_ITEM(Connexion pCnx)
            : base(pCnx)
        {
        }

        public ANT_ITEM(Connexion pCnx, int pkID)
            : base(pCnx, pkID)
        {
        }

        public ANT_ITEM(DbDataReader reader)
            : base(reader)
        {
        }

        public ANT_ITEM(Connexion pCnx, DbDataReader reader)
            : base(pCnx, reader)
        {
        }

        public override bool loadFromReader(DbDataReader reader)
        {
            // A NULL column leaves its field at its prior value. A column missing from the result
            // set makes GetOrdinal throw. Always returns true.
            if (!reader.IsDBNull(reader.GetOrdinal("code_item_atcd"))) this.code_item_atcd = reader.GetInt32(reader.GetOrdinal("code_item_atcd"));
            if (!reader.IsDBNull(reader.GetOrdinal("origine"))) this.origine = reader.GetInt32(reader.GetOrdinal("origine"));
            if (!reader.IsDBNull(reader.GetOrdinal("code_patho"))) this.code_patho = reader.GetString(reader.GetOrdinal("code_patho"));
            if (!reader.IsDBNull(reader.GetOrdinal("libelle"))) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if (!reader.IsDBNull(reader.GetOrdinal("code_categorie"))) this.code_categorie = reader.GetInt32(reader.GetOrdinal("code_categorie"));
            return true;
        }

        public override bool loadFromXML(XElement item)
        {
            // A missing child element makes .Value throw on a null reference. Text that fails to
            // parse stores 0 in the int fields, while the strings are copied as they are.
            Int32.TryParse(item.Element("code_item_atcd").Value, out this.code_item_atcd);
            Int32.TryParse(item.Element("origine").Value, out this.origine);
            this.code_patho = item.Element("code_patho").Value;
            this.libelle = item.Element("libelle").Value;
            Int32.TryParse(item.Element("code_categorie").Value, out this.code_categorie);
            return true;
        }
    }
}
