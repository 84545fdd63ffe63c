/*
 * Wizard form that builds a sorted list of inventory numbers and then shows a catalogue-card
 * report for them. The list lives in elementy, and both SetInitialList and the "Dodaj serię"
 * button pass through RefreshBinding, which sorts the numbers, numbers the rows and binds them to
 * the grid. Leaving the first step calls FillReport. It loads lookup tables into one BDataSet,
 * finds the book row for each listed number, builds a PublikacjaOpis through PrepareDescription
 * and draws a barcode image, then hands the collection to the report's binding source. Numbers
 * with no matching book row are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PririMex.Biblioteka.Classes;
using PririMex.Biblioteka.Raporty;

namespace PririMex.Biblioteka.Drukowanie
{
    public class PrintKartyKatalogoweKolekcja : Form
    {
        private System.ComponentModel.IContainer components;
        private WizardBase.WizardControl wizardControl1;
        private WizardBase.StartStep startStep1;
        private WizardBase.FinishStep finishStep1;
        private Label label6;
        private Label label4;
        private Label label3;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn nr;
        private DataGridViewTextBoxColumn lp;
        private Label label2;
        private Label label5;
        private Button button1;
        private TextBox TBStop;
        private TextBox TBStart;
        protected ReportViewer reportViewer1;
        private BindingSource PublikacjaOpisBindingSource;

        /// <summary>
        /// Grid contents, rebuilt wholesale by RefreshBinding: each entry holds a 1-based position
        /// and an inventory number, read back through Value; the grid binds its columns to "key"
        /// and "value".
        /// </summary>
        private SortableBindingList<Elementy> elementy = new SortableBindingList<Elementy>();

        public PrintKartyKatalogoweKolekcja()
        {
            InitializeComponent();

            // The designer labels the help button "Zakończ", so its handler closes the form.
            wizardControl1.HelpButtonClick += new EventHandler(wizardControl1_HelpButtonClick);
            wizardControl1.FinishButtonClick += new EventHandler(wizardControl1_FinishButtonClick);
        }

        /// <summary>
        /// Metoda ustawia początkową listę numerów inwentarzowych.
        /// </summary>
        /// <param name="listaNrInw">Lista numerów inwentarzowych</param>
        public void SetInitialList(List<int> listaNrInw)
        {
            // RefreshBinding sorts this same list object in place, so the caller's list is
            // reordered; duplicates passed here are not removed.
            RefreshBinding(listaNrInw);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focus is set here rather than in the constructor because a control can only take
            // focus once the form is visible.
            TBStart.Focus();
        }

        /// <summary>
        /// Metoda obsługuje zdarzenie zakończenia procesu.
        /// </summary>
        private void wizardControl1_FinishButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Metoda obsługuje kliknięcie przycisku do zakończenia pracy kreatora.
        /// </summary>
        /// <param name="sender">Obiekt kreatora</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void wizardControl1_HelpButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        private void PrintNaklejkiKolekcja_Load(object sender, EventArgs e)
        {

        }

        private void wizardControl1_NextButtonClick(object sender, WizardBase.GenericCancelEventArgs<WizardBase.WizardControl> tArgs)
        {
            // Index 0 is the start step, so the report is filled while moving to the finish step
            // that holds the viewer; the cancel argument is never set, so moving on is never
            // blocked.
            switch (tArgs.Value.CurrentStepIndex)
            {
                case 0:
                    FillReport();
                    break;
                case 1:
                    break;
                default:
                    break;
            }
        }

        private void FillReport()
        {
            PublikacjaOpisCollection bc = new PublikacjaOpisCollection();

            PrivateFontCollection pfc = new PrivateFontCollection();
            // The barcode font is loaded from a relative file path, and Families[0] below depends
            // on this load succeeding.
            pfc.AddFontFile("FRE3OF9X.TTF");

            String naglowek;
            // A missing configuration entry gives an empty library header rather than null.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.NaglowekWydrukow) != null)
            {
                naglowek = ConfigurationModule.GetValue(ConfigurationModule.Keys.NaglowekWydrukow).Value;
            }
            else
            {
                naglowek = "";
            }

            // FillReport and PrepareDescription read T_ksiazki, T_tematyki and T_typy_publikacji
            // from this dataset, so these calls must fill them first.
            BDataSet bds = new BDataSet();
            bds = MainForm.businessComponent.PobierzTypyPublikacji(bds);
            bds = MainForm.businessComponent.PobierzTematyki(bds);
            bds = MainForm.businessComponent.PobierzWoluminy(bds);

            foreach (Elementy item in elementy)
            {
                // The number is an int, so the filter reads, for example, "nr_inwentarzowy =
                // 1042"; a null cast result or an empty match skips the number.
                var book = bds.T_ksiazki.Select(string.Format("nr_inwentarzowy = {0}", item.Value)) as BDataSet.T_ksiazkiRow[];
                if (book != null && book.Length > 0)
                {
                    PublikacjaOpis inv = PrepareDescription(bds, book[0]);
                    inv.NazwaBiblioteki = naglowek;

                    // Asterisks delimit the barcode text, as a Code 39 font expects: 1042 becomes
                    // "*1042*".
                    string kod = string.Format("*{0}*", item.Value);
                    // The image is 400×50 on a white background, drawn at size 40 with smoothing
                    // and anti-aliasing off so the bars keep hard single-bit edges.
                    using (var b = new Bitmap(400, 50))
                    {
                        using (var g = Graphics.FromImage(b))
                        {
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
                            g.FillRectangle(Brushes.White, new Rectangle(0, 0, 400, 50));
                            using (var fnt = new Font(pfc.Families[0], 40))
                            {
                                g.DrawString(kod, fnt, Brushes.Black, 0, 0);
                            }
                        }
                        using (var ms = new MemoryStream())
                        {
                            b.Save(ms, ImageFormat.Png);
                            // The report receives the barcode as PNG bytes on the description
                            // object, not as a file.
                            inv.KodKreskowy = ms.ToArray();
                        }
                    }

                    bc.Add(inv);
                }
            }
            // The collection is disposed only after the loop, once every Font made from its family
            // has been disposed.
            pfc.Dispose();

            // This binding source is the report data source registered in InitializeComponent, so
            // assigning the collection and then calling RefreshReport renders the cards.
            PublikacjaOpisBindingSource.DataSource = bc;

            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.Messages = new Classes.ReportTranslation();
            reportViewer1.RefreshReport();
        }

        protected PublikacjaOpis PrepareDescription(BDataSet _dataSet, BDataSet.T_ksiazkiRow kRow)
        {
            PublikacjaOpis bc = new PublikacjaOpis();

            // -1 marks a book with no publication type, and only non-negative values are looked
            // up.
            int type = -1;
            if (!kRow.Istyp_publikacji_idNull())
            {
                type = kRow.typ_publikacji_id;
            }

            bc.Tytul = kRow.tytul;
            bc.Autor = kRow.autor;
            // A single trailing period is trimmed from the author, e.g. "Author." becomes
            // "Author".
            if (bc.Autor != null && bc.Autor.EndsWith("."))
            {
                bc.Autor = bc.Autor.Remove(bc.Autor.Length - 1);
            }
            bc.Wydawca = kRow.wydawca;
            bc.Opis = kRow.opis;
            bc.Sygnatura = kRow.sygnatura;
            bc.NumerInwentarzowy = kRow.nr_inwentarzowy.ToString();
            bc.ISBN = kRow.isn;
            if (!kRow.IstomNull())
            {
                bc.Tom = kRow.tom.ToString();
            }
            if (!kRow.Istematyka_idNull())
            {
                bc.Tematyka = _dataSet.T_tematyki.FindBytematyka_id(kRow.tematyka_id).opis;
            }
            if (type >= 0)
            {
                bc.TypDokumentu = _dataSet.T_typy_publikacji.FindBytyp_publikacji_id(type).opis;
            }

            // Worked trace: title "Atlas", topic "Geografia", volume 2, publisher "Nauka" and
            // description "Wyd. 3" give "Atlas [Geografia]. Tom 2. Nauka - Wyd. 3."; the period
            // after the bracket depends on whether the title, not the topic, ends with one.
            bc.ZlozonyOpis = string.Format("{0} ", bc.Tytul);
            if (!string.IsNullOrEmpty(bc.Tematyka))
            {
                bc.ZlozonyOpis += string.Format("[{0}]{1} ", bc.Tematyka, bc.Tytul.EndsWith(".") ? "" : ".");
            }
            else
            {
                // With no topic the text is rebuilt from the title alone, e.g. "Atlas. ".
                bc.ZlozonyOpis = string.Format("{0}{1} ", bc.Tytul, bc.Tytul.EndsWith(".") ? "" : ".");
            }
            if (!string.IsNullOrEmpty(bc.Tom))
            {
                bc.ZlozonyOpis += string.Format("Tom {0}. ", bc.Tom);
            }
            if (!string.IsNullOrEmpty(bc.Wydawca))
            {
                bc.ZlozonyOpis += string.Format("{0} - ", bc.Wydawca);
            }
            else
            {
                // With no publisher only a bare "-" is appended, with no surrounding spaces.
                bc.ZlozonyOpis += string.Format("-");
            }
            if (!string.IsNullOrEmpty(bc.Opis))
            {
                if (bc.Opis.EndsWith("."))
                {
                    bc.ZlozonyOpis += string.Format("{0}", bc.Opis);
                }
                else
                {
                    bc.ZlozonyOpis += string.Format("{0}.", bc.Opis);
                }
            }
            if (!string.IsNullOrEmpty(bc.ISBN))
            {
                // The ISBN field itself gets a label and a final period; it is not added to
                // ZlozonyOpis.
                bc.ISBN = string.Format("ISBN/ISSN: {0}.", bc.ISBN);
            }

            return bc;
        }

        /// <summary>
        /// Metoda służy do wystąpienia określonej serii numerów i ich dodania do listy
        /// </summary>
        /// <param name="sender">Obiekt przycisku</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The start number is required; an empty stop box makes the range a single number, and
            // a reversed range such as 15..12 is swapped to 12..15.
            int start = 0, stop;
            if (String.IsNullOrEmpty(TBStart.Text))
            {
                KomunikatForm kf = new KomunikatForm("Wprowadź wartość pierwszego numeru inwentarzowego.");
                kf.ShowDialog();
                return;
            }
            else if (!int.TryParse(TBStart.Text, out start))
            {
                KomunikatForm kf = new KomunikatForm("Wartość pierwszego numeru inwentarzowego musi być liczbą.");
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

            if (start > stop)
            {
                int t = start;
                start = stop;
                stop = t;
            }

            List<int> lista = new List<int>(stop - start + elementy.Count);
            // Entries already in the list are kept and de-duplicated before the new range is
            // merged in.
            foreach (var item in elementy)
            {
                if (!lista.Contains(item.Value))
                {
                    lista.Add(item.Value);
                }
            }
            // The range is inclusive: existing {5, 12} plus 10..13 gives {5, 12, 10, 11, 13},
            // which RefreshBinding then sorts to 5, 10, 11, 12, 13.
            for (int i = start; i <= stop; i++)
            {
                if (!lista.Contains(i))
                {
                    lista.Add(i);
                }
            }
            RefreshBinding(lista);
        }

        private void RefreshBinding(List<int> lista)
        {
            // Sorting first makes the 1-based positions follow ascending inventory order; the grid
            // is bound to the same elementy instance each time.
            lista.Sort();
            elementy.Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                elementy.Add(new Elementy(i + 1, lista[i]));
            }
            dataGridView1.DataSource = elementy;
        }

        private void PrintKartyKatalogoweKolekcja_Load(object sender, EventArgs e)
        {

        }

        private void wizardControl1_NextButtonClick(object sender)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components owns PublikacjaOpisBindingSource, which InitializeComponent creates with
            // this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-step wizard: the start step holds the range boxes, the add button and the
        /// number grid, and the finish step holds the report viewer, bound to the embedded
        /// ReportKartyKatalogowe.rdlc through PublikacjaOpisBindingSource; the Next handler is
        /// wired here, while Help and Finish are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintKartyKatalogoweKolekcja));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.wizardControl1 = new WizardBase.WizardControl();
            this.startStep1 = new WizardBase.StartStep();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.TBStop = new System.Windows.Forms.TextBox();
            this.TBStart = new System.Windows.Forms.TextBox();
            this.finishStep1 = new WizardBase.FinishStep();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.PublikacjaOpisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.startStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.finishStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PublikacjaOpisBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.BackButtonEnabled = true;
            this.wizardControl1.BackButtonText = "< &Wstecz";
            this.wizardControl1.BackButtonVisible = true;
            this.wizardControl1.CancelButtonEnabled = false;
            this.wizardControl1.CancelButtonVisible = false;
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.EulaButtonEnabled = false;
            this.wizardControl1.EulaButtonText = "eula";
            this.wizardControl1.EulaButtonVisible = false;
            this.wizardControl1.FinishButtonText = "Gotowe";
            this.wizardControl1.HelpButtonEnabled = true;
            this.wizardControl1.HelpButtonText = "&Zakończ";
            this.wizardControl1.HelpButtonVisible = true;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextButtonEnabled = true;
            this.wizardControl1.NextButtonText = "&Dalej >";
            this.wizardControl1.NextButtonVisible = true;
            this.wizardControl1.Size = new System.Drawing.Size(573, 448);
            this.wizardControl1.WizardSteps.AddRange(new WizardBase.WizardStep[] {
            this.startStep1,
            this.finishStep1});
            this.wizardControl1.NextButtonClick += new WizardBase.GenericCancelEventHandler<WizardBase.WizardControl>(this.wizardControl1_NextButtonClick);
            // 
            // startStep1
            // 
            this.startStep1.BindingImage = ((System.Drawing.Image)(resources.GetObject("startStep1.BindingImage")));
            this.startStep1.Controls.Add(this.label6);
            this.startStep1.Controls.Add(this.label4);
            this.startStep1.Controls.Add(this.label3);
            this.startStep1.Controls.Add(this.dataGridView1);
            this.startStep1.Controls.Add(this.label2);
            this.startStep1.Controls.Add(this.label5);
            this.startStep1.Controls.Add(this.button1);
            this.startStep1.Controls.Add(this.TBStop);
            this.startStep1.Controls.Add(this.TBStart);
            this.startStep1.Icon = ((System.Drawing.Image)(resources.GetObject("startStep1.Icon")));
            this.startStep1.Name = "startStep1";
            this.startStep1.Subtitle = "Przejrzyj listę i dodaj dodatkowe / usuń zbędne woluminy.";
            this.startStep1.Title = "Kreator wydruku kart katalogowych";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(179, 374);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(376, 26);
            this.label6.TabIndex = 25;
            this.label6.Text = "UWAGA: Możesz dodać numery inwentarzowe, które nie istnieją w systemie. System pominie te pozycje.";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(179, 273);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 98);
            this.label4.TabIndex = 24;
            this.label4.Text = "Aby dodać zakres numerów inwentarzowych wprowadź początkowy i końcowy numer orak kliknij \"Dodaj serię\". Aby usunąć lub zmodyfikować listę numerów, skorzystaj z możliwości tabeli.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Lista numerów inwentarzowych";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nr,
            this.lp});
            this.dataGridView1.Location = new System.Drawing.Point(349, 128);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(215, 243);
            this.dataGridView1.TabIndex = 22;
            // 
            // nr
            // 
            this.nr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nr.DataPropertyName = "value";
            this.nr.HeaderText = "Numer inwentarzowy";
            this.nr.Name = "nr";
            // 
            // lp
            // 
            this.lp.DataPropertyName = "key";
            this.lp.HeaderText = "Lp.";
            this.lp.Name = "lp";
            this.lp.Width = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(176, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Końcowy numer inwentarzowy";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Początkowy numer inwentarzowy";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "&Dodaj serię";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TBStop
            // 
            this.TBStop.Location = new System.Drawing.Point(349, 73);
            this.TBStop.Name = "TBStop";
            this.TBStop.Size = new System.Drawing.Size(100, 20);
            this.TBStop.TabIndex = 18;
            // 
            // TBStart
            // 
            this.TBStart.Location = new System.Drawing.Point(349, 47);
            this.TBStart.Name = "TBStart";
            this.TBStart.Size = new System.Drawing.Size(100, 20);
            this.TBStart.TabIndex = 17;
            // 
            // finishStep1
            // 
            this.finishStep1.BindingImage = null;
            this.finishStep1.Controls.Add(this.reportViewer1);
            this.finishStep1.Name = "finishStep1";
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "PririMex_Biblioteka_Raporty_PublikacjaOpis";
            reportDataSource1.Value = this.PublikacjaOpisBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "PririMex.Biblioteka.Raporty.ReportKartyKatalogowe.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPromptAreaButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(573, 408);
            this.reportViewer1.TabIndex = 1;
            this.reportViewer1.ZoomPercent = 75;
            // 
            // PublikacjaOpisBindingSource
            // 
            this.PublikacjaOpisBindingSource.DataSource = typeof(PririMex.Biblioteka.Raporty.PublikacjaOpis);
            // 
            // PrintKartyKatalogoweKolekcja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 448);
            this.Controls.Add(this.wizardControl1);
            this.MaximizeBox = false;
            this.Name = "PrintKartyKatalogoweKolekcja";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drukowanie listy kart katalogowych";
            this.Load += new System.EventHandler(this.PrintKartyKatalogoweKolekcja_Load);
            this.startStep1.ResumeLayout(false);
            this.startStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.finishStep1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PublikacjaOpisBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
