/*
 * Defines the in-memory schema of a typed ADO.NET DataSet: thirty tables, ten foreign-key
 * constraints and twelve named relations, plus a typed row class for T_czytelnicy. InitClass
 * registers every table first and then wires constraints and relations that refer to columns in
 * those tables, so the tables must exist before any constraint or relation is built.
 * GetTypedDataSetSchema adds this DataSet's XML schema to a caller's XmlSchemaSet unless a
 * matching schema is already there. The T_czytelnicyRow nullable wrappers give callers a
 * null-based view of columns that would otherwise need separate null-check and set-null calls.
 */
namespace SQLiteDataAccess {
    public partial class SQLiteDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SQLiteDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SQLiteDataSet.xsd";
            // With constraints enforced, each row change is checked as it happens, so a child row
            // whose foreign key has no matching parent is rejected at once rather than at a later
            // bulk check.
            this.EnforceConstraints = true;
            // IncludeSchema makes binary or remoting serialization carry the full table and
            // relation schema along with the data, instead of relying on the receiver to rebuild
            // it from this class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in a fixed order, which also fixes their positions in the Tables
            // collection: T_czytelnicy is at index 0 and T_img, added last, is at index 29.
            this.tableT_czytelnicy = new T_czytelnicyDataTable();
            base.Tables.Add(this.tableT_czytelnicy);
            this.tableT_ksiazki = new T_ksiazkiDataTable();
            base.Tables.Add(this.tableT_ksiazki);
            this.tableT_ukd = new T_ukdDataTable();
            base.Tables.Add(this.tableT_ukd);
            this.tableT_users = new T_usersDataTable();
            base.Tables.Add(this.tableT_users);
            this.tableT_ustawienia = new T_ustawieniaDataTable();
            base.Tables.Add(this.tableT_ustawienia);
            this.tableQueries = new QueriesDataTable();
            base.Tables.Add(this.tableQueries);
            this.tableT_rezerwacje = new T_rezerwacjeDataTable();
            base.Tables.Add(this.tableT_rezerwacje);
            this.tableT_typy_czytelnikow = new T_typy_czytelnikowDataTable();
            base.Tables.Add(this.tableT_typy_czytelnikow);
            this.tableT_wypozyczenia = new T_wypozyczeniaDataTable();
            base.Tables.Add(this.tableT_wypozyczenia);
            this.tableT_lokalizacje = new T_lokalizacjeDataTable();
            base.Tables.Add(this.tableT_lokalizacje);
            this.tableT_stany = new T_stanyDataTable();
            base.Tables.Add(this.tableT_stany);
            this.tableT_tematyki = new T_tematykiDataTable();
            base.Tables.Add(this.tableT_tematyki);
            this.tableT_typy_publikacji = new T_typy_publikacjiDataTable();
            base.Tables.Add(this.tableT_typy_publikacji);
            this.tableT_powody_ubytkowania = new T_powody_ubytkowaniaDataTable();
            base.Tables.Add(this.tableT_powody_ubytkowania);
            this.tableT_skontra = new T_skontraDataTable();
            base.Tables.Add(this.tableT_skontra);
            this.tableT_pozycje_skontrum = new T_pozycje_skontrumDataTable();
            base.Tables.Add(this.tableT_pozycje_skontrum);
            // None of the V_ tables added from here on, and none of T_ukd, T_users, T_ustawienia,
            // Queries or T_img, takes part in any constraint or relation below, so their rows are
            // never checked against other tables.
            this.tableV_wypozyczenia = new V_wypozyczeniaDataTable();
            base.Tables.Add(this.tableV_wypozyczenia);
            this.tableV_ksiazki = new V_ksiazkiDataTable();
            base.Tables.Add(this.tableV_ksiazki);
            this.tableV_ksiazki_do_zwrotu = new V_ksiazki_do_zwrotuDataTable();
            base.Tables.Add(this.tableV_ksiazki_do_zwrotu);
            this.tableV_ksiazki_przetrzymane = new V_ksiazki_przetrzymaneDataTable();
            base.Tables.Add(this.tableV_ksiazki_przetrzymane);
            this.tableV_czytelnicy = new V_czytelnicyDataTable();
            base.Tables.Add(this.tableV_czytelnicy);
            this.tableV_czytelnicy_z_wypozyczeniami = new V_czytelnicy_z_wypozyczeniamiDataTable();
            base.Tables.Add(this.tableV_czytelnicy_z_wypozyczeniami);
            this.tableV_czytelnicy_z_zaleglosciami = new V_czytelnicy_z_zaleglosciamiDataTable();
            base.Tables.Add(this.tableV_czytelnicy_z_zaleglosciami);
            this.tableV_czytelnicy_najaktywniejsi = new V_czytelnicy_najaktywniejsiDataTable();
            base.Tables.Add(this.tableV_czytelnicy_najaktywniejsi);
            this.tableV_wydawcy = new V_wydawcyDataTable();
            base.Tables.Add(this.tableV_wydawcy);
            this.tableV_tytuly = new V_tytulyDataTable();
            base.Tables.Add(this.tableV_tytuly);
            this.tableV_autorzy = new V_autorzyDataTable();
            base.Tables.Add(this.tableV_autorzy);
            this.tableV_sygnatury = new V_sygnaturyDataTable();
            base.Tables.Add(this.tableV_sygnatury);
            this.tableV_nazwiska = new V_nazwiskaDataTable();
            base.Tables.Add(this.tableV_nazwiska);
            this.tableT_img = new T_imgDataTable();
            base.Tables.Add(this.tableT_img);
            // A single variable is reused for all ten constraints; each one is added to its table
            // before the next assignment, so the table's Constraints collection holds the only
            // lasting reference to each.
            global::System.Data.ForeignKeyConstraint fkc;
            // The first column array is the parent key and the second the child key. Here each
            // T_czytelnicy.typ_czytelnika_id must match an existing
            // T_typy_czytelnikow.typ_czytelnika_id, unless it is DBNull, which a foreign key does
            // not check.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_czytelnicy_0", new global::System.Data.DataColumn[] {
                        this.tableT_typy_czytelnikow.typ_czytelnika_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_czytelnicy.typ_czytelnika_idColumn});
            // A foreign key belongs to the child table's Constraints. When it is added, ADO.NET
            // also puts a unique constraint on the parent columns if they have none, so parent key
            // values such as typ_czytelnika_id become unique within their table.
            this.tableT_czytelnicy.Constraints.Add(fkc);
            // AcceptRejectRule None means AcceptChanges or RejectChanges on a parent row are not
            // passed on to its child rows.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // With DeleteRule None and constraints enforced, deleting a parent that still has
            // child rows throws instead of deleting or orphaning the children.
            fkc.DeleteRule = global::System.Data.Rule.None;
            // With UpdateRule Cascade, changing a parent key rewrites the matching child keys: if
            // a T_typy_czytelnikow row changes its typ_czytelnika_id from 3 to 4, every loaded
            // T_czytelnicy row holding 3 is changed to 4.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // T_ksiazki is the child of five lookup tables (T_lokalizacje, T_typy_publikacji,
            // T_tematyki, T_stany, T_powody_ubytkowania), so a T_ksiazki row passes only when each
            // of its five key columns is DBNull or matches a parent row.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_ksiazki_2", new global::System.Data.DataColumn[] {
                        this.tableT_lokalizacje.lokalizacja_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.lokalizacja_idColumn});
            this.tableT_ksiazki.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_ksiazki_1", new global::System.Data.DataColumn[] {
                        this.tableT_typy_publikacji.typ_publikacji_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.typ_publikacji_idColumn});
            this.tableT_ksiazki.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_ksiazki_3", new global::System.Data.DataColumn[] {
                        this.tableT_tematyki.tematyka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.tematyka_idColumn});
            this.tableT_ksiazki.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_ksiazki_4", new global::System.Data.DataColumn[] {
                        this.tableT_stany.stan_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.stan_idColumn});
            this.tableT_ksiazki.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_ksiazki_0", new global::System.Data.DataColumn[] {
                        this.tableT_powody_ubytkowania.powod_ubytkowania_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.powod_ubytkowania_idColumn});
            this.tableT_ksiazki.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // T_wypozyczenia has two parents, T_czytelnicy and T_ksiazki, so each of its rows
            // needs both czytelnik_id and ksiazka_id to match existing rows, or be DBNull.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_wypozyczenia_1", new global::System.Data.DataColumn[] {
                        this.tableT_czytelnicy.czytelnik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_wypozyczenia.czytelnik_idColumn});
            this.tableT_wypozyczenia.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // T_ksiazki.ksiazka_id is the parent key of two constraints, so a cascaded change of
            // one ksiazka_id updates both T_wypozyczenia and T_pozycje_skontrum, and deleting that
            // T_ksiazki row throws if either table still has a row pointing to it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_wypozyczenia_0", new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.ksiazka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_wypozyczenia.ksiazka_idColumn});
            this.tableT_wypozyczenia.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // T_pozycje_skontrum is checked against T_ksiazki here and against T_skontra in the
            // next constraint, so each of its rows needs a matching parent in both tables.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_pozycje_skontrum_1", new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.ksiazka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_pozycje_skontrum.ksiazka_idColumn});
            this.tableT_pozycje_skontrum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_T_pozycje_skontrum_2", new global::System.Data.DataColumn[] {
                        this.tableT_skontra.skontrum_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_pozycje_skontrum.skontrum_idColumn});
            this.tableT_pozycje_skontrum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // With the last argument false, the relation adds no constraint of its own; it takes
            // the constraint named FK_T_czytelnicy_0 above for checking and adds only
            // parent-to-child navigation through GetChildRows and GetParentRow.
            this.relationFK_T_czytelnicy_0 = new global::System.Data.DataRelation("FK_T_czytelnicy_0", new global::System.Data.DataColumn[] {
                        this.tableT_typy_czytelnikow.typ_czytelnika_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_czytelnicy.typ_czytelnika_idColumn}, false);
            this.Relations.Add(this.relationFK_T_czytelnicy_0);
            this.relationFK_T_ksiazki_2 = new global::System.Data.DataRelation("FK_T_ksiazki_2", new global::System.Data.DataColumn[] {
                        this.tableT_lokalizacje.lokalizacja_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.lokalizacja_idColumn}, false);
            this.Relations.Add(this.relationFK_T_ksiazki_2);
            this.relationFK_T_ksiazki_1 = new global::System.Data.DataRelation("FK_T_ksiazki_1", new global::System.Data.DataColumn[] {
                        this.tableT_typy_publikacji.typ_publikacji_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.typ_publikacji_idColumn}, false);
            this.Relations.Add(this.relationFK_T_ksiazki_1);
            this.relationFK_T_ksiazki_3 = new global::System.Data.DataRelation("FK_T_ksiazki_3", new global::System.Data.DataColumn[] {
                        this.tableT_tematyki.tematyka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.tematyka_idColumn}, false);
            this.Relations.Add(this.relationFK_T_ksiazki_3);
            this.relationFK_T_ksiazki_4 = new global::System.Data.DataRelation("FK_T_ksiazki_4", new global::System.Data.DataColumn[] {
                        this.tableT_stany.stan_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.stan_idColumn}, false);
            this.Relations.Add(this.relationFK_T_ksiazki_4);
            this.relationFK_T_ksiazki_0 = new global::System.Data.DataRelation("FK_T_ksiazki_0", new global::System.Data.DataColumn[] {
                        this.tableT_powody_ubytkowania.powod_ubytkowania_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.powod_ubytkowania_idColumn}, false);
            this.Relations.Add(this.relationFK_T_ksiazki_0);
            this.relationFK_T_wypozyczenia_1 = new global::System.Data.DataRelation("FK_T_wypozyczenia_1", new global::System.Data.DataColumn[] {
                        this.tableT_czytelnicy.czytelnik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_wypozyczenia.czytelnik_idColumn}, false);
            this.Relations.Add(this.relationFK_T_wypozyczenia_1);
            this.relationFK_T_wypozyczenia_0 = new global::System.Data.DataRelation("FK_T_wypozyczenia_0", new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.ksiazka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_wypozyczenia.ksiazka_idColumn}, false);
            this.Relations.Add(this.relationFK_T_wypozyczenia_0);
            this.relationFK_T_pozycje_skontrum_1 = new global::System.Data.DataRelation("FK_T_pozycje_skontrum_1", new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.ksiazka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_pozycje_skontrum.ksiazka_idColumn}, false);
            this.Relations.Add(this.relationFK_T_pozycje_skontrum_1);
            this.relationFK_T_pozycje_skontrum_2 = new global::System.Data.DataRelation("FK_T_pozycje_skontrum_2", new global::System.Data.DataColumn[] {
                        this.tableT_skontra.skontrum_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_pozycje_skontrum.skontrum_idColumn}, false);
            this.Relations.Add(this.relationFK_T_pozycje_skontrum_2);
            // The two T_rezerwacje relations have no matching ForeignKeyConstraint and are built
            // with createConstraints false, so they give navigation between rows but nothing
            // checks that T_rezerwacje keys exist in T_czytelnicy or T_ksiazki, and parent key
            // changes are not cascaded to T_rezerwacje.
            this.relationFK_T_rezerwacje_1 = new global::System.Data.DataRelation("FK_T_rezerwacje_1", new global::System.Data.DataColumn[] {
                        this.tableT_czytelnicy.czytelnik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_rezerwacje.czytelnik_idColumn}, false);
            this.Relations.Add(this.relationFK_T_rezerwacje_1);
            this.relationFK_T_rezerwacje_0 = new global::System.Data.DataRelation("FK_T_rezerwacje_0", new global::System.Data.DataColumn[] {
                        this.tableT_ksiazki.ksiazka_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableT_rezerwacje.ksiazka_idColumn}, false);
            this.Relations.Add(this.relationFK_T_rezerwacje_0);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_czytelnicy() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_ksiazki() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_ukd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_users() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_ustawienia() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeQueries() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_rezerwacje() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_typy_czytelnikow() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_wypozyczenia() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_lokalizacje() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_stany() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_tematyki() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_typy_publikacji() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_powody_ubytkowania() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_skontra() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_pozycje_skontrum() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_wypozyczenia() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_ksiazki() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_ksiazki_do_zwrotu() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_ksiazki_przetrzymane() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_czytelnicy() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_czytelnicy_z_wypozyczeniami() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_czytelnicy_z_zaleglosciami() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_czytelnicy_najaktywniejsi() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_wydawcy() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_tytuly() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_autorzy() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_sygnatury() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeV_nazwiska() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_img() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh, empty instance is built only to read its namespace and schema, so the
            // result does not depend on any rows loaded elsewhere.
            SQLiteDataSet ds = new SQLiteDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from this DataSet's own tables, constraints and relations as set up
            // by InitClass.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas with the same target namespace need comparing; if the set has none,
            // control goes straight to the final Add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The DataSet schema is written to s1 once, and each existing schema with that
                    // namespace is written to s2 in turn so the two can be compared byte by byte.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is reused across iterations; truncating it to zero stops bytes from a
                        // longer earlier schema from being left behind the newly written ones.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas whose written forms differ in length are treated as different
                        // without reading a byte; for example a 900-byte and a 901-byte output
                        // skip straight to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are rewound and read in step; the loop ends either when
                            // s1 is used up or when a pair of bytes read from the two streams
                            // differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match, so the existing schema
                            // is kept and dsSchema is not added a second time.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit path, including the early return from
                    // inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema with this namespace exists or none of them matched, so the
            // DataSet schema is added alongside any others.
            xs.Add(dsSchema);
            return type;
        }
        
        public partial class T_czytelnicyRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table; it lets the accessors below address columns through typed column
            /// properties without casting Table on every access.
            /// </summary>
            private T_czytelnicyDataTable tableT_czytelnicy;
            
            /// <summary>
            /// Returns an empty Nullable when IsaktywnyNull() is true, so the aktywny accessor is
            /// read only when that check is false. Assigning an empty Nullable calls
            /// SetaktywnyNull() instead of writing a value.
            /// </summary>
            public System.Nullable<bool> N_aktywny {
                get {
                    if ((this.IsaktywnyNull() == true)) {
                        return new System.Nullable<bool>();
                    }
                    else {
                        return new System.Nullable<bool>(this.aktywny);
                    }
                }
                set {
                    // For example, setting N_aktywny to true writes true through aktywny, while
                    // setting it to null marks the column null, and a following get returns an
                    // empty Nullable.
                    if ((value.HasValue == true)) {
                        this.aktywny = value.Value;
                    }
                    else {
                        this.SetaktywnyNull();
                    }
                }
            }
            
            /// <summary>
            /// Maps between a null string and the column's null state: reading gives null when
            /// Isadres_ulicaNull() is true, and writing null calls Setadres_ulicaNull(). An empty
            /// string is not null, so it is stored as an empty value, not as a null column. The
            /// other string wrappers below follow the same rule.
            /// </summary>
            public string N_adres_ulica {
                get {
                    if ((this.Isadres_ulicaNull() == true)) {
                        return null;
                    }
                    else {
                        return this.adres_ulica;
                    }
                }
                set {
                    if ((value == null)) {
                        this.Setadres_ulicaNull();
                    }
                    else {
                        this.adres_ulica = value;
                    }
                }
            }
            
            public string N_adres_miasto {
                get {
                    if ((this.Isadres_miastoNull() == true)) {
                        return null;
                    }
                    else {
                        return this.adres_miasto;
                    }
                }
                set {
                    if ((value == null)) {
                        this.Setadres_miastoNull();
                    }
                    else {
                        this.adres_miasto = value;
                    }
                }
            }
            
            public string N_adres_telefon {
                get {
                    if ((this.Isadres_telefonNull() == true)) {
                        return null;
                    }
                    else {
                        return this.adres_telefon;
                    }
                }
                set {
                    if ((value == null)) {
                        this.Setadres_telefonNull();
                    }
                    else {
                        this.adres_telefon = value;
                    }
                }
            }
            
            public string N_adres_email {
                get {
                    if ((this.Isadres_emailNull() == true)) {
                        return null;
                    }
                    else {
                        return this.adres_email;
                    }
                }
                set {
                    if ((value == null)) {
                        this.Setadres_emailNull();
                    }
                    else {
                        this.adres_email = value;
                    }
                }
            }
            
            /// <summary>
            /// Same null mapping as N_aktywny but for a DateTime; a cleared date reads back as an
            /// empty Nullable, not as DateTime.MinValue.
            /// </summary>
            public System.Nullable<System.DateTime> N_data_urodzenia {
                get {
                    if ((this.Isdata_urodzeniaNull() == true)) {
                        return new System.Nullable<System.DateTime>();
                    }
                    else {
                        return new System.Nullable<System.DateTime>(this.data_urodzenia);
                    }
                }
                set {
                    if ((value.HasValue == true)) {
                        this.data_urodzenia = value.Value;
                    }
                    else {
                        this.Setdata_urodzeniaNull();
                    }
                }
            }
            
            public string N_nr_dokumentu {
                get {
                    if ((this.Isnr_dokumentuNull() == true)) {
                        return null;
                    }
                    else {
                        return this.nr_dokumentu;
                    }
                }
                set {
                    if ((value == null)) {
                        this.Setnr_dokumentuNull();
                    }
                    else {
                        this.nr_dokumentu = value;
                    }
                }
            }
            
            public string N_pesel {
                get {
                    if ((this.IspeselNull() == true)) {
                        return null;
                    }
                    else {
                        return this.pesel;
                    }
                }
                set {
                    if ((value == null)) {
                        this.SetpeselNull();
                    }
                    else {
                        this.pesel = value;
                    }
                }
            }
            
            public string N_imie_ojca {
                get {
                    if ((this.Isimie_ojcaNull() == true)) {
                        return null;
                    }
                    else {
                        return this.imie_ojca;
                    }
                }
                set {
                    if ((value == null)) {
                        this.Setimie_ojcaNull();
                    }
                    else {
                        this.imie_ojca = value;
                    }
                }
            }
            
            /// <summary>
            /// Writing a value here is still checked by FK_T_czytelnicy_0: with constraints
            /// enforced, a value with no matching T_typy_czytelnikow row is rejected once the row
            /// is in its table.
            /// </summary>
            public System.Nullable<long> N_typ_czytelnika_id {
                get {
                    if ((this.Istyp_czytelnika_idNull() == true)) {
                        return new System.Nullable<long>();
                    }
                    else {
                        return new System.Nullable<long>(this.typ_czytelnika_id);
                    }
                }
                set {
                    if ((value.HasValue == true)) {
                        this.typ_czytelnika_id = value.Value;
                    }
                    else {
                        // Clearing the reader type is allowed by the foreign key, because a DBNull
                        // child value is not checked against the parent table.
                        this.Settyp_czytelnika_idNull();
                    }
                }
            }
            
            public string N_oznaczenie {
                get {
                    if ((this.IsoznaczenieNull() == true)) {
                        return null;
                    }
                    else {
                        return this.oznaczenie;
                    }
                }
                set {
                    if ((value == null)) {
                        this.SetoznaczenieNull();
                    }
                    else {
                        this.oznaczenie = value;
                    }
                }
            }
            
            public string N_komunikator {
                get {
                    if ((this.IskomunikatorNull() == true)) {
                        return null;
                    }
                    else {
                        return this.komunikator;
                    }
                }
                set {
                    if ((value == null)) {
                        this.SetkomunikatorNull();
                    }
                    else {
                        this.komunikator = value;
                    }
                }
            }
            
            public System.Nullable<System.DateTime> N_data_wprowadzenia {
                get {
                    if ((this.Isdata_wprowadzeniaNull() == true)) {
                        return new System.Nullable<System.DateTime>();
                    }
                    else {
                        return new System.Nullable<System.DateTime>(this.data_wprowadzenia);
                    }
                }
                set {
                    if ((value.HasValue == true)) {
                        this.data_wprowadzenia = value.Value;
                    }
                    else {
                        this.Setdata_wprowadzeniaNull();
                    }
                }
            }
            
            /// <summary>
            /// Follows the same null-to-column mapping as the other string wrappers; the value is
            /// stored as given, with no transformation here.
            /// </summary>
            public string N_haslo {
                get {
                    if ((this.IshasloNull() == true)) {
                        return null;
                    }
                    else {
                        return this.haslo;
                    }
                }
                set {
                    if ((value == null)) {
                        this.SethasloNull();
                    }
                    else {
                        this.haslo = value;
                    }
                }
            }
            
            /// <summary>
            /// Rows are built from a DataRowBuilder, so this constructor is internal and callers
            /// get rows from the table rather than constructing them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_czytelnicyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row belongs to a T_czytelnicyDataTable; the column
                // accessors below depend on this cached reference.
                this.tableT_czytelnicy = ((T_czytelnicyDataTable)(this.Table));
            }
            
            /// <summary>
            /// czytelnik_id is the parent key of FK_T_wypozyczenia_1, so changing it on a row
            /// cascades to T_wypozyczenia: changing 5 to 7 rewrites every loaded T_wypozyczenia row
            /// with czytelnik_id 5 to 7. T_rezerwacje rows are not rewritten, because their
            /// relation has no constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    // The value is unboxed straight to long, so a DBNull in this column makes the
                    // cast throw InvalidCastException; there is no nullable wrapper for this
                    // column.
                    return ((long)(this[this.tableT_czytelnicy.czytelnik_idColumn]));
                }
                set {
                    this[this.tableT_czytelnicy.czytelnik_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads cast the stored object to string, so a DBNull value throws
            /// InvalidCastException rather than returning null; there is no N_ wrapper for this
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nazwisko {
                get {
                    return ((string)(this[this.tableT_czytelnicy.nazwiskoColumn]));
                }
                set {
                    this[this.tableT_czytelnicy.nazwiskoColumn] = value;
                }
            }
            
            /// <summary>
            /// Like nazwisko, this is read with a direct string cast, so it assumes the column
            /// holds a value; a DBNull value throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imie {
                get {
                    return ((string)(this[this.tableT_czytelnicy.imieColumn]));
                }
                set {
                    this[this.tableT_czytelnicy.imieColumn] = value;
                }
            }
        }
    }
}
