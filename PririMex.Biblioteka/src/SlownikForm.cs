/*
 * Edits one dictionary table chosen by its name. The constructor loads that table into a BDataSet
 * through the business component and binds the grid to it. Adding, editing and deleting change
 * only the in-memory table. Deleting a saved entry first asks the business component whether the
 * entry is still used. Zapisz validates every remaining row, then sends the table through the
 * matching Aktualizuj... call and keeps the DataSet it returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Edycja słownika (T_lokalizacje, T_tematyki, T_typy_publikacji, T_typy_czytelnikow, T_powody_ubytkowania):
    /// wpisy z opisem i pozycją; dodawanie, zmiana w siatce, usuwanie i zapis przez DataAccess.
    /// Wpisu używanego w bazie nie można usunąć.
    /// </summary>
    public partial class SlownikForm : Form
    {
        /// <summary>
        /// Serves as the DataMember and as the switch key in the constructor, Uzycie and Zapisz, so
        /// it must equal a table name in BDataSet.
        /// </summary>
        private string _tableName;
        private BDataSet dataSet = new BDataSet();

        public SlownikForm(string tableName)
        {
            InitializeComponent();
            _tableName = tableName;
            // Słownik jest czytany z bazy, nie z pamięci podręcznej DataAccess.
            MainForm.businessComponent.RefreshDictionaries = true;
            switch (_tableName)
            {
                case "T_lokalizacje":
                    Text = "Lokalizacje";
                    dataSet = MainForm.businessComponent.PobierzLokalizacje(dataSet);
                    break;
                case "T_tematyki":
                    Text = "Tematyki";
                    dataSet = MainForm.businessComponent.PobierzTematyki(dataSet);
                    break;
                case "T_typy_publikacji":
                    Text = "Typy publikacji";
                    dataSet = MainForm.businessComponent.PobierzTypyPublikacji(dataSet);
                    break;
                case "T_typy_czytelnikow":
                    Text = "Typy czytelników";
                    dataSet = MainForm.businessComponent.PobierzTypyCzytelnikow(dataSet);
                    break;
                case "T_powody_ubytkowania":
                    Text = "Powody ubytkowania";
                    dataSet = MainForm.businessComponent.PobierzPowodyUbytkowania(dataSet);
                    break;
            }
            bindingSource1.DataSource = dataSet;
            // The grid shows only the table named here from the loaded DataSet.
            bindingSource1.DataMember = _tableName;
            // Wpisy przychodzą z bazy w kolejności pozycji; widok nie jest sortowany, bo zmiana pozycji
            // w siatce przesuwałaby edytowany wiersz.
        }

        /// <summary>
        /// Dodaje wpis na końcu słownika (pozycja o jeden większa od największej).
        /// </summary>
        public DataRow Dodaj(string opis)
        {
            DataTable table = dataSet.Tables[_tableName];
            // MAX returns DBNull for an empty table. With positions 1, 2 and 5, the new entry gets
            // 6; with no rows, it gets 1.
            object max = table.Compute("MAX(pozycja)", "");
            DataRow row = table.NewRow();
            row["opis"] = opis;
            row["pozycja"] = max is DBNull ? 1 : (int)max + 1;
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Usuwa wpis, jeśli nie używa go żaden wolumin (albo czytelnik); zwraca komunikat odmowy
        /// albo null. Usunięcie trafia do bazy przy zapisie.
        /// </summary>
        public string Usun(DataRow row)
        {
            // Rows added in this session have no saved id to check, so they are deleted without
            // asking.
            if (row.RowState != DataRowState.Added)
            {
                // The id is read from the first primary-key column.
                string powod = Uzycie((int)row[row.Table.PrimaryKey[0]]);
                if (powod != null)
                    return String.Format("Nie można usunąć wpisu \"{0}\": {1}.", row["opis"], powod);
            }
            // For a saved row this only marks it Deleted; the database removes it during Zapisz.
            row.Delete();
            return null;
        }

        private string Uzycie(int id)
        {
            switch (_tableName)
            {
                case "T_lokalizacje":
                    return MainForm.businessComponent.CzySaWoluminyWLokalizacji(id) ? "w tej lokalizacji są woluminy" : null;
                case "T_tematyki":
                    return MainForm.businessComponent.CzySaWoluminyOTematyce(id) ? "są woluminy o tej tematyce" : null;
                case "T_typy_publikacji":
                    return MainForm.businessComponent.CzySaWoluminyOTypie(id) ? "są woluminy tego typu" : null;
                case "T_typy_czytelnikow":
                    return MainForm.businessComponent.CzySaCzytelnicyOTypie(id) ? "są czytelnicy tego typu" : null;
                // Every name other than the four above is checked as a reason for write-offs.
                default:
                    return MainForm.businessComponent.CzySaWoluminyOTypieUbytkowania(id) ? "są woluminy ubytkowane z tego powodu" : null;
            }
        }

        /// <summary>
        /// Zapisuje zmiany słownika przez odpowiednie Aktualizuj... DataAccess; wpis bez opisu albo
        /// pozycji wstrzymuje zapis (zwraca komunikat, inaczej null).
        /// </summary>
        public string Zapisz()
        {
            // Deleted rows are skipped because their current values cannot be read. A blank or
            // whitespace-only description, including DBNull, or a null position stops the save,
            // e.g. a row from Dodaj("") that was left empty.
            foreach (DataRow row in dataSet.Tables[_tableName].Rows)
                if (row.RowState != DataRowState.Deleted && (row["opis"].ToString().Trim().Length == 0 || row["pozycja"] is DBNull))
                    return "Każdy wpis musi mieć opis i pozycję.";

            switch (_tableName)
            {
                case "T_lokalizacje":
                    dataSet = MainForm.businessComponent.AktualizujLokalizacje(dataSet);
                    break;
                case "T_tematyki":
                    dataSet = MainForm.businessComponent.AktualizujTematyki(dataSet);
                    break;
                case "T_typy_publikacji":
                    dataSet = MainForm.businessComponent.AktualizujTypyPublikacji(dataSet);
                    break;
                case "T_typy_czytelnikow":
                    dataSet = MainForm.businessComponent.AktualizujTypyCzytelnikow(dataSet);
                    break;
                case "T_powody_ubytkowania":
                    dataSet = MainForm.businessComponent.AktualizujPowodyUbytkowania(dataSet);
                    break;
            }
            return null;
        }

        private void B_Dodaj_Click(object sender, EventArgs e)
        {
            // The entry starts with an empty description and goes straight into edit mode; saving
            // is refused until the description is filled in.
            DataRow row = Dodaj("");
            // Position max+1 is larger than every other, so Find by pozycja locates exactly the
            // new row in the unsorted view.
            bindingSource1.Position = bindingSource1.Find("pozycja", row["pozycja"]);
            dataGridView1.CurrentCell = dataGridView1.Rows[bindingSource1.Position].Cells[0];
            dataGridView1.BeginEdit(true);
        }

        private void B_Usun_Click(object sender, EventArgs e)
        {
            DataRowView view = bindingSource1.Current as DataRowView;
            // Current is null when the table has no rows.
            if (view == null) return;
            string komunikat = Usun(view.Row);
            if (komunikat != null)
                MessageBox.Show(komunikat, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void B_Zapisz_Click(object sender, EventArgs e)
        {
            // Ends the grid and binding edits so that a value still being typed is validated and
            // saved.
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            string komunikat;
            try
            {
                komunikat = Zapisz();
            }
            catch (Exception ex)
            {
                // A failed database update is shown as a warning, and the form stays open with its
                // changes.
                komunikat = "Nie udało się zapisać słownika: " + ex.Message;
            }
            if (komunikat != null)
            {
                MessageBox.Show(komunikat, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
