namespace PririMex.Biblioteka
{
    partial class UCWypozycz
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
            this.buttonWypozycz = new System.Windows.Forms.Button();
            this.L_Komunikat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonWypozycz
            // 
            this.buttonWypozycz.Location = new System.Drawing.Point(10, 10);
            this.buttonWypozycz.Name = "buttonWypozycz";
            this.buttonWypozycz.Size = new System.Drawing.Size(100, 23);
            this.buttonWypozycz.TabIndex = 0;
            this.buttonWypozycz.Text = "Wypożycz";
            this.buttonWypozycz.Click += new System.EventHandler(this.buttonWypozycz_Click);
            // 
            // L_Komunikat
            // 
            this.L_Komunikat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.L_Komunikat.Location = new System.Drawing.Point(120, 15);
            this.L_Komunikat.Name = "L_Komunikat";
            this.L_Komunikat.Size = new System.Drawing.Size(270, 60);
            // 
            // UCWypozycz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonWypozycz);
            this.Controls.Add(this.L_Komunikat);
            this.Name = "UCWypozycz";
            this.Size = new System.Drawing.Size(400, 100);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonWypozycz;
        private System.Windows.Forms.Label L_Komunikat;
    }
}
