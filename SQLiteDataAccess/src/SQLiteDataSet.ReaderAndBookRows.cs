#pragma warning disable 1591

namespace SQLiteDataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SQLiteDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SQLiteDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class T_czytelnicyRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string adres_ulica {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.adres_ulicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adres_ulica\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.adres_ulicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string adres_miasto {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.adres_miastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adres_miasto\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.adres_miastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string adres_telefon {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.adres_telefonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adres_telefon\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.adres_telefonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string adres_email {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.adres_emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adres_email\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.adres_emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_urodzenia {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_czytelnicy.data_urodzeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_urodzenia\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.data_urodzeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr_dokumentu {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.nr_dokumentuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nr_dokumentu\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.nr_dokumentuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pesel {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.peselColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pesel\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.peselColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr_czytelnika {
                get {
                    return ((string)(this[this.tableT_czytelnicy.nr_czytelnikaColumn]));
                }
                set {
                    this[this.tableT_czytelnicy.nr_czytelnikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imie_ojca {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.imie_ojcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'imie_ojca\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.imie_ojcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long typ_czytelnika_id {
                get {
                    try {
                        return ((long)(this[this.tableT_czytelnicy.typ_czytelnika_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typ_czytelnika_id\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.typ_czytelnika_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oznaczenie {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.oznaczenieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'oznaczenie\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.oznaczenieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string komunikator {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.komunikatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'komunikator\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.komunikatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_wprowadzenia {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableT_czytelnicy.data_wprowadzeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_wprowadzenia\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.data_wprowadzeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string haslo {
                get {
                    try {
                        return ((string)(this[this.tableT_czytelnicy.hasloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'haslo\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.hasloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool aktywny {
                get {
                    try {
                        return ((bool)(this[this.tableT_czytelnicy.aktywnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aktywny\' in table \'T_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableT_czytelnicy.aktywnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_typy_czytelnikowRow T_typy_czytelnikowRow {
                get {
                    return ((T_typy_czytelnikowRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_czytelnicy_0"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_T_czytelnicy_0"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isadres_ulicaNull() {
                return this.IsNull(this.tableT_czytelnicy.adres_ulicaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setadres_ulicaNull() {
                this[this.tableT_czytelnicy.adres_ulicaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isadres_miastoNull() {
                return this.IsNull(this.tableT_czytelnicy.adres_miastoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setadres_miastoNull() {
                this[this.tableT_czytelnicy.adres_miastoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isadres_telefonNull() {
                return this.IsNull(this.tableT_czytelnicy.adres_telefonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setadres_telefonNull() {
                this[this.tableT_czytelnicy.adres_telefonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isadres_emailNull() {
                return this.IsNull(this.tableT_czytelnicy.adres_emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setadres_emailNull() {
                this[this.tableT_czytelnicy.adres_emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_urodzeniaNull() {
                return this.IsNull(this.tableT_czytelnicy.data_urodzeniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_urodzeniaNull() {
                this[this.tableT_czytelnicy.data_urodzeniaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnr_dokumentuNull() {
                return this.IsNull(this.tableT_czytelnicy.nr_dokumentuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnr_dokumentuNull() {
                this[this.tableT_czytelnicy.nr_dokumentuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspeselNull() {
                return this.IsNull(this.tableT_czytelnicy.peselColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpeselNull() {
                this[this.tableT_czytelnicy.peselColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isimie_ojcaNull() {
                return this.IsNull(this.tableT_czytelnicy.imie_ojcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setimie_ojcaNull() {
                this[this.tableT_czytelnicy.imie_ojcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istyp_czytelnika_idNull() {
                return this.IsNull(this.tableT_czytelnicy.typ_czytelnika_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settyp_czytelnika_idNull() {
                this[this.tableT_czytelnicy.typ_czytelnika_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoznaczenieNull() {
                return this.IsNull(this.tableT_czytelnicy.oznaczenieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoznaczenieNull() {
                this[this.tableT_czytelnicy.oznaczenieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskomunikatorNull() {
                return this.IsNull(this.tableT_czytelnicy.komunikatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkomunikatorNull() {
                this[this.tableT_czytelnicy.komunikatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_wprowadzeniaNull() {
                return this.IsNull(this.tableT_czytelnicy.data_wprowadzeniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_wprowadzeniaNull() {
                this[this.tableT_czytelnicy.data_wprowadzeniaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshasloNull() {
                return this.IsNull(this.tableT_czytelnicy.hasloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasloNull() {
                this[this.tableT_czytelnicy.hasloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaktywnyNull() {
                return this.IsNull(this.tableT_czytelnicy.aktywnyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaktywnyNull() {
                this[this.tableT_czytelnicy.aktywnyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_wypozyczeniaRow[] GetT_wypozyczeniaRows() {
                if ((this.Table.ChildRelations["FK_T_wypozyczenia_1"] == null)) {
                    return new T_wypozyczeniaRow[0];
                }
                else {
                    return ((T_wypozyczeniaRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_wypozyczenia_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_rezerwacjeRow[] GetT_rezerwacjeRows() {
                if ((this.Table.ChildRelations["FK_T_rezerwacje_1"] == null)) {
                    return new T_rezerwacjeRow[0];
                }
                else {
                    return ((T_rezerwacjeRow[])(this.GetChildRows(this.Table.ChildRelations["FK_T_rezerwacje_1"])));
                }
            }
        }
        
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public partial class T_ksiazkiRow : global::System.Data.DataRow {
		
		private T_ksiazkiDataTable tableT_ksiazki;

        public long? N_tematyka_id
        {
            get
            {
                if (this.Istematyka_idNull())
                    return null;
                else
                    return this.tematyka_id;
            }
            set
            {
                if (value.HasValue)
                    this.tematyka_id = value.Value;
                else
                    this.Settematyka_idNull();
            }
        }

        public long? N_lokalizacja_id
        {
            get
            {
                if (this.Islokalizacja_idNull())
                    return null;
                else
                    return this.lokalizacja_id;
            }
            set
            {
                if (value.HasValue)
                    this.lokalizacja_id = value.Value;
                else
                    this.Setlokalizacja_idNull();
            }
        }

        public string N_wydawca
        {
            get
            {
                if (this.IswydawcaNull())
                    return null;
                else
                    return this.wydawca;
            }
            set
            {
                if (value != null)
                    this.wydawca = value;
                else
                    this.SetwydawcaNull();
            }
        }

        public decimal? N_wartosc
        {
            get
            {
                if (this.IswartoscNull())
                    return null;
                else
                    return this.wartosc;
            }
            set
            {
                if (value.HasValue)
                    this.wartosc = value.Value;
                else
                    this.SetwartoscNull();
            }
        }

        public string N_isn
        {
            get
            {
                if (this.IsisnNull())
                    return null;
                else
                    return this.isn;
            }
            set
            {
                if (value != null)
                    this.isn = value;
                else
                    this.SetisnNull();
            }
        }
        public string N_nr_ubytku
        {
            get
            {
                if (this.Isnr_ubytkuNull())
                    return null;
                else
                    return this.nr_ubytku;
            }
            set
            {
                if (value != null)
                    this.nr_ubytku = value;
                else
                    this.Setnr_ubytkuNull();
            }
        }

        public long? N_typ_publikacji_id
        {
            get
            {
                if (this.Istyp_publikacji_idNull())
                    return null;
                else
                    return this.typ_publikacji_id;
            }
            set
            {
                if (value.HasValue)
                    this.typ_publikacji_id = value.Value;
                else
                    this.Settyp_publikacji_idNull();
            }
        }

        public long? N_nr_inwentarzowy
        {
            get
            {
                if (this.Isnr_inwentarzowyNull())
                    return null;
                else
                    return this.nr_inwentarzowy;
            }
            set
            {
                if (value.HasValue)
                    this.nr_inwentarzowy = value.Value;
                else
                    this.Setnr_inwentarzowyNull();
            }
        }

        public System.DateTime? N_data_wprowadzenia
        {
            get
            {
                if (this.Isdata_wprowadzeniaNull())
                    return null;
                else
                    return this.data_wprowadzenia;
            }
            set
            {
                if (value.HasValue)
                    this.data_wprowadzenia = value.Value;
                else
                    this.Setdata_wprowadzeniaNull();
            }
        }

        public long? N_powod_ubytkowania_id
        {
            get
            {
                if (this.Ispowod_ubytkowania_idNull())
                    return null;
                else
                    return this.powod_ubytkowania_id;
            }
            set
            {
                if (value.HasValue)
                    this.powod_ubytkowania_id = value.Value;
                else
                    this.Setpowod_ubytkowania_idNull();
            }
        }

        public string N_symbol_ukd
        {
            get
            {
                if (this.Issymbol_ukdNull())
                    return null;
                else
                    return this.symbol_ukd;
            }
            set
            {
                if (value != null)
                    this.symbol_ukd = value;
                else
                    this.Setsymbol_ukdNull();
            }
        }

        public byte[] N_okladka
        {
            get
            {
                if (this.IsokladkaNull())
                    return null;
                else
                    return this.okladka;
            }
            set
            {
                if (value != null)
                    this.okladka = value;
                else
                    this.SetokladkaNull();
            }
        }

        public string N_autor
        {
            get
            {
                if (this.IsautorNull())
                    return null;
                else
                    return this.autor;
            }
            set
            {
                if (value != null)
                    this.autor = value;
                else
                    this.SetautorNull();
            }
        }

        public string N_slowa_kluczowe
        {
            get
            {
                if (this.Isslowa_kluczoweNull())
                    return null;
                else
                    return this.slowa_kluczowe;
            }
            set
            {
                if (value != null)
                    this.slowa_kluczowe = value;
                else
                    this.Setslowa_kluczoweNull();
            }
        }

        public string N_opis
        {
            get
            {
                if (this.IsopisNull())
                    return null;
                else
                    return this.opis;
            }
            set
            {
                if (value != null)
                    this.opis = value;
                else
                    this.SetopisNull();
            }
        }

        public long? N_rok_wydania
        {
            get
            {
                if (this.Isrok_wydaniaNull())
                    return null;
                else
                    return this.rok_wydania;
            }
            set
            {
                if (value.HasValue)
                    this.rok_wydania = value.Value;
                else
                    this.Setrok_wydaniaNull();
            }
        }

        public string N_tom
        {
            get
            {
                if (this.IstomNull())
                    return null;
                else
                    return this.tom;
            }
            set
            {
                if (value != null)
                    this.tom = value;
                else
                    this.SettomNull();
            }
        }

        public long? N_stan_id
        {
            get
            {
                if (this.Isstan_idNull())
                    return null;
                else
                    return this.stan_id;
            }
            set
            {
                if (value.HasValue)
                    this.stan_id = value.Value;
                else
                    this.Setstan_idNull();
            }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal T_ksiazkiRow(global::System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.tableT_ksiazki = ((T_ksiazkiDataTable)(this.Table));
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long ksiazka_id {
			get {
				return ((long)(this[this.tableT_ksiazki.ksiazka_idColumn]));
			}
			set {
				this[this.tableT_ksiazki.ksiazka_idColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string sygnatura {
			get {
				return ((string)(this[this.tableT_ksiazki.sygnaturaColumn]));
			}
			set {
				this[this.tableT_ksiazki.sygnaturaColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string autor {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.autorColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'autor\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.autorColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string tytul {
			get {
				return ((string)(this[this.tableT_ksiazki.tytulColumn]));
			}
			set {
				this[this.tableT_ksiazki.tytulColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string slowa_kluczowe {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.slowa_kluczoweColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'slowa_kluczowe\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.slowa_kluczoweColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string opis {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.opisColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'opis\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.opisColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long rok_wydania {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.rok_wydaniaColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'rok_wydania\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.rok_wydaniaColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string tom {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.tomColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'tom\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.tomColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long stan_id {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.stan_idColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'stan_id\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.stan_idColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long tematyka_id {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.tematyka_idColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'tematyka_id\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.tematyka_idColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long lokalizacja_id {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.lokalizacja_idColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'lokalizacja_id\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.lokalizacja_idColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string wydawca {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.wydawcaColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'wydawca\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.wydawcaColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public decimal wartosc {
			get {
				try {
					return ((decimal)(this[this.tableT_ksiazki.wartoscColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'wartosc\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.wartoscColumn] = value;
			}
		}
		
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string isn {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.isnColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'isn\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.isnColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string nr_ubytku {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.nr_ubytkuColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'nr_ubytku\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.nr_ubytkuColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long typ_publikacji_id {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.typ_publikacji_idColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'typ_publikacji_id\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.typ_publikacji_idColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long nr_inwentarzowy {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.nr_inwentarzowyColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'nr_inwentarzowy\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.nr_inwentarzowyColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.DateTime data_wprowadzenia {
			get {
				try {
					return ((global::System.DateTime)(this[this.tableT_ksiazki.data_wprowadzeniaColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'data_wprowadzenia\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.data_wprowadzeniaColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long powod_ubytkowania_id {
			get {
				try {
					return ((long)(this[this.tableT_ksiazki.powod_ubytkowania_idColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'powod_ubytkowania_id\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.powod_ubytkowania_idColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string symbol_ukd {
			get {
				try {
					return ((string)(this[this.tableT_ksiazki.symbol_ukdColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'symbol_ukd\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.symbol_ukdColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public byte[] okladka {
			get {
				try {
					return ((byte[])(this[this.tableT_ksiazki.okladkaColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'okladka\' in table \'T_ksiazki\' is DBNull.", e);
				}
			}
			set {
				this[this.tableT_ksiazki.okladkaColumn] = value;
			}
		}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public T_lokalizacjeRow T_lokalizacjeRow {
			get {
				return ((T_lokalizacjeRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_ksiazki_2"])));
			}
			set {
				this.SetParentRow(value, this.Table.ParentRelations["FK_T_ksiazki_2"]);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public T_typy_publikacjiRow T_typy_publikacjiRow {
			get {
				return ((T_typy_publikacjiRow)(this.GetParentRow(this.Table.ParentRelations["FK_T_ksiazki_1"])));
			}
			set {
				this.SetParentRow(value, this.Table.ParentRelations["FK_T_ksiazki_1"]);
			}
		}
	}
    }
}

#pragma warning restore 1591
