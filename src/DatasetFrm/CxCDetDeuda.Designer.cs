#pragma warning disable 1591

namespace MdlCajaBanco.DatasetFrm {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class CxCDetDeuda : global::System.Data.DataSet {
        
        private BCOCAJ_TOTROS_AMEDataTable tableBCOCAJ_TOTROS_AME;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public CxCDetDeuda() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BCOCAJ_TOTROS_AMEDataTable BCOCAJ_TOTROS_AME {
            get {
                return this.tableBCOCAJ_TOTROS_AME;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "CxCDetDeuda";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBCOCAJ_TOTROS_AME = new BCOCAJ_TOTROS_AMEDataTable();
            base.Tables.Add(this.tableBCOCAJ_TOTROS_AME);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class BCOCAJ_TOTROS_AMEDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnTOTR_CIA;
            
            private global::System.Data.DataColumn columnTOTR_SUC;
            
            private global::System.Data.DataColumn columnTOTR_COD;
            
            private global::System.Data.DataColumn columnTOTR_DESCCORT;
            
            private global::System.Data.DataColumn columnTOTR_DESCRIPCION;
            
            private global::System.Data.DataColumn columnTOTR_CTA;
            
            private global::System.Data.DataColumn columnDATO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BCOCAJ_TOTROS_AMEDataTable() {
                this.TableName = "BCOCAJ_TOTROS_AME";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTR_CIAColumn {
                get {
                    return this.columnTOTR_CIA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTR_SUCColumn {
                get {
                    return this.columnTOTR_SUC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTR_CODColumn {
                get {
                    return this.columnTOTR_COD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTR_DESCCORTColumn {
                get {
                    return this.columnTOTR_DESCCORT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTR_DESCRIPCIONColumn {
                get {
                    return this.columnTOTR_DESCRIPCION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn TOTR_CTAColumn {
                get {
                    return this.columnTOTR_CTA;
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
            public void AddBCOCAJ_TOTROS_AMERow(BCOCAJ_TOTROS_AMERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BCOCAJ_TOTROS_AMEDataTable cln = ((BCOCAJ_TOTROS_AMEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BCOCAJ_TOTROS_AMEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOTR_CIA = base.Columns["TOTR_CIA"];
                this.columnTOTR_SUC = base.Columns["TOTR_SUC"];
                this.columnTOTR_COD = base.Columns["TOTR_COD"];
                this.columnTOTR_DESCCORT = base.Columns["TOTR_DESCCORT"];
                this.columnTOTR_DESCRIPCION = base.Columns["TOTR_DESCRIPCION"];
                this.columnTOTR_CTA = base.Columns["TOTR_CTA"];
                this.columnDATO = base.Columns["DATO"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOTR_CIA = new global::System.Data.DataColumn("TOTR_CIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTR_CIA);
                this.columnTOTR_SUC = new global::System.Data.DataColumn("TOTR_SUC", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTR_SUC);
                this.columnTOTR_COD = new global::System.Data.DataColumn("TOTR_COD", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTR_COD);
                this.columnTOTR_DESCCORT = new global::System.Data.DataColumn("TOTR_DESCCORT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTR_DESCCORT);
                this.columnTOTR_DESCRIPCION = new global::System.Data.DataColumn("TOTR_DESCRIPCION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTR_DESCRIPCION);
                this.columnTOTR_CTA = new global::System.Data.DataColumn("TOTR_CTA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTR_CTA);
                this.columnDATO = new global::System.Data.DataColumn("DATO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATO);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BCOCAJ_TOTROS_AMERow NewBCOCAJ_TOTROS_AMERow() {
                return ((BCOCAJ_TOTROS_AMERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BCOCAJ_TOTROS_AMERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BCOCAJ_TOTROS_AMERow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class BCOCAJ_TOTROS_AMERow : global::System.Data.DataRow {
            
            private BCOCAJ_TOTROS_AMEDataTable tableBCOCAJ_TOTROS_AME;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BCOCAJ_TOTROS_AMERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBCOCAJ_TOTROS_AME = ((BCOCAJ_TOTROS_AMEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TOTR_CIA {
                get {
                    try {
                        return ((string)(this[this.tableBCOCAJ_TOTROS_AME.TOTR_CIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTR_CIA\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.TOTR_CIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public short TOTR_SUC {
                get {
                    try {
                        return ((short)(this[this.tableBCOCAJ_TOTROS_AME.TOTR_SUCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTR_SUC\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.TOTR_SUCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public short TOTR_COD {
                get {
                    try {
                        return ((short)(this[this.tableBCOCAJ_TOTROS_AME.TOTR_CODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTR_COD\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.TOTR_CODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TOTR_DESCCORT {
                get {
                    try {
                        return ((string)(this[this.tableBCOCAJ_TOTROS_AME.TOTR_DESCCORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTR_DESCCORT\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.TOTR_DESCCORTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TOTR_DESCRIPCION {
                get {
                    try {
                        return ((string)(this[this.tableBCOCAJ_TOTROS_AME.TOTR_DESCRIPCIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTR_DESCRIPCION\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.TOTR_DESCRIPCIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TOTR_CTA {
                get {
                    try {
                        return ((string)(this[this.tableBCOCAJ_TOTROS_AME.TOTR_CTAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTR_CTA\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.TOTR_CTAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DATO {
                get {
                    try {
                        return ((string)(this[this.tableBCOCAJ_TOTROS_AME.DATOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATO\' in table \'BCOCAJ_TOTROS_AME\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBCOCAJ_TOTROS_AME.DATOColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
