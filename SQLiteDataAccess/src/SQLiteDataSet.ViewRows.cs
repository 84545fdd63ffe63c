namespace SQLiteDataAccess {
    using System;
    
    
    public partial class SQLiteDataSet : global::System.Data.DataSet {

        public partial class V_ksiazkiRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sygnatura {
                get {
                    return ((string)(this[this.tableV_ksiazki.sygnaturaColumn]));
                }
                set {
                    this[this.tableV_ksiazki.sygnaturaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string autor {
                get {
                    try {
                        return ((string)(this[this.tableV_ksiazki.autorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'autor\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.autorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tytul {
                get {
                    return ((string)(this[this.tableV_ksiazki.tytulColumn]));
                }
                set {
                    this[this.tableV_ksiazki.tytulColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long rok_wydania {
                get {
                    try {
                        return ((long)(this[this.tableV_ksiazki.rok_wydaniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rok_wydania\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.rok_wydaniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tom {
                get {
                    try {
                        return ((string)(this[this.tableV_ksiazki.tomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tom\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.tomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long stan_id {
                get {
                    try {
                        return ((long)(this[this.tableV_ksiazki.stan_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stan_id\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.stan_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long tematyka_id {
                get {
                    try {
                        return ((long)(this[this.tableV_ksiazki.tematyka_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tematyka_id\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.tematyka_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long lokalizacja_id {
                get {
                    try {
                        return ((long)(this[this.tableV_ksiazki.lokalizacja_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lokalizacja_id\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.lokalizacja_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long nr_inwentarzowy {
                get {
                    try {
                        return ((long)(this[this.tableV_ksiazki.nr_inwentarzowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nr_inwentarzowy\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.nr_inwentarzowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long typ_publikacji_id {
                get {
                    try {
                        return ((long)(this[this.tableV_ksiazki.typ_publikacji_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typ_publikacji_id\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.typ_publikacji_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOpis {
                get {
                    try {
                        return ((string)(this[this.tableV_ksiazki.LOpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOpis\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.LOpisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOpis {
                get {
                    try {
                        return ((string)(this[this.tableV_ksiazki.SOpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOpis\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.SOpisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TOpis {
                get {
                    try {
                        return ((string)(this[this.tableV_ksiazki.TOpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOpis\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.TOpisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal wartosc {
                get {
                    try {
                        return ((decimal)(this[this.tableV_ksiazki.wartoscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wartosc\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.wartoscColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_wprowadzenia {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_ksiazki.data_wprowadzeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_wprowadzenia\' in table \'V_ksiazki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki.data_wprowadzeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautorNull() {
                return this.IsNull(this.tableV_ksiazki.autorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautorNull() {
                this[this.tableV_ksiazki.autorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrok_wydaniaNull() {
                return this.IsNull(this.tableV_ksiazki.rok_wydaniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrok_wydaniaNull() {
                this[this.tableV_ksiazki.rok_wydaniaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstomNull() {
                return this.IsNull(this.tableV_ksiazki.tomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettomNull() {
                this[this.tableV_ksiazki.tomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstan_idNull() {
                return this.IsNull(this.tableV_ksiazki.stan_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstan_idNull() {
                this[this.tableV_ksiazki.stan_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istematyka_idNull() {
                return this.IsNull(this.tableV_ksiazki.tematyka_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settematyka_idNull() {
                this[this.tableV_ksiazki.tematyka_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islokalizacja_idNull() {
                return this.IsNull(this.tableV_ksiazki.lokalizacja_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlokalizacja_idNull() {
                this[this.tableV_ksiazki.lokalizacja_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnr_inwentarzowyNull() {
                return this.IsNull(this.tableV_ksiazki.nr_inwentarzowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnr_inwentarzowyNull() {
                this[this.tableV_ksiazki.nr_inwentarzowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istyp_publikacji_idNull() {
                return this.IsNull(this.tableV_ksiazki.typ_publikacji_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settyp_publikacji_idNull() {
                this[this.tableV_ksiazki.typ_publikacji_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOpisNull() {
                return this.IsNull(this.tableV_ksiazki.LOpisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOpisNull() {
                this[this.tableV_ksiazki.LOpisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSOpisNull() {
                return this.IsNull(this.tableV_ksiazki.SOpisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSOpisNull() {
                this[this.tableV_ksiazki.SOpisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOpisNull() {
                return this.IsNull(this.tableV_ksiazki.TOpisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOpisNull() {
                this[this.tableV_ksiazki.TOpisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswartoscNull() {
                return this.IsNull(this.tableV_ksiazki.wartoscColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwartoscNull() {
                this[this.tableV_ksiazki.wartoscColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_wprowadzeniaNull() {
                return this.IsNull(this.tableV_ksiazki.data_wprowadzeniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_wprowadzeniaNull() {
                this[this.tableV_ksiazki.data_wprowadzeniaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_ksiazki_do_zwrotuRow : global::System.Data.DataRow {
            private V_ksiazki_do_zwrotuDataTable tableV_ksiazki_do_zwrotu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ksiazki_do_zwrotuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ksiazki_do_zwrotu = ((V_ksiazki_do_zwrotuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    return ((long)(this[this.tableV_ksiazki_do_zwrotu.ksiazka_idColumn]));
                }
                set {
                    this[this.tableV_ksiazki_do_zwrotu.ksiazka_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object Wypozyczona {
                get {
                    try {
                        return ((object)(this[this.tableV_ksiazki_do_zwrotu.WypozyczonaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wypozyczona\' in table \'V_ksiazki_do_zwrotu\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki_do_zwrotu.WypozyczonaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWypozyczonaNull() {
                return this.IsNull(this.tableV_ksiazki_do_zwrotu.WypozyczonaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWypozyczonaNull() {
                this[this.tableV_ksiazki_do_zwrotu.WypozyczonaColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_ksiazki_przetrzymaneRow : global::System.Data.DataRow {
            private V_ksiazki_przetrzymaneDataTable tableV_ksiazki_przetrzymane;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_ksiazki_przetrzymaneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_ksiazki_przetrzymane = ((V_ksiazki_przetrzymaneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ksiazka_id {
                get {
                    return ((long)(this[this.tableV_ksiazki_przetrzymane.ksiazka_idColumn]));
                }
                set {
                    this[this.tableV_ksiazki_przetrzymane.ksiazka_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object Wypozyczona {
                get {
                    try {
                        return ((object)(this[this.tableV_ksiazki_przetrzymane.WypozyczonaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wypozyczona\' in table \'V_ksiazki_przetrzymane\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_ksiazki_przetrzymane.WypozyczonaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWypozyczonaNull() {
                return this.IsNull(this.tableV_ksiazki_przetrzymane.WypozyczonaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWypozyczonaNull() {
                this[this.tableV_ksiazki_przetrzymane.WypozyczonaColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_czytelnicyRow : global::System.Data.DataRow {
            private V_czytelnicyDataTable tableV_czytelnicy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_czytelnicyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_czytelnicy = ((V_czytelnicyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    return ((long)(this[this.tableV_czytelnicy.czytelnik_idColumn]));
                }
                set {
                    this[this.tableV_czytelnicy.czytelnik_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nazwisko {
                get {
                    return ((string)(this[this.tableV_czytelnicy.nazwiskoColumn]));
                }
                set {
                    this[this.tableV_czytelnicy.nazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imie {
                get {
                    return ((string)(this[this.tableV_czytelnicy.imieColumn]));
                }
                set {
                    this[this.tableV_czytelnicy.imieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr_dokumentu {
                get {
                    try {
                        return ((string)(this[this.tableV_czytelnicy.nr_dokumentuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nr_dokumentu\' in table \'V_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy.nr_dokumentuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pesel {
                get {
                    try {
                        return ((string)(this[this.tableV_czytelnicy.peselColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pesel\' in table \'V_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy.peselColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr_czytelnika {
                get {
                    return ((string)(this[this.tableV_czytelnicy.nr_czytelnikaColumn]));
                }
                set {
                    this[this.tableV_czytelnicy.nr_czytelnikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opis {
                get {
                    return ((string)(this[this.tableV_czytelnicy.opisColumn]));
                }
                set {
                    this[this.tableV_czytelnicy.opisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object adres {
                get {
                    try {
                        return ((object)(this[this.tableV_czytelnicy.adresColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'adres\' in table \'V_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy.adresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool aktywny {
                get {
                    try {
                        return ((bool)(this[this.tableV_czytelnicy.aktywnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'aktywny\' in table \'V_czytelnicy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy.aktywnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnr_dokumentuNull() {
                return this.IsNull(this.tableV_czytelnicy.nr_dokumentuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnr_dokumentuNull() {
                this[this.tableV_czytelnicy.nr_dokumentuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspeselNull() {
                return this.IsNull(this.tableV_czytelnicy.peselColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpeselNull() {
                this[this.tableV_czytelnicy.peselColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsadresNull() {
                return this.IsNull(this.tableV_czytelnicy.adresColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetadresNull() {
                this[this.tableV_czytelnicy.adresColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaktywnyNull() {
                return this.IsNull(this.tableV_czytelnicy.aktywnyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaktywnyNull() {
                this[this.tableV_czytelnicy.aktywnyColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_czytelnicy_z_wypozyczeniamiRow : global::System.Data.DataRow {
            private V_czytelnicy_z_wypozyczeniamiDataTable tableV_czytelnicy_z_wypozyczeniami;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_czytelnicy_z_wypozyczeniamiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_czytelnicy_z_wypozyczeniami = ((V_czytelnicy_z_wypozyczeniamiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    return ((long)(this[this.tableV_czytelnicy_z_wypozyczeniami.czytelnik_idColumn]));
                }
                set {
                    this[this.tableV_czytelnicy_z_wypozyczeniami.czytelnik_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object Wypozyczone {
                get {
                    try {
                        return ((object)(this[this.tableV_czytelnicy_z_wypozyczeniami.WypozyczoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wypozyczone\' in table \'V_czytelnicy_z_wypozyczeniami\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy_z_wypozyczeniami.WypozyczoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWypozyczoneNull() {
                return this.IsNull(this.tableV_czytelnicy_z_wypozyczeniami.WypozyczoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWypozyczoneNull() {
                this[this.tableV_czytelnicy_z_wypozyczeniami.WypozyczoneColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_czytelnicy_z_zaleglosciamiRow : global::System.Data.DataRow {
            private V_czytelnicy_z_zaleglosciamiDataTable tableV_czytelnicy_z_zaleglosciami;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_czytelnicy_z_zaleglosciamiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_czytelnicy_z_zaleglosciami = ((V_czytelnicy_z_zaleglosciamiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    return ((long)(this[this.tableV_czytelnicy_z_zaleglosciami.czytelnik_idColumn]));
                }
                set {
                    this[this.tableV_czytelnicy_z_zaleglosciami.czytelnik_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object Wypozyczone {
                get {
                    try {
                        return ((object)(this[this.tableV_czytelnicy_z_zaleglosciami.WypozyczoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wypozyczone\' in table \'V_czytelnicy_z_zaleglosciami\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy_z_zaleglosciami.WypozyczoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWypozyczoneNull() {
                return this.IsNull(this.tableV_czytelnicy_z_zaleglosciami.WypozyczoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWypozyczoneNull() {
                this[this.tableV_czytelnicy_z_zaleglosciami.WypozyczoneColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_czytelnicy_najaktywniejsiRow : global::System.Data.DataRow {
            private V_czytelnicy_najaktywniejsiDataTable tableV_czytelnicy_najaktywniejsi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_czytelnicy_najaktywniejsiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_czytelnicy_najaktywniejsi = ((V_czytelnicy_najaktywniejsiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long czytelnik_id {
                get {
                    return ((long)(this[this.tableV_czytelnicy_najaktywniejsi.czytelnik_idColumn]));
                }
                set {
                    this[this.tableV_czytelnicy_najaktywniejsi.czytelnik_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nazwisko {
                get {
                    return ((string)(this[this.tableV_czytelnicy_najaktywniejsi.nazwiskoColumn]));
                }
                set {
                    this[this.tableV_czytelnicy_najaktywniejsi.nazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imie {
                get {
                    return ((string)(this[this.tableV_czytelnicy_najaktywniejsi.imieColumn]));
                }
                set {
                    this[this.tableV_czytelnicy_najaktywniejsi.imieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object LiczbaWypozyczen {
                get {
                    try {
                        return ((object)(this[this.tableV_czytelnicy_najaktywniejsi.LiczbaWypozyczenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LiczbaWypozyczen\' in table \'V_czytelnicy_najaktywniejsi\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableV_czytelnicy_najaktywniejsi.LiczbaWypozyczenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nr_czytelnika {
                get {
                    return ((string)(this[this.tableV_czytelnicy_najaktywniejsi.nr_czytelnikaColumn]));
                }
                set {
                    this[this.tableV_czytelnicy_najaktywniejsi.nr_czytelnikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLiczbaWypozyczenNull() {
                return this.IsNull(this.tableV_czytelnicy_najaktywniejsi.LiczbaWypozyczenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLiczbaWypozyczenNull() {
                this[this.tableV_czytelnicy_najaktywniejsi.LiczbaWypozyczenColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_wydawcyRow : global::System.Data.DataRow {
            private V_wydawcyDataTable tableV_wydawcy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_wydawcyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_wydawcy = ((V_wydawcyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wydawca {
                get {
                    try {
                        return ((string)(this[this.tableV_wydawcy.wydawcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wydawca\' in table \'V_wydawcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_wydawcy.wydawcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswydawcaNull() {
                return this.IsNull(this.tableV_wydawcy.wydawcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwydawcaNull() {
                this[this.tableV_wydawcy.wydawcaColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_tytulyRow : global::System.Data.DataRow {
            private V_tytulyDataTable tableV_tytuly;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_tytulyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_tytuly = ((V_tytulyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tytul {
                get {
                    return ((string)(this[this.tableV_tytuly.tytulColumn]));
                }
                set {
                    this[this.tableV_tytuly.tytulColumn] = value;
                }
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class V_autorzyRow : global::System.Data.DataRow {
            private V_autorzyDataTable tableV_autorzy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_autorzyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_autorzy = ((V_autorzyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string autor {
                get {
                    try {
                        return ((string)(this[this.tableV_autorzy.autorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'autor\' in table \'V_autorzy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_autorzy.autorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsautorNull() {
                return this.IsNull(this.tableV_autorzy.autorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetautorNull() {
                this[this.tableV_autorzy.autorColumn] = global::System.Convert.DBNull;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_sygnaturyRow : global::System.Data.DataRow {
            private V_sygnaturyDataTable tableV_sygnatury;
        }
    }
}
