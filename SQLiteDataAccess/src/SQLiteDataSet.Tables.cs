/*
 * Builds the typed tables of SQLiteDataSet in code. Each table class derives from TypedTable,
 * whose constructor turns a flat list of name and type pairs into columns; the class then sets its
 * own primary key where it has one. Column properties look their column up by name on every call.
 * Each NewRowFromBuilder override makes DataTable.NewRow and loaded rows come back as the table's
 * own row class. The dataset constructor hooks the schema-change handler only after InitClass,
 * between BeginInit and EndInit.
 */
using System;
using System.Data;

namespace SQLiteDataAccess {
    // The parts of SQLiteDataSet that the other files call but do not hold: the constructor, the
    // table properties and the typed tables. The typed tables are in their plainest form: the
    // columns and the row type.
    public partial class SQLiteDataSet : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SQLiteDataSet() {
            // BeginInit and EndInit bracket the setup so the DataSet treats it as initialization,
            // and InitClass runs inside that window.
            this.BeginInit();
            this.InitClass();
            // The handler is attached after InitClass, so tables and relations added there do not
            // reach SchemaChanged. Only later changes to either collection do, because the one
            // handler serves both Tables and Relations.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Each property hands back its stored table field as it is. Nothing is created or looked
        /// up on access, so it is null unless that field was set during construction.
        /// </summary>
        public T_czytelnicyDataTable T_czytelnicy { get { return this.tableT_czytelnicy; } }
        public T_ksiazkiDataTable T_ksiazki { get { return this.tableT_ksiazki; } }
        public T_ukdDataTable T_ukd { get { return this.tableT_ukd; } }
        public T_usersDataTable T_users { get { return this.tableT_users; } }
        public T_typy_czytelnikowDataTable T_typy_czytelnikow { get { return this.tableT_typy_czytelnikow; } }
        public T_wypozyczeniaDataTable T_wypozyczenia { get { return this.tableT_wypozyczenia; } }
        public T_lokalizacjeDataTable T_lokalizacje { get { return this.tableT_lokalizacje; } }
        public T_stanyDataTable T_stany { get { return this.tableT_stany; } }
        public T_tematykiDataTable T_tematyki { get { return this.tableT_tematyki; } }
        public T_typy_publikacjiDataTable T_typy_publikacji { get { return this.tableT_typy_publikacji; } }
        public T_powody_ubytkowaniaDataTable T_powody_ubytkowania { get { return this.tableT_powody_ubytkowania; } }
        public T_skontraDataTable T_skontra { get { return this.tableT_skontra; } }
        public T_pozycje_skontrumDataTable T_pozycje_skontrum { get { return this.tableT_pozycje_skontrum; } }

        /// <summary>
        /// What the typed tables share: the columns are made from the name and type pairs each
        /// table gives.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow {
            /// <summary>
            /// The arguments alternate name and type. For T_users, the six values give user_id
            /// (long) and ulogin and upass (string), with i at 0, 2 and 4. An odd count makes
            /// columns[i + 1] read past the end and throw IndexOutOfRangeException. A value of the
            /// wrong kind fails its cast. The pair order becomes the column order, which ItemArray
            /// follows.
            /// </summary>
            protected TypedTable(string tableName, params object[] columns) {
                this.TableName = tableName;
                for (int i = 0; i < columns.Length; i += 2) {
                    // Columns.Add(name, type) gives each column AllowDBNull true and a DBNull
                    // default. A later PrimaryKey setting overrides this for the key column only.
                    this.Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }

            // Used by ReadXmlSerializable; the columns come with the data merged in afterwards.
            protected TypedTable(DataTable table) {
                // This constructor makes no columns, so column properties return null until the
                // merged schema supplies them.
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
            }

            // The column properties find their columns by name, so there is nothing to look up again.
            internal void InitVars() { }

            // Typed arrays from GetChildRows need the row type.
            protected override Type GetRowType() { return typeof(TRow); }
        }

        public partial class T_imgDataTable {
            private DataColumn columnimage;
            private DataColumn columntext1;
            private DataColumn columnimage2;

            // Raised after a row changed, before it changes, after and before it is deleted.
            public event EventHandler<T_imgRowChangeEvent> T_imgRowChanged;
            public event EventHandler<T_imgRowChangeEvent> T_imgRowChanging;
            public event EventHandler<T_imgRowChangeEvent> T_imgRowDeleted;
            public event EventHandler<T_imgRowChangeEvent> T_imgRowDeleting;

            /// <summary>
            /// The name is set before InitClass runs, so InitClass works on a table already called
            /// T_img.
            /// </summary>
            public T_imgDataTable() {
                this.TableName = "T_img";
                this.InitClass();
            }

            /// <summary>
            /// Copies only the name and namespace of the given table, like TypedTable's second
            /// constructor; no columns are added.
            /// </summary>
            internal T_imgDataTable(DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
            }
        }

