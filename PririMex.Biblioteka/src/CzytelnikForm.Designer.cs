namespace PririMex.Biblioteka
{
    partial class CzytelnikForm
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
            this.TB_Nazwisko = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_Imie = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_ImieOjca = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_NrCzytelnika = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_PESEL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DTP_DataUrodzenia = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_NrDokumentu = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_TypCzytelnika = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_Ulica = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_Miasto = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TB_Telefon = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TB_Email = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_Komunikator = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TB_Oznaczenie = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TB_Haslo = new System.Windows.Forms.TextBox();
            this.CHB_Aktywny = new System.Windows.Forms.CheckBox();
            this.LDataWprowadzenia = new System.Windows.Forms.Label();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Nazwisko:*";
            // 
            // TB_Nazwisko
            // 
            this.TB_Nazwisko.Location = new System.Drawing.Point(110, 15);
            this.TB_Nazwisko.Name = "TB_Nazwisko";
            this.TB_Nazwisko.Size = new System.Drawing.Size(150, 20);
            this.TB_Nazwisko.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Imię:*";
            // 
            // TB_Imie
            // 
            this.TB_Imie.Location = new System.Drawing.Point(110, 42);
            this.TB_Imie.Name = "TB_Imie";
            this.TB_Imie.Size = new System.Drawing.Size(150, 20);
            this.TB_Imie.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Text = "Imię ojca:";
            // 
            // TB_ImieOjca
            // 
            this.TB_ImieOjca.Location = new System.Drawing.Point(110, 69);
            this.TB_ImieOjca.Name = "TB_ImieOjca";
            this.TB_ImieOjca.Size = new System.Drawing.Size(150, 20);
            this.TB_ImieOjca.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Nr czytelnika:*";
            // 
            // TB_NrCzytelnika
            // 
            this.TB_NrCzytelnika.Location = new System.Drawing.Point(110, 96);
            this.TB_NrCzytelnika.Name = "TB_NrCzytelnika";
            this.TB_NrCzytelnika.Size = new System.Drawing.Size(150, 20);
            this.TB_NrCzytelnika.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Text = "PESEL:";
            // 
            // TB_PESEL
            // 
            this.TB_PESEL.MaxLength = 11;
            this.TB_PESEL.Location = new System.Drawing.Point(110, 123);
            this.TB_PESEL.Name = "TB_PESEL";
            this.TB_PESEL.Size = new System.Drawing.Size(150, 20);
            this.TB_PESEL.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 153);
            this.label6.Name = "label6";
            this.label6.Text = "Data urodzenia:";
            // 
            // DTP_DataUrodzenia
            // 
            this.DTP_DataUrodzenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_DataUrodzenia.ShowCheckBox = true;
            this.DTP_DataUrodzenia.Location = new System.Drawing.Point(110, 150);
            this.DTP_DataUrodzenia.Name = "DTP_DataUrodzenia";
            this.DTP_DataUrodzenia.Size = new System.Drawing.Size(150, 20);
            this.DTP_DataUrodzenia.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 180);
            this.label7.Name = "label7";
            this.label7.Text = "Nr dokumentu:";
            // 
            // TB_NrDokumentu
            // 
            this.TB_NrDokumentu.Location = new System.Drawing.Point(110, 177);
            this.TB_NrDokumentu.Name = "TB_NrDokumentu";
            this.TB_NrDokumentu.Size = new System.Drawing.Size(150, 20);
            this.TB_NrDokumentu.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 207);
            this.label8.Name = "label8";
            this.label8.Text = "Typ czytelnika:";
            // 
            // CB_TypCzytelnika
            // 
            this.CB_TypCzytelnika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TypCzytelnika.Location = new System.Drawing.Point(110, 204);
            this.CB_TypCzytelnika.Name = "CB_TypCzytelnika";
            this.CB_TypCzytelnika.Size = new System.Drawing.Size(150, 20);
            this.CB_TypCzytelnika.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(280, 18);
            this.label9.Name = "label9";
            this.label9.Text = "Ulica:";
            // 
            // TB_Ulica
            // 
            this.TB_Ulica.Location = new System.Drawing.Point(370, 15);
            this.TB_Ulica.Name = "TB_Ulica";
            this.TB_Ulica.Size = new System.Drawing.Size(150, 20);
            this.TB_Ulica.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(280, 45);
            this.label10.Name = "label10";
            this.label10.Text = "Miasto:";
            // 
            // TB_Miasto
            // 
            this.TB_Miasto.Location = new System.Drawing.Point(370, 42);
            this.TB_Miasto.Name = "TB_Miasto";
            this.TB_Miasto.Size = new System.Drawing.Size(150, 20);
            this.TB_Miasto.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(280, 72);
            this.label11.Name = "label11";
            this.label11.Text = "Telefon:";
            // 
            // TB_Telefon
            // 
            this.TB_Telefon.Location = new System.Drawing.Point(370, 69);
            this.TB_Telefon.Name = "TB_Telefon";
            this.TB_Telefon.Size = new System.Drawing.Size(150, 20);
            this.TB_Telefon.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(280, 99);
            this.label12.Name = "label12";
            this.label12.Text = "E-mail:";
            // 
            // TB_Email
            // 
            this.TB_Email.Location = new System.Drawing.Point(370, 96);
            this.TB_Email.Name = "TB_Email";
            this.TB_Email.Size = new System.Drawing.Size(150, 20);
            this.TB_Email.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(280, 126);
            this.label13.Name = "label13";
            this.label13.Text = "Komunikator:";
            // 
            // TB_Komunikator
            // 
            this.TB_Komunikator.Location = new System.Drawing.Point(370, 123);
            this.TB_Komunikator.Name = "TB_Komunikator";
            this.TB_Komunikator.Size = new System.Drawing.Size(150, 20);
            this.TB_Komunikator.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(280, 153);
            this.label14.Name = "label14";
            this.label14.Text = "Oznaczenie:";
            // 
            // TB_Oznaczenie
            // 
            this.TB_Oznaczenie.Location = new System.Drawing.Point(370, 150);
            this.TB_Oznaczenie.Name = "TB_Oznaczenie";
            this.TB_Oznaczenie.Size = new System.Drawing.Size(150, 20);
            this.TB_Oznaczenie.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 180);
            this.label15.Name = "label15";
            this.label15.Text = "Hasło:";
            // 
            // TB_Haslo
            // 
            this.TB_Haslo.PasswordChar = '*';
            this.TB_Haslo.Location = new System.Drawing.Point(370, 177);
            this.TB_Haslo.Name = "TB_Haslo";
            this.TB_Haslo.Size = new System.Drawing.Size(150, 20);
            this.TB_Haslo.TabIndex = 14;
            // 
            // CHB_Aktywny
            // 
            this.CHB_Aktywny.AutoSize = true;
            this.CHB_Aktywny.Location = new System.Drawing.Point(370, 206);
            this.CHB_Aktywny.Name = "CHB_Aktywny";
            this.CHB_Aktywny.TabIndex = 15;
            this.CHB_Aktywny.Text = "Aktywny";
            // 
            // LDataWprowadzenia
            // 
            this.LDataWprowadzenia.AutoSize = true;
            this.LDataWprowadzenia.Location = new System.Drawing.Point(12, 240);
            this.LDataWprowadzenia.Name = "LDataWprowadzenia";
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.Location = new System.Drawing.Point(344, 270);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(85, 23);
            this.buttonZapisz.TabIndex = 16;
            this.buttonZapisz.Text = "Zapisz";
            this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnuluj.Location = new System.Drawing.Point(435, 270);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(85, 23);
            this.buttonAnuluj.TabIndex = 17;
            this.buttonAnuluj.Text = "Anuluj";
            // 
            // CzytelnikForm
            // 
            this.AcceptButton = this.buttonZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnuluj;
            this.ClientSize = new System.Drawing.Size(532, 305);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TB_Nazwisko);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_Imie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TB_ImieOjca);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TB_NrCzytelnika);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TB_PESEL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DTP_DataUrodzenia);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TB_NrDokumentu);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CB_TypCzytelnika);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TB_Ulica);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TB_Miasto);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TB_Telefon);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TB_Email);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TB_Komunikator);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.TB_Oznaczenie);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.TB_Haslo);
            this.Controls.Add(this.CHB_Aktywny);
            this.Controls.Add(this.LDataWprowadzenia);
            this.Controls.Add(this.buttonZapisz);
            this.Controls.Add(this.buttonAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CzytelnikForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Czytelnik";
            this.Load += new System.EventHandler(this.CzytelnikForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_Nazwisko;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_Imie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_ImieOjca;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_NrCzytelnika;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_PESEL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker DTP_DataUrodzenia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_NrDokumentu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CB_TypCzytelnika;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_Ulica;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_Miasto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TB_Telefon;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TB_Email;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_Komunikator;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TB_Oznaczenie;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TB_Haslo;
        private System.Windows.Forms.CheckBox CHB_Aktywny;
        private System.Windows.Forms.Label LDataWprowadzenia;
        private System.Windows.Forms.Button buttonZapisz;
        private System.Windows.Forms.Button buttonAnuluj;
    }
}
