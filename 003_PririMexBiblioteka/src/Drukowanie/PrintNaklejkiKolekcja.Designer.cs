namespace PririMex.Biblioteka.Drukowanie
{
    partial class PrintNaklejkiKolekcja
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.wizardControl1 = new WizardBase.WizardControl();
            this.startStep1 = new WizardBase.StartStep();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.TBStop = new System.Windows.Forms.TextBox();
            this.TBStart = new System.Windows.Forms.TextBox();
            this.finishStep1 = new WizardBase.FinishStep();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.T_ksiazkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.startStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.finishStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T_ksiazkiBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.BackButtonEnabled = true;
            this.wizardControl1.BackButtonText = "< &Wstecz";
            this.wizardControl1.BackButtonVisible = true;
            this.wizardControl1.CancelButtonEnabled = false;
            this.wizardControl1.CancelButtonVisible = false;
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.EulaButtonEnabled = false;
            this.wizardControl1.EulaButtonText = "eula";
            this.wizardControl1.EulaButtonVisible = false;
            this.wizardControl1.FinishButtonText = "Gotowe";
            this.wizardControl1.HelpButtonEnabled = true;
            this.wizardControl1.HelpButtonText = "&Zakończ";
            this.wizardControl1.HelpButtonVisible = true;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextButtonEnabled = true;
            this.wizardControl1.NextButtonText = "&Dalej >";
            this.wizardControl1.NextButtonVisible = true;
            this.wizardControl1.Size = new System.Drawing.Size(573, 448);
            this.wizardControl1.WizardSteps.AddRange(new WizardBase.WizardStep[] {
            this.startStep1,
            this.finishStep1});
            this.wizardControl1.HelpButtonClick += new System.EventHandler(this.wizardControl1_HelpButtonClick);
            this.wizardControl1.NextButtonClick += new WizardBase.GenericCancelEventHandler<WizardBase.WizardControl>(this.wizardControl1_NextButtonClick);
            // 
            // startStep1
            // 
            this.startStep1.Controls.Add(this.label6);
            this.startStep1.Controls.Add(this.label4);
            this.startStep1.Controls.Add(this.label3);
            this.startStep1.Controls.Add(this.dataGridView1);
            this.startStep1.Controls.Add(this.label2);
            this.startStep1.Controls.Add(this.label5);
            this.startStep1.Controls.Add(this.button1);
            this.startStep1.Controls.Add(this.TBStop);
            this.startStep1.Controls.Add(this.TBStart);
            this.startStep1.Name = "startStep1";
            this.startStep1.Subtitle = "Przejrzyj listę i dodaj dodatkowe / usuń zbędne woluminy.";
            this.startStep1.Title = "Kreator wydruku naklejek";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(179, 374);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(376, 26);
            this.label6.TabIndex = 25;
            this.label6.Text = "UWAGA: Możesz dodać numery inwentarzowe, które nie istnieją w systemie. System pominie te pozycje.";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(179, 273);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 98);
            this.label4.TabIndex = 24;
            this.label4.Text = "Aby dodać zakres numerów inwentarzowych wprowadź początkowy i końcowy numer orak kliknij \"Dodaj serię\". Aby usunąć lub zmodyfikować listę numerów, skorzystaj z możliwości tabeli.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Lista numerów inwentarzowych";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nr,
            this.lp});
            this.dataGridView1.Location = new System.Drawing.Point(349, 128);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(215, 243);
            this.dataGridView1.TabIndex = 22;
            // 
            // nr
            // 
            this.nr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nr.DataPropertyName = "value";
            this.nr.HeaderText = "Numer inwentarzowy";
            this.nr.Name = "nr";
            // 
            // lp
            // 
            this.lp.DataPropertyName = "key";
            this.lp.HeaderText = "Lp.";
            this.lp.Name = "lp";
            this.lp.Width = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(176, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Końcowy numer inwentarzowy";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Początkowy numer inwentarzowy";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "&Dodaj serię";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TBStop
            // 
            this.TBStop.Location = new System.Drawing.Point(349, 73);
            this.TBStop.Name = "TBStop";
            this.TBStop.Size = new System.Drawing.Size(100, 20);
            this.TBStop.TabIndex = 18;
            // 
            // TBStart
            // 
            this.TBStart.Location = new System.Drawing.Point(349, 47);
            this.TBStart.Name = "TBStart";
            this.TBStart.Size = new System.Drawing.Size(100, 20);
            this.TBStart.TabIndex = 17;
            // 
            // finishStep1
            // 
            this.finishStep1.BindingImage = null;
            this.finishStep1.Controls.Add(this.reportViewer1);
            this.finishStep1.Name = "finishStep1";
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "BDataSet_T_ksiazki";
            reportDataSource1.Value = this.T_ksiazkiBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "PririMex.Biblioteka.Raporty.ReportNaklejki.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPromptAreaButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(573, 408);
            this.reportViewer1.TabIndex = 1;
            this.reportViewer1.ZoomPercent = 75;
            // 
            // PrintNaklejkiKolekcja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 448);
            this.Controls.Add(this.wizardControl1);
            this.MaximizeBox = false;
            this.Name = "PrintNaklejkiKolekcja";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drukowanie listy naklejek";
            this.startStep1.ResumeLayout(false);
            this.startStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.finishStep1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.T_ksiazkiBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private WizardBase.WizardControl wizardControl1;
        private WizardBase.StartStep startStep1;
        private WizardBase.FinishStep finishStep1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nr;
        private System.Windows.Forms.DataGridViewTextBoxColumn lp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox TBStop;
        private System.Windows.Forms.TextBox TBStart;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource T_ksiazkiBindingSource;
    }
}
