/*
 * Edits one volume row in a dialog. On load, five dictionary combo boxes are filled from
 * MainForm.businessComponent, then WczytajWolumin either creates a detached row with the next
 * inventory number or fetches the row for KsiazkaID, and copies it into the controls. Description
 * fields can be filled from a catalogue lookup or from MARC text on the clipboard through
 * WypelnijOpis. B_Zapisz_Click validates the input, writes the controls back into the same row and
 * passes it to AktualizujWoluminWithIdentity. In list mode, _pozycja walks KsiazkiIds and each
 * step reloads the form through Przejdz.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Dodawanie i edycja woluminu (T_ksiazki): pola ze słownikami, numer inwentarzowy, symbol UKD,
    /// wycofanie (powód i numer ubytku), opis z ISBN lub z tekstu MARC.
    /// </summary>
    public partial class KsiazkaForm : Form
    {
        /// <summary>
        /// Set once by the constructor. When true, KsiazkiIds is ignored and a new row is created
        /// instead of one being fetched.
        /// </summary>
        private bool _nowa;
        /// <summary>
        /// True while WczytajWolumin fills the controls, so that CB_Stan_SelectedIndexChanged does
        /// not run UstawUbytek against half-loaded values.
        /// </summary>
        private bool _wczytywanie;
        /// <summary>
        /// Zero-based index into KsiazkiIds of the volume shown. It starts at 0 and changes only in
        /// Przejdz.
        /// </summary>
        private int _pozycja;
        /// <summary>
        /// Holds the dictionary tables and the current volume. Each business call receives it and
        /// returns a data set that replaces this field.
        /// </summary>
        private BDataSet dataSet = new BDataSet();
        /// <summary>
        /// The volume being edited. A new row stays detached until its first save.
        /// </summary>
        private BDataSet.T_ksiazkiRow row;

        /// <summary>Wolumin do edycji.</summary>
        public int KsiazkaID { get; set; }

        /// <summary>Woluminy do kolejnej edycji (edycja wszystkich z listy).</summary>
        public List<int> KsiazkiIds { get; set; }

        public KsiazkaForm(bool nowa)
        {
            InitializeComponent();
            _nowa = nowa;
        }

        private void KsiazkaForm_Load(object sender, EventArgs e)
        {
            // The returned set is assigned back each time, so later calls and the combo bindings
            // see every filled table.
            dataSet = MainForm.businessComponent.PobierzLokalizacje(dataSet);
            dataSet = MainForm.businessComponent.PobierzTematyki(dataSet);
            dataSet = MainForm.businessComponent.PobierzTypyPublikacji(dataSet);
            dataSet = MainForm.businessComponent.PobierzStanyPublikacji(dataSet);
            dataSet = MainForm.businessComponent.PobierzPowodyUbytkowania(dataSet);
            UstawSlownik(CB_Lokalizacja, dataSet.T_lokalizacje, "lokalizacja_id");
            UstawSlownik(CB_Tematyka, dataSet.T_tematyki, "tematyka_id");
            UstawSlownik(CB_TypPublikacji, dataSet.T_typy_publikacji, "typ_publikacji_id");
            UstawSlownik(CB_Stan, dataSet.T_stany, "stan_id");
            UstawSlownik(CB_PowodUbytkowania, dataSet.T_powody_ubytkowania, "powod_ubytkowania_id");

            // List mode needs edit mode and a non-empty list. The first id then overrides
            // KsiazkaID and the navigation controls are shown.
            bool lista = !_nowa && KsiazkiIds != null && KsiazkiIds.Count > 0;
            B_Poprzednia.Visible = B_Nastepna.Visible = L_Pozycja.Visible = lista;
            if (lista)
                KsiazkaID = KsiazkiIds[0];
            WczytajWolumin();
        }

        private static void UstawSlownik(ComboBox cb, DataTable table, string idColumn)
        {
            cb.DisplayMember = "opis";
            cb.ValueMember = idColumn;
            // The view is sorted by the "pozycja" column and holds current rows only. It shows
            // "opis" and yields the given id column as SelectedValue.
            cb.DataSource = new DataView(table, null, "pozycja", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Nowy wolumin dostaje kolejny numer inwentarzowy i datę wprowadzenia; istniejący jest
        /// czytany z bazy wg KsiazkaID.
        /// </summary>
        private void WczytajWolumin()
        {
            _wczytywanie = true;
            // Clearing the table drops the previous volume's rows, so that index 0 below is the
            // row just fetched after navigation.
            dataSet.T_ksiazki.Clear();
            if (_nowa)
            {
                // The row is not added to the table here; B_Zapisz_Click attaches it on the first
                // save.
                row = dataSet.T_ksiazki.NewT_ksiazkiRow();
                row.nr_inwentarzowy = MainForm.businessComponent.GenerujNumerInwentarzowy();
                row.data_wprowadzenia = DateTime.Now;
                // New volumes default to state and subject id 1. The state handler fires, but
                // _wczytywanie makes it skip.
                CB_Stan.SelectedValue = 1;
                CB_Tematyka.SelectedValue = 1;
            }
            else
            {
                dataSet = MainForm.businessComponent.PobierzWoluminWgId(KsiazkaID, dataSet);
                if (dataSet.T_ksiazki.Count == 0)
                {
                    // Pusta lista (edycja wszystkich z pustej listy) lub wolumin już usunięty.
                    Close();
                    return;
                }
                row = dataSet.T_ksiazki[0];
                // The columns are read through the indexer because they may hold DBNull, which
                // UstawWartosc turns into an empty selection.
                UstawWartosc(CB_Lokalizacja, row["lokalizacja_id"]);
                UstawWartosc(CB_Tematyka, row["tematyka_id"]);
                UstawWartosc(CB_TypPublikacji, row["typ_publikacji_id"]);
                UstawWartosc(CB_Stan, row["stan_id"]);
                UstawWartosc(CB_PowodUbytkowania, row["powod_ubytkowania_id"]);
            }
            // Null numeric and date columns show as empty text. The value is formatted with two
            // decimals in the current culture, for example 12.5 becomes "12.50".
            TB_NrInwentarzowy.Text = row.Isnr_inwentarzowyNull() ? "" : row.nr_inwentarzowy.ToString();
            TB_Sygnatura.Text = row.sygnatura;
            TB_Autor.Text = row.autor;
            TB_Tytul.Text = row.tytul;
            TB_Tom.Text = row.tom;
            TB_Wydawca.Text = row.wydawca;
            TB_RokWydania.Text = row.Isrok_wydaniaNull() ? "" : row.rok_wydania.ToString();
            TB_ISBN.Text = row.isn;
            TB_SlowaKluczowe.Text = row.slowa_kluczowe;
            TB_Opis.Text = row.opis;
            TB_Wartosc.Text = row.IswartoscNull() ? "" : row.wartosc.ToString("0.00");
            TB_SymbolUKD.Text = row.symbol_ukd;
            TB_NrUbytku.Text = row.nr_ubytku;
            if (!row.Isdata_wprowadzeniaNull())
                DTP_DataWprowadzenia.Value = row.data_wprowadzenia;
            DTP_DataWprowadzenia.Checked = !row.Isdata_wprowadzeniaNull();
            // Shows a one-based position, so _pozycja 2 in a list of 5 ids reads "3 z 5".
            if (KsiazkiIds != null)
                L_Pozycja.Text = string.Format("{0} z {1}", _pozycja + 1, KsiazkiIds.Count);
            _wczytywanie = false;
            // Runs after the flag is cleared, so the combos already hold the loaded state. A
            // withdrawn volume without a loss number gets one at this point.
            UstawUbytek();
        }

        private static void UstawWartosc(ComboBox cb, object value)
        {
            // DBNull gives index -1, which leaves nothing selected. Any other value is matched
            // against ValueMember.
            if (value is DBNull)
                cb.SelectedIndex = -1;
            else
                cb.SelectedValue = value;
        }

        private static int? Wartosc(ComboBox cb)
        {
            // Returns null when nothing is selected or the selected value is not a boxed int.
            return cb.SelectedValue is int ? (int?)cb.SelectedValue : null;
        }

        private static string Tekst(TextBox tb)
        {
            // Text that is only whitespace counts as empty and yields null, so saved columns get
            // null rather than blanks.
            return tb.Text.Trim().Length == 0 ? null : tb.Text.Trim();
        }

        private static void Komunikat(string tekst)
        {
            KomunikatForm info = new KomunikatForm(tekst);
            info.ShowDialog();
        }

        private void CB_Stan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_wczytywanie)
                UstawUbytek();
        }

        /// <summary>
        /// Powód i numer ubytku dotyczą tylko woluminu wycofanego (stan 4). Wycofany bez numeru
        /// dostaje kolejny numer ubytku, a bez powodu pierwszy powód z listy.
        /// </summary>
        private void UstawUbytek()
        {
            // Comparing a null int? to 4 gives false, so having no state selected counts as not
            // withdrawn.
            bool wycofana = Wartosc(CB_Stan) == 4;
            CB_PowodUbytkowania.Enabled = TB_NrUbytku.Enabled = wycofana;
            if (!wycofana)
                return;
            if (Tekst(TB_NrUbytku) == null)
            {
                int nr = MainForm.businessComponent.UstalMaksymalnyNumerUbytku();
                // The next number is the maximum plus one, so 17 gives "18". A negative result
                // gives "1".
                TB_NrUbytku.Text = (nr < 0 ? 1 : nr + 1).ToString();
            }
            // Picks the first reason only when none is selected and the list is not empty.
            if (CB_PowodUbytkowania.SelectedIndex < 0 && CB_PowodUbytkowania.Items.Count > 0)
                CB_PowodUbytkowania.SelectedIndex = 0;
        }

        private void B_UKD_Click(object sender, EventArgs e)
        {
            UKDForm form = new UKDForm();
            form.InitialValue = TB_SymbolUKD.Text;
            // The symbol changes only on OK with a returned value; cancelling keeps the current
            // text.
            if (form.ShowDialog() == DialogResult.OK && form.ReturnedSymbol != null)
                TB_SymbolUKD.Text = form.ReturnedSymbol;
        }

        /// <summary>
        /// Szuka opisu w bazie publikacji (GlobalDB), potem w katalogach KARO i NUKAT. Opis
        /// znaleziony w katalogu trafia do lokalnej bazy, brak opisu do listy niepowodzeń
        /// (oba zapisy w osobnym wątku).
        /// </summary>
        private void B_SzukajISBN_Click(object sender, EventArgs e)
        {
            string isbn = Tekst(TB_ISBN);
            if (isbn == null)
                return;

            KsiazkaDesc desc = null;
            Cursor old_cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GlobalDB.KsiazkaDescForGlobal g = null;
                // Hyphens are stripped only for this local search, and any exception counts as no
                // match. The catalogue calls below get the text as typed.
                try { g = GlobalDB.GlobalDBSearch.FindKsiazka(isbn.Replace("-", "")); }
                catch (Exception) { }
                if (g != null)
                {
                    // A match on the end of an ISBN: the box gets the record's whole ISBN.
                    desc = new KsiazkaDesc(g.Autor ?? "", g.Tytul ?? "", g.Wydawca ?? "", g.Opis ?? "", g.RokWydania, g.ISBN);
                    TB_ISBN.Text = g.ISBN;
                }
                else
                {
                    // KARO is queried first. The ISSN radio button affects only the second query.
                    desc = BNNetLib.GetDescriptionKaro(isbn);
                    if (desc == null)
                        desc = BNNetLib.GetDescription(isbn, RB_ISSN.Checked ? ISNType.ISSN : ISNType.ISBN);
                    // The threads receive the description or the ISBN as their argument and are
                    // not awaited; the dialog continues at once.
                    if (desc != null)
                        new Thread(GlobalISBNDB.AddRecordToLocalDB).Start(desc);
                    else
                        new Thread(GlobalISBNDB.AddRecordSearchFailure).Start(isbn);
                }
            }
            finally
            {
                // The cursor is restored even if a catalogue call throws. Such an exception then
                // propagates and no message is shown.
                this.Cursor = old_cursor;
            }

            if (desc == null)
                Komunikat("Nie znaleziono publikacji o podanym numerze.");
            else
                WypelnijOpis(desc);
        }

        private void B_MARC_Click(object sender, EventArgs e)
        {
            KsiazkaDesc desc = null;
            // Clipboard or parse exceptions are treated the same as text that is not MARC.
            try { desc = BNNetLib.ParseMARCText(Clipboard.GetText()); }
            catch (Exception) { }
            if (desc == null)
            {
                Komunikat("Schowek nie zawiera opisu publikacji w formacie MARC.");
                return;
            }
            WypelnijOpis(desc);
            // The ISBN box is overwritten only when the MARC record carries an ISBN.
            if (!string.IsNullOrEmpty(desc.ISBN))
                TB_ISBN.Text = desc.ISBN;
        }

        /// <summary>
        /// Wpisuje opis do pól; wg ustawień usuwa z tytułu autora (po " /") i zostawia z adresu
        /// wydawniczego samą nazwę wydawcy (bez miejsca przed ":" i roku po ostatnim ",").
        /// </summary>
        private void WypelnijOpis(KsiazkaDesc desc)
        {
            string tytul = desc.Tytul, wydawca = desc.Wydawca;
            int pos;
            // The check is pos > 0, so a " /" at the very start is kept. For example, "Title /
            // Author" becomes "Title".
            if (Ustawienie(ConfigurationModule.Keys.IsbnRemoveAutorFromTytul) && (pos = tytul.IndexOf(" /")) > 0)
                tytul = tytul.Substring(0, pos);
            if (Ustawienie(ConfigurationModule.Keys.IsbnRemoveWydawca))
            {
                // "City : Publisher, 2005" loses everything up to ':' and then everything from the
                // last ',', leaving " Publisher", which is trimmed below.
                if ((pos = wydawca.IndexOf(':')) >= 0)
                    wydawca = wydawca.Substring(pos + 1);
                if ((pos = wydawca.LastIndexOf(',')) > 0)
                    wydawca = wydawca.Substring(0, pos);
            }
            // Trim is called on Autor and Opis, so the description must carry non-null values; the
            // GlobalDB path substitutes "" for null.
            TB_Autor.Text = desc.Autor.Trim();
            TB_Tytul.Text = tytul.Trim();
            TB_Wydawca.Text = wydawca.Trim();
            TB_Opis.Text = desc.Opis.Trim();
            // When the description has no year, the year already in the box is kept.
            if (desc.RokWydania.HasValue)
                TB_RokWydania.Text = desc.RokWydania.Value.ToString();
        }

        private static bool Ustawienie(ConfigurationModule.Keys key)
        {
            bool value;
            // A missing key or a value that does not parse as bool counts as false.
            return ConfigurationModule.GetValue(key) != null && bool.TryParse(ConfigurationModule.GetValue(key).Value, out value) && value;
        }

        /// <summary>
        /// Returns false only after showing the message. Empty input returns true with a null
        /// result.
        /// </summary>
        private static bool Liczba(TextBox tb, string komunikat, out int? wynik)
        {
            int i;
            wynik = null;
            if (Tekst(tb) == null)
                return true;
            if (!int.TryParse(Tekst(tb), out i))
            {
                Komunikat(komunikat);
                return false;
            }
            wynik = i;
            return true;
        }

        /// <summary>
        /// Zapisuje wolumin (AktualizujWoluminWithIdentity). Sygnatura i tytuł są wymagane. Przy
        /// edycji listy przechodzi do następnego woluminu, po ostatnim zamyka okno z wynikiem OK.
        /// </summary>
        private void B_Zapisz_Click(object sender, EventArgs e)
        {
            if (Tekst(TB_Sygnatura) == null || Tekst(TB_Tytul) == null)
            {
                Komunikat("Sygnatura i tytuł publikacji muszą być wypełnione.");
                return;
            }
            int? nr_inw, rok;
            decimal wartosc = 0;
            if (!Liczba(TB_NrInwentarzowy, "Numer inwentarzowy musi być liczbą.", out nr_inw) ||
                !Liczba(TB_RokWydania, "Rok wydania musi być liczbą.", out rok))
                return;
            // The value is parsed in the current culture. Empty text leaves wartosc at 0, but the
            // column is then written as DBNull.
            if (Tekst(TB_Wartosc) != null && !decimal.TryParse(Tekst(TB_Wartosc), out wartosc))
            {
                Komunikat("Wartość musi być liczbą.");
                return;
            }

            row.sygnatura = Tekst(TB_Sygnatura);
            row.tytul = Tekst(TB_Tytul);
            row.autor = Tekst(TB_Autor);
            row.tom = Tekst(TB_Tom);
            row.wydawca = Tekst(TB_Wydawca);
            row.isn = Tekst(TB_ISBN);
            row.slowa_kluczowe = Tekst(TB_SlowaKluczowe);
            row.opis = Tekst(TB_Opis);
            row.symbol_ukd = Tekst(TB_SymbolUKD);
            // A null int? boxes to null, so ?? stores DBNull in the column.
            row["nr_inwentarzowy"] = (object)nr_inw ?? DBNull.Value;
            row["rok_wydania"] = (object)rok ?? DBNull.Value;
            row["wartosc"] = Tekst(TB_Wartosc) != null ? (object)wartosc : DBNull.Value;
            row["lokalizacja_id"] = (object)Wartosc(CB_Lokalizacja) ?? DBNull.Value;
            row["tematyka_id"] = (object)Wartosc(CB_Tematyka) ?? DBNull.Value;
            row["typ_publikacji_id"] = (object)Wartosc(CB_TypPublikacji) ?? DBNull.Value;
            row["stan_id"] = (object)Wartosc(CB_Stan) ?? DBNull.Value;
            bool wycofana = Wartosc(CB_Stan) == 4;
            // The reason and loss number are stored only for a withdrawn volume; any other state
            // clears them even if the row had them before.
            row["powod_ubytkowania_id"] = wycofana ? (object)Wartosc(CB_PowodUbytkowania) ?? DBNull.Value : DBNull.Value;
            row.nr_ubytku = wycofana ? Tekst(TB_NrUbytku) : null;
            if (DTP_DataWprowadzenia.Checked)
                row.data_wprowadzenia = DTP_DataWprowadzenia.Value;
            else
                row.Setdata_wprowadzeniaNull();

            // Only the first save of a new row attaches it to the table. On later saves the row is
            // already attached.
            if (row.RowState == DataRowState.Detached)
                dataSet.T_ksiazki.AddT_ksiazkiRow(row);
            // The returned row replaces the field, so the next save works on the row the business
            // layer returned.
            row = MainForm.businessComponent.AktualizujWoluminWithIdentity(row);

            // In list mode, saving moves to the next volume. After the last volume, or when
            // adding, the dialog closes with OK.
            if (!_nowa && KsiazkiIds != null && _pozycja < KsiazkiIds.Count - 1)
                B_Nastepna_Click(sender, e);
            else
                this.DialogResult = DialogResult.OK;
        }

        private void B_Poprzednia_Click(object sender, EventArgs e)
        {
            if (_pozycja > 0)
                Przejdz(_pozycja - 1);
        }

        private void B_Nastepna_Click(object sender, EventArgs e)
        {
            if (_pozycja < KsiazkiIds.Count - 1)
                Przejdz(_pozycja + 1);
        }

        private void Przejdz(int pozycja)
        {
            // KsiazkaID must be set before WczytajWolumin, which fetches by it.
            _pozycja = pozycja;
            KsiazkaID = KsiazkiIds[pozycja];
            WczytajWolumin();
        }
    }
}
