namespace PririMex.Biblioteka
{
    partial class UzytkownicyForm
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
            this.components = new System.ComponentModel.Container();
            this.LB_Uzytkownicy = new System.Windows.Forms.ListBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.TB_Login = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_Haslo = new System.Windows.Forms.TextBox();
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_Zmien = new System.Windows.Forms.Button();
            this.B_Zamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_Uzytkownicy
            // 
            this.LB_Uzytkownicy.DataSource = this.bindingSource1;
            this.LB_Uzytkownicy.DisplayMember = "ulogin";
            this.LB_Uzytkownicy.FormattingEnabled = true;
            this.LB_Uzytkownicy.Location = new System.Drawing.Point(12, 12);
            this.LB_Uzytkownicy.Name = "LB_Uzytkownicy";
            this.LB_Uzytkownicy.Size = new System.Drawing.Size(180, 238);
            this.LB_Uzytkownicy.TabIndex = 0;
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(210, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Login";
            // 
            // TB_Login
            // 
            this.TB_Login.Location = new System.Drawing.Point(260, 12);
            this.TB_Login.MaxLength = 50;
            this.TB_Login.Name = "TB_Login";
            this.TB_Login.Size = new System.Drawing.Size(178, 20);
            this.TB_Login.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Hasło";
            // 
            // TB_Haslo
            // 
            this.TB_Haslo.Location = new System.Drawing.Point(260, 38);
            this.TB_Haslo.Name = "TB_Haslo";
            this.TB_Haslo.Size = new System.Drawing.Size(178, 20);
            this.TB_Haslo.TabIndex = 4;
            this.TB_Haslo.UseSystemPasswordChar = true;
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Location = new System.Drawing.Point(260, 64);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(86, 23);
            this.B_Dodaj.TabIndex = 5;
            this.B_Dodaj.Text = "&Dodaj";
            this.B_Dodaj.UseVisualStyleBackColor = true;
            this.B_Dodaj.Click += new System.EventHandler(this.B_Dodaj_Click);
            // 
            // B_Zmien
            // 
            this.B_Zmien.Location = new System.Drawing.Point(352, 64);
            this.B_Zmien.Name = "B_Zmien";
            this.B_Zmien.Size = new System.Drawing.Size(86, 23);
            this.B_Zmien.TabIndex = 6;
            this.B_Zmien.Text = "Z&mień";
            this.B_Zmien.UseVisualStyleBackColor = true;
            this.B_Zmien.Click += new System.EventHandler(this.B_Zmien_Click);
            // 
            // B_Zamknij
            // 
            this.B_Zamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Zamknij.Location = new System.Drawing.Point(363, 265);
            this.B_Zamknij.Name = "B_Zamknij";
            this.B_Zamknij.Size = new System.Drawing.Size(75, 23);
            this.B_Zamknij.TabIndex = 7;
            this.B_Zamknij.Text = "&Zamknij";
            this.B_Zamknij.UseVisualStyleBackColor = true;
            // 
            // UzytkownicyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Zamknij;
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.B_Zamknij);
            this.Controls.Add(this.B_Zmien);
            this.Controls.Add(this.B_Dodaj);
            this.Controls.Add(this.TB_Haslo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_Login);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LB_Uzytkownicy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UzytkownicyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Użytkownicy";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox LB_Uzytkownicy;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_Login;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_Haslo;
        private System.Windows.Forms.Button B_Dodaj;
        private System.Windows.Forms.Button B_Zmien;
        private System.Windows.Forms.Button B_Zamknij;
    }
}
