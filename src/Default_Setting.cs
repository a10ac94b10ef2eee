/*
 * Shows and edits one default-settings record. On load it fills six combo boxes from lookup tables
 * and binds the settings table to a hidden grid. If that table has rows, it copies the first row
 * into the controls. Query repeats only that copy step. Save reads the controls back and sends
 * them to Update_Setting under the ID typed in the ID box. The combos must be bound before the row
 * is copied, because their values are chosen by ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;

namespace Scales_Cloud
{
    public partial class Default_Setting : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public Default_Setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception in this whole sequence is caught and ignored. A failed query therefore
        /// leaves the designer defaults in place: ID "1", offsets "0" and every print box ticked.
        /// </summary>
        private void Default_Setting_Load(object sender, EventArgs e)
        {
            try
            {
                Format format = new Format();
                Setting st = new Setting();

                DataTable dt_label = format.QueryLabelFormat();

                // DisplayMember and ValueMember are set before DataSource, so the combo binds to
                // these columns from the first moment it has data.
                this.cmb_Label_Format.DisplayMember = "Label_Format_Name";
                this.cmb_Label_Format.ValueMember = "Label_Format_ID";

                this.cmb_Label_Format.DataSource = dt_label;

                DataTable dt_Barcode = format.QueryBarcodeFormat();

                this.cmb_Barcode_Format.DisplayMember = "Barcode_Format_Name";
                this.cmb_Barcode_Format.ValueMember = "Barcode_Format_ID";

                this.cmb_Barcode_Format.DataSource = dt_Barcode;

                DataTable dt_font = format.QueryFont();

                this.cmb_Font.DisplayMember = "Font_Name";
                this.cmb_Font.ValueMember = "Font_ID";

                this.cmb_Font.DataSource = dt_font;

                // Each font combo gets its own QueryFont table. Combos bound to the same table
                // object on one form share a binding position, so their selections would move
                // together.
                DataTable dt_DPfont = format.QueryFont();

                this.cmb_DP_Font.DisplayMember = "Font_Name";
                this.cmb_DP_Font.ValueMember = "Font_ID";

                this.cmb_DP_Font.DataSource = dt_DPfont;

                DataTable dt_ing_font = format.QueryFont();

                this.Cmb_Ingrd_Font.DisplayMember = "Font_Name";
                this.Cmb_Ingrd_Font.ValueMember = "Font_ID";

                this.Cmb_Ingrd_Font.DataSource = dt_ing_font;

                DataTable dt_dpingfont = format.QueryFont();

                this.cmb_DPFont.DisplayMember = "Font_Name";
                this.cmb_DPFont.ValueMember = "Font_ID";

                this.cmb_DPFont.DataSource = dt_dpingfont;
                // The grid is hidden, and its row count only decides whether there is a record to
                // show. Settings() is then called again, so the copied values come from a fresh
                // query rather than the grid's table.
                this.DGV_Setting.DataSource = st.Settings();

                if (DGV_Setting.Rows.Count != 0)
                {
                    DataTable store = st.Settings();
                    // Only the first row is used, even if the query returns several.
                    DataRow roww = store.Rows[0];

                    // Column 0 goes into the ID box, which Save later parses as the record to
                    // update. Type and MultiSection are matched by display text, while the format
                    // and font combos are matched by SelectedValue against the bound ID columns.
                    this.txt_Setting_ID.Text = roww[0].ToString();
                    this.cmb_Type.Text = roww["Type"].ToString();
                    this.cmb_Barcode_Format.SelectedValue = roww["Barcode_Format"];
                    this.txt_Use_By.Text = roww["Use_By_Date"].ToString();
                    // A print flag of "1" ticks its box, any other value clears it.
                    this.Check_Use_By.Checked = roww["Use_By_Date_Print"].ToString() == "1";
                    this.cmb_Label_Format.SelectedValue = roww["Label_Format"]; 
                    this.cmb_Font.SelectedValue = roww["Font"]; 
                    this.Cmb_Ingrd_Font.SelectedValue = roww["Font_Ingrdeint"];
                    this.txt_Flag.Text = roww["Flag"].ToString();
                    this.txt_Sell_By.Text = roww["Sell_By_Date"].ToString();
                    this.Check_Sell_By.Checked = roww["Sell_By_Date_Print"].ToString() == "1";
                    this.txt_Pack_Time.Text = roww["Pack_Time"].ToString();
                    this.Check_Pack_Time.Checked = roww["Pack_Time_Print"].ToString() == "1";
                    this.txt_Sell_Time.Text = roww["Sell_By_Time"].ToString();
                    this.Check_Sell_Time.Checked = roww["Sell_By_Time_Print"].ToString() == "1";
                    this.cmb_DP_Font.SelectedValue = roww["Font_DP"];
                    this.cmb_DPFont.SelectedValue = roww["Font_DP_Ingrd"];
                    this.cmb_Multisection.Text = roww["MultiSection"].ToString();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Copies the same fields as Load but keeps the existing combo bindings and has no
        /// try/catch. An error from the query or a missing column therefore escapes the click
        /// handler.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            Setting st = new Setting();
            this.DGV_Setting.DataSource = st.Settings();

            if (DGV_Setting.Rows.Count != 0)
            {
                DataTable store = st.Settings();
                DataRow roww = store.Rows[0];

                this.txt_Setting_ID.Text = roww[0].ToString();
                this.cmb_Type.Text = roww["Type"].ToString();
                this.cmb_Barcode_Format.SelectedValue = roww["Barcode_Format"];
                this.txt_Use_By.Text = roww["Use_By_Date"].ToString();
                this.Check_Use_By.Checked = roww["Use_By_Date_Print"].ToString() == "1";
                this.cmb_Label_Format.SelectedValue = roww["Label_Format"];
                this.cmb_Font.SelectedValue = roww["Font"];
                this.Cmb_Ingrd_Font.SelectedValue = roww["Font_Ingrdeint"];
                this.txt_Flag.Text = roww["Flag"].ToString();
                this.txt_Sell_By.Text = roww["Sell_By_Date"].ToString();
                this.Check_Sell_By.Checked = roww["Sell_By_Date_Print"].ToString() == "1";
                this.txt_Pack_Time.Text = roww["Pack_Time"].ToString();
                this.Check_Pack_Time.Checked = roww["Pack_Time_Print"].ToString() == "1";
                this.txt_Sell_Time.Text = roww["Sell_By_Time"].ToString();
                this.Check_Sell_Time.Checked = roww["Sell_By_Time_Print"].ToString() == "1";
                this.cmb_DP_Font.SelectedValue = roww["Font_DP"];
                this.cmb_DPFont.SelectedValue = roww["Font_DP_Ingrd"];
                this.cmb_Multisection.Text = roww["MultiSection"].ToString();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            Setting st = new Setting();
            int id;
            // If the box text is not a whole number, TryParse leaves id at 0, and that 0 is still
            // passed to Update_Setting.
            int.TryParse(this.txt_Setting_ID.Text, out id);
            try
            {
                // The offset boxes must hold whole numbers and every bound combo must have a
                // selection. Otherwise int.Parse or the int casts throw before anything is saved,
                // and the error is shown in a message box. Checked boxes are sent as 1 and cleared
                // ones as 0, matching the "1" test used when loading.
                int result = st.Update_Setting(id, this.cmb_Type.Text, (int)this.cmb_Barcode_Format.SelectedValue, int.Parse(this.txt_Use_By.Text), Convert.ToInt32(Check_Use_By.Checked),
                    (int)this.cmb_Label_Format.SelectedValue, (int)this.cmb_Font.SelectedValue, (int)this.Cmb_Ingrd_Font.SelectedValue, this.txt_Flag.Text, int.Parse(this.txt_Sell_By.Text), Convert.ToInt32(Check_Sell_By.Checked),
                    int.Parse(this.txt_Pack_Time.Text), Convert.ToInt32(Check_Pack_Time.Checked), int.Parse(this.txt_Sell_Time.Text), Convert.ToInt32(Check_Sell_Time.Checked), (int)this.cmb_DP_Font.SelectedValue,
                    (int)this.cmb_DPFont.SelectedValue, this.cmb_Multisection.Text, 1);
                // Only a return value of 1 produces feedback. Any other result ends the handler
                // without a message.
                if (result == 1)
                {
                    // The OK window's text comes from the shared ErrorMessage.OK1 field, so it is
                    // set before the window is created and shown.
                    ErrorMessage.OK1 = "Default Settings has been Updated Succefully";
                    OK OK = new OK();
                    OK.Show();
                }
            }
            catch (Exception exp)
            {
                // Only the exception's message is shown; the settings stay unsaved and the
                // controls keep their current values.
                MessageBox.Show(exp.Message);
            }
        }
    }
}
