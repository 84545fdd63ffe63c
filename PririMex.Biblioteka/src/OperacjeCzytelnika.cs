/*
 * Shows one reader's loan history: after construction, InitializeControl fetches it through
 * MainForm.businessComponent and binds the V_wypozyczenia table to the grid's fixed columns.
 */
using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Historia wypożyczeń czytelnika (PobierzHistorieCzytelnika), od najnowszych.
    /// </summary>
    public partial class OperacjeCzytelnika : Form
    {
        public OperacjeCzytelnika()
        {
            InitializeComponent();
        }

        public virtual void InitializeControl(int czytelnikId)
        {
            BDataSet ds = MainForm.businessComponent.PobierzHistorieCzytelnika(czytelnikId);
            // The grid does not generate its own columns, so only fields matching a column's
            // DataPropertyName are shown.
            dataGridView1.DataSource = ds.V_wypozyczenia;
        }
    }
}
