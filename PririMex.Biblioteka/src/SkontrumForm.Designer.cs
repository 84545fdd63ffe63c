namespace PririMex.Biblioteka
{
    partial class SkontrumForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.L_Skontrum = new System.Windows.Forms.Label();
            this.B_Rozpocznij = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_NrInw = new System.Windows.Forms.TextBox();
            this.B_Oznacz = new System.Windows.Forms.Button();
            this.L_Komunikat = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrInwDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.existsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wypozyczonaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrUbytkuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_Zakoncz = new System.Windows.Forms.Button();
            this.B_Raport = new System.Windows.Forms.Button();
            this.B_Zamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // L_Skontrum
            // 
            this.L_Skontrum.AutoSize = true;
            this.L_Skontrum.Location = new System.Drawing.Point(12, 17);
            this.L_Skontrum.Name = "L_Skontrum";
            this.L_Skontrum.Size = new System.Drawing.Size(136, 13);
            this.L_Skontrum.TabIndex = 0;
            this.L_Skontrum.Text = "Brak rozpoczętego skontrum";
            // 
            // B_Rozpocznij
            // 
            this.B_Rozpocznij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Rozpocznij.Location = new System.Drawing.Point(412, 12);
            this.B_Rozpocznij.Name = "B_Rozpocznij";
            this.B_Rozpocznij.Size = new System.Drawing.Size(136, 23);
            this.B_Rozpocznij.TabIndex = 1;
            this.B_Rozpocznij.Text = "&Rozpocznij skontrum";
            this.B_Rozpocznij.UseVisualStyleBackColor = true;
            this.B_Rozpocznij.Click += new System.EventHandler(this.B_Rozpocznij_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nr inwentarzowy:";
            // 
            // TB_NrInw
            // 
            this.TB_NrInw.Location = new System.Drawing.Point(108, 47);
            this.TB_NrInw.Name = "TB_NrInw";
            this.TB_NrInw.Size = new System.Drawing.Size(100, 20);
            this.TB_NrInw.TabIndex = 3;
            // 
            // B_Oznacz
            // 
            this.B_Oznacz.Location = new System.Drawing.Point(214, 45);
            this.B_Oznacz.Name = "B_Oznacz";
            this.B_Oznacz.Size = new System.Drawing.Size(100, 23);
            this.B_Oznacz.TabIndex = 4;
            this.B_Oznacz.Text = "&Odnaleziony";
            this.B_Oznacz.UseVisualStyleBackColor = true;
            this.B_Oznacz.Click += new System.EventHandler(this.B_Oznacz_Click);
            // 
            // L_Komunikat
            // 
            this.L_Komunikat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.L_Komunikat.ForeColor = System.Drawing.Color.DarkRed;
            this.L_Komunikat.Location = new System.Drawing.Point(12, 75);
            this.L_Komunikat.Name = "L_Komunikat";
            this.L_Komunikat.Size = new System.Drawing.Size(536, 13);
            this.L_Komunikat.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lpDataGridViewTextBoxColumn,
            this.nrInwDataGridViewTextBoxColumn,
            this.existsDataGridViewTextBoxColumn,
            this.wypozyczonaDataGridViewTextBoxColumn,
            this.stanDataGridViewTextBoxColumn,
            this.nrUbytkuDataGridViewTextBoxColumn});
            this.dataGridView1.Location = new System.Drawing.Point(12, 95);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(536, 300);
            this.dataGridView1.TabIndex = 6;
            // 
            // lpDataGridViewTextBoxColumn
            // 
            this.lpDataGridViewTextBoxColumn.DataPropertyName = "lp";
            this.lpDataGridViewTextBoxColumn.HeaderText = "Lp.";
            this.lpDataGridViewTextBoxColumn.Name = "lpDataGridViewTextBoxColumn";
            this.lpDataGridViewTextBoxColumn.ReadOnly = true;
            this.lpDataGridViewTextBoxColumn.Width = 50;
            // 
            // nrInwDataGridViewTextBoxColumn
            // 
            this.nrInwDataGridViewTextBoxColumn.DataPropertyName = "nrInw";
            this.nrInwDataGridViewTextBoxColumn.HeaderText = "Nr inwentarzowy";
            this.nrInwDataGridViewTextBoxColumn.Name = "nrInwDataGridViewTextBoxColumn";
            this.nrInwDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // existsDataGridViewTextBoxColumn
            // 
            this.existsDataGridViewTextBoxColumn.DataPropertyName = "exists";
            this.existsDataGridViewTextBoxColumn.HeaderText = "Odnaleziony";
            this.existsDataGridViewTextBoxColumn.Name = "existsDataGridViewTextBoxColumn";
            this.existsDataGridViewTextBoxColumn.ReadOnly = true;
            this.existsDataGridViewTextBoxColumn.Width = 80;
            // 
            // wypozyczonaDataGridViewTextBoxColumn
            // 
            this.wypozyczonaDataGridViewTextBoxColumn.DataPropertyName = "wypozyczona";
            this.wypozyczonaDataGridViewTextBoxColumn.HeaderText = "Wypożyczony";
            this.wypozyczonaDataGridViewTextBoxColumn.Name = "wypozyczonaDataGridViewTextBoxColumn";
            this.wypozyczonaDataGridViewTextBoxColumn.ReadOnly = true;
            this.wypozyczonaDataGridViewTextBoxColumn.Width = 90;
            // 
            // stanDataGridViewTextBoxColumn
            // 
            this.stanDataGridViewTextBoxColumn.DataPropertyName = "stan";
            this.stanDataGridViewTextBoxColumn.HeaderText = "Stan";
            this.stanDataGridViewTextBoxColumn.Name = "stanDataGridViewTextBoxColumn";
            this.stanDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nrUbytkuDataGridViewTextBoxColumn
            // 
            this.nrUbytkuDataGridViewTextBoxColumn.DataPropertyName = "nrUbytku";
            dataGridViewCellStyle1.Format = "#";
            this.nrUbytkuDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.nrUbytkuDataGridViewTextBoxColumn.HeaderText = "Nr ubytku";
            this.nrUbytkuDataGridViewTextBoxColumn.Name = "nrUbytkuDataGridViewTextBoxColumn";
            this.nrUbytkuDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrUbytkuDataGridViewTextBoxColumn.Width = 80;
            // 
            // B_Zakoncz
            // 
            this.B_Zakoncz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_Zakoncz.Location = new System.Drawing.Point(12, 405);
            this.B_Zakoncz.Name = "B_Zakoncz";
            this.B_Zakoncz.Size = new System.Drawing.Size(136, 23);
            this.B_Zakoncz.TabIndex = 7;
            this.B_Zakoncz.Text = "Za&kończ skontrum";
            this.B_Zakoncz.UseVisualStyleBackColor = true;
            this.B_Zakoncz.Click += new System.EventHandler(this.B_Zakoncz_Click);
            // 
            // B_Raport
            // 
            this.B_Raport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_Raport.Location = new System.Drawing.Point(154, 405);
            this.B_Raport.Name = "B_Raport";
            this.B_Raport.Size = new System.Drawing.Size(100, 23);
            this.B_Raport.TabIndex = 8;
            this.B_Raport.Text = "Ra&port";
            this.B_Raport.UseVisualStyleBackColor = true;
            this.B_Raport.Click += new System.EventHandler(this.B_Raport_Click);
            // 
            // B_Zamknij
            // 
            this.B_Zamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Zamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Zamknij.Location = new System.Drawing.Point(473, 405);
            this.B_Zamknij.Name = "B_Zamknij";
            this.B_Zamknij.Size = new System.Drawing.Size(75, 23);
            this.B_Zamknij.TabIndex = 9;
            this.B_Zamknij.Text = "&Zamknij";
            this.B_Zamknij.UseVisualStyleBackColor = true;
            // 
            // SkontrumForm
            // 
            this.AcceptButton = this.B_Oznacz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Zamknij;
            this.ClientSize = new System.Drawing.Size(560, 440);
            this.Controls.Add(this.B_Zamknij);
            this.Controls.Add(this.B_Raport);
            this.Controls.Add(this.B_Zakoncz);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.L_Komunikat);
            this.Controls.Add(this.B_Oznacz);
            this.Controls.Add(this.TB_NrInw);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.B_Rozpocznij);
            this.Controls.Add(this.L_Skontrum);
            this.MinimizeBox = false;
            this.Name = "SkontrumForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Skontrum";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Skontrum;
        private System.Windows.Forms.Button B_Rozpocznij;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_NrInw;
        private System.Windows.Forms.Button B_Oznacz;
        private System.Windows.Forms.Label L_Komunikat;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lpDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrInwDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn existsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wypozyczonaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrUbytkuDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button B_Zakoncz;
        private System.Windows.Forms.Button B_Raport;
        private System.Windows.Forms.Button B_Zamknij;
    }
}
