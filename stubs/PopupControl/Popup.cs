// Stand-in for PopupControl.Popup (an outside WinForms component that cannot be had): a borderless
// drop-down that hosts one control and opens under a rectangle of another control. Only the
// members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    public class Popup : ToolStripDropDown
    {
        private readonly Control content;
        private Timer fade;

        public Popup(Control content)
        {
            if (content == null) throw new ArgumentNullException("content");
            this.content = content;
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = content.Size;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            AutoSize = false;
            Size = content.Size;
            Items.Add(host);
        }

        /// <summary>Gives the hosted control the focus when the popup opens.</summary>
        public bool FocusOnOpen { get; set; } = true;

        /// <summary>Fades the popup in when it opens.</summary>
        public bool UseFadeEffect { get; set; }

        /// <summary>Opens the popup just below <paramref name="area"/> (in the control's coordinates).</summary>
        public void Show(Control control, Rectangle area)
        {
            if (control == null) throw new ArgumentNullException("control");
            Show(control.PointToScreen(new Point(area.Left, area.Bottom)));
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            if (FocusOnOpen) content.Focus();
            if (!UseFadeEffect) return;
            Opacity = 0;
            if (fade == null)
            {
                fade = new Timer { Interval = 20 };
                fade.Tick += delegate
                {
                    Opacity = Math.Min(1.0, Opacity + 0.1);
                    if (Opacity >= 1.0) fade.Stop();
                };
            }
            fade.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && fade != null) fade.Dispose();
            base.Dispose(disposing);
        }
    }
}
