// Stand-in for MoreComplexPopup.CustomToolTip (an outside WinForms sample control that cannot be
// had): the small control the reader grid's Popup shows; it displays its Text in a bordered box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MoreComplexPopup
{
    public class CustomToolTip : UserControl
    {
        private readonly Label label = new Label();

        public CustomToolTip()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Info;
            Size = new Size(220, 60);
            label.Dock = DockStyle.Fill;
            label.ForeColor = SystemColors.InfoText;
            label.Padding = new Padding(4);
            Controls.Add(label);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            label.Text = Text;
        }
    }
}
