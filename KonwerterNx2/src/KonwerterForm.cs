/*
 * Windows form that converts an old Jet database into a new SQLite file, or empties an existing
 * SQLite file. The two browse buttons only fill the path boxes; the action buttons check those
 * boxes, build connection strings from the paths and hand the migrator calls to Wykonaj, which
 * shows the wait cursor and reports success or failure.
 */
using System;
using System.Windows.Forms;
using SQLMigrator;

namespace KonwerterNx2
{
    /// <summary>
    /// Okno konwertera: wybór starej bazy (mqs.mdb) i nowego pliku SQLite, konwersja i czyszczenie.
    /// </summary>
    public partial class KonwerterForm : Form
    {
        public KonwerterForm()
        {
            InitializeComponent();
        }

        private void buttonStaraBaza_Click(object sender, EventArgs e)
        {
            // The path changes only when the user confirms the dialog; cancelling keeps the
            // previous text.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                textBoxStaraBaza.Text = openFileDialog.FileName;
        }

        private void buttonNowaBaza_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                textBoxNowaBaza.Text = saveFileDialog.FileName;
        }

        // MigrateDataBase expects the tables in place and empty: the schema script brings the
        // program's starting rows, so the new database is emptied before the rows are moved.
        private void buttonKonwertuj_Click(object sender, EventArgs e)
        {
            // Only empty boxes are caught here; a wrong or missing file is left to the migrator
            // and shows up as Wykonaj's error message.
            if (textBoxStaraBaza.Text.Length == 0 || textBoxNowaBaza.Text.Length == 0)
            {
                MessageBox.Show(this, "Wskaż starą bazę danych i plik nowej bazy.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataBaseMigrator migrator = new DataBaseMigrator();
            // The create, empty and migrate calls all use this one string, so they all reach the
            // file named in the box.
            string newConnectionString = "Data Source=" + textBoxNowaBaza.Text;
            Wykonaj(migrator, delegate
            {
                migrator.CreateDataBase(newConnectionString, textBoxNowaBaza.Text);
                migrator.EmptyDataBase(newConnectionString);
                migrator.MigrateDataBase("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + textBoxStaraBaza.Text, newConnectionString);
            }, "Konwersja bazy danych zakończyła się powodzeniem.");
        }

        private void buttonWyczysc_Click(object sender, EventArgs e)
        {
            if (textBoxNowaBaza.Text.Length == 0)
            {
                MessageBox.Show(this, "Wskaż plik nowej bazy.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataBaseMigrator migrator = new DataBaseMigrator();
            Wykonaj(migrator, delegate { migrator.EmptyDataBase("Data Source=" + textBoxNowaBaza.Text); },
                "Nowa baza danych została wyczyszczona.");
        }

        /// <summary>
        /// Runs operacja once; the success message appears only if it returns without an exception,
        /// and the cursor is reset in finally either way. The migrator is passed in so a failure
        /// can point to that instance's log.
        /// </summary>
        private void Wykonaj(DataBaseMigrator migrator, MethodInvoker operacja, string komunikat)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                operacja();
                MessageBox.Show(this, komunikat, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Operacja nie powiodła się: " + ex.Message + "\nSzczegóły w dzienniku: " + migrator.GetLogLocation(),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
