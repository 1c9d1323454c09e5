/*
 * Defines the typed DataSet dsLeltar. It creates one DataTable subclass per table name, adds all
 * of them to Tables in a fixed order, and exposes some of them through typed properties. Most
 * table classes describe their columns with a compact text spec, which the shared static helper
 * Oszlopok parses into typed DataColumns; the rest start with no columns. Each table also has a
 * second constructor: it builds the empty table first, then takes over the name, culture and XML
 * naming of another table through Atvesz. Tables that override NewRowFromBuilder and GetRowType
 * hand out their own row class instead of plain DataRow.
 */
using System.Data;

namespace Leltar3000.Database {

    // The tables, columns and row types of dsLeltar that the screens and table adapters use; the
    // generated parts are in dsLeltar.cs and dsLeltar.Designer.cs.
    public partial class dsLeltar : DataSet {
        /// <summary>
        /// One field per table. InitClass assigns each of them once while the constructor runs, and
        /// the public properties below just return them, so after construction they are not null.
        /// </summary>
        private CIKK_ARDataTable tableCIKK_AR;
        private CIKK_KODDataTable tableCIKK_KOD;
        private CIKKCSOPORTDataTable tableCIKKCSOPORT;
        private DOLGOZODataTable tableDOLGOZO;
        private FEJDataTable tableFEJ;
        private PARAMETERSDataTable tablePARAMETERS;
        private PARTNERDataTable tablePARTNER;
        private RAKTARDataTable tableRAKTAR;
        private TETELDataTable tableTETEL;
        private TARHELYDataTable tableTARHELY;
        private CIMKE_CIKKDataTable tableCIMKE_CIKK;
        private LELCSOM_ROGZARDataTable tableLELCSOM_ROGZAR;
        private LELCSOM_ROGZSZDataTable tableLELCSOM_ROGZSZ;
        private ARNELKULIDataTable tableARNELKULI;
        private LELIV_ROGZARDataTable tableLELIV_ROGZAR;
        private LELIV_EGYARKULONDataTable tableLELIV_EGYARKULON;
        private LELIVDataTable tableLELIV;
        private TARHELY_JAVDataTable tableTARHELY_JAV;
        private CIKKDataTable tableCIKK;
        private ELLENORZODataTable tableELLENORZO;
        private ELLENORZO_IKERDataTable tableELLENORZO_IKER;
        private ELLENORZO_JAVITDataTable tableELLENORZO_JAVIT;
        private LELIV_MENNYISEGDataTable tableLELIV_MENNYISEG;
        private LELT_TARHELYEKDataTable tableLELT_TARHELYEK;
        private CIKKEKDataTable tableCIKKEK;
        private ZARASDataTable tableZARAS;
        private LELIV_TDataTable tableLELIV_T;
        private ELLENORZO_EREDETIDataTable tableELLENORZO_EREDETI;
        private FEJBEJOVODataTable tableFEJBEJOVO;
        private NYITOZARASDataTable tableNYITOZARAS;
        private LELIV_T_EARDataTable tableLELIV_T_EAR;
        private LELIV_MENNYISEG1DataTable tableLELIV_MENNYISEG1;
        private KESZLET_MENNYISEGDataTable tableKESZLET_MENNYISEG;
        private PARTNER_FULLDataTable tablePARTNER_FULL;
        private LELIV_ARRALDataTable tableLELIV_ARRAL;
        private TETELES_LISTADataTable tableTETELES_LISTA;
        private CIKK_KESZLETDataTable tableCIKK_KESZLET;
        private AFADataTable tableAFA;
        private CIKKPDADataTable tableCIKKPDA;
        private TETELES_ELTERESDataTable tableTETELES_ELTERES;
        private LELTETMOD_LOGDataTable tableLELTETMOD_LOG;
        private LELIV_KETOSZLOPDataTable tableLELIV_KETOSZLOP;
        private LELTARLISTA_BAVDataTable tableLELTARLISTA_BAV;
        private LELTARLISTA_BAV1DataTable tableLELTARLISTA_BAV1;
        private DataRelation relationCIKK_CIKKCSOPORT;
        private DataRelation relationCIKK_AR_CIKK;
        /// <summary>
        /// Starts as IncludeSchema, so unless it is changed the schema is written together with the
        /// data when the data set is serialized.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the DataSet treats the table set-up as one
        /// initialization batch. InitClass has to finish before any table property is read, because
        /// the table fields are null until it runs.
        /// </summary>
        public dsLeltar() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Each table is created, stored in its field and added in one expression, so the field and
        /// the entry in Tables are the same object. Tables keeps the order of these calls: CIKK_AR
        /// is Tables[0] and LELTARLISTA_BAV1 is the last. Every table passes its own name to its
        /// base constructor, because a DataSet rejects a second table with the same name and
        /// namespace.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the data set is written as XML.
            this.DataSetName = "dsLeltar";
            this.Namespace = "http://tempuri.org/dsLeltar.xsd";
            base.Tables.Add(this.tableCIKK_AR = new CIKK_ARDataTable());
            base.Tables.Add(this.tableCIKK_KOD = new CIKK_KODDataTable());
            base.Tables.Add(this.tableCIKKCSOPORT = new CIKKCSOPORTDataTable());
            base.Tables.Add(this.tableDOLGOZO = new DOLGOZODataTable());
            base.Tables.Add(this.tableFEJ = new FEJDataTable());
            base.Tables.Add(this.tablePARAMETERS = new PARAMETERSDataTable());
            base.Tables.Add(this.tablePARTNER = new PARTNERDataTable());
            base.Tables.Add(this.tableRAKTAR = new RAKTARDataTable());
            base.Tables.Add(this.tableTETEL = new TETELDataTable());
            base.Tables.Add(this.tableTARHELY = new TARHELYDataTable());
            base.Tables.Add(this.tableCIMKE_CIKK = new CIMKE_CIKKDataTable());
            base.Tables.Add(this.tableLELCSOM_ROGZAR = new LELCSOM_ROGZARDataTable());
            base.Tables.Add(this.tableLELCSOM_ROGZSZ = new LELCSOM_ROGZSZDataTable());
            base.Tables.Add(this.tableARNELKULI = new ARNELKULIDataTable());
            base.Tables.Add(this.tableLELIV_ROGZAR = new LELIV_ROGZARDataTable());
            base.Tables.Add(this.tableLELIV_EGYARKULON = new LELIV_EGYARKULONDataTable());
            base.Tables.Add(this.tableLELIV = new LELIVDataTable());
            base.Tables.Add(this.tableTARHELY_JAV = new TARHELY_JAVDataTable());
            base.Tables.Add(this.tableCIKK = new CIKKDataTable());
            base.Tables.Add(this.tableELLENORZO = new ELLENORZODataTable());
            base.Tables.Add(this.tableELLENORZO_IKER = new ELLENORZO_IKERDataTable());
            base.Tables.Add(this.tableELLENORZO_JAVIT = new ELLENORZO_JAVITDataTable());
            base.Tables.Add(this.tableLELIV_MENNYISEG = new LELIV_MENNYISEGDataTable());
            base.Tables.Add(this.tableLELT_TARHELYEK = new LELT_TARHELYEKDataTable());
            base.Tables.Add(this.tableCIKKEK = new CIKKEKDataTable());
            base.Tables.Add(this.tableZARAS = new ZARASDataTable());
            base.Tables.Add(this.tableLELIV_T = new LELIV_TDataTable());
            base.Tables.Add(this.tableELLENORZO_EREDETI = new ELLENORZO_EREDETIDataTable());
            base.Tables.Add(this.tableFEJBEJOVO = new FEJBEJOVODataTable());
            base.Tables.Add(this.tableNYITOZARAS = new NYITOZARASDataTable());
            base.Tables.Add(this.tableLELIV_T_EAR = new LELIV_T_EARDataTable());
            base.Tables.Add(this.tableLELIV_MENNYISEG1 = new LELIV_MENNYISEG1DataTable());
            base.Tables.Add(this.tableKESZLET_MENNYISEG = new KESZLET_MENNYISEGDataTable());
            base.Tables.Add(this.tablePARTNER_FULL = new PARTNER_FULLDataTable());
            base.Tables.Add(this.tableLELIV_ARRAL = new LELIV_ARRALDataTable());
            base.Tables.Add(this.tableTETELES_LISTA = new TETELES_LISTADataTable());
            base.Tables.Add(this.tableCIKK_KESZLET = new CIKK_KESZLETDataTable());
            base.Tables.Add(this.tableAFA = new AFADataTable());
            base.Tables.Add(this.tableCIKKPDA = new CIKKPDADataTable());
            base.Tables.Add(this.tableTETELES_ELTERES = new TETELES_ELTERESDataTable());
            base.Tables.Add(this.tableLELTETMOD_LOG = new LELTETMOD_LOGDataTable());
            base.Tables.Add(this.tableLELIV_KETOSZLOP = new LELIV_KETOSZLOPDataTable());
            base.Tables.Add(this.tableLELTARLISTA_BAV = new LELTARLISTA_BAVDataTable());
            base.Tables.Add(this.tableLELTARLISTA_BAV1 = new LELTARLISTA_BAV1DataTable());
        }

