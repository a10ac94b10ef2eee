/*
 * A top-most dialog that, when loaded, binds the table returned by Upload.Upload_State() to the
 * DGV_Stat grid. Its OK button empties Upload's static IP_Addresses, Results and CheckedNodes
 * collections, closes the open Communcation form and then closes itself.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace Scales_Cloud
{
    public class Scales_Status : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.DataGridView DGV_Status;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem6;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem7;
        private System.Windows.Forms.DataGridView DGV_Stat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.IContainer components = null;

        public Scales_Status()
        {
            InitializeComponent();
        }

        #region Event


        private void Scales_Status_Load(object sender, EventArgs e)
        {
            Load_Status();
        }
        #endregion

        #region Fun
        public void Load_Status()
        {
            Upload new_upload = new Upload();

            DGV_Stat.DataSource = new_upload.Upload_State();
            DGV_Stat.AutoResizeColumns(); // Mono sizes AllCells columns only to their headers at binding

            DGV_Status.ClearSelection();
        }
        #endregion

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Empties the shared static collections so that later use of Upload starts with no
            // addresses, results or checked nodes.
            Upload.IP_Addresses.Clear();
            Upload.Results.Clear();
            Upload.CheckedNodes.Clear();
            // A form named Communcation must be open: the OpenForms indexer yields null when none
            // matches, and the Close call would then throw.
            Communcation frm = (Communcation)System.Windows.Forms.Application.OpenForms["Communcation"];
            frm.Close();

            // This dialog closes only after the Communcation form has been closed.
            Close();

        }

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
            System.Windows.Forms.DataGridViewCellStyle statusCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle statCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGV_Status = new System.Windows.Forms.DataGridView();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.circularProgressItem6 = new DevComponents.DotNetBar.CircularProgressItem();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.circularProgressItem7 = new DevComponents.DotNetBar.CircularProgressItem();
            this.DGV_Stat = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Stat)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_Status
            // 
            this.DGV_Status.AllowUserToAddRows = false;
            this.DGV_Status.AllowUserToDeleteRows = false;
            this.DGV_Status.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DGV_Status.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGV_Status.BackgroundColor = System.Drawing.Color.SlateGray;
            this.DGV_Status.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV_Status.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            statusCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            statusCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            statusCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            statusCellStyle.ForeColor = System.Drawing.Color.Navy;
            statusCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            statusCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            statusCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Status.DefaultCellStyle = statusCellStyle;
            this.DGV_Status.Location = new System.Drawing.Point(0, 0);
            this.DGV_Status.Name = "DGV_Status";
            this.DGV_Status.ReadOnly = true;
            this.DGV_Status.RowHeadersWidth = 62;
            this.DGV_Status.Size = new System.Drawing.Size(70, 50);
            this.DGV_Status.TabIndex = 0;
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Save.Location = new System.Drawing.Point(192, 509);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(94, 23);
            this.btn_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Save.TabIndex = 155;
            this.btn_Save.Text = "OK";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // circularProgressItem6
            // 
            this.circularProgressItem6.Diameter = 48;
            this.circularProgressItem6.Name = "circularProgressItem6";
            this.circularProgressItem6.ProgressTextVisible = true;
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Location = new System.Drawing.Point(56, 504);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new System.Drawing.Size(42, 27);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 156;
            // 
            // circularProgressItem7
            // 
            this.circularProgressItem7.Name = "circularProgressItem7";
            this.circularProgressItem7.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.circularProgressItem7.ProgressColor = System.Drawing.Color.DarkGreen;
            this.circularProgressItem7.Text = "Dot";
            this.circularProgressItem7.TextPosition = DevComponents.DotNetBar.eTextPosition.Bottom;
            this.circularProgressItem7.Value = 80;
            // 
            // DGV_Stat
            // 
            this.DGV_Stat.AllowUserToAddRows = false;
            this.DGV_Stat.AllowUserToDeleteRows = false;
            this.DGV_Stat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DGV_Stat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGV_Stat.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.DGV_Stat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV_Stat.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DGV_Stat.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.DGV_Stat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Stat.ColumnHeadersVisible = false;
            statCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            statCellStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            statCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            statCellStyle.ForeColor = System.Drawing.Color.Black;
            statCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            statCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            statCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Stat.DefaultCellStyle = statCellStyle;
            this.DGV_Stat.Location = new System.Drawing.Point(10, 41);
            this.DGV_Stat.Name = "DGV_Stat";
            this.DGV_Stat.ReadOnly = true;
            this.DGV_Stat.RowHeadersVisible = false;
            this.DGV_Stat.RowHeadersWidth = 62;
            this.DGV_Stat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Stat.ShowCellErrors = false;
            this.DGV_Stat.ShowEditingIcon = false;
            this.DGV_Stat.Size = new System.Drawing.Size(461, 460);
            this.DGV_Stat.TabIndex = 157;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.BackColor = System.Drawing.Color.CadetBlue;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 158;
            this.label1.Text = "Number";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.BackColor = System.Drawing.Color.CadetBlue;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(112, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(359, 23);
            this.label4.TabIndex = 158;
            this.label4.Text = "IP Address -  Status";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Scales_Status
            // 
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(479, 543);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DGV_Stat);
            this.Controls.Add(this.circularProgress1);
            this.Controls.Add(this.btn_Save);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Scales_Status";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Status";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Scales_Status_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Stat)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
