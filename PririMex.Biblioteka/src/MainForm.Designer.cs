namespace PririMex.Biblioteka
{
    partial class MainForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.bDataSet = new PririMex.Biblioteka.BDataSet();
            this.vksiazkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vczytelnicyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zamknijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaBezpieczeństwaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.koniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.słownikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lokalizacjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tematykiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typyDokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typyczytelnikówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powodyUbytkowaniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.słownikUKDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ubytkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pełnaListaUbytkówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pełnaListaNieaktywnychCzytelnikówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wydrukiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualneZaległościToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kartykatalogoweToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kartyczytelniczeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bazapublikacjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oznaczeniaPublikacjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statystykiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wykresyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statystykiLiczboweToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.narzędziaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skontrumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eksportBazypublikacjiDoXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ogólneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.użytkownicyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawdźNowąWersjęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datkiDotacjeWsparcieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Ksiazki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.generujRaportHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edytujWszyskieWoluminyZListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wydrukNaklejekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wydrukKartKatalogowychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nicePanel5 = new PureComponents.NicePanel.NicePanel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.nicePanel2 = new PureComponents.NicePanel.NicePanel();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_NrInw = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MTB_Sygnatura = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_TypPublikacji = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_Tematyki = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_Autor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_Tytul = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TB_SlowaKluczowe = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TB_SlowaKluczoweBez = new System.Windows.Forms.TextBox();
            this.buttonSzukajKsiazki = new System.Windows.Forms.Button();
            this.buttonWyczyscListaKsiazek = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nr_inwentarzowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sygnaturaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tytulDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tomDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rokwydaniaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stanidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lokalizacjaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDodajKsiazke = new System.Windows.Forms.Button();
            this.buttonEdytujKsiazke = new System.Windows.Forms.Button();
            this.buttonWypozycz = new System.Windows.Forms.Button();
            this.buttonZwroc = new System.Windows.Forms.Button();
            this.buttonProlonguj = new System.Windows.Forms.Button();
            this.L_LiczbaKsiazek = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.nicePanel1 = new PureComponents.NicePanel.NicePanel();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_NumerCzytelnika = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_Nazwisko = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_Imie = new System.Windows.Forms.TextBox();
            this.LPesel = new System.Windows.Forms.Label();
            this.TB_PESEL = new System.Windows.Forms.TextBox();
            this.LNrDoumentu = new System.Windows.Forms.Label();
            this.TB_NrDokumentu = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CB_TypCzytelnika = new System.Windows.Forms.ComboBox();
            this.buttonSzukajCzytelnikow = new System.Windows.Forms.Button();
            this.buttonWyczyscCzytelnikow = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.nrczytelnikaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwiskoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrdokumentuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peselDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDodajCzytelnika = new System.Windows.Forms.Button();
            this.buttonEdytujCzytelnika = new System.Windows.Forms.Button();
            this.buttonHistoriaOperacjiCzytelnika = new System.Windows.Forms.Button();
            this.buttonWypozyczenia = new System.Windows.Forms.Button();
            this.buttonWypozyczCzytelnik = new System.Windows.Forms.Button();
            this.LB_LiczbaCzytelnikow = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucSzczegolyKsiazkiWypozyczenie = new PririMex.Biblioteka.UCSzczegolyKsiazki();
            this.ucSzczCzytWypozyczenie = new PririMex.Biblioteka.UCSzczegolyCzytelnik();
            this.ucWypozycz1 = new PririMex.Biblioteka.UCWypozycz();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucSzczKsZwroty = new PririMex.Biblioteka.UCSzczegolyKsiazki();
            this.ucSzczegolyCzytelnik1 = new PririMex.Biblioteka.UCSzczegolyCzytelnik();
            this.ucPodsWypZwroty = new PririMex.Biblioteka.UCPodsumowanieWypozyczenia();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucSzczegolyKsiazkiProlongata = new PririMex.Biblioteka.UCSzczegolyKsiazki();
            this.ucProlonguj1 = new PririMex.Biblioteka.UCProlonguj();
            this.ucPodsumowanieWypozyczeniaProlongaty = new PririMex.Biblioteka.UCPodsumowanieWypozyczenia();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ucPowiadomienia1 = new PririMex.Biblioteka.UCPowiadomienia();
            this.menuStrip1.SuspendLayout();
            this.CMS_Ksiazki.SuspendLayout();
            this.nicePanel5.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.nicePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.nicePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelStyle1 (shared by the three NicePanels)
            // 
            containerStyle1.BackColor = System.Drawing.Color.LightCyan;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(131)))), ((int)(((byte)(111)))));
            containerStyle1.BorderStyle = PureComponents.NicePanel.BorderStyle.Solid;
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(120)))), ((int)(((byte)(128)))));
            panelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(211)))), ((int)(((byte)(224)))));
            panelHeaderStyle1.FillStyle = PureComponents.NicePanel.FillStyle.VerticalFading;
            panelHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.White;
            panelHeaderStyle1.Size = 18;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.MediumTurquoise;
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(103)))), ((int)(((byte)(109)))));
            panelHeaderStyle2.FillStyle = PureComponents.NicePanel.FillStyle.HorizontalFading;
            panelHeaderStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(250)))), ((int)(((byte)(248)))));
            panelHeaderStyle2.Size = 24;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            // 
            // vksiazkiBindingSource
            // 
            this.vksiazkiBindingSource.DataMember = "V_ksiazki";
            this.vksiazkiBindingSource.DataSource = this.bDataSet;
            this.vksiazkiBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.vksiazkiBindingSource_ListChanged);
            // 
            // vczytelnicyBindingSource
            // 
            this.vczytelnicyBindingSource.DataMember = "V_czytelnicy";
            this.vczytelnicyBindingSource.DataSource = this.bDataSet;
            this.vczytelnicyBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.vczytelnicyBindingSource_ListChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Baza danych (*.mdb)|*.mdb|Wszystkie pliki (*.*)|*.*";
            this.openFileDialog1.Title = "Otwórz bazę danych";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.słownikiToolStripMenuItem,
            this.ubytkiToolStripMenuItem,
            this.wydrukiToolStripMenuItem,
            this.statystykiToolStripMenuItem,
            this.narzędziaToolStripMenuItem,
            this.ustawieniaToolStripMenuItem,
            this.pomocToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Text = "menuStrip1";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otwórzToolStripMenuItem,
            this.zamknijToolStripMenuItem,
            this.kopiaBezpieczeństwaToolStripMenuItem,
            this.toolStripSeparator1,
            this.koniecToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.Text = "&Plik";
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Text = "&Otwórz bazę danych...";
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.otwórzToolStripMenuItem_Click);
            this.zamknijToolStripMenuItem.Name = "zamknijToolStripMenuItem";
            this.zamknijToolStripMenuItem.Text = "&Zamknij bazę danych";
            this.zamknijToolStripMenuItem.Click += new System.EventHandler(this.zamknijToolStripMenuItem_Click);
            this.kopiaBezpieczeństwaToolStripMenuItem.Name = "kopiaBezpieczeństwaToolStripMenuItem";
            this.kopiaBezpieczeństwaToolStripMenuItem.Text = "&Kopia bezpieczeństwa...";
            this.kopiaBezpieczeństwaToolStripMenuItem.Click += new System.EventHandler(this.kopiaBezpieczeństwaToolStripMenuItem_Click);
            this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
            this.koniecToolStripMenuItem.Text = "Konie&c";
            this.koniecToolStripMenuItem.Click += new System.EventHandler(this.koniecToolStripMenuItem_Click);
            // 
            // słownikiToolStripMenuItem
            // 
            this.słownikiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lokalizacjeToolStripMenuItem,
            this.tematykiToolStripMenuItem,
            this.typyDokumentToolStripMenuItem,
            this.typyczytelnikówToolStripMenuItem,
            this.powodyUbytkowaniaToolStripMenuItem,
            this.słownikUKDToolStripMenuItem});
            this.słownikiToolStripMenuItem.Name = "słownikiToolStripMenuItem";
            this.słownikiToolStripMenuItem.Text = "&Słowniki";
            this.lokalizacjeToolStripMenuItem.Name = "lokalizacjeToolStripMenuItem";
            this.lokalizacjeToolStripMenuItem.Text = "Lokalizacje";
            this.lokalizacjeToolStripMenuItem.Click += new System.EventHandler(this.lokalizacjeToolStripMenuItem_Click);
            this.tematykiToolStripMenuItem.Name = "tematykiToolStripMenuItem";
            this.tematykiToolStripMenuItem.Text = "Tematyki";
            this.tematykiToolStripMenuItem.Click += new System.EventHandler(this.tematykiToolStripMenuItem_Click);
            this.typyDokumentToolStripMenuItem.Name = "typyDokumentToolStripMenuItem";
            this.typyDokumentToolStripMenuItem.Text = "Typy publikacji";
            this.typyDokumentToolStripMenuItem.Click += new System.EventHandler(this.typyDokumentToolStripMenuItem_Click);
            this.typyczytelnikówToolStripMenuItem.Name = "typyczytelnikówToolStripMenuItem";
            this.typyczytelnikówToolStripMenuItem.Text = "Typy czytelników";
            this.typyczytelnikówToolStripMenuItem.Click += new System.EventHandler(this.typyczytelnikówToolStripMenuItem_Click);
            this.powodyUbytkowaniaToolStripMenuItem.Name = "powodyUbytkowaniaToolStripMenuItem";
            this.powodyUbytkowaniaToolStripMenuItem.Text = "Powody ubytkowania";
            this.powodyUbytkowaniaToolStripMenuItem.Click += new System.EventHandler(this.powodyUbytkowaniaToolStripMenuItem_Click);
            this.słownikUKDToolStripMenuItem.Name = "słownikUKDToolStripMenuItem";
            this.słownikUKDToolStripMenuItem.Text = "Słownik UKD";
            this.słownikUKDToolStripMenuItem.Click += new System.EventHandler(this.słownikUKDToolStripMenuItem_Click);
            // 
            // ubytkiToolStripMenuItem
            // 
            this.ubytkiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pełnaListaUbytkówToolStripMenuItem,
            this.pełnaListaNieaktywnychCzytelnikówToolStripMenuItem});
            this.ubytkiToolStripMenuItem.Name = "ubytkiToolStripMenuItem";
            this.ubytkiToolStripMenuItem.Text = "&Ubytki";
            this.pełnaListaUbytkówToolStripMenuItem.Name = "pełnaListaUbytkówToolStripMenuItem";
            this.pełnaListaUbytkówToolStripMenuItem.Text = "Pełna lista ubytków";
            this.pełnaListaUbytkówToolStripMenuItem.Click += new System.EventHandler(this.pełnaListaUbytkówToolStripMenuItem_Click);
            this.pełnaListaNieaktywnychCzytelnikówToolStripMenuItem.Name = "pełnaListaNieaktywnychCzytelnikówToolStripMenuItem";
            this.pełnaListaNieaktywnychCzytelnikówToolStripMenuItem.Text = "Pełna lista nieaktywnych czytelników";
            this.pełnaListaNieaktywnychCzytelnikówToolStripMenuItem.Click += new System.EventHandler(this.pełnaListaNieaktywnychCzytelnikówToolStripMenuItem_Click);
            // 
            // wydrukiToolStripMenuItem
            // 
            this.wydrukiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aktualneZaległościToolStripMenuItem,
            this.kartykatalogoweToolStripMenuItem,
            this.kartyczytelniczeToolStripMenuItem,
            this.bazapublikacjiToolStripMenuItem,
            this.oznaczeniaPublikacjiToolStripMenuItem});
            this.wydrukiToolStripMenuItem.Name = "wydrukiToolStripMenuItem";
            this.wydrukiToolStripMenuItem.Text = "&Wydruki";
            this.aktualneZaległościToolStripMenuItem.Name = "aktualneZaległościToolStripMenuItem";
            this.aktualneZaległościToolStripMenuItem.Text = "Aktualne zaległości";
            this.aktualneZaległościToolStripMenuItem.Click += new System.EventHandler(this.aktualneZaległościToolStripMenuItem_Click);
            this.kartykatalogoweToolStripMenuItem.Name = "kartykatalogoweToolStripMenuItem";
            this.kartykatalogoweToolStripMenuItem.Text = "Karta katalogowa";
            this.kartykatalogoweToolStripMenuItem.Click += new System.EventHandler(this.kartykatalogoweToolStripMenuItem_Click);
            this.kartyczytelniczeToolStripMenuItem.Name = "kartyczytelniczeToolStripMenuItem";
            this.kartyczytelniczeToolStripMenuItem.Text = "Karta biblioteczna";
            this.kartyczytelniczeToolStripMenuItem.Click += new System.EventHandler(this.kartyczytelniczeToolStripMenuItem_Click);
            this.bazapublikacjiToolStripMenuItem.Name = "bazapublikacjiToolStripMenuItem";
            this.bazapublikacjiToolStripMenuItem.Text = "Baza publikacji";
            this.bazapublikacjiToolStripMenuItem.Click += new System.EventHandler(this.bazapublikacjiToolStripMenuItem_Click);
            this.oznaczeniaPublikacjiToolStripMenuItem.Name = "oznaczeniaPublikacjiToolStripMenuItem";
            this.oznaczeniaPublikacjiToolStripMenuItem.Text = "Oznaczenie publikacji (naklejka)";
            this.oznaczeniaPublikacjiToolStripMenuItem.Click += new System.EventHandler(this.oznaczeniaPublikacjiToolStripMenuItem_Click);
            // 
            // statystykiToolStripMenuItem
            // 
            this.statystykiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wykresyToolStripMenuItem,
            this.statystykiLiczboweToolStripMenuItem});
            this.statystykiToolStripMenuItem.Name = "statystykiToolStripMenuItem";
            this.statystykiToolStripMenuItem.Text = "S&tatystyki";
            this.wykresyToolStripMenuItem.Name = "wykresyToolStripMenuItem";
            this.wykresyToolStripMenuItem.Text = "Wykresy";
            this.wykresyToolStripMenuItem.Click += new System.EventHandler(this.wykresyToolStripMenuItem_Click);
            this.statystykiLiczboweToolStripMenuItem.Name = "statystykiLiczboweToolStripMenuItem";
            this.statystykiLiczboweToolStripMenuItem.Text = "Statystyki liczbowe";
            this.statystykiLiczboweToolStripMenuItem.Click += new System.EventHandler(this.statystykiLiczboweToolStripMenuItem_Click);
            // 
            // narzędziaToolStripMenuItem
            // 
            this.narzędziaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.skontrumToolStripMenuItem,
            this.eksportBazypublikacjiDoXMLToolStripMenuItem});
            this.narzędziaToolStripMenuItem.Name = "narzędziaToolStripMenuItem";
            this.narzędziaToolStripMenuItem.Text = "&Narzędzia";
            this.skontrumToolStripMenuItem.Name = "skontrumToolStripMenuItem";
            this.skontrumToolStripMenuItem.Text = "Skontrum";
            this.skontrumToolStripMenuItem.Click += new System.EventHandler(this.skontrumToolStripMenuItem_Click);
            this.eksportBazypublikacjiDoXMLToolStripMenuItem.Name = "eksportBazypublikacjiDoXMLToolStripMenuItem";
            this.eksportBazypublikacjiDoXMLToolStripMenuItem.Text = "Eksport bazy publikacji do XML";
            this.eksportBazypublikacjiDoXMLToolStripMenuItem.Click += new System.EventHandler(this.eksportBazypublikacjiDoXMLToolStripMenuItem_Click);
            // 
            // ustawieniaToolStripMenuItem
            // 
            this.ustawieniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ogólneToolStripMenuItem,
            this.adresEmailToolStripMenuItem,
            this.użytkownicyToolStripMenuItem});
            this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
            this.ustawieniaToolStripMenuItem.Text = "Us&tawienia";
            this.ogólneToolStripMenuItem.Name = "ogólneToolStripMenuItem";
            this.ogólneToolStripMenuItem.Text = "Ogólne";
            this.ogólneToolStripMenuItem.Click += new System.EventHandler(this.ogólneToolStripMenuItem_Click);
            this.adresEmailToolStripMenuItem.Name = "adresEmailToolStripMenuItem";
            this.adresEmailToolStripMenuItem.Text = "Adres e-mail";
            this.adresEmailToolStripMenuItem.Click += new System.EventHandler(this.adresEmailToolStripMenuItem_Click);
            this.użytkownicyToolStripMenuItem.Name = "użytkownicyToolStripMenuItem";
            this.użytkownicyToolStripMenuItem.Text = "Użytkownicy";
            this.użytkownicyToolStripMenuItem.Click += new System.EventHandler(this.użytkownicyToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sprawdźNowąWersjęToolStripMenuItem,
            this.datkiDotacjeWsparcieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Text = "Pomo&c";
            this.sprawdźNowąWersjęToolStripMenuItem.Name = "sprawdźNowąWersjęToolStripMenuItem";
            this.sprawdźNowąWersjęToolStripMenuItem.Text = "Sprawdź nową wersję";
            this.sprawdźNowąWersjęToolStripMenuItem.Click += new System.EventHandler(this.sprawdźNowąWersjęToolStripMenuItem_Click);
            this.datkiDotacjeWsparcieToolStripMenuItem.Name = "datkiDotacjeWsparcieToolStripMenuItem";
            this.datkiDotacjeWsparcieToolStripMenuItem.Text = "Datki, dotacje, wsparcie";
            this.datkiDotacjeWsparcieToolStripMenuItem.Click += new System.EventHandler(this.datkiDotacjeWsparcieToolStripMenuItem_Click);
            // 
            // CMS_Ksiazki
            // 
            this.CMS_Ksiazki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generujRaportHTMLToolStripMenuItem,
            this.edytujWszyskieWoluminyZListyToolStripMenuItem,
            this.wydrukNaklejekToolStripMenuItem,
            this.wydrukKartKatalogowychToolStripMenuItem});
            this.CMS_Ksiazki.Name = "CMS_Ksiazki";
            this.CMS_Ksiazki.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Ksiazki_Opening);
            this.generujRaportHTMLToolStripMenuItem.Name = "generujRaportHTMLToolStripMenuItem";
            this.generujRaportHTMLToolStripMenuItem.Text = "Generuj raport HTML";
            this.generujRaportHTMLToolStripMenuItem.Click += new System.EventHandler(this.generujRaportHTMLToolStripMenuItem_Click);
            this.edytujWszyskieWoluminyZListyToolStripMenuItem.Name = "edytujWszyskieWoluminyZListyToolStripMenuItem";
            this.edytujWszyskieWoluminyZListyToolStripMenuItem.Text = "Edytuj wszystkie woluminy z listy";
            this.edytujWszyskieWoluminyZListyToolStripMenuItem.Click += new System.EventHandler(this.edytujWszyskieWoluminyZListyToolStripMenuItem_Click);
            this.wydrukNaklejekToolStripMenuItem.Name = "wydrukNaklejekToolStripMenuItem";
            this.wydrukNaklejekToolStripMenuItem.Text = "Wydruk naklejek";
            this.wydrukNaklejekToolStripMenuItem.Click += new System.EventHandler(this.wydrukNaklejekToolStripMenuItem_Click);
            this.wydrukKartKatalogowychToolStripMenuItem.Name = "wydrukKartKatalogowychToolStripMenuItem";
            this.wydrukKartKatalogowychToolStripMenuItem.Text = "Wydruk kart katalogowych";
            this.wydrukKartKatalogowychToolStripMenuItem.Click += new System.EventHandler(this.wydrukKartKatalogowychToolStripMenuItem_Click);
            // 
            // nicePanel5
            // 
            this.nicePanel5.Controls.Add(this.tabControl2);
            this.nicePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nicePanel5.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj";
            this.nicePanel5.HeaderText = "Bibliotekarz .NET";
            this.nicePanel5.Name = "nicePanel5";
            this.nicePanel5.Size = new System.Drawing.Size(984, 637);
            this.nicePanel5.Style = panelStyle1;
            this.nicePanel5.Collapsing += new System.ComponentModel.CancelEventHandler(this.nicePanel5_Collapsing);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Location = new System.Drawing.Point(3, 28);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(978, 588);
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.nicePanel2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(970, 562);
            this.tabPage1.Text = "Książki (F2)";
            // 
            // nicePanel2
            // 
            this.nicePanel2.Controls.Add(this.label8);
            this.nicePanel2.Controls.Add(this.TB_NrInw);
            this.nicePanel2.Controls.Add(this.label5);
            this.nicePanel2.Controls.Add(this.MTB_Sygnatura);
            this.nicePanel2.Controls.Add(this.label6);
            this.nicePanel2.Controls.Add(this.CB_TypPublikacji);
            this.nicePanel2.Controls.Add(this.label7);
            this.nicePanel2.Controls.Add(this.CB_Tematyki);
            this.nicePanel2.Controls.Add(this.label3);
            this.nicePanel2.Controls.Add(this.TB_Autor);
            this.nicePanel2.Controls.Add(this.label4);
            this.nicePanel2.Controls.Add(this.TB_Tytul);
            this.nicePanel2.Controls.Add(this.label11);
            this.nicePanel2.Controls.Add(this.TB_SlowaKluczowe);
            this.nicePanel2.Controls.Add(this.label12);
            this.nicePanel2.Controls.Add(this.TB_SlowaKluczoweBez);
            this.nicePanel2.Controls.Add(this.buttonSzukajKsiazki);
            this.nicePanel2.Controls.Add(this.buttonWyczyscListaKsiazek);
            this.nicePanel2.Controls.Add(this.dataGridView1);
            this.nicePanel2.Controls.Add(this.buttonDodajKsiazke);
            this.nicePanel2.Controls.Add(this.buttonEdytujKsiazke);
            this.nicePanel2.Controls.Add(this.buttonWypozycz);
            this.nicePanel2.Controls.Add(this.buttonZwroc);
            this.nicePanel2.Controls.Add(this.buttonProlonguj);
            this.nicePanel2.Controls.Add(this.L_LiczbaKsiazek);
            this.nicePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nicePanel2.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj.";
            this.nicePanel2.HeaderText = "Wyszukiwanie publikacji";
            this.nicePanel2.Name = "nicePanel2";
            this.nicePanel2.Size = new System.Drawing.Size(970, 562);
            this.nicePanel2.Style = panelStyle1;
            // 
            // book search criteria
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 35);
            this.label8.Text = "Nr inwentarzowy:";
            this.TB_NrInw.Location = new System.Drawing.Point(110, 32);
            this.TB_NrInw.Size = new System.Drawing.Size(90, 20);
            this.TB_NrInw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findKsiazka_KeyPress);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 35);
            this.label5.Text = "Sygnatura:";
            this.MTB_Sygnatura.Location = new System.Drawing.Point(285, 32);
            this.MTB_Sygnatura.Size = new System.Drawing.Size(110, 20);
            this.MTB_Sygnatura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findKsiazka_KeyDown);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(410, 35);
            this.label6.Text = "Typ publikacji:";
            this.CB_TypPublikacji.DisplayMember = "Value";
            this.CB_TypPublikacji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TypPublikacji.Location = new System.Drawing.Point(495, 32);
            this.CB_TypPublikacji.Size = new System.Drawing.Size(150, 21);
            this.CB_TypPublikacji.ValueMember = "Key";
            this.CB_TypPublikacji.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findKsiazka_KeyDown);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(660, 35);
            this.label7.Text = "Tematyka:";
            this.CB_Tematyki.DisplayMember = "Value";
            this.CB_Tematyki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Tematyki.Location = new System.Drawing.Point(725, 32);
            this.CB_Tematyki.Size = new System.Drawing.Size(150, 21);
            this.CB_Tematyki.ValueMember = "Key";
            this.CB_Tematyki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findKsiazka_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Text = "Autor:";
            this.TB_Autor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TB_Autor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.TB_Autor.Location = new System.Drawing.Point(110, 59);
            this.TB_Autor.Size = new System.Drawing.Size(285, 20);
            this.TB_Autor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findKsiazka_KeyPress);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(410, 62);
            this.label4.Text = "Tytuł:";
            this.TB_Tytul.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TB_Tytul.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.TB_Tytul.Location = new System.Drawing.Point(495, 59);
            this.TB_Tytul.Size = new System.Drawing.Size(380, 20);
            this.TB_Tytul.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findKsiazka_KeyPress);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 89);
            this.label11.Text = "Słowa kluczowe:";
            this.TB_SlowaKluczowe.Location = new System.Drawing.Point(110, 86);
            this.TB_SlowaKluczowe.Size = new System.Drawing.Size(285, 20);
            this.TB_SlowaKluczowe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findKsiazka_KeyPress);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(410, 89);
            this.label12.Text = "Bez słów:";
            this.TB_SlowaKluczoweBez.Location = new System.Drawing.Point(495, 86);
            this.TB_SlowaKluczoweBez.Size = new System.Drawing.Size(210, 20);
            this.TB_SlowaKluczoweBez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findKsiazka_KeyPress);
            this.buttonSzukajKsiazki.Location = new System.Drawing.Point(720, 84);
            this.buttonSzukajKsiazki.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukajKsiazki.Text = "&Szukaj";
            this.buttonSzukajKsiazki.Click += new System.EventHandler(this.buttonSzukajKsiazki_Click);
            this.buttonWyczyscListaKsiazek.Location = new System.Drawing.Point(800, 84);
            this.buttonWyczyscListaKsiazek.Size = new System.Drawing.Size(75, 23);
            this.buttonWyczyscListaKsiazek.Text = "Wy&czyść";
            this.buttonWyczyscListaKsiazek.Click += new System.EventHandler(this.buttonWyczyscListaKsiazek_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nr_inwentarzowy,
            this.sygnaturaDataGridViewTextBoxColumn,
            this.autorDataGridViewTextBoxColumn,
            this.tytulDataGridViewTextBoxColumn,
            this.tomDataGridViewTextBoxColumn,
            this.rokwydaniaDataGridViewTextBoxColumn,
            this.stanidDataGridViewTextBoxColumn,
            this.lokalizacjaidDataGridViewTextBoxColumn});
            this.dataGridView1.ContextMenuStrip = this.CMS_Ksiazki;
            this.dataGridView1.DataSource = this.vksiazkiBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(8, 114);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(950, 380);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.nr_inwentarzowy.DataPropertyName = "nr_inwentarzowy";
            this.nr_inwentarzowy.HeaderText = "Nr inw.";
            this.nr_inwentarzowy.Width = 70;
            this.sygnaturaDataGridViewTextBoxColumn.DataPropertyName = "sygnatura";
            this.sygnaturaDataGridViewTextBoxColumn.HeaderText = "Sygnatura";
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "autor";
            this.autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            this.autorDataGridViewTextBoxColumn.Width = 200;
            this.tytulDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tytulDataGridViewTextBoxColumn.DataPropertyName = "tytul";
            this.tytulDataGridViewTextBoxColumn.HeaderText = "Tytuł";
            this.tomDataGridViewTextBoxColumn.DataPropertyName = "tom";
            this.tomDataGridViewTextBoxColumn.HeaderText = "Tom";
            this.tomDataGridViewTextBoxColumn.Width = 50;
            this.rokwydaniaDataGridViewTextBoxColumn.DataPropertyName = "rok_wydania";
            this.rokwydaniaDataGridViewTextBoxColumn.HeaderText = "Rok wydania";
            this.rokwydaniaDataGridViewTextBoxColumn.Width = 80;
            this.stanidDataGridViewTextBoxColumn.DataPropertyName = "SOpis";
            this.stanidDataGridViewTextBoxColumn.HeaderText = "Stan";
            this.lokalizacjaidDataGridViewTextBoxColumn.DataPropertyName = "LOpis";
            this.lokalizacjaidDataGridViewTextBoxColumn.HeaderText = "Lokalizacja";
            // 
            // book buttons
            // 
            this.buttonDodajKsiazke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDodajKsiazke.Location = new System.Drawing.Point(8, 500);
            this.buttonDodajKsiazke.Size = new System.Drawing.Size(100, 23);
            this.buttonDodajKsiazke.Text = "Dodaj (F12)";
            this.buttonDodajKsiazke.Click += new System.EventHandler(this.buttonDodajKsiazke_Click);
            this.buttonEdytujKsiazke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdytujKsiazke.Enabled = false;
            this.buttonEdytujKsiazke.Location = new System.Drawing.Point(113, 500);
            this.buttonEdytujKsiazke.Size = new System.Drawing.Size(100, 23);
            this.buttonEdytujKsiazke.Text = "Edytuj (F11)";
            this.buttonEdytujKsiazke.Click += new System.EventHandler(this.buttonEdytujKsiazke_Click);
            this.buttonWypozycz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWypozycz.Enabled = false;
            this.buttonWypozycz.Location = new System.Drawing.Point(238, 500);
            this.buttonWypozycz.Size = new System.Drawing.Size(100, 23);
            this.buttonWypozycz.Text = "Wypożycz";
            this.buttonWypozycz.Click += new System.EventHandler(this.buttonWypozycz_Click);
            this.buttonZwroc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZwroc.Enabled = false;
            this.buttonZwroc.Location = new System.Drawing.Point(343, 500);
            this.buttonZwroc.Size = new System.Drawing.Size(100, 23);
            this.buttonZwroc.Text = "Zwróć";
            this.buttonZwroc.Click += new System.EventHandler(this.buttonZwroc_Click);
            this.buttonProlonguj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonProlonguj.Enabled = false;
            this.buttonProlonguj.Location = new System.Drawing.Point(448, 500);
            this.buttonProlonguj.Size = new System.Drawing.Size(100, 23);
            this.buttonProlonguj.Text = "Prolonguj";
            this.buttonProlonguj.Click += new System.EventHandler(this.buttonProlonguj_Click);
            this.L_LiczbaKsiazek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.L_LiczbaKsiazek.AutoSize = true;
            this.L_LiczbaKsiazek.Location = new System.Drawing.Point(840, 505);
            this.L_LiczbaKsiazek.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.nicePanel1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(970, 562);
            this.tabPage2.Text = "Czytelnicy (F3)";
            // 
            // nicePanel1
            // 
            this.nicePanel1.Controls.Add(this.label10);
            this.nicePanel1.Controls.Add(this.TB_NumerCzytelnika);
            this.nicePanel1.Controls.Add(this.label9);
            this.nicePanel1.Controls.Add(this.TB_Nazwisko);
            this.nicePanel1.Controls.Add(this.label13);
            this.nicePanel1.Controls.Add(this.TB_Imie);
            this.nicePanel1.Controls.Add(this.LPesel);
            this.nicePanel1.Controls.Add(this.TB_PESEL);
            this.nicePanel1.Controls.Add(this.LNrDoumentu);
            this.nicePanel1.Controls.Add(this.TB_NrDokumentu);
            this.nicePanel1.Controls.Add(this.label20);
            this.nicePanel1.Controls.Add(this.CB_TypCzytelnika);
            this.nicePanel1.Controls.Add(this.buttonSzukajCzytelnikow);
            this.nicePanel1.Controls.Add(this.buttonWyczyscCzytelnikow);
            this.nicePanel1.Controls.Add(this.dataGridView2);
            this.nicePanel1.Controls.Add(this.buttonDodajCzytelnika);
            this.nicePanel1.Controls.Add(this.buttonEdytujCzytelnika);
            this.nicePanel1.Controls.Add(this.buttonHistoriaOperacjiCzytelnika);
            this.nicePanel1.Controls.Add(this.buttonWypozyczenia);
            this.nicePanel1.Controls.Add(this.buttonWypozyczCzytelnik);
            this.nicePanel1.Controls.Add(this.LB_LiczbaCzytelnikow);
            this.nicePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nicePanel1.FooterText = "Wprowadź kryteria wyszukiwania, a następnie kliknij Szukaj.";
            this.nicePanel1.HeaderText = "Wyszukiwanie czytelników";
            this.nicePanel1.Name = "nicePanel1";
            this.nicePanel1.Size = new System.Drawing.Size(970, 562);
            this.nicePanel1.Style = panelStyle1;
            // 
            // reader search criteria
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 35);
            this.label10.Text = "Nr czytelnika:";
            this.TB_NumerCzytelnika.Location = new System.Drawing.Point(100, 32);
            this.TB_NumerCzytelnika.Size = new System.Drawing.Size(90, 20);
            this.TB_NumerCzytelnika.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findCzytelnik_KeyPress);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(205, 35);
            this.label9.Text = "Nazwisko:";
            this.TB_Nazwisko.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TB_Nazwisko.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.TB_Nazwisko.Location = new System.Drawing.Point(275, 32);
            this.TB_Nazwisko.Size = new System.Drawing.Size(180, 20);
            this.TB_Nazwisko.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findCzytelnik_KeyPress);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(470, 35);
            this.label13.Text = "Imię:";
            this.TB_Imie.Location = new System.Drawing.Point(520, 32);
            this.TB_Imie.Size = new System.Drawing.Size(150, 20);
            this.TB_Imie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findCzytelnik_KeyPress);
            this.LPesel.AutoSize = true;
            this.LPesel.Location = new System.Drawing.Point(8, 62);
            this.LPesel.Text = "PESEL:";
            this.TB_PESEL.Location = new System.Drawing.Point(100, 59);
            this.TB_PESEL.Size = new System.Drawing.Size(90, 20);
            this.TB_PESEL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findCzytelnik_KeyPress);
            this.LNrDoumentu.AutoSize = true;
            this.LNrDoumentu.Location = new System.Drawing.Point(205, 62);
            this.LNrDoumentu.Text = "Nr dokumentu:";
            this.TB_NrDokumentu.Location = new System.Drawing.Point(290, 59);
            this.TB_NrDokumentu.Size = new System.Drawing.Size(165, 20);
            this.TB_NrDokumentu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.findCzytelnik_KeyPress);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(470, 62);
            this.label20.Text = "Typ:";
            this.CB_TypCzytelnika.DisplayMember = "Value";
            this.CB_TypCzytelnika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TypCzytelnika.Location = new System.Drawing.Point(520, 59);
            this.CB_TypCzytelnika.Size = new System.Drawing.Size(150, 21);
            this.CB_TypCzytelnika.ValueMember = "Key";
            this.buttonSzukajCzytelnikow.Location = new System.Drawing.Point(690, 57);
            this.buttonSzukajCzytelnikow.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukajCzytelnikow.Text = "&Szukaj";
            this.buttonSzukajCzytelnikow.Click += new System.EventHandler(this.buttonSzukajCzytelnikow_Click);
            this.buttonWyczyscCzytelnikow.Location = new System.Drawing.Point(770, 57);
            this.buttonWyczyscCzytelnikow.Size = new System.Drawing.Size(75, 23);
            this.buttonWyczyscCzytelnikow.Text = "Wy&czyść";
            this.buttonWyczyscCzytelnikow.Click += new System.EventHandler(this.buttonWyczyscCzytelnikow_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrczytelnikaDataGridViewTextBoxColumn,
            this.nazwiskoDataGridViewTextBoxColumn,
            this.imieDataGridViewTextBoxColumn,
            this.nrdokumentuDataGridViewTextBoxColumn,
            this.peselDataGridViewTextBoxColumn,
            this.opisDataGridViewTextBoxColumn,
            this.adresDataGridViewTextBoxColumn});
            this.dataGridView2.DataSource = this.vczytelnicyBindingSource;
            this.dataGridView2.Location = new System.Drawing.Point(8, 87);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(950, 407);
            this.dataGridView2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            this.nrczytelnikaDataGridViewTextBoxColumn.DataPropertyName = "nr_czytelnika";
            this.nrczytelnikaDataGridViewTextBoxColumn.HeaderText = "Nr czytelnika";
            this.nazwiskoDataGridViewTextBoxColumn.DataPropertyName = "nazwisko";
            this.nazwiskoDataGridViewTextBoxColumn.HeaderText = "Nazwisko";
            this.nazwiskoDataGridViewTextBoxColumn.Width = 150;
            this.imieDataGridViewTextBoxColumn.DataPropertyName = "imie";
            this.imieDataGridViewTextBoxColumn.HeaderText = "Imię";
            this.nrdokumentuDataGridViewTextBoxColumn.DataPropertyName = "nr_dokumentu";
            this.nrdokumentuDataGridViewTextBoxColumn.HeaderText = "Nr dokumentu";
            this.peselDataGridViewTextBoxColumn.DataPropertyName = "pesel";
            this.peselDataGridViewTextBoxColumn.HeaderText = "PESEL";
            this.opisDataGridViewTextBoxColumn.DataPropertyName = "opis";
            this.opisDataGridViewTextBoxColumn.HeaderText = "Typ czytelnika";
            this.adresDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.adresDataGridViewTextBoxColumn.DataPropertyName = "adres";
            this.adresDataGridViewTextBoxColumn.HeaderText = "Adres";
            // 
            // reader buttons
            // 
            this.buttonDodajCzytelnika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDodajCzytelnika.Location = new System.Drawing.Point(8, 500);
            this.buttonDodajCzytelnika.Size = new System.Drawing.Size(100, 23);
            this.buttonDodajCzytelnika.Text = "Dodaj (F12)";
            this.buttonDodajCzytelnika.Click += new System.EventHandler(this.buttonDodajCzytelnika_Click);
            this.buttonEdytujCzytelnika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdytujCzytelnika.Enabled = false;
            this.buttonEdytujCzytelnika.Location = new System.Drawing.Point(113, 500);
            this.buttonEdytujCzytelnika.Size = new System.Drawing.Size(100, 23);
            this.buttonEdytujCzytelnika.Text = "Edytuj (F11)";
            this.buttonEdytujCzytelnika.Click += new System.EventHandler(this.buttonEdytujCzytelnika_Click);
            this.buttonHistoriaOperacjiCzytelnika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHistoriaOperacjiCzytelnika.Enabled = false;
            this.buttonHistoriaOperacjiCzytelnika.Location = new System.Drawing.Point(238, 500);
            this.buttonHistoriaOperacjiCzytelnika.Size = new System.Drawing.Size(100, 23);
            this.buttonHistoriaOperacjiCzytelnika.Text = "Historia";
            this.buttonHistoriaOperacjiCzytelnika.Click += new System.EventHandler(this.buttonHistoriaOperacjiCzytelnika_Click);
            this.buttonWypozyczenia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWypozyczenia.Enabled = false;
            this.buttonWypozyczenia.Location = new System.Drawing.Point(343, 500);
            this.buttonWypozyczenia.Size = new System.Drawing.Size(100, 23);
            this.buttonWypozyczenia.Text = "Wypożyczenia";
            this.buttonWypozyczenia.Click += new System.EventHandler(this.buttonWypozyczenia_Click);
            this.buttonWypozyczCzytelnik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWypozyczCzytelnik.Enabled = false;
            this.buttonWypozyczCzytelnik.Location = new System.Drawing.Point(448, 500);
            this.buttonWypozyczCzytelnik.Size = new System.Drawing.Size(100, 23);
            this.buttonWypozyczCzytelnik.Text = "Wypożycz";
            this.buttonWypozyczCzytelnik.Click += new System.EventHandler(this.buttonWypozyczCzytelnik_Click);
            this.LB_LiczbaCzytelnikow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LB_LiczbaCzytelnikow.AutoSize = true;
            this.LB_LiczbaCzytelnikow.Location = new System.Drawing.Point(840, 505);
            this.LB_LiczbaCzytelnikow.Visible = false;
            // 
            // tabPage3 (lend): book and reader above, the lend control below
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Wypożyczenia (F4)";
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.ucSzczegolyKsiazkiWypozyczenie, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucSzczCzytWypozyczenie, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucWypozycz1, 0, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.ucWypozycz1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.ucSzczegolyKsiazkiWypozyczenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSzczegolyKsiazkiWypozyczenie.Name = "ucSzczegolyKsiazkiWypozyczenie";
            this.ucSzczCzytWypozyczenie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSzczCzytWypozyczenie.Name = "ucSzczCzytWypozyczenie";
            this.ucWypozycz1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWypozycz1.Name = "ucWypozycz1";
            this.ucWypozycz1.SzczegolyCzytelnika = this.ucSzczCzytWypozyczenie;
            this.ucWypozycz1.SzczegolyKsiazki = this.ucSzczegolyKsiazkiWypozyczenie;
            // 
            // tabPage4 (return)
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Zwroty (F5)";
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.Controls.Add(this.ucSzczKsZwroty, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucSzczegolyCzytelnik1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucPodsWypZwroty, 0, 1);
            this.tableLayoutPanel2.SetColumnSpan(this.ucPodsWypZwroty, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.ucSzczKsZwroty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSzczKsZwroty.Name = "ucSzczKsZwroty";
            this.ucSzczegolyCzytelnik1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSzczegolyCzytelnik1.Name = "ucSzczegolyCzytelnik1";
            this.ucPodsWypZwroty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPodsWypZwroty.Name = "ucPodsWypZwroty";
            this.ucPodsWypZwroty.SzczegolyCzytelnika = this.ucSzczegolyCzytelnik1;
            this.ucPodsWypZwroty.SzczegolyKsiazki = this.ucSzczKsZwroty;
            this.ucPodsWypZwroty.Zwrot = true;
            // 
            // tabPage5 (extend)
            // 
            this.tabPage5.Controls.Add(this.tableLayoutPanel3);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Prolongaty (F6)";
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.Controls.Add(this.ucSzczegolyKsiazkiProlongata, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ucProlonguj1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ucPodsumowanieWypozyczeniaProlongaty, 0, 1);
            this.tableLayoutPanel3.SetColumnSpan(this.ucPodsumowanieWypozyczeniaProlongaty, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.ucSzczegolyKsiazkiProlongata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSzczegolyKsiazkiProlongata.Name = "ucSzczegolyKsiazkiProlongata";
            this.ucProlonguj1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProlonguj1.Name = "ucProlonguj1";
            this.ucProlonguj1.SzczegolyKsiazki = this.ucSzczegolyKsiazkiProlongata;
            this.ucPodsumowanieWypozyczeniaProlongaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPodsumowanieWypozyczeniaProlongaty.Name = "ucPodsumowanieWypozyczeniaProlongaty";
            this.ucPodsumowanieWypozyczeniaProlongaty.SzczegolyKsiazki = this.ucSzczegolyKsiazkiProlongata;
            // 
            // tabPage6 (e-mail reminders)
            // 
            this.tabPage6.Controls.Add(this.ucPowiadomienia1);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "Powiadomienia (F7)";
            this.ucPowiadomienia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPowiadomienia1.Name = "ucPowiadomienia1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.nicePanel5);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bibliotekarz .NET";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Shown += new System.EventHandler(this.MainForm_ShownSprawdzWersje);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.CMS_Ksiazki.ResumeLayout(false);
            this.nicePanel5.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.nicePanel2.ResumeLayout(false);
            this.nicePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.nicePanel1.ResumeLayout(false);
            this.nicePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