        private void InitExpressions() {
        }

        /// <summary>
        /// Only some tables get a typed property here. The others are reached through Tables by
        /// name, for example Tables["CIKK_AR"], and come back as the same objects InitClass
        /// created.
        /// </summary>
        public CIKKEKDataTable CIKKEK {
            get {
                return this.tableCIKKEK;
            }
        }

        public CIKK_KESZLETDataTable CIKK_KESZLET {
            get {
                return this.tableCIKK_KESZLET;
            }
        }

        public ELLENORZODataTable ELLENORZO {
            get {
                return this.tableELLENORZO;
            }
        }

        public ELLENORZO_IKERDataTable ELLENORZO_IKER {
            get {
                return this.tableELLENORZO_IKER;
            }
        }

        public FEJDataTable FEJ {
            get {
                return this.tableFEJ;
            }
        }

        public LELCSOM_ROGZSZDataTable LELCSOM_ROGZSZ {
            get {
                return this.tableLELCSOM_ROGZSZ;
            }
        }

        public LELIVDataTable LELIV {
            get {
                return this.tableLELIV;
            }
        }

        public LELIV_ARRALDataTable LELIV_ARRAL {
            get {
                return this.tableLELIV_ARRAL;
            }
        }

        public LELIV_EGYARKULONDataTable LELIV_EGYARKULON {
            get {
                return this.tableLELIV_EGYARKULON;
            }
        }

