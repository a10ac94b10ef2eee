namespace Scales_Cloud
{
    partial class OK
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
            lbl_Message = new System.Windows.Forms.Label();
            btn_OK = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lbl_Message
            // 
            lbl_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_Message.Location = new System.Drawing.Point(12, 12);
            lbl_Message.Name = "lbl_Message";
            lbl_Message.Size = new System.Drawing.Size(336, 70);
            lbl_Message.TabIndex = 0;
            lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            btn_OK.Location = new System.Drawing.Point(142, 90);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new System.Drawing.Size(75, 26);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "OK";
            btn_OK.UseVisualStyleBackColor = true;
            btn_OK.Click += new System.EventHandler(btn_OK_Click);
            // 
            // OK
            // 
            AcceptButton = btn_OK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 128);
            Controls.Add(btn_OK);
            Controls.Add(lbl_Message);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OK";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Scales Cloud";
            TopMost = true;
            Load += new System.EventHandler(OK_Load);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Button btn_OK;
    }
}
