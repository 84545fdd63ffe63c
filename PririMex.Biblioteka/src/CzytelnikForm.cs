/*
 * Adds or edits one reader row. On Load the reader types are fetched for the combo box. The form
 * then either creates a new detached row, marked active with the current entry time, or loads the
 * row for CzytelnikID, which the caller must set before showing the form. It copies the row's
 * columns into the controls. Saving checks the three required fields, writes every control back
 * into the same row, adds the row to its table if it is new, and hands the whole data set to the
 * business component.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Dodawanie i edycja czytelnika (T_czytelnicy); nazwisko, imię i numer czytelnika są wymagane.
    /// </summary>
    public partial class CzytelnikForm : Form
    {
        /// <summary>
        /// Set by the caller in the constructor; decides between creating a row and loading one.
        /// </summary>
        private bool _nowy;
        private BDataSet dataSet = new BDataSet();
        private BDataSet.T_czytelnicyRow _row;

        /// <summary>Czytelnik do edycji.</summary>
        public int CzytelnikID { get; set; }

        public CzytelnikForm(bool nowy)
        {
            InitializeComponent();
            _nowy = nowy;
        }

        private void CzytelnikForm_Load(object sender, EventArgs e)
        {
            // Types are loaded first so the combo box has items before its value is set further
            // down.
            dataSet = MainForm.businessComponent.PobierzTypyCzytelnikow(dataSet);
            CB_TypCzytelnika.DataSource = dataSet.T_typy_czytelnikow;
            CB_TypCzytelnika.DisplayMember = "opis";
            CB_TypCzytelnika.ValueMember = "typ_czytelnika_id";

            if (_nowy)
            {
                // The new row stays detached from the table until save, so closing without saving
                // never adds it.
                _row = dataSet.T_czytelnicy.NewT_czytelnicyRow();
                _row.aktywny = 1;
                _row.data_wprowadzenia = DateTime.Now;
            }
            else
            {
                dataSet = MainForm.businessComponent.PobierzCzytelnika(CzytelnikID, dataSet);
                _row = dataSet.T_czytelnicy.FindByczytelnik_id(CzytelnikID);
            }

            TB_Nazwisko.Text = _row.nazwisko;
            TB_Imie.Text = _row.imie;
            TB_ImieOjca.Text = _row.imie_ojca;
            TB_NrCzytelnika.Text = _row.nr_czytelnika;
            TB_PESEL.Text = _row.pesel;
            TB_NrDokumentu.Text = _row.nr_dokumentu;
            TB_Ulica.Text = _row.adres_ulica;
            TB_Miasto.Text = _row.adres_miasto;
            TB_Telefon.Text = _row.adres_telefon;
            TB_Email.Text = _row.adres_email;
            TB_Komunikator.Text = _row.komunikator;
            TB_Oznaczenie.Text = _row.oznaczenie;
            TB_Haslo.Text = _row.haslo;
            // The picker's check box stands for a null birth date.
            DTP_DataUrodzenia.Checked = !_row.Isdata_urodzeniaNull();
            if (!_row.Isdata_urodzeniaNull()) DTP_DataUrodzenia.Value = _row.data_urodzenia;
            if (!_row.Istyp_czytelnika_idNull()) CB_TypCzytelnika.SelectedValue = _row.typ_czytelnika_id;
            // A null active flag shows as active.
            CHB_Aktywny.Checked = _row.IsaktywnyNull() || _row.aktywny == 1;
            LDataWprowadzenia.Text = _row.Isdata_wprowadzeniaNull() ? "" : "Data wprowadzenia: " + _row.data_wprowadzenia.ToString("dd-MM-yyyy");
        }

        /// <summary>Tekst pola; puste pole = null (NULL w bazie).</summary>
        private static string Tekst(TextBox tb)
        {
            // Whitespace-only input, such as "   ", trims to empty and becomes null.
            string s = tb.Text.Trim();
            return s.Length == 0 ? null : s;
        }

        private void buttonZapisz_Click(object sender, EventArgs e)
        {
            if (Tekst(TB_Nazwisko) == null || Tekst(TB_Imie) == null || Tekst(TB_NrCzytelnika) == null)
            {
                KomunikatForm info = new KomunikatForm("Wypełnij wymagane pola: nazwisko, imię i numer czytelnika.");
                info.ShowDialog();
                return;
            }

            _row.nazwisko = Tekst(TB_Nazwisko);
            _row.imie = Tekst(TB_Imie);
            _row.imie_ojca = Tekst(TB_ImieOjca);
            _row.nr_czytelnika = Tekst(TB_NrCzytelnika);
            _row.pesel = Tekst(TB_PESEL);
            _row.nr_dokumentu = Tekst(TB_NrDokumentu);
            _row.adres_ulica = Tekst(TB_Ulica);
            _row.adres_miasto = Tekst(TB_Miasto);
            _row.adres_telefon = Tekst(TB_Telefon);
            _row.adres_email = Tekst(TB_Email);
            _row.komunikator = Tekst(TB_Komunikator);
            _row.oznaczenie = Tekst(TB_Oznaczenie);
            _row.haslo = Tekst(TB_Haslo);
            if (DTP_DataUrodzenia.Checked)
                _row.data_urodzenia = DTP_DataUrodzenia.Value.Date;
            else
                _row.Setdata_urodzeniaNull();
            // SelectedValue is null when no type is selected, which stores a null type.
            if (CB_TypCzytelnika.SelectedValue != null)
                _row.typ_czytelnika_id = (int)CB_TypCzytelnika.SelectedValue;
            else
                _row.Settyp_czytelnika_idNull();
            _row.aktywny = CHB_Aktywny.Checked ? 1 : 0;

            // Only a row made by NewT_czytelnicyRow is still detached; a loaded row is already in
            // the table.
            if (_row.RowState == System.Data.DataRowState.Detached)
                dataSet.T_czytelnicy.AddT_czytelnicyRow(_row);
            dataSet = MainForm.businessComponent.AktualizujDaneCzytelnika(dataSet);

            // Setting DialogResult closes the modal form; the early return above keeps it open.
            DialogResult = DialogResult.OK;
        }
    }
}
