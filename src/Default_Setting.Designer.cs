using DevComponents.DotNetBar.Controls;
namespace Scales_Cloud
{
    partial class Default_Setting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Check_Sell_By = new System.Windows.Forms.CheckBox();
            this.Check_Sell_Time = new System.Windows.Forms.CheckBox();
            this.Check_Pack_Time = new System.Windows.Forms.CheckBox();
            this.txt_Sell_By = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Sell_Time = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Pack_Time = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Setting_ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Pack_Date = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX32 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX26 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Check_Use_By = new System.Windows.Forms.CheckBox();
            this.txt_Flag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX18 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Use_By = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX28 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_Font = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmb_Type = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.cmb_Barcode_Format = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmb_Label_Format = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxX21 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX23 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX22 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_Setting = new System.Windows.Forms.DataGridView();
            this.btn_Query = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.Chech_Pack_Date = new System.Windows.Forms.CheckBox();
            this.Cmb_Ingrd_Font = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_DPFont = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_DP_Font = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_Multisection = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Setting)).BeginInit();
            this.SuspendLayout();
            // 
            // Check_Sell_By
            // 
            this.Check_Sell_By.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Check_Sell_By.AutoSize = true;
            this.Check_Sell_By.Checked = true;
            this.Check_Sell_By.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_Sell_By.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Sell_By.Location = new System.Drawing.Point(27, 257);
            this.Check_Sell_By.Name = "Check_Sell_By";
            this.Check_Sell_By.Size = new System.Drawing.Size(15, 14);
            this.Check_Sell_By.TabIndex = 143;
            this.Check_Sell_By.UseVisualStyleBackColor = true;
            // 
            // Check_Sell_Time
            // 
            this.Check_Sell_Time.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Check_Sell_Time.AutoSize = true;
            this.Check_Sell_Time.Checked = true;
            this.Check_Sell_Time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_Sell_Time.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Sell_Time.Location = new System.Drawing.Point(26, 344);
            this.Check_Sell_Time.Name = "Check_Sell_Time";
            this.Check_Sell_Time.Size = new System.Drawing.Size(15, 14);
            this.Check_Sell_Time.TabIndex = 147;
            this.Check_Sell_Time.UseVisualStyleBackColor = true;
            // 
            // Check_Pack_Time
            // 
            this.Check_Pack_Time.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Check_Pack_Time.AutoSize = true;
            this.Check_Pack_Time.Checked = true;
            this.Check_Pack_Time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_Pack_Time.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Pack_Time.Location = new System.Drawing.Point(26, 316);
            this.Check_Pack_Time.Name = "Check_Pack_Time";
            this.Check_Pack_Time.Size = new System.Drawing.Size(15, 14);
            this.Check_Pack_Time.TabIndex = 140;
            this.Check_Pack_Time.UseVisualStyleBackColor = true;
            // 
            // txt_Sell_By
            // 
            this.txt_Sell_By.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Sell_By.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Sell_By.Border.Class = "TextBoxBorder";
            this.txt_Sell_By.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Sell_By.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Sell_By.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Sell_By.Location = new System.Drawing.Point(128, 253);
            this.txt_Sell_By.Multiline = true;
            this.txt_Sell_By.Name = "txt_Sell_By";
            this.txt_Sell_By.Size = new System.Drawing.Size(113, 22);
            this.txt_Sell_By.TabIndex = 144;
            this.txt_Sell_By.Text = "0";
            this.txt_Sell_By.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Sell_Time
            // 
            this.txt_Sell_Time.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Sell_Time.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Sell_Time.Border.Class = "TextBoxBorder";
            this.txt_Sell_Time.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Sell_Time.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Sell_Time.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Sell_Time.Location = new System.Drawing.Point(128, 340);
            this.txt_Sell_Time.Multiline = true;
            this.txt_Sell_Time.Name = "txt_Sell_Time";
            this.txt_Sell_Time.Size = new System.Drawing.Size(113, 22);
            this.txt_Sell_Time.TabIndex = 148;
            this.txt_Sell_Time.Text = "0";
            this.txt_Sell_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Pack_Time
            // 
            this.txt_Pack_Time.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Pack_Time.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Pack_Time.Border.Class = "TextBoxBorder";
            this.txt_Pack_Time.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Pack_Time.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Pack_Time.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Pack_Time.Location = new System.Drawing.Point(128, 311);
            this.txt_Pack_Time.Multiline = true;
            this.txt_Pack_Time.Name = "txt_Pack_Time";
            this.txt_Pack_Time.Size = new System.Drawing.Size(113, 22);
            this.txt_Pack_Time.TabIndex = 146;
            this.txt_Pack_Time.Text = "0";
            this.txt_Pack_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Setting_ID
            // 
            this.txt_Setting_ID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Setting_ID.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Setting_ID.Border.Class = "TextBoxBorder";
            this.txt_Setting_ID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Setting_ID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Setting_ID.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Setting_ID.Location = new System.Drawing.Point(129, 25);
            this.txt_Setting_ID.Multiline = true;
            this.txt_Setting_ID.Name = "txt_Setting_ID";
            this.txt_Setting_ID.Size = new System.Drawing.Size(113, 22);
            this.txt_Setting_ID.TabIndex = 141;
            this.txt_Setting_ID.Text = "1";
            this.txt_Setting_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Pack_Date
            // 
            this.txt_Pack_Date.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Pack_Date.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Pack_Date.Border.Class = "TextBoxBorder";
            this.txt_Pack_Date.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Pack_Date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Pack_Date.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Pack_Date.Location = new System.Drawing.Point(128, 281);
            this.txt_Pack_Date.Multiline = true;
            this.txt_Pack_Date.Name = "txt_Pack_Date";
            this.txt_Pack_Date.Size = new System.Drawing.Size(113, 22);
            this.txt_Pack_Date.TabIndex = 142;
            this.txt_Pack_Date.Text = "0";
            this.txt_Pack_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX32
            // 
            this.textBoxX32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX32.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX32.Border.Class = "TextBoxBorder";
            this.textBoxX32.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX32.ForeColor = System.Drawing.Color.White;
            this.textBoxX32.Location = new System.Drawing.Point(21, 340);
            this.textBoxX32.Multiline = true;
            this.textBoxX32.Name = "textBoxX32";
            this.textBoxX32.Size = new System.Drawing.Size(101, 22);
            this.textBoxX32.TabIndex = 149;
            this.textBoxX32.TabStop = false;
            this.textBoxX32.Text = "Sell By Time";
            this.textBoxX32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxX26
            // 
            this.textBoxX26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX26.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX26.Border.Class = "TextBoxBorder";
            this.textBoxX26.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX26.ForeColor = System.Drawing.Color.White;
            this.textBoxX26.Location = new System.Drawing.Point(21, 253);
            this.textBoxX26.Multiline = true;
            this.textBoxX26.Name = "textBoxX26";
            this.textBoxX26.Size = new System.Drawing.Size(101, 22);
            this.textBoxX26.TabIndex = 150;
            this.textBoxX26.TabStop = false;
            this.textBoxX26.Text = "Sell By Date";
            this.textBoxX26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX1.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX1.ForeColor = System.Drawing.Color.White;
            this.textBoxX1.Location = new System.Drawing.Point(21, 311);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(101, 22);
            this.textBoxX1.TabIndex = 151;
            this.textBoxX1.TabStop = false;
            this.textBoxX1.Text = "Pack Time";
            this.textBoxX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX2.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX2.ForeColor = System.Drawing.Color.White;
            this.textBoxX2.Location = new System.Drawing.Point(21, 281);
            this.textBoxX2.Multiline = true;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(101, 22);
            this.textBoxX2.TabIndex = 152;
            this.textBoxX2.TabStop = false;
            this.textBoxX2.Text = "Pack Date";
            this.textBoxX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Check_Use_By
            // 
            this.Check_Use_By.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Check_Use_By.AutoSize = true;
            this.Check_Use_By.Checked = true;
            this.Check_Use_By.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_Use_By.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Use_By.Location = new System.Drawing.Point(-323, 324);
            this.Check_Use_By.Name = "Check_Use_By";
            this.Check_Use_By.Size = new System.Drawing.Size(15, 14);
            this.Check_Use_By.TabIndex = 129;
            this.Check_Use_By.UseVisualStyleBackColor = true;
            // 
            // txt_Flag
            // 
            this.txt_Flag.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Flag.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Flag.Border.Class = "TextBoxBorder";
            this.txt_Flag.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Flag.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Flag.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Flag.Location = new System.Drawing.Point(128, 226);
            this.txt_Flag.Multiline = true;
            this.txt_Flag.Name = "txt_Flag";
            this.txt_Flag.Size = new System.Drawing.Size(113, 22);
            this.txt_Flag.TabIndex = 128;
            this.txt_Flag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX18
            // 
            this.textBoxX18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX18.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX18.Border.Class = "TextBoxBorder";
            this.textBoxX18.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX18.ForeColor = System.Drawing.Color.White;
            this.textBoxX18.Location = new System.Drawing.Point(21, 225);
            this.textBoxX18.Multiline = true;
            this.textBoxX18.Name = "textBoxX18";
            this.textBoxX18.Size = new System.Drawing.Size(101, 22);
            this.textBoxX18.TabIndex = 137;
            this.textBoxX18.TabStop = false;
            this.textBoxX18.Text = "Flag";
            this.textBoxX18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Use_By
            // 
            this.txt_Use_By.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Use_By.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.txt_Use_By.Border.Class = "TextBoxBorder";
            this.txt_Use_By.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Use_By.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Use_By.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txt_Use_By.Location = new System.Drawing.Point(129, 109);
            this.txt_Use_By.Multiline = true;
            this.txt_Use_By.Name = "txt_Use_By";
            this.txt_Use_By.Size = new System.Drawing.Size(113, 22);
            this.txt_Use_By.TabIndex = 130;
            this.txt_Use_By.Text = "0";
            this.txt_Use_By.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX28
            // 
            this.textBoxX28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX28.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX28.Border.Class = "TextBoxBorder";
            this.textBoxX28.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX28.ForeColor = System.Drawing.Color.White;
            this.textBoxX28.Location = new System.Drawing.Point(21, 109);
            this.textBoxX28.Multiline = true;
            this.textBoxX28.Name = "textBoxX28";
            this.textBoxX28.Size = new System.Drawing.Size(101, 22);
            this.textBoxX28.TabIndex = 138;
            this.textBoxX28.TabStop = false;
            this.textBoxX28.Text = "Use By Date";
            this.textBoxX28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmb_Font
            // 
            this.cmb_Font.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Font.DisplayMember = "Text";
            this.cmb_Font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Font.ForeColor = System.Drawing.Color.Blue;
            this.cmb_Font.FormattingEnabled = true;
            this.cmb_Font.ItemHeight = 14;
            this.cmb_Font.Location = new System.Drawing.Point(128, 167);
            this.cmb_Font.Name = "cmb_Font";
            this.cmb_Font.Size = new System.Drawing.Size(113, 20);
            this.cmb_Font.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_Font.TabIndex = 127;
            // 
            // cmb_Type
            // 
            this.cmb_Type.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Type.DisplayMember = "Text";
            this.cmb_Type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Type.ForeColor = System.Drawing.Color.Blue;
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.ItemHeight = 14;
            this.cmb_Type.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmb_Type.Location = new System.Drawing.Point(129, 54);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(113, 20);
            this.cmb_Type.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_Type.TabIndex = 124;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "WEIGH";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "NON-WEIGH";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cmb_Barcode_Format
            // 
            this.cmb_Barcode_Format.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Barcode_Format.DisplayMember = "Text";
            this.cmb_Barcode_Format.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Barcode_Format.ForeColor = System.Drawing.Color.Blue;
            this.cmb_Barcode_Format.FormattingEnabled = true;
            this.cmb_Barcode_Format.ItemHeight = 14;
            this.cmb_Barcode_Format.Location = new System.Drawing.Point(129, 82);
            this.cmb_Barcode_Format.Name = "cmb_Barcode_Format";
            this.cmb_Barcode_Format.Size = new System.Drawing.Size(113, 20);
            this.cmb_Barcode_Format.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_Barcode_Format.TabIndex = 125;
            // 
            // cmb_Label_Format
            // 
            this.cmb_Label_Format.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Label_Format.DisplayMember = "Text";
            this.cmb_Label_Format.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Label_Format.ForeColor = System.Drawing.Color.Blue;
            this.cmb_Label_Format.FormattingEnabled = true;
            this.cmb_Label_Format.ItemHeight = 14;
            this.cmb_Label_Format.Location = new System.Drawing.Point(128, 138);
            this.cmb_Label_Format.Name = "cmb_Label_Format";
            this.cmb_Label_Format.Size = new System.Drawing.Size(113, 20);
            this.cmb_Label_Format.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_Label_Format.TabIndex = 126;
            // 
            // textBoxX21
            // 
            this.textBoxX21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX21.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX21.Border.Class = "TextBoxBorder";
            this.textBoxX21.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX21.ForeColor = System.Drawing.Color.White;
            this.textBoxX21.Location = new System.Drawing.Point(21, 166);
            this.textBoxX21.Multiline = true;
            this.textBoxX21.Name = "textBoxX21";
            this.textBoxX21.Size = new System.Drawing.Size(101, 22);
            this.textBoxX21.TabIndex = 135;
            this.textBoxX21.TabStop = false;
            this.textBoxX21.Text = "Font";
            this.textBoxX21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX23
            // 
            this.textBoxX23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX23.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX23.Border.Class = "TextBoxBorder";
            this.textBoxX23.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX23.ForeColor = System.Drawing.Color.White;
            this.textBoxX23.Location = new System.Drawing.Point(21, 137);
            this.textBoxX23.Multiline = true;
            this.textBoxX23.Name = "textBoxX23";
            this.textBoxX23.Size = new System.Drawing.Size(101, 22);
            this.textBoxX23.TabIndex = 136;
            this.textBoxX23.TabStop = false;
            this.textBoxX23.Text = "Label Format";
            this.textBoxX23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX6
            // 
            this.textBoxX6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX6.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX6.ForeColor = System.Drawing.Color.White;
            this.textBoxX6.Location = new System.Drawing.Point(22, 25);
            this.textBoxX6.Multiline = true;
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(101, 22);
            this.textBoxX6.TabIndex = 121;
            this.textBoxX6.TabStop = false;
            this.textBoxX6.Text = "Setting_ID";
            this.textBoxX6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX22
            // 
            this.textBoxX22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX22.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX22.Border.Class = "TextBoxBorder";
            this.textBoxX22.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX22.ForeColor = System.Drawing.Color.White;
            this.textBoxX22.Location = new System.Drawing.Point(22, 81);
            this.textBoxX22.Multiline = true;
            this.textBoxX22.Name = "textBoxX22";
            this.textBoxX22.Size = new System.Drawing.Size(101, 22);
            this.textBoxX22.TabIndex = 123;
            this.textBoxX22.TabStop = false;
            this.textBoxX22.Text = "Barcode Format";
            this.textBoxX22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX3.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX3.ForeColor = System.Drawing.Color.White;
            this.textBoxX3.Location = new System.Drawing.Point(22, 53);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(101, 22);
            this.textBoxX3.TabIndex = 122;
            this.textBoxX3.TabStop = false;
            this.textBoxX3.Text = "Type";
            this.textBoxX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DGV_Setting
            // 
            this.DGV_Setting.AllowUserToAddRows = false;
            this.DGV_Setting.AllowUserToDeleteRows = false;
            this.DGV_Setting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DGV_Setting.BackgroundColor = System.Drawing.Color.SteelBlue;
            this.DGV_Setting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Setting.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Setting.Location = new System.Drawing.Point(27, 513);
            this.DGV_Setting.Name = "DGV_Setting";
            this.DGV_Setting.ReadOnly = true;
            this.DGV_Setting.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGV_Setting.RowHeadersVisible = false;
            this.DGV_Setting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV_Setting.Size = new System.Drawing.Size(187, 10);
            this.DGV_Setting.TabIndex = 153;
            this.DGV_Setting.Visible = false;
            // 
            // btn_Query
            // 
            this.btn_Query.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Query.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Query.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Query.Location = new System.Drawing.Point(130, 476);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(75, 23);
            this.btn_Query.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Query.TabIndex = 155;
            this.btn_Query.Text = "Query";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Save.Location = new System.Drawing.Point(46, 476);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Save.TabIndex = 154;
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // Chech_Pack_Date
            // 
            this.Chech_Pack_Date.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Chech_Pack_Date.AutoSize = true;
            this.Chech_Pack_Date.Checked = true;
            this.Chech_Pack_Date.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chech_Pack_Date.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chech_Pack_Date.Location = new System.Drawing.Point(26, 285);
            this.Chech_Pack_Date.Name = "Chech_Pack_Date";
            this.Chech_Pack_Date.Size = new System.Drawing.Size(15, 14);
            this.Chech_Pack_Date.TabIndex = 140;
            this.Chech_Pack_Date.UseVisualStyleBackColor = true;
            // 
            // Cmb_Ingrd_Font
            // 
            this.Cmb_Ingrd_Font.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Ingrd_Font.DisplayMember = "Text";
            this.Cmb_Ingrd_Font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cmb_Ingrd_Font.ForeColor = System.Drawing.Color.Blue;
            this.Cmb_Ingrd_Font.FormattingEnabled = true;
            this.Cmb_Ingrd_Font.ItemHeight = 14;
            this.Cmb_Ingrd_Font.Location = new System.Drawing.Point(128, 196);
            this.Cmb_Ingrd_Font.Name = "Cmb_Ingrd_Font";
            this.Cmb_Ingrd_Font.Size = new System.Drawing.Size(113, 20);
            this.Cmb_Ingrd_Font.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cmb_Ingrd_Font.TabIndex = 156;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX4.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX4.ForeColor = System.Drawing.Color.White;
            this.textBoxX4.Location = new System.Drawing.Point(21, 195);
            this.textBoxX4.Multiline = true;
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(101, 22);
            this.textBoxX4.TabIndex = 157;
            this.textBoxX4.TabStop = false;
            this.textBoxX4.Text = "Ingredint Font";
            this.textBoxX4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_DPFont
            // 
            this.cmb_DPFont.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_DPFont.DisplayMember = "Text";
            this.cmb_DPFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_DPFont.ForeColor = System.Drawing.Color.Blue;
            this.cmb_DPFont.FormattingEnabled = true;
            this.cmb_DPFont.ItemHeight = 14;
            this.cmb_DPFont.Location = new System.Drawing.Point(127, 398);
            this.cmb_DPFont.Name = "cmb_DPFont";
            this.cmb_DPFont.Size = new System.Drawing.Size(113, 20);
            this.cmb_DPFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_DPFont.TabIndex = 160;
            // 
            // textBoxX5
            // 
            this.textBoxX5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX5.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX5.ForeColor = System.Drawing.Color.White;
            this.textBoxX5.Location = new System.Drawing.Point(20, 397);
            this.textBoxX5.Multiline = true;
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(101, 22);
            this.textBoxX5.TabIndex = 161;
            this.textBoxX5.TabStop = false;
            this.textBoxX5.Text = "Ingrd_DPFont";
            this.textBoxX5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_DP_Font
            // 
            this.cmb_DP_Font.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_DP_Font.DisplayMember = "Text";
            this.cmb_DP_Font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_DP_Font.ForeColor = System.Drawing.Color.Blue;
            this.cmb_DP_Font.FormattingEnabled = true;
            this.cmb_DP_Font.ItemHeight = 14;
            this.cmb_DP_Font.Location = new System.Drawing.Point(127, 369);
            this.cmb_DP_Font.Name = "cmb_DP_Font";
            this.cmb_DP_Font.Size = new System.Drawing.Size(113, 20);
            this.cmb_DP_Font.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_DP_Font.TabIndex = 158;
            // 
            // textBoxX7
            // 
            this.textBoxX7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX7.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX7.ForeColor = System.Drawing.Color.White;
            this.textBoxX7.Location = new System.Drawing.Point(20, 368);
            this.textBoxX7.Multiline = true;
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(101, 22);
            this.textBoxX7.TabIndex = 159;
            this.textBoxX7.TabStop = false;
            this.textBoxX7.Text = "DPS_Font";
            this.textBoxX7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX8
            // 
            this.textBoxX8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxX8.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // 
            // 
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX8.ForeColor = System.Drawing.Color.White;
            this.textBoxX8.Location = new System.Drawing.Point(20, 425);
            this.textBoxX8.Multiline = true;
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new System.Drawing.Size(132, 22);
            this.textBoxX8.TabIndex = 161;
            this.textBoxX8.TabStop = false;
            this.textBoxX8.Text = "Multi Section Settings";
            this.textBoxX8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_Multisection
            // 
            this.cmb_Multisection.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Multisection.DisplayMember = "Text";
            this.cmb_Multisection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_Multisection.ForeColor = System.Drawing.Color.Blue;
            this.cmb_Multisection.FormattingEnabled = true;
            this.cmb_Multisection.ItemHeight = 14;
            this.cmb_Multisection.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.cmb_Multisection.Location = new System.Drawing.Point(158, 425);
            this.cmb_Multisection.Name = "cmb_Multisection";
            this.cmb_Multisection.Size = new System.Drawing.Size(82, 20);
            this.cmb_Multisection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_Multisection.TabIndex = 160;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "1D5P";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "2D4P";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "3D3P";
            // 
            // Default_Setting
            // 
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(263, 551);
            this.Controls.Add(this.cmb_Multisection);
            this.Controls.Add(this.cmb_DPFont);
            this.Controls.Add(this.textBoxX8);
            this.Controls.Add(this.textBoxX5);
            this.Controls.Add(this.cmb_DP_Font);
            this.Controls.Add(this.textBoxX7);
            this.Controls.Add(this.Cmb_Ingrd_Font);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.btn_Query);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.DGV_Setting);
            this.Controls.Add(this.Check_Sell_By);
            this.Controls.Add(this.Check_Sell_Time);
            this.Controls.Add(this.Chech_Pack_Date);
            this.Controls.Add(this.Check_Pack_Time);
            this.Controls.Add(this.txt_Sell_By);
            this.Controls.Add(this.txt_Sell_Time);
            this.Controls.Add(this.txt_Pack_Time);
            this.Controls.Add(this.txt_Setting_ID);
            this.Controls.Add(this.txt_Pack_Date);
            this.Controls.Add(this.textBoxX32);
            this.Controls.Add(this.textBoxX26);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.Check_Use_By);
            this.Controls.Add(this.txt_Flag);
            this.Controls.Add(this.textBoxX18);
            this.Controls.Add(this.txt_Use_By);
            this.Controls.Add(this.textBoxX28);
            this.Controls.Add(this.cmb_Font);
            this.Controls.Add(this.cmb_Type);
            this.Controls.Add(this.cmb_Barcode_Format);
            this.Controls.Add(this.cmb_Label_Format);
            this.Controls.Add(this.textBoxX21);
            this.Controls.Add(this.textBoxX23);
            this.Controls.Add(this.textBoxX6);
            this.Controls.Add(this.textBoxX22);
            this.Controls.Add(this.textBoxX3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Name = "Default_Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Default Setting";
            this.Load += new System.EventHandler(this.Default_Setting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Setting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox Check_Sell_By;
        private System.Windows.Forms.CheckBox Check_Sell_Time;
        private System.Windows.Forms.CheckBox Check_Pack_Time;
        private TextBoxX txt_Sell_By;
        private TextBoxX txt_Sell_Time;
        private TextBoxX txt_Pack_Time;
        private TextBoxX txt_Setting_ID;
        private TextBoxX txt_Pack_Date;
        private TextBoxX textBoxX32;
        private TextBoxX textBoxX26;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private System.Windows.Forms.CheckBox Check_Use_By;
        private TextBoxX txt_Flag;
        private TextBoxX textBoxX18;
        private TextBoxX txt_Use_By;
        private TextBoxX textBoxX28;
        private ComboBoxEx cmb_Font;
        private ComboBoxEx cmb_Type;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private ComboBoxEx cmb_Barcode_Format;
        private ComboBoxEx cmb_Label_Format;
        private TextBoxX textBoxX21;
        private TextBoxX textBoxX23;
        private TextBoxX textBoxX6;
        private TextBoxX textBoxX22;
        private TextBoxX textBoxX3;
        private System.Windows.Forms.DataGridView DGV_Setting;
        private DevComponents.DotNetBar.ButtonX btn_Query;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private System.Windows.Forms.CheckBox Chech_Pack_Date;
        private ComboBoxEx Cmb_Ingrd_Font;
        private TextBoxX textBoxX4;
        private ComboBoxEx cmb_DPFont;
        private TextBoxX textBoxX5;
        private ComboBoxEx cmb_DP_Font;
        private TextBoxX textBoxX7;
        private TextBoxX textBoxX8;
        private ComboBoxEx cmb_Multisection;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
    }
}
