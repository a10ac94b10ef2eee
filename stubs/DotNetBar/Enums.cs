// Stand-in for DevComponents DotNetBar (commercial, not served), built on WinForms.
// The enumerations the program names, with only the values it uses, and the namespaces
// that appear only in its `using` lines.
using System;

namespace DevComponents.DotNetBar
{
    [Flags]
    public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }

    public enum eBorderType { SingleLine }

    public enum eBubbleButtonAlignment { Bottom, Center }

    public enum eButtonColor { BlueWithBackground, Orange, OrangeWithBackground }

    public enum eCircularProgressType { Dot }

    public enum eCornerType { Rectangular, Square }

    public enum eDotNetBarStyle { OfficeXP, StyleManagerControlled }

    public enum eShortcut { F2 }

    public enum eStyleBackgroundImage { Tile, TopLeft }

    public enum eStyleBorderType { Solid }

    public enum eTabItemColor { Blue }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eTextPosition { Bottom }
}

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Center }
}

namespace DevComponents.DotNetBar.Rendering { }

namespace DevComponents.DotNetBar.SuperGrid { }

namespace DevComponents.DotNetBar.SuperGrid.Style { }
