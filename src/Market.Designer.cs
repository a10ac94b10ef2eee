namespace Scales_Cloud
{
    partial class Market
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Search;
        private DevComponents.DotNetBar.ButtonX btn_Item_Code;
        private DevComponents.DotNetBar.ButtonX btn_PLU_Code;
        private DevComponents.DotNetBar.ButtonX btn_Commodity;
        private DevComponents.DotNetBar.Controls.TextBoxX label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Main_Group;
        private DevComponents.DotNetBar.ButtonX btn_Main_Group;
        private System.Windows.Forms.DataGridView dgv_PLU;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_Item_Code = new DevComponents.DotNetBar.ButtonX();
            this.btn_PLU_Code = new DevComponents.DotNetBar.ButtonX();
            this.btn_Commodity = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_Main_Group = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_Main_Group = new DevComponents.DotNetBar.ButtonX();
            this.dgv_PLU = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PLU)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_Search);
            this.panel1.Controls.Add(this.btn_Item_Code);
            this.panel1.Controls.Add(this.btn_PLU_Code);
            this.panel1.Controls.Add(this.btn_Commodity);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmb_Main_Group);
            this.panel1.Controls.Add(this.btn_Main_Group);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1163, 36);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.Border.Class = "TextBoxBorder";
            this.label1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Multiline = true;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.TabIndex = 0;
            this.label1.TabStop = false;
            this.label1.Text = "Search";
            this.label1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Search
            // 
            this.txt_Search.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Search.Border.Class = "TextBoxBorder";
            this.txt_Search.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Search.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_Search.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txt_Search.Location = new System.Drawing.Point(82, 7);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(160, 22);
            this.txt_Search.TabIndex = 1;
            this.txt_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Item_Code
            // 
            this.btn_Item_Code.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Item_Code.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Item_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Item_Code.Location = new System.Drawing.Point(250, 7);
            this.btn_Item_Code.Name = "btn_Item_Code";
            this.btn_Item_Code.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            this.btn_Item_Code.Size = new System.Drawing.Size(80, 23);
            this.btn_Item_Code.TabIndex = 2;
            this.btn_Item_Code.Text = "Item Code";
            this.btn_Item_Code.Click += new System.EventHandler(this.btn_Item_Code_Click);
            // 
            // btn_PLU_Code
            // 
            this.btn_PLU_Code.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PLU_Code.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_PLU_Code.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_PLU_Code.Location = new System.Drawing.Point(336, 7);
            this.btn_PLU_Code.Name = "btn_PLU_Code";
            this.btn_PLU_Code.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            this.btn_PLU_Code.Size = new System.Drawing.Size(80, 23);
            this.btn_PLU_Code.TabIndex = 3;
            this.btn_PLU_Code.Text = "PLU Code";
            this.btn_PLU_Code.Click += new System.EventHandler(this.btn_PLU_Code_Click);
            // 
            // btn_Commodity
            // 
            this.btn_Commodity.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Commodity.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Commodity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Commodity.Location = new System.Drawing.Point(422, 7);
            this.btn_Commodity.Name = "btn_Commodity";
            this.btn_Commodity.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            this.btn_Commodity.Size = new System.Drawing.Size(80, 23);
            this.btn_Commodity.TabIndex = 4;
            this.btn_Commodity.Text = "Commodity";
            this.btn_Commodity.Click += new System.EventHandler(this.btn_Commodity_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.Border.Class = "TextBoxBorder";
            this.label2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(514, 7);
            this.label2.Multiline = true;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 5;
            this.label2.TabStop = false;
            this.label2.Text = "Main Group";
            this.label2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_Main_Group
            // 
            this.cmb_Main_Group.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Main_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Main_Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_Main_Group.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cmb_Main_Group.FormattingEnabled = true;
            this.cmb_Main_Group.ItemHeight = 16;
            this.cmb_Main_Group.Location = new System.Drawing.Point(608, 7);
            this.cmb_Main_Group.Name = "cmb_Main_Group";
            this.cmb_Main_Group.Size = new System.Drawing.Size(160, 22);
            this.cmb_Main_Group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_Main_Group.TabIndex = 6;
            // 
            // btn_Main_Group
            // 
            this.btn_Main_Group.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Main_Group.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Main_Group.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Main_Group.Location = new System.Drawing.Point(774, 7);
            this.btn_Main_Group.Name = "btn_Main_Group";
            this.btn_Main_Group.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            this.btn_Main_Group.Size = new System.Drawing.Size(80, 23);
            this.btn_Main_Group.TabIndex = 7;
            this.btn_Main_Group.Text = "Main Group";
            this.btn_Main_Group.Click += new System.EventHandler(this.btn_Main_Group_Click);
            // 
            // dgv_PLU
            // 
            this.dgv_PLU.AllowUserToAddRows = false;
            this.dgv_PLU.AllowUserToDeleteRows = false;
            this.dgv_PLU.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_PLU.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_PLU.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_PLU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PLU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PLU.Location = new System.Drawing.Point(0, 36);
            this.dgv_PLU.MultiSelect = false;
            this.dgv_PLU.Name = "dgv_PLU";
            this.dgv_PLU.ReadOnly = true;
            this.dgv_PLU.RowHeadersVisible = false;
            this.dgv_PLU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_PLU.Size = new System.Drawing.Size(1163, 364);
            this.dgv_PLU.TabIndex = 8;
            this.dgv_PLU.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PLU_CellClick);
            // 
            // Market
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1163, 400);
            this.Controls.Add(this.dgv_PLU);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Name = "Market";
            this.ShowIcon = false;
            this.Text = "PLUs";
            this.Load += new System.EventHandler(this.Market_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PLU)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
