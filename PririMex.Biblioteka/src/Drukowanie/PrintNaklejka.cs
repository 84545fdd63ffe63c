using System.Data;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk naklejki (oznaczenia) woluminu o podanym numerze inwentarzowym: formularz karty
    /// katalogowej z raportem naklejki i jej polami.
    /// </summary>
    public class PrintNaklejka : PrintKartaKatalogowa
    {
        public PrintNaklejka()
        {
            Text = "Naklejka";
            reportViewer1.LocalReport.ReportEmbeddedResource = "PririMex.Biblioteka.Raporty.ReportNaklejka.rdlc";
        }

        /// <summary>
        /// Tylko pola naklejki (bez numerów słowników).
        /// </summary>
        protected override DataTable Pola(BDataSet bds)
        {
            return bds.T_ksiazki.DefaultView.ToTable(false, "nr_inwentarzowy", "sygnatura", "autor", "tytul", "tom");
        }
    }
}