        /// <summary>
        /// The builder constructor is internal, so rows of this type are created through the table
        /// rather than by callers outside the assembly.
        /// </summary>
        public class T_imgRow : DataRow {
            internal T_imgRow(DataRowBuilder rb) : base(rb) { }
        }

        public class T_imgRowChangeEvent : EventArgs {
            public T_imgRowChangeEvent(T_imgRow row, DataRowAction action) { }
        }

        public partial class V_sygnaturyRow {
            /// <summary>
            /// Only code in this assembly can call this constructor;
            /// V_sygnaturyDataTable.NewRowFromBuilder is where it is called.
            /// </summary>
            internal V_sygnaturyRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class T_czytelnicyDataTable : TypedTable<T_czytelnicyRow> {
            /// <summary>
            /// The 18 pairs give 18 columns in this order; data_urodzenia and data_wprowadzenia are
            /// DateTime and aktywny is bool.
            /// </summary>
            public T_czytelnicyDataTable() : base("T_czytelnicy",
                    "czytelnik_id", typeof(long), "nazwisko", typeof(string), "imie", typeof(string),
                    "adres_ulica", typeof(string), "adres_miasto", typeof(string), "adres_telefon", typeof(string),
                    "adres_email", typeof(string), "data_urodzenia", typeof(DateTime),
                    "nr_dokumentu", typeof(string), "pesel", typeof(string), "nr_czytelnika", typeof(string),
                    "imie_ojca", typeof(string), "typ_czytelnika_id", typeof(long), "oznaczenie", typeof(string),
                    "komunikator", typeof(string), "data_wprowadzenia", typeof(DateTime), "haslo", typeof(string),
                    "aktywny", typeof(bool)) {
                // This runs after the base constructor, so czytelnik_id already exists. Setting
                // the key makes that column unique and non-null. Adding a second row with the same
                // czytelnik_id throws ConstraintException, and Rows.Find searches by it.
                this.PrimaryKey = new DataColumn[] { this.czytelnik_idColumn };
            }
            internal T_czytelnicyDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// Every column property indexes Columns by name on each call. It therefore stays valid
            /// after a merge re-adds the columns, and it yields null if no column has that name.
            /// </summary>
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn nazwiskoColumn { get { return this.Columns["nazwisko"]; } }
            public DataColumn imieColumn { get { return this.Columns["imie"]; } }
            public DataColumn adres_ulicaColumn { get { return this.Columns["adres_ulica"]; } }
            public DataColumn adres_miastoColumn { get { return this.Columns["adres_miasto"]; } }
            public DataColumn adres_telefonColumn { get { return this.Columns["adres_telefon"]; } }
            public DataColumn adres_emailColumn { get { return this.Columns["adres_email"]; } }
            public DataColumn data_urodzeniaColumn { get { return this.Columns["data_urodzenia"]; } }
            public DataColumn nr_dokumentuColumn { get { return this.Columns["nr_dokumentu"]; } }
            public DataColumn peselColumn { get { return this.Columns["pesel"]; } }
            public DataColumn nr_czytelnikaColumn { get { return this.Columns["nr_czytelnika"]; } }
            public DataColumn imie_ojcaColumn { get { return this.Columns["imie_ojca"]; } }
            public DataColumn typ_czytelnika_idColumn { get { return this.Columns["typ_czytelnika_id"]; } }
            public DataColumn oznaczenieColumn { get { return this.Columns["oznaczenie"]; } }
            public DataColumn komunikatorColumn { get { return this.Columns["komunikator"]; } }
            public DataColumn data_wprowadzeniaColumn { get { return this.Columns["data_wprowadzenia"]; } }
            /// <summary>
            /// haslo and aktywny have no default set here, so a new row holds DBNull in them until
            /// they are assigned.
            /// </summary>
            public DataColumn hasloColumn { get { return this.Columns["haslo"]; } }
            public DataColumn aktywnyColumn { get { return this.Columns["aktywny"]; } }
            /// <summary>
            /// DataTable calls this both for NewRow and when loading rows, so both hand back
            /// T_czytelnicyRow. The same override in the other tables does the same for their own
            /// row types.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_czytelnicyRow(builder); }
        }

