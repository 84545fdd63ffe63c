using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BusinessLayer;

namespace PririMex.Biblioteka
{
    public partial class MainForm
    {
        /// <summary>
        /// The data access shared by every form; its adapters read the connection string that
        /// OpenDB puts into the settings.
        /// </summary>
        internal static DataAccess<OleDbConnection> businessComponent = new DataAccess<OleDbConnection>();

        /// <summary>
        /// With "Sprawdź czy nie ma nowej wersji po uruchomieniu" on (the default), a quiet check for
        /// a new version once the main window shows: only a newer version speaks.
        /// </summary>
        private void MainForm_ShownSprawdzWersje(object sender, EventArgs e)
        {
            bool sprawdzaj = true;
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji) != null)
                bool.TryParse(ConfigurationModule.GetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji).Value, out sprawdzaj);
            if (sprawdzaj)
                PririMex.Biblioteka.Classes.NewUpdateModule.Update(true, this);
        }

        /// <summary>
        /// Reloads the lists of the selected search tab from the open database.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Program.started) return;

            if (tabControl2.SelectedIndex == 0)
            {
                // The merge below keeps rows deleted from the dictionaries, so the lists start empty.
                bDataSet.T_typy_publikacji.Clear();
                bDataSet.T_tematyki.Clear();
                bDataSet = businessComponent.PobierzTypyPublikacji(bDataSet);
                bDataSet = businessComponent.PobierzTematyki(bDataSet);
                UstawListe(CB_TypPublikacji, bDataSet.T_typy_publikacji, "typ_publikacji_id");
                UstawListe(CB_Tematyki, bDataSet.T_tematyki, "tematyka_id");
                TB_NrInw.Focus();
            }
            else if (tabControl2.SelectedIndex == 1)
            {
                bDataSet.T_typy_czytelnikow.Clear();
                bDataSet = businessComponent.PobierzTypyCzytelnikow(bDataSet);
                UstawListe(CB_TypCzytelnika, bDataSet.T_typy_czytelnikow, "typ_czytelnika_id");
                TB_NumerCzytelnika.Focus();
            }
            else if (tabControl2.SelectedIndex == 5)
            {
                ucPowiadomienia1.InitializeControl();
            }
        }

        /// <summary>
        /// Fills a criteria combo with "(wszystkie)" (id -1, no filter) and the dictionary rows,
        /// keeping the chosen entry.
        /// </summary>
        private static void UstawListe(ComboBox cb, DataTable table, string idColumn)
        {
            object selected = cb.SelectedValue;
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(-1, "(wszystkie)"));
            foreach (DataRow row in table.Rows)
                list.Add(new KeyValuePair<int, string>(Convert.ToInt32(row[idColumn]), row["opis"].ToString()));
            cb.DataSource = list;
            if (selected != null) cb.SelectedValue = selected;
        }

        private void pełnaListaUbytkówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor old_cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                tabControl2.SelectedIndex = 0;
                // Withdrawn volumes are never on loan.
                bDataSet.V_ksiazki_do_zwrotu.Clear();
                bDataSet.V_ksiazki_przetrzymane.Clear();
                bDataSet = businessComponent.WczytajKsiazkiWycofane(bDataSet.V_ksiazki);

                if (bDataSet.V_ksiazki.Count == 0)
                {
                    KomunikatForm info = new KomunikatForm("Brak woluminów wycofanych.");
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

        private void pełnaListaNieaktywnychCzytelnikówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor old_cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                tabControl2.SelectedIndex = 1;
                // The status tables first, for the row colours (see buttonSzukajCzytelnikow_Click).
                bDataSet = businessComponent.WczytajCzytelnikowZWypozyczeniami(bDataSet.V_czytelnicy_z_wypozyczeniami, "%", "%", "%", "%", "%");
                bDataSet = businessComponent.WczytajCzytelnikowZWZaleglosciami(bDataSet.V_czytelnicy_z_zaleglosciami, "%", "%", "%", "%", "%");
                bDataSet = businessComponent.WczytajCzytelnikowNieaktywnych(bDataSet.V_czytelnicy);

                if (bDataSet.V_czytelnicy.Count == 0)
                {
                    KomunikatForm info = new KomunikatForm("Brak nieaktywnych czytelników.");
                    info.ShowDialog();
                }
                else
                    dataGridView2.Focus();
            }
            finally
            {
                this.Cursor = old_cursor;
            }
        }

        private bool kolorujKsiazki, kolorujCzytelnikow;

        /// <summary>
        /// Mono's DataGridView raises DataBindingComplete only when it is bound, not when the bound
        /// table is filled again; so the row colours and the count are redone once after the
        /// changes of a list, as DataBindingComplete does under .NET.
        /// </summary>
        private void vksiazkiBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (kolorujKsiazki || !IsHandleCreated) return;
            kolorujKsiazki = true;
            BeginInvoke((MethodInvoker)delegate
            {
                kolorujKsiazki = false;
                dataGridView1_DataBindingComplete(dataGridView1, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
            });
        }

        private void vczytelnicyBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (kolorujCzytelnikow || !IsHandleCreated) return;
            kolorujCzytelnikow = true;
            BeginInvoke((MethodInvoker)delegate
            {
                kolorujCzytelnikow = false;
                dataGridView2_DataBindingComplete(dataGridView2, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
            });
        }

        /// <summary>
        /// A school library keeps the pupil's class where others keep the document number.
        /// </summary>
        protected void uForm_SetWsparcieDlaBibliotekiSzkolnej(bool wsparcie)
        {
            LNrDoumentu.Text = wsparcie ? "Klasa:" : "Nr dokumentu:";
            nrdokumentuDataGridViewTextBoxColumn.HeaderText = wsparcie ? "Klasa" : "Nr dokumentu";
        }

        private void ogólneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UstawieniaForm uForm = new UstawieniaForm();
            uForm.SetWsparcieDlaBibliotekiSzkolnej += new SetWsparcieDlaBibliotekiSzkolnejHandler(uForm_SetWsparcieDlaBibliotekiSzkolnej);
            uForm.LoadAutoCompleteSource += new LoadAutoCompleteSourceHandler(uForm_LoadAutoCompleteSource);
            uForm.ShowDialog();
        }

        private void eksportBazypublikacjiDoXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor old_cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Classes.HTMLReports.PrepareBooksDBXML(businessComponent.PobierzWoluminy());
            }
            finally
            {
                this.Cursor = old_cursor;
            }
        }

        private void adresEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UstawieniaEmailForm form = new UstawieniaEmailForm();
            form.ShowDialog();
        }

        private void skontrumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SkontrumForm form = new SkontrumForm();
            form.ShowDialog();
        }

        private void sprawdźNowąWersjęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.NewUpdateModule.Update(false, this);
        }
    }
}
