// Stand-in for DevComponents DotNetBar (commercial, not served), built on WinForms.
// DevComponents.Editors: the combo item, and the IP address input as a TextBox whose Text
// holds the address.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
    }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    public class IpAddressInput : TextBox, ISupportInitialize
    {
        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
