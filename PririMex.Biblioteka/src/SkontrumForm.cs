/*
 * Runs a library stock-take in a single form. The constructor picks the open stock-take (or the
 * last one), loads its items, and builds a sorted grid list of volumes. Starting a stock-take
 * inserts a header with its start time. Marking by inventory number writes a found item. Finishing
 * re-reads the items from the database, records every remaining non-withdrawn volume as on loan or
 * missing, and only then writes the end date. The fields woluminy, wypozyczone and lista are
 * filled by WczytajWoluminy, and Oznacz and Zakoncz read them, so they work on that snapshot
 * rather than on fresh database data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;
using PririMex.Biblioteka.SkontrumDataSetTableAdapters;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Skontrum: rozpoczęcie (T_skontra z datą rozpoczęcia), oznaczanie woluminów odnalezionych
    /// na półkach po numerze inwentarzowym (T_pozycje_skontrum: status 1, lokalizacja 1 "Na półce"),
    /// zakończenie (data zakończenia; nieodnalezione niewycofane: wypożyczone - status 1,
    /// lokalizacja 2, pozostałe - status 0, typ braku 1 "względny", lokalizacja 3 "Brak") i raport
    /// HTMLReports.PrepareSkontrumReport. Niezakończone skontrum jest podejmowane przy otwarciu.
    /// </summary>
    public partial class SkontrumForm : Form
    {
        /// <summary>
        /// Value of stan_id that Oznacz refuses to mark and Zakoncz skips when it records missing
        /// volumes.
        /// </summary>
        private const int StanWycofana = 4;

        /// <summary>
        /// Holds every T_skontra row but only the items of the selected stock-take; the item table
        /// is cleared whenever another stock-take is selected or started.
        /// </summary>
        private SkontrumDataSet skontrum = new SkontrumDataSet();
        /// <summary>Skontrum trwające albo ostatnie (do raportu); null, gdy żadnego nie było.</summary>
        private SkontrumDataSet.T_skontraRow skontrumRow;
        private BDataSet woluminy;
        /// <summary>
        /// Ids of volumes on loan when the list was last loaded; Zakoncz uses this set to tell "on
        /// loan" from "missing".
        /// </summary>
        private HashSet<int> wypozyczone;
        /// <summary>
        /// Grid data source; Oznacz and Zakoncz change these objects in place and repaint, without
        /// rebinding.
        /// </summary>
        private List<Ksiazki> lista;

        public SkontrumForm()
        {
            InitializeComponent();
            WczytajSkontrum();
        }

        /// <summary>Czy trwa (niezakończone) skontrum.</summary>
        public bool Trwa
        {
            // False both when no stock-take exists and when the selected one already has an end
            // date.
            get { return skontrumRow != null && skontrumRow.Isdata_zakonczeniaNull(); }
        }

        /// <summary>
        /// Wczytuje skontra; niezakończone (albo ostatnie) z pozycjami oraz woluminy do listy.
        /// </summary>
        private void WczytajSkontrum()
        {
            using (T_skontraTableAdapter ta = new T_skontraTableAdapter())
                ta.Fill(skontrum.T_skontra);
            // The last row in table order is the default; the loop then replaces it with any
            // unfinished row, and the last unfinished one wins. For rows A (finished), B (open)
            // and C (finished), B is chosen.
            skontrumRow = skontrum.T_skontra.Count == 0 ? null : skontrum.T_skontra[skontrum.T_skontra.Count - 1];
            foreach (SkontrumDataSet.T_skontraRow row in skontrum.T_skontra)
                if (row.Isdata_zakonczeniaNull())
                    skontrumRow = row;
            // Clearing first keeps items of another stock-take out of the table; with no
            // stock-take it stays empty, so Odnalezione returns an empty set.
            skontrum.T_pozycje_skontrum.Clear();
            if (skontrumRow != null)
                using (T_pozycje_skontrumTableAdapter ta = new T_pozycje_skontrumTableAdapter())
                    ta.FillBy(skontrum.T_pozycje_skontrum, skontrumRow.skontrum_id);
            WczytajWoluminy();
            PokazStan();
        }

        /// <summary>
        /// Lista woluminów (Ksiazki) w porządku ich CompareTo: numer, odnaleziony w trwającym
        /// (albo ostatnim) skontrum, wypożyczony, stan, numer ubytku.
        /// </summary>
        private void WczytajWoluminy()
        {
            // The states and current loans are loaded into the same BDataSet, so that
            // FindBystan_id and the loan set below can read them.
            woluminy = MainForm.businessComponent.PobierzWoluminy();
            MainForm.businessComponent.PobierzStanyPublikacji(woluminy);
            MainForm.businessComponent.VPobierzAktualneWypozyczenia(woluminy);
            wypozyczone = new HashSet<int>();
            foreach (BDataSet.V_wypozyczeniaRow w in woluminy.V_wypozyczenia)
                wypozyczone.Add(w.ksiazka_id);
            // Built from the items already in skontrum, so the items must be loaded
            // (WczytajSkontrum) or cleared (Rozpocznij) before this method runs.
            HashSet<int> odnalezione = Odnalezione();
            lista = new List<Ksiazki>(woluminy.T_ksiazki.Count);
            foreach (BDataSet.T_ksiazkiRow row in woluminy.T_ksiazki)
            {
                Ksiazki k = new Ksiazki();
                k.id = row.ksiazka_id;
                // A volume without an inventory number is listed with 0.
                k.nrInw = row.Isnr_inwentarzowyNull() ? 0 : row.nr_inwentarzowy;
                k.exists = odnalezione.Contains(row.ksiazka_id) ? "Tak" : "Nie";
                k.wypozyczona = wypozyczone.Contains(row.ksiazka_id) ? "Tak" : "Nie";
                BDataSet.T_stanyRow stan = row.Isstan_idNull() ? null : woluminy.T_stany.FindBystan_id(row.stan_id);
                k.stan = stan == null ? "" : stan.opis;
                int nrUbytku;
                // nr_ubytku is text. It is trimmed and parsed, so " 12 " gives 12, while null or
                // non-numeric text such as "12a" gives 0.
                k.nrUbytku = !row.Isnr_ubytkuNull() && int.TryParse(row.nr_ubytku.Trim(), out nrUbytku) ? nrUbytku : 0;
                lista.Add(k);
            }
            // Sorting uses Ksiazki's own CompareTo; lp is assigned afterwards, so it counts rows
            // from 1 in grid order.
            lista.Sort();
            for (int i = 0; i < lista.Count; i++)
                lista[i].lp = i + 1;
            // Resetting to null makes the grid rebind to the new list object.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = lista;
        }

        /// <summary>Woluminy z pozycją "odnaleziony na półce" (status 1, lokalizacja 1).</summary>
        private HashSet<int> Odnalezione()
        {
            HashSet<int> odnalezione = new HashSet<int>();
            foreach (SkontrumDataSet.T_pozycje_skontrumRow p in skontrum.T_pozycje_skontrum)
                if (p.status == 1 && (p.IslokalizacjaNull() || p.lokalizacja == 1))
                    odnalezione.Add(p.ksiazka_id);
            return odnalezione;
        }

        private void PokazStan()
        {
            // Reporting stays enabled for a finished stock-take as well, because it only needs a
            // selected row.
            L_Skontrum.Text = Trwa
                ? String.Format("Skontrum rozpoczęte {0:yyyy-MM-dd HH:mm}", skontrumRow.data_rozpoczecia)
                : "Brak rozpoczętego skontrum";
            B_Rozpocznij.Enabled = !Trwa;
            TB_NrInw.Enabled = Trwa;
            B_Oznacz.Enabled = Trwa;
            B_Zakoncz.Enabled = Trwa;
            B_Raport.Enabled = skontrumRow != null;
        }

        /// <summary>Rozpoczyna skontrum: wiersz T_skontra z datą rozpoczęcia.</summary>
        public void Rozpocznij()
        {
            // Calling it while a stock-take is open does nothing, so at most one is open from this
            // form.
            if (Trwa)
                return;
            skontrumRow = skontrum.T_skontra.NewT_skontraRow();
            skontrumRow.data_rozpoczecia = DateTime.Now;
            skontrum.T_skontra.AddT_skontraRow(skontrumRow);
            // The inserted row becomes skontrumRow, and its skontrum_id is what Oznacz and Zakoncz
            // use for their items.
            using (T_skontraTableAdapter ta = new T_skontraTableAdapter())
                ta.Update(skontrum.T_skontra);
            // A new stock-take has no items yet, so every volume is listed as "Nie".
            skontrum.T_pozycje_skontrum.Clear();
            WczytajWoluminy();
            PokazStan();
        }

        /// <summary>
        /// Oznacza wolumin o numerze inwentarzowym jako odnaleziony na półce. Zwraca null albo
        /// komunikat, gdy skontrum nie trwa, numeru nie ma, wolumin jest wycofany lub już oznaczony.
        /// </summary>
        public string Oznacz(int nrInw)
        {
            if (!Trwa)
                return "Nie rozpoczęto skontrum.";
            // Looks only in the in-memory list and takes the first volume with a matching number.
            Ksiazki k = lista.Find(delegate(Ksiazki x) { return x.nrInw == nrInw; });
            if (k == null)
                return String.Format("Brak woluminu o numerze inwentarzowym {0}.", nrInw);
            BDataSet.T_ksiazkiRow row = woluminy.T_ksiazki.FindByksiazka_id(k.id);
            if (!row.Isstan_idNull() && row.stan_id == StanWycofana)
                return String.Format("Wolumin nr {0} jest wycofany (nr ubytku {1}).", nrInw, row.nr_ubytku);

            using (T_pozycje_skontrumTableAdapter ta = new T_pozycje_skontrumTableAdapter())
            {
                SkontrumDataSet.T_pozycje_skontrumDataTable zapisane = new SkontrumDataSet.T_pozycje_skontrumDataTable();
                // Checks the database for any item of this volume in this stock-take, so a mark
                // saved from another workstation is detected even when the local list still shows
                // "Nie". The list is then set to "Tak" and a message is returned instead of a
                // second insert.
                ta.FillByPozycja(zapisane, skontrumRow.skontrum_id, k.id);
                if (k.exists == "Tak" || zapisane.Count > 0)
                {
                    k.exists = "Tak";
                    dataGridView1.Invalidate();
                    return String.Format("Wolumin nr {0} jest już oznaczony jako odnaleziony.", nrInw);
                }
                SkontrumDataSet.T_pozycje_skontrumRow p = skontrum.T_pozycje_skontrum.NewT_pozycje_skontrumRow();
                p.skontrum_id = skontrumRow.skontrum_id;
                p.ksiazka_id = k.id;
                p.status = 1;
                p.lokalizacja = 1;
                skontrum.T_pozycje_skontrum.AddT_pozycje_skontrumRow(p);
                // Sends the newly added item to the database.
                ta.Update(skontrum.T_pozycje_skontrum);
            }
            k.exists = "Tak";
            dataGridView1.Invalidate();
            return null;
        }

        /// <summary>
        /// Kończy skontrum: niewycofane woluminy bez pozycji dostają pozycję (wypożyczone:
        /// status 1, lokalizacja 2; pozostałe: status 0, typ braku 1, lokalizacja 3), skontrum
        /// datę zakończenia.
        /// </summary>
        public void Zakoncz()
        {
            if (!Trwa)
                return;
            using (T_pozycje_skontrumTableAdapter ta = new T_pozycje_skontrumTableAdapter())
            {
                // Pozycje zapisane także z innych stanowisk.
                ta.FillBy(skontrum.T_pozycje_skontrum, skontrumRow.skontrum_id);
                // Any existing item, whatever its status, excludes the volume, so volumes already
                // found are never overwritten as missing.
                HashSet<int> zapisane = new HashSet<int>();
                foreach (SkontrumDataSet.T_pozycje_skontrumRow p in skontrum.T_pozycje_skontrum)
                    zapisane.Add(p.ksiazka_id);
                foreach (BDataSet.T_ksiazkiRow row in woluminy.T_ksiazki)
                {
                    if (zapisane.Contains(row.ksiazka_id) || (!row.Isstan_idNull() && row.stan_id == StanWycofana))
                        continue;
                    SkontrumDataSet.T_pozycje_skontrumRow p = skontrum.T_pozycje_skontrum.NewT_pozycje_skontrumRow();
                    p.skontrum_id = skontrumRow.skontrum_id;
                    p.ksiazka_id = row.ksiazka_id;
                    // Example: unmarked volume 7 on loan gets status 1, location 2; unmarked
                    // volume 8 not on loan gets status 0, missing type 1, location 3; withdrawn
                    // volume 9 gets no item.
                    if (wypozyczone.Contains(row.ksiazka_id))
                    {
                        p.status = 1;
                        p.lokalizacja = 2;
                    }
                    else
                    {
                        p.status = 0;
                        p.typ_braku = 1;
                        p.lokalizacja = 3;
                    }
                    skontrum.T_pozycje_skontrum.AddT_pozycje_skontrumRow(p);
                }
                // All new items are written in one Update before the end date is set. If the
                // Update throws, the end date is never written and the stock-take stays open.
                ta.Update(skontrum.T_pozycje_skontrum);
            }
            skontrumRow.data_zakonczenia = DateTime.Now;
            using (T_skontraTableAdapter ta = new T_skontraTableAdapter())
                ta.Update(skontrum.T_skontra);
            // Recomputed from the items, so volumes recorded as on loan (location 2) show "Nie"
            // and only shelf finds show "Tak".
            HashSet<int> odnalezione = Odnalezione();
            foreach (Ksiazki k in lista)
                k.exists = odnalezione.Contains(k.id) ? "Tak" : "Nie";
            dataGridView1.Invalidate();
            PokazStan();
        }

        /// <summary>
        /// Dane raportu skontrum: pozycje trwającego albo ostatniego skontrum i woluminy, które
        /// raport odszukuje po ksiazka_id.
        /// </summary>
        public SkontrumDataSet DaneRaportu()
        {
            // Builds a separate DataSet for the report; skontrumRow must not be null, which the
            // Raport button's enabled state ensures.
            SkontrumDataSet raport = new SkontrumDataSet();
            raport.T_skontra.ImportRow(skontrumRow);
            // Items are re-read from the database, so marks from other workstations are included.
            using (T_pozycje_skontrumTableAdapter ta = new T_pozycje_skontrumTableAdapter())
                ta.FillBy(raport.T_pozycje_skontrum, skontrumRow.skontrum_id);
            // Copies the volume rows, ignoring any columns that SkontrumDataSet's T_ksiazki lacks.
            raport.T_ksiazki.Merge(woluminy.T_ksiazki, false, MissingSchemaAction.Ignore);
            return raport;
        }

        private void B_Rozpocznij_Click(object sender, EventArgs e)
        {
            Rozpocznij();
            L_Komunikat.Text = "";
            TB_NrInw.Focus();
        }

        private void B_Oznacz_Click(object sender, EventArgs e)
        {
            int nrInw;
            // Non-numeric input only shows a prompt; Oznacz is not called.
            if (!int.TryParse(TB_NrInw.Text.Trim(), out nrInw))
                L_Komunikat.Text = "Podaj numer inwentarzowy (liczbę).";
            else
                L_Komunikat.Text = Oznacz(nrInw) ?? String.Format("Wolumin nr {0} odnaleziony.", nrInw);
            // Selecting the text lets the next number typed or scanned replace it.
            TB_NrInw.SelectAll();
            TB_NrInw.Focus();
        }

        private void B_Zakoncz_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Zakończyć skontrum? Nieodnalezione woluminy zostaną zapisane jako braki.",
                "Skontrum", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Zakoncz();
            // The report is built after Zakoncz, so it includes the items just added for loans and
            // missing volumes.
            HTMLReports.PrepareSkontrumReport(DaneRaportu());
        }

        private void B_Raport_Click(object sender, EventArgs e)
        {
            HTMLReports.PrepareSkontrumReport(DaneRaportu());
        }
    }
}
