#pragma warning disable 1591

namespace RallaLin.database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GynDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Handler signature for wrk_upscompteur row change events, receiving the sender and a
        /// wrk_upscompteurRowChangeEvent.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void wrk_upscompteurRowChangeEventHandler(object sender, wrk_upscompteurRowChangeEvent e);
    }
}
#pragma warning restore 1591
