namespace Scales_Cloud
{
    partial class ScaleDetails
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
            txt_Brand = new DevComponents.DotNetBar.Controls.TextBoxX();
            label4 = new System.Windows.Forms.Label();
            txt_Model = new DevComponents.DotNetBar.Controls.TextBoxX();
            label5 = new System.Windows.Forms.Label();
            txt_Main_Group = new DevComponents.DotNetBar.Controls.TextBoxX();
            label6 = new System.Windows.Forms.Label();
            txt_Main_Group_Code = new DevComponents.DotNetBar.Controls.TextBoxX();
            label7 = new System.Windows.Forms.Label();
            txt_Linked = new DevComponents.DotNetBar.Controls.TextBoxX();
            checkBox1 = new System.Windows.Forms.CheckBox();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 22);
            label1.Name = "label1";
            label1.Text = "Scale Name";
            // 
            // txt_Scale_Name
            // 
            txt_Scale_Name.Border.Class = "TextBoxBorder";
            txt_Scale_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Scale_Name.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Scale_Name.Location = new System.Drawing.Point(33, 42);
            txt_Scale_Name.Name = "txt_Scale_Name";
            txt_Scale_Name.Size = new System.Drawing.Size(249, 22);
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
            txt_Scale_IP.Size = new System.Drawing.Size(249, 22);
            txt_Scale_IP.TabIndex = 1;
            txt_Scale_IP.ReadOnly = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(33, 134);
            label3.Name = "label3";
            label3.Text = "Scale Brand";
            // 
            // txt_Brand
            // 
            txt_Brand.Border.Class = "TextBoxBorder";
            txt_Brand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Brand.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Brand.Location = new System.Drawing.Point(33, 154);
            txt_Brand.Name = "txt_Brand";
            txt_Brand.Size = new System.Drawing.Size(249, 22);
            txt_Brand.TabIndex = 2;
            txt_Brand.ReadOnly = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(33, 190);
            label4.Name = "label4";
            label4.Text = "Scale Model";
            // 
            // txt_Model
            // 
            txt_Model.Border.Class = "TextBoxBorder";
            txt_Model.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Model.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Model.Location = new System.Drawing.Point(33, 210);
            txt_Model.Name = "txt_Model";
            txt_Model.Size = new System.Drawing.Size(249, 22);
            txt_Model.TabIndex = 3;
            txt_Model.ReadOnly = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(33, 246);
            label5.Name = "label5";
            label5.Text = "Main Group";
            // 
            // txt_Main_Group
            // 
            txt_Main_Group.Border.Class = "TextBoxBorder";
            txt_Main_Group.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Main_Group.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Main_Group.Location = new System.Drawing.Point(33, 266);
            txt_Main_Group.Name = "txt_Main_Group";
            txt_Main_Group.Size = new System.Drawing.Size(249, 22);
            txt_Main_Group.TabIndex = 4;
            txt_Main_Group.ReadOnly = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(33, 302);
            label6.Name = "label6";
            label6.Text = "Main Group Code";
            // 
            // txt_Main_Group_Code
            // 
            txt_Main_Group_Code.Border.Class = "TextBoxBorder";
            txt_Main_Group_Code.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Main_Group_Code.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Main_Group_Code.Location = new System.Drawing.Point(33, 322);
            txt_Main_Group_Code.Name = "txt_Main_Group_Code";
            txt_Main_Group_Code.Size = new System.Drawing.Size(249, 22);
            txt_Main_Group_Code.TabIndex = 5;
            txt_Main_Group_Code.ReadOnly = true;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(33, 358);
            label7.Name = "label7";
            label7.Text = "Linked Main Groups";
            // 
            // txt_Linked
            // 
            txt_Linked.Border.Class = "TextBoxBorder";
            txt_Linked.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked.Location = new System.Drawing.Point(33, 378);
            txt_Linked.Name = "txt_Linked";
            txt_Linked.Size = new System.Drawing.Size(249, 22);
            txt_Linked.TabIndex = 6;
            txt_Linked.ReadOnly = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Enabled = false;
            checkBox1.Location = new System.Drawing.Point(33, 414);
            checkBox1.Name = "checkBox1";
            checkBox1.TabIndex = 7;
            checkBox1.Text = "In Use";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(77, 450);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX1.Size = new System.Drawing.Size(75, 23);
            buttonX1.TabIndex = 8;
            buttonX1.Text = "OK";
            buttonX1.Click += buttonX1_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Location = new System.Drawing.Point(162, 450);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.TabIndex = 9;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // ScaleDetails
            // 
            ClientSize = new System.Drawing.Size(314, 493);
            Controls.Add(label1);
            Controls.Add(txt_Scale_Name);
            Controls.Add(label2);
            Controls.Add(txt_Scale_IP);
            Controls.Add(label3);
            Controls.Add(txt_Brand);
            Controls.Add(label4);
            Controls.Add(txt_Model);
            Controls.Add(label5);
            Controls.Add(txt_Main_Group);
            Controls.Add(label6);
            Controls.Add(txt_Main_Group_Code);
            Controls.Add(label7);
            Controls.Add(txt_Linked);
            Controls.Add(checkBox1);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ScaleDetails";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Scale Properties";
            Load += ScaleDetails_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Scale_Name;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Scale_IP;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Brand;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Model;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Main_Group;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Main_Group_Code;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Linked;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
