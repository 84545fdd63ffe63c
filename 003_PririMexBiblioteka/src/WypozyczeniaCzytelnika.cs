using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Aktualne wypożyczenia czytelnika (okno historii bez zwróconych); OK = zwrot wybranego
    /// woluminu, Yes = prolongata.
    /// </summary>
    public class WypozyczeniaCzytelnika : OperacjeCzytelnika
    {
        /// <summary>Wybrany wolumin.</summary>
        public int KsiazkaID { get; set; }

        public WypozyczeniaCzytelnika()
        {
            Text = "Wypożyczenia czytelnika";
            datazwrotuDataGridViewTextBoxColumn.Visible = false;
            Przycisk("buttonZwroc", "Zwróć", 282, DialogResult.OK);
            Przycisk("buttonProlonguj", "Prolonguj", 387, DialogResult.Yes);
        }

        public override void InitializeControl(int czytelnikId)
        {
            BDataSet ds = MainForm.businessComponent.PobierzHistorieCzytelnika(czytelnikId);
            dataGridView1.DataSource = new DataView(ds.V_wypozyczenia, "data_zwrotu IS NULL", "przewidywana_data_zwrotu", DataViewRowState.CurrentRows);
        }

        /// <summary>Przycisk zamykający okno z wynikiem, gdy wybrano jeden wolumin.</summary>
        private void Przycisk(string name, string text, int x, DialogResult result)
        {
            Button b = new Button { Name = name, Text = text, Location = new Point(x, 315), Size = new Size(95, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            b.Click += delegate
            {
                if (dataGridView1.SelectedRows.Count != 1) return;
                KsiazkaID = ((dataGridView1.SelectedRows[0].DataBoundItem as DataRowView).Row as BDataSet.V_wypozyczeniaRow).ksiazka_id;
                DialogResult = result;
            };
            Controls.Add(b);
        }
    }
}
