/*
 * Lends the volume from one details control to the reader from another. Both controls are assigned
 * from outside; each assignment subscribes Wybor_Changed, so any change of selection clears the
 * last message. The click checks the volume, the reader, whether the volume is already out, the
 * reader's active flag and the open-loan limit in that order, and the first failure is shown in
 * red. Only when all checks pass is the loan written with a due date from the settings. Afterwards
 * the reader is refreshed and the result is shown in green.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Wypożycza wolumin pokazany w SzczegolyKsiazki czytelnikowi pokazanemu w SzczegolyCzytelnika
    /// (obie ustawia MainForm). Odmowę i wynik pokazuje w L_Komunikat.
    /// </summary>
    public partial class UCWypozycz : UserControl
    {
        /// <summary>
        /// Both controls must be assigned before the button is clicked, since the click reads their
        /// ids directly.
        /// </summary>
        private UCSzczegolyKsiazki _szczegolyKsiazki;
        private UCSzczegolyCzytelnik _szczegolyCzytelnika;

        /// <summary>Kontrolka z woluminem do wypożyczenia.</summary>
        public UCSzczegolyKsiazki SzczegolyKsiazki
        {
            get { return _szczegolyKsiazki; }
            set
            {
                _szczegolyKsiazki = value;
                if (value != null) value.KsiazkaIDChanged += new EventHandler(Wybor_Changed);
            }
        }

        /// <summary>Kontrolka z czytelnikiem, który wypożycza.</summary>
        public UCSzczegolyCzytelnik SzczegolyCzytelnika
        {
            get { return _szczegolyCzytelnika; }
            set
            {
                _szczegolyCzytelnika = value;
                if (value != null) value.CzytelnikIDChanged += new EventHandler(Wybor_Changed);
            }
        }

        public UCWypozycz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liczba z ustawień programu; gdy jej jeszcze nie ma (ustawienia nie były otwierane),
        /// wartość domyślna jak w UstawieniaForm.
        /// </summary>
        internal static int Ustawienie(ConfigurationModule.Keys klucz, int domyslna)
        {
            // A missing setting or a non-numeric value returns the default; for example, the text
            // "abc" for the limit gives 10.
            int wartosc;
            KeyValueConfigurationElement element = ConfigurationModule.GetValue(klucz);
            return (element != null && int.TryParse(element.Value, out wartosc)) ? wartosc : domyslna;
        }

        private void Wybor_Changed(object sender, EventArgs e)
        {
            // A message about an earlier selection would be misleading once the volume or reader
            // changes.
            L_Komunikat.Text = "";
        }

        private void buttonWypozycz_Click(object sender, EventArgs e)
        {
            // Settings are read on each click, so changes to the limit or the loan period apply at
            // once.
            int ksiazkaId = SzczegolyKsiazki.KsiazkaID;
            int czytelnikId = SzczegolyCzytelnika.CzytelnikID;
            int limit = Ustawienie(ConfigurationModule.Keys.MaxWypozyczen, 10);
            string odmowa = null;

            // Only the first failing check sets the refusal; later checks are skipped.
            if (ksiazkaId == 0)
                odmowa = "Wybierz wolumin.";
            else if (czytelnikId == 0)
                odmowa = "Wybierz czytelnika.";
            else if (MainForm.businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(ksiazkaId).T_wypozyczenia.Count > 0)
                odmowa = "Wolumin jest już wypożyczony.";
            else
            {
                // Loads the reader row with all loans; if no reader row comes back, the active
                // check is skipped.
                BDataSet ds = MainForm.businessComponent.PobierzCzytelnikaIWypozyczenia(czytelnikId);
                // Brak znacznika aktywności oznacza czytelnika aktywnego (jak w MainForm).
                if (ds.T_czytelnicy.Count == 1 && !ds.T_czytelnicy[0].IsaktywnyNull() && ds.T_czytelnicy[0].aktywny != 1)
                    odmowa = "Czytelnik jest nieaktywny.";
                else if (ds.T_wypozyczenia.Select("data_zwrotu IS NULL").Length >= limit)
                    odmowa = string.Format("Czytelnik osiągnął limit wypożyczeń ({0}).", limit);
            }

            // A refusal returns before anything is written.
            if (odmowa != null)
            {
                L_Komunikat.ForeColor = Color.Red;
                L_Komunikat.Text = odmowa;
                return;
            }

            // The due date counts from today at midnight; the loan date passed next is the current
            // time with its clock part.
            DateTime termin = DateTime.Today.AddDays(Ustawienie(ConfigurationModule.Keys.OkresWypozyczenia, 30));
            MainForm.businessComponent.WypozyczWolumin(czytelnikId, ksiazkaId, DateTime.Now, termin, new BDataSet());

            // Odświeża liczbę wypożyczeń czytelnika.
            SzczegolyCzytelnika.CzytelnikID = czytelnikId;
            // The refresh above raises CzytelnikIDChanged, which clears this label, so the success
            // message must be written after it.
            L_Komunikat.ForeColor = Color.DarkGreen;
            L_Komunikat.Text = string.Format("Wypożyczono. Przewidywana data zwrotu: {0}", termin.ToString("dd-MM-yyyy"));
        }
    }
}
