// Stand-in for WizardBase.WizardStep, StartStep and FinishStep (an outside wizard component that
// cannot be had): the pages of a WizardControl, panels shown one at a time. A step draws its
// BindingImage in a band on the left; StartStep also draws its Title, Subtitle and Icon at the top.
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    public class WizardStep : Panel
    {
        private Image bindingImage;

        public WizardStep()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Image BindingImage
        {
            get { return bindingImage; }
            set { bindingImage = value; Invalidate(); }
        }

        /// <summary>The band on the left where BindingImage is drawn.</summary>
        protected Rectangle BandBounds
        {
            get { return new Rectangle(0, 0, 164, Height); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (bindingImage != null) e.Graphics.DrawImage(bindingImage, BandBounds);
        }
    }

    public class StartStep : WizardStep
    {
        private string title = "", subtitle = "";
        private Image icon;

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

        public Image Icon
        {
            get { return icon; }
            set { icon = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (BindingImage == null)
            {
                using (Brush band = new SolidBrush(SystemColors.ActiveCaption))
                    g.FillRectangle(band, BandBounds);
            }
            base.OnPaint(e);
            int left = BandBounds.Right + 12, right = Width - 8;
            if (icon != null)
            {
                g.DrawImage(icon, new Rectangle(Width - 40, 8, 32, 32));
                right = Width - 44;
            }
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
