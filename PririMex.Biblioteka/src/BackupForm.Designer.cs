namespace PririMex.Biblioteka
{
    partial class BackupForm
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
            this.TB_Baza = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_Folder = new System.Windows.Forms.TextBox();
            this.B_Folder = new System.Windows.Forms.Button();
            this.B_Kopia = new System.Windows.Forms.Button();
            this.B_Zamknij = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Otwarta baza";
            // 
            // TB_Baza
            // 
            this.TB_Baza.Location = new System.Drawing.Point(100, 12);
            this.TB_Baza.Name = "TB_Baza";
            this.TB_Baza.ReadOnly = true;
            this.TB_Baza.Size = new System.Drawing.Size(338, 20);
            this.TB_Baza.TabIndex = 1;
            this.TB_Baza.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Folder kopii";
            // 
            // TB_Folder
            // 
            this.TB_Folder.Location = new System.Drawing.Point(100, 38);
            this.TB_Folder.Name = "TB_Folder";
            this.TB_Folder.ReadOnly = true;
            this.TB_Folder.Size = new System.Drawing.Size(302, 20);
            this.TB_Folder.TabIndex = 3;
            this.TB_Folder.TabStop = false;
            // 
            // B_Folder
            // 
            this.B_Folder.Location = new System.Drawing.Point(408, 36);
            this.B_Folder.Name = "B_Folder";
            this.B_Folder.Size = new System.Drawing.Size(30, 23);
            this.B_Folder.TabIndex = 4;
            this.B_Folder.Text = "...";
            this.B_Folder.UseVisualStyleBackColor = true;
            this.B_Folder.Click += new System.EventHandler(this.B_Folder_Click);
            // 
            // B_Kopia
            // 
            this.B_Kopia.Location = new System.Drawing.Point(246, 70);
            this.B_Kopia.Name = "B_Kopia";
            this.B_Kopia.Size = new System.Drawing.Size(111, 23);
            this.B_Kopia.TabIndex = 5;
            this.B_Kopia.Text = "&Wykonaj kopię";
            this.B_Kopia.UseVisualStyleBackColor = true;
            this.B_Kopia.Click += new System.EventHandler(this.B_Kopia_Click);
            // 
            // B_Zamknij
            // 
            this.B_Zamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Zamknij.Location = new System.Drawing.Point(363, 70);
            this.B_Zamknij.Name = "B_Zamknij";
            this.B_Zamknij.Size = new System.Drawing.Size(75, 23);
            this.B_Zamknij.TabIndex = 6;
            this.B_Zamknij.Text = "&Zamknij";
            this.B_Zamknij.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Folder kopii bezpieczeństwa bazy";
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Zamknij;
            this.ClientSize = new System.Drawing.Size(450, 105);
            this.Controls.Add(this.B_Zamknij);
            this.Controls.Add(this.B_Kopia);
            this.Controls.Add(this.B_Folder);
            this.Controls.Add(this.TB_Folder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_Baza);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kopia bezpieczeństwa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_Baza;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_Folder;
        private System.Windows.Forms.Button B_Folder;
        private System.Windows.Forms.Button B_Kopia;
        private System.Windows.Forms.Button B_Zamknij;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