        public partial class T_ksiazkiDataTable : TypedTable<T_ksiazkiRow> {
            /// <summary>
            /// wartosc is decimal and okladka is byte[]. The many *_id columns are plain long
            /// columns; no relation or foreign-key constraint is declared for them.
            /// </summary>
            public T_ksiazkiDataTable() : base("T_ksiazki",
                    "ksiazka_id", typeof(long), "sygnatura", typeof(string), "autor", typeof(string),
                    "tytul", typeof(string), "slowa_kluczowe", typeof(string), "opis", typeof(string),
                    "rok_wydania", typeof(long), "tom", typeof(string), "stan_id", typeof(long),
                    "tematyka_id", typeof(long), "lokalizacja_id", typeof(long), "wydawca", typeof(string),
                    "wartosc", typeof(decimal), "isn", typeof(string), "nr_ubytku", typeof(string),
                    "typ_publikacji_id", typeof(long), "nr_inwentarzowy", typeof(long),
                    "data_wprowadzenia", typeof(DateTime), "powod_ubytkowania_id", typeof(long),
                    "symbol_ukd", typeof(string), "okladka", typeof(byte[])) {
                // The key on ksiazka_id is set once the base constructor has made all 21 columns.
                this.PrimaryKey = new DataColumn[] { this.ksiazka_idColumn };
            }
            internal T_ksiazkiDataTable(DataTable table) : base(table) { }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn sygnaturaColumn { get { return this.Columns["sygnatura"]; } }
            public DataColumn autorColumn { get { return this.Columns["autor"]; } }
            public DataColumn tytulColumn { get { return this.Columns["tytul"]; } }
            public DataColumn slowa_kluczoweColumn { get { return this.Columns["slowa_kluczowe"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn rok_wydaniaColumn { get { return this.Columns["rok_wydania"]; } }
            public DataColumn tomColumn { get { return this.Columns["tom"]; } }
            public DataColumn stan_idColumn { get { return this.Columns["stan_id"]; } }
            public DataColumn tematyka_idColumn { get { return this.Columns["tematyka_id"]; } }
            public DataColumn lokalizacja_idColumn { get { return this.Columns["lokalizacja_id"]; } }
            public DataColumn wydawcaColumn { get { return this.Columns["wydawca"]; } }
            public DataColumn wartoscColumn { get { return this.Columns["wartosc"]; } }
            public DataColumn isnColumn { get { return this.Columns["isn"]; } }
            public DataColumn nr_ubytkuColumn { get { return this.Columns["nr_ubytku"]; } }
            public DataColumn typ_publikacji_idColumn { get { return this.Columns["typ_publikacji_id"]; } }
            public DataColumn nr_inwentarzowyColumn { get { return this.Columns["nr_inwentarzowy"]; } }
            public DataColumn data_wprowadzeniaColumn { get { return this.Columns["data_wprowadzenia"]; } }
            public DataColumn powod_ubytkowania_idColumn { get { return this.Columns["powod_ubytkowania_id"]; } }
            public DataColumn symbol_ukdColumn { get { return this.Columns["symbol_ukd"]; } }
            /// <summary>
            /// A DBNull in okladka means no bytes were stored for that row.
            /// </summary>
            public DataColumn okladkaColumn { get { return this.Columns["okladka"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ksiazkiRow(builder); }
        }

        public partial class T_ukdDataTable : TypedTable<T_ukdRow> {
            /// <summary>
            /// ukd_parent_id is an ordinary long column, and nothing here ties its value to any
            /// ukd_id.
            /// </summary>
            public T_ukdDataTable() : base("T_ukd",
                    "ukd_id", typeof(long), "ukd_parent_id", typeof(long), "ukd_pozycja", typeof(long),
                    "ukd_symbol", typeof(string), "ukd_opis", typeof(string)) {
                this.PrimaryKey = new DataColumn[] { this.ukd_idColumn };
            }
            internal T_ukdDataTable(DataTable table) : base(table) { }
            public DataColumn ukd_idColumn { get { return this.Columns["ukd_id"]; } }
            public DataColumn ukd_parent_idColumn { get { return this.Columns["ukd_parent_id"]; } }
            public DataColumn ukd_pozycjaColumn { get { return this.Columns["ukd_pozycja"]; } }
            public DataColumn ukd_symbolColumn { get { return this.Columns["ukd_symbol"]; } }
            public DataColumn ukd_opisColumn { get { return this.Columns["ukd_opis"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ukdRow(builder); }
        }

        public partial class T_usersDataTable : TypedTable<T_usersRow> {
            /// <summary>
            /// Three columns keyed on user_id. ulogin carries no unique constraint, so two rows may
            /// share a login.
            /// </summary>
            public T_usersDataTable() : base("T_users",
                    "user_id", typeof(long), "ulogin", typeof(string), "upass", typeof(string)) {
                // Setting PrimaryKey makes user_id unique and non-null, so a row without an id
                // fails when it is added to the table.
                this.PrimaryKey = new DataColumn[] { this.user_idColumn };
            }
            internal T_usersDataTable(DataTable table) : base(table) { }
            public DataColumn user_idColumn { get { return this.Columns["user_id"]; } }
            public DataColumn uloginColumn { get { return this.Columns["ulogin"]; } }
            /// <summary>
            /// upass is a string column with no length or format limit set here; it stores whatever
            /// text the caller assigns.
            /// </summary>
            public DataColumn upassColumn { get { return this.Columns["upass"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_usersRow(builder); }
        }

        public partial class T_ustawieniaDataTable : TypedTable<T_ustawieniaRow> {
            /// <summary>
            /// Settings are held as pairs of strings, parametr and wartosc. Any typed value has to
            /// be converted by the reader.
            /// </summary>
            public T_ustawieniaDataTable() : base("T_ustawienia",
                    "ustawienie_id", typeof(long), "parametr", typeof(string), "wartosc", typeof(string)) {
                this.PrimaryKey = new DataColumn[] { this.ustawienie_idColumn };
            }
            internal T_ustawieniaDataTable(DataTable table) : base(table) { }
            public DataColumn ustawienie_idColumn { get { return this.Columns["ustawienie_id"]; } }
            public DataColumn parametrColumn { get { return this.Columns["parametr"]; } }
            public DataColumn wartoscColumn { get { return this.Columns["wartosc"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_ustawieniaRow(builder); }
        }

        public partial class QueriesDataTable : TypedTable<QueriesRow> {
            /// <summary>
            /// A single long column named Dummy and no primary key, so Rows.Find on this table
            /// throws MissingPrimaryKeyException.
            /// </summary>
            public QueriesDataTable() : base("Queries", "Dummy", typeof(long)) { }
            internal QueriesDataTable(DataTable table) : base(table) { }
            public DataColumn DummyColumn { get { return this.Columns["Dummy"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QueriesRow(builder); }
        }

        public partial class T_rezerwacjeDataTable : TypedTable<T_rezerwacjeRow> {
            /// <summary>
            /// Both dates are DateTime columns that accept DBNull, since neither is the key.
            /// </summary>
            public T_rezerwacjeDataTable() : base("T_rezerwacje",
                    "rezerwacja_id", typeof(long), "czytelnik_id", typeof(long), "ksiazka_id", typeof(long),
                    "data_rezerwacji", typeof(DateTime), "data_zakonczenia_rezerwacji", typeof(DateTime)) {
                // rezerwacja_id is the key; the same czytelnik_id or ksiazka_id may appear in any
                // number of rows.
                this.PrimaryKey = new DataColumn[] { this.rezerwacja_idColumn };
            }
            internal T_rezerwacjeDataTable(DataTable table) : base(table) { }
            public DataColumn rezerwacja_idColumn { get { return this.Columns["rezerwacja_id"]; } }
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn data_rezerwacjiColumn { get { return this.Columns["data_rezerwacji"]; } }
            public DataColumn data_zakonczenia_rezerwacjiColumn { get { return this.Columns["data_zakonczenia_rezerwacji"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_rezerwacjeRow(builder); }
        }

        public partial class T_typy_czytelnikowDataTable : TypedTable<T_typy_czytelnikowRow> {
            /// <summary>
            /// Same three-column shape as T_lokalizacje, T_stany, T_tematyki, T_typy_publikacji and
            /// T_powody_ubytkowania: an id key, a string opis and a long pozycja.
            /// </summary>
            public T_typy_czytelnikowDataTable() : base("T_typy_czytelnikow",
                    "typ_czytelnika_id", typeof(long), "opis", typeof(string), "pozycja", typeof(long)) {
                this.PrimaryKey = new DataColumn[] { this.typ_czytelnika_idColumn };
            }
            internal T_typy_czytelnikowDataTable(DataTable table) : base(table) { }
            public DataColumn typ_czytelnika_idColumn { get { return this.Columns["typ_czytelnika_id"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn pozycjaColumn { get { return this.Columns["pozycja"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_typy_czytelnikowRow(builder); }
        }

        public partial class T_wypozyczeniaDataTable : TypedTable<T_wypozyczeniaRow> {
            /// <summary>
            /// A row can hold DBNull in data_zwrotu while przewidywana_data_zwrotu holds a date.
            /// wypozyczajacy is a string.
            /// </summary>
            public T_wypozyczeniaDataTable() : base("T_wypozyczenia",
                    "wypozyczenie_id", typeof(long), "czytelnik_id", typeof(long), "ksiazka_id", typeof(long),
                    "data_wypozyczenia", typeof(DateTime), "data_zwrotu", typeof(DateTime),
                    "przewidywana_data_zwrotu", typeof(DateTime), "wypozyczajacy", typeof(string)) {
                // wypozyczenie_id is the key. ksiazka_id is not unique, so the same value can
                // appear in any number of rows.
                this.PrimaryKey = new DataColumn[] { this.wypozyczenie_idColumn };
            }
            internal T_wypozyczeniaDataTable(DataTable table) : base(table) { }
            public DataColumn wypozyczenie_idColumn { get { return this.Columns["wypozyczenie_id"]; } }
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn data_wypozyczeniaColumn { get { return this.Columns["data_wypozyczenia"]; } }
            public DataColumn data_zwrotuColumn { get { return this.Columns["data_zwrotu"]; } }
            public DataColumn przewidywana_data_zwrotuColumn { get { return this.Columns["przewidywana_data_zwrotu"]; } }
            public DataColumn wypozyczajacyColumn { get { return this.Columns["wypozyczajacy"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_wypozyczeniaRow(builder); }
        }

        public partial class T_lokalizacjeDataTable : TypedTable<T_lokalizacjeRow> {
            /// <summary>
            /// lokalizacja_id here has the same name and type as the column in T_ksiazki, but no
            /// relation joins the two.
            /// </summary>
            public T_lokalizacjeDataTable() : base("T_lokalizacje",
                    "lokalizacja_id", typeof(long), "opis", typeof(string), "pozycja", typeof(long)) {
                this.PrimaryKey = new DataColumn[] { this.lokalizacja_idColumn };
            }
            internal T_lokalizacjeDataTable(DataTable table) : base(table) { }
            public DataColumn lokalizacja_idColumn { get { return this.Columns["lokalizacja_id"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn pozycjaColumn { get { return this.Columns["pozycja"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_lokalizacjeRow(builder); }
        }

        public partial class T_stanyDataTable : TypedTable<T_stanyRow> {
            public T_stanyDataTable() : base("T_stany",
                    "stan_id", typeof(long), "opis", typeof(string), "pozycja", typeof(long)) {
                this.PrimaryKey = new DataColumn[] { this.stan_idColumn };
            }
            internal T_stanyDataTable(DataTable table) : base(table) { }
            public DataColumn stan_idColumn { get { return this.Columns["stan_id"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn pozycjaColumn { get { return this.Columns["pozycja"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_stanyRow(builder); }
        }

        public partial class T_tematykiDataTable : TypedTable<T_tematykiRow> {
            public T_tematykiDataTable() : base("T_tematyki",
                    "tematyka_id", typeof(long), "opis", typeof(string), "pozycja", typeof(long)) {
                this.PrimaryKey = new DataColumn[] { this.tematyka_idColumn };
            }
            internal T_tematykiDataTable(DataTable table) : base(table) { }
            public DataColumn tematyka_idColumn { get { return this.Columns["tematyka_id"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn pozycjaColumn { get { return this.Columns["pozycja"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_tematykiRow(builder); }
        }

        public partial class T_typy_publikacjiDataTable : TypedTable<T_typy_publikacjiRow> {
            public T_typy_publikacjiDataTable() : base("T_typy_publikacji",
                    "typ_publikacji_id", typeof(long), "opis", typeof(string), "pozycja", typeof(long)) {
                this.PrimaryKey = new DataColumn[] { this.typ_publikacji_idColumn };
            }
            internal T_typy_publikacjiDataTable(DataTable table) : base(table) { }
            public DataColumn typ_publikacji_idColumn { get { return this.Columns["typ_publikacji_id"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn pozycjaColumn { get { return this.Columns["pozycja"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_typy_publikacjiRow(builder); }
        }

        public partial class T_powody_ubytkowaniaDataTable : TypedTable<T_powody_ubytkowaniaRow> {
            /// <summary>
            /// pozycja is a stored long, and nothing here orders rows by it, so any ordering comes
            /// from a sort or a query.
            /// </summary>
            public T_powody_ubytkowaniaDataTable() : base("T_powody_ubytkowania",
                    "powod_ubytkowania_id", typeof(long), "opis", typeof(string), "pozycja", typeof(long)) {
                this.PrimaryKey = new DataColumn[] { this.powod_ubytkowania_idColumn };
            }
            internal T_powody_ubytkowaniaDataTable(DataTable table) : base(table) { }
            public DataColumn powod_ubytkowania_idColumn { get { return this.Columns["powod_ubytkowania_id"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn pozycjaColumn { get { return this.Columns["pozycja"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_powody_ubytkowaniaRow(builder); }
        }

        public partial class T_skontraDataTable : TypedTable<T_skontraRow> {
            /// <summary>
            /// data_rozpoczecia and data_zakonczenia both accept DBNull; only skontrum_id is
            /// constrained.
            /// </summary>
            public T_skontraDataTable() : base("T_skontra",
                    "skontrum_id", typeof(long), "data_rozpoczecia", typeof(DateTime),
                    "data_zakonczenia", typeof(DateTime), "uwagi", typeof(string)) {
                this.PrimaryKey = new DataColumn[] { this.skontrum_idColumn };
            }
            internal T_skontraDataTable(DataTable table) : base(table) { }
            public DataColumn skontrum_idColumn { get { return this.Columns["skontrum_id"]; } }
            public DataColumn data_rozpoczeciaColumn { get { return this.Columns["data_rozpoczecia"]; } }
            public DataColumn data_zakonczeniaColumn { get { return this.Columns["data_zakonczenia"]; } }
            public DataColumn uwagiColumn { get { return this.Columns["uwagi"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_skontraRow(builder); }
        }

        public partial class T_pozycje_skontrumDataTable : TypedTable<T_pozycje_skontrumRow> {
            /// <summary>
            /// skontrum_id and ksiazka_id are plain long columns, so rows are tied to T_skontra and
            /// T_ksiazki by value only. status, typ_braku and lokalizacja are longs whose meanings
            /// are not set here.
            /// </summary>
            public T_pozycje_skontrumDataTable() : base("T_pozycje_skontrum",
                    "pozycja_skontrum_id", typeof(long), "skontrum_id", typeof(long), "ksiazka_id", typeof(long),
                    "status", typeof(long), "uwagi", typeof(string), "typ_braku", typeof(long),
                    "lokalizacja", typeof(long), "wartosc", typeof(decimal)) {
                // The key is pozycja_skontrum_id alone, so the same skontrum_id and ksiazka_id
                // pair may appear twice.
                this.PrimaryKey = new DataColumn[] { this.pozycja_skontrum_idColumn };
            }
            internal T_pozycje_skontrumDataTable(DataTable table) : base(table) { }
            public DataColumn pozycja_skontrum_idColumn { get { return this.Columns["pozycja_skontrum_id"]; } }
            public DataColumn skontrum_idColumn { get { return this.Columns["skontrum_id"]; } }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn statusColumn { get { return this.Columns["status"]; } }
            public DataColumn uwagiColumn { get { return this.Columns["uwagi"]; } }
            public DataColumn typ_brakuColumn { get { return this.Columns["typ_braku"]; } }
            public DataColumn lokalizacjaColumn { get { return this.Columns["lokalizacja"]; } }
            /// <summary>
            /// wartosc is decimal, as in T_ksiazki, so values from the two tables compare without
            /// floating-point rounding.
            /// </summary>
            public DataColumn wartoscColumn { get { return this.Columns["wartosc"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new T_pozycje_skontrumRow(builder); }
        }

        public partial class V_wypozyczeniaDataTable : TypedTable<V_wypozyczeniaRow> {
            /// <summary>
            /// The V_ tables from here on set no primary key. Rows with the same wypozyczenie_id
            /// can coexist, and Rows.Find throws MissingPrimaryKeyException. Lookups have to go
            /// through Select or a DataView filter instead.
            /// </summary>
            public V_wypozyczeniaDataTable() : base("V_wypozyczenia",
                    "wypozyczenie_id", typeof(long), "nazwisko", typeof(string), "imie", typeof(string),
                    "nr_czytelnika", typeof(string), "sygnatura", typeof(string), "autor", typeof(string),
                    "tytul", typeof(string), "tom", typeof(string), "data_wypozyczenia", typeof(DateTime),
                    "przewidywana_data_zwrotu", typeof(DateTime), "data_zwrotu", typeof(DateTime),
                    "ksiazka_id", typeof(long), "nr_inwentarzowy", typeof(long)) { }
            internal V_wypozyczeniaDataTable(DataTable table) : base(table) { }
            public DataColumn wypozyczenie_idColumn { get { return this.Columns["wypozyczenie_id"]; } }
            public DataColumn nazwiskoColumn { get { return this.Columns["nazwisko"]; } }
            public DataColumn imieColumn { get { return this.Columns["imie"]; } }
            public DataColumn nr_czytelnikaColumn { get { return this.Columns["nr_czytelnika"]; } }
            public DataColumn sygnaturaColumn { get { return this.Columns["sygnatura"]; } }
            public DataColumn autorColumn { get { return this.Columns["autor"]; } }
            public DataColumn tytulColumn { get { return this.Columns["tytul"]; } }
            public DataColumn tomColumn { get { return this.Columns["tom"]; } }
            public DataColumn data_wypozyczeniaColumn { get { return this.Columns["data_wypozyczenia"]; } }
            public DataColumn przewidywana_data_zwrotuColumn { get { return this.Columns["przewidywana_data_zwrotu"]; } }
            public DataColumn data_zwrotuColumn { get { return this.Columns["data_zwrotu"]; } }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn nr_inwentarzowyColumn { get { return this.Columns["nr_inwentarzowy"]; } }
            /// <summary>
            /// Rows loaded into this table still come back as V_wypozyczeniaRow through this
            /// override, even without a key.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_wypozyczeniaRow(builder); }
        }

        public partial class V_ksiazkiDataTable : TypedTable<V_ksiazkiRow> {
            /// <summary>
            /// LOpis, SOpis and TOpis are string columns; nothing in this table fills them or
            /// checks them against the id columns.
            /// </summary>
            public V_ksiazkiDataTable() : base("V_ksiazki",
                    "ksiazka_id", typeof(long), "sygnatura", typeof(string), "autor", typeof(string),
                    "tytul", typeof(string), "rok_wydania", typeof(long), "tom", typeof(string),
                    "stan_id", typeof(long), "tematyka_id", typeof(long), "lokalizacja_id", typeof(long),
                    "nr_inwentarzowy", typeof(long), "typ_publikacji_id", typeof(long), "LOpis", typeof(string),
                    "SOpis", typeof(string), "TOpis", typeof(string), "wartosc", typeof(decimal),
                    "data_wprowadzenia", typeof(DateTime)) { }
            internal V_ksiazkiDataTable(DataTable table) : base(table) { }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn sygnaturaColumn { get { return this.Columns["sygnatura"]; } }
            public DataColumn autorColumn { get { return this.Columns["autor"]; } }
            public DataColumn tytulColumn { get { return this.Columns["tytul"]; } }
            public DataColumn rok_wydaniaColumn { get { return this.Columns["rok_wydania"]; } }
            public DataColumn tomColumn { get { return this.Columns["tom"]; } }
            public DataColumn stan_idColumn { get { return this.Columns["stan_id"]; } }
            public DataColumn tematyka_idColumn { get { return this.Columns["tematyka_id"]; } }
            public DataColumn lokalizacja_idColumn { get { return this.Columns["lokalizacja_id"]; } }
            public DataColumn nr_inwentarzowyColumn { get { return this.Columns["nr_inwentarzowy"]; } }
            public DataColumn typ_publikacji_idColumn { get { return this.Columns["typ_publikacji_id"]; } }
            public DataColumn LOpisColumn { get { return this.Columns["LOpis"]; } }
            public DataColumn SOpisColumn { get { return this.Columns["SOpis"]; } }
            public DataColumn TOpisColumn { get { return this.Columns["TOpis"]; } }
            public DataColumn wartoscColumn { get { return this.Columns["wartosc"]; } }
            public DataColumn data_wprowadzeniaColumn { get { return this.Columns["data_wprowadzenia"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_ksiazkiRow(builder); }
        }

        public partial class V_ksiazki_do_zwrotuDataTable : TypedTable<V_ksiazki_do_zwrotuRow> {
            /// <summary>
            /// Wypozyczona is typed object, so the column keeps whatever value is stored without
            /// converting it. A reader must cast or convert it, for example with Convert.ToInt64
            /// for a whole number.
            /// </summary>
            public V_ksiazki_do_zwrotuDataTable() : base("V_ksiazki_do_zwrotu",
                    "ksiazka_id", typeof(long), "Wypozyczona", typeof(object)) { }
            internal V_ksiazki_do_zwrotuDataTable(DataTable table) : base(table) { }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn WypozyczonaColumn { get { return this.Columns["Wypozyczona"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_ksiazki_do_zwrotuRow(builder); }
        }

        public partial class V_ksiazki_przetrzymaneDataTable : TypedTable<V_ksiazki_przetrzymaneRow> {
            /// <summary>
            /// Same two-column shape as V_ksiazki_do_zwrotu, with Wypozyczona again left
            /// unconverted.
            /// </summary>
            public V_ksiazki_przetrzymaneDataTable() : base("V_ksiazki_przetrzymane",
                    "ksiazka_id", typeof(long), "Wypozyczona", typeof(object)) { }
            internal V_ksiazki_przetrzymaneDataTable(DataTable table) : base(table) { }
            public DataColumn ksiazka_idColumn { get { return this.Columns["ksiazka_id"]; } }
            public DataColumn WypozyczonaColumn { get { return this.Columns["Wypozyczona"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_ksiazki_przetrzymaneRow(builder); }
        }

        public partial class V_czytelnicyDataTable : TypedTable<V_czytelnicyRow> {
            /// <summary>
            /// adres is typed object, unlike the string columns around it, so values there are not
            /// converted to string.
            /// </summary>
            public V_czytelnicyDataTable() : base("V_czytelnicy",
                    "czytelnik_id", typeof(long), "nazwisko", typeof(string), "imie", typeof(string),
                    "nr_dokumentu", typeof(string), "pesel", typeof(string), "nr_czytelnika", typeof(string),
                    "opis", typeof(string), "adres", typeof(object), "aktywny", typeof(bool)) { }
            internal V_czytelnicyDataTable(DataTable table) : base(table) { }
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn nazwiskoColumn { get { return this.Columns["nazwisko"]; } }
            public DataColumn imieColumn { get { return this.Columns["imie"]; } }
            public DataColumn nr_dokumentuColumn { get { return this.Columns["nr_dokumentu"]; } }
            public DataColumn peselColumn { get { return this.Columns["pesel"]; } }
            public DataColumn nr_czytelnikaColumn { get { return this.Columns["nr_czytelnika"]; } }
            public DataColumn opisColumn { get { return this.Columns["opis"]; } }
            public DataColumn adresColumn { get { return this.Columns["adres"]; } }
            /// <summary>
            /// aktywny is bool here as in T_czytelnicy, so a DataView filter can compare it with
            /// true directly.
            /// </summary>
            public DataColumn aktywnyColumn { get { return this.Columns["aktywny"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicyRow(builder); }
        }

        public partial class V_czytelnicy_z_wypozyczeniamiDataTable : TypedTable<V_czytelnicy_z_wypozyczeniamiRow> {
            /// <summary>
            /// This table and V_czytelnicy_z_zaleglosciami share the czytelnik_id plus
            /// object-column shape, and Wypozyczone is not converted in either.
            /// </summary>
            public V_czytelnicy_z_wypozyczeniamiDataTable() : base("V_czytelnicy_z_wypozyczeniami",
                    "czytelnik_id", typeof(long), "Wypozyczone", typeof(object)) { }
            internal V_czytelnicy_z_wypozyczeniamiDataTable(DataTable table) : base(table) { }
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn WypozyczoneColumn { get { return this.Columns["Wypozyczone"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicy_z_wypozyczeniamiRow(builder); }
        }

        public partial class V_czytelnicy_z_zaleglosciamiDataTable : TypedTable<V_czytelnicy_z_zaleglosciamiRow> {
            public V_czytelnicy_z_zaleglosciamiDataTable() : base("V_czytelnicy_z_zaleglosciami",
                    "czytelnik_id", typeof(long), "Wypozyczone", typeof(object)) { }
            internal V_czytelnicy_z_zaleglosciamiDataTable(DataTable table) : base(table) { }
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn WypozyczoneColumn { get { return this.Columns["Wypozyczone"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicy_z_zaleglosciamiRow(builder); }
        }

        public partial class V_czytelnicy_najaktywniejsiDataTable : TypedTable<V_czytelnicy_najaktywniejsiRow> {
            /// <summary>
            /// LiczbaWypozyczen is object, so a count arrives as whatever type was stored. A long 7
            /// stays a long and must be converted before arithmetic or charting.
            /// </summary>
            public V_czytelnicy_najaktywniejsiDataTable() : base("V_czytelnicy_najaktywniejsi",
                    "czytelnik_id", typeof(long), "nazwisko", typeof(string), "imie", typeof(string),
                    "LiczbaWypozyczen", typeof(object), "nr_czytelnika", typeof(string)) { }
            internal V_czytelnicy_najaktywniejsiDataTable(DataTable table) : base(table) { }
            public DataColumn czytelnik_idColumn { get { return this.Columns["czytelnik_id"]; } }
            public DataColumn nazwiskoColumn { get { return this.Columns["nazwisko"]; } }
            public DataColumn imieColumn { get { return this.Columns["imie"]; } }
            public DataColumn LiczbaWypozyczenColumn { get { return this.Columns["LiczbaWypozyczen"]; } }
            public DataColumn nr_czytelnikaColumn { get { return this.Columns["nr_czytelnika"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_czytelnicy_najaktywniejsiRow(builder); }
        }

        public partial class V_wydawcyDataTable : TypedTable<V_wydawcyRow> {
            /// <summary>
            /// A one-column list of wydawca strings. With no key, duplicate names are kept as
            /// separate rows.
            /// </summary>
            public V_wydawcyDataTable() : base("V_wydawcy", "wydawca", typeof(string)) { }
            internal V_wydawcyDataTable(DataTable table) : base(table) { }
            public DataColumn wydawcaColumn { get { return this.Columns["wydawca"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_wydawcyRow(builder); }
        }

        public partial class V_tytulyDataTable : TypedTable<V_tytulyRow> {
            /// <summary>
            /// V_tytuly and V_autorzy repeat the V_wydawcy shape: one string column and no key.
            /// </summary>
            public V_tytulyDataTable() : base("V_tytuly", "tytul", typeof(string)) { }
            internal V_tytulyDataTable(DataTable table) : base(table) { }
            public DataColumn tytulColumn { get { return this.Columns["tytul"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_tytulyRow(builder); }
        }

        public partial class V_autorzyDataTable : TypedTable<V_autorzyRow> {
            public V_autorzyDataTable() : base("V_autorzy", "autor", typeof(string)) { }
            internal V_autorzyDataTable(DataTable table) : base(table) { }
            public DataColumn autorColumn { get { return this.Columns["autor"]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_autorzyRow(builder); }
        }

        public partial class V_sygnaturyDataTable : TypedTable<V_sygnaturyRow> {
            /// <summary>
            /// Unlike its neighbours, this table has no column property; read the column as
            /// Columns["sygnatura"] or by index 0.
            /// </summary>
            public V_sygnaturyDataTable() : base("V_sygnatury", "sygnatura", typeof(string)) { }
            internal V_sygnaturyDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// Rows still come back typed as V_sygnaturyRow through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_sygnaturyRow(builder); }
        }

        public partial class V_nazwiskaDataTable : TypedTable<DataRow> {
            /// <summary>
            /// Built on TypedTable&lt;DataRow&gt; with no NewRowFromBuilder override, so GetRowType
            /// gives DataRow and NewRow returns a plain DataRow, read by the column name nazwisko.
            /// </summary>
            public V_nazwiskaDataTable() : base("V_nazwiska", "nazwisko", typeof(string)) { }
            /// <summary>
            /// As in the other tables, the DataTable-based constructor copies only the name and
            /// namespace.
            /// </summary>
            internal V_nazwiskaDataTable(DataTable table) : base(table) { }
        }
    }
}
