using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml.Linq;

namespace RallaLin.database {
    public enum RecordState { Unchanged, Added, Deleted, Modified }

    public interface IGynData {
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
        string ToXML();
    }

    public struct Chemins {
        public string ServerDir;
        public string Modele;
        public string Courrier;
        public string Piece;
        public string hPrim;
        public string Ged;
        public string ModGed;
        public string Param;
        public string Gups;
        public string Maj;
    }
}