        public LELIV_MENNYISEGDataTable LELIV_MENNYISEG {
            get {
                return this.tableLELIV_MENNYISEG;
            }
        }

        public LELIV_TDataTable LELIV_T {
            get {
                return this.tableLELIV_T;
            }
        }

        public LELIV_T_EARDataTable LELIV_T_EAR {
            get {
                return this.tableLELIV_T_EAR;
            }
        }

        public RAKTARDataTable RAKTAR {
            get {
                return this.tableRAKTAR;
            }
        }

        public TARHELYDataTable TARHELY {
            get {
                return this.tableTARHELY;
            }
        }

        /// <summary>
        /// Adds the columns of a spec such as "ID:int,NEV,REGI_CIKKSZAM=Régi cikkszám": a name, then
        /// an optional type (string when absent) and an optional caption.
        /// </summary>
        internal static void Oszlopok(DataTable table, string spec) {
            // Each comma-separated item is one column, added in spec order, so column indexes
            // follow the spec. Items are not trimmed, so a space after a comma would become part
            // of the next column name.
            foreach (string item in spec.Split(',')) {
                // Splitting on '=' first separates the caption from the name and type. For
                // "REGI_CIKKSZAM=Régi cikkszám" this gives the part "REGI_CIKKSZAM" and the
                // caption "Régi cikkszám". Only the second piece is used, so a caption that itself
                // contains '=' would be cut at that sign.
                string[] nameCaption = item.Split('=');
                // The name part is split again on ':'. "MENNYISEG:decimal" gives the name
                // "MENNYISEG" and the type word "decimal", while a plain "NEV" gives a single
                // piece.
                string[] nameType = nameCaption[0].Split(':');
                // The short words int, long, short, bool and decimal map to Int32, Int64, Int16,
                // Boolean and Decimal. Any other word is used as written after "System.", so
                // "TOL:DateTime" resolves to System.DateTime. With no ':' the column is a string
                // column.
                global::System.Type type = nameType.Length == 1 ? typeof(string)
                    : global::System.Type.GetType("System." + (nameType[1] == "int" ? "Int32" : nameType[1] == "long" ? "Int64" : nameType[1] == "short" ? "Int16" : nameType[1] == "bool" ? "Boolean" : nameType[1] == "decimal" ? "Decimal" : nameType[1]));
                // Columns.Add both creates the column and attaches it to the table. A name that
                // already exists in the table makes it throw a DuplicateNameException, so the
                // names in one spec must be distinct.
                DataColumn column = table.Columns.Add(nameType[0], type);
                // Without a caption the DataColumn keeps its default caption, which is the column
                // name.
                if (nameCaption.Length > 1) column.Caption = nameCaption[1];
            }
        }

        /// <summary>Takes over the name and the culture of a table read from XML.</summary>
        internal static void Atvesz(DataTable table, DataTable from) {
            // Only these four properties are copied. The columns, rows and constraints of from are
            // not copied, and this table keeps the columns its own constructor built.
            table.TableName = from.TableName;
            // Locale drives string comparison and sorting in the table, so taking it over keeps
            // sorts and Select filters behaving as they did in the source table.
            table.Locale = from.Locale;
            table.Namespace = from.Namespace;
            table.Prefix = from.Prefix;
        }

        public partial class CIKK_ARDataTable : DataTable {

            /// <summary>
            /// The base constructor sets the TableName, which keeps this table distinct within the
            /// data set. The spec then builds eight columns: two long keys, the string TIPUS, two
            /// decimal prices, two DateTime bounds and a bool.
            /// </summary>
            public CIKK_ARDataTable() : base("CIKK_AR") {
                dsLeltar.Oszlopok(this, "ID:long,CIKK_ID:long,TIPUS,NETTO:decimal,BRUTTO:decimal,TOL:DateTime,IG:DateTime,NYOMTATVA:bool");
            }

