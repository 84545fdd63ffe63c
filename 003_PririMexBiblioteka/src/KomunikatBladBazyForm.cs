using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Komunikat o błędzie otwarcia bazy danych; powód błędu MainForm pokazuje osobno.
    /// </summary>
    public partial class KomunikatBladBazyForm : Form
    {
        public KomunikatBladBazyForm()
        {
            InitializeComponent();
        }
    }
}
