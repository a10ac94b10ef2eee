/*
 * Sizes and places itself from its public fields when it loads, so callers set them before Show;
 * the timer then closes it after its first tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scales_Cloud
{
    /// <summary>
    /// A borderless note that shows its Text in its BackColor and Font, with its bottom-right
    /// corner at (AlertRight, AlertBottom), for PauseTime seconds, then closes itself.
    /// </summary>
    public class PopupAlert : Form
    {
        public int AlertRight;
        public int AlertBottom;
        public int AlertWidth;
        public int AlertHeight;
        public int PauseTime;
        public bool FadeShow;
        public bool FadeHide;
        Label lbl_Alert;
        Timer timer1;
        System.ComponentModel.IContainer components;

        public PopupAlert()
        {
            InitializeComponent();
        }

        private void PopupAlert_Load(object sender, EventArgs e)
        {
            // The fields give the bottom-right corner, so the size is subtracted to get the
            // origin: right 1000, bottom 700, 200 by 65 gives bounds (800, 635, 200, 65).
            Bounds = new Rectangle(AlertRight - AlertWidth, AlertBottom - AlertHeight, AlertWidth, AlertHeight);
            lbl_Alert.Text = Text;
            // Converts seconds to milliseconds, so 3 becomes 3000; PauseTime must be at least 1,
            // since Timer.Interval rejects 0.
            timer1.Interval = PauseTime * 1000;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps another tick from reaching a form that is closing.
            timer1.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_Alert = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_Alert
            // 
            this.lbl_Alert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Alert.ForeColor = System.Drawing.Color.White;
            this.lbl_Alert.Name = "lbl_Alert";
            this.lbl_Alert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PopupAlert
            // 
            this.ClientSize = new System.Drawing.Size(200, 65);
            this.Controls.Add(this.lbl_Alert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PopupAlert_Load);
            this.ResumeLayout(false);
        }
    }
}
