using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wydruk bazy publikacji: wszystkie woluminy.
    /// </summary>
    public partial class PrintBazaKsiazek : Form
    {
        public PrintBazaKsiazek()
        {
            InitializeComponent();
        }

        private void PrintBazaKsiazek_Load(object sender, EventArgs e)
        {
            T_ksiazkiBindingSource.DataSource = MainForm.businessComponent.PobierzWoluminy().T_ksiazki;
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }
    }
}
