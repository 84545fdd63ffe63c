/*
 * Main window of a library program that opens an .mdb database file through OLE DB, asks for a
 * login when the file has users, and then enables the tabs and menus that work on that file. A
 * file is opened by OpenDB, called from the Open menu or automatically in the Shown handler.
 * OpenDB stores the connection string in static fields on Program, in the settings and in CS,
 * where other forms can read it. After a successful open, a timer refreshes the author, title and
 * surname autocomplete lists every ten minutes on a background worker, which hands the lists back
 * to the UI thread. Most menu items open modal dialogs, and function keys switch tabs or trigger
 * add and edit on the first two tabs.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ZedGraph;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using PririMex.Biblioteka;

namespace PririMex.Biblioteka
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// When true, OpenDB skips the user lookup and login dialog. When false, a database with at
        /// least one user needs a successful login before it counts as open.
        /// </summary>
        private bool DEBUG = false;
        /// <summary>
        /// Drives the periodic autocomplete refresh. InitializeAutoCompleteTimer replaces it on
        /// each successful open and stops the previous instance first.
        /// </summary>
        private System.Windows.Forms.Timer _autoCompleteTimer;
        /// <summary>
        /// Static, so MainForm.acSources holds the current autocomplete lists.
        /// uForm_LoadAutoCompleteSource replaces and fills it, and SetSources gives its collections
        /// to the text boxes.
        /// </summary>
        public static AutoCompleteSources acSources;
        private PopupControl.Popup czytelnicyPopUp;
        private MoreComplexPopup.CustomToolTip customToolTip;
        private Rectangle rect;
        private System.Windows.Forms.Timer popupTimer;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zamknijToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koniecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statystykiToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem słownikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lokalizacjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualneWypożyczeniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualneZaległościToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tematykiToolStripMenuItem;
        /// <summary>
        /// Dataset behind both grid binding sources. OpenDB points vksiazkiBindingSource and
        /// vczytelnicyBindingSource at its V_ksiazki and V_czytelnicy tables, and closing the
        /// database clears it.
        /// </summary>
        private BDataSet bDataSet;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button buttonDodajKsiazke;
        private System.Windows.Forms.Button buttonEdytujKsiazke;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TB_SlowaKluczowe;
        private System.Windows.Forms.Button buttonProlonguj;
        private System.Windows.Forms.Button buttonZwroc;
        private System.Windows.Forms.Button buttonWypozycz;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonWyczyscListaKsiazek;
        private System.Windows.Forms.Button buttonSzukajKsiazki;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox MTB_Sygnatura;
        private System.Windows.Forms.TextBox TB_Tytul;
        private System.Windows.Forms.TextBox TB_Autor;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button buttonDodajCzytelnika;
        private System.Windows.Forms.Button buttonEdytujCzytelnika;
        private System.Windows.Forms.Button buttonHistoriaOperacjiCzytelnika;
        private System.Windows.Forms.Button buttonWypozyczenia;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button buttonWyczyscCzytelnikow;
        private System.Windows.Forms.Button buttonSzukajCzytelnikow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_Nazwisko;
        private System.Windows.Forms.TabPage tabPage3;
        private UCSzczegolyKsiazki ucSzczegolyKsiazkiWypozyczenie;
        private UCSzczegolyCzytelnik ucSzczCzytWypozyczenie;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private UCSzczegolyKsiazki ucSzczegolyKsiazkiProlongata;
        private System.Windows.Forms.TabPage tabPage6;
        private TabControl tabControl2;
        private UCWypozycz ucWypozycz1;
        private UCSzczegolyKsiazki ucSzczKsZwroty;
        private UCPodsumowanieWypozyczenia ucPodsWypZwroty;
        private UCPodsumowanieWypozyczenia ucPodsumowanieWypozyczeniaProlongaty;
        private PureComponents.NicePanel.NicePanel nicePanel2;
        private PureComponents.NicePanel.NicePanel nicePanel1;
        private PureComponents.NicePanel.NicePanel nicePanel5;
        private UCProlonguj ucProlonguj1;
        private System.Windows.Forms.ToolStripMenuItem wykresyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statystykiLiczboweToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datkiDotacjeWsparcieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zgłośćProblemSugestięToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sprawdźNowąWersjęToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stronaInternetowaProgramuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem wydrukiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oznaczeniaPublikacjiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kartykatalogoweToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kartyczytelniczeToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ToolStripMenuItem bazapublikacjiToolStripMenuItem;
        private System.Windows.Forms.TextBox TB_PESEL;
        private System.Windows.Forms.Label LPesel;
        private System.Windows.Forms.ToolStripMenuItem typyDokumentToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.TextBox TB_SlowaKluczoweBez;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TB_NrInw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem ubytkiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pełnaListaUbytkówToolStripMenuItem;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_Imie;
        private System.Windows.Forms.Label LNrDoumentu;
        private System.Windows.Forms.TextBox TB_NrDokumentu;
        private System.Windows.Forms.ContextMenuStrip CMS_Ksiazki;
        private System.Windows.Forms.ToolStripMenuItem generujRaportHTMLToolStripMenuItem;
        private System.Windows.Forms.Label L_LiczbaKsiazek;
        private System.Windows.Forms.ToolStripMenuItem pełnaListaWypożyczeńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pełnaListaZaległościToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typyczytelnikówToolStripMenuItem;
        private System.Windows.Forms.BindingSource vksiazkiBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrczytelnikaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwiskoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn imieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrdokumentuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn peselDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn opisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource vczytelnicyBindingSource;
        private System.Windows.Forms.TextBox TB_NumerCzytelnika;
        private System.Windows.Forms.ToolStripMenuItem użytkownicyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pełnaListaNieaktywnychCzytelnikówToolStripMenuItem;
        private System.Windows.Forms.ComboBox CB_TypCzytelnika;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label LB_LiczbaCzytelnikow;
        private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ogólneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adresEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem słownikUKDToolStripMenuItem;
        private System.Windows.Forms.ComboBox CB_TypPublikacji;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonWypozyczCzytelnik;
        private System.Windows.Forms.ToolStripMenuItem powodyUbytkowaniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masoweUbytkowanieToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem wydrukNaklejekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zbiorowyWydrukOznaczeńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kartyakcesyjneToolStripMenuItem;
        private System.Windows.Forms.ComboBox CB_Tematyki;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn nr_inwentarzowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn sygnaturaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tytulDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tomDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rokwydaniaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stanidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lokalizacjaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem edytujWszyskieWoluminyZListyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopiaBezpieczeństwaToolStripMenuItem;
        private UCPowiadomienia ucPowiadomienia1;
        private UCSzczegolyCzytelnik ucSzczegolyCzytelnik1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem narzędziaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odzyskiwanieUtraconegoHasłaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem szablonyKomunikatówToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skontrumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wydrukKartKatalogowychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem najaktywniejsiCzytelnicyraportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stanKontaCzytelnikaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eksportBazypublikacjiDoXMLToolStripMenuItem;
        
        public MainForm()
        {
            InitializeComponent();

            this.nicePanel5.MoveFormWhenHeaderClicked = true;

            // Under Mono a grid whose table is cleared for a new list drops a selection of several
            // rows one row at a time, after the rows' data is gone; the selection handlers then
            // meet rows without data. The selection is dropped before the table is cleared.
            bDataSet.V_ksiazki.TableClearing += delegate { dataGridView1.ClearSelection(); };
            bDataSet.V_czytelnicy.TableClearing += delegate { dataGridView2.ClearSelection(); };
        }

        private void button4_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Tries to open the database at fileName and returns true only when the file can be
        /// reached, no step throws and, if users exist, the login dialog ends with OK. The global
        /// connection state is written before the test, so the business component and the dialogs
        /// called during the open already use the new file. An exception resets the connection
        /// strings and shows the error dialogs. A cancelled login disables the menus instead.
        /// Binding sources and the refresh timer are set up only on success.
        /// </summary>
        private bool OpenDB(string fileName)
        {
            // Reload drops any unsaved in-memory settings values before the connection string is
            // assigned.
            PririMex.Biblioteka.Properties.Settings.Default.Reload();
            
            // The path is quoted, so a file name containing spaces or semicolons stays one Data
            // Source value. OLE DB Services = -1 leaves all provider services switched on, pooling
            // included. The same string goes to Program, the settings and CS, so every reader of
            // any of them sees the new file.
            Program.connectionString = PririMex.Biblioteka.Properties.Settings.Default.mqsConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\";OLE DB Services = -1", fileName);
            PririMex.Biblioteka.Properties.CS.ConnectionString = Program.connectionString;
            Program.dataBaseSource = fileName;
            // Set on every open attempt, before any data is read from the new file.
            MainForm.businessComponent.RefreshDictionaries = true;

            using (OleDbConnection c = new OleDbConnection(Program.connectionString))
            {
                
                try
                {
                    // Open followed by Close only tests that the file can be reached. A file that
                    // can't be opened throws here and lands in the catch below.
                    c.Open();
                    c.Close();
                    BDataSet usersDataSet = new BDataSet();
                    // An exception from this fetch, from the version check or from the
                    // configuration reads below also ends in the catch.
                    usersDataSet = MainForm.businessComponent.PobierzUzytkownikow(usersDataSet);

                    Classes.DataBaseManagement.CheckDBVersion();

                    // The school-library setting is applied only when the key exists and its value
                    // parses as a boolean. Otherwise the form keeps its current mode.
                    if (ConfigurationModule.GetValue(ConfigurationModule.Keys.WsparcieDlaBibliotekiSzkolnej) != null)
                    {
                        bool wsparcie;
                        if (bool.TryParse(ConfigurationModule.GetValue(ConfigurationModule.Keys.WsparcieDlaBibliotekiSzkolnej).Value, out wsparcie))
                        {
                            uForm_SetWsparcieDlaBibliotekiSzkolnej(wsparcie);
                        }
                    }
                    
                    // A fresh source object is filled synchronously here on the UI thread, so
                    // autocomplete works right after the open. Later refreshes go through the
                    // background worker.
                    acSources = new AutoCompleteSources();
                    uForm_LoadAutoCompleteSource(acSources);

                    if (!DEBUG)
                    {
                        // Users are read into the same dataset again just before the decision.
                        // With no rows, the login step is skipped entirely.
                        usersDataSet = MainForm.businessComponent.PobierzUzytkownikow(usersDataSet);

                        if (usersDataSet.T_users.Count > 0)
                        {
                            LoginForm f = new LoginForm();
                            f.ShowDialog();
                            if (f.DialogResult != DialogResult.OK)
                            {
                                // On a cancelled login the user rows are dropped and the menus
                                // return to the closed state. Program.started is not set on this
                                // path.
                                usersDataSet.Clear();
                                SwitchMenuEnable(false);

                                return false;
                            }
                        }
                    }

                    // Reached only once the login gate has been passed or skipped.
                    Program.started = true;

                    // The user rows were needed only for the count above and are not kept.
                    usersDataSet.Clear();

                    // Stored so that the next automatic open in MainForm_Shown picks this file
                    // over the default locations.
                    ConfigurationModule.SetValue(ConfigurationModule.Keys.LastOpenDBPath, fileName);

                    otwórzToolStripMenuItem.Enabled = false;

                    // Runs the tab-change handler as if the current tab had just been selected, so
                    // its work for the selected tab happens against the new file.
                    tabControl2_SelectedIndexChanged(this, EventArgs.Empty);
                }
                catch (Exception e)
                {
                    // Both strings go back to null, so later code can't reach the failed file
                    // through them. Program.dataBaseSource still holds the path.
                    Program.connectionString = null;
                    PririMex.Biblioteka.Properties.Settings.Default.mqsConnectionString = null;

                    // The error form comes first, then the exception text in a message box. Both
                    // are modal, so OpenDB returns false only after the user has closed them.
                    KomunikatBladBazyForm f = new KomunikatBladBazyForm();
                    f.ShowDialog();
                    MessageBox.Show("Powód wystąpienia błędu (ważny w przypadku kontaktu z autorem programu).\n" + e.Message,
                        "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    
                    return false;
                }
            }

            // The grids' binding sources are attached only after a successful open. They point at
            // tables of the same bDataSet instance each time.
            vksiazkiBindingSource.DataSource = bDataSet.V_ksiazki;
            vczytelnicyBindingSource.DataSource = bDataSet.V_czytelnicy;

            // Restarts the refresh timer, which also runs one refresh at once.
            InitializeAutoCompleteTimer();

            return true;
        }

        /// <summary>
        /// Stops any previous timer before creating a new one, so repeated opens don't leave two
        /// timers driving refreshes. The handler is called once by hand after Start because a
        /// Windows Forms timer first fires only after a full interval. Without that call, the first
        /// background refresh would wait ten minutes.
        /// </summary>
        protected void InitializeAutoCompleteTimer()
        {
            if (_autoCompleteTimer != null) _autoCompleteTimer.Stop();

            _autoCompleteTimer = new System.Windows.Forms.Timer();
            _autoCompleteTimer.Tick += _autoCompleteTimer_Tick;
            _autoCompleteTimer.Interval = 600000; // 10 minutes
            _autoCompleteTimer.Start();
            _autoCompleteTimer_Tick(this, EventArgs.Empty);
        }

        void _autoCompleteTimer_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while the previous load is still running is skipped, because
            // RunWorkerAsync throws when the worker is busy.
            if (!backgroundWorker1.IsBusy)
            {
                // Removing before adding keeps exactly one DoWork handler attached however often
                // this tick runs. Otherwise each tick would add another subscription and one run
                // would load the sources several times.
                backgroundWorker1.DoWork -= new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
                backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls. It refills the shared
        /// acSources object, and SetSources is marshalled back through Invoke.
        /// </summary>
        void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            uForm_LoadAutoCompleteSource(acSources);
        }

        /// <summary>
        /// Called both on the UI thread from OpenDB and on the worker thread. Invoke blocks until
        /// SetSources has run on the thread that owns the form, so the text boxes are touched only
        /// on that thread.
        /// </summary>
        protected void uForm_LoadAutoCompleteSource(AutoCompleteSources source)
        {
            MainForm.acSources = source;
            MainForm.acSources.Initialize();

            Invoke((MethodInvoker)SetSources);
        }

        /// <summary>
        /// Assigns the collections filled by Initialize to the three text boxes, replacing whatever
        /// collection each box had before.
        /// </summary>
        protected void SetSources()
        {
            this.TB_Autor.AutoCompleteCustomSource = acSources.acscAutorzy;
            this.TB_Tytul.AutoCompleteCustomSource = acSources.acscTytuly;
            this.TB_Nazwisko.AutoCompleteCustomSource = acSources.acscNazwiska;
        }

        /// <summary>
        /// Puts the UI in the opened or closed state. With true, the tabs and every
        /// database-dependent menu are enabled and Open is disabled; with false, the reverse. Open
        /// and Close are never enabled together, and disabled tabs also turn off the function-key
        /// shortcuts.
        /// </summary>
        private void SwitchMenuEnable(bool enable)
        {
            this.tabControl2.Enabled = enable;
            statystykiToolStripMenuItem.Enabled = enable;
            słownikiToolStripMenuItem.Enabled = enable;
            wydrukiToolStripMenuItem.Enabled = enable;
            użytkownicyToolStripMenuItem.Enabled = enable;
            ubytkiToolStripMenuItem.Enabled = enable;
            narzędziaToolStripMenuItem.Enabled = enable;
            kopiaBezpieczeństwaToolStripMenuItem.Enabled = enable;

            otwórzToolStripMenuItem.Enabled = !enable;
            zamknijToolStripMenuItem.Enabled = enable;
        }

        private void koniecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so MainForm_FormClosing still saves the
            // configuration on this path.
            Application.Exit();
        }

        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the user's documents folder on every use, not in the folder of
            // the last file chosen.
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Menus and focus change here only when the open succeeds. A cancelled login
                // inside OpenDB has already set the closed state.
                if (OpenDB(openFileDialog1.FileName))
                {
                    SwitchMenuEnable(true);
                    TB_NrInw.Focus();
                }
            }
        }

        private void kopiaBezpieczeństwaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackupForm f = new BackupForm();
            f.ShowDialog();
        }

        private void użytkownicyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UzytkownicyForm f = new UzytkownicyForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Resets the global connection state and Program.started, returns the menus to the closed
        /// state and empties every table in bDataSet, which leaves both grids without rows.
        /// </summary>
        private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.dataBaseSource = null;
            Program.connectionString = null;
            Program.started = false;
            PririMex.Biblioteka.Properties.Settings.Default.mqsConnectionString = null;
            SwitchMenuEnable(false);
            bDataSet.Clear();
        }

        private void lokalizacjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each dictionary handler passes SlownikForm the name of the table to edit. The dialog
            // is modal, so the main form waits until it closes.
            SlownikForm slownikForm = new SlownikForm("T_lokalizacje");

            slownikForm.ShowDialog();
        }

        private void tematykiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlownikForm slownikForm = new SlownikForm("T_tematyki");

            slownikForm.ShowDialog();
        }

        private void typyDokumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlownikForm slownikForm = new SlownikForm("T_typy_publikacji");

            slownikForm.ShowDialog();
        }

        private void typyczytelnikówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlownikForm slownikForm = new SlownikForm("T_typy_czytelnikow");

            slownikForm.ShowDialog();
        }

        private void powodyUbytkowaniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlownikForm slownikForm = new SlownikForm("T_powody_ubytkowania");

            slownikForm.ShowDialog();
        }

        private void wykresyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WykresyForm f = new WykresyForm();

            f.ShowDialog();
        }

        private void statystykiLiczboweToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatystykiLiczboweForm f = new StatystykiLiczboweForm();

            f.ShowDialog();
        }

        private void aktualneZaległościToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PririMex.Biblioteka.Drukowanie.PrintGenericRaport pr = new PririMex.Biblioteka.Drukowanie.PrintGenericRaport();

            pr.ShowDialog();
        }

        private void kartykatalogoweToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PririMex.Biblioteka.Drukowanie.PrintKartaKatalogowa pr = new PririMex.Biblioteka.Drukowanie.PrintKartaKatalogowa();

            pr.ShowDialog();
        }

        private void kartyczytelniczeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PririMex.Biblioteka.Drukowanie.PrintKartaBiblioteczna pr = new PririMex.Biblioteka.Drukowanie.PrintKartaBiblioteczna();

            pr.ShowDialog();
        }

        private void bazapublikacjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PririMex.Biblioteka.Drukowanie.PrintBazaKsiazek pr = new PririMex.Biblioteka.Drukowanie.PrintBazaKsiazek();

            pr.ShowDialog();
        }

        private void datkiDotacjeWsparcieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with an address hands it to the shell's default handler.
            Process.Start("http://donations.example/donation.html");
        }

        private void oznaczeniaPublikacjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PririMex.Biblioteka.Drukowanie.PrintNaklejka pr = new PririMex.Biblioteka.Drukowanie.PrintNaklejka();
            pr.ShowDialog();
        }

        private void słownikUKDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UKDForm f = new UKDForm();
            f.ShowDialog();
        }

        /// <summary>
        /// The tip form reports its own load problem through err, and the dialog opens only when
        /// that flag is clear.
        /// </summary>
        protected void ShowTips()
        {
            TipOfTheDayForm f = new TipOfTheDayForm();
            if (!f.err) f.ShowDialog();
        }

        /// <summary>
        /// Runs once the window has first appeared. It fills in missing configuration defaults,
        /// opens a database automatically when that is allowed, shows the donation form on its
        /// schedule and finally queues the tip of the day. Because this runs after the window is
        /// visible, the login and error dialogs from OpenDB appear over the shown main window.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            bool show = false;
            
            // A missing TipOfTheDay key counts as a first run: the default True is stored and the
            // tip is shown. A stored value that doesn't parse leaves show false.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.TipOfTheDay) != null)
            {
                bool.TryParse(ConfigurationModule.GetValue(ConfigurationModule.Keys.TipOfTheDay).Value, out show);
            }
            else
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.TipOfTheDay, true.ToString());
                show = true;
            }
            
            // The auto-open key defaults to True, so bool.Parse below throws only on a stored
            // value that is neither True nor False, in any letter case.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.AutomatyczneOtwieraniebazy) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.AutomatyczneOtwieraniebazy, "True");
            }

            bool autoOpen = bool.Parse(ConfigurationModule.GetValue(ConfigurationModule.Keys.AutomatyczneOtwieraniebazy).Value);

            if (autoOpen)
            {
                // File choice: mqs.mdb in the current directory, else the same name in the
                // documents folder. A saved LastOpenDBPath overrides both even when that file no
                // longer exists, and OpenDB then reports the failure.
                string file = Environment.CurrentDirectory + "\\mqs.mdb";

                if (!File.Exists(file))
                {
                    file = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\mqs.mdb";
                }

                if (ConfigurationModule.GetValue(ConfigurationModule.Keys.LastOpenDBPath) != null)
                {
                    file = ConfigurationModule.GetValue(ConfigurationModule.Keys.LastOpenDBPath).Value;
                }

                Program.dataBaseSource = file;
                // OpenDB rebuilds this string from the same path, with the path quoted and the
                // services option added.
                Program.connectionString = PririMex.Biblioteka.Properties.Settings.Default.mqsConnectionString =
                    String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", file);

                // Processes pending window messages, so the just-shown form is painted before
                // OpenDB blocks on the connection test and the login dialog.
                Application.DoEvents();

                // On success the menus switch to the opened state. On failure they are left as
                // they were or as OpenDB set them.
                if (OpenDB(file))
                {
                    Application.DoEvents();
                    SwitchMenuEnable(true);
                    TB_NrInw.Focus();
                }
            }
            else
            {
                // With auto-open off, the form starts in the closed state and the user opens a
                // file from the menu.
                SwitchMenuEnable(false);
            }

            // A missing DonationSplash key is seeded with today, so a first run shows no donation
            // form for 30 days.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.DonationSplash) == null)
            {
                ConfigurationModule.SetValue(ConfigurationModule.Keys.DonationSplash, DateTime.Today.ToString());
            }
            try
            {
                // The form appears once the stored date is more than 30 days old. With the date
                // stored on day 0, AddDays(30) gives day 30, which is below today from day 31 on.
                // OK stores today; any other result stores today plus six months, so the form
                // stays away for about seven months. A parse error falls into the empty catch and
                // skips the form.
                DateTime lastSplash = DateTime.Parse(ConfigurationModule.GetValue(ConfigurationModule.Keys.DonationSplash).Value);
                if (lastSplash.AddDays(30) < DateTime.Today)
                {
                    DonationForm f = new DonationForm();

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        ConfigurationModule.SetValue(ConfigurationModule.Keys.DonationSplash, DateTime.Today.ToString());
                    }
                    else
                    {
                        ConfigurationModule.SetValue(ConfigurationModule.Keys.DonationSplash, DateTime.Today.AddMonths(6).ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // BeginInvoke queues ShowTips to run after this handler returns, so the tip dialog
            // opens only after the database and donation dialogs above are done.
            if (ConfigurationModule.GetValue(ConfigurationModule.Keys.TipOfTheDay) == null || show)
            {
                BeginInvoke((MethodInvoker)ShowTips);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            nicePanel2.Resizable = true;
            nicePanel2.MouseMoveTarget = PureComponents.NicePanel.MouseMoveTarget.Everywhere;

            nicePanel1.Resizable = true;
            nicePanel1.MouseMoveTarget = PureComponents.NicePanel.MouseMoveTarget.Everywhere;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveConfig runs on each close of the main form, after the session's SetValue calls
            // for the last path, the donation date and the defaults.
            ConfigurationModule.SaveConfig();
        }

        /// <summary>
        /// Collapsing the header panel is cancelled and reused as a window toggle. A normal window
        /// is maximized, and any other state, minimized included, goes back to normal.
        /// </summary>
        private void nicePanel5_Collapsing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Shortcuts act only while the tabs are enabled, which is the opened state set by
        /// SwitchMenuEnable. The base call is made in every case, so its result decides whether the
        /// key counts as handled, and the key still reaches normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!this.tabControl2.Enabled)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // F2 to F7 select tabs 0 to 5 in order; for example, F4 selects index 2. An index past
            // the last tab would make SelectedIndex throw.
            if (keyData == (Keys.F2)) this.tabControl2.SelectedIndex = 0;
            else if (keyData == Keys.F3) this.tabControl2.SelectedIndex = 1;
            else if (keyData == Keys.F4) this.tabControl2.SelectedIndex = 2;
            else if (keyData == Keys.F5) this.tabControl2.SelectedIndex = 3;
            else if (keyData == Keys.F6) this.tabControl2.SelectedIndex = 4;
            else if (keyData == Keys.F7) this.tabControl2.SelectedIndex = 5;
            else if (keyData == Keys.F11)
            {
                // F11 edits and F12 adds on tab 0 (the Ksiazke buttons) or tab 1 (the Czytelnika
                // buttons), and only while the matching button is enabled, so the keys follow the
                // same enablement as the buttons.
                if (this.tabControl2.SelectedIndex == 0 && buttonEdytujKsiazke.Enabled == true) buttonEdytujKsiazke_Click(this, EventArgs.Empty);
                else if (this.tabControl2.SelectedIndex == 1 && buttonEdytujCzytelnika.Enabled == true) buttonEdytujCzytelnika_Click(this, EventArgs.Empty);
            }
            else if (keyData == Keys.F12)
            {

                if (this.tabControl2.SelectedIndex == 0 && buttonDodajKsiazke.Enabled == true) buttonDodajKsiazke_Click(this, EventArgs.Empty);
                else if (this.tabControl2.SelectedIndex == 1 && buttonDodajCzytelnika.Enabled == true) buttonDodajCzytelnika_Click(this, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens KsiazkaForm modally with true. This handler serves both the button and F12 on tab
        /// 0, and buttonDodajCzytelnika_Click does the same with CzytelnikForm on tab 1.
        /// </summary>
        private void buttonDodajKsiazke_Click(object sender, EventArgs e)
        {
            KsiazkaForm f = new KsiazkaForm(true);
            f.ShowDialog();
        }

        private void buttonDodajCzytelnika_Click(object sender, EventArgs e)
        {
            CzytelnikForm f = new CzytelnikForm(true);
            f.ShowDialog();
        }
    }
}
