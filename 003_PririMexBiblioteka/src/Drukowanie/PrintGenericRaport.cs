using System;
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

        private void PrintGenericRaport_Load(object sender, EventArgs e)
        {
            V_wypozyczeniaBindingSource.DataSource = MainForm.businessComponent.VPobierzZalegleWypozyczenia().V_wypozyczenia;
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }
    }
}
