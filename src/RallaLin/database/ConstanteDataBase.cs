/*
 * Declares shared data-layer types: an XML load and save contract, a four-value record state
 * enumeration and a structure of path strings.
 */
using System.Data.Common;
using System.Windows.Forms;
using RallaLin.library;
using System.Xml.Linq;

namespace RallaLin.database {
    public partial interface IGynData {
        bool loadFromXML(XElement item, XNamespace ns = null);

        string ToXML();
    }

    /// <summary>
    /// Values follow declaration order, from Unchanged as 0 to Modified as 3.
    /// </summary>
    public enum RecordState { Unchanged, Added, Deleted, Modified }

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
        public string Mups;
        public string Logs;
        public string ProgData;
    }
}
