using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Okno z komunikatem dla użytkownika i przyciskiem OK.
    /// </summary>
    public partial class KomunikatForm : Form
    {
        public KomunikatForm(string komunikat)
        {
            InitializeComponent();
            LKomunikat.Text = komunikat;
        }
    }
}
