/*
 * Lists overdue loans from the open database and e-mails reminders for the rows the user selects.
 * InitializeControl must run first, as it fills the dataset the grid is bound to. The send button
 * checks the selection, the sender address and SMTP server settings and the template file, then
 * builds one mail per selected row from the template with the reader's name, title and due date
 * filled in. The result of each row goes as text into the unbound Status column, so skipped
 * addresses, template and SMTP failures show per row instead of stopping the loop.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using PririMex.EmailSupport;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Zaległe wypożyczenia z adresem e-mail czytelnika i wysyłanie przypomnień do zaznaczonych
    /// (konto: Ustawienia -> Adres e-mail, treść: szablon obok programu).
    /// </summary>
    public partial class UCPowiadomienia : UserControl
    {
        /// <summary>Szablon treści przypomnienia obok programu, z polami czytelnik, tytul, termin.</summary>
        public const string Szablon = "szablon_powiadomienia.txt";

        /// <summary>
        /// Kept as a field so the grid stays bound to it; rows are reached back through
        /// DataBoundItem when sending.
        /// </summary>
        private BDataSet dataSet;

        public UCPowiadomienia()
        {
            InitializeComponent();
        }

        /// <summary>Wczytuje listę zaległych wypożyczeń z otwartej bazy.</summary>
        public void InitializeControl()
        {
            dataSet = MainForm.businessComponent.VPobierzZalegleWypozyczenia();
            dataGridView1.DataSource = dataSet.V_wypozyczenia;
            labelLiczba.Text = "Zaległych wypożyczeń: " + dataSet.V_wypozyczenia.Count;
        }

        /// <summary>
        /// Values are trimmed, so a setting holding only spaces counts as empty in the checks
        /// below.
        /// </summary>
        private static string Ustawienie(ConfigurationModule.Keys key)
        {
            return UstawieniaEmailForm.Ustawienie(key).Trim();
        }

        private void buttonWyslij_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                new KomunikatForm("Zaznacz na liście wypożyczenia, o których przypomnieć.").ShowDialog();
                return;
            }
            // Sender address and server are required; login is optional and handled per mail.
            if (Ustawienie(ConfigurationModule.Keys.EmailEmail) == "" || Ustawienie(ConfigurationModule.Keys.EmailSMTP) == "")
            {
                new KomunikatForm("Podaj adres nadawcy i serwer SMTP: Ustawienia -> Adres e-mail.").ShowDialog();
                return;
            }
            // Checked once before the loop; each mail still reads the file again and reports its
            // own failure.
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Szablon)))
            {
                new KomunikatForm("Brak pliku szablonu " + Szablon + " w folderze programu.").ShowDialog();
                return;
            }

            // The cursor is restored in finally, even if a send throws.
            Cursor old_cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    BDataSet.V_wypozyczeniaRow w = (row.DataBoundItem as DataRowView).Row as BDataSet.V_wypozyczeniaRow;
                    // Status has no DataPropertyName, so the text is written straight to the cell;
                    // rows are processed in SelectedRows order.
                    row.Cells[statusColumn.Index].Value = WyslijPrzypomnienie(w);
                }
            }
            finally
            {
                this.Cursor = old_cursor;
            }
        }

        /// <summary>Wysyła przypomnienie o jednym wypożyczeniu; zwraca wynik do kolumny Status.</summary>
        private string WyslijPrzypomnienie(BDataSet.V_wypozyczeniaRow w)
        {
            // A null or blank address is skipped before any mail object is filled.
            if (w.Isadres_emailNull() || w.adres_email.Trim() == "")
                return "Pominięto: brak adresu e-mail";

            SMTPMail mail = new SMTPMail();
            try
            {
                // MailAddress throws FormatException on a malformed address; one catch covers both
                // sender and recipient, so either gives the same status.
                mail.From = new MailAddress(Ustawienie(ConfigurationModule.Keys.EmailEmail));
                mail.To = new MailAddress(w.adres_email.Trim());
            }
            catch (FormatException)
            {
                return "Pominięto: błędny adres e-mail";
            }
            mail.Subject = "Przypomnienie o zwrocie książki";
            mail.SMTPServer = Ustawienie(ConfigurationModule.Keys.EmailSMTP);
            // Credentials are set only when a login is given; with no login the mail is sent
            // without them.
            if (Ustawienie(ConfigurationModule.Keys.EmailLogin) != "")
            {
                mail.SMTPUserName = Ustawienie(ConfigurationModule.Keys.EmailLogin);
                mail.SMTPPassword = UstawieniaEmailForm.Ustawienie(ConfigurationModule.Keys.EmailPass); // hasło tak, jak zapisane (bez Trim)
            }
            if (!mail.setBodyFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Szablon), false))
                return "Błąd: nie można odczytać szablonu";

            // replaceFrom traktuje wartość jako wzorzec zamiany Regex: "$" podwojony zostaje "$".
            BMailIdList pola = new BMailIdList();
            pola.addFrom("czytelnik", (w.imie + " " + w.nazwisko).Replace("$", "$$"));
            pola.addFrom("tytul", w.tytul.Replace("$", "$$"));
            // The formatted date holds only digits and dashes, so it needs no "$" escaping.
            pola.addFrom("termin", w.przewidywana_data_zwrotu.ToString("dd-MM-yyyy"));
            mail.replaceFromBMailIdList(pola);

            // The bool from send is mapped to the status text.
            return mail.send() ? "Wysłano" : "Błąd wysyłania (serwer SMTP)";
        }
    }
}
