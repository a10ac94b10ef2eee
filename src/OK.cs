using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// Confirms a finished action with the text in ErrorMessage.OK1.
    /// </summary>
    public partial class OK : OfficeForm
    {
        public OK()
        {
            InitializeComponent();
        }

        private void OK_Load(object sender, EventArgs e)
        {
            lbl_Message.Text = ErrorMessage.OK1;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
