using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// Shows the text in ErrorMessage.error and closes itself after ErrorMessage.Interval1
    /// seconds: its callers set 9, 6 and 3 (Import_Export.cs, Upload.cs), which as milliseconds
    /// would close it before it could be read.
    /// </summary>
    public partial class Error : OfficeForm
    {
        public Error()
        {
            InitializeComponent();
        }

        private void Error_Load(object sender, EventArgs e)
        {
            lbl_Message.Text = ErrorMessage.error;
            if (ErrorMessage.Interval1 > 0)
            {
                timer1.Interval = ErrorMessage.Interval1 * 1000;
                timer1.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
