/*
 * Handles the book-search and reader-search panels of the main form. Each search reads the
 * criteria boxes, loads three result tables in order through businessComponent into bDataSet, and
 * the grid binding handlers then colour rows by looking up each id in the two smaller tables.
 * Selection handlers read the same tables to set the footer text and enable the action buttons.
 * The action buttons pass the chosen book or reader id to a detail control on a tab of
 * tabControl2, or open a modal form. After a successful edit they re-run the matching search and
 * restore the previous row position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PririMex.Biblioteka.Drukowanie;
using PririMex.Biblioteka.Classes;
using System.Threading;
using System.Linq;
using GlobalDB;
using PopupControl;
using MoreComplexPopup;

namespace PririMex.Biblioteka
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Book search. A valid inventory number takes priority, and the author, title, keyword,
        /// signature, type and subject criteria are then not used at all. Otherwise the criteria go
        /// to the dynamic queries, with null standing for an empty text box and -1 for no combo
        /// selection.
        /// </summary>
        private void buttonSzukajKsiazki_Click(object sender, EventArgs e)
        {
            string autor, tytul, slow_kl, sygnatura, slow_kl_bez;
            int? nr_inw;

            nr_inw = null;
            int rodzaj_publ_id = -1;
            int tematyka_id = -1;

            // An empty box leaves nr_inw null, which sends the search down the dynamic-criteria
            // branch.
            if (!string.IsNullOrEmpty(TB_NrInw.Text))
            {
                try
                {
                    // A non-numeric inventory number is silently ignored and the search falls back
                    // to the criteria fields below.
                    nr_inw = int.Parse(TB_NrInw.Text);
                }
                catch (Exception) { }
            }

            if (string.IsNullOrEmpty(TB_Autor.Text))
                autor = null;
            else
            {
                autor = TB_Autor.Text;
                // Brackets are rewritten into the bracketed-literal form used by SQL Server LIKE
                // patterns. Each bracket first becomes a marker, because replacing "[" directly
                // with "[[]" would let the following "]" replacement hit the bracket inside it.
                // Traced: "a[1]" becomes "a***[***1***]***", and then "a[[]1[]]".
                if (autor.Contains("[") || autor.Contains("]"))
                    autor = autor.Replace("[", "***[***").Replace("]", "***]***").Replace("***[***", "[[]").Replace("***]***", "[]]");
            }

            if (string.IsNullOrEmpty(TB_SlowaKluczowe.Text))
                slow_kl = null;
            else
                slow_kl = TB_SlowaKluczowe.Text;

            if (string.IsNullOrEmpty(TB_SlowaKluczoweBez.Text))
                slow_kl_bez = null;
            else
                slow_kl_bez = TB_SlowaKluczoweBez.Text;

            if (string.IsNullOrEmpty(TB_Tytul.Text))
                tytul = null;
            else
            {
                tytul = TB_Tytul.Text;
                // Same two-step bracket escaping as the author field, so "b[2]" becomes
                // "b[[]2[]]".
                if (tytul.Contains("[") || tytul.Contains("]"))
                    tytul = tytul.Replace("[", "***[***").Replace("]", "***]***").Replace("***[***", "[[]").Replace("***]***", "[]]");
            }

            if (string.IsNullOrEmpty(MTB_Sygnatura.Text))
                sygnatura = null;
            else
                sygnatura = MTB_Sygnatura.Text;



            // SelectedIndex -1 means nothing chosen, and rodzaj_publ_id then keeps -1 as the
            // no-filter value.
            if (CB_TypPublikacji.SelectedIndex >= 0)
            {
                rodzaj_publ_id = (int)(CB_TypPublikacji.SelectedValue as int?);
            }

            if (CB_Tematyki.SelectedIndex >= 0)
            {
                tematyka_id = (int)(CB_Tematyki.SelectedValue as int?);
            }

            // The previous cursor is kept so the finally block restores it even when a business
            // call throws.
            Cursor old_cursor = this.Cursor;

            try
            {
                this.Cursor = Cursors.WaitCursor;


                if (nr_inw != null)
                {
                    // Szukanie po nr_inw

                    bDataSet = businessComponent.WczytajKsiazkiDoZwrotuNieWycofaneWgNrInw(bDataSet.V_ksiazki_do_zwrotu, (int)nr_inw);
                    bDataSet = businessComponent.WczytajKsiazkiPrzetrzymaneNieWycofaneWgNrInw(bDataSet.V_ksiazki_przetrzymane, (int)nr_inw);

                    int? nowy_nr_inw;
                    nowy_nr_inw = null;

                    // The new inventory number returned through the out parameter replaces the
                    // parsed number when present, but nothing after this point reads the variable.
                    bDataSet = businessComponent.WczytajKsiazkiNieWycofaneWgNrInw(bDataSet.V_ksiazki, (int)nr_inw, out nowy_nr_inw);

                    if (nowy_nr_inw != null)
                    {
                        nr_inw = nowy_nr_inw;
                    }
                }
                else
                {
                    // The same load order as the inventory-number branch: the two status tables
                    // come first and the table bound to the grid comes last.
                    bDataSet = businessComponent.WczytajKsiazkiDoZwrotuNieWycofaneDynamicznie(bDataSet.V_ksiazki_do_zwrotu, autor, tytul, slow_kl, slow_kl_bez, sygnatura, rodzaj_publ_id, tematyka_id);
                    bDataSet = businessComponent.WczytajKsiazkiPrzetrzymaneNieWycofaneDynamicznie(bDataSet.V_ksiazki_przetrzymane, autor, tytul, slow_kl, slow_kl_bez, sygnatura, rodzaj_publ_id, tematyka_id);
                    bDataSet = businessComponent.WczytajKsiazkiNieWycofaneDynamicznie(bDataSet.V_ksiazki, autor, tytul, slow_kl, slow_kl_bez, sygnatura, rodzaj_publ_id, tematyka_id);
                }

                // An empty result shows a message dialog. Otherwise focus moves to the grid so the
                // keyboard can move through the results at once.
                if (bDataSet.V_ksiazki.Count == 0)
                {
                    KomunikatForm info = new KomunikatForm("Nie znaleziono woluminów spełniających podane kryteria.");
                    info.ShowDialog();
                }
                else
                    dataGridView1.Focus();
            }
            finally
            {
                this.Cursor = old_cursor;
            }
        }

        /// <summary>
        /// Colours every book row after the grid is rebound and shows the result count.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This runs only after Program.started is set. It also skips column-schema rebinds and
            // empty grids, so the count label stays hidden until a search returns rows.
            if (!Program.started) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            if (dataGridView1.Rows.Count == 0) return;

            // The three styles are created once per binding and shared by every cell that gets the
            // same status.
            DataGridViewCellStyle style_not_found = new DataGridViewCellStyle();
            style_not_found.BackColor = Color.Honeydew;

            DataGridViewCellStyle style_pozyczony = new DataGridViewCellStyle();
            style_pozyczony.BackColor = Color.LightGray;

            DataGridViewCellStyle style_przetrzymane = new DataGridViewCellStyle();
            style_przetrzymane.BackColor = Color.IndianRed;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                BDataSet.V_ksiazkiRow k_row = ((row.DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow);

                // The overdue check comes before the to-return check, so a book found in both
                // tables is shown red, not grey. Books in neither table are shown in honeydew as
                // available.
                if (bDataSet.V_ksiazki_przetrzymane.FindByksiazka_id(k_row.ksiazka_id) != null)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style = style_przetrzymane;

                }
                else if (bDataSet.V_ksiazki_do_zwrotu.FindByksiazka_id(k_row.ksiazka_id) != null)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style = style_pozyczony;
                }
                else
                {
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style = style_not_found;
                }
            }

            L_LiczbaKsiazek.Visible = true;
            L_LiczbaKsiazek.Text = string.Format("Znaleziono: {0}", dataGridView1.Rows.Count);
        }

        /// <summary>
        /// Keeps the footer text, selection colour and action buttons in step with a single
        /// selected book. No selection, or more than one, disables all four buttons.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (!Program.started) return;

            if (dataGridView1.SelectedRows.Count == 1)
            {
                BDataSet.V_ksiazkiRow selected = (((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow));

                // Both status lookups use ksiazka_id as the key of the two status tables filled by
                // the last search.
                BDataSet.V_ksiazki_przetrzymaneRow przetrzymany = bDataSet.V_ksiazki_przetrzymane.FindByksiazka_id(selected.ksiazka_id);
                BDataSet.V_ksiazki_do_zwrotuRow do_zwrotu = bDataSet.V_ksiazki_do_zwrotu.FindByksiazka_id(selected.ksiazka_id);

                if (przetrzymany != null)
                {
                    foreach (DataGridViewCell cell in dataGridView1.SelectedRows[0].Cells)
                        cell.Style.SelectionBackColor = Color.Goldenrod;

                    // Loads the current loan for this book into T_wypozyczenia, and the footer
                    // reads its first row. The expected return date is formatted as day-month-year
                    // with dashes.
                    bDataSet = businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(selected.ksiazka_id, bDataSet);
                    nicePanel2.FooterText = string.Format("Publikacja wypożyczona (Przetrzymana !): Przewidywana data zwrotu {0}", bDataSet.T_wypozyczenia[0].przewidywana_data_zwrotu.ToString("dd-MM-yyyy"));
                }
                else if (do_zwrotu != null)
                {
                    foreach (DataGridViewCell cell in dataGridView1.SelectedRows[0].Cells)
                        cell.Style.SelectionBackColor = Color.SlateGray;

                    bDataSet = businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(selected.ksiazka_id, bDataSet);
                    nicePanel2.FooterText = string.Format("Publikacja wypożyczona: Przewidywana data zwrotu {0}", bDataSet.T_wypozyczenia[0].przewidywana_data_zwrotu.ToString("dd-MM-yyyy"));
                }
                else
                {
                    foreach (DataGridViewCell cell in dataGridView1.SelectedRows[0].Cells)
                        cell.Style.SelectionBackColor = Color.SteelBlue;

                    nicePanel2.FooterText = "Publikacja dostępna";
                }

                // This decides the buttons only by presence in the to-return table, apart from the
                // colour branch above. Lend is offered when the book is absent from it; return and
                // prolong when it is present.
                if (bDataSet.V_ksiazki_do_zwrotu.FindByksiazka_id(selected.ksiazka_id) == null)
                {
                    buttonWypozycz.Enabled = true;
                    buttonZwroc.Enabled = false;
                    buttonProlonguj.Enabled = false;
                }
                else
                {
                    buttonWypozycz.Enabled = false;
                    buttonZwroc.Enabled = true;
                    buttonProlonguj.Enabled = true;
                }

                buttonEdytujKsiazke.Enabled = true;
            }
            else
            {
                buttonWypozycz.Enabled = false;
                buttonZwroc.Enabled = false;
                buttonProlonguj.Enabled = false;
                buttonEdytujKsiazke.Enabled = false;
                nicePanel2.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj.";
            }
        }

        /// <summary>
        /// Empties the book result table and all criteria text boxes, then puts the cursor back in
        /// the inventory-number box for the next search. The combo selections are not reset.
        /// </summary>
        private void buttonWyczyscListaKsiazek_Click(object sender, EventArgs e)
        {
            L_LiczbaKsiazek.Visible = false;
            bDataSet.V_ksiazki.Clear();
            TB_Autor.Clear();
            TB_SlowaKluczowe.Clear();
            TB_SlowaKluczoweBez.Clear();
            TB_Tytul.Clear();
            TB_NrInw.Clear();
            MTB_Sygnatura.Clear();
            TB_NrInw.Focus();

            nicePanel5.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj";
        }

        /// <summary>
        /// Opens the edit form for the single selected book and refreshes the list afterwards.
        /// </summary>
        private void buttonEdytujKsiazke_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 1)
            {
                bool is_ubytek = false;
                KsiazkaForm form = new KsiazkaForm(false);
                BDataSet.V_ksiazkiRow k_row = ((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow);

                // When stan_id is 4, the refresh goes to the full ubytek list handler rather than
                // re-running the criteria search. Otherwise the edited book might no longer appear
                // in the list the user was looking at.
                if (k_row.stan_id == 4)
                    is_ubytek = true;

                form.KsiazkaID = k_row.ksiazka_id;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The row index is read before the refresh, because the rebind replaces the
                    // selection.
                    int nr_row = dataGridView1.SelectedRows[0].Index;

                    if (!is_ubytek)
                        buttonSzukajKsiazki_Click(this, new EventArgs());
                    else
                        pełnaListaUbytkówToolStripMenuItem_Click(this, new EventArgs());

                    // CurrentCell is set up to 12 rows below the old row, clamped to the last row,
                    // so the grid scrolls with some context below. The old row is then selected
                    // again. Example: row 5 of 30 sets CurrentCell to row 17 and selects row 5;
                    // with 10 rows, CurrentCell goes to row 9.
                    if (nr_row < dataGridView1.Rows.Count)
                    {
                        dataGridView1.CurrentCell = dataGridView1[0, Math.Min(nr_row + 12, dataGridView1.Rows.Count - 1)];
                        dataGridView1.Rows[nr_row].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the lending tab, index 2, and hands the selected book id to its detail control.
        /// </summary>
        private void buttonWypozycz_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 1)
            {
                BDataSet.V_ksiazkiRow selected = (((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow));

                // Books with no inventory number are refused here with an explanatory dialog
                // before any tab switch.
                if (selected.Isnr_inwentarzowyNull() == true)
                {
                    KomunikatForm info = new KomunikatForm("Uwaga. Ze względu na wprowadzoną zmianę wyszukiwania publikacji z użyciem numeru inwentarzowego zamiast sygnatury, nie można wypożyczać książek, które nie mają określonego numeru inwentarzowego.\nAby rozwiązać ten problem, edytuj książkę nadając jej unikalny numer inwentarzowy.");
                    info.ShowDialog();
                }
                else
                {
                    tabControl2.SelectedIndex = 2;
                    ucSzczegolyKsiazkiWypozyczenie.KsiazkaID = selected.ksiazka_id;
                }
            }
        }

        /// <summary>
        /// Moves to the return tab, index 3, under the same inventory-number rule as lending.
        /// </summary>
        private void buttonZwroc_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 1)
            {
                BDataSet.V_ksiazkiRow selected = (((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow));

                if (selected.Isnr_inwentarzowyNull() == true)
                {
                    KomunikatForm info = new KomunikatForm("Uwaga. Ze względu na wprowadzoną zmianę wyszukiwania publikacji z użyciem numeru inwentarzowego zamiast sygnatury, nie można zwrócić książek, które nie mają określonego numeru inwentarzowego.\nAby rozwiązać ten problem, edytuj książkę nadając jej unikalny numer inwentarzowy.");
                    info.ShowDialog();
                }
                else
                {
                    tabControl2.SelectedIndex = 3;
                    ucSzczKsZwroty.KsiazkaID = selected.ksiazka_id;
                }
            }
        }

        /// <summary>
        /// Moves to the prolongation tab, index 4, under the same inventory-number rule as lending.
        /// </summary>
        private void buttonProlonguj_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 1)
            {
                BDataSet.V_ksiazkiRow selected = (((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow));

                if (selected.Isnr_inwentarzowyNull() == true)
                {
                    KomunikatForm info = new KomunikatForm("Uwaga. Ze względu na wprowadzoną zmianę wyszukiwania publikacji z użyciem numeru inwentarzowego zamiast sygnatury, nie można prolongować książek, które nie mają określonego numeru inwentarzowego.\nAby rozwiązać ten problem, edytuj książkę nadając jej unikalny numer inwentarzowy.");
                    info.ShowDialog();
                }
                else
                {
                    tabControl2.SelectedIndex = 4;
                    ucSzczegolyKsiazkiProlongata.KsiazkaID = selected.ksiazka_id;
                }
            }
        }

        private void findKsiazka_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter, so pressing Enter in a criteria
            // box starts the search.
            if (e.KeyChar == 13)
                buttonSzukajKsiazki_Click(this, new EventArgs());
        }

        private void findKsiazka_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonSzukajKsiazki_Click(this, new EventArgs());
        }

        /// <summary>
        /// Double-click editing follows the same flow as the edit button, but takes the row from
        /// the click. Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            bool is_ubytek = false;
            KsiazkaForm form = new KsiazkaForm(false);
            BDataSet.V_ksiazkiRow k_row = ((dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow);

            if (k_row.stan_id == 4)
                is_ubytek = true;

            form.KsiazkaID = k_row.ksiazka_id;

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Here the index comes from the current selection, not from e.RowIndex. The
                // scroll-and-reselect step below then uses it in the same way as the edit button.
                int nr_row = dataGridView1.SelectedRows[0].Index;

                if (!is_ubytek)
                    buttonSzukajKsiazki_Click(this, new EventArgs());
                else
                    pełnaListaUbytkówToolStripMenuItem_Click(this, new EventArgs());

                if (nr_row < dataGridView1.Rows.Count)
                {
                    dataGridView1.CurrentCell = dataGridView1[0, Math.Min(nr_row + 12, dataGridView1.Rows.Count - 1)];
                    dataGridView1.Rows[nr_row].Selected = true;
                }
            }
        }

        /// <summary>
        /// Clears and reloads the locations and publication-states tables before the report is
        /// built from the grid rows. Clearing first makes each load replace the old rows instead of
        /// adding to them.
        /// </summary>
        private void generujRaportHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bDataSet.T_lokalizacje.Clear();
            this.bDataSet = businessComponent.PobierzLokalizacje(bDataSet);

            bDataSet.T_stany.Clear();
            this.bDataSet = businessComponent.PobierzStanyPublikacji(bDataSet);

            Classes.HTMLReports.PrepareBooksSearchReport(dataGridView1.Rows);
        }

        private void wydrukNaklejekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintNaklejkiKolekcja form = new PrintNaklejkiKolekcja();
            // Capacity is the row count plus one, so the list never grows while it is filled.
            List<int> ids = new List<int>(dataGridView1.Rows.Count + 1);
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                BDataSet.V_ksiazkiRow k_row = ((row.DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow);
                // The label and card printouts are built from inventory numbers rather than book
                // ids. A book without an inventory number cannot be looked up and is left out.
                if (!k_row.Isnr_inwentarzowyNull())
                    ids.Add(k_row.nr_inwentarzowy);
            }
            form.SetInitialList(ids);
            form.ShowDialog();
        }

        private void wydrukKartKatalogowychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects inventory numbers the same way as the label printout, so rows without one
            // are skipped here too.
            PrintKartyKatalogoweKolekcja form = new PrintKartyKatalogoweKolekcja();
            List<int> ids = new List<int>(dataGridView1.Rows.Count + 1);
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                BDataSet.V_ksiazkiRow k_row = ((row.DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow);
                if (!k_row.Isnr_inwentarzowyNull())
                    ids.Add(k_row.nr_inwentarzowy);
            }
            form.SetInitialList(ids);
            form.ShowDialog();
        }

        /// <summary>
        /// All three list actions are disabled while the grid is disabled or empty, and all three
        /// are enabled together otherwise.
        /// </summary>
        private void CMS_Ksiazki_Opening(object sender, CancelEventArgs e)
        {
            if (!dataGridView1.Enabled || (dataGridView1.RowCount == 0))
            {
                CMS_Ksiazki.Items["generujRaportHTMLToolStripMenuItem"].Enabled = false;
                CMS_Ksiazki.Items["wydrukNaklejekToolStripMenuItem"].Enabled = false;
                CMS_Ksiazki.Items["wydrukKartKatalogowychToolStripMenuItem"].Enabled = false;
                return;
            }

            CMS_Ksiazki.Items["generujRaportHTMLToolStripMenuItem"].Enabled = true;
            CMS_Ksiazki.Items["wydrukNaklejekToolStripMenuItem"].Enabled = true;
            CMS_Ksiazki.Items["wydrukKartKatalogowychToolStripMenuItem"].Enabled = true;
        }

        /// <summary>
        /// Opens one edit form loaded with every book id in the grid, in display order, including
        /// rows without an inventory number.
        /// </summary>
        private void edytujWszyskieWoluminyZListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KsiazkaForm form = null;
            Cursor old_cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                List<int> ids = new List<int>(dataGridView1.Rows.Count + 1);
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    BDataSet.V_ksiazkiRow k_row = ((row.DataBoundItem as DataRowView).Row as BDataSet.V_ksiazkiRow);
                    ids.Add(k_row.ksiazka_id);
                }

                form = new KsiazkaForm(false);
                form.KsiazkiIds = ids;
            }
            finally
            {
                // The cursor is restored before the modal dialog opens, so the wait cursor covers
                // only collecting the ids.
                this.Cursor = old_cursor;
            }

            form.ShowDialog();
        }

        /// <summary>
        /// Reader search. Empty boxes become the "%" wildcard. The surname and first name are
        /// wrapped in "%" for a substring match: "Kow" is sent as "%Kow%". The reader number, PESEL
        /// and document number are passed exactly as typed.
        /// </summary>
        private void buttonSzukajCzytelnikow_Click(object sender, EventArgs e)
        {
            string nr_ew, nr_doc, nazwisko, imie, pesel;
            nr_ew = nr_doc = nazwisko = imie = pesel = null;

            if (string.IsNullOrEmpty(TB_NumerCzytelnika.Text))
                nr_ew = "%";
            else
                nr_ew = TB_NumerCzytelnika.Text;

            if (string.IsNullOrEmpty(TB_Nazwisko.Text))
                nazwisko = "%";
            else
                nazwisko = "%" + TB_Nazwisko.Text + "%";

            if (string.IsNullOrEmpty(TB_Imie.Text))
                imie = "%";
            else
                imie = "%" + TB_Imie.Text + "%";

            if (string.IsNullOrEmpty(TB_PESEL.Text))
                pesel = "%";
            else
                pesel = TB_PESEL.Text;

            if (string.IsNullOrEmpty(TB_NrDokumentu.Text))
                nr_doc = "%";
            else
                nr_doc = TB_NrDokumentu.Text;

            int? typ_id;

            // Index 0 of the reader-type combo is treated like no selection, so the type filter is
            // null there as well as at -1.
            if (CB_TypCzytelnika.SelectedIndex > 0)
                typ_id = (int)CB_TypCzytelnika.SelectedValue;
            else
                typ_id = null;

            Cursor old_cursor = this.Cursor;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // As in the book search, the with-loans and with-arrears tables are filled before
                // V_czytelnicy. The colouring done when that grid binds then reads tables from the
                // same query.
                bDataSet = businessComponent.WczytajCzytelnikowZWypozyczeniami(bDataSet.V_czytelnicy_z_wypozyczeniami, nazwisko, imie, nr_ew, pesel, nr_doc);
                bDataSet = businessComponent.WczytajCzytelnikowZWZaleglosciami(bDataSet.V_czytelnicy_z_zaleglosciami, nazwisko, imie, nr_ew, pesel, nr_doc);

                bDataSet = businessComponent.WczytajCzytelnikow(bDataSet.V_czytelnicy, nazwisko, imie, nr_ew, pesel, nr_doc, typ_id);

                if (bDataSet.V_czytelnicy.Count == 0)
                {
                    KomunikatForm info = new KomunikatForm("Nie znaleziono czytelników spełniających podane kryteria.");
                    info.ShowDialog();
                    // Returning here skips the popup setup and the focus change, but the finally
                    // block still restores the cursor.
                    return;
                }

                // The popup and its two mouse handlers are created on the first search that finds
                // readers. The null check keeps later searches from subscribing the handlers
                // again, which would run them once per subscription.
                if (czytelnicyPopUp == null)
                {
                    customToolTip = new CustomToolTip();
                    czytelnicyPopUp = new Popup(customToolTip);
                    // AutoClose and FocusOnOpen are off, so the popup stays open without taking
                    // focus from the grid.
                    czytelnicyPopUp.AutoClose = false;
                    czytelnicyPopUp.FocusOnOpen = false;
                    czytelnicyPopUp.UseFadeEffect = true;

                    dataGridView2.CellMouseEnter += new DataGridViewCellEventHandler(dataGridView2_CellMouseEnter);
                    dataGridView2.CellMouseLeave += new DataGridViewCellEventHandler(dataGridView2_CellMouseLeave);
                }

                dataGridView2.Focus();
            }
            finally
            {
                this.Cursor = old_cursor;
            }
        }

        private void dataGridView2_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Creates the 2-second timer whose tick shows the reader popup.
        /// </summary>
        private void InitializeTimer()
        {
            popupTimer = new System.Windows.Forms.Timer();
            popupTimer.Interval = 2000;
            popupTimer.Tick += new EventHandler(popupTimer_Tick);
        }

        private void dataGridView2_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The timer is stopped on its first tick, so each start shows the popup at most once. An
        /// empty rect means no area to show it over, and nothing is displayed.
        /// </summary>
        private void popupTimer_Tick(object sender, EventArgs e)
        {
            (sender as System.Windows.Forms.Timer).Stop();
            if (!rect.IsEmpty)
            {
                czytelnicyPopUp.Show(dataGridView2, rect);
            }
        }



        /// <summary>
        /// Empties the reader result table and the criteria text boxes, then focuses the
        /// reader-number box. The reader-type combo is left as it was.
        /// </summary>
        private void buttonWyczyscCzytelnikow_Click(object sender, EventArgs e)
        {
            bDataSet.V_czytelnicy.Clear();
            TB_PESEL.Clear();
            TB_NrDokumentu.Clear();
            TB_Nazwisko.Clear();
            TB_Imie.Clear();
            TB_NumerCzytelnika.Clear();
            TB_NumerCzytelnika.Focus();

            nicePanel1.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj";
        }

        /// <summary>
        /// Keeps the reader action buttons and footer in step with a single selected reader.
        /// </summary>
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            if (!Program.started) return;

            if (dataGridView2.SelectedRows.Count == 1)
            {
                BDataSet.V_czytelnicyRow selected = (((dataGridView2.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_czytelnicyRow));

                // The loans button and slate-grey selection depend only on the with-loans table,
                // not on arrears.
                if (bDataSet.V_czytelnicy_z_wypozyczeniami.FindByczytelnik_id(selected.czytelnik_id) != null)
                {
                    buttonWypozyczenia.Enabled = true;
                    foreach (DataGridViewCell cell in dataGridView2.SelectedRows[0].Cells)
                        cell.Style.SelectionBackColor = Color.SlateGray;

                    nicePanel1.FooterText = "Czytelnik ma wypożyczenia.";
                }
                else
                {
                    buttonWypozyczenia.Enabled = false;
                    foreach (DataGridViewCell cell in dataGridView2.SelectedRows[0].Cells)
                        cell.Style.SelectionBackColor = Color.SteelBlue;

                    nicePanel1.FooterText = "Czytelnik nie ma aktualnie wypożyczeń.";
                }

                buttonHistoriaOperacjiCzytelnika.Enabled = true;
                buttonEdytujCzytelnika.Enabled = true;

                // A null aktywny counts as active, so only a value other than 1 blocks lending to
                // this reader.
                if (selected.IsaktywnyNull() == true || selected.aktywny == 1)
                    buttonWypozyczCzytelnik.Enabled = true;
                else
                    buttonWypozyczCzytelnik.Enabled = false;
            }
            else
            {
                buttonWypozyczCzytelnik.Enabled = false;
                buttonWypozyczenia.Enabled = false;
                buttonHistoriaOperacjiCzytelnika.Enabled = false;
                buttonEdytujCzytelnika.Enabled = false;
                nicePanel1.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj.";
            }
        }

        /// <summary>
        /// Colours every reader row after binding, under the same guards as the book grid, and
        /// shows the reader count.
        /// </summary>
        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (!Program.started) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            if (dataGridView2.Rows.Count == 0) return;

            DataGridViewCellStyle style_not_found = new DataGridViewCellStyle();
            style_not_found.BackColor = Color.Honeydew;

            DataGridViewCellStyle style_pozyczony = new DataGridViewCellStyle();
            style_pozyczony.BackColor = Color.LightGray;

            DataGridViewCellStyle style_zaleglosci = new DataGridViewCellStyle();
            style_zaleglosci.BackColor = Color.IndianRed;

            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                BDataSet.V_czytelnicyRow c_row = ((row.DataBoundItem as DataRowView).Row as BDataSet.V_czytelnicyRow);

                // Readers with arrears are checked first, as in the books grid: every reader with
                // an overdue loan also has a current one. Other readers with current loans get grey.
                if (bDataSet.V_czytelnicy_z_zaleglosciami.FindByczytelnik_id(c_row.czytelnik_id) != null)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style = style_zaleglosci;
                }
                else if (bDataSet.V_czytelnicy_z_wypozyczeniami.FindByczytelnik_id(c_row.czytelnik_id) != null)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style = style_pozyczony;
                }
                else
                {
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style = style_not_found;
                }
            }

            LB_LiczbaCzytelnikow.Visible = true;
            LB_LiczbaCzytelnikow.Text = string.Format("Znaleziono: {0}", dataGridView2.Rows.Count);
        }

        /// <summary>
        /// Opens the operation history for the selected reader as a modal dialog.
        /// </summary>
        private void buttonHistoriaOperacjiCzytelnika_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedRows.Count == 1)
            {
                BDataSet.V_czytelnicyRow selected = (((dataGridView2.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_czytelnicyRow));

                OperacjeCzytelnika form = new OperacjeCzytelnika();
                form.InitializeControl(selected.czytelnik_id);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The loans dialog returns its choice through its result: OK opens the return tab, Yes
        /// opens the prolongation tab, and either way it passes the book picked in the dialog. Any
        /// other result does nothing.
        /// </summary>
        private void buttonWypozyczenia_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedRows.Count == 1)
            {
                WypozyczeniaCzytelnika form = new WypozyczeniaCzytelnika();
                BDataSet.V_czytelnicyRow selected = (((dataGridView2.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_czytelnicyRow));
                form.InitializeControl(selected.czytelnik_id);
                DialogResult result = form.ShowDialog();

                if (result == DialogResult.OK)
                {
                    int ksiazka_id = form.KsiazkaID;
                    tabControl2.SelectedIndex = 3;
                    ucSzczKsZwroty.KsiazkaID = ksiazka_id;
                }
                else
                    if (result == DialogResult.Yes)
                    {
                        int ksiazka_id = form.KsiazkaID;
                        tabControl2.SelectedIndex = 4;
                        ucSzczegolyKsiazkiProlongata.KsiazkaID = ksiazka_id;
                    }
            }
        }

        /// <summary>
        /// Edits the selected reader and refreshes in the same way as book editing.
        /// </summary>
        private void buttonEdytujCzytelnika_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedRows.Count == 1)
            {
                CzytelnikForm form = new CzytelnikForm(false);
                bool is_inactive;
                BDataSet.V_czytelnicyRow c_row = ((dataGridView2.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_czytelnicyRow);

                // The activity flag is read before the dialog opens. The refresh then returns to
                // the list the reader came from: the criteria search for active readers, or the
                // full inactive-reader list.
                if (c_row.IsaktywnyNull() == true || c_row.aktywny == 1)
                    is_inactive = false;
                else
                    is_inactive = true;

                form.CzytelnikID = c_row.czytelnik_id;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    int nr_row = dataGridView2.SelectedRows[0].Index;

                    if (!is_inactive)
                        buttonSzukajCzytelnikow_Click(this, new EventArgs());
                    else
                        pełnaListaNieaktywnychCzytelnikówToolStripMenuItem_Click(this, new EventArgs());

                    // The same scroll-and-reselect step as the book grid: CurrentCell goes up to
                    // 12 rows below the old index, clamped to the last row, and the old index is
                    // selected again.
                    if (nr_row < dataGridView2.Rows.Count)
                    {
                        dataGridView2.CurrentCell = dataGridView2[0, Math.Min(nr_row + 12, dataGridView2.Rows.Count - 1)];
                        dataGridView2.Rows[nr_row].Selected = true;
                    }
                }
            }
        }

        private void findCzytelnik_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                buttonSzukajCzytelnikow_Click(this, new EventArgs());
        }

        /// <summary>
        /// No activity check is made here. The selection handler disables this button for readers
        /// whose aktywny is set and not 1.
        /// </summary>
        private void buttonWypozyczCzytelnik_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedRows.Count == 1)
            {
                BDataSet.V_czytelnicyRow selected = (((dataGridView2.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_czytelnicyRow));

                // This uses tab index 2, the same tab as book lending, but hands the reader id to
                // the reader-side lending control.
                tabControl2.SelectedIndex = 2;
                ucSzczCzytWypozyczenie.CzytelnikID = selected.czytelnik_id;
            }
        }
    }
}
