using System;
using System.Data;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Aktualne wypożyczenia czytelnika; OK = zwrot wybranego woluminu, Yes = prolongata.
    /// </summary>
    public partial class WypozyczeniaCzytelnika : Form
    {
        /// <summary>Wybrany wolumin.</summary>
        public int KsiazkaID { get; set; }

        public WypozyczeniaCzytelnika()
        {
            InitializeComponent();
        }

        public void InitializeControl(int czytelnikId)
        {
            BDataSet ds = MainForm.businessComponent.PobierzHistorieCzytelnika(czytelnikId);
            dataGridView1.DataSource = new DataView(ds.V_wypozyczenia, "data_zwrotu IS NULL", "przewidywana_data_zwrotu", DataViewRowState.CurrentRows);
        }

        /// <summary>Zamyka okno z wynikiem, gdy wybrano jeden wolumin.</summary>
        private void Zamknij(DialogResult result)
        {
            if (dataGridView1.SelectedRows.Count != 1) return;
            KsiazkaID = ((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_wypozyczeniaRow).ksiazka_id;
            DialogResult = result;
        }

        private void buttonZwroc_Click(object sender, EventArgs e)
        {
            Zamknij(DialogResult.OK);
        }

        private void buttonProlonguj_Click(object sender, EventArgs e)
        {
            Zamknij(DialogResult.Yes);
        }
    }
}
