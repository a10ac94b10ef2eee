namespace Scales_Cloud
{
    partial class Communcation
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
            System.Windows.Forms.DataGridViewCellStyle scalesCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            lbl_Scales = new System.Windows.Forms.Label();
            dgv_Scales = new System.Windows.Forms.DataGridView();
            btn_Network = new DevComponents.DotNetBar.ButtonX();
            btn_Upload = new DevComponents.DotNetBar.ButtonX();
            btn_Close = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)dgv_Scales).BeginInit();
            SuspendLayout();
            // 
            // lbl_Scales
            // 
            lbl_Scales.BackColor = System.Drawing.Color.CadetBlue;
            lbl_Scales.ForeColor = System.Drawing.Color.White;
            lbl_Scales.Location = new System.Drawing.Point(10, 12);
            lbl_Scales.Name = "lbl_Scales";
            lbl_Scales.Size = new System.Drawing.Size(600, 23);
            lbl_Scales.TabIndex = 0;
            lbl_Scales.Text = "Tick the scales to upload";
            lbl_Scales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv_Scales
            // 
            dgv_Scales.AllowUserToAddRows = false;
            dgv_Scales.AllowUserToDeleteRows = false;
            dgv_Scales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_Scales.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dgv_Scales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv_Scales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            scalesCellStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            scalesCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            scalesCellStyle.ForeColor = System.Drawing.Color.Black;
            scalesCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            scalesCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgv_Scales.DefaultCellStyle = scalesCellStyle;
            dgv_Scales.Location = new System.Drawing.Point(10, 41);
            dgv_Scales.Name = "dgv_Scales";
            dgv_Scales.RowHeadersVisible = false;
            dgv_Scales.Size = new System.Drawing.Size(600, 300);
            dgv_Scales.TabIndex = 1;
            // 
            // btn_Network
            // 
            btn_Network.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_Network.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btn_Network.Location = new System.Drawing.Point(10, 352);
            btn_Network.Name = "btn_Network";
            btn_Network.Size = new System.Drawing.Size(94, 23);
            btn_Network.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_Network.TabIndex = 2;
            btn_Network.Text = "Network";
            btn_Network.Click += new System.EventHandler(btn_Network_Click);
            // 
            // btn_Upload
            // 
            btn_Upload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_Upload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_Upload.Location = new System.Drawing.Point(416, 352);
            btn_Upload.Name = "btn_Upload";
            btn_Upload.Size = new System.Drawing.Size(94, 23);
            btn_Upload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_Upload.TabIndex = 3;
            btn_Upload.Text = "Upload";
            btn_Upload.Click += new System.EventHandler(btn_Upload_Click);
            // 
            // btn_Close
            // 
            btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btn_Close.Location = new System.Drawing.Point(516, 352);
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new System.Drawing.Size(94, 23);
            btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_Close.TabIndex = 4;
            btn_Close.Text = "Close";
            btn_Close.Click += new System.EventHandler(btn_Close_Click);
            // 
            // Communcation
            // 
            BackColor = System.Drawing.Color.LightSteelBlue;
            ClientSize = new System.Drawing.Size(620, 386);
            Controls.Add(btn_Close);
            Controls.Add(btn_Upload);
            Controls.Add(btn_Network);
            Controls.Add(dgv_Scales);
            Controls.Add(lbl_Scales);
            DoubleBuffered = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Communcation";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Upload to Scales";
            Load += new System.EventHandler(Communcation_Load);
            ((System.ComponentModel.ISupportInitialize)dgv_Scales).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Scales;
        private System.Windows.Forms.DataGridView dgv_Scales;
        private DevComponents.DotNetBar.ButtonX btn_Network;
        private DevComponents.DotNetBar.ButtonX btn_Upload;
        private DevComponents.DotNetBar.ButtonX btn_Close;
    }
}
