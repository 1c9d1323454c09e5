/*
 * Typed DataSet classes nested in dsLeltar map named columns to .NET types, so callers read and
 * write rows through properties instead of untyped indexers. LELTARLISTA_BAV1DataTable builds its
 * thirteen columns in InitClass and creates typed rows through NewRowFromBuilder. It re-raises the
 * base row events as typed events, and InitVars rebinds its column fields by name after cloning.
 * Each row class stores its owning table when it is built and uses that table's column objects in
 * every accessor. Nullable columns get IsXNull and SetXNull helpers, and relations between tables
 * are looked up by name at call time.
 */
using System.Data;

namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELTARLISTA_BAV1DataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Creates, fills and appends a row in one call. The thirteen arguments go into
            /// ItemArray by position, so their order must match the order in which InitClass adds
            /// columns: NEV1 is index 0, MENNYISEG index 2, sorrend index 8 and BOLTSZAM index 12.
            /// If a column is inserted in InitClass without moving the matching argument, every
            /// later value shifts into the wrong column. It also fails when a value cannot be
            /// converted to that column's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELTARLISTA_BAV1Row AddLELTARLISTA_BAV1Row(string NEV1, string NEV2, decimal MENNYISEG, decimal NYILV_ERTEK, decimal BRUTTO_ERTEK, decimal KESZLET, decimal KESZLET_NYILV_ERTEK, decimal KESZLET_BRUTTO_ERTEK, string sorrend, int KESZLET_EGYENLEG, int NYILV_EGYENLEG, int BRUTTO_EGYENLEG, string BOLTSZAM) {
                // NewRow goes through NewRowFromBuilder, which is why this cast to the typed row
                // succeeds; the row is still detached at this point.
                LELTARLISTA_BAV1Row rowLELTARLISTA_BAV1Row = ((LELTARLISTA_BAV1Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        NEV1,
                        NEV2,
                        MENNYISEG,
                        NYILV_ERTEK,
                        BRUTTO_ERTEK,
                        KESZLET,
                        KESZLET_NYILV_ERTEK,
                        KESZLET_BRUTTO_ERTEK,
                        sorrend,
                        KESZLET_EGYENLEG,
                        NYILV_EGYENLEG,
                        BRUTTO_EGYENLEG,
                        BOLTSZAM};
                // The values are assigned while the row is detached, which is what lets them reach
                // columns that InitClass marks ReadOnly; once the row is in Rows those columns
                // reject further writes.
                rowLELTARLISTA_BAV1Row.ItemArray = columnValuesArray;
                // Adding raises the RowChanging and RowChanged notifications handled by the
                // overrides below, and from here on only BOLTSZAM can still be written.
                this.Rows.Add(rowLELTARLISTA_BAV1Row);
                // The row returned is the instance now held in Rows, so its typed properties can
                // be read at once.
                return rowLELTARLISTA_BAV1Row;
            }
            
            /// <summary>
            /// Hands out the Rows enumerator, so a foreach over the table yields each row in
            /// collection order typed only as object; an item must be cast to LELTARLISTA_BAV1Row
            /// to reach the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Returns a copy with the same columns and no rows. base.Clone gets the new instance
            /// from CreateInstance below, which is why the cast to the typed table holds. InitVars
            /// then points the column fields at the clone's own columns, so accessors on the clone
            /// do not reach the source table's DataColumn objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                LELTARLISTA_BAV1DataTable cln = ((LELTARLISTA_BAV1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies the concrete type that base DataTable copying needs, so Clone produces a
            /// LELTARLISTA_BAV1DataTable instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new LELTARLISTA_BAV1DataTable();
            }
            
            /// <summary>
            /// Rebinds each column field to the column of the same name already in Columns, and
            /// creates or adds nothing. The Columns indexer returns null for a name it cannot find,
            /// so renaming a column in InitClass without changing the matching string here leaves
            /// that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNEV1 = base.Columns["NEV1"];
                this.columnNEV2 = base.Columns["NEV2"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnNYILV_ERTEK = base.Columns["NYILV_ERTEK"];
                this.columnBRUTTO_ERTEK = base.Columns["BRUTTO_ERTEK"];
                this.columnKESZLET = base.Columns["KESZLET"];
                this.columnKESZLET_NYILV_ERTEK = base.Columns["KESZLET_NYILV_ERTEK"];
                this.columnKESZLET_BRUTTO_ERTEK = base.Columns["KESZLET_BRUTTO_ERTEK"];
                this.columnsorrend = base.Columns["sorrend"];
                this.columnKESZLET_EGYENLEG = base.Columns["KESZLET_EGYENLEG"];
                this.columnNYILV_EGYENLEG = base.Columns["NYILV_EGYENLEG"];
                this.columnBRUTTO_EGYENLEG = base.Columns["BRUTTO_EGYENLEG"];
                this.columnBOLTSZAM = base.Columns["BOLTSZAM"];
            }
            
            /// <summary>
            /// Builds the schema: each column is created and added, then all of them are
            /// constrained. The add order fixes the ordinal positions that AddLELTARLISTA_BAV1Row
            /// relies on. The value and stock columns are decimal, the three _EGYENLEG columns are
            /// int, and NEV1, NEV2, sorrend and BOLTSZAM are strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNEV1 = new DataColumn("NEV1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV1);
                this.columnNEV2 = new DataColumn("NEV2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV2);
                this.columnMENNYISEG = new DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnNYILV_ERTEK = new DataColumn("NYILV_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_ERTEK);
                this.columnBRUTTO_ERTEK = new DataColumn("BRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_ERTEK);
                this.columnKESZLET = new DataColumn("KESZLET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKESZLET);
                this.columnKESZLET_NYILV_ERTEK = new DataColumn("KESZLET_NYILV_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKESZLET_NYILV_ERTEK);
                this.columnKESZLET_BRUTTO_ERTEK = new DataColumn("KESZLET_BRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKESZLET_BRUTTO_ERTEK);
                this.columnsorrend = new DataColumn("sorrend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsorrend);
                this.columnKESZLET_EGYENLEG = new DataColumn("KESZLET_EGYENLEG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKESZLET_EGYENLEG);
                this.columnNYILV_EGYENLEG = new DataColumn("NYILV_EGYENLEG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_EGYENLEG);
                this.columnBRUTTO_EGYENLEG = new DataColumn("BRUTTO_EGYENLEG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_EGYENLEG);
                this.columnBOLTSZAM = new DataColumn("BOLTSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBOLTSZAM);
                // Every column except BOLTSZAM is made read-only, so once a row joins the table
                // only BOLTSZAM can be changed. Values for the rest have to be set before
                // Rows.Add, as AddLELTARLISTA_BAV1Row does.
                this.columnNEV1.ReadOnly = true;
                // NEV1 and NEV2 accept strings of at most 300 characters.
                this.columnNEV1.MaxLength = 300;
                this.columnNEV2.ReadOnly = true;
                this.columnNEV2.MaxLength = 300;
                this.columnMENNYISEG.ReadOnly = true;
                this.columnNYILV_ERTEK.ReadOnly = true;
                this.columnBRUTTO_ERTEK.ReadOnly = true;
                this.columnKESZLET.ReadOnly = true;
                this.columnKESZLET_NYILV_ERTEK.ReadOnly = true;
                this.columnKESZLET_BRUTTO_ERTEK.ReadOnly = true;
                this.columnsorrend.ReadOnly = true;
                // sorrend holds at most one character: "A" fits, while "AB" exceeds the limit and
                // is rejected by the column.
                this.columnsorrend.MaxLength = 1;
                this.columnKESZLET_EGYENLEG.ReadOnly = true;
                this.columnNYILV_EGYENLEG.ReadOnly = true;
                this.columnBRUTTO_EGYENLEG.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached typed row with this table's columns. It belongs to no collection
            /// until it is passed to Rows.Add, and until then its read-only columns can still be
            /// filled one by one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELTARLISTA_BAV1Row NewLELTARLISTA_BAV1Row() {
                return ((LELTARLISTA_BAV1Row)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this for each new row; returning the typed class here is what makes the
            /// casts in AddLELTARLISTA_BAV1Row and NewLELTARLISTA_BAV1Row valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LELTARLISTA_BAV1Row(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base table, which uses it wherever it needs the
            /// row type, such as when it builds row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LELTARLISTA_BAV1Row);
            }
            
            /// <summary>
            /// The base notifies its ordinary RowChanged subscribers first. Then
            /// LELTARLISTA_BAV1RowChanged is raised with the row cast to the typed class and the
            /// same action. The null check means nothing more happens when no typed handler is
            /// attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELTARLISTA_BAV1RowChanged != null)) {
                    this.LELTARLISTA_BAV1RowChanged(this, new LELTARLISTA_BAV1RowChangeEvent(((LELTARLISTA_BAV1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged, but this runs before the change is applied, so an
            /// exception from a typed Changing handler reaches the code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELTARLISTA_BAV1RowChanging != null)) {
                    this.LELTARLISTA_BAV1RowChanging(this, new LELTARLISTA_BAV1RowChangeEvent(((LELTARLISTA_BAV1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row is deleted; the typed event carries the row, cast to
            /// LELTARLISTA_BAV1Row, together with the deletion action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELTARLISTA_BAV1RowDeleted != null)) {
                    this.LELTARLISTA_BAV1RowDeleted(this, new LELTARLISTA_BAV1RowChangeEvent(((LELTARLISTA_BAV1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the deletion takes effect, notifying the base RowDeleting subscribers
            /// ahead of LELTARLISTA_BAV1RowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELTARLISTA_BAV1RowDeleting != null)) {
                    this.LELTARLISTA_BAV1RowDeleting(this, new LELTARLISTA_BAV1RowChangeEvent(((LELTARLISTA_BAV1Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of only marking it
            /// Deleted, so no pending deletion is left behind for the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLELTARLISTA_BAV1Row(LELTARLISTA_BAV1Row row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes the table for XML serialization as a complex type whose content is a
            /// sequence of two open wildcards, with fixed namespace and tableTypeName attributes.
            /// It also makes sure the dataset's own schema is in xs: an identical schema already
            /// there is reused, and otherwise dsSchema is added. The same type object is returned
            /// on both paths.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dsLeltar is created here only to read its Namespace and its serializable
                // schema.
                dsLeltar ds = new dsLeltar();
                // The first wildcard accepts any number of elements from the XML Schema namespace,
                // including none, and processes them laxly, so content it cannot validate is not
                // rejected.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the DataSet diffgram
                // namespace; MaxOccurs stays at its default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attribute values tie this type to the dataset's namespace and to the
                // table class name it stands for.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LELTARLISTA_BAV1DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison runs only when xs already holds a schema for the dataset's target
                // namespace; otherwise control goes straight to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // dsSchema is written to s1 once, and that output is reused for every
                        // candidate.
                        dsSchema.Write(s1);
                        // Each schema in xs under the same target namespace is serialized into s2,
                        // which is emptied first with SetLength(0) so bytes from an earlier
                        // candidate do not remain.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A candidate whose serialized length differs is skipped without
                            // reading. For equal lengths both streams are rewound and compared
                            // byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each pass reads one byte from each stream. The loop stops when
                                // s1 is exhausted or a pair of bytes differs, and leaves
                                // s1.Position where it stopped.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // s1 reaching its end is taken as a match, so the existing schema
                                // is kept and type is returned without adding dsSchema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams whether the loop returns
                        // early, runs to the end, or throws while writing a schema.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate matched or the namespace was absent from xs, so
                // dsSchema joins the set here.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIKK_ARRow : DataRow {
            
            /// <summary>
            /// The owning table, held as CIKK_ARDataTable so every accessor can reach its column
            /// properties without casting on each call.
            /// </summary>
            private CIKK_ARDataTable tableCIKK_AR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CIKK_ARRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because a CIKK_ARRow is built for a CIKK_ARDataTable; the field
                // is set only here.
                this.tableCIKK_AR = ((CIKK_ARDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID has no DBNull handling: reading a DBNull value throws InvalidCastException
            /// directly rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKK_AR.IDColumn]));
                }
                set {
                    this[this.tableCIKK_AR.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Every other CIKK_AR property catches the InvalidCastException that a DBNull value
            /// causes and throws StrongTypingException naming the column, with the original
            /// exception as its inner exception. To read one without risking that, call the
            /// matching IsXNull method first, for example IsCIKK_IDNull before CIKK_ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CIKK_ID {
                get {
                    try {
                        return ((long)(this[this.tableCIKK_AR.CIKK_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKK_ID\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.CIKK_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPUS {
                get {
                    try {
                        return ((string)(this[this.tableCIKK_AR.TIPUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPUS\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.TIPUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NETTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK_AR.NETTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NETTO\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.NETTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK_AR.BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.BRUTTOColumn] = value;
                }
            }
            
            /// <summary>
            /// TOL and IG are unboxed as DateTime, so an empty date raises StrongTypingException
            /// instead of giving DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TOL {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCIKK_AR.TOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOL\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.TOLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime IG {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCIKK_AR.IGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IG\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.IGColumn] = value;
                }
            }
            
            /// <summary>
            /// NYOMTATVA follows the same rule: DBNull is not read as false but raises
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NYOMTATVA {
                get {
                    try {
                        return ((bool)(this[this.tableCIKK_AR.NYOMTATVAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYOMTATVA\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.NYOMTATVAColumn] = value;
                }
            }
            
            /// <summary>
            /// Each IsXNull tests its column with DataRow.IsNull, and each SetXNull stores
            /// Convert.DBNull. These pairs are how null is read and written, since the long,
            /// decimal, DateTime and bool setters cannot take null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKK_IDNull() {
                return this.IsNull(this.tableCIKK_AR.CIKK_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKK_IDNull() {
                this[this.tableCIKK_AR.CIKK_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTIPUSNull() {
                return this.IsNull(this.tableCIKK_AR.TIPUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTIPUSNull() {
                this[this.tableCIKK_AR.TIPUSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNETTONull() {
                return this.IsNull(this.tableCIKK_AR.NETTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNETTONull() {
                this[this.tableCIKK_AR.NETTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTONull() {
                return this.IsNull(this.tableCIKK_AR.BRUTTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTONull() {
                this[this.tableCIKK_AR.BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOLNull() {
                return this.IsNull(this.tableCIKK_AR.TOLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOLNull() {
                this[this.tableCIKK_AR.TOLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIGNull() {
                return this.IsNull(this.tableCIKK_AR.IGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIGNull() {
                this[this.tableCIKK_AR.IGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYOMTATVANull() {
                return this.IsNull(this.tableCIKK_AR.NYOMTATVAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYOMTATVANull() {
                this[this.tableCIKK_AR.NYOMTATVAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Looks up the relation named CIKK_AR_CIKK among the table's child relations on every
            /// call. When that relation is absent, an empty array is returned instead of null, so
            /// the result can be iterated directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CIKKRow[] GetCIKKRows() {
                if ((this.Table.ChildRelations["CIKK_AR_CIKK"] == null)) {
                    return new CIKKRow[0];
                }
                else {
                    // GetChildRows returns the related rows of the child table; the cast to
                    // CIKKRow[] depends on that table producing arrays of its typed row class.
                    return ((CIKKRow[])(base.GetChildRows(this.Table.ChildRelations["CIKK_AR_CIKK"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIKK_KODRow : DataRow {
            
            /// <summary>
            /// Owning CIKK_KOD table, set once when the row is built, as in CIKK_ARRow.
            /// </summary>
            private CIKK_KODDataTable tableCIKK_KOD;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CIKK_KODRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKK_KOD = ((CIKK_KODDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID, CIKK_ID, TIPUS, KOD, SZORZO and ME read with a bare cast, so DBNull in any of
            /// them surfaces as a plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKK_KOD.IDColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CIKK_ID {
                get {
                    return ((long)(this[this.tableCIKK_KOD.CIKK_IDColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.CIKK_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPUS {
                get {
                    return ((string)(this[this.tableCIKK_KOD.TIPUSColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.TIPUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD {
                get {
                    return ((string)(this[this.tableCIKK_KOD.KODColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.KODColumn] = value;
                }
            }
            
            /// <summary>
            /// The cast to short unboxes, so the stored value must be a boxed short exactly; a
            /// boxed int fails the cast even when its number would fit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SZORZO {
                get {
                    return ((short)(this[this.tableCIKK_KOD.SZORZOColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.SZORZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    return ((string)(this[this.tableCIKK_KOD.MEColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.MEColumn] = value;
                }
            }
            
            /// <summary>
            /// SZALLITO is the only CIKK_KOD column whose getter turns a DBNull read into
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long SZALLITO {
                get {
                    try {
                        return ((long)(this[this.tableCIKK_KOD.SZALLITOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZALLITO\' in table \'CIKK_KOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_KOD.SZALLITOColumn] = value;
                }
            }
            
            /// <summary>
            /// After SetSZALLITONull this returns true, and reading SZALLITO throws until a long is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZALLITONull() {
                return this.IsNull(this.tableCIKK_KOD.SZALLITOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZALLITONull() {
                this[this.tableCIKK_KOD.SZALLITOColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIKKCSOPORTRow : DataRow {
            
            /// <summary>
            /// Owning CIKKCSOPORT table, cached when the row is built.
            /// </summary>
            private CIKKCSOPORTDataTable tableCIKKCSOPORT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CIKKCSOPORTRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKKCSOPORT = ((CIKKCSOPORTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKKCSOPORT.IDColumn]));
                }
                set {
                    this[this.tableCIKKCSOPORT.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD {
                get {
                    return ((string)(this[this.tableCIKKCSOPORT.KODColumn]));
                }
                set {
                    this[this.tableCIKKCSOPORT.KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    return ((string)(this[this.tableCIKKCSOPORT.NEVColumn]));
                }
                set {
                    this[this.tableCIKKCSOPORT.NEVColumn] = value;
                }
            }
            
            /// <summary>
            /// Reaches the parent row through the relation named CIKK_CIKKCSOPORT, which is looked
            /// up on each access. The getter returns the related CIKKRow, or null when no parent
            /// row matches. The setter calls SetParentRow, which copies the parent's key values
            /// into this row's related columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CIKKRow CIKKRow {
                get {
                    return ((CIKKRow)(this.GetParentRow(this.Table.ParentRelations["CIKK_CIKKCSOPORT"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CIKK_CIKKCSOPORT"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DOLGOZORow : DataRow {
            
            /// <summary>
            /// Owning DOLGOZO table, cached when the row is built.
            /// </summary>
            private DOLGOZODataTable tableDOLGOZO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DOLGOZORow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDOLGOZO = ((DOLGOZODataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is an int here, unlike the long IDs of the CIKK row classes; ID, KOD and NEV use
            /// bare casts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableDOLGOZO.IDColumn]));
                }
                set {
                    this[this.tableDOLGOZO.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD {
                get {
                    return ((string)(this[this.tableDOLGOZO.KODColumn]));
                }
                set {
                    this[this.tableDOLGOZO.KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    return ((string)(this[this.tableDOLGOZO.NEVColumn]));
                }
                set {
                    this[this.tableDOLGOZO.NEVColumn] = value;
                }
            }
            
            /// <summary>
            /// KOD_NEV is the only DOLGOZO column read through the DBNull-to-StrongTypingException
            /// wrapper; use IsKOD_NEVNull to test it first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD_NEV {
                get {
                    try {
                        return ((string)(this[this.tableDOLGOZO.KOD_NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOD_NEV\' in table \'DOLGOZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDOLGOZO.KOD_NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKOD_NEVNull() {
                return this.IsNull(this.tableDOLGOZO.KOD_NEVColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which IsKOD_NEVNull returns true and reading KOD_NEV throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKOD_NEVNull() {
                this[this.tableDOLGOZO.KOD_NEVColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FEJRow : DataRow {
            
            /// <summary>
            /// Owning FEJ table, cached when the row is built.
            /// </summary>
            private FEJDataTable tableFEJ;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FEJRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableFEJ = ((FEJDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID and TIPUS use bare casts. Every later FEJ property wraps the InvalidCastException
            /// from its cast in a StrongTypingException naming the column and table FEJ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableFEJ.IDColumn]));
                }
                set {
                    this[this.tableFEJ.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPUS {
                get {
                    return ((string)(this[this.tableFEJ.TIPUSColumn]));
                }
                set {
                    this[this.tableFEJ.TIPUSColumn] = value;
                }
            }
            
            /// <summary>
            /// The wrapper catches any InvalidCastException, so a value of the wrong boxed type,
            /// such as a long in BIZONYLATSZAM, is also reported with the DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BIZONYLATSZAM {
                get {
                    try {
                        return ((int)(this[this.tableFEJ.BIZONYLATSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIZONYLATSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.BIZONYLATSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.EIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GEPSZAM {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.GEPSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GEPSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.GEPSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.DOLGOZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.TARHELYColumn] = value;
                }
            }
            
            /// <summary>
            /// NYITAS_DATUMA is unboxed as DateTime; an empty value raises StrongTypingException
            /// rather than returning a default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NYITAS_DATUMA {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFEJ.NYITAS_DATUMAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYITAS_DATUMA\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.NYITAS_DATUMAColumn] = value;
                }
            }
            
            /// <summary>
            /// TETELSZAM is unboxed as int, so the value stored in the column must be a boxed int
            /// for the read to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TETELSZAM {
                get {
                    try {
                        return ((int)(this[this.tableFEJ.TETELSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TETELSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.TETELSZAMColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
