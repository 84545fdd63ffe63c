namespace PririMex.Biblioteka
{
    partial class DonationForm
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
            this.LKomunikat = new System.Windows.Forms.Label();
            this.buttonWesprzyj = new System.Windows.Forms.Button();
            this.buttonNieTeraz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LKomunikat
            // 
            this.LKomunikat.Location = new System.Drawing.Point(12, 12);
            this.LKomunikat.Name = "LKomunikat";
            this.LKomunikat.Size = new System.Drawing.Size(396, 90);
            this.LKomunikat.TabIndex = 0;
            this.LKomunikat.Text = "Program jest rozwijany dzięki wsparciu jego użytkowników.\r\n\r\nJeśli program jest przydatny w Twojej bibliotece, rozważ przekazanie datku na jego dalszy rozwój.";
            // 
            // buttonWesprzyj
            // 
            this.buttonWesprzyj.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonWesprzyj.Location = new System.Drawing.Point(212, 110);
            this.buttonWesprzyj.Name = "buttonWesprzyj";
            this.buttonWesprzyj.Size = new System.Drawing.Size(95, 23);
            this.buttonWesprzyj.TabIndex = 1;
            this.buttonWesprzyj.Text = "&Wesprzyj";
            this.buttonWesprzyj.UseVisualStyleBackColor = true;
            this.buttonWesprzyj.Click += new System.EventHandler(this.buttonWesprzyj_Click);
            // 
            // buttonNieTeraz
            // 
            this.buttonNieTeraz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonNieTeraz.Location = new System.Drawing.Point(313, 110);
            this.buttonNieTeraz.Name = "buttonNieTeraz";
            this.buttonNieTeraz.Size = new System.Drawing.Size(95, 23);
            this.buttonNieTeraz.TabIndex = 2;
            this.buttonNieTeraz.Text = "&Nie teraz";
            this.buttonNieTeraz.UseVisualStyleBackColor = true;
            // 
            // DonationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonNieTeraz;
            this.ClientSize = new System.Drawing.Size(420, 145);
            this.Controls.Add(this.LKomunikat);
            this.Controls.Add(this.buttonWesprzyj);
            this.Controls.Add(this.buttonNieTeraz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DonationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wsparcie programu";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LKomunikat;
        private System.Windows.Forms.Button buttonWesprzyj;
        private System.Windows.Forms.Button buttonNieTeraz;
    }
}
