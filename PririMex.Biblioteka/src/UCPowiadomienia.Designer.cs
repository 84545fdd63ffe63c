namespace PririMex.Biblioteka
{
    partial class UCPowiadomienia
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
            this.nazwiskoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imieColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrczytelnikaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresemailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tytulColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.przewidywanadatazwrotuColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelLiczba = new System.Windows.Forms.Label();
            this.buttonWyslij = new System.Windows.Forms.Button();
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
            this.nazwiskoColumn,
            this.imieColumn,
            this.nrczytelnikaColumn,
            this.adresemailColumn,
            this.tytulColumn,
            this.przewidywanadatazwrotuColumn,
            this.statusColumn});
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(594, 360);
            this.dataGridView1.TabIndex = 0;
            // 
            // nazwiskoColumn
            // 
            this.nazwiskoColumn.DataPropertyName = "nazwisko";
            this.nazwiskoColumn.HeaderText = "Nazwisko";
            this.nazwiskoColumn.Name = "nazwiskoColumn";
            this.nazwiskoColumn.Width = 90;
            // 
            // imieColumn
            // 
            this.imieColumn.DataPropertyName = "imie";
            this.imieColumn.HeaderText = "Imię";
            this.imieColumn.Name = "imieColumn";
            this.imieColumn.Width = 70;
            // 
            // nrczytelnikaColumn
            // 
            this.nrczytelnikaColumn.DataPropertyName = "nr_czytelnika";
            this.nrczytelnikaColumn.HeaderText = "Nr czytelnika";
            this.nrczytelnikaColumn.Name = "nrczytelnikaColumn";
            this.nrczytelnikaColumn.Width = 70;
            // 
            // adresemailColumn
            // 
            this.adresemailColumn.DataPropertyName = "adres_email";
            this.adresemailColumn.HeaderText = "Adres e-mail";
            this.adresemailColumn.Name = "adresemailColumn";
            this.adresemailColumn.Width = 130;
            // 
            // tytulColumn
            // 
            this.tytulColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tytulColumn.DataPropertyName = "tytul";
            this.tytulColumn.HeaderText = "Tytuł";
            this.tytulColumn.Name = "tytulColumn";
            // 
            // przewidywanadatazwrotuColumn
            // 
            this.przewidywanadatazwrotuColumn.DataPropertyName = "przewidywana_data_zwrotu";
            this.przewidywanadatazwrotuColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
            this.przewidywanadatazwrotuColumn.HeaderText = "Termin zwrotu";
            this.przewidywanadatazwrotuColumn.Name = "przewidywanadatazwrotuColumn";
            this.przewidywanadatazwrotuColumn.Width = 85;
            // 
            // statusColumn
            // 
            this.statusColumn.HeaderText = "Status";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.Width = 170;
            // 
            // labelLiczba
            // 
            this.labelLiczba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLiczba.AutoSize = true;
            this.labelLiczba.Location = new System.Drawing.Point(3, 374);
            this.labelLiczba.Name = "labelLiczba";
            this.labelLiczba.Size = new System.Drawing.Size(0, 13);
            this.labelLiczba.TabIndex = 1;
            // 
            // buttonWyslij
            // 
            this.buttonWyslij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWyslij.Location = new System.Drawing.Point(437, 369);
            this.buttonWyslij.Name = "buttonWyslij";
            this.buttonWyslij.Size = new System.Drawing.Size(160, 23);
            this.buttonWyslij.TabIndex = 2;
            this.buttonWyslij.Text = "Wyślij przypomnienie";
            this.buttonWyslij.Click += new System.EventHandler(this.buttonWyslij_Click);
            // 
            // UCPowiadomienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelLiczba);
            this.Controls.Add(this.buttonWyslij);
            this.Name = "UCPowiadomienia";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwiskoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn imieColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrczytelnikaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresemailColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tytulColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn przewidywanadatazwrotuColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn;
        private System.Windows.Forms.Label labelLiczba;
        private System.Windows.Forms.Button buttonWyslij;
    }
}
