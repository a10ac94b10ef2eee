/*
 * Handles the edit, delete, delete-all and refresh actions of the item details dock form. Editing
 * checks three required boxes and pads the price text to two decimals. It then derives weigh,
 * split, ingredient and message flags from the controls, builds six scale binaries with
 * BIN_Generator, and hands all of it to PLU.EditPLU in one call. Both delete actions ask for
 * Yes/No confirmation, call PLU.Delete_PLU, log through Log and reload the grid of an open Market
 * form. The form's caption Text serves as the status line, and the same string is what gets
 * logged.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Scales_Cloud
{
    public partial class Details : DockContent
    {
        /// <summary>
        /// Saves the edited item. It validates, normalises the price box in place, gathers flags
        /// and offsets, and makes one EditPLU call carrying the form values plus six generated
        /// binaries. The outcome is then written to the caption and to the log. The surrounding try
        /// makes any exception along the way end in a message box without saving.
        /// </summary>
        private void btn_Edit_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Only the first empty box among PLU, unit price and item code gets an error, and
                // the click stops there. The user sees one missing field per attempt.
                if (txt_Plu_Number.Text == "")
                {
                    errorProvider1.SetError(txt_Plu_Number, "You Must Enter PLU Number");
                    errorProvider1.GetError(txt_Plu_Number);
                }
                else if (txt_Unit_Price.Text == "")
                {
                    errorProvider1.SetError(txt_Unit_Price, "You Must Enter Unit Price");
                    errorProvider1.GetError(txt_Unit_Price);
                }
                else if (txt_Item_Code.Text == "")
                {
                    errorProvider1.SetError(txt_Item_Code, "You Must Enter Item Code");
                    errorProvider1.GetError(txt_Item_Code);
                }
                else
                {
                    // These steps rewrite the visible price box before it is parsed and before it
                    // goes to the generators. For example, "5" becomes "5.00", "5.5" becomes
                    // "5.50", and "5.25" is left as is.
                    if (!txt_Unit_Price.Text.Contains("."))
                    {
                        txt_Unit_Price.Text = txt_Unit_Price.Text + ".00";
                    }

                    // This only matches text ending in a dot and a single digit, which is the
                    // one-decimal case. "5.00" and "5.50" end in two digits, so they are not
                    // padded again.
                    if (txt_Unit_Price.Text.EndsWith(".1") | txt_Unit_Price.Text.EndsWith(".2")
                        | txt_Unit_Price.Text.EndsWith(".3") | txt_Unit_Price.Text.EndsWith(".4")
                        | txt_Unit_Price.Text.EndsWith(".5") | txt_Unit_Price.Text.EndsWith(".6")
                        | txt_Unit_Price.Text.EndsWith(".7") | txt_Unit_Price.Text.EndsWith(".8")
                        | txt_Unit_Price.Text.EndsWith(".9") | txt_Unit_Price.Text.EndsWith(".0"))
                    {
                        txt_Unit_Price.Text = txt_Unit_Price.Text + "0";
                    }

                    PLU plu = new PLU();


                    Setting Set = new Setting();

                    // The settings table must have at least one row, because row 0 is read below.
                    // An empty table throws, and the catch reports it.
                    DataTable dt = Set.Settings();
                    // When the item code is longer than ten characters and the flag is not "20",
                    // the eleventh character is removed. For example, "12345678901" becomes
                    // "1234567890". A twelve-character code loses only that one character and
                    // stays eleven long.
                    if (txt_Item_Code.TextLength > 10 & txt_Flag.Text != "20")
                    {
                        txt_Item_Code.Text = txt_Item_Code.Text.Remove(10, 1);
                    }
                    string Font_Ingrd1 = dt.Rows[0]["Font_Ingrdeint"].ToString();
                    string Font_DP = dt.Rows[0]["Font_DP"].ToString();
                    string Font_DP_Ingrd = dt.Rows[0]["Font_DP_Ingrd"].ToString();

                    int Plu, Pack_Date_Offset, Sell_By_Offset;
                    decimal Unit_Price;
                    // Offset and Cloud_Flag stay 0 and are passed to EditPLU as fixed values.
                    int Offset = 0;
                    int Cloud_Flag = 0;
                    int Pack_Day_Offset;
                    // A failed parse leaves 0, so non-numeric PLU or day boxes are saved as 0
                    // without an error.
                    int.TryParse(txt_Plu_Number.Text, out Plu);
                    // The price was already padded, so input "abc" shows as "abc.00" when this
                    // check fails. The method then returns with the error set and nothing saved.
                    if (!decimal.TryParse(txt_Unit_Price.Text, out Unit_Price))
                    {
                        errorProvider1.SetError(txt_Unit_Price, "You Must Enter a Valid Unit Price");
                        return;
                    }
                    int.TryParse(txt_Pack_Date.Text, out Pack_Date_Offset);
                    int.TryParse(txt_Sell_By.Text, out Sell_By_Offset);
                    // The Use By box's number is held in Pack_Day_Offset, and that is the variable
                    // EditPLU receives.
                    int.TryParse(txt_Use_By.Text, out Pack_Day_Offset);
                    string Tag_Description = "Weight/Quantity";
                    string Weight;
                    // The weigh mode also overwrites the symbol and quantity boxes: "Kg" and "0"
                    // when weighed, "PCS" and "1" otherwise. These new values are what EditPLU and
                    // every generator receive.
                    if (radioButton1.Checked)
                    {
                        Weight = "WEIGH";
                        txt_Symbol.Text = "Kg";
                        txt_Quantity.Text = "0";
                    }
                    else
                    {
                        Weight = "NON-WEIGH";
                        txt_Symbol.Text = "PCS";
                        txt_Quantity.Text = "1";
                    }
                    string Split;
                    // checkBox3 drives the Split text for the generators. Its checked state is
                    // also passed to EditPLU separately as 0 or 1.
                    if (checkBox3.Checked)
                    {
                        Split = "1";
                    }
                    else
                    {
                        Split = "0";
                    }
                    string Cloud_Ingredant_Onoff;
                    string Cloud_Message;
                    // Holds 19 entries: the fourteen ingredient boxes in order, followed by five
                    // empty strings. Each generator receives the same array.
                    string[] Ingredients = {txt_Ingrd1.Text, txt_Ingrd2.Text, txt_Ingrd3.Text, txt_Ingrd4.Text, txt_Ingrd5.Text,
                                            txt_Ingrd6.Text, txt_Ingrd7.Text, txt_Ingrd8.Text, txt_Ingrd9.Text, txt_Ingrd10.Text,
                                            txt_Ingrd11.Text, txt_Ingrd12.Text, txt_Ingrd13.Text, txt_Ingrd14.Text, "", "", "", "", "" };

                    // The ingredient flag is "0" only when all fourteen boxes are empty. Any one
                    // non-empty box makes it "1".
                    if (txt_Ingrd1.Text == "" & txt_Ingrd2.Text == "" & txt_Ingrd3.Text == "" & txt_Ingrd4.Text == ""
                        & txt_Ingrd5.Text == "" & txt_Ingrd6.Text == "" & txt_Ingrd7.Text == "" & txt_Ingrd8.Text == ""
                        & txt_Ingrd9.Text == "" & txt_Ingrd10.Text == "" & txt_Ingrd12.Text == "" & txt_Ingrd13.Text == ""
                        & txt_Ingrd14.Text == "" & txt_Ingrd11.Text == "")
                    {
                        Cloud_Ingredant_Onoff = "0";
                    }
                    else
                    {
                        Cloud_Ingredant_Onoff = "1";
                    }

                    // The message flag is "1" exactly when the message box has text.
                    if (txt_Message.Text == "")
                    {
                        Cloud_Message = "0";
                    }
                    else
                    {
                        Cloud_Message = "1";
                    }

                    Import Import = new Import();
                    BIN_Generator Bin = new BIN_Generator();


                    Scales_Font _Font = new Scales_Font();
                    // Get_Fonts runs before the argument list below reads the static
                    // Scales_Font.Font_* fields for each scale model.
                    _Font.Get_Fonts();

                    // Arguments are evaluated left to right, so all six binaries are built before
                    // EditPLU runs. If any generator or any (int) cast of a combo SelectedValue
                    // throws, nothing is saved. The ingredient boxes go to EditPLU as 1–14, like
                    // the Ingredients array; the binary order is SM100, SM300, SM5500, SM500,
                    // DPS, merged. Both are positional.
                    int tst = plu.EditPLU(PLU.Plu_ID, Plu, Unit_Price, (int)cmb_Main_Group.SelectedValue, Weight, txt_Quantity.Text, txt_Symbol.Text,
                                                                    txt_Commodity.Text, txt_Message.Text, txt_Char_Size.Text, (int)cmb_Font.SelectedValue,
                                                                    txt_Ingrd1.Text, txt_Ingrd2.Text, txt_Ingrd3.Text, txt_Ingrd4.Text, txt_Ingrd5.Text,
                                                                    txt_Ingrd6.Text, txt_Ingrd7.Text, txt_Ingrd8.Text, txt_Ingrd9.Text, txt_Ingrd10.Text,
                                                                    txt_Ingrd11.Text, txt_Ingrd12.Text, txt_Ingrd13.Text, txt_Ingrd14.Text, "", "", "", "", "",
                                                                    (int)cmb_Barcode_Format.SelectedValue, txt_Flag.Text, txt_Item_Code.Text, Tag_Description,
                                                                    (int)cmb_Label_Format.SelectedValue, Pack_Date_Offset,
                    Convert.ToInt32(CK_Pack_Date.Checked), Offset, Convert.ToInt32(CK_Pack_Time.Checked), Sell_By_Offset,
                    Convert.ToInt32(checkBox2.Checked), Cloud_Flag, 1, Pack_Day_Offset, Convert.ToInt32(checkBox3.Checked), 0, 0, 0, 0, Users.Userid,
                    (int)cmb_Settings.SelectedValue, txt_Commodity.Text, txt_Item_Code.Text, Bin.SELDAREX_BIN_SM100_Generator(txt_Plu_Number.Text, Weight, txt_Quantity.Text, txt_Unit_Price.Text,
                                                        cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text,
                                                        cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, Split, txt_Pack_Date.Text,
                                                        Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, txt_Commodity.Text,
                                                        txt_Message.Text, Cloud_Message, txt_Char_Size.Text, Ingredients, Cloud_Ingredant_Onoff),
                                                        Bin.SELDAREX_BIN_SM300_Generator(txt_Plu_Number.Text, Weight, txt_Quantity.Text, txt_Unit_Price.Text,
                                                        cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text,
                                                        cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, Split, txt_Pack_Date.Text,
                                                        Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, txt_Commodity.Text,
                                                        txt_Message.Text, Cloud_Message, txt_Char_Size.Text, Ingredients, Cloud_Ingredant_Onoff),
                                                        Bin.SELDAREX_BIN_SM5500_Generator(txt_Plu_Number.Text, Weight, txt_Quantity.Text, txt_Unit_Price.Text,
                                                        cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text,
                                                        cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, Split, txt_Pack_Date.Text,
                                                        Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, txt_Commodity.Text,
                                                        txt_Message.Text, Cloud_Message, txt_Char_Size.Text, Ingredients, Cloud_Ingredant_Onoff),
                                                        Bin.SELDAREX_BIN_SM500_Generator(txt_Plu_Number.Text, Weight, txt_Quantity.Text, txt_Unit_Price.Text,
                                                        cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text,
                                                        cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, Split, txt_Pack_Date.Text,
                                                        Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, txt_Commodity.Text,
                                                        txt_Message.Text, Cloud_Message, txt_Char_Size.Text, Ingredients, Cloud_Ingredant_Onoff),
                                                        Bin.SELDAREX_BIN_DPS_Generator(txt_Plu_Number.Text, Weight, txt_Quantity.Text, txt_Unit_Price.Text,
                                                        cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text,
                                                        cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, Split, txt_Pack_Date.Text,
                                                        Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, txt_Commodity.Text,
                                                        txt_Message.Text, Cloud_Message, txt_Char_Size.Text, Ingredients, Cloud_Ingredant_Onoff),
                                                        Bin.SELDAREX_BIN_SM_Merged_Generator(txt_Plu_Number.Text, Weight, txt_Quantity.Text, txt_Unit_Price.Text,
                                                        cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text,
                                                        cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, Split, txt_Pack_Date.Text,
                                                        Scales_Font.Font_MS_Commodity, Scales_Font.Font_MS_SP, Scales_Font.Font_MS_Ingrd, txt_Commodity.Text,
                                                        txt_Message.Text, Cloud_Message, txt_Char_Size.Text, Ingredients, Cloud_Ingredant_Onoff));

                    // Only a return of exactly 1 counts as success. Either way the caption is set
                    // to the outcome, and the same string is logged as both detail fields.
                    if (tst == 1)
                    {
                        Text = ("PLU Details " + Plu.ToString() + " is Updated Succefully");
                        Log LogAdd = new Log();
                        int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "PLU Update", DateTime.Now, Text, Text);
                    }
                    else
                    {
                        Text = ("PLU Details " + Plu.ToString() + " Updating Failed");
                        Log LogAdd = new Log();
                        int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "PLU Update", DateTime.Now, Text, Text);
                    }
                    errorProvider1.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The message is concatenated directly onto the fixed text, with no separator. The
                // caption is also set to the failure text.
                MessageBox.Show("Some Error Happened" + ex.Message);
                Text = "PLU Details( Updated Failed )";
            }
        }

        /// <summary>
        /// Deletes the item currently loaded, identified by the static PLU.Plu_ID, after a
        /// Yes/No confirmation.
        /// </summary>
        private void btn_Delete_Click(object sender, ClickEventArgs e)
        {
            try
            {
                PLU plu = new PLU();
                // The prompt shows PLU.Plu_Code, while the delete call uses PLU.Plu_ID. Both are
                // static values of PLU set by whatever loaded the item.
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Are You Sure You want to Delete PLU Number " + PLU.Plu_Code.ToString(), "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int i = plu.Delete_PLU(PLU.Plu_ID);
                    // Any non-zero return is treated as success. A zero return leaves the caption
                    // unchanged and writes nothing to the log.
                    if (i != 0)
                    {
                        Text = ("PLU Details " + PLU.Plu_Code.ToString() + " Deleted Succefully");
                        // Application.OpenForms returns null when Market is not open; the refresh
                        // is then skipped.
                        Market mrk = (Market)Application.OpenForms["Market"];
                        if (mrk != null)
                            mrk.LoadGrid();
                        // The log entry is written after the grid refresh, using the caption text
                        // just set.
                        Log LogAdd = new Log();
                        int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "PLU Delete", DateTime.Now, Text, Text);
                    }
                    else
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("You Have Countered the Following Error" + ex.Message);
            }

        }

        /// <summary>
        /// Reloads the Market grid. If no Market form is open, the lookup gives null, LoadGrid
        /// throws, and the empty catch swallows it, so the click does nothing.
        /// </summary>
        private void btn_Query_Click(object sender, ClickEventArgs e)
        {
            try
            {
                Market mrk = (Market)Application.OpenForms["Market"];
                mrk.LoadGrid();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calls the parameterless Delete_PLU overload after confirmation. On a non-zero result it
        /// sets the caption, logs, and then refreshes Market if it is open, which is the reverse
        /// order from the single delete.
        /// </summary>
        private void btn_DelAll_Click(object sender, ClickEventArgs e)
        {
            try
            {
                PLU plu = new PLU();
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Are You Sure You want to Delete All PLUs", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The result is checked the same way as in the single delete. Zero produces no
                    // message, no log entry and no refresh.
                    int i = plu.Delete_PLU();
                    if (i != 0)
                    {
                        Text = ("PLU Details All PLUs Deleted Succefully");
                        Log LogAdd = new Log();
                        int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "Delete All PLUs", DateTime.Now, Text, Text);
                        Market mrk = (Market)Application.OpenForms["Market"];
                        if (mrk != null)
                            mrk.LoadGrid();
                    }
                    else
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("You Have Countered the Following Error" + ex.Message);
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txt_Commodity_Validated(object sender, EventArgs e)
        {

        }

        private void bubbleBar1_ButtonClick(object sender, ClickEventArgs e)
        {

        }

        /// <summary>
        /// Applies the same price padding as the edit handler whenever focus leaves the price box.
        /// The edit handler repeats these steps, so the saved text is normalised whether or not
        /// this event ran first. For example, "7.1" becomes "7.10".
        /// </summary>
        private void txt_Unit_Price_Leave(object sender, EventArgs e)
        {
            if (!txt_Unit_Price.Text.Contains("."))
            {
                txt_Unit_Price.Text = txt_Unit_Price.Text + ".00";
            }

            if (txt_Unit_Price.Text.EndsWith(".1") | txt_Unit_Price.Text.EndsWith(".2")
                | txt_Unit_Price.Text.EndsWith(".3") | txt_Unit_Price.Text.EndsWith(".4")
                | txt_Unit_Price.Text.EndsWith(".5") | txt_Unit_Price.Text.EndsWith(".6")
                | txt_Unit_Price.Text.EndsWith(".7") | txt_Unit_Price.Text.EndsWith(".8")
                | txt_Unit_Price.Text.EndsWith(".9") | txt_Unit_Price.Text.EndsWith(".0"))
            {
                txt_Unit_Price.Text = txt_Unit_Price.Text + "0";
            }
        }

        /// <summary>
        /// Releases the components container only on explicit disposal and only when it exists. The
        /// DockContent base cleanup runs after it in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
