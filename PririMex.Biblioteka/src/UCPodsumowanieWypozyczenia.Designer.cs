namespace PririMex.Biblioteka
{
    partial class UCPodsumowanieWypozyczenia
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.L_Opis = new System.Windows.Forms.Label();
            this.buttonZwroc = new System.Windows.Forms.Button();
            this.L_Komunikat = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.L_Opis);
            this.groupBox1.Controls.Add(this.buttonZwroc);
            this.groupBox1.Controls.Add(this.L_Komunikat);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aktualne wypożyczenie";
            // 
            // L_Opis
            // 
            this.L_Opis.Location = new System.Drawing.Point(10, 20);
            this.L_Opis.Name = "L_Opis";
            this.L_Opis.Size = new System.Drawing.Size(270, 80);
            // 
            // buttonZwroc
            // 
            this.buttonZwroc.Enabled = false;
            this.buttonZwroc.Location = new System.Drawing.Point(290, 20);
            this.buttonZwroc.Name = "buttonZwroc";
            this.buttonZwroc.Size = new System.Drawing.Size(100, 23);
            this.buttonZwroc.TabIndex = 0;
            this.buttonZwroc.Text = "Zwróć";
            this.buttonZwroc.Visible = false;
            this.buttonZwroc.Click += new System.EventHandler(this.buttonZwroc_Click);
            // 
            // L_Komunikat
            // 
            this.L_Komunikat.ForeColor = System.Drawing.Color.DarkGreen;
            this.L_Komunikat.Location = new System.Drawing.Point(10, 105);
            this.L_Komunikat.Name = "L_Komunikat";
            this.L_Komunikat.Size = new System.Drawing.Size(380, 35);
            // 
            // UCPodsumowanieWypozyczenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCPodsumowanieWypozyczenia";
            this.Size = new System.Drawing.Size(400, 150);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label L_Opis;
        private System.Windows.Forms.Button buttonZwroc;
        private System.Windows.Forms.Label L_Komunikat;
    }
}
