/*
 * Shows one volume and lets the user find one by inventory number. Assigning KsiazkaID stores the
 * id, fills the inventory box and a multi-line description from the business component, then
 * raises KsiazkaIDChanged. Search by button or Enter parses the trimmed text as an integer; text
 * that is not a number, or a number with no match, assigns 0 and then shows a not-found message.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Szczegóły woluminu; wpisany numer inwentarzowy wyszukuje wolumin. Zmiana KsiazkaID wywołuje
    /// KsiazkaIDChanged, którego słuchają kontrolki wypożyczeń.
    /// </summary>
    public partial class UCSzczegolyKsiazki : UserControl
    {
        /// <summary>
        /// Id of the shown volume; 0 means none.
        /// </summary>
        private int _ksiazkaID;

        /// <summary>Pokazany wolumin został zmieniony (lub odświeżony).</summary>
        public event EventHandler KsiazkaIDChanged;

        public UCSzczegolyKsiazki()
        {
            InitializeComponent();
        }

        /// <summary>Pokazany wolumin (0 = brak).</summary>
        public int KsiazkaID
        {
            get { return _ksiazkaID; }
            set
            {
                // Display runs before the event, so listeners get the new id with the description
                // already updated.
                _ksiazkaID = value;
                PokazWolumin();
                if (KsiazkaIDChanged != null) KsiazkaIDChanged(this, EventArgs.Empty);
            }
        }

        private void PokazWolumin()
        {
            L_Opis.Text = "";
            // With id 0 the description stays empty and the inventory box keeps whatever was
            // typed.
            if (_ksiazkaID == 0) return;

            BDataSet ds = MainForm.businessComponent.PobierzWoluminWgId(_ksiazkaID);
            if (ds.T_ksiazki.Count == 0)
            {
                L_Opis.Text = "Nie znaleziono woluminu.";
                return;
            }

            BDataSet.T_ksiazkiRow k = ds.T_ksiazki[0];
            // A volume without an inventory number shows an empty box.
            TB_NrInw.Text = k.Isnr_inwentarzowyNull() ? "" : k.nr_inwentarzowy.ToString();
            // A missing publication year prints as empty text.
            L_Opis.Text = string.Format("Sygnatura: {0}\nAutor: {1}\nTytuł: {2}\nTom: {3}\nWydawca: {4}\nRok wydania: {5}",
                k.sygnatura, k.autor, k.tytul, k.tom, k.wydawca, k.Isrok_wydaniaNull() ? "" : k.rok_wydania.ToString());
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            int numer;
            BDataSet ds = null;
            // For input such as "12a" parsing fails, no query runs and ds stays null, which is
            // handled as not found.
            if (int.TryParse(TB_NrInw.Text.Trim(), out numer))
                ds = MainForm.businessComponent.PobierzWoluminWgNrInwentarzowego(numer);

            if (ds == null || ds.T_ksiazki.Count == 0)
            {
                // Assigning 0 clears the label, so the message is written after it.
                KsiazkaID = 0;
                L_Opis.Text = "Nie znaleziono woluminu o podanym numerze inwentarzowym.";
            }
            else
                KsiazkaID = ds.T_ksiazki[0].ksiazka_id;
        }

        private void TB_NrInw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is suppressed in the text box and the search runs instead.
                e.SuppressKeyPress = true;
                buttonSzukaj_Click(this, EventArgs.Empty);
            }
        }
    }
}
