namespace Scales_Cloud
{
    partial class Add_Scale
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Add_Scale));
            cmb_Brand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            cmb_Main_Group = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            cmb_Model = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ipAddressInput1 = new DevComponents.Editors.IpAddressInput();
            checkBox1 = new System.Windows.Forms.CheckBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Scale_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            cmb_Preset = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX20 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX21 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX22 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX26 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX27 = new DevComponents.DotNetBar.Controls.TextBoxX();
            textBoxX28 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txt_Linked9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)ipAddressInput1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // cmb_Brand
            // 
            cmb_Brand.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmb_Brand.DisplayMember = "Text";
            cmb_Brand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_Brand.ForeColor = System.Drawing.Color.RoyalBlue;
            cmb_Brand.FormattingEnabled = true;
            cmb_Brand.ItemHeight = 14;
            cmb_Brand.Location = new System.Drawing.Point(51, 99);
            cmb_Brand.Name = "cmb_Brand";
            cmb_Brand.Size = new System.Drawing.Size(184, 20);
            cmb_Brand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmb_Brand.TabIndex = 2;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.Anchor = System.Windows.Forms.AnchorStyles.None;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonX1.Location = new System.Drawing.Point(169, 415);
            buttonX1.Name = "buttonX1";
            buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX1.Size = new System.Drawing.Size(97, 23);
            buttonX1.TabIndex = 16;
            buttonX1.Text = "OK";
            buttonX1.Click += buttonX1_Click;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.Anchor = System.Windows.Forms.AnchorStyles.None;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonX2.Location = new System.Drawing.Point(276, 415);
            buttonX2.Name = "buttonX2";
            buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            buttonX2.Size = new System.Drawing.Size(97, 23);
            buttonX2.TabIndex = 17;
            buttonX2.Text = "Cancel";
            buttonX2.Click += buttonX2_Click;
            // 
            // textBoxX6
            // 
            textBoxX6.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX6.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            textBoxX6.Border.Class = "TextBoxBorder";
            textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX6.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX6.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxX6.Location = new System.Drawing.Point(274, 209);
            textBoxX6.Multiline = true;
            textBoxX6.Name = "textBoxX6";
            textBoxX6.Size = new System.Drawing.Size(249, 25);
            textBoxX6.TabIndex = 45;
            textBoxX6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX4
            // 
            textBoxX4.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX4.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            textBoxX4.Border.Class = "TextBoxBorder";
            textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX4.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX4.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxX4.Location = new System.Drawing.Point(19, 97);
            textBoxX4.Multiline = true;
            textBoxX4.Name = "textBoxX4";
            textBoxX4.Size = new System.Drawing.Size(249, 25);
            textBoxX4.TabIndex = 48;
            textBoxX4.TabStop = false;
            textBoxX4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX5
            // 
            textBoxX5.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX5.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX5.Border.Class = "TextBoxBorder";
            textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX5.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX5.ForeColor = System.Drawing.Color.White;
            textBoxX5.Location = new System.Drawing.Point(274, 184);
            textBoxX5.Multiline = true;
            textBoxX5.Name = "textBoxX5";
            textBoxX5.Size = new System.Drawing.Size(249, 25);
            textBoxX5.TabIndex = 50;
            textBoxX5.TabStop = false;
            textBoxX5.Text = "IP Address";
            textBoxX5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX3
            // 
            textBoxX3.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX3.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX3.Border.Class = "TextBoxBorder";
            textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX3.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX3.ForeColor = System.Drawing.Color.White;
            textBoxX3.Location = new System.Drawing.Point(19, 72);
            textBoxX3.Multiline = true;
            textBoxX3.Name = "textBoxX3";
            textBoxX3.Size = new System.Drawing.Size(249, 25);
            textBoxX3.TabIndex = 52;
            textBoxX3.TabStop = false;
            textBoxX3.Text = "Scale Brand";
            textBoxX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX7
            // 
            textBoxX7.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX7.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX7.Border.Class = "TextBoxBorder";
            textBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX7.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX7.ForeColor = System.Drawing.Color.White;
            textBoxX7.Location = new System.Drawing.Point(19, 16);
            textBoxX7.Multiline = true;
            textBoxX7.Name = "textBoxX7";
            textBoxX7.Size = new System.Drawing.Size(249, 25);
            textBoxX7.TabIndex = 52;
            textBoxX7.TabStop = false;
            textBoxX7.Text = "Linked Main Group";
            textBoxX7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX8
            // 
            textBoxX8.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX8.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            textBoxX8.Border.Class = "TextBoxBorder";
            textBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX8.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX8.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxX8.Location = new System.Drawing.Point(19, 41);
            textBoxX8.Multiline = true;
            textBoxX8.Name = "textBoxX8";
            textBoxX8.Size = new System.Drawing.Size(249, 25);
            textBoxX8.TabIndex = 48;
            textBoxX8.TabStop = false;
            textBoxX8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_Main_Group
            // 
            cmb_Main_Group.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmb_Main_Group.DisplayMember = "Text";
            cmb_Main_Group.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_Main_Group.ForeColor = System.Drawing.Color.RoyalBlue;
            cmb_Main_Group.FormattingEnabled = true;
            cmb_Main_Group.ItemHeight = 14;
            cmb_Main_Group.Location = new System.Drawing.Point(51, 43);
            cmb_Main_Group.Name = "cmb_Main_Group";
            cmb_Main_Group.Size = new System.Drawing.Size(184, 20);
            cmb_Main_Group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmb_Main_Group.TabIndex = 1;
            // 
            // textBoxX9
            // 
            textBoxX9.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX9.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX9.Border.Class = "TextBoxBorder";
            textBoxX9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX9.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX9.ForeColor = System.Drawing.Color.White;
            textBoxX9.Location = new System.Drawing.Point(19, 239);
            textBoxX9.Multiline = true;
            textBoxX9.Name = "textBoxX9";
            textBoxX9.Size = new System.Drawing.Size(249, 25);
            textBoxX9.TabIndex = 49;
            textBoxX9.TabStop = false;
            textBoxX9.Text = "Scale Status";
            textBoxX9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX12
            // 
            textBoxX12.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX12.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            textBoxX12.Border.Class = "TextBoxBorder";
            textBoxX12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX12.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX12.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxX12.Location = new System.Drawing.Point(19, 264);
            textBoxX12.Multiline = true;
            textBoxX12.Name = "textBoxX12";
            textBoxX12.Size = new System.Drawing.Size(249, 25);
            textBoxX12.TabIndex = 44;
            textBoxX12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX10
            // 
            textBoxX10.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX10.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX10.Border.Class = "TextBoxBorder";
            textBoxX10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX10.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX10.ForeColor = System.Drawing.Color.White;
            textBoxX10.Location = new System.Drawing.Point(19, 128);
            textBoxX10.Multiline = true;
            textBoxX10.Name = "textBoxX10";
            textBoxX10.Size = new System.Drawing.Size(249, 25);
            textBoxX10.TabIndex = 52;
            textBoxX10.TabStop = false;
            textBoxX10.Text = "Scale Model";
            textBoxX10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX14
            // 
            textBoxX14.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX14.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            textBoxX14.Border.Class = "TextBoxBorder";
            textBoxX14.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX14.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX14.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxX14.Location = new System.Drawing.Point(19, 153);
            textBoxX14.Multiline = true;
            textBoxX14.Name = "textBoxX14";
            textBoxX14.Size = new System.Drawing.Size(249, 25);
            textBoxX14.TabIndex = 48;
            textBoxX14.TabStop = false;
            textBoxX14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_Model
            // 
            cmb_Model.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmb_Model.DisplayMember = "Text";
            cmb_Model.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_Model.ForeColor = System.Drawing.Color.RoyalBlue;
            cmb_Model.FormattingEnabled = true;
            cmb_Model.ItemHeight = 14;
            cmb_Model.Location = new System.Drawing.Point(51, 155);
            cmb_Model.Name = "cmb_Model";
            cmb_Model.Size = new System.Drawing.Size(184, 20);
            cmb_Model.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmb_Model.TabIndex = 3;
            // 
            // ipAddressInput1
            // 
            ipAddressInput1.Anchor = System.Windows.Forms.AnchorStyles.None;
            ipAddressInput1.AutoOverwrite = true;
            // 
            // 
            // 
            ipAddressInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            ipAddressInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ipAddressInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            ipAddressInput1.ButtonFreeText.Visible = true;
            ipAddressInput1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            ipAddressInput1.ForeColor = System.Drawing.Color.RoyalBlue;
            ipAddressInput1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            ipAddressInput1.Location = new System.Drawing.Point(307, 210);
            ipAddressInput1.Name = "ipAddressInput1";
            ipAddressInput1.Size = new System.Drawing.Size(184, 23);
            ipAddressInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ipAddressInput1.TabIndex = 5;
            // 
            // checkBox1
            // 
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox1.AutoSize = true;
            checkBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            checkBox1.Location = new System.Drawing.Point(65, 269);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(161, 17);
            checkBox1.TabIndex = 6;
            checkBox1.Text = "Working (Set Scale On Line)";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Image = Properties.Resources.SM880;
            pictureBox1.Location = new System.Drawing.Point(274, 16);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(249, 162);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 53;
            pictureBox1.TabStop = false;
            // 
            // textBoxX2
            // 
            textBoxX2.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX2.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX2.Border.Class = "TextBoxBorder";
            textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX2.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX2.ForeColor = System.Drawing.Color.White;
            textBoxX2.Location = new System.Drawing.Point(19, 295);
            textBoxX2.Multiline = true;
            textBoxX2.Name = "textBoxX2";
            textBoxX2.Size = new System.Drawing.Size(504, 25);
            textBoxX2.TabIndex = 49;
            textBoxX2.TabStop = false;
            textBoxX2.Text = "Linked Sections (For Multi Section Scales Only)";
            textBoxX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked1
            // 
            txt_Linked1.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked1.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked1.Border.Class = "TextBoxBorder";
            txt_Linked1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked1.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked1.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked1.Location = new System.Drawing.Point(99, 323);
            txt_Linked1.Multiline = true;
            txt_Linked1.Name = "txt_Linked1";
            txt_Linked1.Size = new System.Drawing.Size(78, 25);
            txt_Linked1.TabIndex = 7;
            txt_Linked1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX1
            // 
            textBoxX1.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX1.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX1.Border.Class = "TextBoxBorder";
            textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX1.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX1.ForeColor = System.Drawing.Color.White;
            textBoxX1.Location = new System.Drawing.Point(19, 184);
            textBoxX1.Multiline = true;
            textBoxX1.Name = "textBoxX1";
            textBoxX1.Size = new System.Drawing.Size(249, 25);
            textBoxX1.TabIndex = 49;
            textBoxX1.TabStop = false;
            textBoxX1.Text = "Scale Name";
            textBoxX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Scale_Name
            // 
            txt_Scale_Name.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Scale_Name.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Scale_Name.Border.Class = "TextBoxBorder";
            txt_Scale_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Scale_Name.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Scale_Name.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Scale_Name.Location = new System.Drawing.Point(19, 209);
            txt_Scale_Name.Multiline = true;
            txt_Scale_Name.Name = "txt_Scale_Name";
            txt_Scale_Name.Size = new System.Drawing.Size(249, 25);
            txt_Scale_Name.TabIndex = 7;
            txt_Scale_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_Preset
            // 
            cmb_Preset.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmb_Preset.DisplayMember = "Text";
            cmb_Preset.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmb_Preset.ForeColor = System.Drawing.Color.RoyalBlue;
            cmb_Preset.FormattingEnabled = true;
            cmb_Preset.ItemHeight = 14;
            cmb_Preset.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3, comboItem4 });
            cmb_Preset.Location = new System.Drawing.Point(306, 266);
            cmb_Preset.Name = "cmb_Preset";
            cmb_Preset.Size = new System.Drawing.Size(184, 20);
            cmb_Preset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmb_Preset.TabIndex = 54;
            // 
            // comboItem1
            // 
            comboItem1.Text = "76";
            // 
            // comboItem2
            // 
            comboItem2.Text = "80";
            // 
            // comboItem3
            // 
            comboItem3.Text = "101";
            // 
            // comboItem4
            // 
            comboItem4.Text = "comboItem4";
            // 
            // textBoxX11
            // 
            textBoxX11.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX11.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            textBoxX11.Border.Class = "TextBoxBorder";
            textBoxX11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX11.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX11.ForeColor = System.Drawing.Color.RoyalBlue;
            textBoxX11.Location = new System.Drawing.Point(274, 264);
            textBoxX11.Multiline = true;
            textBoxX11.Name = "textBoxX11";
            textBoxX11.Size = new System.Drawing.Size(249, 25);
            textBoxX11.TabIndex = 55;
            textBoxX11.TabStop = false;
            textBoxX11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX13
            // 
            textBoxX13.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX13.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX13.Border.Class = "TextBoxBorder";
            textBoxX13.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX13.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX13.ForeColor = System.Drawing.Color.White;
            textBoxX13.Location = new System.Drawing.Point(274, 239);
            textBoxX13.Multiline = true;
            textBoxX13.Name = "textBoxX13";
            textBoxX13.Size = new System.Drawing.Size(249, 25);
            textBoxX13.TabIndex = 56;
            textBoxX13.TabStop = false;
            textBoxX13.Text = "Preset Key";
            textBoxX13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX15
            // 
            textBoxX15.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX15.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX15.Border.Class = "TextBoxBorder";
            textBoxX15.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX15.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX15.ForeColor = System.Drawing.Color.White;
            textBoxX15.Location = new System.Drawing.Point(19, 324);
            textBoxX15.Multiline = true;
            textBoxX15.Name = "textBoxX15";
            textBoxX15.Size = new System.Drawing.Size(76, 25);
            textBoxX15.TabIndex = 49;
            textBoxX15.TabStop = false;
            textBoxX15.Text = "Section 1";
            textBoxX15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX16
            // 
            textBoxX16.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX16.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX16.Border.Class = "TextBoxBorder";
            textBoxX16.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX16.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX16.ForeColor = System.Drawing.Color.White;
            textBoxX16.Location = new System.Drawing.Point(19, 352);
            textBoxX16.Multiline = true;
            textBoxX16.Name = "textBoxX16";
            textBoxX16.Size = new System.Drawing.Size(76, 25);
            textBoxX16.TabIndex = 49;
            textBoxX16.TabStop = false;
            textBoxX16.Text = "Section 2";
            textBoxX16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX17
            // 
            textBoxX17.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX17.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX17.Border.Class = "TextBoxBorder";
            textBoxX17.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX17.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX17.ForeColor = System.Drawing.Color.White;
            textBoxX17.Location = new System.Drawing.Point(19, 379);
            textBoxX17.Multiline = true;
            textBoxX17.Name = "textBoxX17";
            textBoxX17.Size = new System.Drawing.Size(76, 25);
            textBoxX17.TabIndex = 49;
            textBoxX17.TabStop = false;
            textBoxX17.Text = "Section 3";
            textBoxX17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked2
            // 
            txt_Linked2.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked2.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked2.Border.Class = "TextBoxBorder";
            txt_Linked2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked2.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked2.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked2.Location = new System.Drawing.Point(99, 351);
            txt_Linked2.Multiline = true;
            txt_Linked2.Name = "txt_Linked2";
            txt_Linked2.Size = new System.Drawing.Size(78, 25);
            txt_Linked2.TabIndex = 8;
            txt_Linked2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked3
            // 
            txt_Linked3.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked3.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked3.Border.Class = "TextBoxBorder";
            txt_Linked3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked3.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked3.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked3.Location = new System.Drawing.Point(99, 379);
            txt_Linked3.Multiline = true;
            txt_Linked3.Name = "txt_Linked3";
            txt_Linked3.Size = new System.Drawing.Size(78, 25);
            txt_Linked3.TabIndex = 9;
            txt_Linked3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX20
            // 
            textBoxX20.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX20.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX20.Border.Class = "TextBoxBorder";
            textBoxX20.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX20.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX20.ForeColor = System.Drawing.Color.White;
            textBoxX20.Location = new System.Drawing.Point(192, 324);
            textBoxX20.Multiline = true;
            textBoxX20.Name = "textBoxX20";
            textBoxX20.Size = new System.Drawing.Size(76, 25);
            textBoxX20.TabIndex = 49;
            textBoxX20.TabStop = false;
            textBoxX20.Text = "Section 4";
            textBoxX20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX21
            // 
            textBoxX21.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX21.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX21.Border.Class = "TextBoxBorder";
            textBoxX21.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX21.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX21.ForeColor = System.Drawing.Color.White;
            textBoxX21.Location = new System.Drawing.Point(192, 352);
            textBoxX21.Multiline = true;
            textBoxX21.Name = "textBoxX21";
            textBoxX21.Size = new System.Drawing.Size(76, 25);
            textBoxX21.TabIndex = 49;
            textBoxX21.TabStop = false;
            textBoxX21.Text = "Section 5";
            textBoxX21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX22
            // 
            textBoxX22.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX22.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX22.Border.Class = "TextBoxBorder";
            textBoxX22.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX22.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX22.ForeColor = System.Drawing.Color.White;
            textBoxX22.Location = new System.Drawing.Point(192, 379);
            textBoxX22.Multiline = true;
            textBoxX22.Name = "textBoxX22";
            textBoxX22.Size = new System.Drawing.Size(76, 25);
            textBoxX22.TabIndex = 49;
            textBoxX22.TabStop = false;
            textBoxX22.Text = "Section 6";
            textBoxX22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked4
            // 
            txt_Linked4.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked4.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked4.Border.Class = "TextBoxBorder";
            txt_Linked4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked4.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked4.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked4.Location = new System.Drawing.Point(272, 323);
            txt_Linked4.Multiline = true;
            txt_Linked4.Name = "txt_Linked4";
            txt_Linked4.Size = new System.Drawing.Size(77, 25);
            txt_Linked4.TabIndex = 10;
            txt_Linked4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked5
            // 
            txt_Linked5.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked5.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked5.Border.Class = "TextBoxBorder";
            txt_Linked5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked5.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked5.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked5.Location = new System.Drawing.Point(272, 351);
            txt_Linked5.Multiline = true;
            txt_Linked5.Name = "txt_Linked5";
            txt_Linked5.Size = new System.Drawing.Size(77, 25);
            txt_Linked5.TabIndex = 11;
            txt_Linked5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked6
            // 
            txt_Linked6.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked6.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked6.Border.Class = "TextBoxBorder";
            txt_Linked6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked6.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked6.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked6.Location = new System.Drawing.Point(272, 379);
            txt_Linked6.Multiline = true;
            txt_Linked6.Name = "txt_Linked6";
            txt_Linked6.Size = new System.Drawing.Size(77, 25);
            txt_Linked6.TabIndex = 12;
            txt_Linked6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX26
            // 
            textBoxX26.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX26.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX26.Border.Class = "TextBoxBorder";
            textBoxX26.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX26.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX26.ForeColor = System.Drawing.Color.White;
            textBoxX26.Location = new System.Drawing.Point(365, 323);
            textBoxX26.Multiline = true;
            textBoxX26.Name = "textBoxX26";
            textBoxX26.Size = new System.Drawing.Size(76, 25);
            textBoxX26.TabIndex = 49;
            textBoxX26.TabStop = false;
            textBoxX26.Text = "Section 7";
            textBoxX26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX27
            // 
            textBoxX27.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX27.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX27.Border.Class = "TextBoxBorder";
            textBoxX27.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX27.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX27.ForeColor = System.Drawing.Color.White;
            textBoxX27.Location = new System.Drawing.Point(365, 351);
            textBoxX27.Multiline = true;
            textBoxX27.Name = "textBoxX27";
            textBoxX27.Size = new System.Drawing.Size(76, 25);
            textBoxX27.TabIndex = 49;
            textBoxX27.TabStop = false;
            textBoxX27.Text = "Section 8";
            textBoxX27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX28
            // 
            textBoxX28.Anchor = System.Windows.Forms.AnchorStyles.None;
            textBoxX28.BackColor = System.Drawing.Color.SteelBlue;
            textBoxX28.Border.Class = "TextBoxBorder";
            textBoxX28.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textBoxX28.Font = new System.Drawing.Font("Tahoma", 9F);
            textBoxX28.ForeColor = System.Drawing.Color.White;
            textBoxX28.Location = new System.Drawing.Point(365, 378);
            textBoxX28.Multiline = true;
            textBoxX28.Name = "textBoxX28";
            textBoxX28.Size = new System.Drawing.Size(76, 25);
            textBoxX28.TabIndex = 49;
            textBoxX28.TabStop = false;
            textBoxX28.Text = "Section 9";
            textBoxX28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked7
            // 
            txt_Linked7.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked7.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked7.Border.Class = "TextBoxBorder";
            txt_Linked7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked7.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked7.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked7.Location = new System.Drawing.Point(445, 322);
            txt_Linked7.Multiline = true;
            txt_Linked7.Name = "txt_Linked7";
            txt_Linked7.Size = new System.Drawing.Size(78, 25);
            txt_Linked7.TabIndex = 13;
            txt_Linked7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked8
            // 
            txt_Linked8.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked8.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked8.Border.Class = "TextBoxBorder";
            txt_Linked8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked8.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked8.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked8.Location = new System.Drawing.Point(445, 350);
            txt_Linked8.Multiline = true;
            txt_Linked8.Name = "txt_Linked8";
            txt_Linked8.Size = new System.Drawing.Size(78, 25);
            txt_Linked8.TabIndex = 14;
            txt_Linked8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Linked9
            // 
            txt_Linked9.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt_Linked9.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            txt_Linked9.Border.Class = "TextBoxBorder";
            txt_Linked9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txt_Linked9.Font = new System.Drawing.Font("Tahoma", 9F);
            txt_Linked9.ForeColor = System.Drawing.Color.RoyalBlue;
            txt_Linked9.Location = new System.Drawing.Point(445, 378);
            txt_Linked9.Multiline = true;
            txt_Linked9.Name = "txt_Linked9";
            txt_Linked9.Size = new System.Drawing.Size(78, 25);
            txt_Linked9.TabIndex = 15;
            txt_Linked9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Add_Scale
            // 
            ClientSize = new System.Drawing.Size(542, 458);
            Controls.Add(cmb_Preset);
            Controls.Add(textBoxX11);
            Controls.Add(textBoxX13);
            Controls.Add(checkBox1);
            Controls.Add(ipAddressInput1);
            Controls.Add(pictureBox1);
            Controls.Add(cmb_Main_Group);
            Controls.Add(cmb_Model);
            Controls.Add(cmb_Brand);
            Controls.Add(buttonX1);
            Controls.Add(buttonX2);
            Controls.Add(textBoxX6);
            Controls.Add(textBoxX12);
            Controls.Add(txt_Scale_Name);
            Controls.Add(txt_Linked9);
            Controls.Add(txt_Linked6);
            Controls.Add(txt_Linked3);
            Controls.Add(txt_Linked8);
            Controls.Add(txt_Linked5);
            Controls.Add(txt_Linked2);
            Controls.Add(txt_Linked7);
            Controls.Add(txt_Linked4);
            Controls.Add(txt_Linked1);
            Controls.Add(textBoxX8);
            Controls.Add(textBoxX14);
            Controls.Add(textBoxX4);
            Controls.Add(textBoxX5);
            Controls.Add(textBoxX9);
            Controls.Add(textBoxX1);
            Controls.Add(textBoxX28);
            Controls.Add(textBoxX22);
            Controls.Add(textBoxX17);
            Controls.Add(textBoxX27);
            Controls.Add(textBoxX21);
            Controls.Add(textBoxX16);
            Controls.Add(textBoxX26);
            Controls.Add(textBoxX20);
            Controls.Add(textBoxX15);
            Controls.Add(textBoxX2);
            Controls.Add(textBoxX7);
            Controls.Add(textBoxX10);
            Controls.Add(textBoxX3);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Add_Scale";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Scale";
            Load += Add_Scale_Load;
            ((System.ComponentModel.ISupportInitialize)ipAddressInput1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        protected DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Brand;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Main_Group;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Model;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected DevComponents.Editors.IpAddressInput ipAddressInput1;
        protected System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Scale_Name;
        protected DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Preset;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked2;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX21;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX22;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked4;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked5;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX26;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX27;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX28;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked7;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked8;
        protected DevComponents.DotNetBar.Controls.TextBoxX txt_Linked9;
    }
}
