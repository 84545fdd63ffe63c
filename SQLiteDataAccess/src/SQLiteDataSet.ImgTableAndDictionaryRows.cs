namespace SQLiteDataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SQLiteDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_imgDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Rows.Add throws if the row belongs to another table or is already in this one; on
            /// success it raises the row change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_imgRow(T_imgRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_imgRow AddT_imgRow(byte[] image, string text1, byte[] image2) {
                T_imgRow rowT_imgRow = ((T_imgRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        image,
                        text1,
                        image2};
                // A value of the wrong type makes ItemArray throw before the row is added, so the
                // table is left unchanged.
                rowT_imgRow.ItemArray = columnValuesArray;
                // The row is already in the table when it is returned, so the caller must not add
                // it again.
                this.Rows.Add(rowT_imgRow);
                return rowT_imgRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Clone copies structure, not rows; InitVars then rebinds the column fields by
                // name to the clone's own columns, so the clone's accessors read the clone and not
                // this table.
                T_imgDataTable cln = ((T_imgDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets DataTable's own cloning and copying produce a T_imgDataTable rather than a
                // plain DataTable, which the cast in Clone depends on.
                return new T_imgDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Columns are looked up by name; a name missing from Columns leaves its field
                // null.
                this.columnimage = base.Columns["image"];
                this.columntext1 = base.Columns["text1"];
                this.columnimage2 = base.Columns["image2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of the Add calls fixes the ordinals, image 0, text1 1 and image2 2,
                // which the ItemArray in AddT_imgRow relies on.
                this.columnimage = new global::System.Data.DataColumn("image", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimage);
                this.columntext1 = new global::System.Data.DataColumn("text1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext1);
                this.columnimage2 = new global::System.Data.DataColumn("image2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimage2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_imgRow NewT_imgRow() {
                // The new row is detached; it joins the table only through AddT_imgRow.
                return ((T_imgRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_imgRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_imgRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, and the typed event is raised only when it has
                // subscribers; the three handlers below follow the same order.
                base.OnRowChanged(e);
                if ((this.T_imgRowChanged != null)) {
                    this.T_imgRowChanged(this, new T_imgRowChangeEvent(((T_imgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_imgRowChanging != null)) {
                    this.T_imgRowChanging(this, new T_imgRowChangeEvent(((T_imgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // During deletion the row is already in the Deleted state, so handlers of this
                // event cannot read its current values.
                base.OnRowDeleted(e);
                if ((this.T_imgRowDeleted != null)) {
                    this.T_imgRowDeleted(this, new T_imgRowChangeEvent(((T_imgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_imgRowDeleting != null)) {
                    this.T_imgRowDeleting(this, new T_imgRowChangeEvent(((T_imgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_imgRow(T_imgRow row) {
                // Removes the row from the collection rather than marking it Deleted, so a later
                // adapter update sends no delete for it.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh data set is built only to read its Namespace and its serializable
                // schema.
                SQLiteDataSet ds = new SQLiteDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Any number of elements from the XML Schema namespace may come first, including
                // none.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Then one diffgram element follows; MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attributes record the data set namespace and this table's type name,
                // so the string below must change if the class is renamed.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "T_imgDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Schemas are written to memory streams so they can be compared as bytes; s1
                    // is written once, and s2 is emptied and rewritten for each candidate.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different lengths cannot be equal, so only equal lengths
                            // go on to the byte comparison.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    // A matching copy is already in xs, so it returns before Add
                                    // and no second copy is added.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for this namespace, or when none of its schemas
                // matched.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_ustawieniaRow : global::System.Data.DataRow {
            
            private T_ustawieniaDataTable tableT_ustawienia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_ustawieniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is kept typed so that each accessor reaches its column field
                // without a cast; the constructor is internal, so rows come only from the table.
                this.tableT_ustawienia = ((T_ustawieniaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ustawienie_id {
                get {
                    // There is no null check, so a DBNull in this column makes the cast throw
                    // InvalidCastException; the same holds for every accessor here without a try
                    // block.
                    return ((long)(this[this.tableT_ustawienia.ustawienie_idColumn]));
                }
                set {
                    this[this.tableT_ustawienia.ustawienie_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string parametr {
                get {
                    return ((string)(this[this.tableT_ustawienia.parametrColumn]));
                }
                set {
                    this[this.tableT_ustawienia.parametrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wartosc {
                get {
                    return ((string)(this[this.tableT_ustawienia.wartoscColumn]));
                }
                set {
                    this[this.tableT_ustawienia.wartoscColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QueriesRow : global::System.Data.DataRow {
            
            private QueriesDataTable tableQueries;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QueriesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Dummy is read like any other long, so DBNull in it throws InvalidCastException.
                this.tableQueries = ((QueriesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Dummy {
                get {
                    return ((long)(this[this.tableQueries.DummyColumn]));
                }
                set {
                    this[this.tableQueries.DummyColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_rezerwacjeRow : global::System.Data.DataRow {
            
            private T_rezerwacjeDataTable tableT_rezerwacje;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_rezerwacjeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows come only from the table, which passes the builder; the typed table
                // reference is cached for the accessors.
                this.tableT_rezerwacje = ((T_rezerwacjeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long rezerwacja_id {
                get {
                    return ((long)(this[this.tableT_rezerwacje.rezerwacja_idColumn]));
                }
                set {
                    this[this.tableT_rezerwacje.rezerwacja_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    return ((long)(this[this.tableT_rezerwacje.czytelnik_idColumn]));
                }
                set {
                    this[this.tableT_rezerwacje.czytelnik_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    return ((long)(this[this.tableT_rezerwacje.ksiazka_idColumn]));
                }
                set {
                    this[this.tableT_rezerwacje.ksiazka_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_rezerwacji {
                get {
                    // DBNull here throws a plain InvalidCastException, unlike the nullable columns
                    // of V_wypozyczeniaRow, which throw StrongTypingException.
                    return ((global::System.DateTime)(this[this.tableT_rezerwacje.data_rezerwacjiColumn]));
                }
                set {
                    this[this.tableT_rezerwacje.data_rezerwacjiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_zakonczenia_rezerwacji {
                get {
                    return ((global::System.DateTime)(this[this.tableT_rezerwacje.data_zakonczenia_rezerwacjiColumn]));
                }
                set {
                    this[this.tableT_rezerwacje.data_zakonczenia_rezerwacjiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_czytelnicyRow T_czytelnicyRow {
                get {
                    // The relation is looked up by name on every call, so the name must match the
                    // relation defined in the data set; the result is null when no parent row
                    // matches.
                    return ((T_czytelnicyRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_rezerwacje_1"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign key
                    // columns.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_rezerwacje_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ksiazkiRow T_ksiazkiRow {
                get {
                    // The suffix decides the parent table: FK_T_rezerwacje_0 leads to T_ksiazki
                    // and FK_T_rezerwacje_1 to T_czytelnicy, and swapping them breaks the casts.
                    return ((T_ksiazkiRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_rezerwacje_0"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_rezerwacje_0"]);
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_typy_czytelnikowRow : global::System.Data.DataRow {
            
            private T_typy_czytelnikowDataTable tableT_typy_czytelnikow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_typy_czytelnikowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_typy_czytelnikow = ((T_typy_czytelnikowDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long typ_czytelnika_id {
                get {
                    return ((long)(this[this.tableT_typy_czytelnikow.typ_czytelnika_idColumn]));
                }
                set {
                    this[this.tableT_typy_czytelnikow.typ_czytelnika_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    // A string column fails the same way as a number: DBNull cannot be cast to
                    // string and throws InvalidCastException.
                    return ((string)(this[this.tableT_typy_czytelnikow.opisColumn]));
                }
                set {
                    this[this.tableT_typy_czytelnikow.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja {
                get {
                    return ((long)(this[this.tableT_typy_czytelnikow.pozycjaColumn]));
                }
                set {
                    this[this.tableT_typy_czytelnikow.pozycjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_czytelnicyRow[] GetT_czytelnicyRows() {
                // If the relation is absent the method returns an empty array, never null, so
                // callers can loop over the result without a check.
                if ((this.Table.ChildRelations["FK_T_czytelnicy_0"] == null)) {
                    return new T_czytelnicyRow[0];
                }
                else {
                    // GetChildRows builds its array with the child table's row type, so the cast
                    // to T_czytelnicyRow[] holds.
                    return ((T_czytelnicyRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_czytelnicy_0"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_lokalizacjeRow : global::System.Data.DataRow {
            
            private T_lokalizacjeDataTable tableT_lokalizacje;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_lokalizacjeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_lokalizacje = ((T_lokalizacjeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long lokalizacja_id {
                get {
                    return ((long)(this[this.tableT_lokalizacje.lokalizacja_idColumn]));
                }
                set {
                    this[this.tableT_lokalizacje.lokalizacja_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja {
                get {
                    return ((long)(this[this.tableT_lokalizacje.pozycjaColumn]));
                }
                set {
                    this[this.tableT_lokalizacje.pozycjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    return ((string)(this[this.tableT_lokalizacje.opisColumn]));
                }
                set {
                    this[this.tableT_lokalizacje.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ksiazkiRow[] GetT_ksiazkiRows() {
                // The same child table T_ksiazki is reached from five parent tables, each through
                // its own FK_T_ksiazki suffix, here 2.
                if ((this.Table.ChildRelations["FK_T_ksiazki_2"] == null)) {
                    return new T_ksiazkiRow[0];
                }
                else {
                    return ((T_ksiazkiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_ksiazki_2"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_stanyRow : global::System.Data.DataRow {
            
            private T_stanyDataTable tableT_stany;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_stanyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_stany = ((T_stanyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long stan_id {
                get {
                    return ((long)(this[this.tableT_stany.stan_idColumn]));
                }
                set {
                    this[this.tableT_stany.stan_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    return ((string)(this[this.tableT_stany.opisColumn]));
                }
                set {
                    this[this.tableT_stany.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja {
                get {
                    return ((long)(this[this.tableT_stany.pozycjaColumn]));
                }
                set {
                    this[this.tableT_stany.pozycjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ksiazkiRow[] GetT_ksiazkiRows() {
                // This parent uses suffix 4; it must stay distinct from the other four relations
                // into T_ksiazki.
                if ((this.Table.ChildRelations["FK_T_ksiazki_4"] == null)) {
                    return new T_ksiazkiRow[0];
                }
                else {
                    return ((T_ksiazkiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_ksiazki_4"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_tematykiRow : global::System.Data.DataRow {
            
            private T_tematykiDataTable tableT_tematyki;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_tematykiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_tematyki = ((T_tematykiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long tematyka_id {
                get {
                    return ((long)(this[this.tableT_tematyki.tematyka_idColumn]));
                }
                set {
                    this[this.tableT_tematyki.tematyka_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    return ((string)(this[this.tableT_tematyki.opisColumn]));
                }
                set {
                    this[this.tableT_tematyki.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja {
                get {
                    return ((long)(this[this.tableT_tematyki.pozycjaColumn]));
                }
                set {
                    this[this.tableT_tematyki.pozycjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ksiazkiRow[] GetT_ksiazkiRows() {
                // This parent uses suffix 3 of the relations into T_ksiazki.
                if ((this.Table.ChildRelations["FK_T_ksiazki_3"] == null)) {
                    return new T_ksiazkiRow[0];
                }
                else {
                    return ((T_ksiazkiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_ksiazki_3"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_typy_publikacjiRow : global::System.Data.DataRow {
            
            private T_typy_publikacjiDataTable tableT_typy_publikacji;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_typy_publikacjiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_typy_publikacji = ((T_typy_publikacjiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long typ_publikacji_id {
                get {
                    return ((long)(this[this.tableT_typy_publikacji.typ_publikacji_idColumn]));
                }
                set {
                    this[this.tableT_typy_publikacji.typ_publikacji_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    return ((string)(this[this.tableT_typy_publikacji.opisColumn]));
                }
                set {
                    this[this.tableT_typy_publikacji.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja {
                get {
                    return ((long)(this[this.tableT_typy_publikacji.pozycjaColumn]));
                }
                set {
                    this[this.tableT_typy_publikacji.pozycjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ksiazkiRow[] GetT_ksiazkiRows() {
                // This parent uses suffix 1 of the relations into T_ksiazki.
                if ((this.Table.ChildRelations["FK_T_ksiazki_1"] == null)) {
                    return new T_ksiazkiRow[0];
                }
                else {
                    return ((T_ksiazkiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_ksiazki_1"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_powody_ubytkowaniaRow : global::System.Data.DataRow {
            
            private T_powody_ubytkowaniaDataTable tableT_powody_ubytkowania;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_powody_ubytkowaniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableT_powody_ubytkowania = ((T_powody_ubytkowaniaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long powod_ubytkowania_id {
                get {
                    return ((long)(this[this.tableT_powody_ubytkowania.powod_ubytkowania_idColumn]));
                }
                set {
                    this[this.tableT_powody_ubytkowania.powod_ubytkowania_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long pozycja {
                get {
                    return ((long)(this[this.tableT_powody_ubytkowania.pozycjaColumn]));
                }
                set {
                    this[this.tableT_powody_ubytkowania.pozycjaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    return ((string)(this[this.tableT_powody_ubytkowania.opisColumn]));
                }
                set {
                    this[this.tableT_powody_ubytkowania.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_ksiazkiRow[] GetT_ksiazkiRows() {
                // This parent uses suffix 0 of the relations into T_ksiazki.
                if ((this.Table.ChildRelations["FK_T_ksiazki_0"] == null)) {
                    return new T_ksiazkiRow[0];
                }
                else {
                    return ((T_ksiazkiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_ksiazki_0"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_wypozyczeniaRow : global::System.Data.DataRow {
            
            private V_wypozyczeniaDataTable tableV_wypozyczenia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_wypozyczeniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The typed table reference is cached once here, so the accessors and the null
                // checks below share one set of column fields.
                this.tableV_wypozyczenia = ((V_wypozyczeniaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long wypozyczenie_id {
                get {
                    return ((long)(this[this.tableV_wypozyczenia.wypozyczenie_idColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.wypozyczenie_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nazwisko {
                get {
                    return ((string)(this[this.tableV_wypozyczenia.nazwiskoColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.nazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imie {
                get {
                    return ((string)(this[this.tableV_wypozyczenia.imieColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.imieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr_czytelnika {
                get {
                    return ((string)(this[this.tableV_wypozyczenia.nr_czytelnikaColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.nr_czytelnikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sygnatura {
                get {
                    return ((string)(this[this.tableV_wypozyczenia.sygnaturaColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.sygnaturaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string autor {
                get {
                    try {
                        // autor may hold DBNull; the cast's InvalidCastException is rethrown as
                        // StrongTypingException with the original as its inner exception, so call
                        // IsautorNull first.
                        return ((string)(this[this.tableV_wypozyczenia.autorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'autor\' in table \'V_wypozyczenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_wypozyczenia.autorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tytul {
                get {
                    return ((string)(this[this.tableV_wypozyczenia.tytulColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.tytulColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tom {
                get {
                    try {
                        // tom may hold DBNull and fails like autor; check IstomNull before reading
                        // it.
                        return ((string)(this[this.tableV_wypozyczenia.tomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tom\' in table \'V_wypozyczenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_wypozyczenia.tomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_wypozyczenia {
                get {
                    // There is no null handling here, so a DBNull date throws
                    // InvalidCastException.
                    return ((global::System.DateTime)(this[this.tableV_wypozyczenia.data_wypozyczeniaColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.data_wypozyczeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime przewidywana_data_zwrotu {
                get {
                    return ((global::System.DateTime)(this[this.tableV_wypozyczenia.przewidywana_data_zwrotuColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.przewidywana_data_zwrotuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_zwrotu {
                get {
                    try {
                        // A DateTime cannot carry null, so a missing data_zwrotu can be detected
                        // only with Isdata_zwrotuNull before the read.
                        return ((global::System.DateTime)(this[this.tableV_wypozyczenia.data_zwrotuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_zwrotu\' in table \'V_wypozyczenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_wypozyczenia.data_zwrotuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    return ((long)(this[this.tableV_wypozyczenia.ksiazka_idColumn]));
                }
                set {
                    this[this.tableV_wypozyczenia.ksiazka_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long nr_inwentarzowy {
                get {
                    try {
                        // A long cannot carry null either, so check Isnr_inwentarzowyNull before
                        // reading this value.
                        return ((long)(this[this.tableV_wypozyczenia.nr_inwentarzowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nr_inwentarzowy\' in table \'V_wypozyczenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_wypozyczenia.nr_inwentarzowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautorNull() {
                // True when the current value is DBNull, which is exactly the case in which the
                // autor getter would throw.
                return this.IsNull(this.tableV_wypozyczenia.autorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautorNull() {
                // This clears autor to a database null; after it, the getter throws until a new
                // value is set.
                this[this.tableV_wypozyczenia.autorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstomNull() {
                return this.IsNull(this.tableV_wypozyczenia.tomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettomNull() {
                // After this the tom getter throws until a value is set again.
                this[this.tableV_wypozyczenia.tomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_zwrotuNull() {
                return this.IsNull(this.tableV_wypozyczenia.data_zwrotuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_zwrotuNull() {
                // This marks the date as absent, which a DateTime value cannot express by itself.
                this[this.tableV_wypozyczenia.data_zwrotuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnr_inwentarzowyNull() {
                return this.IsNull(this.tableV_wypozyczenia.nr_inwentarzowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnr_inwentarzowyNull() {
                // After this the nr_inwentarzowy getter throws until a value is set again.
                this[this.tableV_wypozyczenia.nr_inwentarzowyColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_ksiazkiRow : global::System.Data.DataRow {
            
            private V_ksiazkiDataTable tableV_ksiazki;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ksiazkiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ksiazki = ((V_ksiazkiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    // There is no null check, so DBNull in ksiazka_id throws InvalidCastException.
                    return ((long)(this[this.tableV_ksiazki.ksiazka_idColumn]));
                }
                set {
                    this[this.tableV_ksiazki.ksiazka_idColumn] = value;
                }
            }
        }
    }
}
