namespace PririMex.Biblioteka
{
    partial class WykresyForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zgCzytelnicy = new ZedGraph.ZedGraphControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DTPOdKiedy = new System.Windows.Forms.DateTimePicker();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.zgWypozyczenia = new ZedGraph.ZedGraphControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.zgKsiegozbior = new ZedGraph.ZedGraphControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.zgCzytelnicy);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(692, 474);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Najaktywniejsi czytelnicy";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // zgCzytelnicy
            // 
            this.zgCzytelnicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgCzytelnicy.Location = new System.Drawing.Point(0, 32);
            this.zgCzytelnicy.Name = "zgCzytelnicy";
            this.zgCzytelnicy.Size = new System.Drawing.Size(692, 442);
            this.zgCzytelnicy.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.DTPOdKiedy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 32);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wypożyczenia od";
            // 
            // DTPOdKiedy
            // 
            this.DTPOdKiedy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPOdKiedy.Location = new System.Drawing.Point(110, 6);
            this.DTPOdKiedy.Name = "DTPOdKiedy";
            this.DTPOdKiedy.Size = new System.Drawing.Size(100, 20);
            this.DTPOdKiedy.TabIndex = 1;
            this.DTPOdKiedy.ValueChanged += new System.EventHandler(this.DTPOdKiedy_ValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.zgWypozyczenia);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(692, 474);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Wypożyczenia";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // zgWypozyczenia
            // 
            this.zgWypozyczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgWypozyczenia.Location = new System.Drawing.Point(0, 0);
            this.zgWypozyczenia.Name = "zgWypozyczenia";
            this.zgWypozyczenia.Size = new System.Drawing.Size(692, 474);
            this.zgWypozyczenia.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.zgKsiegozbior);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(692, 474);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Księgozbiór i czytelnicy";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // zgKsiegozbior
            // 
            this.zgKsiegozbior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgKsiegozbior.Location = new System.Drawing.Point(0, 0);
            this.zgKsiegozbior.Name = "zgKsiegozbior";
            this.zgKsiegozbior.Size = new System.Drawing.Size(692, 474);
            this.zgKsiegozbior.TabIndex = 0;
            // 
            // WykresyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.tabControl1);
            this.Name = "WykresyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wykresy";
            this.Load += new System.EventHandler(this.WykresyForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZedGraph.ZedGraphControl zgCzytelnicy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DTPOdKiedy;
        private System.Windows.Forms.TabPage tabPage2;
        private ZedGraph.ZedGraphControl zgWypozyczenia;
        private System.Windows.Forms.TabPage tabPage3;
        private ZedGraph.ZedGraphControl zgKsiegozbior;
    }
}
