/*
 * Shows the text from ErrorMessage.error and closes on OK, or on the first timer tick when
 * ErrorMessage.Interval1 is positive.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// Shows the text in ErrorMessage.error and closes itself after ErrorMessage.Interval1
    /// milliseconds: its callers (Import.cs) set 2500.
    /// </summary>
    public partial class Message : OfficeForm
    {
        public Message()
        {
            InitializeComponent();
        }

        private void Message_Load(object sender, EventArgs e)
        {
            lbl_Message.Text = ErrorMessage.error;
            // With Interval1 at zero or below the timer never starts, so the window stays open
            // until OK is pressed.
            if (ErrorMessage.Interval1 > 0)
            {
                timer1.Interval = ErrorMessage.Interval1;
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
