namespace Scales_Cloud
{
    partial class New_Branch_Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_branch_name;
        private System.Windows.Forms.TextBox txt_branches_tel1;
        private System.Windows.Forms.TextBox txt_branches_tel2;
        private System.Windows.Forms.Button btn_branches_val;
        private System.Windows.Forms.DataGridView dgv_branches;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Branch_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Tel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Color;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_branch_name = new System.Windows.Forms.TextBox();
            this.txt_branches_tel1 = new System.Windows.Forms.TextBox();
            this.txt_branches_tel2 = new System.Windows.Forms.TextBox();
            this.btn_branches_val = new System.Windows.Forms.Button();
            this.dgv_branches = new System.Windows.Forms.DataGridView();
            this.col_Branch_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_branches)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "اسم الفرع";
            // 
            // txt_branch_name
            // 
            this.txt_branch_name.Location = new System.Drawing.Point(110, 12);
            this.txt_branch_name.Name = "txt_branch_name";
            this.txt_branch_name.Size = new System.Drawing.Size(200, 20);
            this.txt_branch_name.TabIndex = 1;
            this.txt_branch_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_branch_name_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "رقم الهاتف 1";
            // 
            // txt_branches_tel1
            // 
            this.txt_branches_tel1.Location = new System.Drawing.Point(110, 38);
            this.txt_branches_tel1.Name = "txt_branches_tel1";
            this.txt_branches_tel1.Size = new System.Drawing.Size(200, 20);
            this.txt_branches_tel1.TabIndex = 3;
            this.txt_branches_tel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_branches_tel1_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "رقم الهاتف 2";
            // 
            // txt_branches_tel2
            // 
            this.txt_branches_tel2.Location = new System.Drawing.Point(110, 64);
            this.txt_branches_tel2.Name = "txt_branches_tel2";
            this.txt_branches_tel2.Size = new System.Drawing.Size(200, 20);
            this.txt_branches_tel2.TabIndex = 5;
            // 
            // btn_branches_val
            // 
            this.btn_branches_val.Location = new System.Drawing.Point(110, 92);
            this.btn_branches_val.Name = "btn_branches_val";
            this.btn_branches_val.Size = new System.Drawing.Size(100, 26);
            this.btn_branches_val.TabIndex = 6;
            this.btn_branches_val.Text = "إضافة";
            this.btn_branches_val.UseVisualStyleBackColor = true;
            this.btn_branches_val.Click += new System.EventHandler(this.btn_branches_val_Click);
            // 
            // dgv_branches
            // 
            this.dgv_branches.AllowUserToAddRows = false;
            this.dgv_branches.AllowUserToDeleteRows = false;
            this.dgv_branches.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgv_branches.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_branches.BackgroundColor = System.Drawing.Color.White;
            this.dgv_branches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_branches.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Branch_ID,
            this.col_Branch,
            this.col_Tel1,
            this.col_Tel2,
            this.col_Color});
            this.dgv_branches.Location = new System.Drawing.Point(12, 128);
            this.dgv_branches.Name = "dgv_branches";
            this.dgv_branches.ReadOnly = true;
            this.dgv_branches.RowHeadersVisible = false;
            this.dgv_branches.RowsDefaultCellStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_branches.Size = new System.Drawing.Size(460, 220);
            this.dgv_branches.TabIndex = 7;
            // 
            // col_Branch_ID
            // 
            this.col_Branch_ID.HeaderText = "الرقم";
            this.col_Branch_ID.Name = "col_Branch_ID";
            this.col_Branch_ID.ReadOnly = true;
            // 
            // col_Branch
            // 
            this.col_Branch.HeaderText = "اسم الفرع";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.ReadOnly = true;
            // 
            // col_Tel1
            // 
            this.col_Tel1.HeaderText = "رقم الهاتف 1";
            this.col_Tel1.Name = "col_Tel1";
            this.col_Tel1.ReadOnly = true;
            // 
            // col_Tel2
            // 
            this.col_Tel2.HeaderText = "رقم الهاتف 2";
            this.col_Tel2.Name = "col_Tel2";
            this.col_Tel2.ReadOnly = true;
            // 
            // col_Color
            // 
            this.col_Color.HeaderText = "Color";
            this.col_Color.Name = "col_Color";
            this.col_Color.ReadOnly = true;
            this.col_Color.Visible = false;
            // 
            // New_Branch_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_branch_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_branches_tel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_branches_tel2);
            this.Controls.Add(this.btn_branches_val);
            this.Controls.Add(this.dgv_branches);
            this.EnableGlass = false;
            this.Name = "New_Branch_Form";
            this.Text = "الفروع";
            this.Load += new System.EventHandler(this.New_Branch_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_branches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
