namespace PririMex.Biblioteka
{
    partial class UKDForm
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
            PureComponents.NicePanel.ContainerImage containerImage1 = new PureComponents.NicePanel.ContainerImage();
            PureComponents.NicePanel.HeaderImage headerImage1 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.HeaderImage headerImage2 = new PureComponents.NicePanel.HeaderImage();
            PureComponents.NicePanel.PanelStyle panelStyle1 = new PureComponents.NicePanel.PanelStyle();
            PureComponents.NicePanel.ContainerStyle containerStyle1 = new PureComponents.NicePanel.ContainerStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle1 = new PureComponents.NicePanel.PanelHeaderStyle();
            PureComponents.NicePanel.PanelHeaderStyle panelHeaderStyle2 = new PureComponents.NicePanel.PanelHeaderStyle();
            this.nicePanel1 = new PureComponents.NicePanel.NicePanel();
            this.TB_Symbol = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_3 = new System.Windows.Forms.ComboBox();
            this.tukdBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CB_2 = new System.Windows.Forms.ComboBox();
            this.tukdBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.CB_1 = new System.Windows.Forms.ComboBox();
            this.tukdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nicePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tukdBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tukdBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tukdBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // nicePanel1
            // 
            this.nicePanel1.BackColor = System.Drawing.Color.Transparent;
            this.nicePanel1.CloseButton = true;
            this.nicePanel1.CollapseButton = false;
            containerImage1.Alignment = System.Drawing.ContentAlignment.BottomRight;
            containerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            containerImage1.Image = null;
            containerImage1.Size = PureComponents.NicePanel.ContainerImageSize.Small;
            containerImage1.Transparency = 50;
            this.nicePanel1.ContainerImage = containerImage1;
            this.nicePanel1.ContextMenuButton = false;
            this.nicePanel1.Controls.Add(this.TB_Symbol);
            this.nicePanel1.Controls.Add(this.label4);
            this.nicePanel1.Controls.Add(this.label3);
            this.nicePanel1.Controls.Add(this.CB_3);
            this.nicePanel1.Controls.Add(this.label2);
            this.nicePanel1.Controls.Add(this.CB_2);
            this.nicePanel1.Controls.Add(this.label1);
            this.nicePanel1.Controls.Add(this.button2);
            this.nicePanel1.Controls.Add(this.button1);
            this.nicePanel1.Controls.Add(this.CB_1);
            this.nicePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            headerImage1.ClipArt = PureComponents.NicePanel.ImageClipArt.None;
            headerImage1.Image = null;
            this.nicePanel1.FooterImage = headerImage1;
            this.nicePanel1.FooterText = "Aktualnie można wybrać wartość (nie można edytować)";
            this.nicePanel1.ForeColor = System.Drawing.Color.Black;
            headerImage2.ClipArt = PureComponents.NicePanel.ImageClipArt.Book;
            headerImage2.Image = null;
            this.nicePanel1.HeaderImage = headerImage2;
            this.nicePanel1.HeaderText = "Uproszczony słownik UKD";
            this.nicePanel1.IsExpanded = true;
            this.nicePanel1.Location = new System.Drawing.Point(0, 0);
            this.nicePanel1.MouseMoveTarget = PureComponents.NicePanel.MouseMoveTarget.Form;
            this.nicePanel1.Name = "nicePanel1";
            this.nicePanel1.OriginalFooterVisible = true;
            this.nicePanel1.OriginalHeight = 0;
            this.nicePanel1.Resizable = false;
            this.nicePanel1.Size = new System.Drawing.Size(512, 172);
            containerStyle1.BackColor = System.Drawing.Color.LightCyan;
            containerStyle1.BaseColor = System.Drawing.Color.Transparent;
            containerStyle1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(131)))), ((int)(((byte)(111)))));
            containerStyle1.BorderStyle = PureComponents.NicePanel.BorderStyle.Solid;
            containerStyle1.CaptionAlign = PureComponents.NicePanel.CaptionAlign.Left;
            containerStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(197)))), ((int)(((byte)(179)))));
            containerStyle1.FillStyle = PureComponents.NicePanel.FillStyle.DiagonalForward;
            containerStyle1.FlashItemBackColor = System.Drawing.Color.Red;
            containerStyle1.FocusItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            containerStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            containerStyle1.ForeColor = System.Drawing.Color.Black;
            containerStyle1.Shape = PureComponents.NicePanel.Shape.Squared;
            panelStyle1.ContainerStyle = containerStyle1;
            panelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(120)))), ((int)(((byte)(128)))));
            panelHeaderStyle1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(191)))), ((int)(((byte)(227)))));
            panelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(211)))), ((int)(((byte)(224)))));
            panelHeaderStyle1.FillStyle = PureComponents.NicePanel.FillStyle.VerticalFading;
            panelHeaderStyle1.FlashBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(122)))), ((int)(((byte)(1)))));
            panelHeaderStyle1.FlashFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            panelHeaderStyle1.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            panelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(240)))), ((int)(((byte)(234)))));
            panelHeaderStyle1.Size = 16;
            panelHeaderStyle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panelStyle1.FooterStyle = panelHeaderStyle1;
            panelHeaderStyle2.BackColor = System.Drawing.Color.MediumTurquoise;
            panelHeaderStyle2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(240)))), ((int)(((byte)(234)))));
            panelHeaderStyle2.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(103)))), ((int)(((byte)(109)))));
            panelHeaderStyle2.FillStyle = PureComponents.NicePanel.FillStyle.HorizontalFading;
            panelHeaderStyle2.FlashBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(122)))), ((int)(((byte)(1)))));
            panelHeaderStyle2.FlashFadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(159)))));
            panelHeaderStyle2.FlashForeColor = System.Drawing.Color.White;
            panelHeaderStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelHeaderStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(250)))), ((int)(((byte)(248)))));
            panelHeaderStyle2.Size = 24;
            panelHeaderStyle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panelStyle1.HeaderStyle = panelHeaderStyle2;
            this.nicePanel1.Style = panelStyle1;
            this.nicePanel1.TabIndex = 0;
            // 
            // TB_Symbol
            // 
            this.TB_Symbol.Enabled = false;
            this.TB_Symbol.Location = new System.Drawing.Point(77, 123);
            this.TB_Symbol.Name = "TB_Symbol";
            this.TB_Symbol.Size = new System.Drawing.Size(126, 20);
            this.TB_Symbol.TabIndex = 9;
            this.TB_Symbol.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Symbol";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Poziom III";
            // 
            // CB_3
            // 
            this.CB_3.DataSource = this.tukdBindingSource2;
            this.CB_3.DisplayMember = "ukd_opis";
            this.CB_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_3.FormattingEnabled = true;
            this.CB_3.Location = new System.Drawing.Point(77, 96);
            this.CB_3.Name = "CB_3";
            this.CB_3.Size = new System.Drawing.Size(405, 21);
            this.CB_3.TabIndex = 2;
            this.CB_3.ValueMember = "ukd_id";
            // 
            // tukdBindingSource2
            // 
            this.tukdBindingSource2.DataMember = "T_ukd";
            this.tukdBindingSource2.DataSource = typeof(BDataSet);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Poziom II";
            // 
            // CB_2
            // 
            this.CB_2.DataSource = this.tukdBindingSource1;
            this.CB_2.DisplayMember = "ukd_opis";
            this.CB_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_2.FormattingEnabled = true;
            this.CB_2.Location = new System.Drawing.Point(77, 69);
            this.CB_2.Name = "CB_2";
            this.CB_2.Size = new System.Drawing.Size(405, 21);
            this.CB_2.TabIndex = 1;
            this.CB_2.ValueMember = "ukd_id";
            this.CB_2.SelectedIndexChanged += new System.EventHandler(this.CB_2_SelectedIndexChanged);
            // 
            // tukdBindingSource1
            // 
            this.tukdBindingSource1.DataMember = "T_ukd";
            this.tukdBindingSource1.DataSource = typeof(BDataSet);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Poziom I";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(326, 123);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "&Wybierz";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(407, 123);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "&Zamknij";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CB_1
            // 
            this.CB_1.DataSource = this.tukdBindingSource;
            this.CB_1.DisplayMember = "ukd_opis";
            this.CB_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_1.FormattingEnabled = true;
            this.CB_1.Location = new System.Drawing.Point(77, 42);
            this.CB_1.Name = "CB_1";
            this.CB_1.Size = new System.Drawing.Size(405, 21);
            this.CB_1.TabIndex = 0;
            this.CB_1.ValueMember = "ukd_id";
            this.CB_1.SelectedIndexChanged += new System.EventHandler(this.CB_1_SelectedIndexChanged);
            // 
            // tukdBindingSource
            // 
            this.tukdBindingSource.DataMember = "T_ukd";
            this.tukdBindingSource.DataSource = typeof(BDataSet);
            // 
            // UKDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 172);
            this.ControlBox = false;
            this.Controls.Add(this.nicePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UKDForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UKDForm";
            this.Shown += new System.EventHandler(this.UKDForm_Shown);
            this.nicePanel1.ResumeLayout(false);
            this.nicePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tukdBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tukdBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tukdBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PureComponents.NicePanel.NicePanel nicePanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CB_3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox CB_1;
        private System.Windows.Forms.BindingSource tukdBindingSource;
        private System.Windows.Forms.BindingSource tukdBindingSource2;
        private System.Windows.Forms.BindingSource tukdBindingSource1;
        private System.Windows.Forms.TextBox TB_Symbol;
        private System.Windows.Forms.Label label4;
    }
}
