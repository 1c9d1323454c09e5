#pragma warning disable 1591

namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_KETOSZLOPDataTable LELIV_KETOSZLOP {
            get {
                return this.tableLELIV_KETOSZLOP;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELTARLISTA_BAVDataTable LELTARLISTA_BAV {
            get {
                return this.tableLELTARLISTA_BAV;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELTARLISTA_BAV1DataTable LELTARLISTA_BAV1 {
            get {
                return this.tableLELTARLISTA_BAV1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsLeltar cln = ((dsLeltar)(base.Clone()));
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["CIKK_AR"] != null)) {
                    base.Tables.Add(new CIKK_ARDataTable(ds.Tables["CIKK_AR"]));
                }
                if ((ds.Tables["CIKK_KOD"] != null)) {
                    base.Tables.Add(new CIKK_KODDataTable(ds.Tables["CIKK_KOD"]));
                }
                if ((ds.Tables["CIKKCSOPORT"] != null)) {
                    base.Tables.Add(new CIKKCSOPORTDataTable(ds.Tables["CIKKCSOPORT"]));
                }
                if ((ds.Tables["DOLGOZO"] != null)) {
                    base.Tables.Add(new DOLGOZODataTable(ds.Tables["DOLGOZO"]));
                }
                if ((ds.Tables["FEJ"] != null)) {
                    base.Tables.Add(new FEJDataTable(ds.Tables["FEJ"]));
                }
                if ((ds.Tables["PARAMETERS"] != null)) {
                    base.Tables.Add(new PARAMETERSDataTable(ds.Tables["PARAMETERS"]));
                }
                if ((ds.Tables["PARTNER"] != null)) {
                    base.Tables.Add(new PARTNERDataTable(ds.Tables["PARTNER"]));
                }
                if ((ds.Tables["RAKTAR"] != null)) {
                    base.Tables.Add(new RAKTARDataTable(ds.Tables["RAKTAR"]));
                }
                if ((ds.Tables["TETEL"] != null)) {
                    base.Tables.Add(new TETELDataTable(ds.Tables["TETEL"]));
                }
                if ((ds.Tables["TARHELY"] != null)) {
                    base.Tables.Add(new TARHELYDataTable(ds.Tables["TARHELY"]));
                }
                if ((ds.Tables["CIMKE_CIKK"] != null)) {
                    base.Tables.Add(new CIMKE_CIKKDataTable(ds.Tables["CIMKE_CIKK"]));
                }
                if ((ds.Tables["LELCSOM_ROGZAR"] != null)) {
                    base.Tables.Add(new LELCSOM_ROGZARDataTable(ds.Tables["LELCSOM_ROGZAR"]));
                }
                if ((ds.Tables["LELCSOM_ROGZSZ"] != null)) {
                    base.Tables.Add(new LELCSOM_ROGZSZDataTable(ds.Tables["LELCSOM_ROGZSZ"]));
                }
                if ((ds.Tables["ARNELKULI"] != null)) {
                    base.Tables.Add(new ARNELKULIDataTable(ds.Tables["ARNELKULI"]));
                }
                if ((ds.Tables["LELIV_ROGZAR"] != null)) {
                    base.Tables.Add(new LELIV_ROGZARDataTable(ds.Tables["LELIV_ROGZAR"]));
                }
                if ((ds.Tables["LELIV_EGYARKULON"] != null)) {
                    base.Tables.Add(new LELIV_EGYARKULONDataTable(ds.Tables["LELIV_EGYARKULON"]));
                }
                if ((ds.Tables["LELIV"] != null)) {
                    base.Tables.Add(new LELIVDataTable(ds.Tables["LELIV"]));
                }
                if ((ds.Tables["TARHELY_JAV"] != null)) {
                    base.Tables.Add(new TARHELY_JAVDataTable(ds.Tables["TARHELY_JAV"]));
                }
                if ((ds.Tables["CIKK"] != null)) {
                    base.Tables.Add(new CIKKDataTable(ds.Tables["CIKK"]));
                }
                if ((ds.Tables["ELLENORZO"] != null)) {
                    base.Tables.Add(new ELLENORZODataTable(ds.Tables["ELLENORZO"]));
                }
                if ((ds.Tables["ELLENORZO_IKER"] != null)) {
                    base.Tables.Add(new ELLENORZO_IKERDataTable(ds.Tables["ELLENORZO_IKER"]));
                }
                if ((ds.Tables["ELLENORZO_JAVIT"] != null)) {
                    base.Tables.Add(new ELLENORZO_JAVITDataTable(ds.Tables["ELLENORZO_JAVIT"]));
                }
                if ((ds.Tables["LELIV_MENNYISEG"] != null)) {
                    base.Tables.Add(new LELIV_MENNYISEGDataTable(ds.Tables["LELIV_MENNYISEG"]));
                }
                if ((ds.Tables["LELT_TARHELYEK"] != null)) {
                    base.Tables.Add(new LELT_TARHELYEKDataTable(ds.Tables["LELT_TARHELYEK"]));
                }
                if ((ds.Tables["CIKKEK"] != null)) {
                    base.Tables.Add(new CIKKEKDataTable(ds.Tables["CIKKEK"]));
                }
                if ((ds.Tables["ZARAS"] != null)) {
                    base.Tables.Add(new ZARASDataTable(ds.Tables["ZARAS"]));
                }
                if ((ds.Tables["LELIV_T"] != null)) {
                    base.Tables.Add(new LELIV_TDataTable(ds.Tables["LELIV_T"]));
                }
                if ((ds.Tables["ELLENORZO_EREDETI"] != null)) {
                    base.Tables.Add(new ELLENORZO_EREDETIDataTable(ds.Tables["ELLENORZO_EREDETI"]));
                }
                if ((ds.Tables["FEJBEJOVO"] != null)) {
                    base.Tables.Add(new FEJBEJOVODataTable(ds.Tables["FEJBEJOVO"]));
                }
                if ((ds.Tables["NYITOZARAS"] != null)) {
                    base.Tables.Add(new NYITOZARASDataTable(ds.Tables["NYITOZARAS"]));
                }
                if ((ds.Tables["LELIV_T_EAR"] != null)) {
                    base.Tables.Add(new LELIV_T_EARDataTable(ds.Tables["LELIV_T_EAR"]));
                }
                if ((ds.Tables["LELIV_MENNYISEG1"] != null)) {
                    base.Tables.Add(new LELIV_MENNYISEG1DataTable(ds.Tables["LELIV_MENNYISEG1"]));
                }
                if ((ds.Tables["KESZLET_MENNYISEG"] != null)) {
                    base.Tables.Add(new KESZLET_MENNYISEGDataTable(ds.Tables["KESZLET_MENNYISEG"]));
                }
                if ((ds.Tables["PARTNER_FULL"] != null)) {
                    base.Tables.Add(new PARTNER_FULLDataTable(ds.Tables["PARTNER_FULL"]));
                }
                if ((ds.Tables["LELIV_ARRAL"] != null)) {
                    base.Tables.Add(new LELIV_ARRALDataTable(ds.Tables["LELIV_ARRAL"]));
                }
                if ((ds.Tables["TETELES_LISTA"] != null)) {
                    base.Tables.Add(new TETELES_LISTADataTable(ds.Tables["TETELES_LISTA"]));
                }
                if ((ds.Tables["CIKK_KESZLET"] != null)) {
                    base.Tables.Add(new CIKK_KESZLETDataTable(ds.Tables["CIKK_KESZLET"]));
                }
                if ((ds.Tables["AFA"] != null)) {
                    base.Tables.Add(new AFADataTable(ds.Tables["AFA"]));
                }
                if ((ds.Tables["CIKKPDA"] != null)) {
                    base.Tables.Add(new CIKKPDADataTable(ds.Tables["CIKKPDA"]));
                }
                if ((ds.Tables["TETELES_ELTERES"] != null)) {
                    base.Tables.Add(new TETELES_ELTERESDataTable(ds.Tables["TETELES_ELTERES"]));
                }
                if ((ds.Tables["LELTETMOD_LOG"] != null)) {
                    base.Tables.Add(new LELTETMOD_LOGDataTable(ds.Tables["LELTETMOD_LOG"]));
                }
                if ((ds.Tables["LELIV_KETOSZLOP"] != null)) {
                    base.Tables.Add(new LELIV_KETOSZLOPDataTable(ds.Tables["LELIV_KETOSZLOP"]));
                }
                if ((ds.Tables["LELTARLISTA_BAV"] != null)) {
                    base.Tables.Add(new LELTARLISTA_BAVDataTable(ds.Tables["LELTARLISTA_BAV"]));
                }
                if ((ds.Tables["LELTARLISTA_BAV1"] != null)) {
                    base.Tables.Add(new LELTARLISTA_BAV1DataTable(ds.Tables["LELTARLISTA_BAV1"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableCIKK_AR = ((CIKK_ARDataTable)(base.Tables["CIKK_AR"]));
            if ((initTable == true)) {
                if ((this.tableCIKK_AR != null)) {
                    this.tableCIKK_AR.InitVars();
                }
            }
            this.tableCIKK_KOD = ((CIKK_KODDataTable)(base.Tables["CIKK_KOD"]));
            if ((initTable == true)) {
                if ((this.tableCIKK_KOD != null)) {
                    this.tableCIKK_KOD.InitVars();
                }
            }
            this.tableCIKKCSOPORT = ((CIKKCSOPORTDataTable)(base.Tables["CIKKCSOPORT"]));
            if ((initTable == true)) {
                if ((this.tableCIKKCSOPORT != null)) {
                    this.tableCIKKCSOPORT.InitVars();
                }
            }
            this.tableDOLGOZO = ((DOLGOZODataTable)(base.Tables["DOLGOZO"]));
            if ((initTable == true)) {
                if ((this.tableDOLGOZO != null)) {
                    this.tableDOLGOZO.InitVars();
                }
            }
            this.tableFEJ = ((FEJDataTable)(base.Tables["FEJ"]));
            if ((initTable == true)) {
                if ((this.tableFEJ != null)) {
                    this.tableFEJ.InitVars();
                }
            }
            this.tablePARAMETERS = ((PARAMETERSDataTable)(base.Tables["PARAMETERS"]));
            if ((initTable == true)) {
                if ((this.tablePARAMETERS != null)) {
                    this.tablePARAMETERS.InitVars();
                }
            }
            this.tablePARTNER = ((PARTNERDataTable)(base.Tables["PARTNER"]));
            if ((initTable == true)) {
                if ((this.tablePARTNER != null)) {
                    this.tablePARTNER.InitVars();
                }
            }
            this.tableRAKTAR = ((RAKTARDataTable)(base.Tables["RAKTAR"]));
            if ((initTable == true)) {
                if ((this.tableRAKTAR != null)) {
                    this.tableRAKTAR.InitVars();
                }
            }
            this.tableTETEL = ((TETELDataTable)(base.Tables["TETEL"]));
            if ((initTable == true)) {
                if ((this.tableTETEL != null)) {
                    this.tableTETEL.InitVars();
                }
            }
            this.tableTARHELY = ((TARHELYDataTable)(base.Tables["TARHELY"]));
            if ((initTable == true)) {
                if ((this.tableTARHELY != null)) {
                    this.tableTARHELY.InitVars();
                }
            }
            this.tableCIMKE_CIKK = ((CIMKE_CIKKDataTable)(base.Tables["CIMKE_CIKK"]));
            if ((initTable == true)) {
                if ((this.tableCIMKE_CIKK != null)) {
                    this.tableCIMKE_CIKK.InitVars();
                }
            }
            this.tableLELCSOM_ROGZAR = ((LELCSOM_ROGZARDataTable)(base.Tables["LELCSOM_ROGZAR"]));
            if ((initTable == true)) {
                if ((this.tableLELCSOM_ROGZAR != null)) {
                    this.tableLELCSOM_ROGZAR.InitVars();
                }
            }
            this.tableLELCSOM_ROGZSZ = ((LELCSOM_ROGZSZDataTable)(base.Tables["LELCSOM_ROGZSZ"]));
            if ((initTable == true)) {
                if ((this.tableLELCSOM_ROGZSZ != null)) {
                    this.tableLELCSOM_ROGZSZ.InitVars();
                }
            }
            this.tableARNELKULI = ((ARNELKULIDataTable)(base.Tables["ARNELKULI"]));
            if ((initTable == true)) {
                if ((this.tableARNELKULI != null)) {
                    this.tableARNELKULI.InitVars();
                }
            }
            this.tableLELIV_ROGZAR = ((LELIV_ROGZARDataTable)(base.Tables["LELIV_ROGZAR"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_ROGZAR != null)) {
                    this.tableLELIV_ROGZAR.InitVars();
                }
            }
            this.tableLELIV_EGYARKULON = ((LELIV_EGYARKULONDataTable)(base.Tables["LELIV_EGYARKULON"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_EGYARKULON != null)) {
                    this.tableLELIV_EGYARKULON.InitVars();
                }
            }
            this.tableLELIV = ((LELIVDataTable)(base.Tables["LELIV"]));
            if ((initTable == true)) {
                if ((this.tableLELIV != null)) {
                    this.tableLELIV.InitVars();
                }
            }
            this.tableTARHELY_JAV = ((TARHELY_JAVDataTable)(base.Tables["TARHELY_JAV"]));
            if ((initTable == true)) {
                if ((this.tableTARHELY_JAV != null)) {
                    this.tableTARHELY_JAV.InitVars();
                }
            }
            this.tableCIKK = ((CIKKDataTable)(base.Tables["CIKK"]));
            if ((initTable == true)) {
                if ((this.tableCIKK != null)) {
                    this.tableCIKK.InitVars();
                }
            }
            this.tableELLENORZO = ((ELLENORZODataTable)(base.Tables["ELLENORZO"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO != null)) {
                    this.tableELLENORZO.InitVars();
                }
            }
            this.tableELLENORZO_IKER = ((ELLENORZO_IKERDataTable)(base.Tables["ELLENORZO_IKER"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO_IKER != null)) {
                    this.tableELLENORZO_IKER.InitVars();
                }
            }
            this.tableELLENORZO_JAVIT = ((ELLENORZO_JAVITDataTable)(base.Tables["ELLENORZO_JAVIT"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO_JAVIT != null)) {
                    this.tableELLENORZO_JAVIT.InitVars();
                }
            }
            this.tableLELIV_MENNYISEG = ((LELIV_MENNYISEGDataTable)(base.Tables["LELIV_MENNYISEG"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_MENNYISEG != null)) {
                    this.tableLELIV_MENNYISEG.InitVars();
                }
            }
            this.tableLELT_TARHELYEK = ((LELT_TARHELYEKDataTable)(base.Tables["LELT_TARHELYEK"]));
            if ((initTable == true)) {
                if ((this.tableLELT_TARHELYEK != null)) {
                    this.tableLELT_TARHELYEK.InitVars();
                }
            }
            this.tableCIKKEK = ((CIKKEKDataTable)(base.Tables["CIKKEK"]));
            if ((initTable == true)) {
                if ((this.tableCIKKEK != null)) {
                    this.tableCIKKEK.InitVars();
                }
            }
            this.tableZARAS = ((ZARASDataTable)(base.Tables["ZARAS"]));
            if ((initTable == true)) {
                if ((this.tableZARAS != null)) {
                    this.tableZARAS.InitVars();
                }
            }
            this.tableLELIV_T = ((LELIV_TDataTable)(base.Tables["LELIV_T"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_T != null)) {
                    this.tableLELIV_T.InitVars();
                }
            }
            this.tableELLENORZO_EREDETI = ((ELLENORZO_EREDETIDataTable)(base.Tables["ELLENORZO_EREDETI"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO_EREDETI != null)) {
                    this.tableELLENORZO_EREDETI.InitVars();
                }
            }
            this.tableFEJBEJOVO = ((FEJBEJOVODataTable)(base.Tables["FEJBEJOVO"]));
            if ((initTable == true)) {
                if ((this.tableFEJBEJOVO != null)) {
                    this.tableFEJBEJOVO.InitVars();
                }
            }
            this.tableNYITOZARAS = ((NYITOZARASDataTable)(base.Tables["NYITOZARAS"]));
            if ((initTable == true)) {
                if ((this.tableNYITOZARAS != null)) {
                    this.tableNYITOZARAS.InitVars();
                }
            }
            this.tableLELIV_T_EAR = ((LELIV_T_EARDataTable)(base.Tables["LELIV_T_EAR"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_T_EAR != null)) {
                    this.tableLELIV_T_EAR.InitVars();
                }
            }
            this.tableLELIV_MENNYISEG1 = ((LELIV_MENNYISEG1DataTable)(base.Tables["LELIV_MENNYISEG1"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_MENNYISEG1 != null)) {
                    this.tableLELIV_MENNYISEG1.InitVars();
                }
            }
            this.tableKESZLET_MENNYISEG = ((KESZLET_MENNYISEGDataTable)(base.Tables["KESZLET_MENNYISEG"]));
            if ((initTable == true)) {
                if ((this.tableKESZLET_MENNYISEG != null)) {
                    this.tableKESZLET_MENNYISEG.InitVars();
                }
            }
            this.tablePARTNER_FULL = ((PARTNER_FULLDataTable)(base.Tables["PARTNER_FULL"]));
            if ((initTable == true)) {
                if ((this.tablePARTNER_FULL != null)) {
                    this.tablePARTNER_FULL.InitVars();
                }
            }
            this.tableLELIV_ARRAL = ((LELIV_ARRALDataTable)(base.Tables["LELIV_ARRAL"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_ARRAL != null)) {
                    this.tableLELIV_ARRAL.InitVars();
                }
            }
            this.tableTETELES_LISTA = ((TETELES_LISTADataTable)(base.Tables["TETELES_LISTA"]));
            if ((initTable == true)) {
                if ((this.tableTETELES_LISTA != null)) {
                    this.tableTETELES_LISTA.InitVars();
                }
            }
            this.tableCIKK_KESZLET = ((CIKK_KESZLETDataTable)(base.Tables["CIKK_KESZLET"]));
            if ((initTable == true)) {
                if ((this.tableCIKK_KESZLET != null)) {
                    this.tableCIKK_KESZLET.InitVars();
                }
            }
            this.tableAFA = ((AFADataTable)(base.Tables["AFA"]));
            if ((initTable == true)) {
                if ((this.tableAFA != null)) {
                    this.tableAFA.InitVars();
                }
            }
            this.tableCIKKPDA = ((CIKKPDADataTable)(base.Tables["CIKKPDA"]));
            if ((initTable == true)) {
                if ((this.tableCIKKPDA != null)) {
                    this.tableCIKKPDA.InitVars();
                }
            }
            this.tableTETELES_ELTERES = ((TETELES_ELTERESDataTable)(base.Tables["TETELES_ELTERES"]));
            if ((initTable == true)) {
                if ((this.tableTETELES_ELTERES != null)) {
                    this.tableTETELES_ELTERES.InitVars();
                }
            }
            this.tableLELTETMOD_LOG = ((LELTETMOD_LOGDataTable)(base.Tables["LELTETMOD_LOG"]));
            if ((initTable == true)) {
                if ((this.tableLELTETMOD_LOG != null)) {
                    this.tableLELTETMOD_LOG.InitVars();
                }
            }
            this.tableLELIV_KETOSZLOP = ((LELIV_KETOSZLOPDataTable)(base.Tables["LELIV_KETOSZLOP"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_KETOSZLOP != null)) {
                    this.tableLELIV_KETOSZLOP.InitVars();
                }
            }
            this.tableLELTARLISTA_BAV = ((LELTARLISTA_BAVDataTable)(base.Tables["LELTARLISTA_BAV"]));
            if ((initTable == true)) {
                if ((this.tableLELTARLISTA_BAV != null)) {
                    this.tableLELTARLISTA_BAV.InitVars();
                }
            }
            this.tableLELTARLISTA_BAV1 = ((LELTARLISTA_BAV1DataTable)(base.Tables["LELTARLISTA_BAV1"]));
            if ((initTable == true)) {
                if ((this.tableLELTARLISTA_BAV1 != null)) {
                    this.tableLELTARLISTA_BAV1.InitVars();
                }
            }
            this.relationCIKK_CIKKCSOPORT = base.Relations["CIKK_CIKKCSOPORT"];
            this.relationCIKK_AR_CIKK = base.Relations["CIKK_AR_CIKK"];
        }
	}
}

#pragma warning restore 1591
