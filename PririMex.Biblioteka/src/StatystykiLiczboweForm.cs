/*
 * When the form loads, fills a two-column list with totals from the business component, one row
 * per statistic and one call each, in the order they are added. Numbers are shown as text, and the
 * two collection values use the current culture's "N2" format.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Statystyki liczbowe zbioru: wszystkie liczby, które ustala DataAccess.
    /// </summary>
    public partial class StatystykiLiczboweForm : Form
    {
        public StatystykiLiczboweForm()
        {
            InitializeComponent();
        }

        private void StatystykiLiczboweForm_Load(object sender, EventArgs e)
        {
            var bc = MainForm.businessComponent;
            // A negative maximum means no write-off number exists and is shown as "brak"; -1 gives
            // "brak", and 0 gives "0".
            int nrUbytku = bc.UstalMaksymalnyNumerUbytku();

            Dodaj("Liczba woluminów", bc.UstalCalkowitaLiczbaKsiazek().ToString());
            Dodaj("Woluminy wycofane", bc.UstalCalkowitaLiczbaKsiazekWycofanych().ToString());
            Dodaj("Ostatni numer ubytku", nrUbytku < 0 ? "brak" : nrUbytku.ToString());
            // Wartości sprzed denominacji i po niej nie są sumowane.
            Dodaj("Wartość księgozbioru (wprowadzone do 1994 r.)", bc.UstalWartoscKsiegozbioruPrzed1994().ToString("N2"));
            Dodaj("Wartość księgozbioru (wprowadzone od 1995 r.)", bc.UstalWartoscKsiegozbioruPo1994().ToString("N2"));
            Dodaj("Liczba czytelników", bc.UstalCalkowitaLiczbaCzytelnikow().ToString());
            Dodaj("Czytelnicy nieaktywni", bc.UstalLiczbaCzytelnikowNieaktywnych().ToString());
            Dodaj("Wypożyczenia (od początku)", bc.UstalCalkowitaLiczbaWypozyczen().ToString());
            Dodaj("Aktualne wypożyczenia", bc.UstalAktualnaLiczbaWypozyczen().ToString());
            Dodaj("Aktualne zaległości", bc.UstalAktualnaLiczbaZaleglosci().ToString());
            Dodaj("Zwroty po terminie", bc.UstalLiczbaNieterminowychZwrotow().ToString());
        }

        private void Dodaj(string nazwa, string wartosc)
        {
            // The first string fills the Statystyka column and the second fills Wartość; rows are
            // appended in call order.
            listView1.Items.Add(new ListViewItem(new string[] { nazwa, wartosc }));
        }
    }
}
