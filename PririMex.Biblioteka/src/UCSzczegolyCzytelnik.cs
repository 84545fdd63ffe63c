/*
 * Shows one reader and lets the user find one by reader number. Assigning CzytelnikID stores the
 * id, rebuilds the number box and description from the business component's data, then raises
 * CzytelnikIDChanged. Search by button or Enter trims the typed number and assigns the found id,
 * or assigns 0 and then writes a not-found message. The event fires on every assignment, even when
 * the id is unchanged, so listeners also see refreshes.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Szczegóły czytelnika; wpisany numer czytelnika wyszukuje czytelnika. Zmiana CzytelnikID wywołuje
    /// CzytelnikIDChanged.
    /// </summary>
    public partial class UCSzczegolyCzytelnik : UserControl
    {
        /// <summary>
        /// Id of the shown reader; 0 means none.
        /// </summary>
        private int _czytelnikID;

        /// <summary>Pokazany czytelnik został zmieniony (lub odświeżony).</summary>
        public event EventHandler CzytelnikIDChanged;

        public UCSzczegolyCzytelnik()
        {
            InitializeComponent();
        }

        /// <summary>Pokazany czytelnik (0 = brak).</summary>
        public int CzytelnikID
        {
            get { return _czytelnikID; }
            set
            {
                // The field is set before the display and the event, so handlers reading
                // CzytelnikID already get the new id and see the updated label.
                _czytelnikID = value;
                PokazCzytelnika();
                if (CzytelnikIDChanged != null) CzytelnikIDChanged(this, EventArgs.Empty);
            }
        }

        private void PokazCzytelnika()
        {
            // The label is cleared first, so id 0 leaves it empty; the number box keeps its text.
            L_Opis.Text = "";
            if (_czytelnikID == 0) return;

            BDataSet ds = MainForm.businessComponent.PobierzCzytelnikaIWypozyczenia(_czytelnikID);
            if (ds.T_czytelnicy.Count == 0)
            {
                L_Opis.Text = "Nie znaleziono czytelnika.";
                return;
            }

            BDataSet.T_czytelnicyRow c = ds.T_czytelnicy[0];
            // Later lookups use the dataset returned here for reader types and open loans; the
            // reader row comes from the earlier one.
            ds = MainForm.businessComponent.PobierzTypyCzytelnikow(ds);
            // A reader without a type id gets a null type, shown as an empty description.
            BDataSet.T_typy_czytelnikowRow typ = c.Istyp_czytelnika_idNull() ? null : ds.T_typy_czytelnikow.FindBytyp_czytelnika_id(c.typ_czytelnika_id);
            // Only loans with no return date count; for three loans with one returned, this gives
            // 2.
            int wypozyczone = ds.T_wypozyczenia.Select("data_zwrotu IS NULL").Length;

            TB_NrCzytelnika.Text = c.nr_czytelnika;
            L_Opis.Text = string.Format("Nazwisko i imię: {0} {1}\nAdres: {2} {3}\nTelefon: {4}\nTyp czytelnika: {5}\nAktywny: {6}\nAktualne wypożyczenia: {7}",
                c.nazwisko, c.imie, c.adres_ulica, c.adres_miasto, c.adres_telefon, typ == null ? "" : typ.opis,
                (c.IsaktywnyNull() || c.aktywny == 1) ? "tak" : "nie", wypozyczone);
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            BDataSet ds = MainForm.businessComponent.PobierzCzytelnikaWgNumeru(TB_NrCzytelnika.Text.Trim());

            if (ds.T_czytelnicy.Count == 0)
            {
                // Assigning 0 clears the label inside PokazCzytelnika, so the not-found message
                // must come after it.
                CzytelnikID = 0;
                L_Opis.Text = "Nie znaleziono czytelnika o podanym numerze.";
            }
            else
                CzytelnikID = ds.T_czytelnicy[0].czytelnik_id;
        }

        private void TB_NrCzytelnika_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps Enter from reaching the text box after the
                // search runs.
                e.SuppressKeyPress = true;
                buttonSzukaj_Click(this, EventArgs.Empty);
            }
        }
    }
}
