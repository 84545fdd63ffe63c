/*
 * Previews and applies an extension of the loan of the volume shown in a linked book-details
 * control. On each volume change it fetches the current loan and shows the due date that an
 * extension would give; the button fetches the loan again, computes the same date, extends it,
 * then assigns the volume id back so listening controls reload.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Prolongata wypożyczenia woluminu pokazanego w SzczegolyKsiazki: nowy termin zwrotu to
    /// przewidywana data zwrotu + okres prolongaty z ustawień.
    /// </summary>
    public partial class UCProlonguj : UserControl
    {
        private UCSzczegolyKsiazki _szczegolyKsiazki;

        /// <summary>Kontrolka z woluminem do prolongaty.</summary>
        public UCSzczegolyKsiazki SzczegolyKsiazki
        {
            get { return _szczegolyKsiazki; }
            set
            {
                _szczegolyKsiazki = value;
                if (value != null) value.KsiazkaIDChanged += new EventHandler(SzczegolyKsiazki_KsiazkaIDChanged);
            }
        }

        public UCProlonguj()
        {
            InitializeComponent();
        }

        private static DateTime NowyTermin(BDataSet.T_wypozyczeniaRow wypozyczenie)
        {
            // The new date counts from the current due date, not from today: due on day 10 with a
            // period of 30 gives day 40, i.e. 30 days later, with AddDays rolling into the next
            // month.
            return wypozyczenie.przewidywana_data_zwrotu.AddDays(UCWypozycz.Ustawienie(ConfigurationModule.Keys.OkresProlongaty, 30));
        }

        private void SzczegolyKsiazki_KsiazkaIDChanged(object sender, EventArgs e)
        {
            L_Komunikat.Text = "";
            L_Termin.Text = "";
            buttonProlonguj.Enabled = false;
            // Clearing first leaves nothing enabled when no volume is shown (id 0).
            if (SzczegolyKsiazki.KsiazkaID == 0) return;

            BDataSet ds = MainForm.businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(SzczegolyKsiazki.KsiazkaID);
            if (ds.T_wypozyczenia.Count == 0)
                L_Termin.Text = "Wolumin nie jest wypożyczony.";
            else
            {
                L_Termin.Text = string.Format("Termin zwrotu po prolongacie: {0}", NowyTermin(ds.T_wypozyczenia[0]).ToString("dd-MM-yyyy"));
                buttonProlonguj.Enabled = true;
            }
        }

        private void buttonProlonguj_Click(object sender, EventArgs e)
        {
            int ksiazkaId = SzczegolyKsiazki.KsiazkaID;
            BDataSet ds = MainForm.businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(ksiazkaId);
            // The loan is fetched again at click time, so the date saved is computed from current
            // data and matches the preview unless the loan changed meanwhile.
            if (ds.T_wypozyczenia.Count == 0) return;

            DateTime termin = NowyTermin(ds.T_wypozyczenia[0]);
            MainForm.businessComponent.ProlongujWoluminTeraz(termin, ds);

            // Odświeża kontrolki słuchające woluminu (podsumowanie wypożyczenia).
            SzczegolyKsiazki.KsiazkaID = ksiazkaId;
            // Written after reassigning the id because, if that raises KsiazkaIDChanged, the
            // handler clears L_Komunikat.
            L_Komunikat.Text = string.Format("Przedłużono termin zwrotu do {0}.", termin.ToString("dd-MM-yyyy"));
        }
    }
}
