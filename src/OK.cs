using System;
using System.Windows.Forms;

namespace Scales_Cloud
{
    /// <summary>
    /// Confirms a finished action with the text in ErrorMessage.OK1.
    /// </summary>
    public partial class OK : Form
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
