#pragma warning disable 1591

namespace MdlCajaBanco.Movimientos {
    public partial class DSASIENTO : global::System.Data.DataSet {
        public partial class CON_CONT_ASIENTO_AMERowChangeEvent : global::System.EventArgs {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_CONT_ASIENTO_AMERowChangeEvent(CON_CONT_ASIENTO_AMERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_CONT_ASIENTO_AMERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void BCO_MOVASI_AMERowChangeEventHandler(object sender, BCO_MOVASI_AMERowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void CON_ASI_AMERowChangeEventHandler(object sender, CON_ASI_AMERowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void CON_CONT_ASIENTO_AMERowChangeEventHandler(object sender, CON_CONT_ASIENTO_AMERowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void CON_MOV_AMERowChangeEventHandler(object sender, CON_MOV_AMERowChangeEvent e);
    }
}

#pragma warning restore 1591
