// Stand-in for DevComponents DotNetBar (commercial, not served), built on WinForms.
// The office-styled forms are plain forms; MessageBoxEx shows a WinForms MessageBox.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class OfficeForm : Office2007Form
    {
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
