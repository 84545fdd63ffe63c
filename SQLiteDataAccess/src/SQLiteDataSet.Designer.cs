namespace SQLiteDataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SQLiteDataSet : global::System.Data.DataSet {
        
        private T_czytelnicyDataTable tableT_czytelnicy;
        private T_ksiazkiDataTable tableT_ksiazki;
        private T_ukdDataTable tableT_ukd;
        private T_usersDataTable tableT_users;
        private T_ustawieniaDataTable tableT_ustawienia;
        private QueriesDataTable tableQueries;
        private T_rezerwacjeDataTable tableT_rezerwacje;
        private T_typy_czytelnikowDataTable tableT_typy_czytelnikow;
        private T_wypozyczeniaDataTable tableT_wypozyczenia;
        private T_lokalizacjeDataTable tableT_lokalizacje;
        private T_stanyDataTable tableT_stany;
        private T_tematykiDataTable tableT_tematyki;
        private T_typy_publikacjiDataTable tableT_typy_publikacji;
        private T_powody_ubytkowaniaDataTable tableT_powody_ubytkowania;
        private T_skontraDataTable tableT_skontra;
        private T_pozycje_skontrumDataTable tableT_pozycje_skontrum;
        private V_wypozyczeniaDataTable tableV_wypozyczenia;
        private V_ksiazkiDataTable tableV_ksiazki;
        private V_ksiazki_do_zwrotuDataTable tableV_ksiazki_do_zwrotu;
        private V_ksiazki_przetrzymaneDataTable tableV_ksiazki_przetrzymane;
        private V_czytelnicyDataTable tableV_czytelnicy;
        private V_czytelnicy_z_wypozyczeniamiDataTable tableV_czytelnicy_z_wypozyczeniami;
        private V_czytelnicy_z_zaleglosciamiDataTable tableV_czytelnicy_z_zaleglosciami;
        private V_czytelnicy_najaktywniejsiDataTable tableV_czytelnicy_najaktywniejsi;
        private V_wydawcyDataTable tableV_wydawcy;
        private V_tytulyDataTable tableV_tytuly;
        private V_autorzyDataTable tableV_autorzy;
        private V_sygnaturyDataTable tableV_sygnatury;
        private V_nazwiskaDataTable tableV_nazwiska;
        private T_imgDataTable tableT_img;

        private global::System.Data.DataRelation relationFK_T_czytelnicy_0;

        private global::System.Data.DataRelation relationFK_T_ksiazki_2;

        private global::System.Data.DataRelation relationFK_T_ksiazki_1;

        private global::System.Data.DataRelation relationFK_T_ksiazki_3;

        private global::System.Data.DataRelation relationFK_T_ksiazki_4;

        private global::System.Data.DataRelation relationFK_T_ksiazki_0;

        private global::System.Data.DataRelation relationFK_T_wypozyczenia_1;

        private global::System.Data.DataRelation relationFK_T_wypozyczenia_0;

        private global::System.Data.DataRelation relationFK_T_pozycje_skontrum_1;

        private global::System.Data.DataRelation relationFK_T_pozycje_skontrum_2;

        private global::System.Data.DataRelation relationFK_T_rezerwacje_1;

        private global::System.Data.DataRelation relationFK_T_rezerwacje_0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["T_czytelnicy"] != null)) {
                    base.Tables.Add(new T_czytelnicyDataTable(ds.Tables["T_czytelnicy"]));
                }
                if ((ds.Tables["T_ksiazki"] != null)) {
                    base.Tables.Add(new T_ksiazkiDataTable(ds.Tables["T_ksiazki"]));
                }
                if ((ds.Tables["T_ukd"] != null)) {
                    base.Tables.Add(new T_ukdDataTable(ds.Tables["T_ukd"]));
                }
                if ((ds.Tables["T_users"] != null)) {
                    base.Tables.Add(new T_usersDataTable(ds.Tables["T_users"]));
                }
                if ((ds.Tables["T_ustawienia"] != null)) {
                    base.Tables.Add(new T_ustawieniaDataTable(ds.Tables["T_ustawienia"]));
                }
                if ((ds.Tables["Queries"] != null)) {
                    base.Tables.Add(new QueriesDataTable(ds.Tables["Queries"]));
                }
                if ((ds.Tables["T_rezerwacje"] != null)) {
                    base.Tables.Add(new T_rezerwacjeDataTable(ds.Tables["T_rezerwacje"]));
                }
                if ((ds.Tables["T_typy_czytelnikow"] != null)) {
                    base.Tables.Add(new T_typy_czytelnikowDataTable(ds.Tables["T_typy_czytelnikow"]));
                }
                if ((ds.Tables["T_wypozyczenia"] != null)) {
                    base.Tables.Add(new T_wypozyczeniaDataTable(ds.Tables["T_wypozyczenia"]));
                }
                if ((ds.Tables["T_lokalizacje"] != null)) {
                    base.Tables.Add(new T_lokalizacjeDataTable(ds.Tables["T_lokalizacje"]));
                }
                if ((ds.Tables["T_stany"] != null)) {
                    base.Tables.Add(new T_stanyDataTable(ds.Tables["T_stany"]));
                }
                if ((ds.Tables["T_tematyki"] != null)) {
                    base.Tables.Add(new T_tematykiDataTable(ds.Tables["T_tematyki"]));
                }
                if ((ds.Tables["T_typy_publikacji"] != null)) {
                    base.Tables.Add(new T_typy_publikacjiDataTable(ds.Tables["T_typy_publikacji"]));
                }
                if ((ds.Tables["T_powody_ubytkowania"] != null)) {
                    base.Tables.Add(new T_powody_ubytkowaniaDataTable(ds.Tables["T_powody_ubytkowania"]));
                }
                if ((ds.Tables["T_skontra"] != null)) {
                    base.Tables.Add(new T_skontraDataTable(ds.Tables["T_skontra"]));
                }
                if ((ds.Tables["T_pozycje_skontrum"] != null)) {
                    base.Tables.Add(new T_pozycje_skontrumDataTable(ds.Tables["T_pozycje_skontrum"]));
                }
                if ((ds.Tables["V_wypozyczenia"] != null)) {
                    base.Tables.Add(new V_wypozyczeniaDataTable(ds.Tables["V_wypozyczenia"]));
                }
                if ((ds.Tables["V_ksiazki"] != null)) {
                    base.Tables.Add(new V_ksiazkiDataTable(ds.Tables["V_ksiazki"]));
                }
                if ((ds.Tables["V_ksiazki_do_zwrotu"] != null)) {
                    base.Tables.Add(new V_ksiazki_do_zwrotuDataTable(ds.Tables["V_ksiazki_do_zwrotu"]));
                }
                if ((ds.Tables["V_ksiazki_przetrzymane"] != null)) {
                    base.Tables.Add(new V_ksiazki_przetrzymaneDataTable(ds.Tables["V_ksiazki_przetrzymane"]));
                }
                if ((ds.Tables["V_czytelnicy"] != null)) {
                    base.Tables.Add(new V_czytelnicyDataTable(ds.Tables["V_czytelnicy"]));
                }
                if ((ds.Tables["V_czytelnicy_z_wypozyczeniami"] != null)) {
                    base.Tables.Add(new V_czytelnicy_z_wypozyczeniamiDataTable(ds.Tables["V_czytelnicy_z_wypozyczeniami"]));
                }
                if ((ds.Tables["V_czytelnicy_z_zaleglosciami"] != null)) {
                    base.Tables.Add(new V_czytelnicy_z_zaleglosciamiDataTable(ds.Tables["V_czytelnicy_z_zaleglosciami"]));
                }
                if ((ds.Tables["V_czytelnicy_najaktywniejsi"] != null)) {
                    base.Tables.Add(new V_czytelnicy_najaktywniejsiDataTable(ds.Tables["V_czytelnicy_najaktywniejsi"]));
                }
                if ((ds.Tables["V_wydawcy"] != null)) {
                    base.Tables.Add(new V_wydawcyDataTable(ds.Tables["V_wydawcy"]));
                }
                if ((ds.Tables["V_tytuly"] != null)) {
                    base.Tables.Add(new V_tytulyDataTable(ds.Tables["V_tytuly"]));
                }
                if ((ds.Tables["V_autorzy"] != null)) {
                    base.Tables.Add(new V_autorzyDataTable(ds.Tables["V_autorzy"]));
                }
                if ((ds.Tables["V_sygnatury"] != null)) {
                    base.Tables.Add(new V_sygnaturyDataTable(ds.Tables["V_sygnatury"]));
                }
                if ((ds.Tables["V_nazwiska"] != null)) {
                    base.Tables.Add(new V_nazwiskaDataTable(ds.Tables["V_nazwiska"]));
                }
                if ((ds.Tables["T_img"] != null)) {
                    base.Tables.Add(new T_imgDataTable(ds.Tables["T_img"]));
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
            this.tableT_czytelnicy = ((T_czytelnicyDataTable)(base.Tables["T_czytelnicy"]));
            if ((initTable == true)) {
                if ((this.tableT_czytelnicy != null)) {
                    this.tableT_czytelnicy.InitVars();
                }
            }
            this.tableT_ksiazki = ((T_ksiazkiDataTable)(base.Tables["T_ksiazki"]));
            if ((initTable == true)) {
                if ((this.tableT_ksiazki != null)) {
                    this.tableT_ksiazki.InitVars();
                }
            }
            this.tableT_ukd = ((T_ukdDataTable)(base.Tables["T_ukd"]));
            if ((initTable == true)) {
                if ((this.tableT_ukd != null)) {
                    this.tableT_ukd.InitVars();
                }
            }
            this.tableT_users = ((T_usersDataTable)(base.Tables["T_users"]));
            if ((initTable == true)) {
                if ((this.tableT_users != null)) {
                    this.tableT_users.InitVars();
                }
            }
            this.tableT_ustawienia = ((T_ustawieniaDataTable)(base.Tables["T_ustawienia"]));
            if ((initTable == true)) {
                if ((this.tableT_ustawienia != null)) {
                    this.tableT_ustawienia.InitVars();
                }
            }
            this.tableQueries = ((QueriesDataTable)(base.Tables["Queries"]));
            if ((initTable == true)) {
                if ((this.tableQueries != null)) {
                    this.tableQueries.InitVars();
                }
            }
            this.tableT_rezerwacje = ((T_rezerwacjeDataTable)(base.Tables["T_rezerwacje"]));
            if ((initTable == true)) {
                if ((this.tableT_rezerwacje != null)) {
                    this.tableT_rezerwacje.InitVars();
                }
            }
            this.tableT_typy_czytelnikow = ((T_typy_czytelnikowDataTable)(base.Tables["T_typy_czytelnikow"]));
            if ((initTable == true)) {
                if ((this.tableT_typy_czytelnikow != null)) {
                    this.tableT_typy_czytelnikow.InitVars();
                }
            }
            this.tableT_wypozyczenia = ((T_wypozyczeniaDataTable)(base.Tables["T_wypozyczenia"]));
            if ((initTable == true)) {
                if ((this.tableT_wypozyczenia != null)) {
                    this.tableT_wypozyczenia.InitVars();
                }
            }
            this.tableT_lokalizacje = ((T_lokalizacjeDataTable)(base.Tables["T_lokalizacje"]));
            if ((initTable == true)) {
                if ((this.tableT_lokalizacje != null)) {
                    this.tableT_lokalizacje.InitVars();
                }
            }
            this.tableT_stany = ((T_stanyDataTable)(base.Tables["T_stany"]));
            if ((initTable == true)) {
                if ((this.tableT_stany != null)) {
                    this.tableT_stany.InitVars();
                }
            }
            this.tableT_tematyki = ((T_tematykiDataTable)(base.Tables["T_tematyki"]));
            if ((initTable == true)) {
                if ((this.tableT_tematyki != null)) {
                    this.tableT_tematyki.InitVars();
                }
            }
            this.tableT_typy_publikacji = ((T_typy_publikacjiDataTable)(base.Tables["T_typy_publikacji"]));
            if ((initTable == true)) {
                if ((this.tableT_typy_publikacji != null)) {
                    this.tableT_typy_publikacji.InitVars();
                }
            }
            this.tableT_powody_ubytkowania = ((T_powody_ubytkowaniaDataTable)(base.Tables["T_powody_ubytkowania"]));
            if ((initTable == true)) {
                if ((this.tableT_powody_ubytkowania != null)) {
                    this.tableT_powody_ubytkowania.InitVars();
                }
            }
            this.tableT_skontra = ((T_skontraDataTable)(base.Tables["T_skontra"]));
            if ((initTable == true)) {
                if ((this.tableT_skontra != null)) {
                    this.tableT_skontra.InitVars();
                }
            }
            this.tableT_pozycje_skontrum = ((T_pozycje_skontrumDataTable)(base.Tables["T_pozycje_skontrum"]));
            if ((initTable == true)) {
                if ((this.tableT_pozycje_skontrum != null)) {
                    this.tableT_pozycje_skontrum.InitVars();
                }
            }
            this.tableV_wypozyczenia = ((V_wypozyczeniaDataTable)(base.Tables["V_wypozyczenia"]));
            if ((initTable == true)) {
                if ((this.tableV_wypozyczenia != null)) {
                    this.tableV_wypozyczenia.InitVars();
                }
            }
            this.tableV_ksiazki = ((V_ksiazkiDataTable)(base.Tables["V_ksiazki"]));
            if ((initTable == true)) {
                if ((this.tableV_ksiazki != null)) {
                    this.tableV_ksiazki.InitVars();
                }
            }
            this.tableV_ksiazki_do_zwrotu = ((V_ksiazki_do_zwrotuDataTable)(base.Tables["V_ksiazki_do_zwrotu"]));
            if ((initTable == true)) {
                if ((this.tableV_ksiazki_do_zwrotu != null)) {
                    this.tableV_ksiazki_do_zwrotu.InitVars();
                }
            }
            this.tableV_ksiazki_przetrzymane = ((V_ksiazki_przetrzymaneDataTable)(base.Tables["V_ksiazki_przetrzymane"]));
            if ((initTable == true)) {
                if ((this.tableV_ksiazki_przetrzymane != null)) {
                    this.tableV_ksiazki_przetrzymane.InitVars();
                }
            }
            this.tableV_czytelnicy = ((V_czytelnicyDataTable)(base.Tables["V_czytelnicy"]));
            if ((initTable == true)) {
                if ((this.tableV_czytelnicy != null)) {
                    this.tableV_czytelnicy.InitVars();
                }
            }
            this.tableV_czytelnicy_z_wypozyczeniami = ((V_czytelnicy_z_wypozyczeniamiDataTable)(base.Tables["V_czytelnicy_z_wypozyczeniami"]));
            if ((initTable == true)) {
                if ((this.tableV_czytelnicy_z_wypozyczeniami != null)) {
                    this.tableV_czytelnicy_z_wypozyczeniami.InitVars();
                }
            }
            this.tableV_czytelnicy_z_zaleglosciami = ((V_czytelnicy_z_zaleglosciamiDataTable)(base.Tables["V_czytelnicy_z_zaleglosciami"]));
            if ((initTable == true)) {
                if ((this.tableV_czytelnicy_z_zaleglosciami != null)) {
                    this.tableV_czytelnicy_z_zaleglosciami.InitVars();
                }
            }
            this.tableV_czytelnicy_najaktywniejsi = ((V_czytelnicy_najaktywniejsiDataTable)(base.Tables["V_czytelnicy_najaktywniejsi"]));
            if ((initTable == true)) {
                if ((this.tableV_czytelnicy_najaktywniejsi != null)) {
                    this.tableV_czytelnicy_najaktywniejsi.InitVars();
                }
            }
            this.tableV_wydawcy = ((V_wydawcyDataTable)(base.Tables["V_wydawcy"]));
            if ((initTable == true)) {
                if ((this.tableV_wydawcy != null)) {
                    this.tableV_wydawcy.InitVars();
                }
            }
            this.tableV_tytuly = ((V_tytulyDataTable)(base.Tables["V_tytuly"]));
            if ((initTable == true)) {
                if ((this.tableV_tytuly != null)) {
                    this.tableV_tytuly.InitVars();
                }
            }
            this.tableV_autorzy = ((V_autorzyDataTable)(base.Tables["V_autorzy"]));
            if ((initTable == true)) {
                if ((this.tableV_autorzy != null)) {
                    this.tableV_autorzy.InitVars();
                }
            }
            this.tableV_sygnatury = ((V_sygnaturyDataTable)(base.Tables["V_sygnatury"]));
            if ((initTable == true)) {
                if ((this.tableV_sygnatury != null)) {
                    this.tableV_sygnatury.InitVars();
                }
            }
            this.tableV_nazwiska = ((V_nazwiskaDataTable)(base.Tables["V_nazwiska"]));
            if ((initTable == true)) {
                if ((this.tableV_nazwiska != null)) {
                    this.tableV_nazwiska.InitVars();
                }
            }
            this.tableT_img = ((T_imgDataTable)(base.Tables["T_img"]));
            if ((initTable == true)) {
                if ((this.tableT_img != null)) {
                    this.tableT_img.InitVars();
                }
            }
            this.relationFK_T_czytelnicy_0 = this.Relations["FK_T_czytelnicy_0"];
            this.relationFK_T_ksiazki_2 = this.Relations["FK_T_ksiazki_2"];
            this.relationFK_T_ksiazki_1 = this.Relations["FK_T_ksiazki_1"];
            this.relationFK_T_ksiazki_3 = this.Relations["FK_T_ksiazki_3"];
            this.relationFK_T_ksiazki_4 = this.Relations["FK_T_ksiazki_4"];
            this.relationFK_T_ksiazki_0 = this.Relations["FK_T_ksiazki_0"];
            this.relationFK_T_wypozyczenia_1 = this.Relations["FK_T_wypozyczenia_1"];
            this.relationFK_T_wypozyczenia_0 = this.Relations["FK_T_wypozyczenia_0"];
            this.relationFK_T_pozycje_skontrum_1 = this.Relations["FK_T_pozycje_skontrum_1"];
            this.relationFK_T_pozycje_skontrum_2 = this.Relations["FK_T_pozycje_skontrum_2"];
            this.relationFK_T_rezerwacje_1 = this.Relations["FK_T_rezerwacje_1"];
            this.relationFK_T_rezerwacje_0 = this.Relations["FK_T_rezerwacje_0"];
        }
    }
}
