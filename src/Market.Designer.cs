namespace Scales_Cloud
{
    partial class Market
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.Button btn_Item_Code;
        private System.Windows.Forms.Button btn_PLU_Code;
        private System.Windows.Forms.Button btn_Commodity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_Main_Group;
        private System.Windows.Forms.Button btn_Main_Group;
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.btn_Item_Code = new System.Windows.Forms.Button();
            this.btn_PLU_Code = new System.Windows.Forms.Button();
            this.btn_Commodity = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_Main_Group = new System.Windows.Forms.ComboBox();
            this.btn_Main_Group = new System.Windows.Forms.Button();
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
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(60, 8);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(160, 20);
            this.txt_Search.TabIndex = 1;
            // 
            // btn_Item_Code
            // 
            this.btn_Item_Code.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Item_Code.Location = new System.Drawing.Point(228, 6);
            this.btn_Item_Code.Name = "btn_Item_Code";
            this.btn_Item_Code.Size = new System.Drawing.Size(80, 24);
            this.btn_Item_Code.TabIndex = 2;
            this.btn_Item_Code.Text = "Item Code";
            this.btn_Item_Code.UseVisualStyleBackColor = false;
            this.btn_Item_Code.Click += new System.EventHandler(this.btn_Item_Code_Click);
            // 
            // btn_PLU_Code
            // 
            this.btn_PLU_Code.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_PLU_Code.Location = new System.Drawing.Point(314, 6);
            this.btn_PLU_Code.Name = "btn_PLU_Code";
            this.btn_PLU_Code.Size = new System.Drawing.Size(80, 24);
            this.btn_PLU_Code.TabIndex = 3;
            this.btn_PLU_Code.Text = "PLU Code";
            this.btn_PLU_Code.UseVisualStyleBackColor = false;
            this.btn_PLU_Code.Click += new System.EventHandler(this.btn_PLU_Code_Click);
            // 
            // btn_Commodity
            // 
            this.btn_Commodity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Commodity.Location = new System.Drawing.Point(400, 6);
            this.btn_Commodity.Name = "btn_Commodity";
            this.btn_Commodity.Size = new System.Drawing.Size(80, 24);
            this.btn_Commodity.TabIndex = 4;
            this.btn_Commodity.Text = "Commodity";
            this.btn_Commodity.UseVisualStyleBackColor = false;
            this.btn_Commodity.Click += new System.EventHandler(this.btn_Commodity_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(500, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Main Group";
            // 
            // cmb_Main_Group
            // 
            this.cmb_Main_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Main_Group.Location = new System.Drawing.Point(572, 7);
            this.cmb_Main_Group.Name = "cmb_Main_Group";
            this.cmb_Main_Group.Size = new System.Drawing.Size(160, 21);
            this.cmb_Main_Group.TabIndex = 6;
            // 
            // btn_Main_Group
            // 
            this.btn_Main_Group.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Main_Group.Location = new System.Drawing.Point(738, 6);
            this.btn_Main_Group.Name = "btn_Main_Group";
            this.btn_Main_Group.Size = new System.Drawing.Size(80, 24);
            this.btn_Main_Group.TabIndex = 7;
            this.btn_Main_Group.Text = "Main Group";
            this.btn_Main_Group.UseVisualStyleBackColor = false;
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
