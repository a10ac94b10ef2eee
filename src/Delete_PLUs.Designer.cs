namespace Scales_Cloud
{
    partial class Delete_PLUs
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
            dgv_PLUs = new System.Windows.Forms.DataGridView();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)dgv_PLUs).BeginInit();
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
            label2.Text = "PLUs of the Scale's Main Group (tick those to delete)";
            // 
            // dgv_PLUs
            // 
            dgv_PLUs.AllowUserToAddRows = false;
            dgv_PLUs.AllowUserToDeleteRows = false;
            dgv_PLUs.BackgroundColor = System.Drawing.Color.White;
            dgv_PLUs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_PLUs.Location = new System.Drawing.Point(33, 98);
            dgv_PLUs.Name = "dgv_PLUs";
            dgv_PLUs.RowHeadersVisible = false;
            dgv_PLUs.Size = new System.Drawing.Size(355, 260);
            dgv_PLUs.TabIndex = 1;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Location = new System.Drawing.Point(130, 378);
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
            buttonX2.Location = new System.Drawing.Point(215, 378);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.TabIndex = 3;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // Delete_PLUs
            // 
            ClientSize = new System.Drawing.Size(420, 421);
            Controls.Add(label1);
            Controls.Add(txt_Scale_Name);
            Controls.Add(label2);
            Controls.Add(dgv_PLUs);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Delete_PLUs";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Delete PLUs";
            Load += Delete_PLUs_Load;
            ((System.ComponentModel.ISupportInitialize)dgv_PLUs).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Scale_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgv_PLUs;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
