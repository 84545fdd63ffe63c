namespace PririMex.Biblioteka
{
    partial class UstawieniaEmailForm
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
            this.TBEmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TBSMTP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TBLogin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TBHaslo = new System.Windows.Forms.TextBox();
            this.BT_Zapisz = new System.Windows.Forms.Button();
            this.BT_Anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Adres e-mail nadawcy:";
            // 
            // TBEmail
            // 
            this.TBEmail.Location = new System.Drawing.Point(140, 12);
            this.TBEmail.Name = "TBEmail";
            this.TBEmail.Size = new System.Drawing.Size(200, 20);
            this.TBEmail.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Serwer SMTP:";
            // 
            // TBSMTP
            // 
            this.TBSMTP.Location = new System.Drawing.Point(140, 38);
            this.TBSMTP.Name = "TBSMTP";
            this.TBSMTP.Size = new System.Drawing.Size(200, 20);
            this.TBSMTP.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Login:";
            // 
            // TBLogin
            // 
            this.TBLogin.Location = new System.Drawing.Point(140, 64);
            this.TBLogin.Name = "TBLogin";
            this.TBLogin.Size = new System.Drawing.Size(200, 20);
            this.TBLogin.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Hasło:";
            // 
            // TBHaslo
            // 
            this.TBHaslo.Location = new System.Drawing.Point(140, 90);
            this.TBHaslo.Name = "TBHaslo";
            this.TBHaslo.PasswordChar = '*';
            this.TBHaslo.Size = new System.Drawing.Size(200, 20);
            this.TBHaslo.TabIndex = 3;
            // 
            // BT_Zapisz
            // 
            this.BT_Zapisz.Location = new System.Drawing.Point(184, 125);
            this.BT_Zapisz.Name = "BT_Zapisz";
            this.BT_Zapisz.Size = new System.Drawing.Size(75, 23);
            this.BT_Zapisz.TabIndex = 4;
            this.BT_Zapisz.Text = "Zapisz";
            this.BT_Zapisz.Click += new System.EventHandler(this.BT_Zapisz_Click);
            // 
            // BT_Anuluj
            // 
            this.BT_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BT_Anuluj.Location = new System.Drawing.Point(265, 125);
            this.BT_Anuluj.Name = "BT_Anuluj";
            this.BT_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.BT_Anuluj.TabIndex = 5;
            this.BT_Anuluj.Text = "Anuluj";
            // 
            // UstawieniaEmailForm
            // 
            this.AcceptButton = this.BT_Zapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BT_Anuluj;
            this.ClientSize = new System.Drawing.Size(352, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TBEmail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBSMTP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TBLogin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TBHaslo);
            this.Controls.Add(this.BT_Zapisz);
            this.Controls.Add(this.BT_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaEmailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adres e-mail";
            this.Load += new System.EventHandler(this.UstawieniaEmailForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBEmail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TBSMTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TBLogin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TBHaslo;
        private System.Windows.Forms.Button BT_Zapisz;
        private System.Windows.Forms.Button BT_Anuluj;
    }
}
