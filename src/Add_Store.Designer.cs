namespace Scales_Cloud
{
    partial class Add_Store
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
            txt_Store_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            label2 = new System.Windows.Forms.Label();
            txt_Store_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 22);
            label1.Name = "label1";
            label1.Text = "Store Name";
            // 
            // txt_Store_Name
            // 
            txt_Store_Name.Border.Class = "TextBoxBorder";
            txt_Store_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Store_Name.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Store_Name.Location = new System.Drawing.Point(33, 42);
            txt_Store_Name.Name = "txt_Store_Name";
            txt_Store_Name.Size = new System.Drawing.Size(249, 22);
            txt_Store_Name.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(33, 78);
            label2.Name = "label2";
            label2.Text = "Store Address";
            // 
            // txt_Store_Address
            // 
            txt_Store_Address.Border.Class = "TextBoxBorder";
            txt_Store_Address.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Store_Address.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Store_Address.Location = new System.Drawing.Point(33, 98);
            txt_Store_Address.Name = "txt_Store_Address";
            txt_Store_Address.Size = new System.Drawing.Size(249, 22);
            txt_Store_Address.TabIndex = 1;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(77, 140);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX1.Size = new System.Drawing.Size(75, 23);
            buttonX1.TabIndex = 2;
            buttonX1.Text = "OK";
            buttonX1.Click += buttonX1_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Location = new System.Drawing.Point(162, 140);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.TabIndex = 3;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // Add_Store
            // 
            ClientSize = new System.Drawing.Size(314, 183);
            Controls.Add(label1);
            Controls.Add(txt_Store_Name);
            Controls.Add(label2);
            Controls.Add(txt_Store_Address);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Add_Store";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Store";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Store_Name;
        private System.Windows.Forms.Label label2;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Store_Address;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