            /// <summary>
            /// Chains to the parameterless constructor so the columns exist first, and only then
            /// lets Atvesz overwrite the name and culture. Every table class below follows the same
            /// pattern.
            /// </summary>
            internal CIKK_ARDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }

            /// <summary>
            /// DataTable.NewRow creates its rows through this method, so every row of this table is
            /// a CIKK_ARRow and can be cast to it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CIKK_ARRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder returns, because DataTable uses this
            /// type when it builds arrays of rows for the table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CIKK_ARRow);
            }

            /// <summary>
            /// Each column property looks the column up by name on every call instead of caching
            /// it. If the column is missing, the name indexer returns null rather than throwing.
            /// </summary>
            public DataColumn IDColumn {
                get {
                    return this.Columns["ID"];
                }
            }

            public DataColumn CIKK_IDColumn {
                get {
                    return this.Columns["CIKK_ID"];
                }
            }

            public DataColumn TIPUSColumn {
                get {
                    return this.Columns["TIPUS"];
                }
            }

            public DataColumn NETTOColumn {
                get {
                    return this.Columns["NETTO"];
                }
            }

            public DataColumn BRUTTOColumn {
                get {
                    return this.Columns["BRUTTO"];
                }
            }

            public DataColumn TOLColumn {
                get {
                    return this.Columns["TOL"];
                }
            }

            public DataColumn IGColumn {
                get {
                    return this.Columns["IG"];
                }
            }

            public DataColumn NYOMTATVAColumn {
                get {
                    return this.Columns["NYOMTATVA"];
                }
            }
        }

        public partial class CIKK_KODDataTable : DataTable {

            public CIKK_KODDataTable() : base("CIKK_KOD") {
                // SZORZO becomes an Int16 column through the short mapping. TIPUS, KOD and ME have
                // no type word, so they are strings.
                dsLeltar.Oszlopok(this, "ID:long,CIKK_ID:long,TIPUS,KOD,SZORZO:short,ME,SZALLITO:long");
            }

            internal CIKK_KODDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CIKK_KODRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CIKK_KODRow);
            }

            public DataColumn IDColumn {
                get {
                    return this.Columns["ID"];
                }
            }

            public DataColumn CIKK_IDColumn {
                get {
                    return this.Columns["CIKK_ID"];
                }
            }

            public DataColumn TIPUSColumn {
                get {
                    return this.Columns["TIPUS"];
                }
            }

            public DataColumn KODColumn {
                get {
                    return this.Columns["KOD"];
                }
            }

            public DataColumn SZORZOColumn {
                get {
                    return this.Columns["SZORZO"];
                }
            }

            public DataColumn MEColumn {
                get {
                    return this.Columns["ME"];
                }
            }

            public DataColumn SZALLITOColumn {
                get {
                    return this.Columns["SZALLITO"];
                }
            }
        }

        public partial class CIKKCSOPORTDataTable : DataTable {

            public CIKKCSOPORTDataTable() : base("CIKKCSOPORT") {
                // Has the same ID, KOD, NEV shape as RAKTAR, except that ID is Int64 here and
                // Int32 there. Code that compares IDs across these two tables has to convert one
                // side.
                dsLeltar.Oszlopok(this, "ID:long,KOD,NEV");
            }

            internal CIKKCSOPORTDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CIKKCSOPORTRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CIKKCSOPORTRow);
            }

            public DataColumn IDColumn {
                get {
                    return this.Columns["ID"];
                }
            }

            public DataColumn KODColumn {
                get {
                    return this.Columns["KOD"];
                }
            }

            public DataColumn NEVColumn {
                get {
                    return this.Columns["NEV"];
                }
            }
        }

        public partial class DOLGOZODataTable : DataTable {

            public DOLGOZODataTable() : base("DOLGOZO") {
                // ID is Int32 and KOD, NEV and KOD_NEV are all strings. KOD_NEV is an ordinary
                // column here, not one computed from an expression.
                dsLeltar.Oszlopok(this, "ID:int,KOD,NEV,KOD_NEV");
            }

            internal DOLGOZODataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DOLGOZORow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DOLGOZORow);
            }

            public DataColumn IDColumn {
                get {
                    return this.Columns["ID"];
                }
            }

            public DataColumn KODColumn {
                get {
                    return this.Columns["KOD"];
                }
            }

            public DataColumn NEVColumn {
                get {
                    return this.Columns["NEV"];
                }
            }

            public DataColumn KOD_NEVColumn {
                get {
                    return this.Columns["KOD_NEV"];
                }
            }
        }

        public partial class FEJDataTable : DataTable {

            public FEJDataTable() : base("FEJ") {
                // Builds twenty-five columns in spec order: DateTime for the date columns, decimal
                // for ARUFT, BRUTTOFT and KIEGYFT, and int for ID, BIZONYLATSZAM and TETELSZAM.
                // The properties below cover only the first ten, so LEZARVA and everything after
                // it must be read through Columns by name.
                dsLeltar.Oszlopok(this, "ID:int,TIPUS,BIZONYLATSZAM:int,EI,GEPSZAM,DOLGOZO,RAKTAR,TARHELY,NYITAS_DATUMA:DateTime,TETELSZAM:int,LEZARVA:DateTime,CSOMAGSZAM,PARTNER,MEGRENDELES,BEERKEZETT:DateTime,ELLENORZO_NYOMT:DateTime,TETELES_NYOMT:DateTime,PDA_KOD,DATUM:DateTime,HATARIDO:DateTime,ARUFT:decimal,BRUTTOFT:decimal,KIEGYFT:decimal,BIZSZAM,FILENEV");
            }

            internal FEJDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FEJRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(FEJRow);
            }

            public DataColumn IDColumn {
                get {
                    return this.Columns["ID"];
                }
            }

            public DataColumn TIPUSColumn {
                get {
                    return this.Columns["TIPUS"];
                }
            }

            public DataColumn BIZONYLATSZAMColumn {
                get {
                    return this.Columns["BIZONYLATSZAM"];
                }
            }

            public DataColumn EIColumn {
                get {
                    return this.Columns["EI"];
                }
            }

            public DataColumn GEPSZAMColumn {
                get {
                    return this.Columns["GEPSZAM"];
                }
            }

            public DataColumn DOLGOZOColumn {
                get {
                    return this.Columns["DOLGOZO"];
                }
            }

            public DataColumn RAKTARColumn {
                get {
                    return this.Columns["RAKTAR"];
                }
            }

            public DataColumn TARHELYColumn {
                get {
                    return this.Columns["TARHELY"];
                }
            }

            public DataColumn NYITAS_DATUMAColumn {
                get {
                    return this.Columns["NYITAS_DATUMA"];
                }
            }

            public DataColumn TETELSZAMColumn {
                get {
                    return this.Columns["TETELSZAM"];
                }
            }
        }

        public partial class PARAMETERSDataTable : DataTable {

            /// <summary>
            /// Tables built without a spec, like this one, start with no columns. A DataAdapter
            /// Fill with its default MissingSchemaAction adds the result's columns when it loads
            /// rows into such a table.
            /// </summary>
            public PARAMETERSDataTable() : base("PARAMETERS") {
            }

            internal PARAMETERSDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class PARTNERDataTable : DataTable {

            public PARTNERDataTable() : base("PARTNER") {
            }

            internal PARTNERDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class RAKTARDataTable : DataTable {

            public RAKTARDataTable() : base("RAKTAR") {
                dsLeltar.Oszlopok(this, "ID:int,KOD,NEV");
            }

            internal RAKTARDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class TETELDataTable : DataTable {

            public TETELDataTable() : base("TETEL") {
            }

            internal TETELDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class TARHELYDataTable : DataTable {

            public TARHELYDataTable() : base("TARHELY") {
                // TARHELY is both the table name and one of its string columns. Columns["TARHELY"]
                // on this table means the column, while Tables["TARHELY"] on the data set means
                // the table.
                dsLeltar.Oszlopok(this, "ID:int,TARHELY,RAKTAR,NEV");
            }

            internal TARHELYDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class CIMKE_CIKKDataTable : DataTable {

            public CIMKE_CIKKDataTable() : base("CIMKE_CIKK") {
            }

            internal CIMKE_CIKKDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELCSOM_ROGZARDataTable : DataTable {

            public LELCSOM_ROGZARDataTable() : base("LELCSOM_ROGZAR") {
            }

            internal LELCSOM_ROGZARDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELCSOM_ROGZSZDataTable : DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Lets code use the table directly in foreach. It walks Rows, so each item is a plain
            /// DataRow in current Rows order, and rows marked deleted but not yet accepted are
            /// included.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public LELCSOM_ROGZSZDataTable() : base("LELCSOM_ROGZSZ") {
                // Builds fourteen columns. REGI_CIKKSZAM is the only one with a caption and ID the
                // only Int32, while MENNYISEG, EGYSEGAR and MINREND are decimal and the rest are
                // strings.
                dsLeltar.Oszlopok(this, "TARHELY,RAKTAR,EI,DOLGOZO,ID:int,CIKKSZAM,REGI_CIKKSZAM=Régi cikkszám,NEV,VONALKOD,ME,MENNYISEG:decimal,EGYSEGAR:decimal,MINREND:decimal,AFAKOD");
            }

            internal LELCSOM_ROGZSZDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class ARNELKULIDataTable : DataTable {

            public ARNELKULIDataTable() : base("ARNELKULI") {
            }

            internal ARNELKULIDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_ROGZARDataTable : DataTable {

            public LELIV_ROGZARDataTable() : base("LELIV_ROGZAR") {
            }

            internal LELIV_ROGZARDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_EGYARKULONDataTable : DataTable {

            public LELIV_EGYARKULONDataTable() : base("LELIV_EGYARKULON") {
                // Uses exactly the same column list as LELIV_T_EAR, so rows can be moved between
                // the two by column name or by index. T is Int32 and SORTCIKKSZAM is a string.
                dsLeltar.Oszlopok(this, "TARHELY,RAKTAR,CIKKSZAM,NEV,ME,AFAKOD,MENNYISEG:decimal,EGYSEGAR:decimal,ROGZ_ERTEK:decimal,TORZS_AR:decimal,TORZS_ERTEK:decimal,KULONBOZET:decimal,T:int,SORTCIKKSZAM");
            }

            internal LELIV_EGYARKULONDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIVDataTable : DataTable {

            public LELIVDataTable() : base("LELIV") {
                // Uses the same spec as LELIV_T, so both tables share names, types and order.
                // SORTCIKKSZAM is a string column, so sorting on it compares text; for example
                // "10" comes before "9".
                dsLeltar.Oszlopok(this, "TARHELY,RAKTAR,CIKKSZAM,NEV,ME,AFAKOD,MENNYISEG:decimal,NYILV_AR:decimal,BRUTTO_AR:decimal,BRUTTO_ERTEK:decimal,NYILV_ERTEK:decimal,T:int,SORTCIKKSZAM");
            }

            internal LELIVDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class TARHELY_JAVDataTable : DataTable {

            public TARHELY_JAVDataTable() : base("TARHELY_JAV") {
            }

            internal TARHELY_JAVDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class CIKKDataTable : DataTable {

            /// <summary>
            /// Gets no columns from a spec, yet the overrides below still make it hand out CIKKRow
            /// objects.
            /// </summary>
            public CIKKDataTable() : base("CIKK") {
            }

            internal CIKKDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CIKKRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CIKKRow);
            }
        }

        public partial class ELLENORZODataTable : DataTable {

            public ELLENORZODataTable() : base("ELLENORZO") {
                // fejid and tetelid are lower case. A lookup such as Columns["FEJID"] still finds
                // them, because DataColumnCollection falls back to a case-insensitive match when
                // only one column fits.
                dsLeltar.Oszlopok(this, "EI,TARHELY,DOLGOZO,AZONKOD,CIKKNEV,ME,MENNY:decimal,CIKKSZAM,fejid:int,tetelid:int,EGYSEGAR:decimal,MINREND:decimal,SZOVEG1,SZOVEG");
            }

            internal ELLENORZODataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class ELLENORZO_IKERDataTable : DataTable {

            public ELLENORZO_IKERDataTable() : base("ELLENORZO_IKER") {
                // Follows ELLENORZO's column order, but IMENNY replaces MENNY and ifejid, itetelid
                // take the places of fejid, tetelid. tetelid and fejid are then appended at the
                // end, in that order, so this table carries both pairs of ids.
                dsLeltar.Oszlopok(this, "EI,TARHELY,DOLGOZO,AZONKOD,CIKKNEV,ME,IMENNY:decimal,CIKKSZAM,ifejid:int,itetelid:int,EGYSEGAR:decimal,MINREND:decimal,SZOVEG1,SZOVEG,tetelid:int,fejid:int");
            }

            internal ELLENORZO_IKERDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class ELLENORZO_JAVITDataTable : DataTable {

            public ELLENORZO_JAVITDataTable() : base("ELLENORZO_JAVIT") {
            }

            internal ELLENORZO_JAVITDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_MENNYISEGDataTable : DataTable {

            public LELIV_MENNYISEGDataTable() : base("LELIV_MENNYISEG") {
                // Builds seventeen columns. REGI_CIKKSZAM carries the caption, and every column
                // from MENNYISEG onward, twelve in all, is decimal.
                dsLeltar.Oszlopok(this, "CIKKSZAM,REGI_CIKKSZAM=Régi cikkszám,NEV,ME,AFAKOD,MENNYISEG:decimal,KESZLET:decimal,NYILV_AR:decimal,NYILV_ERTEK:decimal,BRUTTO_AR:decimal,BRUTTO_ERTEK:decimal,AKC_BRUTTO_AR:decimal,SZ_ABRUTTO_AR:decimal,ABRUTTO_ERTEK:decimal,ERTEK_KULONBOZET:decimal,DW_BRUTTO_AR:decimal,DW_BRUTTO_ERTEK:decimal");
            }

            internal LELIV_MENNYISEGDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELT_TARHELYEKDataTable : DataTable {

            public LELT_TARHELYEKDataTable() : base("LELT_TARHELYEK") {
            }

            internal LELT_TARHELYEKDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class CIKKEKDataTable : DataTable {

            public CIKKEKDataTable() : base("CIKKEK") {
                // Names its column AFA_KOD, while the LELIV tables use AFAKOD, so copying columns
                // by name between them does not match that one.
                dsLeltar.Oszlopok(this, "CIKKSZAM,NEV,ME,AFA_KOD,EAR_BRUTTO:decimal");
            }

            internal CIKKEKDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class ZARASDataTable : DataTable {

            public ZARASDataTable() : base("ZARAS") {
            }

            internal ZARASDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_TDataTable : DataTable {

            public LELIV_TDataTable() : base("LELIV_T") {
                // Same spec as LELIV, so a change to one of the two lists should be mirrored in
                // the other if rows pass between them.
                dsLeltar.Oszlopok(this, "TARHELY,RAKTAR,CIKKSZAM,NEV,ME,AFAKOD,MENNYISEG:decimal,NYILV_AR:decimal,BRUTTO_AR:decimal,BRUTTO_ERTEK:decimal,NYILV_ERTEK:decimal,T:int,SORTCIKKSZAM");
            }

            internal LELIV_TDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class ELLENORZO_EREDETIDataTable : DataTable {

            public ELLENORZO_EREDETIDataTable() : base("ELLENORZO_EREDETI") {
            }

            internal ELLENORZO_EREDETIDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class FEJBEJOVODataTable : DataTable {

            public FEJBEJOVODataTable() : base("FEJBEJOVO") {
            }

            internal FEJBEJOVODataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class NYITOZARASDataTable : DataTable {

            public NYITOZARASDataTable() : base("NYITOZARAS") {
            }

            internal NYITOZARASDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_T_EARDataTable : DataTable {

            public LELIV_T_EARDataTable() : base("LELIV_T_EAR") {
                dsLeltar.Oszlopok(this, "TARHELY,RAKTAR,CIKKSZAM,NEV,ME,AFAKOD,MENNYISEG:decimal,EGYSEGAR:decimal,ROGZ_ERTEK:decimal,TORZS_AR:decimal,TORZS_ERTEK:decimal,KULONBOZET:decimal,T:int,SORTCIKKSZAM");
            }

            internal LELIV_T_EARDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_MENNYISEG1DataTable : DataTable {

            public LELIV_MENNYISEG1DataTable() : base("LELIV_MENNYISEG1") {
            }

            internal LELIV_MENNYISEG1DataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class KESZLET_MENNYISEGDataTable : DataTable {

            public KESZLET_MENNYISEGDataTable() : base("KESZLET_MENNYISEG") {
            }

            internal KESZLET_MENNYISEGDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class PARTNER_FULLDataTable : DataTable {

            public PARTNER_FULLDataTable() : base("PARTNER_FULL") {
            }

            internal PARTNER_FULLDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_ARRALDataTable : DataTable {

            public LELIV_ARRALDataTable() : base("LELIV_ARRAL") {
                // Builds twenty-five columns: six strings from TARHELY to AFAKOD, then seventeen
                // decimals from MENNYISEG to ROGZ_BESZAR_ERTEK, then the Int32 T and the string
                // SORTCIKKSZAM at the end.
                dsLeltar.Oszlopok(this, "TARHELY,RAKTAR,CIKKSZAM,NEV,ME,AFAKOD,MENNYISEG:decimal,NYILV_AR:decimal,NYILV_ERTEK:decimal,AKC_NETTO_AR:decimal,SZ_ANETTO_AR:decimal,ANETTO_ERTEK:decimal,AKC_BRUTTO_AR:decimal,SZ_ABRUTTO_AR:decimal,ABRUTTO_ERTEK:decimal,NETTO_AR:decimal,NETTO_ERTEK:decimal,BRUTTO_AR:decimal,BRUTTO_ERTEK:decimal,EGYSEGAR:decimal,EGYSEGAR_ERTEK:decimal,ROGZ_BESZAR:decimal,ROGZ_BESZAR_ERTEK:decimal,T:int,SORTCIKKSZAM");
            }

            internal LELIV_ARRALDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class TETELES_LISTADataTable : DataTable {

            public TETELES_LISTADataTable() : base("TETELES_LISTA") {
            }

            internal TETELES_LISTADataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class CIKK_KESZLETDataTable : DataTable {

            public CIKK_KESZLETDataTable() : base("CIKK_KESZLET") {
                // LEJARAT is a DateTime column, and MENNYISEG, SZABADME, MEGRENDELVE and UTON are
                // decimal. ID is Int32, and CIKKSZAM, RAKTAR and SARS have no type word, so they
                // are strings.
                dsLeltar.Oszlopok(this, "ID:int,CIKKSZAM,RAKTAR,SARS,LEJARAT:DateTime,MENNYISEG:decimal,SZABADME:decimal,MEGRENDELVE:decimal,UTON:decimal");
            }

            internal CIKK_KESZLETDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class AFADataTable : DataTable {

            public AFADataTable() : base("AFA") {
            }

            internal AFADataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class CIKKPDADataTable : DataTable {

            public CIKKPDADataTable() : base("CIKKPDA") {
            }

            internal CIKKPDADataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class TETELES_ELTERESDataTable : DataTable {

            public TETELES_ELTERESDataTable() : base("TETELES_ELTERES") {
            }

            internal TETELES_ELTERESDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELTETMOD_LOGDataTable : DataTable {

            public LELTETMOD_LOGDataTable() : base("LELTETMOD_LOG") {
            }

            internal LELTETMOD_LOGDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELIV_KETOSZLOPDataTable : DataTable {

            public LELIV_KETOSZLOPDataTable() : base("LELIV_KETOSZLOP") {
            }

            internal LELIV_KETOSZLOPDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        public partial class LELTARLISTA_BAVDataTable : DataTable {

            public LELTARLISTA_BAVDataTable() : base("LELTARLISTA_BAV") {
            }

            internal LELTARLISTA_BAVDataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }

            internal void InitVars() {
            }
        }

        /// <summary>
        /// DataRowBuilder instances are handed out by DataTable itself, so these rows are created
        /// through the table, as CIKKDataTable.NewRowFromBuilder does.
        /// </summary>
        public class CIKKRow : DataRow {
            internal CIKKRow(DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        /// Signature shared by the four typed row events of LELTARLISTA_BAV1DataTable; the argument
        /// carries the row already typed as LELTARLISTA_BAV1Row.
        /// </summary>
        public delegate void LELTARLISTA_BAV1RowChangeEventHandler(object sender, LELTARLISTA_BAV1RowChangeEvent e);

        public partial class LELTARLISTA_BAV1DataTable {
            /// <summary>
            /// This table keeps fields for its DataColumn objects, unlike the spec-built tables,
            /// whose column properties look each column up by name.
            /// </summary>
            private DataColumn columnNEV1;
            private DataColumn columnNEV2;
            private DataColumn columnMENNYISEG;
            private DataColumn columnNYILV_ERTEK;
            private DataColumn columnBRUTTO_ERTEK;
            private DataColumn columnKESZLET;
            private DataColumn columnKESZLET_NYILV_ERTEK;
            private DataColumn columnKESZLET_BRUTTO_ERTEK;
            private DataColumn columnsorrend;
            private DataColumn columnKESZLET_EGYENLEG;
            private DataColumn columnNYILV_EGYENLEG;
            private DataColumn columnBRUTTO_EGYENLEG;
            private DataColumn columnBOLTSZAM;

            /// <summary>
            /// Typed row events for this table. Handlers attached here receive
            /// LELTARLISTA_BAV1RowChangeEvent arguments instead of the general
            /// DataRowChangeEventArgs.
            /// </summary>
            public event LELTARLISTA_BAV1RowChangeEventHandler LELTARLISTA_BAV1RowChanging;
            public event LELTARLISTA_BAV1RowChangeEventHandler LELTARLISTA_BAV1RowChanged;
            public event LELTARLISTA_BAV1RowChangeEventHandler LELTARLISTA_BAV1RowDeleting;
            public event LELTARLISTA_BAV1RowChangeEventHandler LELTARLISTA_BAV1RowDeleted;

            /// <summary>
            /// Sets up its columns by calling the table's own InitClass, not an Oszlopok spec, so
            /// its column list is not written in the text spec style the other tables use.
            /// </summary>
            public LELTARLISTA_BAV1DataTable() : base("LELTARLISTA_BAV1") {
                this.InitClass();
            }

            /// <summary>
            /// this() has already run the table's InitClass, so the columns exist before Atvesz
            /// copies the name, locale, namespace and prefix.
            /// </summary>
            internal LELTARLISTA_BAV1DataTable(DataTable table) : this() {
                dsLeltar.Atvesz(this, table);
            }
        }

        /// <summary>
        /// Row class for LELTARLISTA_BAV1, and the type carried by that table's change event
        /// arguments.
        /// </summary>
        public class LELTARLISTA_BAV1Row : DataRow {
            internal LELTARLISTA_BAV1Row(DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        /// Event argument whose row and action are set once in the constructor and only read
        /// afterwards.
        /// </summary>
        public class LELTARLISTA_BAV1RowChangeEvent : global::System.EventArgs {
            private readonly LELTARLISTA_BAV1Row eventRow;
            private readonly DataRowAction eventAction;

            public LELTARLISTA_BAV1RowChangeEvent(LELTARLISTA_BAV1Row row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public LELTARLISTA_BAV1Row Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The DataRowAction reported with the change, for example Add, Change or Delete.
            /// </summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
