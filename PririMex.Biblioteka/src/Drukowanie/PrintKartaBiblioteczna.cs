using System.Data;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk karty bibliotecznej czytelnika o podanym numerze: formularz karty katalogowej
    /// z numerem czytelnika, raportem karty bibliotecznej i jej polami.
    /// </summary>
    public class PrintKartaBiblioteczna : PrintKartaKatalogowa
    {
        public PrintKartaBiblioteczna()
        {
            Text = "Karta biblioteczna";
            label1.Text = "Numer czytelnika";
            reportViewer1.LocalReport.ReportEmbeddedResource = "PririMex.Biblioteka.Raporty.ReportKartaBiblioteczna.rdlc";
            reportViewer1.LocalReport.DataSources[0].Name = "BDataSet_T_czytelnicy";
        }

        protected override DataTable Karta(string numer)
        {
            BDataSet bds = MainForm.businessComponent.PobierzCzytelnikaWgNumeru(numer.Trim());
            if (bds.T_czytelnicy.Count == 0)
            {
                KomunikatForm kf = new KomunikatForm(string.Format("Nie ma czytelnika o numerze \"{0}\".", numer.Trim()));
                kf.ShowDialog();
                return null;
            }
            // Tylko pola karty (wiersz czytelnika ma też hasło).
            return bds.T_czytelnicy.DefaultView.ToTable(false, "nr_czytelnika", "nazwisko", "imie", "data_urodzenia", "adres_ulica", "adres_miasto", "nr_dokumentu", "pesel");
        }
    }
}
