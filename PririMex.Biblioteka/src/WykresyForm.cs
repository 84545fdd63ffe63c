/*
 * Draws three bar charts. On load it sets the date picker a year back, and the picker's change
 * handler fills the top-readers chart. Load then fills the two count charts from the business
 * component's totals. Every chart goes through Slupki, which replaces the pane's bars and axis
 * labels and redraws, so each call shows only the latest data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Wykresy statystyk: najaktywniejsi czytelnicy od wybranego dnia, wypożyczenia i zaległości,
    /// księgozbiór i czytelnicy.
    /// </summary>
    public partial class WykresyForm : Form
    {
        public WykresyForm()
        {
            InitializeComponent();
        }

        private void WykresyForm_Load(object sender, EventArgs e)
        {
            var bc = MainForm.businessComponent;

            // Zmiana daty rysuje wykres najaktywniejszych czytelników.
            DTPOdKiedy.Value = DateTime.Today.AddYears(-1);
            // Each label array and value array are paired by index, so "Zaległe" gets the third
            // count.
            Slupki(zgWypozyczenia, "Wypożyczenia",
                new string[] { "Wszystkie", "Aktualne", "Zaległe", "Zwroty po terminie" },
                new double[] { bc.UstalCalkowitaLiczbaWypozyczen(), bc.UstalAktualnaLiczbaWypozyczen(),
                    bc.UstalAktualnaLiczbaZaleglosci(), bc.UstalLiczbaNieterminowychZwrotow() });
            Slupki(zgKsiegozbior, "Księgozbiór i czytelnicy",
                new string[] { "Woluminy", "Wycofane", "Czytelnicy", "Nieaktywni" },
                new double[] { bc.UstalCalkowitaLiczbaKsiazek(), bc.UstalCalkowitaLiczbaKsiazekWycofanych(),
                    bc.UstalCalkowitaLiczbaCzytelnikow(), bc.UstalLiczbaCzytelnikowNieaktywnych() });
        }

        /// <summary>
        /// Dziesięciu czytelników z największą liczbą wypożyczeń od wybranego dnia.
        /// </summary>
        private void DTPOdKiedy_ValueChanged(object sender, EventArgs e)
        {
            BDataSet ds = MainForm.businessComponent.VPobierzNajaktywniejsiCzytelnicy(DTPOdKiedy.Value.Date);
            // At most ten bars. With 25 rows n is 10, with 3 rows it is 3, and with none the chart
            // is drawn empty.
            int n = Math.Min(ds.V_NajaktywniejsiCzytelnicy.Count, 10);
            string[] nazwy = new string[n];
            double[] liczby = new double[n];
            for (int i = 0; i < n; i++)
            {
                BDataSet.V_NajaktywniejsiCzytelnicyRow row = ds.V_NajaktywniejsiCzytelnicy[i];
                nazwy[i] = row.nazwisko + " " + row.imie;
                // A null count is drawn as a zero-height bar rather than skipped, so names and
                // values stay paired by index.
                liczby[i] = row.IsLiczbaWypozyczenNull() ? 0 : row.LiczbaWypozyczen;
            }
            Slupki(zgCzytelnicy, "Najaktywniejsi czytelnicy od " + DTPOdKiedy.Value.ToShortDateString(), nazwy, liczby);
        }

        private static void Slupki(ZedGraphControl zg, string tytul, string[] nazwy, double[] wartosci)
        {
            GraphPane pane = zg.GraphPane;
            // Clearing first keeps repeated date changes from stacking new bars onto old ones.
            pane.CurveList.Clear();
            pane.Title.Text = tytul;
            pane.XAxis.Title.Text = "";
            pane.YAxis.Title.Text = "Liczba";
            pane.XAxis.Type = AxisType.Text;
            pane.XAxis.Scale.TextLabels = nazwy;
            pane.XAxis.Scale.FontSpec.Size = 9;
            pane.XAxis.Scale.IsPreventLabelOverlap = false;
            // The bars are placed by index, in the same order as the text labels. AxisChange then
            // rescales to the new values and Invalidate repaints.
            pane.AddBar("", null, wartosci, Color.SteelBlue);
            pane.Legend.IsVisible = false;
            zg.AxisChange();
            zg.Invalidate();
        }
    }
}
