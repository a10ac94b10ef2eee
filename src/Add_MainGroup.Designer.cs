namespace Scales_Cloud
{
    partial class Add_MainGroup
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
            cmb_Department = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            label2 = new System.Windows.Forms.Label();
            txt_Main_Group_Code = new DevComponents.DotNetBar.Controls.TextBoxX();
            label3 = new System.Windows.Forms.Label();
            txt_Main_Group_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            label4 = new System.Windows.Forms.Label();
            txt_Main_Group_Description = new DevComponents.DotNetBar.Controls.TextBoxX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 22);
            label1.Name = "label1";
            label1.Text = "Linked Department";
            // 
            // cmb_Department
            // 
            cmb_Department.DisplayMember = "Text";
            cmb_Department.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_Department.FormattingEnabled = true;
            cmb_Department.ItemHeight = 14;
            cmb_Department.Location = new System.Drawing.Point(33, 42);
            cmb_Department.Name = "cmb_Department";
            cmb_Department.Size = new System.Drawing.Size(249, 20);
            cmb_Department.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmb_Department.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(33, 78);
            label2.Name = "label2";
            label2.Text = "Main Group Code";
            // 
            // txt_Main_Group_Code
            // 
            txt_Main_Group_Code.Border.Class = "TextBoxBorder";
            txt_Main_Group_Code.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Main_Group_Code.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Main_Group_Code.Location = new System.Drawing.Point(33, 98);
            txt_Main_Group_Code.Name = "txt_Main_Group_Code";
            txt_Main_Group_Code.Size = new System.Drawing.Size(249, 22);
            txt_Main_Group_Code.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(33, 134);
            label3.Name = "label3";
            label3.Text = "Main Group Name";
            // 
            // txt_Main_Group_Name
            // 
            txt_Main_Group_Name.Border.Class = "TextBoxBorder";
            txt_Main_Group_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Main_Group_Name.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Main_Group_Name.Location = new System.Drawing.Point(33, 154);
            txt_Main_Group_Name.Name = "txt_Main_Group_Name";
            txt_Main_Group_Name.Size = new System.Drawing.Size(249, 22);
            txt_Main_Group_Name.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(33, 190);
            label4.Name = "label4";
            label4.Text = "Main Group Description";
            // 
            // txt_Main_Group_Description
            // 
            txt_Main_Group_Description.Border.Class = "TextBoxBorder";
            txt_Main_Group_Description.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Main_Group_Description.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Main_Group_Description.Location = new System.Drawing.Point(33, 210);
            txt_Main_Group_Description.Name = "txt_Main_Group_Description";
            txt_Main_Group_Description.Size = new System.Drawing.Size(249, 22);
            txt_Main_Group_Description.TabIndex = 3;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(77, 252);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX1.Size = new System.Drawing.Size(75, 23);
            buttonX1.TabIndex = 4;
            buttonX1.Text = "OK";
            buttonX1.Click += buttonX1_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Location = new System.Drawing.Point(162, 252);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.TabIndex = 5;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // Add_MainGroup
            // 
            ClientSize = new System.Drawing.Size(314, 295);
            Controls.Add(label1);
            Controls.Add(cmb_Department);
            Controls.Add(label2);
            Controls.Add(txt_Main_Group_Code);
            Controls.Add(label3);
            Controls.Add(txt_Main_Group_Name);
            Controls.Add(label4);
            Controls.Add(txt_Main_Group_Description);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Add_MainGroup";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Main Group";
            Load += Add_MainGroup_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Department;
        private System.Windows.Forms.Label label2;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Main_Group_Code;
        private System.Windows.Forms.Label label3;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Main_Group_Name;
        private System.Windows.Forms.Label label4;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Main_Group_Description;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
