namespace Scales_Cloud
{
    partial class Error
    {
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer(components);
            lbl_Message = new DevComponents.DotNetBar.Controls.TextBoxX();
            btn_OK = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // lbl_Message
            // 
            lbl_Message.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            lbl_Message.Border.Class = "TextBoxBorder";
            lbl_Message.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbl_Message.Font = new System.Drawing.Font("Tahoma", 9F);
            lbl_Message.ForeColor = System.Drawing.Color.RoyalBlue;
            lbl_Message.Location = new System.Drawing.Point(12, 12);
            lbl_Message.Multiline = true;
            lbl_Message.Name = "lbl_Message";
            lbl_Message.ReadOnly = true;
            lbl_Message.Size = new System.Drawing.Size(336, 70);
            lbl_Message.TabIndex = 0;
            lbl_Message.TabStop = false;
            lbl_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_OK
            // 
            btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_OK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btn_OK.Location = new System.Drawing.Point(142, 92);
            btn_OK.Name = "btn_OK";
            btn_OK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            btn_OK.Size = new System.Drawing.Size(75, 23);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "OK";
            btn_OK.Click += new System.EventHandler(btn_OK_Click);
            // 
            // timer1
            // 
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // Error
            // 
            AcceptButton = btn_OK;
            ClientSize = new System.Drawing.Size(360, 128);
            Controls.Add(btn_OK);
            Controls.Add(lbl_Message);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Error";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Error";
            TopMost = true;
            Load += new System.EventHandler(Error_Load);
            ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX lbl_Message;
        private DevComponents.DotNetBar.ButtonX btn_OK;
        private System.Windows.Forms.Timer timer1;
    }
}
