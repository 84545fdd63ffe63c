namespace KonwerterNx2
{
    partial class KonwerterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStaraBaza = new System.Windows.Forms.Label();
            this.textBoxStaraBaza = new System.Windows.Forms.TextBox();
            this.buttonStaraBaza = new System.Windows.Forms.Button();
            this.labelNowaBaza = new System.Windows.Forms.Label();
            this.textBoxNowaBaza = new System.Windows.Forms.TextBox();
            this.buttonNowaBaza = new System.Windows.Forms.Button();
            this.buttonKonwertuj = new System.Windows.Forms.Button();
            this.buttonWyczysc = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelStaraBaza
            // 
            this.labelStaraBaza.AutoSize = true;
            this.labelStaraBaza.Location = new System.Drawing.Point(12, 15);
            this.labelStaraBaza.Name = "labelStaraBaza";
            this.labelStaraBaza.Size = new System.Drawing.Size(130, 13);
            this.labelStaraBaza.TabIndex = 0;
            this.labelStaraBaza.Text = "Stara baza (mqs.mdb):";
            // 
            // textBoxStaraBaza
            // 
            this.textBoxStaraBaza.Location = new System.Drawing.Point(12, 31);
            this.textBoxStaraBaza.Name = "textBoxStaraBaza";
            this.textBoxStaraBaza.Size = new System.Drawing.Size(370, 20);
            this.textBoxStaraBaza.TabIndex = 1;
            // 
            // buttonStaraBaza
            // 
            this.buttonStaraBaza.Location = new System.Drawing.Point(388, 29);
            this.buttonStaraBaza.Name = "buttonStaraBaza";
            this.buttonStaraBaza.Size = new System.Drawing.Size(30, 23);
            this.buttonStaraBaza.TabIndex = 2;
            this.buttonStaraBaza.Text = "...";
            this.buttonStaraBaza.UseVisualStyleBackColor = true;
            this.buttonStaraBaza.Click += new System.EventHandler(this.buttonStaraBaza_Click);
            // 
            // labelNowaBaza
            // 
            this.labelNowaBaza.AutoSize = true;
            this.labelNowaBaza.Location = new System.Drawing.Point(12, 62);
            this.labelNowaBaza.Name = "labelNowaBaza";
            this.labelNowaBaza.Size = new System.Drawing.Size(120, 13);
            this.labelNowaBaza.TabIndex = 3;
            this.labelNowaBaza.Text = "Nowa baza (SQLite):";
            // 
            // textBoxNowaBaza
            // 
            this.textBoxNowaBaza.Location = new System.Drawing.Point(12, 78);
            this.textBoxNowaBaza.Name = "textBoxNowaBaza";
            this.textBoxNowaBaza.Size = new System.Drawing.Size(370, 20);
            this.textBoxNowaBaza.TabIndex = 4;
            // 
            // buttonNowaBaza
            // 
            this.buttonNowaBaza.Location = new System.Drawing.Point(388, 76);
            this.buttonNowaBaza.Name = "buttonNowaBaza";
            this.buttonNowaBaza.Size = new System.Drawing.Size(30, 23);
            this.buttonNowaBaza.TabIndex = 5;
            this.buttonNowaBaza.Text = "...";
            this.buttonNowaBaza.UseVisualStyleBackColor = true;
            this.buttonNowaBaza.Click += new System.EventHandler(this.buttonNowaBaza_Click);
            // 
            // buttonKonwertuj
            // 
            this.buttonKonwertuj.Location = new System.Drawing.Point(192, 115);
            this.buttonKonwertuj.Name = "buttonKonwertuj";
            this.buttonKonwertuj.Size = new System.Drawing.Size(110, 23);
            this.buttonKonwertuj.TabIndex = 6;
            this.buttonKonwertuj.Text = "Konwertuj";
            this.buttonKonwertuj.UseVisualStyleBackColor = true;
            this.buttonKonwertuj.Click += new System.EventHandler(this.buttonKonwertuj_Click);
            // 
            // buttonWyczysc
            // 
            this.buttonWyczysc.Location = new System.Drawing.Point(308, 115);
            this.buttonWyczysc.Name = "buttonWyczysc";
            this.buttonWyczysc.Size = new System.Drawing.Size(110, 23);
            this.buttonWyczysc.TabIndex = 7;
            this.buttonWyczysc.Text = "Wyczyść nową bazę";
            this.buttonWyczysc.UseVisualStyleBackColor = true;
            this.buttonWyczysc.Click += new System.EventHandler(this.buttonWyczysc_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "mqs.mdb";
            this.openFileDialog.Filter = "Baza programu (*.mdb)|*.mdb|Wszystkie pliki (*.*)|*.*";
            this.openFileDialog.Title = "Wybierz starą bazę danych";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Baza SQLite (*.sqlite)|*.sqlite|Wszystkie pliki (*.*)|*.*";
            this.saveFileDialog.OverwritePrompt = true;
            this.saveFileDialog.Title = "Wybierz plik nowej bazy danych";
            // 
            // KonwerterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 150);
            this.Controls.Add(this.buttonWyczysc);
            this.Controls.Add(this.buttonKonwertuj);
            this.Controls.Add(this.buttonNowaBaza);
            this.Controls.Add(this.textBoxNowaBaza);
            this.Controls.Add(this.labelNowaBaza);
            this.Controls.Add(this.buttonStaraBaza);
            this.Controls.Add(this.textBoxStaraBaza);
            this.Controls.Add(this.labelStaraBaza);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "KonwerterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konwerter bazy danych";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelStaraBaza;
        private System.Windows.Forms.TextBox textBoxStaraBaza;
        private System.Windows.Forms.Button buttonStaraBaza;
        private System.Windows.Forms.Label labelNowaBaza;
        private System.Windows.Forms.TextBox textBoxNowaBaza;
        private System.Windows.Forms.Button buttonNowaBaza;
        private System.Windows.Forms.Button buttonKonwertuj;
        private System.Windows.Forms.Button buttonWyczysc;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
