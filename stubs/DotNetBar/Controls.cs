// Stand-in for DevComponents DotNetBar (commercial, not served), built on WinForms.
// The button, text box, combo box, check box and progress controls, each on its WinForms
// counterpart. ComboBoxEx draws its own items: the program sets every one to
// DrawMode.OwnerDrawFixed, which leaves the list blank unless the control draws it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// ColorTable, Shape and Style are only stored in this stub; the real DotNetBar ButtonX draws
    /// with them, while this one draws as a plain WinForms Button.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public IShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class CircularProgressItem : Component
    {
        public int Diameter { get; set; }
        public string Name { get; set; }
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
        public bool ProgressTextVisible { get; set; }
        public string Text { get; set; }
        public eTextPosition TextPosition { get; set; }
        public int Value { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public event EventHandler CheckValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// This stub paints nothing and holds no progress value, unlike the real CircularProgress,
    /// which draws an animated progress indicator.
    /// </summary>
    public class CircularProgress : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }
}
