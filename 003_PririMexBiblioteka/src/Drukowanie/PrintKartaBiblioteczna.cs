using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk karty bibliotecznej czytelnika o podanym numerze.
    /// </summary>
    public partial class PrintKartaBiblioteczna : Form
    {
        public PrintKartaBiblioteczna()
        {
            InitializeComponent();
        }

        private void BPokaz_Click(object sender, EventArgs e)
        {
            BDataSet bds = MainForm.businessComponent.PobierzCzytelnikaWgNumeru(TBNumer.Text.Trim());
            if (bds.T_czytelnicy.Count == 0)
            {
                KomunikatForm kf = new KomunikatForm(string.Format("Nie ma czytelnika o numerze \"{0}\".", TBNumer.Text.Trim()));
                kf.ShowDialog();
                return;
            }
            // Tylko pola karty (wiersz czytelnika ma też hasło).
            T_czytelnicyBindingSource.DataSource = bds.T_czytelnicy.DefaultView.ToTable(false, "nr_czytelnika", "nazwisko", "imie", "data_urodzenia", "adres_ulica", "adres_miasto", "nr_dokumentu", "pesel");
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }
    }
}
