/*
 * Gives each table-mapped record class its database access: loading one row by key, deleting it,
 * and saving it by insert or update, all over a static Connexion shared by every instance. A
 * record class supplies tableName, keyName, the pkid property and a loadFromReader override.
 * Insert and update build their SQL by reflection over the public instance fields and nullable
 * properties that the record class itself declares, so each such member name must be a column.
 * recordState steers saveToDB, and loadFromDB, updateToDB and insertIntoDB reset it to Unchanged
 * when they finish without an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using RallaLin.database;
using System.Xml.Linq;
using System.Data.OleDb;
using System.Xml;
using System.IO;

namespace RallaLin.database
{
    public partial class GynData
    {
        //--------------------------
        //      PROPERTES
        //--------------------------
        #region propriétés

        private static string _tableName = string.Empty;
        /// <summary>
        /// Empty at this level; each record class overrides tableName with its own table, and the
        /// select, insert and update statements and the Firebird generator name all take the table
        /// from this property.
        /// </summary>
        [XmlIgnore]
        public virtual string tableName { get { return _tableName; } }

        private static string _keyName = string.Empty;
        [XmlIgnore]
        public virtual string keyName { get { return _keyName; } }

        /// <summary>
        /// Kept out of the SQL column list as well as out of XML, because the reflection in the SQL
        /// builders uses DeclaredOnly and this field is declared here, not in the record class.
        /// </summary>
        [XmlIgnore]
        public RecordState recordState = RecordState.Unchanged;
        /// <summary>
        /// Static, so one connection serves all records of all types; any constructor that takes a
        /// Connexion replaces it for every instance.
        /// </summary>
        [XmlIgnore]
        public static Connexion cnx = null;
        #endregion

        //--------------------------
        //      CONSTRUCTEURS
        //--------------------------
        #region constructeurs
        public GynData(Connexion pCnx)
        {
            cnx = pCnx;
        }


        public GynData(Connexion pCnx, int pkID)
        {
            cnx = pCnx;
            // Goes through the virtual pkid, so in a record class this writes its key field; the
            // row is not loaded here.
            this.pkid = pkID;
        }


        /// <summary>
        /// Calls the virtual loadFromReader from the base constructor. C# runs the record class's
        /// field initializers before this constructor, so the values read from the reader are not
        /// reset to their defaults afterwards.
        /// </summary>
        public GynData(DbDataReader reader)
        {
            loadFromReader(reader);
        }


        public GynData(Connexion pCnx, DbDataReader reader)
        {
            cnx = pCnx;
            loadFromReader(reader);
        }

        /// <summary>
        /// Takes a column map built by the caller, which lets a loop over many rows build it once
        /// instead of per row.
        /// </summary>
        public GynData(DbDataReader reader, Dictionary<string, int> fields)
        {
            loadFromReader(reader, fields);

        }



        public GynData(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields)
        {
            cnx = pCnx;
            loadFromReader(reader, fields);

        }
        #endregion

        //--------------------------
        //      METHODES
        //--------------------------
        #region méthodes
        /// <summary>
        /// Passer en mode modification de donnée
        /// </summary>
        public void BeginEdit()
        {
            // Only a record without a key (pkid 0) becomes Added; an existing record keeps its
            // state until EndEdit.
            if (this.pkid == 0)
                recordState = RecordState.Added;
        }

        /// <summary>
        /// Sortir du méthode de modification
        /// </summary>
        public void EndEdit()
        {
            // Added and Deleted are left as they are, so a new record still goes to insert after
            // EndEdit.
            if (recordState == RecordState.Unchanged)
                recordState = RecordState.Modified;
        }

        /// <summary>
        /// Charger l'objet courant à partir de la base de donnée
        /// </summary>
        public virtual bool loadFromDB(DbTransaction transac, int loadedId)
        {
            // Sets the key through the virtual pkid, then loads the row with that key.
            this.pkid = loadedId;
            return loadFromDB(transac);

        }

        /// <summary>
        /// Charger l'objet courant à partir de la base de donnée
        /// </summary>
        public virtual bool loadFromDB()
        {
            return loadFromDB(null);
        }

        /// <summary>
        /// Charger l'objet courant à partir de la base de donnée
        /// </summary>
        public virtual bool loadFromDB(DbTransaction transac)
        {
            bool ret = false;

            DbCommand objCmd = cnx.Factory.CreateCommand();
            objCmd.Connection = cnx.gynCnx;
            objCmd.Transaction = transac;
            // For RCT_BANQUE this gives select * from RCT_BANQUE where code_banque = @code_banque.
            objCmd.CommandText = string.Format("select * from {0} where {1} = @{1}", tableName, keyName);
            objCmd.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter(keyName, this.pkid) });
            DbDataReader reader = objCmd.ExecuteReader();
            try
            {
                // Only the first row is read; when no row matches, the fields keep their previous
                // values and the method returns false.
                if (reader.Read()) ret = loadFromReader(reader);
                reader.Close();
                // State returns to Unchanged even when no row was found.
                this.recordState = RecordState.Unchanged;
            }
            finally
            {
                if (reader != null) reader.Dispose();
            }
            return ret;

        }

        public virtual bool loadFromReader(DbDataReader reader)
        {
            // Builds the column map from this reader and hands it to the overload that record
            // classes override.
            Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
            return loadFromReader(reader, fields);
        }

        public virtual bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // Reads nothing at this level; each record class overrides it to copy the columns into
            // its fields.
            return true;
        }


        /// <summary>
        /// suppression de l'objet courant dans la base de donnée
        /// </summary>
        public virtual bool deleteFromDB(DbTransaction transac)
        {
            try
            {
                // Targets the table named after the runtime class, with the key written into the
                // SQL text, e.g. delete from RCT_CAC where code_cac = 7; in the record classes
                // shown, the class name equals tableName.
                string SQL = string.Format("delete from {0} where {1} = {2}", this.GetType().Name, this.keyName, this.pkid);
                cnx.ExecuteNonQuery(SQL, transac);

                // Marks Deleted after the statement runs; the object keeps its field values.
                recordState = RecordState.Deleted;
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Enregistrer l'objet courant dans la base de donnée
        /// </summary>
        public virtual bool saveToDB(DbTransaction transac)
        {
            // A zero key or the Added state chooses insert; every other state, Unchanged included,
            // goes to update.
            if (this.pkid == 0 || recordState == RecordState.Added) return insertIntoDB(transac);
            else return updateToDB(transac);
        }

        public virtual bool updateToDB(DbTransaction transac)
        {
            try
            {

                DbCommand objCmd = cnx.Factory.CreateCommand();
                objCmd.Connection = cnx.gynCnx;
                objCmd.Transaction = transac;
                string SQL = "update {0} set ";

                System.Reflection.FieldInfo[] Fields;
                // Public instance fields declared by the record class itself only; each one
                // becomes a column of the update.
                Fields = this.GetType().GetFields(
                    System.Reflection.BindingFlags.Public |
                      System.Reflection.BindingFlags.DeclaredOnly |
                      System.Reflection.BindingFlags.Instance);

                foreach (System.Reflection.FieldInfo info in Fields)
                {
                    // The key field is also set to itself here, and its parameter is the one the
                    // where clause reuses, so no separate key parameter is added.
                    SQL += string.Format("{0}=@{0}, ", info.Name);
                    objCmd.Parameters.Add(cnx.CreateParameter(info.Name, info.GetValue(this)));
                }
                foreach (System.Reflection.PropertyInfo info in nullableProperties())
                {
                    SQL += string.Format("{0}=@{0}, ", info.Name);
                    // A null nullable property is written as DBNull, which clears the column.
                    objCmd.Parameters.Add(cnx.CreateParameter(info.Name, info.GetValue(this, null) ?? DBNull.Value));
                }
                // Drops the trailing ", " left by the last assignment.
                if (SQL.Length > 0) SQL = SQL.Remove(SQL.Length - 2, 2); //retirer le dernièr SEPARATOR
                SQL += " where {1} = @{1}";

                // For RCT_CAC this gives update RCT_CAC set code_cac=@code_cac, libelle=@libelle,
                // ordre=@ordre, inactif=@inactif where code_cac = @code_cac.
                objCmd.CommandText = string.Format(SQL, tableName, keyName);
                objCmd.ExecuteNonQuery();

                recordState = RecordState.Unchanged;
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Ajouter l'objet courant dans la base de donnée
        /// </summary>
        public virtual bool insertIntoDB(DbTransaction transac)
        {
            try
            {
                System.Data.Common.DbCommand objComd;
                // Same test as saveToDB for a new record; only under Firebird is the key drawn
                // here, before the insert text is built.
                if (this.pkid == 0 || recordState == RecordState.Added)
                {
                    if (cnx.DatabaseProvider == "FirebirdSql.Data.FirebirdClient") // Firebird has a specific GEN_ID function for generating primary keys.
                    {
                        objComd = cnx.CreateCommand();
                        objComd.Connection = cnx.gynCnx;
                        objComd.Transaction = transac;
                        // The generator is G followed by the upper-cased table name, e.g.
                        // GEN_ID(GRCT_BANQUE,1); the result comes back as Int64 and is narrowed to
                        // int into pkid.
                        objComd.CommandText = "SELECT GEN_ID(G" + tableName.ToUpper() + ",1) FROM RDB$DATABASE";
                        pkid = (int)((Int64)objComd.ExecuteScalar());
                        objComd.Dispose();
                    }
                }

                DbCommand objCmd = cnx.Factory.CreateCommand();
                objCmd.Connection = cnx.gynCnx;
                objCmd.Transaction = transac;

                string SQL = "insert into {0} (";
                string SQL1 = ") VALUES ( ";

                System.Reflection.FieldInfo[] fields;
                fields = this.GetType().GetFields(
                    System.Reflection.BindingFlags.Public |
                      System.Reflection.BindingFlags.DeclaredOnly |
                      System.Reflection.BindingFlags.Instance);

                foreach (System.Reflection.FieldInfo info in fields)
                {
                    // A field is skipped only when the record is new, the field is the key and the
                    // provider is MySQL, which leaves MySQL to assign the key; otherwise the key
                    // is sent, e.g. the Firebird value drawn above.
                    if (
                        ((this.pkid != 0) && (recordState != RecordState.Added)) || //modification
                        (info.Name != this.keyName) || //autre clé que ID
                        (cnx.DatabaseProvider != "Devart.Data.MySql") //autre Gestionnaire de Base que Mysql5
                        )
                    {
                        // Null reference fields, such as a string set to null, are left out so the
                        // column takes its default; value-type fields are never null and are
                        // always sent.
                        if (info.GetValue(this) != null)
                        {
                            SQL += string.Format("{0}, ", info.Name);
                            SQL1 += string.Format("@{0}, ", info.Name);
                            objCmd.Parameters.Add(cnx.CreateParameter(info.Name, info.GetValue(this)));
                        }
                    }
                }
                foreach (System.Reflection.PropertyInfo info in nullableProperties())
                {
                    // Null nullable properties are left out here, whereas updateToDB writes them
                    // as DBNull.
                    if (info.GetValue(this, null) != null)
                    {
                        SQL += string.Format("{0}, ", info.Name);
                        SQL1 += string.Format("@{0}, ", info.Name);
                        objCmd.Parameters.Add(cnx.CreateParameter(info.Name, info.GetValue(this, null)));
                    }
                }
                if (SQL.Length > 0) SQL = SQL.Remove(SQL.Length - 2, 2); //retirer le dernièr SEPARATOR
                if (SQL1.Length > 0) SQL1 = SQL1.Remove(SQL1.Length - 2, 2); //retirer le dernièr SEPARATOR
                // For a new RCT_CAC under MySQL this gives insert into RCT_CAC (libelle, ordre,
                // inactif) VALUES ( @libelle, @ordre, @inactif).
                SQL = SQL + SQL1 + ")";

                objCmd.CommandText = string.Format(SQL, tableName, keyName);

                if (this.pkid == 0 || recordState == RecordState.Added)
                {
                    if (cnx.DatabaseProvider == "Devart.Data.MySql")
                    {
                        // Appends the provider's last-insert-id query so that one ExecuteScalar
                        // both inserts and returns the new key, narrowed from Int64 into pkid.
                        objCmd.CommandText += ";" + cnx.LastInsertIdCommand;
                        this.pkid = (int)((Int64)objCmd.ExecuteScalar());
                    }
                    else if (cnx.DatabaseProvider == "FirebirdSql.Data.FirebirdClient")
                    {
                        // The key was already set from the generator, so nothing is read back.
                        objCmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // A record with a non-zero key that is not Added is inserted with its current
                    // key.
                    objCmd.ExecuteNonQuery();
                }

                recordState = RecordState.Unchanged;

                return true;
            }
            catch (Exception ex)
            {
                throw;

            }

        }

        /// <summary>
        /// Propriétés publiques nullables que déclare la classe de l'objet : des colonnes, enregistrées comme ses champs
        /// </summary>
        private IEnumerable<System.Reflection.PropertyInfo> nullableProperties()
        {
            // Keeps only Nullable<T> types, so pkid (int) and tableName (string) never become
            // columns.
            return this.GetType().GetProperties(
                System.Reflection.BindingFlags.Public |
                  System.Reflection.BindingFlags.DeclaredOnly |
                  System.Reflection.BindingFlags.Instance).Where(p => Nullable.GetUnderlyingType(p.PropertyType) != null);
        }

        /// <summary>
        /// Charger l'objet courant à partir d'un élément XML
        /// </summary>
        public virtual bool loadFromXML(XElement item)
        {
            // Passes null as the second argument; the record classes override this one-argument
            // form directly.
            return loadFromXML(item, null);
        }
        #endregion

    }









}
