// Stand-in for DevComponents DotNetBar (commercial, not served), built on WinForms.
// The validator components only hold what the designer sets; no code asks them to validate.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
        public string LicenseKey { get; set; }
    }

    public class SuperValidator : Component
    {
        public Control ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }
        public string LicenseKey { get; set; }
    }
}
