namespace Scales_Cloud
{
    partial class Get_Sales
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
            label1 = new System.Windows.Forms.Label();
            txt_Scale_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            label2 = new System.Windows.Forms.Label();
            txt_Scale_IP = new DevComponents.DotNetBar.Controls.TextBoxX();
            label3 = new System.Windows.Forms.Label();
            txt_Sales = new DevComponents.DotNetBar.Controls.TextBoxX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 22);
            label1.Name = "label1";
            label1.Text = "Scale";
            // 
            // txt_Scale_Name
            // 
            txt_Scale_Name.Border.Class = "TextBoxBorder";
            txt_Scale_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Scale_Name.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Scale_Name.Location = new System.Drawing.Point(33, 42);
            txt_Scale_Name.Name = "txt_Scale_Name";
            txt_Scale_Name.Size = new System.Drawing.Size(355, 22);
            txt_Scale_Name.TabIndex = 0;
            txt_Scale_Name.ReadOnly = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(33, 78);
            label2.Name = "label2";
            label2.Text = "IP Address";
            // 
            // txt_Scale_IP
            // 
            txt_Scale_IP.Border.Class = "TextBoxBorder";
            txt_Scale_IP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Scale_IP.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Scale_IP.Location = new System.Drawing.Point(33, 98);
            txt_Scale_IP.Name = "txt_Scale_IP";
            txt_Scale_IP.Size = new System.Drawing.Size(355, 22);
            txt_Scale_IP.TabIndex = 1;
            txt_Scale_IP.ReadOnly = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(33, 134);
            label3.Name = "label3";
            label3.Text = "Sales";
            // 
            // txt_Sales
            // 
            txt_Sales.Border.Class = "TextBoxBorder";
            txt_Sales.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Sales.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Sales.Location = new System.Drawing.Point(33, 154);
            txt_Sales.Name = "txt_Sales";
            txt_Sales.Size = new System.Drawing.Size(355, 260);
            txt_Sales.TabIndex = 2;
            txt_Sales.Multiline = true;
            txt_Sales.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txt_Sales.ReadOnly = true;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(130, 434);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX1.Size = new System.Drawing.Size(75, 23);
            buttonX1.TabIndex = 3;
            buttonX1.Text = "OK";
            buttonX1.Click += buttonX1_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Location = new System.Drawing.Point(215, 434);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.TabIndex = 4;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // Get_Sales
            // 
            ClientSize = new System.Drawing.Size(420, 477);
            Controls.Add(label1);
            Controls.Add(txt_Scale_Name);
            Controls.Add(label2);
            Controls.Add(txt_Scale_IP);
            Controls.Add(label3);
            Controls.Add(txt_Sales);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Get_Sales";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Get Sales";
            Load += Get_Sales_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Scale_Name;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Scale_IP;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Sales;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
