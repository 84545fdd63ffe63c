using System;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Logowanie do bazy z użytkownikami (T_users); OK tylko po podaniu poprawnego loginu i hasła.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sprawdza login i hasło w T_users; hasło jest przechowywane jako skrót MD5 (Crypt.GenerateMD5),
        /// użytkownik bez hasła loguje się pustym hasłem.
        /// </summary>
        public static bool SprawdzUzytkownika(string login, string haslo)
        {
            BDataSet ds = MainForm.businessComponent.PobierzUzytkownikaWgNazwy(login);
            foreach (BDataSet.T_usersRow row in ds.T_users)
            {
                if (row.IsupassNull() ? haslo.Length == 0 : row.upass == Crypt.GenerateMD5(haslo))
                    return true;
            }
            return false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (SprawdzUzytkownika(TB_Login.Text, TB_Haslo.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            KomunikatForm info = new KomunikatForm("Nieprawidłowy login lub hasło.");
            info.ShowDialog();
            TB_Haslo.Clear();
            TB_Haslo.Focus();
        }
    }
}
