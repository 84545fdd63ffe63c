/*
 * Edits the account used to send reminders. Load fills the four boxes from ConfigurationModule,
 * using empty text for missing values. Save writes all four values and then calls SaveConfig once
 * before closing with OK.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Ustawienia -> Adres e-mail: konto, z którego wysyłane są przypomnienia. Zapis przez
    /// ConfigurationModule (hasło zapisywane w b2k4.config zaszyfrowane).
    /// </summary>
    public partial class UstawieniaEmailForm : Form
    {
        public UstawieniaEmailForm()
        {
            InitializeComponent();
        }

        /// <summary>Wartość ustawienia konta lub "", gdy jej nie ma.</summary>
        internal static string Ustawienie(ConfigurationModule.Keys key)
        {
            // A missing element or a null value both give "", so the boxes never receive null.
            var element = ConfigurationModule.GetValue(key);
            return element == null || element.Value == null ? "" : element.Value;
        }

        private void UstawieniaEmailForm_Load(object sender, EventArgs e)
        {
            TBEmail.Text = Ustawienie(ConfigurationModule.Keys.EmailEmail);
            TBSMTP.Text = Ustawienie(ConfigurationModule.Keys.EmailSMTP);
            TBLogin.Text = Ustawienie(ConfigurationModule.Keys.EmailLogin);
            TBHaslo.Text = Ustawienie(ConfigurationModule.Keys.EmailPass);
        }

        private void BT_Zapisz_Click(object sender, EventArgs e)
        {
            // Address, server and login are trimmed, but the password is stored as typed, so any
            // spaces in it are kept.
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailEmail, TBEmail.Text.Trim());
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailSMTP, TBSMTP.Text.Trim());
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailLogin, TBLogin.Text.Trim());
            ConfigurationModule.SetValue(ConfigurationModule.Keys.EmailPass, TBHaslo.Text);
            // SaveConfig runs after all four values are set, so they are saved together.
            ConfigurationModule.SaveConfig();
            DialogResult = DialogResult.OK;
        }
    }
}
