namespace Scales_Cloud
{
    partial class Import_Export
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Import_Export));
            this.txt_EXPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.btn_Save = new DevComponents.DotNetBar.BubbleButton();
            this.btn_Restore = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton9 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton1 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton2 = new DevComponents.DotNetBar.BubbleButton();
            this.txtResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bubbleButton3 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton4 = new DevComponents.DotNetBar.BubbleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Rd_Fonts = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_Licence = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_Import = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_Settings = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_PLU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_Scales = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_MG = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_Dept = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Rd_Store = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_EXPath
            // 
            this.txt_EXPath.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_EXPath.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.txt_EXPath.Border.Class = "TextBoxBorder";
            this.txt_EXPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txt_EXPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_EXPath.ForeColor = System.Drawing.Color.White;
            this.txt_EXPath.Location = new System.Drawing.Point(11, 157);
            this.txt_EXPath.Multiline = true;
            this.txt_EXPath.Name = "txt_EXPath";
            this.txt_EXPath.Size = new System.Drawing.Size(379, 40);
            this.txt_EXPath.TabIndex = 50;
            this.txt_EXPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.bubbleBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.bubbleBar1.ButtonBackAreaStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bubbleBar1.ButtonBackAreaStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
            this.bubbleBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bubbleBar1.ImageSizeLarge = new System.Drawing.Size(36, 36);
            this.bubbleBar1.ImageSizeNormal = new System.Drawing.Size(32, 32);
            this.bubbleBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.bubbleBar1.Location = new System.Drawing.Point(0, 249);
            this.bubbleBar1.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
            this.bubbleBar1.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
            this.bubbleBar1.Size = new System.Drawing.Size(402, 58);
            this.bubbleBar1.TabIndex = 54;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.Text = "bubbleBar1";
            this.bubbleBar1.TooltipFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // bubbleBarTab1
            // 
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
            this.btn_Save,
            this.btn_Restore,
            this.bubbleButton9});
            this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.bubbleBarTab1.Text = "Controls";
            this.bubbleBarTab1.TextColor = System.Drawing.Color.Black;
            // 
            // btn_Save
            // 
            this.btn_Save.Image = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
            this.btn_Save.ImageLarge = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.TooltipText = "Export Files";
            this.btn_Save.Click += new DevComponents.DotNetBar.ClickEventHandler(this.btn_Save_Click);
            // 
            // btn_Restore
            // 
            this.btn_Restore.Image = global::Scales_Cloud.Properties.Resources.backup_restore64;
            this.btn_Restore.ImageLarge = global::Scales_Cloud.Properties.Resources.backup_restore64;
            this.btn_Restore.Name = "btn_Restore";
            this.btn_Restore.TooltipText = "Restore Files";
            this.btn_Restore.Click += new DevComponents.DotNetBar.ClickEventHandler(this.btn_Restore_Click);
            // 
            // bubbleButton9
            // 
            this.bubbleButton9.Image = global::Scales_Cloud.Properties.Resources.delete_2;
            this.bubbleButton9.Name = "bubbleButton9";
            this.bubbleButton9.TooltipText = "Exit";
            this.bubbleButton9.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton9_Click);
            // 
            // bubbleButton1
            // 
            this.bubbleButton1.Image = global::Scales_Cloud.Properties.Resources.folder;
            this.bubbleButton1.ImageLarge = global::Scales_Cloud.Properties.Resources.folder;
            this.bubbleButton1.Name = "bubbleButton1";
            this.bubbleButton1.TooltipText = "Browse";
            // 
            // bubbleButton2
            // 
            this.bubbleButton2.Image = global::Scales_Cloud.Properties.Resources.folder;
            this.bubbleButton2.ImageLarge = global::Scales_Cloud.Properties.Resources.folder;
            this.bubbleButton2.Name = "bubbleButton2";
            this.bubbleButton2.TooltipText = "Browse";
            // 
            // txtResult
            // 
            this.txtResult.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtResult.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.txtResult.Border.Class = "TextBoxBorder";
            this.txtResult.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResult.ForeColor = System.Drawing.Color.White;
            this.txtResult.Location = new System.Drawing.Point(12, 203);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(378, 25);
            this.txtResult.TabIndex = 53;
            this.txtResult.TabStop = false;
            this.txtResult.Text = "System Message";
            this.txtResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bubbleButton3
            // 
            this.bubbleButton3.Image = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
            this.bubbleButton3.ImageLarge = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
            this.bubbleButton3.Name = "bubbleButton3";
            this.bubbleButton3.TooltipText = "Generate Backup";
            // 
            // bubbleButton4
            // 
            this.bubbleButton4.Image = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
            this.bubbleButton4.ImageLarge = global::Scales_Cloud.Properties.Resources.save_diskette_floppy_disk;
            this.bubbleButton4.Name = "bubbleButton4";
            this.bubbleButton4.TooltipText = "Generate Backup";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.Controls.Add(this.Rd_Fonts);
            this.groupBox1.Controls.Add(this.Rd_Licence);
            this.groupBox1.Controls.Add(this.Rd_Import);
            this.groupBox1.Controls.Add(this.Rd_Settings);
            this.groupBox1.Controls.Add(this.Rd_PLU);
            this.groupBox1.Controls.Add(this.Rd_Scales);
            this.groupBox1.Controls.Add(this.Rd_MG);
            this.groupBox1.Controls.Add(this.Rd_Dept);
            this.groupBox1.Controls.Add(this.Rd_Store);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(11, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 137);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // Rd_Fonts
            // 
            this.Rd_Fonts.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Fonts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Fonts.Location = new System.Drawing.Point(149, 89);
            this.Rd_Fonts.Name = "Rd_Fonts";
            this.Rd_Fonts.Size = new System.Drawing.Size(100, 23);
            this.Rd_Fonts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Fonts.TabIndex = 2;
            this.Rd_Fonts.Text = "Fonts";
            this.Rd_Fonts.TextColor = System.Drawing.Color.White;
            // 
            // Rd_Licence
            // 
            this.Rd_Licence.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Licence.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Licence.Location = new System.Drawing.Point(43, 89);
            this.Rd_Licence.Name = "Rd_Licence";
            this.Rd_Licence.Size = new System.Drawing.Size(100, 23);
            this.Rd_Licence.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Licence.TabIndex = 2;
            this.Rd_Licence.Text = " Licence";
            this.Rd_Licence.TextColor = System.Drawing.Color.White;
            // 
            // Rd_Import
            // 
            this.Rd_Import.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Import.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Import.Location = new System.Drawing.Point(255, 89);
            this.Rd_Import.Name = "Rd_Import";
            this.Rd_Import.Size = new System.Drawing.Size(100, 23);
            this.Rd_Import.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Import.TabIndex = 2;
            this.Rd_Import.Text = " Import Settings";
            this.Rd_Import.TextColor = System.Drawing.Color.White;
            // 
            // Rd_Settings
            // 
            this.Rd_Settings.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Settings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Settings.Location = new System.Drawing.Point(255, 57);
            this.Rd_Settings.Name = "Rd_Settings";
            this.Rd_Settings.Size = new System.Drawing.Size(100, 23);
            this.Rd_Settings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Settings.TabIndex = 2;
            this.Rd_Settings.Text = " Settings";
            this.Rd_Settings.TextColor = System.Drawing.Color.White;
            // 
            // Rd_PLU
            // 
            this.Rd_PLU.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_PLU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_PLU.Location = new System.Drawing.Point(255, 25);
            this.Rd_PLU.Name = "Rd_PLU";
            this.Rd_PLU.Size = new System.Drawing.Size(100, 23);
            this.Rd_PLU.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_PLU.TabIndex = 2;
            this.Rd_PLU.Text = " PLU";
            this.Rd_PLU.TextColor = System.Drawing.Color.White;
            // 
            // Rd_Scales
            // 
            this.Rd_Scales.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Scales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Scales.Location = new System.Drawing.Point(149, 57);
            this.Rd_Scales.Name = "Rd_Scales";
            this.Rd_Scales.Size = new System.Drawing.Size(100, 23);
            this.Rd_Scales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Scales.TabIndex = 2;
            this.Rd_Scales.Text = " Scales";
            this.Rd_Scales.TextColor = System.Drawing.Color.White;
            // 
            // Rd_MG
            // 
            this.Rd_MG.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_MG.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_MG.Location = new System.Drawing.Point(149, 25);
            this.Rd_MG.Name = "Rd_MG";
            this.Rd_MG.Size = new System.Drawing.Size(100, 23);
            this.Rd_MG.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_MG.TabIndex = 2;
            this.Rd_MG.Text = " Main Group";
            this.Rd_MG.TextColor = System.Drawing.Color.White;
            // 
            // Rd_Dept
            // 
            this.Rd_Dept.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Dept.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Dept.Location = new System.Drawing.Point(43, 57);
            this.Rd_Dept.Name = "Rd_Dept";
            this.Rd_Dept.Size = new System.Drawing.Size(100, 23);
            this.Rd_Dept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Dept.TabIndex = 2;
            this.Rd_Dept.Text = " Department";
            this.Rd_Dept.TextColor = System.Drawing.Color.White;
            // 
            // Rd_Store
            // 
            this.Rd_Store.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.Rd_Store.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.Rd_Store.Location = new System.Drawing.Point(43, 25);
            this.Rd_Store.Name = "Rd_Store";
            this.Rd_Store.Size = new System.Drawing.Size(100, 23);
            this.Rd_Store.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rd_Store.TabIndex = 2;
            this.Rd_Store.Text = " Store";
            this.Rd_Store.TextColor = System.Drawing.Color.White;
            this.Rd_Store.CheckValueChanged += new System.EventHandler(this.Rd_Store_CheckValueChanged);
            // 
            // Import_Export
            // 
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(402, 307);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bubbleBar1);
            this.Controls.Add(this.txt_EXPath);
            this.Controls.Add(this.txtResult);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Import_Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import And Export";
            this.Load += new System.EventHandler(this.Import_Export_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txt_EXPath;
        private DevComponents.DotNetBar.BubbleBar bubbleBar1;
        private DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
        private DevComponents.DotNetBar.BubbleButton btn_Save;
        private DevComponents.DotNetBar.BubbleButton bubbleButton9;
        private DevComponents.DotNetBar.BubbleButton bubbleButton1;
        private DevComponents.DotNetBar.BubbleButton bubbleButton2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtResult;
        private DevComponents.DotNetBar.BubbleButton btn_Restore;
        private DevComponents.DotNetBar.BubbleButton bubbleButton3;
        private DevComponents.DotNetBar.BubbleButton bubbleButton4;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Licence;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Settings;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_PLU;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Scales;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_MG;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Dept;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Store;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Fonts;
        private DevComponents.DotNetBar.Controls.CheckBoxX Rd_Import;
    }
}
