#pragma warning disable 1591

namespace MdlCajaBanco.Movimientos {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DSASIENTO : global::System.Data.DataSet {
        
        private CON_ASI_AMEDataTable tableCON_ASI_AME;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DSASIENTO() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CON_ASI_AMEDataTable CON_ASI_AME {
            get {
                return this.tableCON_ASI_AME;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DSASIENTO";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCON_ASI_AME = new CON_ASI_AMEDataTable();
            base.Tables.Add(this.tableCON_ASI_AME);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CON_ASI_AMEDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCIA;
            
            private global::System.Data.DataColumn columnSUC;
            
            private global::System.Data.DataColumn columnCOD;
            
            private global::System.Data.DataColumn columnDES;
            
            private global::System.Data.DataColumn columnCODAUX;
            
            private global::System.Data.DataColumn columnFECHA;
            
            private global::System.Data.DataColumn columnCODTASI;
            
            private global::System.Data.DataColumn columnHECPOR;
            
            private global::System.Data.DataColumn columnNULO;
            
            private global::System.Data.DataColumn columnAPLICADO;
            
            private global::System.Data.DataColumn columnCODMEANULA;
            
            private global::System.Data.DataColumn columnCODYOANULO;
            
            private global::System.Data.DataColumn columnAUTOMAGEN;
            
            private global::System.Data.DataColumn columnCODSISGEN;
            
            private global::System.Data.DataColumn columnDOCSISGEN;
            
            private global::System.Data.DataColumn columnTOTDEB;
            
            private global::System.Data.DataColumn columnTOTCRE;
            
            private global::System.Data.DataColumn columnTIPO;
            
            private global::System.Data.DataColumn columnDATO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_ASI_AMEDataTable() {
                this.TableName = "CON_ASI_AME";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CIAColumn {
                get {
                    return this.columnCIA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn SUCColumn {
                get {
                    return this.columnSUC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CODColumn {
                get {
                    return this.columnCOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DESColumn {
                get {
                    return this.columnDES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CODAUXColumn {
                get {
                    return this.columnCODAUX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FECHAColumn {
                get {
                    return this.columnFECHA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CODTASIColumn {
                get {
                    return this.columnCODTASI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn HECPORColumn {
                get {
                    return this.columnHECPOR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn NULOColumn {
                get {
                    return this.columnNULO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn APLICADOColumn {
                get {
                    return this.columnAPLICADO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CODMEANULAColumn {
                get {
                    return this.columnCODMEANULA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CODYOANULOColumn {
                get {
                    return this.columnCODYOANULO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AUTOMAGENColumn {
                get {
                    return this.columnAUTOMAGEN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CODSISGENColumn {
                get {
                    return this.columnCODSISGEN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOCSISGENColumn {
                get {
                    return this.columnDOCSISGEN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTDEBColumn {
                get {
                    return this.columnTOTDEB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTCREColumn {
                get {
                    return this.columnTOTCRE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TIPOColumn {
                get {
                    return this.columnTIPO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DATOColumn {
                get {
                    return this.columnDATO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddCON_ASI_AMERow(CON_ASI_AMERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CON_ASI_AMEDataTable cln = ((CON_ASI_AMEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CON_ASI_AMEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCIA = base.Columns["CIA"];
                this.columnSUC = base.Columns["SUC"];
                this.columnCOD = base.Columns["COD"];
                this.columnDES = base.Columns["DES"];
                this.columnCODAUX = base.Columns["CODAUX"];
                this.columnFECHA = base.Columns["FECHA"];
                this.columnCODTASI = base.Columns["CODTASI"];
                this.columnHECPOR = base.Columns["HECPOR"];
                this.columnNULO = base.Columns["NULO"];
                this.columnAPLICADO = base.Columns["APLICADO"];
                this.columnCODMEANULA = base.Columns["CODMEANULA"];
                this.columnCODYOANULO = base.Columns["CODYOANULO"];
                this.columnAUTOMAGEN = base.Columns["AUTOMAGEN"];
                this.columnCODSISGEN = base.Columns["CODSISGEN"];
                this.columnDOCSISGEN = base.Columns["DOCSISGEN"];
                this.columnTOTDEB = base.Columns["TOTDEB"];
                this.columnTOTCRE = base.Columns["TOTCRE"];
                this.columnTIPO = base.Columns["TIPO"];
                this.columnDATO = base.Columns["DATO"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCIA = new global::System.Data.DataColumn("CIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIA);
                this.columnSUC = new global::System.Data.DataColumn("SUC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUC);
                this.columnCOD = new global::System.Data.DataColumn("COD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOD);
                this.columnDES = new global::System.Data.DataColumn("DES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDES);
                this.columnCODAUX = new global::System.Data.DataColumn("CODAUX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODAUX);
                this.columnFECHA = new global::System.Data.DataColumn("FECHA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHA);
                this.columnCODTASI = new global::System.Data.DataColumn("CODTASI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODTASI);
                this.columnHECPOR = new global::System.Data.DataColumn("HECPOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHECPOR);
                this.columnNULO = new global::System.Data.DataColumn("NULO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNULO);
                this.columnAPLICADO = new global::System.Data.DataColumn("APLICADO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPLICADO);
                this.columnCODMEANULA = new global::System.Data.DataColumn("CODMEANULA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODMEANULA);
                this.columnCODYOANULO = new global::System.Data.DataColumn("CODYOANULO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODYOANULO);
                this.columnAUTOMAGEN = new global::System.Data.DataColumn("AUTOMAGEN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUTOMAGEN);
                this.columnCODSISGEN = new global::System.Data.DataColumn("CODSISGEN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODSISGEN);
                this.columnDOCSISGEN = new global::System.Data.DataColumn("DOCSISGEN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOCSISGEN);
                this.columnTOTDEB = new global::System.Data.DataColumn("TOTDEB", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTDEB);
                this.columnTOTCRE = new global::System.Data.DataColumn("TOTCRE", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTCRE);
                this.columnTIPO = new global::System.Data.DataColumn("TIPO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPO);
                this.columnDATO = new global::System.Data.DataColumn("DATO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATO);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_ASI_AMERow NewCON_ASI_AMERow() {
                return ((CON_ASI_AMERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CON_ASI_AMERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CON_ASI_AMERow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CON_ASI_AMERow : global::System.Data.DataRow {
            
            private CON_ASI_AMEDataTable tableCON_ASI_AME;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CON_ASI_AMERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCON_ASI_AME = ((CON_ASI_AMEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CIA {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.CIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIA\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int SUC {
                get {
                    try {
                        return ((int)(this[this.tableCON_ASI_AME.SUCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUC\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.SUCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string COD {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.CODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COD\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DES {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.DESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DES\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.DESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CODAUX {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.CODAUXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODAUX\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CODAUXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime FECHA {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCON_ASI_AME.FECHAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHA\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.FECHAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CODTASI {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.CODTASIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODTASI\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CODTASIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string HECPOR {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.HECPORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HECPOR\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.HECPORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool NULO {
                get {
                    try {
                        return ((bool)(this[this.tableCON_ASI_AME.NULOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NULO\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.NULOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool APLICADO {
                get {
                    try {
                        return ((bool)(this[this.tableCON_ASI_AME.APLICADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APLICADO\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.APLICADOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CODMEANULA {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.CODMEANULAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODMEANULA\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CODMEANULAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CODYOANULO {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.CODYOANULOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODYOANULO\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CODYOANULOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AUTOMAGEN {
                get {
                    try {
                        return ((bool)(this[this.tableCON_ASI_AME.AUTOMAGENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AUTOMAGEN\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.AUTOMAGENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CODSISGEN {
                get {
                    try {
                        return ((int)(this[this.tableCON_ASI_AME.CODSISGENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODSISGEN\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.CODSISGENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOCSISGEN {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.DOCSISGENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCSISGEN\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.DOCSISGENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public double TOTDEB {
                get {
                    try {
                        return ((double)(this[this.tableCON_ASI_AME.TOTDEBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTDEB\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.TOTDEBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public double TOTCRE {
                get {
                    try {
                        return ((double)(this[this.tableCON_ASI_AME.TOTCREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTCRE\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.TOTCREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TIPO {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.TIPOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPO\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.TIPOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DATO {
                get {
                    try {
                        return ((string)(this[this.tableCON_ASI_AME.DATOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATO\' in table \'CON_ASI_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCON_ASI_AME.DATOColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class BCO_MOVASI_AMERow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BCO_MOVASI_AMERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CON_CONT_ASIENTO_AMERow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CON_CONT_ASIENTO_AMERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CON_MOV_AMERow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CON_MOV_AMERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        public partial class CON_CONT_ASIENTO_AMERowChangeEvent : global::System.EventArgs {
            
            private CON_CONT_ASIENTO_AMERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class BCO_MOVASI_AMERowChangeEvent : global::System.EventArgs {
            
            private BCO_MOVASI_AMERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BCO_MOVASI_AMERowChangeEvent(BCO_MOVASI_AMERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BCO_MOVASI_AMERow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CON_ASI_AMERowChangeEvent : global::System.EventArgs {
            
            private CON_ASI_AMERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_ASI_AMERowChangeEvent(CON_ASI_AMERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_ASI_AMERow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CON_MOV_AMERowChangeEvent : global::System.EventArgs {
            
            private CON_MOV_AMERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_MOV_AMERowChangeEvent(CON_MOV_AMERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CON_MOV_AMERow Row {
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
    }
}

#pragma warning restore 1591
