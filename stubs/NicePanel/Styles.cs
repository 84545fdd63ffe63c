// Stand-in for the style classes and enums of the PureComponents NicePanel component (an outside
// WinForms library that cannot be had). Only the members the program's designer code sets; the
// colours, fonts, sizes and shapes are read by NicePanel's drawing, the images only kept.
using System.Drawing;

namespace PureComponents.NicePanel
{
    public enum ImageClipArt { None, Book, Settings }

    public enum ContainerImageSize { Small }

    public enum MouseMoveTarget { Form, Everywhere }

    public enum BorderStyle { Solid }

    public enum CaptionAlign { Left }

    public enum FillStyle { DiagonalForward, VerticalFading, HorizontalFading }

    public enum Shape { Squared, Rounded }

    public class ContainerImage
    {
        public ContentAlignment Alignment { get; set; }
        public ImageClipArt ClipArt { get; set; }
        public Image Image { get; set; }
        public ContainerImageSize Size { get; set; }
        public int Transparency { get; set; }
    }

    public class HeaderImage
    {
        public ImageClipArt ClipArt { get; set; }
        public Image Image { get; set; }
    }

    public class ContainerStyle
    {
        public Color BackColor { get; set; } = Color.White;
        public Color BaseColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Gray;
        public BorderStyle BorderStyle { get; set; }
        public CaptionAlign CaptionAlign { get; set; }
        public Color FadeColor { get; set; } = Color.White;
        public FillStyle FillStyle { get; set; }
        public Color FlashItemBackColor { get; set; } = Color.Red;
        public Color FocusItemBackColor { get; set; } = Color.LightYellow;
        public Font Font { get; set; } = System.Windows.Forms.Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public Shape Shape { get; set; }
    }

    /// <summary>The look of the header or the footer band; Size is its height in pixels.</summary>
    public class PanelHeaderStyle
    {
        public Color BackColor { get; set; } = Color.SteelBlue;
        public Color ButtonColor { get; set; } = Color.LightSteelBlue;
        public Color FadeColor { get; set; } = Color.LightSteelBlue;
        public FillStyle FillStyle { get; set; } = FillStyle.HorizontalFading;
        public Color FlashBackColor { get; set; } = Color.Orange;
        public Color FlashFadeColor { get; set; } = Color.Moccasin;
        public Color FlashForeColor { get; set; } = Color.White;
        public Font Font { get; set; } = System.Windows.Forms.Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.White;
        public int Size { get; set; } = 24;
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleLeft;
    }

    public class PanelStyle
    {
        public ContainerStyle ContainerStyle { get; set; } = new ContainerStyle();
        public PanelHeaderStyle FooterStyle { get; set; } = new PanelHeaderStyle { Size = 16 };
        public PanelHeaderStyle HeaderStyle { get; set; } = new PanelHeaderStyle();
    }
}
