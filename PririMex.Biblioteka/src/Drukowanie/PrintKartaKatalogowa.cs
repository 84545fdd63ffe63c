/*
 * Pressing the button passes the typed number to Karta, binds the one-row table it returns to the
 * binding source that feeds the report, and refreshes the viewer. Karta parses the number, fetches
 * the volume, and hands it to Pola, which chooses the printed columns and replaces subject and
 * publication-type ids with their descriptions. Subclasses override Karta or Pola to change the
 * lookup or the columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk karty katalogowej woluminu o podanym numerze inwentarzowym.
    /// </summary>
    public partial class PrintKartaKatalogowa : Form
    {
        public PrintKartaKatalogowa()
        {
            InitializeComponent();
        }

        private void BPokaz_Click(object sender, EventArgs e)
        {
            DataTable karta = Karta(TBNumer.Text);
            // Null means a message was already shown, and the previously bound card stays in the
            // viewer.
            if (karta == null) return;
            bindingSource1.DataSource = karta;
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Wiersz karty dla wpisanego numeru; null po komunikacie, gdy nie ma czego drukować.
        /// </summary>
        protected virtual DataTable Karta(string numer)
        {
            int nr;
            // Surrounding spaces are accepted (" 12 " gives 12), but "12a" or an empty box fails.
            if (!int.TryParse(numer, out nr))
            {
                KomunikatForm kf = new KomunikatForm("Numer inwentarzowy musi być liczbą.");
                kf.ShowDialog();
                return null;
            }
            BDataSet bds = MainForm.businessComponent.PobierzWoluminWgNrInwentarzowego(nr);
            if (bds.T_ksiazki.Count == 0)
            {
                KomunikatForm kf = new KomunikatForm(string.Format("Nie ma woluminu o numerze inwentarzowym {0}.", nr));
                kf.ShowDialog();
                return null;
            }
            return Pola(bds);
        }

        /// <summary>
        /// Pola karty; tematyka i typ publikacji nazwami, nie numerami.
        /// </summary>
        protected virtual DataTable Pola(BDataSet bds)
        {
            // The lookup tables are loaded into the same dataset, so the Find calls below can
            // resolve ids.
            bds = MainForm.businessComponent.PobierzTypyPublikacji(MainForm.businessComponent.PobierzTematyki(bds));
            BDataSet.T_ksiazkiRow k = bds.T_ksiazki[0];
            DataTable karta = bds.T_ksiazki.DefaultView.ToTable(false, "nr_inwentarzowy", "sygnatura", "autor", "tytul", "tom", "wydawca", "rok_wydania", "isn", "symbol_ukd", "opis");
            karta.Columns.Add("tematyka");
            karta.Columns.Add("typ_publikacji");
            // A null id, or an id with no matching row, becomes DBNull, so the report shows an
            // empty field.
            karta.Rows[0]["tematyka"] = (k.Istematyka_idNull() ? null : bds.T_tematyki.FindBytematyka_id(k.tematyka_id)?.opis) ?? (object)DBNull.Value;
            karta.Rows[0]["typ_publikacji"] = (k.Istyp_publikacji_idNull() ? null : bds.T_typy_publikacji.FindBytyp_publikacji_id(k.typ_publikacji_id)?.opis) ?? (object)DBNull.Value;
            return karta;
        }
    }
}
