namespace Scales_Cloud
{
    partial class Main_Form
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPLUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bralabexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fijutsoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fijutsoFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hyperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obnoRexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lanvavikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gourmetNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gourmetFoodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.braritoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rennezaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seldenixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleFontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.branchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.importPLUsToolStripMenuItem,
            this.scalesToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importExportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // importExportToolStripMenuItem
            // 
            this.importExportToolStripMenuItem.Name = "importExportToolStripMenuItem";
            this.importExportToolStripMenuItem.Text = "Import and Export";
            this.importExportToolStripMenuItem.Click += new System.EventHandler(this.importExportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // importPLUsToolStripMenuItem
            // 
            this.importPLUsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bralabexToolStripMenuItem,
            this.fijutsoToolStripMenuItem,
            this.fijutsoFileToolStripMenuItem,
            this.hyperToolStripMenuItem,
            this.obnoRexToolStripMenuItem,
            this.lanvavikToolStripMenuItem,
            this.gourmetNewToolStripMenuItem,
            this.gourmetFoodToolStripMenuItem,
            this.braritoToolStripMenuItem,
            this.rennezaToolStripMenuItem,
            this.excelToolStripMenuItem,
            this.seldenixToolStripMenuItem});
            this.importPLUsToolStripMenuItem.Name = "importPLUsToolStripMenuItem";
            this.importPLUsToolStripMenuItem.Text = "Import PLUs";
            // 
            // bralabexToolStripMenuItem
            // 
            this.bralabexToolStripMenuItem.Name = "bralabexToolStripMenuItem";
            this.bralabexToolStripMenuItem.Text = "Bralabex (text)";
            this.bralabexToolStripMenuItem.Click += new System.EventHandler(this.bralabexToolStripMenuItem_Click);
            // 
            // fijutsoToolStripMenuItem
            // 
            this.fijutsoToolStripMenuItem.Name = "fijutsoToolStripMenuItem";
            this.fijutsoToolStripMenuItem.Text = "Fijutso";
            this.fijutsoToolStripMenuItem.Click += new System.EventHandler(this.fijutsoToolStripMenuItem_Click);
            // 
            // fijutsoFileToolStripMenuItem
            // 
            this.fijutsoFileToolStripMenuItem.Name = "fijutsoFileToolStripMenuItem";
            this.fijutsoFileToolStripMenuItem.Text = "Fijutso File (CSV)";
            this.fijutsoFileToolStripMenuItem.Click += new System.EventHandler(this.fijutsoFileToolStripMenuItem_Click);
            // 
            // hyperToolStripMenuItem
            // 
            this.hyperToolStripMenuItem.Name = "hyperToolStripMenuItem";
            this.hyperToolStripMenuItem.Text = "Hyper (CSV)";
            this.hyperToolStripMenuItem.Click += new System.EventHandler(this.hyperToolStripMenuItem_Click);
            // 
            // obnoRexToolStripMenuItem
            // 
            this.obnoRexToolStripMenuItem.Name = "obnoRexToolStripMenuItem";
            this.obnoRexToolStripMenuItem.Text = "ObnoRex (CSV)";
            this.obnoRexToolStripMenuItem.Click += new System.EventHandler(this.obnoRexToolStripMenuItem_Click);
            // 
            // lanvavikToolStripMenuItem
            // 
            this.lanvavikToolStripMenuItem.Name = "lanvavikToolStripMenuItem";
            this.lanvavikToolStripMenuItem.Text = "Lanvavik (workbook)";
            this.lanvavikToolStripMenuItem.Click += new System.EventHandler(this.lanvavikToolStripMenuItem_Click);
            // 
            // gourmetNewToolStripMenuItem
            // 
            this.gourmetNewToolStripMenuItem.Name = "gourmetNewToolStripMenuItem";
            this.gourmetNewToolStripMenuItem.Text = "Gourmet New (workbook)";
            this.gourmetNewToolStripMenuItem.Click += new System.EventHandler(this.gourmetNewToolStripMenuItem_Click);
            // 
            // gourmetFoodToolStripMenuItem
            // 
            this.gourmetFoodToolStripMenuItem.Name = "gourmetFoodToolStripMenuItem";
            this.gourmetFoodToolStripMenuItem.Text = "Gourmet Food (workbook)";
            this.gourmetFoodToolStripMenuItem.Click += new System.EventHandler(this.gourmetFoodToolStripMenuItem_Click);
            // 
            // braritoToolStripMenuItem
            // 
            this.braritoToolStripMenuItem.Name = "braritoToolStripMenuItem";
            this.braritoToolStripMenuItem.Text = "Brarito (Excel)";
            this.braritoToolStripMenuItem.Click += new System.EventHandler(this.braritoToolStripMenuItem_Click);
            // 
            // rennezaToolStripMenuItem
            // 
            this.rennezaToolStripMenuItem.Name = "rennezaToolStripMenuItem";
            this.rennezaToolStripMenuItem.Text = "Renneza (Excel)";
            this.rennezaToolStripMenuItem.Click += new System.EventHandler(this.rennezaToolStripMenuItem_Click);
            // 
            // excelToolStripMenuItem
            // 
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Text = "Excel File (Excel)";
            this.excelToolStripMenuItem.Click += new System.EventHandler(this.excelToolStripMenuItem_Click);
            // 
            // seldenixToolStripMenuItem
            // 
            this.seldenixToolStripMenuItem.Name = "seldenixToolStripMenuItem";
            this.seldenixToolStripMenuItem.Text = "Seldenix (Excel)";
            this.seldenixToolStripMenuItem.Click += new System.EventHandler(this.seldenixToolStripMenuItem_Click);
            // 
            // scalesToolStripMenuItem
            // 
            this.scalesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadToolStripMenuItem,
            this.scaleFontsToolStripMenuItem});
            this.scalesToolStripMenuItem.Name = "scalesToolStripMenuItem";
            this.scalesToolStripMenuItem.Text = "Scales";
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Text = "Upload to Scales";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // scaleFontsToolStripMenuItem
            // 
            this.scaleFontsToolStripMenuItem.Name = "scaleFontsToolStripMenuItem";
            this.scaleFontsToolStripMenuItem.Text = "Scale Fonts";
            this.scaleFontsToolStripMenuItem.Click += new System.EventHandler(this.scaleFontsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultSettingsToolStripMenuItem,
            this.branchesToolStripMenuItem,
            this.licenceToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // defaultSettingsToolStripMenuItem
            // 
            this.defaultSettingsToolStripMenuItem.Name = "defaultSettingsToolStripMenuItem";
            this.defaultSettingsToolStripMenuItem.Text = "Default Settings";
            this.defaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.defaultSettingsToolStripMenuItem_Click);
            // 
            // branchesToolStripMenuItem
            // 
            this.branchesToolStripMenuItem.Name = "branchesToolStripMenuItem";
            this.branchesToolStripMenuItem.Text = "Branches";
            this.branchesToolStripMenuItem.Click += new System.EventHandler(this.branchesToolStripMenuItem_Click);
            // 
            // licenceToolStripMenuItem
            // 
            this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
            this.licenceToolStripMenuItem.Text = "Licence Information";
            this.licenceToolStripMenuItem.Click += new System.EventHandler(this.licenceToolStripMenuItem_Click);
            // 
            // dockPanel1
            // 
            this.dockPanel1.AllowEndUserDocking = false;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Location = new System.Drawing.Point(0, 24);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1184, 737);
            this.dockPanel1.TabIndex = 1;
            this.dockPanel1.Theme = new WeifenLuo.WinFormsUI.Docking.PlainTheme();
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main_Form";
            this.Text = "Scales Cloud";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importPLUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bralabexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fijutsoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fijutsoFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hyperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obnoRexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lanvavikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourmetNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourmetFoodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem braritoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rennezaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seldenixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scaleFontsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
    }
}
