/*
 * Shows licence details in a dialog: the constructor fills the hardware ID, registration code and
 * customer name from a new Licence object. OK writes the edited registration code back through a
 * second Licence instance and closes. InitializeComponent must run first, so the text boxes exist
 * before they are filled.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic.ApplicationServices;
using System.Drawing;
using Scales_Cloud.Properties;

namespace Scales_Cloud
{
    internal class About_Scales : Office2007Form
    {

        // About Scales Form

        //License ID and Hardware ID

        private PictureBox pictureBox1;
        private ButtonX OK;
        private ButtonX Close;
        private TextBoxX txt_RegisterCode;
        private TextBoxX txt_HWID;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX10;
        private TextBoxX textBoxX2;
        private TextBoxX textBoxX3;
        private TextBoxX txt_Customer;

        private System.ComponentModel.IContainer components = null;        

        public About_Scales()
        {
            this.InitializeComponent();
            Licence Registration = new Licence();
            this.txt_HWID.Text = Registration.PC_Identity();
            // Unlike the hardware ID and customer boxes, this box is not ReadOnly, so the
            // prefilled code is what the user edits and OK saves.
            this.txt_RegisterCode.Text = Registration.QueryKey_ID();
            this.txt_Customer.Text = Registration.Get_Customer();


        }

        private void Close_Click(object sender, EventArgs e)
        {
            // The ButtonX field named Close hides the inherited Form.Close method, so the call has
            // to go through base.
            base.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            Licence Registration = new Licence();
            // Saves whatever text the box holds, even if it is unchanged or empty; nothing checks
            // it here.
            Registration.Update_Licence(1, this.txt_RegisterCode.Text);
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.OK = new ButtonX();
            this.Close = new ButtonX();
            this.txt_RegisterCode = new TextBoxX();
            this.txt_HWID = new TextBoxX();
            this.textBoxX1 = new TextBoxX();
            this.textBoxX10 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.textBoxX3 = new TextBoxX();
            this.txt_Customer = new TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.None;
            this.pictureBox1.Image = global::Scales_Cloud.Properties.Resources.Scales_Cloud;
            this.pictureBox1.Location = new Point(33, 35);
            this.pictureBox1.Margin = new Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // OK
            // 
            this.OK.AccessibleRole = AccessibleRole.PushButton;
            this.OK.Anchor = AnchorStyles.None;
            this.OK.ColorTable = eButtonColor.BlueWithBackground;
            this.OK.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OK.Location = new Point(240, 382);
            this.OK.Margin = new Padding(4, 5, 4, 5);
            this.OK.Name = "OK";
            this.OK.Shape = new RoundRectangleShapeDescriptor(4);
            this.OK.Size = new Size(112, 35);
            this.OK.TabIndex = 15;
            this.OK.Text = "OK";
            this.OK.Click += new EventHandler(this.OK_Click);
            // 
            // Close
            // 
            this.Close.AccessibleRole = AccessibleRole.PushButton;
            this.Close.Anchor = AnchorStyles.None;
            this.Close.ColorTable = eButtonColor.BlueWithBackground;
            this.Close.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Close.Location = new Point(362, 382);
            this.Close.Margin = new Padding(4, 5, 4, 5);
            this.Close.Name = "Close";
            this.Close.Shape = new RoundRectangleShapeDescriptor(4);
            this.Close.Size = new Size(112, 35);
            this.Close.TabIndex = 16;
            this.Close.Text = "Cancel";
            this.Close.Click += new EventHandler(this.Close_Click);
            // 
            // txt_RegisterCode
            // 
            this.txt_RegisterCode.Anchor = AnchorStyles.None;
            this.txt_RegisterCode.BackColor = Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.txt_RegisterCode.Border.Class = "TextBoxBorder";
            this.txt_RegisterCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_RegisterCode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_RegisterCode.ForeColor = Color.RoyalBlue;
            this.txt_RegisterCode.Location = new Point(33, 329);
            this.txt_RegisterCode.Margin = new Padding(4, 5, 4, 5);
            this.txt_RegisterCode.Multiline = true;
            this.txt_RegisterCode.Name = "txt_RegisterCode";
            this.txt_RegisterCode.Size = new Size(648, 35);
            this.txt_RegisterCode.TabIndex = 14;
            this.txt_RegisterCode.TabStop = false;
            this.txt_RegisterCode.TextAlign = HorizontalAlignment.Center;
            // 
            // txt_HWID
            // 
            this.txt_HWID.Anchor = AnchorStyles.None;
            this.txt_HWID.BackColor = Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.txt_HWID.Border.Class = "TextBoxBorder";
            this.txt_HWID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_HWID.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_HWID.ForeColor = Color.RoyalBlue;
            this.txt_HWID.Location = new Point(33, 243);
            this.txt_HWID.Margin = new Padding(4, 5, 4, 5);
            this.txt_HWID.Multiline = true;
            this.txt_HWID.Name = "txt_HWID";
            this.txt_HWID.ReadOnly = true;
            this.txt_HWID.Size = new Size(648, 35);
            this.txt_HWID.TabIndex = 13;
            this.txt_HWID.TabStop = false;
            this.txt_HWID.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Anchor = AnchorStyles.None;
            this.textBoxX1.BackColor = Color.SteelBlue;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX1.ForeColor = Color.White;
            this.textBoxX1.Location = new Point(33, 291);
            this.textBoxX1.Margin = new Padding(4, 5, 4, 5);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(648, 38);
            this.textBoxX1.TabIndex = 17;
            this.textBoxX1.TabStop = false;
            this.textBoxX1.Text = "Registration Code";
            this.textBoxX1.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxX10
            // 
            this.textBoxX10.Anchor = AnchorStyles.None;
            this.textBoxX10.BackColor = Color.SteelBlue;
            this.textBoxX10.Border.Class = "TextBoxBorder";
            this.textBoxX10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX10.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX10.ForeColor = Color.White;
            this.textBoxX10.Location = new Point(33, 205);
            this.textBoxX10.Margin = new Padding(4, 5, 4, 5);
            this.textBoxX10.Multiline = true;
            this.textBoxX10.Name = "textBoxX10";
            this.textBoxX10.Size = new Size(648, 38);
            this.textBoxX10.TabIndex = 18;
            this.textBoxX10.TabStop = false;
            this.textBoxX10.Text = "Hardware ID";
            this.textBoxX10.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Anchor = AnchorStyles.None;
            this.textBoxX2.BackColor = Color.SteelBlue;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX2.ForeColor = Color.White;
            this.textBoxX2.Location = new Point(110, 35);
            this.textBoxX2.Margin = new Padding(4, 5, 4, 5);
            this.textBoxX2.Multiline = true;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(572, 75);
            this.textBoxX2.TabIndex = 18;
            this.textBoxX2.TabStop = false;
            this.textBoxX2.Text = "Scales Cloud - Scales Management Software\r\nVersion 1.0.5.1\r\n";
            this.textBoxX2.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Anchor = AnchorStyles.None;
            this.textBoxX3.BackColor = Color.SteelBlue;
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX3.ForeColor = Color.White;
            this.textBoxX3.Location = new Point(33, 118);
            this.textBoxX3.Margin = new Padding(4, 5, 4, 5);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(648, 38);
            this.textBoxX3.TabIndex = 18;
            this.textBoxX3.TabStop = false;
            this.textBoxX3.Text = "This Software is licenced to the following Customer";
            this.textBoxX3.TextAlign = HorizontalAlignment.Center;
            // 
            // txt_Customer
            // 
            this.txt_Customer.Anchor = AnchorStyles.None;
            this.txt_Customer.BackColor = Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.txt_Customer.Border.Class = "TextBoxBorder";
            this.txt_Customer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Customer.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_Customer.ForeColor = Color.RoyalBlue;
            this.txt_Customer.Location = new Point(33, 157);
            this.txt_Customer.Margin = new Padding(4, 5, 4, 5);
            this.txt_Customer.Multiline = true;
            this.txt_Customer.Name = "txt_Customer";
            this.txt_Customer.ReadOnly = true;
            this.txt_Customer.Size = new Size(648, 35);
            this.txt_Customer.TabIndex = 0;
            this.txt_Customer.TabStop = false;
            this.txt_Customer.TextAlign = HorizontalAlignment.Center;
            // 
            // About_Scales
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(716, 440);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.txt_RegisterCode);
            this.Controls.Add(this.txt_Customer);
            this.Controls.Add(this.txt_HWID);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.textBoxX10);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About_Scales";
            this.Padding = new Padding(14);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Licence Information";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
