using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Prośba o wsparcie programu. OK (Wesprzyj) otwiera stronę datków; MainForm zapisuje datę
    /// następnego przypomnienia według wyniku okna.
    /// </summary>
    public partial class DonationForm : Form
    {
        public DonationForm()
        {
            InitializeComponent();
        }

        private void buttonWesprzyj_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://donations.example/donation.html");
            }
            catch (Exception) { }
        }
    }
}
