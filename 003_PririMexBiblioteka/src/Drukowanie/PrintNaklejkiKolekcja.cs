using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PririMex.Biblioteka.Classes;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Kreator wydruku naklejek dla listy numerów inwentarzowych (jak PrintKartyKatalogoweKolekcja).
    /// </summary>
    public partial class PrintNaklejkiKolekcja : Form
    {
        private SortableBindingList<Elementy> dict = new SortableBindingList<Elementy>();

        public PrintNaklejkiKolekcja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda ustawia początkową listę numerów inwentarzowych.
        /// </summary>
        /// <param name="listaNrInw">Lista numerów inwentarzowych</param>
        public void SetInitialList(List<int> listaNrInw)
        {
            RefreshBinding(listaNrInw);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            TBStart.Focus();
        }

        private void wizardControl1_HelpButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        private void wizardControl1_NextButtonClick(object sender, WizardBase.GenericCancelEventArgs<WizardBase.WizardControl> tArgs)
        {
            if (tArgs.Value.CurrentStepIndex == 0)
            {
                FillReport();
            }
        }

        /// <summary>
        /// Naklejki woluminów z listy; numery, których nie ma w systemie, są pomijane.
        /// </summary>
        private void FillReport()
        {
            BDataSet bds = MainForm.businessComponent.PobierzWoluminy();
            BDataSet naklejki = new BDataSet();
            foreach (Elementy item in dict)
            {
                var book = bds.T_ksiazki.Select(string.Format("nr_inwentarzowy = {0}", item.Value));
                if (book.Length > 0)
                {
                    naklejki.T_ksiazki.ImportRow(book[0]);
                }
            }

            T_ksiazkiBindingSource.DataSource = naklejki.T_ksiazki;
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Dodaje do listy serię numerów od początkowego do końcowego (pusty koniec: jeden numer,
        /// odwrócona seria jest zamieniana, numery już na liście nie są powtarzane).
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int start, stop;
            if (!int.TryParse(TBStart.Text, out start))
            {
                KomunikatForm kf = new KomunikatForm(String.IsNullOrEmpty(TBStart.Text)
                    ? "Wprowadź wartość pierwszego numeru inwentarzowego."
                    : "Wartość pierwszego numeru inwentarzowego musi być liczbą.");
                kf.ShowDialog();
                return;
            }
            stop = start;
            if (!String.IsNullOrEmpty(TBStop.Text) && !int.TryParse(TBStop.Text, out stop))
            {
                KomunikatForm kf = new KomunikatForm("Wartość ostatniego numeru inwentarzowego musi być liczbą.");
                kf.ShowDialog();
                return;
            }

            List<int> lista = new List<int>();
            foreach (Elementy item in dict)
            {
                if (!lista.Contains(item.Value))
                {
                    lista.Add(item.Value);
                }
            }
            for (int i = Math.Min(start, stop); i <= Math.Max(start, stop); i++)
            {
                if (!lista.Contains(i))
                {
                    lista.Add(i);
                }
            }
            RefreshBinding(lista);
        }

        /// <summary>
        /// Sortuje listę i odbudowuje wiersze tabeli z liczbą porządkową od 1.
        /// </summary>
        private void RefreshBinding(List<int> lista)
        {
            lista.Sort();
            dict.Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                dict.Add(new Elementy(i + 1, lista[i]));
            }
            dataGridView1.DataSource = dict;
        }
    }
}
