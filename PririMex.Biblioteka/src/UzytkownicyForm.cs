/*
 * Loads the user table from the business component into a binding source, shows the selected row's
 * login in the text box, and writes a new or edited login with its hashed password back through
 * that same component. Dodaj and Zmien both check the login first and return refusal text or null.
 * Pokaz turns that text into a warning, or a null into the success message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Użytkownicy programu (T_users): dodanie użytkownika, zmiana loginu i hasła. Hasło jest
    /// przechowywane jako Crypt.GenerateMD5, tak jak sprawdza je LoginForm.
    /// </summary>
    public partial class UzytkownicyForm : Form
    {
        private BDataSet dataSet = new BDataSet();

        public UzytkownicyForm()
        {
            InitializeComponent();
            // The loaded set replaces the field before binding, so the grid shows what
            // PobierzUzytkownikow returned.
            dataSet = MainForm.businessComponent.PobierzUzytkownikow(dataSet);
            bindingSource1.DataSource = dataSet;
            bindingSource1.DataMember = "T_users";
        }

        /// <summary>
        /// Dodaje użytkownika i zapisuje go w bazie; zwraca komunikat odmowy albo null.
        /// </summary>
        public string Dodaj(string login, string haslo)
        {
            string komunikat = Sprawdz(login);
            if (komunikat != null) return komunikat;
            // The new row stays detached until AddT_usersRow, and only then does the update call
            // see it as an added row.
            BDataSet.T_usersRow row = dataSet.T_users.NewT_usersRow();
            row.ulogin = login;
            row.upass = Crypt.GenerateMD5(haslo);
            dataSet.T_users.AddT_usersRow(row);
            dataSet = MainForm.businessComponent.AktualizujUzytkownikow(dataSet);
            return null;
        }

        /// <summary>
        /// Zmienia login i hasło użytkownika i zapisuje je w bazie; zwraca komunikat odmowy albo null.
        /// </summary>
        public string Zmien(BDataSet.T_usersRow row, string login, string haslo)
        {
            string komunikat = Sprawdz(login);
            if (komunikat != null) return komunikat;
            row.ulogin = login;
            // The hash is replaced on every change, even when the password box is left empty.
            row.upass = Crypt.GenerateMD5(haslo);
            dataSet = MainForm.businessComponent.AktualizujUzytkownikow(dataSet);
            return null;
        }

        /// <summary>Login nie może być pusty.</summary>
        private static string Sprawdz(string login)
        {
            // Whitespace counts as empty: "  " trims to "", which has length 0, so the message is
            // returned. " ab " passes, and the callers store it untrimmed.
            return login.Trim().Length == 0 ? "Podaj login użytkownika." : null;
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView view = bindingSource1.Current as DataRowView;
            TB_Login.Text = view == null ? "" : ((BDataSet.T_usersRow)view.Row).ulogin;
            // The password box is emptied on each move, so it only holds what was typed for the
            // current row.
            TB_Haslo.Clear();
        }

        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            Pokaz(Dodaj(TB_Login.Text, TB_Haslo.Text), "Użytkownik został dodany.");
        }

        private void B_Zmien_Click(object sender, EventArgs e)
        {
            DataRowView view = bindingSource1.Current as DataRowView;
            if (view == null) return;
            Pokaz(Zmien((BDataSet.T_usersRow)view.Row, TB_Login.Text, TB_Haslo.Text), "Dane użytkownika zostały zmienione.");
        }

        private void Pokaz(string komunikat, string sukces)
        {
            if (komunikat != null)
                MessageBox.Show(komunikat, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                MessageBox.Show(sukces, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
