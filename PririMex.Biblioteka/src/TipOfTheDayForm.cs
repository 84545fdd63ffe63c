using System;
using System.IO;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;

namespace PririMex.Biblioteka
{
    /// <summary>
    /// Porada dnia: losowa porada z pliku tips.xml obok programu. Gdy porad nie da się wczytać,
    /// err jest ustawione i okno nie jest pokazywane.
    /// </summary>
    public partial class TipOfTheDayForm : Form
    {
        public bool err = false;
        private SuggestsXMLHelper porady;

        public TipOfTheDayForm()
        {
            InitializeComponent();

            porady = new SuggestsXMLHelper(Path.Combine(Application.StartupPath, "tips.xml"));
            if (porady.LoadDocument() == null || porady.GetSuggestions().Count == 0)
                err = true;
            else
                PokazPorade();
        }

        private void PokazPorade()
        {
            string[] porada = porady.RandSelectSuggestion();
            LTytul.Text = porada[0];
            TBPorada.Text = porada[1];
        }

        private void buttonNastepna_Click(object sender, EventArgs e)
        {
            PokazPorade();
        }
    }
}
