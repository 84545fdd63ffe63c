using System.Data;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Hints of the search boxes: authors, titles and readers' surnames read from the open database.
    /// </summary>
    public class AutoCompleteSources
    {
        public AutoCompleteStringCollection acscAutorzy = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection acscTytuly = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection acscNazwiska = new AutoCompleteStringCollection();

        /// <summary>
        /// Builds new collections (the old ones may be in use by the text boxes meanwhile).
        /// </summary>
        public void Initialize()
        {
            acscAutorzy = Lista(MainForm.businessComponent.WczytajListeAutorow().V_autorzy);
            acscTytuly = Lista(MainForm.businessComponent.WczytajListeTytulow().V_tytuly);
            acscNazwiska = Lista(MainForm.businessComponent.WczytajListeNazwisk().V_nazwiska);
        }

        private static AutoCompleteStringCollection Lista(DataTable table)
        {
            AutoCompleteStringCollection c = new AutoCompleteStringCollection();
            foreach (DataRow row in table.Rows)
                if (!row.IsNull(0)) c.Add(row[0].ToString());
            return c;
        }
    }
}
