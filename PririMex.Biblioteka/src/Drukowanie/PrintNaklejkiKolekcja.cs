namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Kreator wydruku naklejek dla listy numerów inwentarzowych: ten sam kreator co
    /// PrintKartyKatalogoweKolekcja, z raportem naklejek.
    /// </summary>
    public class PrintNaklejkiKolekcja : PrintKartyKatalogoweKolekcja
    {
        public PrintNaklejkiKolekcja()
        {
            Text = "Drukowanie listy naklejek";
            reportViewer1.LocalReport.ReportEmbeddedResource = "PririMex.Biblioteka.Raporty.ReportNaklejki.rdlc";
        }
    }
}
