namespace PririMex.Biblioteka
{
    partial class KsiazkaForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.TB_NrInwentarzowy = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DTP_DataWprowadzenia = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_Sygnatura = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_Tom = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_ISBN = new System.Windows.Forms.TextBox();
            this.RB_ISBN = new System.Windows.Forms.RadioButton();
            this.RB_ISSN = new System.Windows.Forms.RadioButton();
            this.B_SzukajISBN = new System.Windows.Forms.Button();
            this.B_MARC = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_Autor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_Tytul = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_Wydawca = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_RokWydania = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_Wartosc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TB_SlowaKluczowe = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TB_Opis = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CB_Lokalizacja = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CB_Tematyka = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CB_TypPublikacji = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TB_SymbolUKD = new System.Windows.Forms.TextBox();
            this.B_UKD = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.CB_Stan = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CB_PowodUbytkowania = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TB_NrUbytku = new System.Windows.Forms.TextBox();
            this.B_Poprzednia = new System.Windows.Forms.Button();
            this.L_Pozycja = new System.Windows.Forms.Label();
            this.B_Nastepna = new System.Windows.Forms.Button();
            this.B_Zapisz = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr inwentarzowy";
            // 
            // TB_NrInwentarzowy
            // 
            this.TB_NrInwentarzowy.Location = new System.Drawing.Point(120, 12);
            this.TB_NrInwentarzowy.Name = "TB_NrInwentarzowy";
            this.TB_NrInwentarzowy.Size = new System.Drawing.Size(100, 20);
            this.TB_NrInwentarzowy.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Data wprowadzenia";
            // 
            // DTP_DataWprowadzenia
            // 
            this.DTP_DataWprowadzenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_DataWprowadzenia.Location = new System.Drawing.Point(430, 12);
            this.DTP_DataWprowadzenia.Name = "DTP_DataWprowadzenia";
            this.DTP_DataWprowadzenia.ShowCheckBox = true;
            this.DTP_DataWprowadzenia.Size = new System.Drawing.Size(180, 20);
            this.DTP_DataWprowadzenia.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 42);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Sygnatura";
            // 
            // TB_Sygnatura
            // 
            this.TB_Sygnatura.Location = new System.Drawing.Point(120, 39);
            this.TB_Sygnatura.MaxLength = 100;
            this.TB_Sygnatura.Name = "TB_Sygnatura";
            this.TB_Sygnatura.Size = new System.Drawing.Size(200, 20);
            this.TB_Sygnatura.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 42);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Tom";
            // 
            // TB_Tom
            // 
            this.TB_Tom.Location = new System.Drawing.Point(430, 39);
            this.TB_Tom.MaxLength = 20;
            this.TB_Tom.Name = "TB_Tom";
            this.TB_Tom.Size = new System.Drawing.Size(180, 20);
            this.TB_Tom.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 69);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "ISBN / ISSN";
            // 
            // TB_ISBN
            // 
            this.TB_ISBN.Location = new System.Drawing.Point(120, 66);
            this.TB_ISBN.MaxLength = 20;
            this.TB_ISBN.Name = "TB_ISBN";
            this.TB_ISBN.Size = new System.Drawing.Size(100, 20);
            this.TB_ISBN.TabIndex = 9;
            // 
            // RB_ISBN
            // 
            this.RB_ISBN.Checked = true;
            this.RB_ISBN.Location = new System.Drawing.Point(226, 67);
            this.RB_ISBN.Name = "RB_ISBN";
            this.RB_ISBN.Size = new System.Drawing.Size(52, 20);
            this.RB_ISBN.TabIndex = 10;
            this.RB_ISBN.Text = "ISBN";
            this.RB_ISBN.UseVisualStyleBackColor = true;
            // 
            // RB_ISSN
            // 
            this.RB_ISSN.Location = new System.Drawing.Point(280, 67);
            this.RB_ISSN.Name = "RB_ISSN";
            this.RB_ISSN.Size = new System.Drawing.Size(55, 20);
            this.RB_ISSN.TabIndex = 11;
            this.RB_ISSN.Text = "ISSN";
            this.RB_ISSN.UseVisualStyleBackColor = true;
            // 
            // B_SzukajISBN
            // 
            this.B_SzukajISBN.Location = new System.Drawing.Point(340, 65);
            this.B_SzukajISBN.Name = "B_SzukajISBN";
            this.B_SzukajISBN.Size = new System.Drawing.Size(80, 23);
            this.B_SzukajISBN.TabIndex = 12;
            this.B_SzukajISBN.Text = "Szukaj";
            this.B_SzukajISBN.UseVisualStyleBackColor = true;
            this.B_SzukajISBN.Click += new System.EventHandler(this.B_SzukajISBN_Click);
            // 
            // B_MARC
            // 
            this.B_MARC.Location = new System.Drawing.Point(430, 65);
            this.B_MARC.Name = "B_MARC";
            this.B_MARC.Size = new System.Drawing.Size(180, 23);
            this.B_MARC.TabIndex = 13;
            this.B_MARC.Text = "Wklej opis MARC";
            this.B_MARC.UseVisualStyleBackColor = true;
            this.B_MARC.Click += new System.EventHandler(this.B_MARC_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 96);
            this.label6.Name = "label6";
            this.label6.TabIndex = 14;
            this.label6.Text = "Autor";
            // 
            // TB_Autor
            // 
            this.TB_Autor.Location = new System.Drawing.Point(120, 93);
            this.TB_Autor.MaxLength = 255;
            this.TB_Autor.Name = "TB_Autor";
            this.TB_Autor.Size = new System.Drawing.Size(490, 20);
            this.TB_Autor.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 123);
            this.label7.Name = "label7";
            this.label7.TabIndex = 16;
            this.label7.Text = "Tytuł";
            // 
            // TB_Tytul
            // 
            this.TB_Tytul.Location = new System.Drawing.Point(120, 120);
            this.TB_Tytul.MaxLength = 255;
            this.TB_Tytul.Name = "TB_Tytul";
            this.TB_Tytul.Size = new System.Drawing.Size(490, 20);
            this.TB_Tytul.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 150);
            this.label8.Name = "label8";
            this.label8.TabIndex = 18;
            this.label8.Text = "Wydawca";
            // 
            // TB_Wydawca
            // 
            this.TB_Wydawca.Location = new System.Drawing.Point(120, 147);
            this.TB_Wydawca.MaxLength = 200;
            this.TB_Wydawca.Name = "TB_Wydawca";
            this.TB_Wydawca.Size = new System.Drawing.Size(490, 20);
            this.TB_Wydawca.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 177);
            this.label9.Name = "label9";
            this.label9.TabIndex = 20;
            this.label9.Text = "Rok wydania";
            // 
            // TB_RokWydania
            // 
            this.TB_RokWydania.Location = new System.Drawing.Point(120, 174);
            this.TB_RokWydania.Name = "TB_RokWydania";
            this.TB_RokWydania.Size = new System.Drawing.Size(60, 20);
            this.TB_RokWydania.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(325, 177);
            this.label10.Name = "label10";
            this.label10.TabIndex = 22;
            this.label10.Text = "Wartość";
            // 
            // TB_Wartosc
            // 
            this.TB_Wartosc.Location = new System.Drawing.Point(430, 174);
            this.TB_Wartosc.Name = "TB_Wartosc";
            this.TB_Wartosc.Size = new System.Drawing.Size(100, 20);
            this.TB_Wartosc.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 204);
            this.label11.Name = "label11";
            this.label11.TabIndex = 24;
            this.label11.Text = "Słowa kluczowe";
            // 
            // TB_SlowaKluczowe
            // 
            this.TB_SlowaKluczowe.Location = new System.Drawing.Point(120, 201);
            this.TB_SlowaKluczowe.MaxLength = 255;
            this.TB_SlowaKluczowe.Name = "TB_SlowaKluczowe";
            this.TB_SlowaKluczowe.Size = new System.Drawing.Size(490, 20);
            this.TB_SlowaKluczowe.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 231);
            this.label12.Name = "label12";
            this.label12.TabIndex = 26;
            this.label12.Text = "Opis";
            // 
            // TB_Opis
            // 
            this.TB_Opis.Location = new System.Drawing.Point(120, 228);
            this.TB_Opis.Multiline = true;
            this.TB_Opis.Name = "TB_Opis";
            this.TB_Opis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Opis.Size = new System.Drawing.Size(490, 47);
            this.TB_Opis.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 285);
            this.label13.Name = "label13";
            this.label13.TabIndex = 28;
            this.label13.Text = "Lokalizacja";
            // 
            // CB_Lokalizacja
            // 
            this.CB_Lokalizacja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Lokalizacja.FormattingEnabled = true;
            this.CB_Lokalizacja.Location = new System.Drawing.Point(120, 282);
            this.CB_Lokalizacja.Name = "CB_Lokalizacja";
            this.CB_Lokalizacja.Size = new System.Drawing.Size(200, 21);
            this.CB_Lokalizacja.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(325, 285);
            this.label14.Name = "label14";
            this.label14.TabIndex = 30;
            this.label14.Text = "Tematyka";
            // 
            // CB_Tematyka
            // 
            this.CB_Tematyka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Tematyka.FormattingEnabled = true;
            this.CB_Tematyka.Location = new System.Drawing.Point(430, 282);
            this.CB_Tematyka.Name = "CB_Tematyka";
            this.CB_Tematyka.Size = new System.Drawing.Size(180, 21);
            this.CB_Tematyka.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 312);
            this.label15.Name = "label15";
            this.label15.TabIndex = 32;
            this.label15.Text = "Typ publikacji";
            // 
            // CB_TypPublikacji
            // 
            this.CB_TypPublikacji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TypPublikacji.FormattingEnabled = true;
            this.CB_TypPublikacji.Location = new System.Drawing.Point(120, 309);
            this.CB_TypPublikacji.Name = "CB_TypPublikacji";
            this.CB_TypPublikacji.Size = new System.Drawing.Size(200, 21);
            this.CB_TypPublikacji.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(325, 312);
            this.label16.Name = "label16";
            this.label16.TabIndex = 34;
            this.label16.Text = "Symbol UKD";
            // 
            // TB_SymbolUKD
            // 
            this.TB_SymbolUKD.Location = new System.Drawing.Point(430, 309);
            this.TB_SymbolUKD.MaxLength = 30;
            this.TB_SymbolUKD.Name = "TB_SymbolUKD";
            this.TB_SymbolUKD.Size = new System.Drawing.Size(145, 20);
            this.TB_SymbolUKD.TabIndex = 35;
            // 
            // B_UKD
            // 
            this.B_UKD.Location = new System.Drawing.Point(580, 308);
            this.B_UKD.Name = "B_UKD";
            this.B_UKD.Size = new System.Drawing.Size(30, 23);
            this.B_UKD.TabIndex = 36;
            this.B_UKD.Text = "...";
            this.B_UKD.UseVisualStyleBackColor = true;
            this.B_UKD.Click += new System.EventHandler(this.B_UKD_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 339);
            this.label17.Name = "label17";
            this.label17.TabIndex = 37;
            this.label17.Text = "Stan";
            // 
            // CB_Stan
            // 
            this.CB_Stan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Stan.FormattingEnabled = true;
            this.CB_Stan.Location = new System.Drawing.Point(120, 336);
            this.CB_Stan.Name = "CB_Stan";
            this.CB_Stan.Size = new System.Drawing.Size(200, 21);
            this.CB_Stan.TabIndex = 38;
            this.CB_Stan.SelectedIndexChanged += new System.EventHandler(this.CB_Stan_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 366);
            this.label18.Name = "label18";
            this.label18.TabIndex = 39;
            this.label18.Text = "Powód ubytkowania";
            // 
            // CB_PowodUbytkowania
            // 
            this.CB_PowodUbytkowania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PowodUbytkowania.DropDownWidth = 320;
            this.CB_PowodUbytkowania.FormattingEnabled = true;
            this.CB_PowodUbytkowania.Location = new System.Drawing.Point(120, 363);
            this.CB_PowodUbytkowania.Name = "CB_PowodUbytkowania";
            this.CB_PowodUbytkowania.Size = new System.Drawing.Size(200, 21);
            this.CB_PowodUbytkowania.TabIndex = 40;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(325, 366);
            this.label19.Name = "label19";
            this.label19.TabIndex = 41;
            this.label19.Text = "Nr ubytku";
            // 
            // TB_NrUbytku
            // 
            this.TB_NrUbytku.Location = new System.Drawing.Point(430, 363);
            this.TB_NrUbytku.MaxLength = 20;
            this.TB_NrUbytku.Name = "TB_NrUbytku";
            this.TB_NrUbytku.Size = new System.Drawing.Size(100, 20);
            this.TB_NrUbytku.TabIndex = 42;
            // 
            // B_Poprzednia
            // 
            this.B_Poprzednia.Location = new System.Drawing.Point(12, 398);
            this.B_Poprzednia.Name = "B_Poprzednia";
            this.B_Poprzednia.Size = new System.Drawing.Size(85, 23);
            this.B_Poprzednia.TabIndex = 43;
            this.B_Poprzednia.Text = "<< Poprzedni";
            this.B_Poprzednia.UseVisualStyleBackColor = true;
            this.B_Poprzednia.Click += new System.EventHandler(this.B_Poprzednia_Click);
            // 
            // L_Pozycja
            // 
            this.L_Pozycja.AutoSize = true;
            this.L_Pozycja.Location = new System.Drawing.Point(105, 403);
            this.L_Pozycja.Name = "L_Pozycja";
            this.L_Pozycja.TabIndex = 44;
            this.L_Pozycja.Text = "";
            // 
            // B_Nastepna
            // 
            this.B_Nastepna.Location = new System.Drawing.Point(160, 398);
            this.B_Nastepna.Name = "B_Nastepna";
            this.B_Nastepna.Size = new System.Drawing.Size(85, 23);
            this.B_Nastepna.TabIndex = 45;
            this.B_Nastepna.Text = "Następny >>";
            this.B_Nastepna.UseVisualStyleBackColor = true;
            this.B_Nastepna.Click += new System.EventHandler(this.B_Nastepna_Click);
            // 
            // B_Zapisz
            // 
            this.B_Zapisz.Location = new System.Drawing.Point(454, 398);
            this.B_Zapisz.Name = "B_Zapisz";
            this.B_Zapisz.Size = new System.Drawing.Size(75, 23);
            this.B_Zapisz.TabIndex = 46;
            this.B_Zapisz.Text = "&Zapisz";
            this.B_Zapisz.UseVisualStyleBackColor = true;
            this.B_Zapisz.Click += new System.EventHandler(this.B_Zapisz_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(535, 398);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 47;
            this.B_Anuluj.Text = "&Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // KsiazkaForm
            // 
            this.AcceptButton = this.B_Zapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(625, 433);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TB_NrInwentarzowy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DTP_DataWprowadzenia);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TB_Sygnatura);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TB_Tom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TB_ISBN);
            this.Controls.Add(this.RB_ISBN);
            this.Controls.Add(this.RB_ISSN);
            this.Controls.Add(this.B_SzukajISBN);
            this.Controls.Add(this.B_MARC);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TB_Autor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TB_Tytul);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TB_Wydawca);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TB_RokWydania);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TB_Wartosc);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TB_SlowaKluczowe);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TB_Opis);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CB_Lokalizacja);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.CB_Tematyka);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.CB_TypPublikacji);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.TB_SymbolUKD);
            this.Controls.Add(this.B_UKD);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.CB_Stan);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.CB_PowodUbytkowania);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.TB_NrUbytku);
            this.Controls.Add(this.B_Poprzednia);
            this.Controls.Add(this.L_Pozycja);
            this.Controls.Add(this.B_Nastepna);
            this.Controls.Add(this.B_Zapisz);
            this.Controls.Add(this.B_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KsiazkaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Książka";
            this.Load += new System.EventHandler(this.KsiazkaForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_NrInwentarzowy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DTP_DataWprowadzenia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_Sygnatura;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_Tom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_ISBN;
        private System.Windows.Forms.RadioButton RB_ISBN;
        private System.Windows.Forms.RadioButton RB_ISSN;
        private System.Windows.Forms.Button B_SzukajISBN;
        private System.Windows.Forms.Button B_MARC;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_Autor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_Tytul;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TB_Wydawca;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_RokWydania;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_Wartosc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TB_SlowaKluczowe;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TB_Opis;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox CB_Lokalizacja;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CB_Tematyka;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CB_TypPublikacji;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TB_SymbolUKD;
        private System.Windows.Forms.Button B_UKD;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox CB_Stan;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox CB_PowodUbytkowania;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TB_NrUbytku;
        private System.Windows.Forms.Button B_Poprzednia;
        private System.Windows.Forms.Label L_Pozycja;
        private System.Windows.Forms.Button B_Nastepna;
        private System.Windows.Forms.Button B_Zapisz;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
