namespace PririMex.Biblioteka
{
    partial class SlownikForm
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.opisColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pozycjaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.B_Dodaj = new System.Windows.Forms.Button();
            this.B_Usun = new System.Windows.Forms.Button();
            this.B_Zapisz = new System.Windows.Forms.Button();
            this.B_Anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opisColumn,
            this.pozycjaColumn});
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(476, 297);
            this.dataGridView1.TabIndex = 0;
            // 
            // opisColumn
            // 
            this.opisColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.opisColumn.DataPropertyName = "opis";
            this.opisColumn.HeaderText = "Opis";
            this.opisColumn.MaxInputLength = 100;
            this.opisColumn.Name = "opisColumn";
            // 
            // pozycjaColumn
            // 
            this.pozycjaColumn.DataPropertyName = "pozycja";
            this.pozycjaColumn.HeaderText = "Pozycja";
            this.pozycjaColumn.Name = "pozycjaColumn";
            this.pozycjaColumn.Width = 70;
            // 
            // B_Dodaj
            // 
            this.B_Dodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_Dodaj.Location = new System.Drawing.Point(12, 315);
            this.B_Dodaj.Name = "B_Dodaj";
            this.B_Dodaj.Size = new System.Drawing.Size(75, 23);
            this.B_Dodaj.TabIndex = 1;
            this.B_Dodaj.Text = "&Dodaj";
            this.B_Dodaj.UseVisualStyleBackColor = true;
            this.B_Dodaj.Click += new System.EventHandler(this.B_Dodaj_Click);
            // 
            // B_Usun
            // 
            this.B_Usun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.B_Usun.Location = new System.Drawing.Point(93, 315);
            this.B_Usun.Name = "B_Usun";
            this.B_Usun.Size = new System.Drawing.Size(75, 23);
            this.B_Usun.TabIndex = 2;
            this.B_Usun.Text = "&Usuń";
            this.B_Usun.UseVisualStyleBackColor = true;
            this.B_Usun.Click += new System.EventHandler(this.B_Usun_Click);
            // 
            // B_Zapisz
            // 
            this.B_Zapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Zapisz.Location = new System.Drawing.Point(332, 315);
            this.B_Zapisz.Name = "B_Zapisz";
            this.B_Zapisz.Size = new System.Drawing.Size(75, 23);
            this.B_Zapisz.TabIndex = 3;
            this.B_Zapisz.Text = "&Zapisz";
            this.B_Zapisz.UseVisualStyleBackColor = true;
            this.B_Zapisz.Click += new System.EventHandler(this.B_Zapisz_Click);
            // 
            // B_Anuluj
            // 
            this.B_Anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.B_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Anuluj.Location = new System.Drawing.Point(413, 315);
            this.B_Anuluj.Name = "B_Anuluj";
            this.B_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.B_Anuluj.TabIndex = 4;
            this.B_Anuluj.Text = "&Anuluj";
            this.B_Anuluj.UseVisualStyleBackColor = true;
            // 
            // SlownikForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Anuluj;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.B_Anuluj);
            this.Controls.Add(this.B_Zapisz);
            this.Controls.Add(this.B_Usun);
            this.Controls.Add(this.B_Dodaj);
            this.Controls.Add(this.dataGridView1);
            this.MinimizeBox = false;
            this.Name = "SlownikForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Słownik";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn opisColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pozycjaColumn;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button B_Dodaj;
        private System.Windows.Forms.Button B_Usun;
        private System.Windows.Forms.Button B_Zapisz;
        private System.Windows.Forms.Button B_Anuluj;
    }
}
