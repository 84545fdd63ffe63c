namespace PririMex.Biblioteka
{
    partial class TipOfTheDayForm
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
            this.LTytul = new System.Windows.Forms.Label();
            this.TBPorada = new System.Windows.Forms.TextBox();
            this.buttonNastepna = new System.Windows.Forms.Button();
            this.buttonZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LTytul
            // 
            this.LTytul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LTytul.Location = new System.Drawing.Point(12, 9);
            this.LTytul.Name = "LTytul";
            this.LTytul.Size = new System.Drawing.Size(396, 23);
            this.LTytul.TabIndex = 0;
            // 
            // TBPorada
            // 
            this.TBPorada.BackColor = System.Drawing.SystemColors.Window;
            this.TBPorada.Location = new System.Drawing.Point(12, 35);
            this.TBPorada.Multiline = true;
            this.TBPorada.Name = "TBPorada";
            this.TBPorada.ReadOnly = true;
            this.TBPorada.Size = new System.Drawing.Size(396, 110);
            this.TBPorada.TabIndex = 1;
            this.TBPorada.TabStop = false;
            // 
            // buttonNastepna
            // 
            this.buttonNastepna.Location = new System.Drawing.Point(212, 155);
            this.buttonNastepna.Name = "buttonNastepna";
            this.buttonNastepna.Size = new System.Drawing.Size(115, 23);
            this.buttonNastepna.TabIndex = 2;
            this.buttonNastepna.Text = "&Następna porada";
            this.buttonNastepna.UseVisualStyleBackColor = true;
            this.buttonNastepna.Click += new System.EventHandler(this.buttonNastepna_Click);
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonZamknij.Location = new System.Drawing.Point(333, 155);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(75, 23);
            this.buttonZamknij.TabIndex = 3;
            this.buttonZamknij.Text = "&Zamknij";
            this.buttonZamknij.UseVisualStyleBackColor = true;
            // 
            // TipOfTheDayForm
            // 
            this.AcceptButton = this.buttonZamknij;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.LTytul);
            this.Controls.Add(this.TBPorada);
            this.Controls.Add(this.buttonNastepna);
            this.Controls.Add(this.buttonZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TipOfTheDayForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Porada dnia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LTytul;
        private System.Windows.Forms.TextBox TBPorada;
        private System.Windows.Forms.Button buttonNastepna;
        private System.Windows.Forms.Button buttonZamknij;
    }
}
