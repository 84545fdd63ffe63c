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
            Przycisk("buttonZwroc", "Zwróć", 2, DialogResult.OK);
            Przycisk("buttonProlonguj", "Prolonguj", 1, DialogResult.Yes);
        }

        public override void InitializeControl(int czytelnikId)
        {
            BDataSet ds = MainForm.businessComponent.PobierzHistorieCzytelnika(czytelnikId);
            dataGridView1.DataSource = new DataView(ds.V_wypozyczenia, "data_zwrotu IS NULL", "przewidywana_data_zwrotu", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Przycisk zamykający okno z wynikiem, gdy wybrano jeden wolumin; stoi na miejscu
        /// <paramref name="n"/>-tym na lewo od "Zamknij" (już przeskalowanego do czcionki).
        /// </summary>
        private void Przycisk(string name, string text, int n, DialogResult result)
        {
            Button b = new Button { Name = name, Text = text, Size = buttonZamknij.Size, Anchor = buttonZamknij.Anchor,
                Location = new Point(buttonZamknij.Left - n * (buttonZamknij.Width + 10), buttonZamknij.Top) };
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
