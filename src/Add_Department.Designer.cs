namespace Scales_Cloud
{
    partial class Add_Department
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
            cmb_Store = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            label2 = new System.Windows.Forms.Label();
            txt_Dept_Code = new DevComponents.DotNetBar.Controls.TextBoxX();
            label3 = new System.Windows.Forms.Label();
            txt_Dept_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 22);
            label1.Name = "label1";
            label1.Text = "Linked Store";
            // 
            // cmb_Store
            // 
            cmb_Store.DisplayMember = "Text";
            cmb_Store.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_Store.FormattingEnabled = true;
            cmb_Store.ItemHeight = 14;
            cmb_Store.Location = new System.Drawing.Point(33, 42);
            cmb_Store.Name = "cmb_Store";
            cmb_Store.Size = new System.Drawing.Size(249, 20);
            cmb_Store.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmb_Store.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(33, 78);
            label2.Name = "label2";
            label2.Text = "Department Code";
            // 
            // txt_Dept_Code
            // 
            txt_Dept_Code.Border.Class = "TextBoxBorder";
            txt_Dept_Code.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Dept_Code.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Dept_Code.Location = new System.Drawing.Point(33, 98);
            txt_Dept_Code.Name = "txt_Dept_Code";
            txt_Dept_Code.Size = new System.Drawing.Size(249, 22);
            txt_Dept_Code.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(33, 134);
            label3.Name = "label3";
            label3.Text = "Department Name";
            // 
            // txt_Dept_Name
            // 
            txt_Dept_Name.Border.Class = "TextBoxBorder";
            txt_Dept_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Dept_Name.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Dept_Name.Location = new System.Drawing.Point(33, 154);
            txt_Dept_Name.Name = "txt_Dept_Name";
            txt_Dept_Name.Size = new System.Drawing.Size(249, 22);
            txt_Dept_Name.TabIndex = 2;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(77, 196);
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
            buttonX2.Location = new System.Drawing.Point(162, 196);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.TabIndex = 4;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // Add_Department
            // 
            ClientSize = new System.Drawing.Size(314, 239);
            Controls.Add(label1);
            Controls.Add(cmb_Store);
            Controls.Add(label2);
            Controls.Add(txt_Dept_Code);
            Controls.Add(label3);
            Controls.Add(txt_Dept_Name);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Add_Department";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Department";
            Load += Add_Department_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Store;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Dept_Code;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Dept_Name;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
