/*
 * Declares the load, save, insert, update and delete operations that each table class supports.
 * Every write and the key-based loads take a DbTransaction, and each returns a bool.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml.Linq;

namespace RallaLin.database {
    public partial interface IGynData {
        // Data Access
        bool loadFromDB(DbTransaction transac, int loadedId);
        bool loadFromDB(DbTransaction transac);
        bool loadFromReader(DbDataReader reader);
        bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields);
        bool deleteFromDB(DbTransaction transac);
        bool saveToDB(DbTransaction transac);
        bool updateToDB(DbTransaction transac);
        bool insertIntoDB(DbTransaction transac);
        bool loadFromXML(XElement item);
    }
}
