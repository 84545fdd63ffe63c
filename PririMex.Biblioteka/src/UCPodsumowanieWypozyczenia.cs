/*
 * Shows the current loan of the volume selected in a linked book-details control and, in return
 * mode, lets the user return it. Each change of that control's volume id clears the labels and
 * disables the button, then asks the business component for the current loan, loads its reader
 * into the same dataset and writes a description with days overdue. Returning re-reads the loan,
 * calls the return, then assigns the same id back to the book control so its listeners, this one
 * included, reload. SzczegolyKsiazki must be set before any volume change or click reaches this
 * control.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Aktualne wypożyczenie woluminu pokazanego w SzczegolyKsiazki (czytelnik, daty, dni zwłoki);
    /// z Zwrot = true (zakładka zwrotów) pozwala go zwrócić, a czytelnika pokazuje w SzczegolyCzytelnika.
    /// </summary>
    public partial class UCPodsumowanieWypozyczenia : UserControl
    {
        private UCSzczegolyKsiazki _szczegolyKsiazki;
        private bool _zwrot;

        /// <summary>Kontrolka z woluminem, którego wypożyczenie jest pokazywane.</summary>
        public UCSzczegolyKsiazki SzczegolyKsiazki
        {
            get { return _szczegolyKsiazki; }
            set
            {
                _szczegolyKsiazki = value;
                // Subscribing in the setter is what ties this control to the volume: every later
                // id change on that control runs the handler below.
                if (value != null) value.KsiazkaIDChanged += new EventHandler(SzczegolyKsiazki_KsiazkaIDChanged);
            }
        }

        /// <summary>Kontrolka, w której pokazać wypożyczającego (może nie być ustawiona).</summary>
        public UCSzczegolyCzytelnik SzczegolyCzytelnika { get; set; }

        /// <summary>Czy kontrolka pozwala zwrócić wolumin (zakładka zwrotów).</summary>
        public bool Zwrot
        {
            get { return _zwrot; }
            // Only visibility follows Zwrot; Enabled is set by the change handler, so a visible
            // button stays disabled until a loan is found.
            set { _zwrot = buttonZwroc.Visible = value; }
        }

        public UCPodsumowanieWypozyczenia()
        {
            InitializeComponent();
        }

        private void SzczegolyKsiazki_KsiazkaIDChanged(object sender, EventArgs e)
        {
            L_Komunikat.Text = "";
            L_Opis.Text = "";
            buttonZwroc.Enabled = false;
            // Clearing comes first, so an id of 0 leaves empty labels and a disabled button.
            if (SzczegolyKsiazki.KsiazkaID == 0) return;

            BDataSet ds = MainForm.businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(SzczegolyKsiazki.KsiazkaID);
            if (ds.T_wypozyczenia.Count == 0)
            {
                L_Opis.Text = "Wolumin nie jest wypożyczony.";
                return;
            }

            BDataSet.T_wypozyczeniaRow w = ds.T_wypozyczenia[0];
            ds = MainForm.businessComponent.PobierzCzytelnika(w.czytelnik_id, ds);
            // The reader is loaded into the same dataset and looked up by id; if no row matches, c
            // is null and the name part of the description is empty.
            BDataSet.T_czytelnicyRow c = ds.T_czytelnicy.FindByczytelnik_id(w.czytelnik_id);
            // Dates are compared without time: due on day 10 and today day 13 gives 3; a due date
            // still ahead gives a negative count, which Max turns into 0.
            int zwloka = Math.Max(0, (DateTime.Today - w.przewidywana_data_zwrotu.Date).Days);

            L_Opis.Text = string.Format("Wypożyczający: {0}\nData wypożyczenia: {1}\nPrzewidywana data zwrotu: {2}\nDni zwłoki: {3}",
                c == null ? "" : string.Format("{0} {1} (nr {2})", c.nazwisko, c.imie, c.nr_czytelnika),
                w.data_wypozyczenia.ToString("dd-MM-yyyy"), w.przewidywana_data_zwrotu.ToString("dd-MM-yyyy"), zwloka);
            buttonZwroc.Enabled = true;
            if (SzczegolyCzytelnika != null) SzczegolyCzytelnika.CzytelnikID = w.czytelnik_id;
        }

        private void buttonZwroc_Click(object sender, EventArgs e)
        {
            // The id is kept before the return, because it is assigned back to the control below.
            int ksiazkaId = SzczegolyKsiazki.KsiazkaID;
            BDataSet ds = MainForm.businessComponent.PobierzAktualneWypozyczenieWgKsiazkaId(ksiazkaId);
            // If the loan was already closed since it was shown, the click does nothing.
            if (ds.T_wypozyczenia.Count == 0) return;

            int czytelnikId = ds.T_wypozyczenia[0].czytelnik_id;
            MainForm.businessComponent.ZwrocWoluminTeraz(ds);

            // Odświeża kontrolki słuchające woluminu i liczbę wypożyczeń czytelnika.
            SzczegolyKsiazki.KsiazkaID = ksiazkaId;
            if (SzczegolyCzytelnika != null) SzczegolyCzytelnika.CzytelnikID = czytelnikId;
            // If reassigning the id raises KsiazkaIDChanged, the handler clears L_Komunikat, so
            // the message has to be written after that line.
            L_Komunikat.Text = "Wolumin został zwrócony.";
        }
    }
}
