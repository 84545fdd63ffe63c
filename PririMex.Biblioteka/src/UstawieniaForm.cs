/*
 * A settings dialog that edits application options held by ConfigurationModule and offers
 * maintenance operations. On Load, InitializeControl fills in a default for each option whose
 * GetValue returns null, then binds each text box and check box to the "Value" member of the
 * matching entry. The Save button only calls SaveConfig, so edited values reach the configuration
 * through those bindings. Other buttons raise LoadAutoCompleteSource, assign missing inventory
 * numbers to volumes, or store a chosen image as logo.png in the startup folder. Toggling the
 * school-library box raises SetWsparcieDlaBibliotekiSzkolnej with the new state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    public class UstawieniaForm : Form
    {

        #region Event Declarations
        /// <summary>
        /// Raised by OnSetWsparcieDlaBibliotekiSzkolnej with the current Checked value of CBSzkolna
        /// each time that box changes.
        /// </summary>
        public event SetWsparcieDlaBibliotekiSzkolnejHandler SetWsparcieDlaBibliotekiSzkolnej;
        /// <summary>
        /// Raised by the reload-hints button, passing a newly created AutoCompleteSources object to
        /// the handlers.
        /// </summary>
        public event LoadAutoCompleteSourceHandler LoadAutoCompleteSource;
        #endregion

        private IContainer components;
        private PureComponents.NicePanel.NicePanel nicePanel4;
        private GroupBox groupBox2;
        /// <summary>
        /// Bound to the school-library option; its CheckedChanged handler is the only place that
        /// raises SetWsparcieDlaBibliotekiSzkolnej.
        /// </summary>
        private CheckBox CBSzkolna;
        private CheckBox CBAutomat;
        private PictureBox pictureBox1;
        private Label label14;
        private Label label16;
        private Button BT_ZapiszConfig;
        private TextBox TBOkresProlongaty;
        private TextBox TBNazwaJednostki;
        private CheckBox CBSpawdzWersja;
        private TextBox TBOkresWyp;
        private Label label15;
        private TextBox TBLiczbaWypozyczen;
        private Label label7;
        private GroupBox groupBox1;
        private Button BT_BrakujaceNrInw;
        private Button BT_Logo;
        private Button BT_PrzeladujAuto;
        /// <summary>
        /// Used only for picking the logo; its filter offers jpg, png and gif files, with an option
        /// to show all files.
        /// </summary>
        private OpenFileDialog openFileDialog2;
        private CheckBox CBToolTips;
        private Button button1;
        private GroupBox groupBox3;
        private Label label1;
        private TextBox TBNaglowek;
        private CheckBox CBIsbnWydawca;
        private GroupBox groupBox4;
        private CheckBox CBIsbnTytul;

        public UstawieniaForm()
        {
            // Only builds the controls; configuration binding waits for the Load event, so the
            // entries it needs are read when the form is shown.
            InitializeComponent();
        }

        #region Form Events

        private void BT_ZapiszConfig_Click(object sender, EventArgs e)
        {
            // Nothing is copied from the controls here; the bindings made in InitializeControl
            // have already written the edits into the configuration entries.
            ConfigurationModule.SaveConfig();

            KomunikatForm komunikat = new KomunikatForm("Ustawienia zostały zapisane");
            komunikat.ShowDialog();
        }

        /// <summary>
        /// Runs in two passes: defaults first, bindings second. Binding a control to an entry
        /// before its default exists would give the binding nothing to read.
        /// </summary>
        private void InitializeControl()
        {
            // ReSharper disable LocalizableElement
            pictureBox1.ImageLocation = Application.StartupPath + @"\logo.png";
            // ReSharper restore LocalizableElement

            // Inicjowanie parametrów aplikacji.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.OkresWypozyczenia) == null)
            {
                // Defaults are written as text; for example, the loan period and the renewal
                // period both start at "30", and the loan limit starts at "10".
                ConfigurationModule.SetValue(ConfigurationModule.Keys.OkresWypozyczenia, "30");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.OkresProlongaty) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.OkresProlongaty, "30");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.MaxWypozyczen) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.MaxWypozyczen, "10");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.NazwaJednostkiBibliotecznej) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.NazwaJednostkiBibliotecznej, "Biblioteka Testowa");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji, "True");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.AutomatyczneOtwieraniebazy) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.AutomatyczneOtwieraniebazy, "True");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.WsparcieDlaBibliotekiSzkolnej) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.WsparcieDlaBibliotekiSzkolnej, "False");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.TipOfTheDay) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.TipOfTheDay, "True");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.NaglowekWydrukow) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.NaglowekWydrukow, "Bibliotekarz .NET");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.IsbnRemoveWydawca) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.IsbnRemoveWydawca, "False");
            }

            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.IsbnRemoveAutorFromTytul) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.IsbnRemoveAutorFromTytul, "False");
            }


            // Adding a second binding for the same control property throws in WinForms, so each
            // control is bound only while its DataBindings collection is empty. This keeps a
            // repeated Load safe.
            if (TBOkresWyp.DataBindings.Count == 0)
            {
                TBOkresWyp.DataBindings.Add("Text", ConfigurationModule.GetValue(ConfigurationModule.Keys.OkresWypozyczenia), "Value");
            }

            if (TBOkresProlongaty.DataBindings.Count == 0)
            {
                TBOkresProlongaty.DataBindings.Add("Text", ConfigurationModule.GetValue(ConfigurationModule.Keys.OkresProlongaty), "Value");
            }

            if (TBLiczbaWypozyczen.DataBindings.Count == 0)
            {
                TBLiczbaWypozyczen.DataBindings.Add("Text", ConfigurationModule.GetValue(ConfigurationModule.Keys.MaxWypozyczen), "Value");
            }

            if (TBNazwaJednostki.DataBindings.Count == 0)
            {
                TBNazwaJednostki.DataBindings.Add("Text", ConfigurationModule.GetValue(ConfigurationModule.Keys.NazwaJednostkiBibliotecznej), "Value");
            }

            if (CBSpawdzWersja.DataBindings.Count == 0)
            {
                // From here on, check boxes bind their Checked property to entries whose defaults
                // were set above as "True" or "False".
                CBSpawdzWersja.DataBindings.Add("Checked", ConfigurationModule.GetValue(ConfigurationModule.Keys.SprawdzenieNowejWersji), "Value");
            }

            if (CBAutomat.DataBindings.Count == 0)
            {
                CBAutomat.DataBindings.Add("Checked", ConfigurationModule.GetValue(ConfigurationModule.Keys.AutomatyczneOtwieraniebazy), "Value");
            }

            if (CBSzkolna.DataBindings.Count == 0)
            {
                CBSzkolna.DataBindings.Add("Checked", ConfigurationModule.GetValue(ConfigurationModule.Keys.WsparcieDlaBibliotekiSzkolnej), "Value");
            }

            if (CBToolTips.DataBindings.Count == 0)
            {
                CBToolTips.DataBindings.Add("Checked", ConfigurationModule.GetValue(ConfigurationModule.Keys.TipOfTheDay), "Value");
            }

            if (TBNaglowek.DataBindings.Count == 0)
            {
                TBNaglowek.DataBindings.Add("Text", ConfigurationModule.GetValue(ConfigurationModule.Keys.NaglowekWydrukow), "Value");
            }

            if (CBIsbnWydawca.DataBindings.Count == 0)
            {
                CBIsbnWydawca.DataBindings.Add("Checked", ConfigurationModule.GetValue(ConfigurationModule.Keys.IsbnRemoveWydawca), "Value");
            }

            if (CBIsbnTytul.DataBindings.Count == 0)
            {
                CBIsbnTytul.DataBindings.Add("Checked", ConfigurationModule.GetValue(ConfigurationModule.Keys.IsbnRemoveAutorFromTytul), "Value");
            }
        }
        #endregion

        #region Form Event Handlers
        private void BT_PrzeladujAuto_Click(object sender, EventArgs e)
        {
            OnLoadAutoCompleteSource();
        }

        /// <summary>
        /// Asks for confirmation, then gives a number to each volume whose nr_inwentarzowy is null.
        /// Everything runs on the UI thread, which is why the prompt warns that the program may
        /// stop responding.
        /// </summary>
        private void BT_BrakujaceNrInw_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Wykonanie tej operacji spowoduje wygenerowanie unikalnych numerów inwentarzowych dla publikacji, które ich nie posiadają.\nUWAGA: Ta operacja może spowodować, że program przestanie reagować i w zależności od wielkości bazy danych może trwać od kilku sekund do kilku minut. Nie przerywaj w tym czasie pracy programu i czekaj na komunikat zakończenia operacji.\nCzy chcesz wykonać tą operację?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                BDataSet bDataSet = new BDataSet();

                // Loads every volume into a fresh BDataSet; that set is then replaced by whatever
                // AktualizujWoluminy returns.
                bDataSet = MainForm.businessComponent.PobierzWoluminy(bDataSet);

                using (BDataSetTableAdapters.Exp_NastepnyNumerTableAdapter adapter = new BDataSetTableAdapters.Exp_NastepnyNumerTableAdapter())
                {
                    foreach (DataRow row in bDataSet.T_ksiazki.Select())
                    {
                        BDataSet.T_ksiazkiRow ksiazkiRow = (BDataSet.T_ksiazkiRow)row;

                        if (ksiazkiRow.Isnr_inwentarzowyNull())
                        {
                            // The next-number query is refilled for every row that lacks a number.
                            // The set is also sent to AktualizujWoluminy after every row, so each
                            // refill follows the previous assignment.
                            adapter.Fill(bDataSet.Exp_NastepnyNumer);
                            int nrLicz;
                            // A null NR means the query produced no number, so numbering starts at
                            // 1.
                            if (bDataSet.Exp_NastepnyNumer[0].IsNRNull())
                                nrLicz = 1;
                            else
                                nrLicz = bDataSet.Exp_NastepnyNumer[0].NR;

                            ksiazkiRow.nr_inwentarzowy = nrLicz;
                        }

                        // Runs for every row, including rows that already had a number.
                        bDataSet = MainForm.businessComponent.AktualizujWoluminy(bDataSet);
                    }
                }
                MessageBox.Show("Operacja zakończona pomyślnie.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Stores the chosen image as logo.png in the startup folder. The image is scaled down when
        /// either side is over 200 pixels and re-encoded as PNG otherwise. The preview is then
        /// refreshed from the saved file.
        /// </summary>
        private void BT_Logo_Click(object sender, EventArgs e)
        {
            openFileDialog2.InitialDirectory = Environment.CurrentDirectory;
            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                Image newImage = null;
                try
                {
                    newImage = Image.FromFile(openFileDialog2.FileName);

                    // Example: a 400×300 image takes the width branch, giving w = 200 and h = 300
                    // / (400 / 200) = 150. A 100×500 image takes the height branch, giving h = 200
                    // and w = 100 / (500 / 200) = 40.
                    if (newImage.Width > 200 || newImage.Height > 200)
                    {
                        int w, h;
                        if (newImage.Width > 200)
                        {
                            w = 200;
                            // The float divisor keeps the ratio fractional; integer division would
                            // turn 300/200 into 1.
                            h = (int)(newImage.Height / (newImage.Width / (float)200));
                        }
                        else
                        {
                            h = 200;
                            w = (int)(newImage.Width / (newImage.Height / (float)200));
                        }

                        // The new bitmap is 32-bit ARGB whatever the source format: no Graphics
                        // can be made on an indexed one (GIF, palette PNG).
                        Image destImage = new Bitmap(w, h);
                        Graphics grDestImage = Graphics.FromImage(destImage);

                        // These high-quality settings make DrawImage resample smoothly with
                        // bicubic interpolation instead of the default lower-quality filtering.
                        grDestImage.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        grDestImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        grDestImage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                        Rectangle destRect = new Rectangle(0, 0, destImage.Width, destImage.Height);

                        grDestImage.DrawImage(newImage, destRect);
                        destImage.Save(System.IO.Path.Combine(Application.StartupPath, "logo.png"), ImageFormat.Png); // GDI+ writes the path as given: no "\\" mapping under Mono

                        // Image.FromFile keeps the source file locked until the image is disposed.
                        newImage.Dispose();
                        grDestImage.Dispose();
                        destImage.Dispose();


                    }
                    else
                    {
                        // An image that already fits is re-encoded as PNG at its original size.
                        newImage.Save(System.IO.Path.Combine(Application.StartupPath, "logo.png"), ImageFormat.Png);
                        newImage.Dispose();
                    }
                    // The preview reloads from the file just written, because the in-memory images
                    // have already been disposed.
                    pictureBox1.ImageLocation = Application.StartupPath + @"\logo.png";
                }
                catch (Exception)
                {
                    // A failed resize or save still releases the source file.
                    if (newImage != null) newImage.Dispose();
                    // Any failure in loading, scaling or saving ends here with a single generic
                    // message; nothing is rethrown.
                    KomunikatForm komunikat = new KomunikatForm("Błąd podczas przetwarzania pliku grafiki.");
                    komunikat.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fires on any change of Checked, whether it comes from a click or from the binding.
        /// </summary>
        private void CBSzkolna_CheckedChanged(object sender, EventArgs e)
        {
            OnSetWsparcieDlaBibliotekiSzkolnej();
        }

        /// <summary>
        /// The null check skips raising the event when no handler is attached.
        /// </summary>
        private void OnSetWsparcieDlaBibliotekiSzkolnej()
        {
            // Chcemy raise tylko handlery w subsrybers, jeden lub wiele BIND
            if (SetWsparcieDlaBibliotekiSzkolnej != null)
                SetWsparcieDlaBibliotekiSzkolnej(CBSzkolna.Checked);
        }

        /// <summary>
        /// The AutoCompleteSources object is created only when at least one handler is attached.
        /// </summary>
        private void OnLoadAutoCompleteSource()
        {
            // Chcemy raise tylko handlery w subsrybers, jeden lub wiele BIND
            if (LoadAutoCompleteSource != null)
            {
                AutoCompleteSources autoCompleteSources = new AutoCompleteSources();
                LoadAutoCompleteSource(autoCompleteSources);
            }
        }
        #endregion
        #region Form Events
        private void UstawieniaForm_Load(object sender, EventArgs e)
        {
            // Binding happens here rather than in the constructor, so the configuration is read
            // when the form is shown.
            InitializeControl();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is also the form's CancelButton with DialogResult.Cancel, so pressing Esc
            // closes the form the same way.
            Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the container's components are released here; the child controls are disposed
            // by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout: a borderless 798×374 form filled by one panel. The panel holds the
        /// settings group with a nested ISBN group, the operations group, the logo group, and the
        /// Save and Close buttons. This method also wires the Load handler and every click and
        /// CheckedChanged handler above.
        /// </summary>
        private void InitializeComponent()
        {
            PureComponents.NicePanel.ContainerImage containerImage1 = new PureComponents.NicePanel.ContainerImage();
            PureComponents.NicePanel.HeaderImage headerImage1 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.HeaderImage headerImage2 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.nicePanel4 = new PureComponents.NicePanel.NicePanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BT_Logo = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TBNaglowek = new System.Windows.Forms.TextBox();
            this.CBToolTips = new System.Windows.Forms.CheckBox();
            this.CBSzkolna = new System.Windows.Forms.CheckBox();
            this.CBAutomat = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.TBOkresProlongaty = new System.Windows.Forms.TextBox();
            this.TBNazwaJednostki = new System.Windows.Forms.TextBox();
            this.CBSpawdzWersja = new System.Windows.Forms.CheckBox();
            this.TBOkresWyp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TBLiczbaWypozyczen = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BT_BrakujaceNrInw = new System.Windows.Forms.Button();
            this.BT_PrzeladujAuto = new System.Windows.Forms.Button();
            this.BT_ZapiszConfig = new System.Windows.Forms.Button();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.CBIsbnWydawca = new System.Windows.Forms.CheckBox();
            this.CBIsbnTytul = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.nicePanel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // nicePanel4
            // 
            this.nicePanel4.BackColor = System.Drawing.Color.Transparent;
            this.nicePanel4.CloseButton = true;
            this.nicePanel4.CollapseButton = false;
            containerImage1.Alignment = System.Drawing.ContentAlignment.BottomRight;
            containerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            containerImage1.Image = null;
            containerImage1.Size = PureComponents.NicePanel.ContainerImageSize.Small;
            containerImage1.Transparency = 50;
            this.nicePanel4.ContainerImage = containerImage1;
            this.nicePanel4.ContextMenuButton = false;
            this.nicePanel4.Controls.Add(this.groupBox3);
            this.nicePanel4.Controls.Add(this.button1);
            this.nicePanel4.Controls.Add(this.groupBox2);
            this.nicePanel4.Controls.Add(this.groupBox1);
            this.nicePanel4.Controls.Add(this.BT_ZapiszConfig);
            this.nicePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            headerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            headerImage1.Image = null;
            this.nicePanel4.FooterImage = headerImage1;
            this.nicePanel4.FooterText = "Określ parametry aplikacji";
            this.nicePanel4.ForeColor = System.Drawing.Color.Black;
            headerImage2.ClipArt = PureComponents.NicePanel.ImageClipArt.Settings;
            headerImage2.Image = null;
            this.nicePanel4.HeaderImage = headerImage2;
            this.nicePanel4.HeaderText = "Ustawienia parametrów";
            this.nicePanel4.IsExpanded = true;
            this.nicePanel4.Location = new System.Drawing.Point(0, 0);
            this.nicePanel4.MouseMoveTarget = PureComponents.NicePanel.MouseMoveTarget.Form;
            this.nicePanel4.Name = "nicePanel4";
            this.nicePanel4.OriginalFooterVisible = true;
            this.nicePanel4.OriginalHeight = 0;
            this.nicePanel4.Resizable = false;
            this.nicePanel4.Size = new System.Drawing.Size(798, 374);
            containerStyle1.BackColor = System.Drawing.Color.FromArgb(142, 179, 231);
            containerStyle1.BaseColor = System.Drawing.Color.Transparent;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(1, 45, 150);
            containerStyle1.BorderStyle = PureComponents.NicePanel.BorderStyle.Solid;
            containerStyle1.CaptionAlign = PureComponents.NicePanel.CaptionAlign.Left;
            containerStyle1.FadeColor = System.Drawing.Color.FromArgb(217, 232, 252);
            containerStyle1.FillStyle = PureComponents.NicePanel.FillStyle.DiagonalForward;
            containerStyle1.FlashItemBackColor = System.Drawing.Color.Red;
            containerStyle1.FocusItemBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            containerStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            containerStyle1.Shape = PureComponents.NicePanel.Shape.Rounded;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(9, 42, 127);
            panelHeaderStyle1.ButtonColor = System.Drawing.Color.FromArgb(172, 191, 227);
            panelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(102, 145, 215);
            panelHeaderStyle1.FillStyle = PureComponents.NicePanel.FillStyle.VerticalFading;
            panelHeaderStyle1.FlashBackColor = System.Drawing.Color.FromArgb(243, 122, 1);
            panelHeaderStyle1.FlashFadeColor = System.Drawing.Color.FromArgb(255, 215, 159);
            panelHeaderStyle1.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(169, 198, 237);
            panelHeaderStyle1.Size = 16;
            panelHeaderStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(102, 145, 215);
            panelHeaderStyle2.ButtonColor = System.Drawing.Color.FromArgb(172, 191, 227);
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(9, 42, 127);
            panelHeaderStyle2.FillStyle = PureComponents.NicePanel.FillStyle.HorizontalFading;
            panelHeaderStyle2.FlashBackColor = System.Drawing.Color.FromArgb(243, 122, 1);
            panelHeaderStyle2.FlashFadeColor = System.Drawing.Color.FromArgb(255, 215, 159);
            panelHeaderStyle2.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(215, 230, 251);
            panelHeaderStyle2.Size = 24;
            panelHeaderStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.nicePanel4.Style = panelStyle1;
            this.nicePanel4.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.BT_Logo);
            this.groupBox3.Location = new System.Drawing.Point(512, 168);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(274, 150);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Logo biblioteki";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(6, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(149, 124);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // BT_Logo
            // 
            this.BT_Logo.Location = new System.Drawing.Point(161, 20);
            this.BT_Logo.Name = "BT_Logo";
            this.BT_Logo.Size = new System.Drawing.Size(107, 23);
            this.BT_Logo.TabIndex = 1;
            this.BT_Logo.Text = "Ustaw logo";
            this.BT_Logo.UseVisualStyleBackColor = true;
            this.BT_Logo.Click += new System.EventHandler(this.BT_Logo_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(711, 324);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "&Zamknij";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.TBNaglowek);
            this.groupBox2.Controls.Add(this.CBToolTips);
            this.groupBox2.Controls.Add(this.CBSzkolna);
            this.groupBox2.Controls.Add(this.CBAutomat);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.TBOkresProlongaty);
            this.groupBox2.Controls.Add(this.TBNazwaJednostki);
            this.groupBox2.Controls.Add(this.CBSpawdzWersja);
            this.groupBox2.Controls.Add(this.TBOkresWyp);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.TBLiczbaWypozyczen);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(15, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(491, 312);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ustawienia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Nagłówek wydruków";
            // 
            // TBNaglowek
            // 
            this.TBNaglowek.Location = new System.Drawing.Point(169, 133);
            this.TBNaglowek.Name = "TBNaglowek";
            this.TBNaglowek.Size = new System.Drawing.Size(261, 20);
            this.TBNaglowek.TabIndex = 18;
            // 
            // CBToolTips
            // 
            this.CBToolTips.AutoSize = true;
            this.CBToolTips.Location = new System.Drawing.Point(9, 182);
            this.CBToolTips.Name = "CBToolTips";
            this.CBToolTips.Size = new System.Drawing.Size(226, 17);
            this.CBToolTips.TabIndex = 17;
            this.CBToolTips.Text = "Wyświetlaj podpowiedzi przy uruchomieniu";
            this.CBToolTips.UseVisualStyleBackColor = true;
            // 
            // CBSzkolna
            // 
            this.CBSzkolna.AutoSize = true;
            this.CBSzkolna.Location = new System.Drawing.Point(9, 228);
            this.CBSzkolna.Name = "CBSzkolna";
            this.CBSzkolna.Size = new System.Drawing.Size(154, 17);
            this.CBSzkolna.TabIndex = 16;
            this.CBSzkolna.Text = "Wspieraj bibliotekę szkolną";
            this.CBSzkolna.UseVisualStyleBackColor = true;
            this.CBSzkolna.CheckedChanged += new System.EventHandler(this.CBSzkolna_CheckedChanged);
            // 
            // CBAutomat
            // 
            this.CBAutomat.AutoSize = true;
            this.CBAutomat.Location = new System.Drawing.Point(9, 205);
            this.CBAutomat.Name = "CBAutomat";
            this.CBAutomat.Size = new System.Drawing.Size(207, 17);
            this.CBAutomat.TabIndex = 6;
            this.CBAutomat.Text = "Automatycznie otwieraj bazę domyślną";
            this.CBAutomat.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(149, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Dymyślny okres wypożyczenia";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(157, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Maksymalna liczba wypożyczeń";
            // 
            // TBOkresProlongaty
            // 
            this.TBOkresProlongaty.Location = new System.Drawing.Point(378, 13);
            this.TBOkresProlongaty.Name = "TBOkresProlongaty";
            this.TBOkresProlongaty.Size = new System.Drawing.Size(54, 20);
            this.TBOkresProlongaty.TabIndex = 1;
            // 
            // TBNazwaJednostki
            // 
            this.TBNazwaJednostki.AcceptsReturn = true;
            this.TBNazwaJednostki.Location = new System.Drawing.Point(169, 65);
            this.TBNazwaJednostki.Multiline = true;
            this.TBNazwaJednostki.Name = "TBNazwaJednostki";
            this.TBNazwaJednostki.Size = new System.Drawing.Size(261, 62);
            this.TBNazwaJednostki.TabIndex = 3;
            // 
            // CBSpawdzWersja
            // 
            this.CBSpawdzWersja.AutoSize = true;
            this.CBSpawdzWersja.Location = new System.Drawing.Point(9, 159);
            this.CBSpawdzWersja.Name = "CBSpawdzWersja";
            this.CBSpawdzWersja.Size = new System.Drawing.Size(261, 17);
            this.CBSpawdzWersja.TabIndex = 4;
            this.CBSpawdzWersja.Text = "Sprawdź czy nie ma nowej wersji po uruchomieniu";
            this.CBSpawdzWersja.UseVisualStyleBackColor = true;
            // 
            // TBOkresWyp
            // 
            this.TBOkresWyp.Location = new System.Drawing.Point(169, 13);
            this.TBOkresWyp.Name = "TBOkresWyp";
            this.TBOkresWyp.Size = new System.Drawing.Size(54, 20);
            this.TBOkresWyp.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(235, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(133, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Domyślny okres prolongaty";
            // 
            // TBLiczbaWypozyczen
            // 
            this.TBLiczbaWypozyczen.Location = new System.Drawing.Point(169, 39);
            this.TBLiczbaWypozyczen.Name = "TBLiczbaWypozyczen";
            this.TBLiczbaWypozyczen.Size = new System.Drawing.Size(54, 20);
            this.TBLiczbaWypozyczen.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Nazwa jednostki bibliotecznej";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BT_BrakujaceNrInw);
            this.groupBox1.Controls.Add(this.BT_PrzeladujAuto);
            this.groupBox1.Location = new System.Drawing.Point(512, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 127);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operacje";
            // 
            // BT_BrakujaceNrInw
            // 
            this.BT_BrakujaceNrInw.Location = new System.Drawing.Point(6, 48);
            this.BT_BrakujaceNrInw.Name = "BT_BrakujaceNrInw";
            this.BT_BrakujaceNrInw.Size = new System.Drawing.Size(262, 23);
            this.BT_BrakujaceNrInw.TabIndex = 2;
            this.BT_BrakujaceNrInw.Text = "Wygeneruj brakujące numery inwentarzowe";
            this.BT_BrakujaceNrInw.UseVisualStyleBackColor = true;
            this.BT_BrakujaceNrInw.Click += new System.EventHandler(this.BT_BrakujaceNrInw_Click);
            // 
            // BT_PrzeladujAuto
            // 
            this.BT_PrzeladujAuto.Location = new System.Drawing.Point(6, 19);
            this.BT_PrzeladujAuto.Name = "BT_PrzeladujAuto";
            this.BT_PrzeladujAuto.Size = new System.Drawing.Size(262, 23);
            this.BT_PrzeladujAuto.TabIndex = 0;
            this.BT_PrzeladujAuto.Text = "Odśwież podpowiedzi";
            this.BT_PrzeladujAuto.UseVisualStyleBackColor = true;
            this.BT_PrzeladujAuto.Click += new System.EventHandler(this.BT_PrzeladujAuto_Click);
            // 
            // BT_ZapiszConfig
            // 
            this.BT_ZapiszConfig.Location = new System.Drawing.Point(630, 324);
            this.BT_ZapiszConfig.Name = "BT_ZapiszConfig";
            this.BT_ZapiszConfig.Size = new System.Drawing.Size(75, 23);
            this.BT_ZapiszConfig.TabIndex = 7;
            this.BT_ZapiszConfig.Text = "Zapi&sz";
            this.BT_ZapiszConfig.UseVisualStyleBackColor = true;
            this.BT_ZapiszConfig.Click += new System.EventHandler(this.BT_ZapiszConfig_Click);
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.DefaultExt = "jpg";
            this.openFileDialog2.Filter = "Pliki graficzne|*.jpg;*.png;*.gif|Wszystkie|*.*";
            // 
            // CBIsbnWydawca
            // 
            this.CBIsbnWydawca.AutoSize = true;
            this.CBIsbnWydawca.Location = new System.Drawing.Point(6, 23);
            this.CBIsbnWydawca.Name = "CBIsbnWydawca";
            this.CBIsbnWydawca.Size = new System.Drawing.Size(178, 17);
            this.CBIsbnWydawca.TabIndex = 20;
            this.CBIsbnWydawca.Text = "Pozostaw tylko nazwę wydawcy";
            this.CBIsbnWydawca.UseVisualStyleBackColor = true;
            // 
            // CBIsbnTytul
            // 
            this.CBIsbnTytul.AutoSize = true;
            this.CBIsbnTytul.Location = new System.Drawing.Point(6, 46);
            this.CBIsbnTytul.Name = "CBIsbnTytul";
            this.CBIsbnTytul.Size = new System.Drawing.Size(122, 17);
            this.CBIsbnTytul.TabIndex = 21;
            this.CBIsbnTytul.Text = "Usuń autora z tytułu";
            this.CBIsbnTytul.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CBIsbnWydawca);
            this.groupBox4.Controls.Add(this.CBIsbnTytul);
            this.groupBox4.Location = new System.Drawing.Point(285, 159);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 100);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Wyszukiwanie ISBN";
            // 
            // UstawieniaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(798, 374);
            this.Controls.Add(this.nicePanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UstawieniaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UstawieniaForm";
            this.Load += new System.EventHandler(this.UstawieniaForm_Load);
            this.nicePanel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
