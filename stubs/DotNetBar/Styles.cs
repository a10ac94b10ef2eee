// Stand-in for DevComponents DotNetBar (commercial, not served), built on WinForms.
// The style objects the designer code fills in; they only hold what is set.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
    }

    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }

    public class TabColors
    {
        public Color BorderColor { get; set; }
    }

    public interface IShapeDescriptor { }

    public class RoundRectangleShapeDescriptor : IShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize) { }
    }
}
