namespace PririMex.Biblioteka
{
    partial class OperacjeCzytelnika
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nrinwentarzowyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sygnaturaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tytulDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datawypozyczeniaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datazwrotuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonZamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrinwentarzowyDataGridViewTextBoxColumn,
            this.sygnaturaDataGridViewTextBoxColumn,
            this.autorDataGridViewTextBoxColumn,
            this.tytulDataGridViewTextBoxColumn,
            this.datawypozyczeniaDataGridViewTextBoxColumn,
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn,
            this.datazwrotuDataGridViewTextBoxColumn});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(576, 290);
            this.dataGridView1.TabIndex = 0;
            // 
            // nrinwentarzowyDataGridViewTextBoxColumn
            // 
            this.nrinwentarzowyDataGridViewTextBoxColumn.DataPropertyName = "nr_inwentarzowy";
            this.nrinwentarzowyDataGridViewTextBoxColumn.HeaderText = "Nr inw.";
            this.nrinwentarzowyDataGridViewTextBoxColumn.Name = "nrinwentarzowyDataGridViewTextBoxColumn";
            this.nrinwentarzowyDataGridViewTextBoxColumn.Width = 60;
            // 
            // sygnaturaDataGridViewTextBoxColumn
            // 
            this.sygnaturaDataGridViewTextBoxColumn.DataPropertyName = "sygnatura";
            this.sygnaturaDataGridViewTextBoxColumn.HeaderText = "Sygnatura";
            this.sygnaturaDataGridViewTextBoxColumn.Name = "sygnaturaDataGridViewTextBoxColumn";
            this.sygnaturaDataGridViewTextBoxColumn.Width = 80;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "autor";
            this.autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            // 
            // tytulDataGridViewTextBoxColumn
            // 
            this.tytulDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tytulDataGridViewTextBoxColumn.DataPropertyName = "tytul";
            this.tytulDataGridViewTextBoxColumn.HeaderText = "Tytuł";
            this.tytulDataGridViewTextBoxColumn.Name = "tytulDataGridViewTextBoxColumn";
            // 
            // datawypozyczeniaDataGridViewTextBoxColumn
            // 
            this.datawypozyczeniaDataGridViewTextBoxColumn.DataPropertyName = "data_wypozyczenia";
            this.datawypozyczeniaDataGridViewTextBoxColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
            this.datawypozyczeniaDataGridViewTextBoxColumn.HeaderText = "Wypożyczono";
            this.datawypozyczeniaDataGridViewTextBoxColumn.Name = "datawypozyczeniaDataGridViewTextBoxColumn";
            this.datawypozyczeniaDataGridViewTextBoxColumn.Width = 85;
            // 
            // przewidywanadatazwrotuDataGridViewTextBoxColumn
            // 
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn.DataPropertyName = "przewidywana_data_zwrotu";
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn.HeaderText = "Termin zwrotu";
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn.Name = "przewidywanadatazwrotuDataGridViewTextBoxColumn";
            this.przewidywanadatazwrotuDataGridViewTextBoxColumn.Width = 85;
            // 
            // datazwrotuDataGridViewTextBoxColumn
            // 
            this.datazwrotuDataGridViewTextBoxColumn.DataPropertyName = "data_zwrotu";
            this.datazwrotuDataGridViewTextBoxColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
            this.datazwrotuDataGridViewTextBoxColumn.HeaderText = "Zwrócono";
            this.datazwrotuDataGridViewTextBoxColumn.Name = "datazwrotuDataGridViewTextBoxColumn";
            this.datazwrotuDataGridViewTextBoxColumn.Width = 85;
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZamknij.Location = new System.Drawing.Point(493, 315);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(95, 23);
            this.buttonZamknij.TabIndex = 1;
            this.buttonZamknij.Text = "Zamknij";
            // 
            // OperacjeCzytelnika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonZamknij);
            this.Name = "OperacjeCzytelnika";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Historia operacji czytelnika";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrinwentarzowyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sygnaturaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tytulDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datawypozyczeniaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn przewidywanadatazwrotuDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn datazwrotuDataGridViewTextBoxColumn;
        protected System.Windows.Forms.Button buttonZamknij;
    }
}
