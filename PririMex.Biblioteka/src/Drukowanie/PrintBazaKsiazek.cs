using System.Data;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk bazy publikacji: wszystkie woluminy; formularz wydruku zaległości z raportem bazy.
    /// </summary>
    public class PrintBazaKsiazek : PrintGenericRaport
    {
        public PrintBazaKsiazek()
        {
            Text = "Baza publikacji";
            reportViewer1.LocalReport.ReportEmbeddedResource = "PririMex.Biblioteka.Raporty.ReportBazaKsiazek.rdlc";
            reportViewer1.LocalReport.DataSources[0].Name = "BDataSet_T_ksiazki";
        }

        protected override DataTable Dane()
        {
            return MainForm.businessComponent.PobierzWoluminy().T_ksiazki;
        }
    }
}
