/*
 * Shows a report in a viewer: on Load the rows from Dane are bound through the binding source and
 * the report is rendered, so a subclass reuses the form by overriding Dane and setting its own
 * embedded report.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk aktualnych zaległości: wypożyczenia niezwrócone po przewidywanej dacie zwrotu.
    /// </summary>
    public partial class PrintGenericRaport : Form
    {
        public PrintGenericRaport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wiersze raportu.
        /// </summary>
        protected virtual DataTable Dane()
        {
            return MainForm.businessComponent.VPobierzZalegleWypozyczenia().V_wypozyczenia;
        }

        private void PrintGenericRaport_Load(object sender, EventArgs e)
        {
            bindingSource1.DataSource = Dane();
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }
    }
}
