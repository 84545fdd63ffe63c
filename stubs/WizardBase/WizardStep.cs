// Stand-in for WizardBase.WizardStep, StartStep and FinishStep (an outside wizard component that
// cannot be had): the pages of a WizardControl, panels shown one at a time. StartStep draws a band
// on the left and its Title and Subtitle at the top. The images the program sets come from an
// empty .resx (null) and are only kept.
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    public class WizardStep : Panel
    {
        public WizardStep()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Image BindingImage { get; set; }
    }

    public class StartStep : WizardStep
    {
        private string title = "", subtitle = "";

        public string Title
        {
            get { return title; }
            set { title = value ?? ""; Invalidate(); }
        }

        public string Subtitle
        {
            get { return subtitle; }
            set { subtitle = value ?? ""; Invalidate(); }
        }

        public Image Icon { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle band = new Rectangle(0, 0, 164, Height);
            using (Brush brush = new SolidBrush(SystemColors.ActiveCaption))
                g.FillRectangle(brush, band);
            int left = band.Right + 12, right = Width - 8;
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Brush text = new SolidBrush(ForeColor))
            {
                g.DrawString(title, bold, text, new RectangleF(left, 8, right - left, 18));
                g.DrawString(subtitle, Font, text, new RectangleF(left, 26, right - left, 18));
            }
        }
    }

    public class FinishStep : WizardStep
    {
    }
}
