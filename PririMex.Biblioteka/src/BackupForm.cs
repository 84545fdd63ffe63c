/*
 * Dialog that copies the currently open database file into a chosen backup folder. The folder is
 * preset from the ArchivePath setting and saved back whenever the user picks a new one; the copy
 * button checks database and folder, calls WykonajKopie and closes the dialog with OK only on
 * success.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Kopia bezpieczeństwa otwartej bazy (Program.dataBaseSource) w folderze archiwum
    /// (ustawienie ArchivePath, wybierane i zapamiętywane), z datą w nazwie kopii.
    /// </summary>
    public partial class BackupForm : Form
    {
        public BackupForm()
        {
            InitializeComponent();
            TB_Baza.Text = Program.dataBaseSource;
            // The null check keeps .Value from running on a missing setting; the box then stays
            // empty.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.ArchivePath) != null)
                TB_Folder.Text = ConfigurationModule.GetValue(ConfigurationModule.Keys.ArchivePath).Value;
        }

        /// <summary>
        /// Kopiuje otwartą bazę do folderu; nazwa kopii to nazwa bazy z datą i godziną. Zwraca
        /// ścieżkę kopii.
        /// </summary>
        public string WykonajKopie(string folder)
        {
            // The timestamp goes between name and extension: mqs.mdb becomes mqs_ followed by
            // yyyy-MM-dd_HH-mm-ss and then .mdb, so copies sort by time.
            string kopia = Path.Combine(folder, String.Format("{0}_{1:yyyy-MM-dd_HH-mm-ss}{2}",
                Path.GetFileNameWithoutExtension(Program.dataBaseSource), DateTime.Now, Path.GetExtension(Program.dataBaseSource)));
            // Overwrite is allowed, so a second copy within the same second replaces the first
            // instead of failing.
            File.Copy(Program.dataBaseSource, kopia, true);
            return kopia;
        }

        private void B_Folder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = TB_Folder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                TB_Folder.Text = folderBrowserDialog1.SelectedPath;
                ConfigurationModule.SetValue(ConfigurationModule.Keys.ArchivePath, TB_Folder.Text);
            }
        }

        private void B_Kopia_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Program.dataBaseSource))
            {
                MessageBox.Show("Nie otwarto bazy danych.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Directory.Exists(TB_Folder.Text))
            {
                MessageBox.Show("Wybierz istniejący folder kopii.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string kopia = WykonajKopie(TB_Folder.Text);
                MessageBox.Show("Kopia bazy została zapisana:\r\n" + kopia, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog; on failure it stays open so the
                // user can change the folder.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie udało się wykonać kopii bazy: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
