/*
 * Lets the user pick a UKD classification entry from a tree of up to three levels stored in one
 * table, T_ukd, where each row points to its parent through ukd_parent_id. When the form is shown
 * it loads every row through MainForm.businessComponent and offers to seed a default set of
 * sections if the table is empty. It then binds the first combo box to the root rows and, if
 * InitialValue was set, walks up from the matching row to preselect each level. Selection handlers
 * rebind each lower combo box to the children of the row chosen above it and copy that row's
 * symbol into the read-only symbol box. Wybierz returns that text in ReturnedSymbol with OK, and
 * Zamknij returns null with Cancel. InitialValue must be set before the form is shown, because it
 * is read only in the Shown handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    public partial class UKDForm : Form
    {
        /// <summary>
        /// Holds every UKD row once the form is shown, and all three levels filter their lists from
        /// its T_ukd table. Until then it is the empty set created in the constructor, so a filter
        /// run before Shown finds no rows.
        /// </summary>
        private BDataSet dataSet;
        /// <summary>
        /// Symbol to preselect. It is read once, at the end of UKDForm_Shown; an empty or null
        /// value skips preselection.
        /// </summary>
        private string _initialValue;
        /// <summary>
        /// Stays unset until a button is clicked. It then holds the symbol text on OK or null on
        /// Cancel.
        /// </summary>
        public string ReturnedSymbol;
        public string InitialValue
        {
            set { _initialValue = value; }
            get { return _initialValue; }
        }

        public UKDForm()
        {
            InitializeComponent();
            // The form has no border and no control box, so this lets the user move it by dragging
            // the panel header.
            nicePanel1.MoveFormWhenHeaderClicked = true;
            // Only the third level's handler is attached here. The first two levels are wired in
            // InitializeComponent.
            CB_3.SelectedIndexChanged += new EventHandler(CB_3_SelectedIndexChanged);
            dataSet = new BDataSet();
        }

        /// <summary>
        /// Finds the single row whose symbol equals _initialValue and works out its depth by
        /// following ukd_parent_id at most twice, then selects the row and its ancestors from level
        /// 1 downward. Every assignment to SelectedValue fires that level's handler, which fills
        /// the next list, so the selections must be made top-down.
        /// </summary>
        protected void SetInitialValue()
        {
            string symbol = _initialValue;
            BDataSet auxDataSet = new BDataSet();
            auxDataSet = MainForm.businessComponent.PobierzUKDWgSymbolu(symbol, auxDataSet);
            // Only a unique match is used. If no row or several rows carry the symbol, the
            // selection is left as it is.
            if (auxDataSet.T_ukd.Count == 1)
            {
                BDataSet.T_ukdRow ukdRow1 = auxDataSet.T_ukd[0];
                // A root row is selected directly at level 1, and CB_1_SelectedIndexChanged then
                // binds level 2 to its children.
                if (ukdRow1.Isukd_parent_idNull())
                    CB_1.SelectedValue = ukdRow1.ukd_id;
                else
                {
                    int ukdId = ukdRow1.ukd_id;
                    int parentId = ukdRow1.ukd_parent_id;
                    // Fetches the parent into the same auxiliary set and finds it by key. If the
                    // parent is not found the method returns without selecting anything.
                    auxDataSet = MainForm.businessComponent.PobierzUKD(parentId, auxDataSet);
                    BDataSet.T_ukdRow ukdRow2 = auxDataSet.T_ukd.FindByukd_id(parentId);
                    if (ukdRow2 == null) return;
                    if (ukdRow2.Isukd_parent_idNull())
                    {
                        // CB_1 is set first so that its handler fills level 2 with the parent's
                        // children before ukdId is chosen. With the generated data, symbol "11"
                        // has parent "1": level 1 selects "1 FILOZOFIA", level 2 is rebound to its
                        // six children, and then "11 Metafizyka" is selected.
                        CB_1.SelectedValue = ukdRow2.ukd_id;
                        CB_2.SelectedValue = ukdId;
                    }
                    else
                    {
                        int parentRowId = ukdRow2.ukd_id;
                        int grandparentId = ukdRow2.ukd_parent_id;
                        // The row sits at level 3, so the lookup is repeated one level higher to
                        // reach the root.
                        auxDataSet = MainForm.businessComponent.PobierzUKD(grandparentId, auxDataSet);
                        BDataSet.T_ukdRow ukdRow3 = auxDataSet.T_ukd.FindByukd_id(grandparentId);
                        if (ukdRow3 == null) return;
                        // The three assignments are made top-down: each one fires the handler that
                        // fills the next list before that list's value is set.
                        CB_1.SelectedValue = ukdRow3.ukd_id;
                        CB_2.SelectedValue = parentRowId;
                        CB_3.SelectedValue = ukdId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Loads the whole dictionary, offers seeding when it is empty, binds the first level and
        /// finally applies any initial value. Loading here rather than in the constructor means the
        /// business component is called only when the form actually appears.
        /// </summary>
        private void UKDForm_Shown(object sender, EventArgs e)
        {
            dataSet = MainForm.businessComponent.PobierzUKDs(dataSet);
            // The && short-circuits, so the question is asked only when the loaded table is empty.
            // Answering No leaves all three lists empty.
            if (
                    (dataSet.T_ukd.Count == 0) &&
                    (
                        MessageBox.Show(
                                        "Twoja baza UKD jest pusta. Czy chcesz wygenerować domyślne wartości?",
                                        "Pytanie",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question
                                       ) == DialogResult.Yes
                    )
               )
            {
                // WygenerujUKD only adds rows to the in-memory table. AktualizujUKDs is then given
                // the set, and its return value replaces the field, so all later filters run on
                // the set it returns.
                WygenerujUKD();
                dataSet = MainForm.businessComponent.AktualizujUKDs(dataSet);
                MessageBox.Show(
                                "Słownik UKD został wygenerowany.",
                                "Informacja",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information
                               );
            }
            // DataTable.Select returns an array of typed rows with no parent. Bound to that array,
            // each combo item is a T_ukdRow, which is why the handlers can cast SelectedItem to
            // that type.
            tukdBindingSource.DataSource = dataSet.T_ukd.Select("ukd_parent_id is null");
            // Mirrors CB_1_SelectedIndexChanged for whichever root is selected right after
            // binding: it fills level 2 and shows the root's symbol.
            if (CB_1.SelectedItem != null)
            {
                BDataSet.T_ukdRow currentRow = CB_1.SelectedItem as BDataSet.T_ukdRow;
                if (currentRow != null)
                {
                    tukdBindingSource1.DataSource = dataSet.T_ukd.Select("ukd_parent_id = " + currentRow.ukd_id);
                    TB_Symbol.Text = currentRow.ukd_symbol;
                }
                // Leaves level 2 without a selection, so the user has to choose the second level
                // explicitly.
                CB_2.SelectedIndex = -1;
                if (CB_2.SelectedItem != null)
                {
                    BDataSet.T_ukdRow currentRow2 = CB_2.SelectedItem as BDataSet.T_ukdRow;
                    if (currentRow2 != null)
                    {
                        tukdBindingSource2.DataSource = dataSet.T_ukd.Select("ukd_parent_id = " + currentRow2.ukd_id);
                        TB_Symbol.Text = currentRow2.ukd_symbol;
                    }
                    CB_3.SelectedIndex = -1;
                }
            }
            // Applied last because preselection needs the root list bound and relies on the
            // handlers to fill the lower lists.
            if (!String.IsNullOrEmpty(_initialValue)) SetInitialValue();
        }

        /// <summary>
        /// Seeds nine root sections, each with its own children, so the generated tree has two
        /// levels. Each root's ukd_id, taken from the row returned by AddUKD, becomes the parent of
        /// the entries that follow it, until the next root is added. Nothing is saved here; the
        /// caller passes the set to AktualizujUKDs.
        /// </summary>
        private void WygenerujUKD()
        {
            // ukd_parent_id is reused: it is overwritten by each new root, and every child added
            // after it links to that root.
            int ukd_parent_id = dataSet.T_ukd.AddUKD(null, 1, "0", "0 DZIAŁ OGÓLNY").ukd_id;
                #region Dział 0
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "00", "00 Ogólne podstawy wiedzy i kultury");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "01", "01 Bibliografia. Katalogi");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 3, "02", "02 Bibliotekarstwo. Bibliotekoznastwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 4, "030", "030 Encyklopedie. Leksykony");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 5, "050+070", "050+070 Prasoznastwo. Czasopiśmiennictwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 6, "06", "06 Organizacje. Stwowarzyszenia. Kongresy. Wystawy. Muzea");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 7, "08", "08 Dzieła zbiorowe. Zbiory prac. Varia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 8, "09", "09 Rękopisy. Książki rzadkie. Cymelia");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 2, "1", "1 FILOZOFIA").ukd_id;
                #region Dział 1
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "11", "11 Metafizyka");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "13", "13 Filozofia ducha. Metafizyka życia duchowego");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 3, "14", "14 Systemy filozoficzne. Światopogląd");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 4, "159.9", "159.9 Psychologia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 5, "16", "16 Logika. Teoria poznania. Metodologia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 6, "17", "17 Etyka. Moralność. Filozofia praktyczna");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 2, "2", "2 RELIGIA. TEOLOGIA. RELIGIOZNASTWO").ukd_id;
                #region Dział 2
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "21", "21 Teologia naturalna. Teodycea");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "22", "22 Pismo święte. Biblia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 3, "23/28", "23/28 Religia chrześcijańska");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 4, "23", "23 Teologia dogmatyczna");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 5, "24", "24 Życie religijne. Teologia praktyczna");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 6, "25", "25 Teologia pastoralna");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 7, "26", "26 Kościół chrześcijański");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 8, "27", "27 Ogólna historia kościoła chrześcijańskiego");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 9, "28", "28 Kościoły poszczególnych wyznań chrześcijańskich");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 10, "29", "29 Religioznastwo. Religie niechrześcijańskie");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 3, "3", "3 NAUKI SPOŁECZNE. PRAWO. ADMINNISTRACJA").ukd_id;
                #region Dział 3
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "30", "30 Teoria, metodologia i metody nauk społecznych ogólnie. Socjografia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "31", "31 Statystyka. Demografia. Socjologia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 3, "32", "32 Nauki polityczne. Polityka");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 4, "33", "33 Ekonomia polityczna. Nauka o gospodarce");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 5, "34", "34 Nauki prawne. Prawo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 6, "35", "35 Administracja publiczna. Wojskowość");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 7, "355/359", "355/359 Nauka i sztuka wojenna. Siły zbrojne");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 8, "36", "36 Działalność na rzecz zaspokajania duchowych i materialnych potrzeb życiowych. Praca społeczna. Pomoc społeczna. Mieszkania. Ubezpieczenia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 9, "37", "37 Oświata. Wychowanie. Szkolnictwo. Wykorzystanie wolnego czasu");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 10, "389", "389 Metrologia. Wagi i miary");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 11, "39", "39 Etnografia. Zwyczaje i obyczaje. Folklor");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 5, "5", "5 MATEMATYKA. NAUKI PRZYRODNICZE").ukd_id;
                #region Dział 5
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "50", "50 Zagadnienia ogólne nauk matematyczno-przyrodniczych");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "504", "504 Nauka o środowisku");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 3, "51", "51 Matematyka");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 4, "52", "52 Astronomia. Astrofizyka. Badania kosmiczne. Geodezja. Kartografia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 5, "53", "53 Fizyka");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 6, "54", "54 Chemia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 7, "55", "55 Geologia i nauki pokrewne. Meterologia. Hydrologia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 8, "56", "56 Paleontologia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 9, "57", "57 Nauki biologiczne");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 10, "58", "58 Botanika");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 11, "59", "59 Zoologia");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 6, "6", "6 NAUKI STOSOWANE. MEDYCYNA. NAUKI TECHNICZNE. ROLNICTWO").ukd_id;
                #region Dział 6
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "60", "60 Zagadnienia ogólne nauk stosowanych");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "61", "61 Medycyna");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 3, "62", "62 Inżynieria. Technika w ogólności");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 4, "63", "63 Rolnictwo. Leśnictwo. Hodowla. Produkcja zwierzęca. Łowiectwo. Rybactwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 5, "64", "64 Gospodarstwo domowe. Gastronomia. Hotelarstwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 6, "65", "65 Organizacja i zarządzanie. Organizacja i przedsiębiorstw przemysłowych, handlu, transportu, łączności. Przemysł wydawniczy");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 7, "66/69", "66/69 Przemysł");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 8, "66", "66 Przemysł chemiczny. Technologia chemiczna");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 9, "67/68", "67/68 Różne rodzaje przemysłu i rzemiosła");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 10, "69", "69 Przemysł budowlany. Rzemiosła budowlane. Materiały, elementy i roboty budowlane");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 7, "7", "7 SZTUKA. ROZRYWKI. SPORT").ukd_id;
                #region Dział 7
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "71", "71 Planowanie przestrzenne. Urbanistyka. Kształtowanie krajobrazu");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "72", "72 Architektura");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "73", "73 Rzeźbiarstwo i sztuki pokrewne");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "74", "74 Rysunek. Rzemiosło artystyczne");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "75", "75 Malarstwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "76", "76 Grafika");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "77", "77 Fotografia i procesy podobne. Kinematografia");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "78", "78 Muzyka");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "79", "79 Rozrywki. Teatr. Zabawy. Gry. Sport");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 8, "8", "8 JĘZYKOZNASTWO. NAUKA O LITERATURZE. LITERATURA PIĘKNA").ukd_id;
                #region Dział 8
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "80", "80 Językoznastwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 2, "82", "82 Nauka o literaturze. Literatura piękna");
                #endregion
            ukd_parent_id = dataSet.T_ukd.AddUKD(null, 9, "9", "9 ARCHEOLOGIA. PREHISTORIA. GEOGRAFIA. BIOGRAFIE. HISTORIA").ukd_id;
                #region Dział 9
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "902/904", "902/904 Archeologia. Prehistoria. Materialne relikty czasów przedhistorycznych i historycznych");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "908", "908 Krajoznastwo");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "91", "91 Geografia. Opisy krajów. Podróże");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "929", "929 Biografie");
                dataSet.T_ukd.AddUKD(ukd_parent_id, 1, "93/99", "93/99 Historia");
                #endregion
        }

        /// <summary>
        /// Changing the first level rebinds the second level to the children of the chosen row and
        /// shows that row's symbol. The second-level selection is then cleared and the third level
        /// emptied so that no stale child stays chosen or listed.
        /// </summary>
        private void CB_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CB_1.SelectedItem != null)
            {
                BDataSet.T_ukdRow currentRow = CB_1.SelectedItem as BDataSet.T_ukdRow;
                if (currentRow != null)
                {
                    // The filter is built by appending the integer id, so id 7 gives
                    // "ukd_parent_id = 7". A row with no children gives an empty array and an
                    // empty level-2 list.
                    tukdBindingSource1.DataSource = dataSet.T_ukd.Select("ukd_parent_id = " + currentRow.ukd_id);
                    TB_Symbol.Text = currentRow.ukd_symbol;
                }
                CB_2.SelectedIndex = -1;
                tukdBindingSource2.DataSource = new BDataSet.T_ukdRow[0];
            }
        }

        /// <summary>
        /// The same cascade one level lower.
        /// </summary>
        private void CB_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CB_2.SelectedItem != null)
            {
                BDataSet.T_ukdRow currentRow = CB_2.SelectedItem as BDataSet.T_ukdRow;
                if (currentRow != null)
                {
                    // Level 3 is rebound to the children of the chosen second-level row, and the
                    // symbol box switches to that row's symbol.
                    tukdBindingSource2.DataSource = dataSet.T_ukd.Select("ukd_parent_id = " + currentRow.ukd_id);
                    TB_Symbol.Text = currentRow.ukd_symbol;
                }
                // Clearing the selection fires CB_3_SelectedIndexChanged with no selected item, so
                // the symbol box keeps the second-level symbol until a third-level item is picked.
                CB_3.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Choosing a third-level item shows its symbol.
        /// </summary>
        private void CB_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null after a selection is cleared or when the list is empty. The
            // null check then leaves the symbol box showing the higher level's symbol.
            BDataSet.T_ukdRow currentRow = CB_3.SelectedItem as BDataSet.T_ukdRow;
            if (currentRow != null)
                TB_Symbol.Text = currentRow.ukd_symbol;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Cancelling clears any earlier result, so a caller reading ReturnedSymbol after
            // Cancel sees null.
            ReturnedSymbol = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The returned symbol is the text of the symbol box, which holds the symbol of the last
        /// row chosen at any level. If nothing was chosen, it holds whatever text the box
        /// had. Setting DialogResult is enough to close a modal dialog, so no explicit Close is
        /// needed here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ReturnedSymbol = TB_Symbol.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
