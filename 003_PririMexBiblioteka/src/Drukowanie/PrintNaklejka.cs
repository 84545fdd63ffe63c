using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk naklejki (oznaczenia) woluminu o podanym numerze inwentarzowym.
    /// </summary>
    public partial class PrintNaklejka : Form
    {
        public PrintNaklejka()
        {
            InitializeComponent();
        }

        private void BPokaz_Click(object sender, EventArgs e)
        {
            int nr;
            if (!int.TryParse(TBNumer.Text, out nr))
            {
                KomunikatForm kf = new KomunikatForm("Numer inwentarzowy musi być liczbą.");
                kf.ShowDialog();
                return;
            }
            BDataSet bds = MainForm.businessComponent.PobierzWoluminWgNrInwentarzowego(nr);
            if (bds.T_ksiazki.Count == 0)
            {
                KomunikatForm kf = new KomunikatForm(string.Format("Nie ma woluminu o numerze inwentarzowym {0}.", nr));
                kf.ShowDialog();
                return;
            }
            // Tylko pola naklejki (bez numerów słowników).
            T_ksiazkiBindingSource.DataSource = bds.T_ksiazki.DefaultView.ToTable(false, "nr_inwentarzowy", "sygnatura", "autor", "tytul", "tom");
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }
    }
}
