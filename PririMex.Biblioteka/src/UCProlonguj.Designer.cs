namespace PririMex.Biblioteka
{
    partial class UCProlonguj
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
            this.L_Termin = new System.Windows.Forms.Label();
            this.buttonProlonguj = new System.Windows.Forms.Button();
            this.L_Komunikat = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.L_Termin);
            this.groupBox1.Controls.Add(this.buttonProlonguj);
            this.groupBox1.Controls.Add(this.L_Komunikat);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Prolongata";
            // 
            // L_Termin
            // 
            this.L_Termin.Location = new System.Drawing.Point(10, 20);
            this.L_Termin.Name = "L_Termin";
            this.L_Termin.Size = new System.Drawing.Size(270, 30);
            // 
            // buttonProlonguj
            // 
            this.buttonProlonguj.Enabled = false;
            this.buttonProlonguj.Location = new System.Drawing.Point(290, 20);
            this.buttonProlonguj.Name = "buttonProlonguj";
            this.buttonProlonguj.Size = new System.Drawing.Size(100, 23);
            this.buttonProlonguj.TabIndex = 0;
            this.buttonProlonguj.Text = "Prolonguj";
            this.buttonProlonguj.Click += new System.EventHandler(this.buttonProlonguj_Click);
            // 
            // L_Komunikat
            // 
            this.L_Komunikat.ForeColor = System.Drawing.Color.DarkGreen;
            this.L_Komunikat.Location = new System.Drawing.Point(10, 55);
            this.L_Komunikat.Name = "L_Komunikat";
            this.L_Komunikat.Size = new System.Drawing.Size(380, 35);
            // 
            // UCProlonguj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCProlonguj";
            this.Size = new System.Drawing.Size(400, 100);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label L_Termin;
        private System.Windows.Forms.Button buttonProlonguj;
        private System.Windows.Forms.Label L_Komunikat;
    }
}
