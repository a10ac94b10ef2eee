/*
 * The Save handler of the Details form checks the required PLU fields and pads the unit price text
 * to two decimals. It derives weigh, cable, ingredient and message flags from the controls and
 * passes the parsed values to PLU.AddPLU. The same field text also goes through six BIN_Generator
 * methods, and their results are passed as the final arguments of AddPLU. The outcome is shown in
 * the form's title bar, a log entry is written when AddPLU returns 1, and an open Market form
 * reloads its grid. Any exception is caught and shown in a message box.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Scales_Cloud
{
    public partial class Details : DockContent
    {
        private void btn_Save_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {

            try
            {
                // Only exact emptiness is checked, one field at a time in PLU, price, item code
                // order. The first empty field gets the error text and nothing else runs, so
                // whitespace-only text passes this check.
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
                    // The padded price is written back into the text box, so the generators below
                    // receive it. For example, "12" becomes "12.00", and "12.5" ends with ".5" so
                    // it becomes "12.50". "12.50" matches none of the one-digit endings and is
                    // left as it is.
                    if (!txt_Unit_Price.Text.Contains("."))
                    {
                        txt_Unit_Price.Text = txt_Unit_Price.Text + ".00";
                    }
                    if (txt_Unit_Price.Text.EndsWith(".1") | txt_Unit_Price.Text.EndsWith(".2") | txt_Unit_Price.Text.EndsWith(".3") | txt_Unit_Price.Text.EndsWith(".4") | txt_Unit_Price.Text.EndsWith(".5") | txt_Unit_Price.Text.EndsWith(".6") | txt_Unit_Price.Text.EndsWith(".7") | txt_Unit_Price.Text.EndsWith(".8") | txt_Unit_Price.Text.EndsWith(".9") | txt_Unit_Price.Text.EndsWith(".0"))
                    {
                        txt_Unit_Price.Text = txt_Unit_Price.Text + "0";
                    }
                    PLU obj_PLU = new PLU();
                    Setting obj_Setting = new Setting();
                    // Only the first row of the settings table is read. If the table has no rows,
                    // the Rows[0] indexer throws and the catch at the end reports the failure.
                    DataTable dt_Setting = obj_Setting.Settings();
                    string Font_Ingrd = dt_Setting.Rows[0]["Font_Ingrdeint"].ToString();
                    string Font_DP = dt_Setting.Rows[0]["Font_DP"].ToString();
                    string Font_DP_Ingrd = dt_Setting.Rows[0]["Font_DP_Ingrd"].ToString();

                    int Plu_Number;
                    decimal Unit_Price;
                    int Pack_Date;
                    int Sell_By;
                    // Pack time and safe count are not taken from the form. AddPLU always receives
                    // 0 for them.
                    int Pack_Time = 0;
                    int Safe_Count = 0;

                    // A failed parse leaves 0 in PLU number, pack date, sell-by and use-by, and
                    // saving continues. Only an unparsable price stops the save. The generators
                    // get the raw text instead, so "abc" as a PLU number reaches AddPLU as 0 but
                    // reaches the generators as "abc".
                    int.TryParse(txt_Plu_Number.Text, out Plu_Number);
                    if (!decimal.TryParse(txt_Unit_Price.Text, out Unit_Price))
                    {
                        errorProvider1.SetError(txt_Unit_Price, "You Must Enter a Valid Unit Price");
                        return;
                    }
                    int.TryParse(txt_Pack_Date.Text, out Pack_Date);
                    int.TryParse(txt_Sell_By.Text, out Sell_By);
                    int Use_By;
                    int.TryParse(txt_Use_By.Text, out Use_By);

                    string PLU_Type = "Weight/Quantity";
                    string Weight_Settings;



                    // Whatever the user typed is overwritten before anything is saved. The weighed
                    // choice forces symbol "Kg" and quantity "0", and the other choice forces
                    // "PCS" and "1".
                    if (radioButton1.Checked)
                    {
                        Weight_Settings = "WEIGH";
                        txt_Symbol.Text = "Kg";
                        txt_Quantity.Text = "0";
                    }
                    else
                    {
                        Weight_Settings = "NON-WEIGH";
                        txt_Symbol.Text = "PCS";
                        txt_Quantity.Text = "1";
                    }

                    string PLU_CK_Cable;
                    // The generators get checkBox3 as the string "1" or "0", while AddPLU gets the
                    // same checkbox as an int through Convert.ToInt32.
                    if (checkBox3.Checked)
                    {
                        PLU_CK_Cable = "1";
                    }
                    else
                    {
                        PLU_CK_Cable = "0";
                    }

                    String INGRD_Format;
                    string Ped_Ingrd;
                    // The fourteen ingredient boxes in order, as AddPLU gets them. Five empty
                    // strings pad the array to 19 entries.
                    string[] Array_Ingrd = {txt_Ingrd1.Text, txt_Ingrd2.Text, txt_Ingrd3.Text, txt_Ingrd4.Text, txt_Ingrd5.Text, txt_Ingrd6.Text, txt_Ingrd7.Text, txt_Ingrd8.Text, txt_Ingrd9.Text,
                        txt_Ingrd10.Text, txt_Ingrd11.Text, txt_Ingrd12.Text, txt_Ingrd13.Text, txt_Ingrd14.Text,"","","","",""};

                    // The format flag is "0" only when all fourteen ingredient boxes are empty,
                    // and any non-empty box makes it "1". The non-short-circuit & evaluates every
                    // comparison, but the result is the same as &&.
                    if (txt_Ingrd1.Text == "" & txt_Ingrd2.Text == "" & txt_Ingrd3.Text == "" & txt_Ingrd4.Text == "" & txt_Ingrd5.Text == "" & txt_Ingrd6.Text == "" & txt_Ingrd7.Text == "" & txt_Ingrd8.Text == "" & txt_Ingrd9.Text == "" & txt_Ingrd10.Text == "" & txt_Ingrd12.Text == "" & txt_Ingrd13.Text == "" & txt_Ingrd14.Text == "" & txt_Ingrd11.Text == "")
                    {
                        INGRD_Format = "0";
                    }
                    else
                    {
                        INGRD_Format = "1";
                    }

                    // Ped_Ingrd is "1" whenever the message box has any text, and "0" only when it
                    // is empty.
                    if (txt_Message.Text == "")
                    {
                        Ped_Ingrd = "0";
                    }
                    else
                    {
                        Ped_Ingrd = "1";
                    }

                    Import obj_Import = new Import();
                    BIN_Generator obj_Generator = new BIN_Generator();

                    // Get_Fonts runs here, before the AddPLU arguments read Scales_Font's static
                    // per-model font fields, so it has to stay ahead of that call.
                    Scales_Font obj = new Scales_Font();
                    obj.Get_Fonts();


                    // C# evaluates all arguments before AddPLU runs, so all six generator calls
                    // finish first. An exception in any of them means nothing is stored. Each
                    // (int) cast unboxes a combo box SelectedValue, which throws if nothing is
                    // selected or the value is not a boxed int. The five "" arguments fill
                    // ingredient slots fifteen to nineteen, the same padding used in Array_Ingrd.
                    int Status = obj_PLU.AddPLU(Plu_Number, Unit_Price, (int)cmb_Main_Group.SelectedValue, Weight_Settings, txt_Quantity.Text, txt_Symbol.Text, txt_Commodity.Text, txt_Message.Text, txt_Char_Size.Text, (int)cmb_Font.SelectedValue, txt_Ingrd1.Text, txt_Ingrd2.Text, txt_Ingrd3.Text, txt_Ingrd4.Text, txt_Ingrd5.Text, txt_Ingrd6.Text, txt_Ingrd7.Text, txt_Ingrd8.Text, txt_Ingrd9.Text, txt_Ingrd10.Text, txt_Ingrd11.Text, txt_Ingrd12.Text, txt_Ingrd13.Text, txt_Ingrd14.Text, "", "", "", "", "", (int)cmb_Barcode_Format.SelectedValue, txt_Flag.Text, txt_Item_Code.Text, PLU_Type, (int)cmb_Label_Format.SelectedValue, Pack_Date, Convert.ToInt32(CK_Pack_Date.Checked), Pack_Time, Convert.ToInt32(CK_Pack_Time.Checked), Sell_By, Convert.ToInt32(checkBox2.Checked), Safe_Count, 1, Use_By, Convert.ToInt32(checkBox3.Checked),0,0,0,0, Users.Userid, (int)cmb_Settings.SelectedValue, txt_Commodity.Text, txt_Item_Code.Text,

 obj_Generator.SELDAREX_BIN_SM100_Generator(txt_Plu_Number.Text, Weight_Settings, txt_Quantity.Text, txt_Unit_Price.Text, cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text, cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, PLU_CK_Cable, txt_Pack_Date.Text, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, txt_Commodity.Text, txt_Message.Text, Ped_Ingrd, txt_Char_Size.Text, Array_Ingrd, INGRD_Format),
 obj_Generator.SELDAREX_BIN_SM300_Generator(txt_Plu_Number.Text, Weight_Settings, txt_Quantity.Text, txt_Unit_Price.Text, cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text, cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, PLU_CK_Cable, txt_Pack_Date.Text, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, txt_Commodity.Text, txt_Message.Text, Ped_Ingrd, txt_Char_Size.Text, Array_Ingrd, INGRD_Format),
 obj_Generator.SELDAREX_BIN_SM5500_Generator(txt_Plu_Number.Text, Weight_Settings, txt_Quantity.Text, txt_Unit_Price.Text, cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text, cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, PLU_CK_Cable, txt_Pack_Date.Text, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, txt_Commodity.Text, txt_Message.Text, Ped_Ingrd, txt_Char_Size.Text, Array_Ingrd, INGRD_Format),
obj_Generator.SELDAREX_BIN_SM500_Generator(txt_Plu_Number.Text, Weight_Settings, txt_Quantity.Text, txt_Unit_Price.Text, cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text, cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, PLU_CK_Cable, txt_Pack_Date.Text, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, txt_Commodity.Text, txt_Message.Text, Ped_Ingrd, txt_Char_Size.Text, Array_Ingrd, INGRD_Format),
obj_Generator.SELDAREX_BIN_DPS_Generator(txt_Plu_Number.Text, Weight_Settings, txt_Quantity.Text, txt_Unit_Price.Text, cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text, cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, PLU_CK_Cable, txt_Pack_Date.Text, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, txt_Commodity.Text, txt_Message.Text, Ped_Ingrd, txt_Char_Size.Text, Array_Ingrd, INGRD_Format),
obj_Generator.SELDAREX_BIN_SM_Merged_Generator(txt_Plu_Number.Text, Weight_Settings, txt_Quantity.Text, txt_Unit_Price.Text, cmb_Label_Format.SelectedValue.ToString(), cmb_Barcode_Format.SelectedValue.ToString(), txt_Flag.Text, txt_Item_Code.Text, cmb_Main_Group.SelectedValue.ToString(), txt_Sell_By.Text, txt_Use_By.Text, PLU_CK_Cable, txt_Pack_Date.Text, Scales_Font.Font_MS_Commodity, Scales_Font.Font_MS_SP, Scales_Font.Font_MS_Ingrd, txt_Commodity.Text, txt_Message.Text, Ped_Ingrd, txt_Char_Size.Text, Array_Ingrd, INGRD_Format)
);
                    // Only a return value of exactly 1 counts as success, and any other value is
                    // shown as a failure. The log entry passes the new title text as both of its
                    // last two arguments.
                    if (Status == 1)
                    {
                        this.Text = "PLU Details " + Plu_Number.ToString() + " is Added Succefully";
                        Log obj_Log = new Log();
                        int i_Logid = obj_Log.AddLog(Users.Userid, "Scales Cloud", "Add PLU", DateTime.Now, this.Text, this.Text);

                    }
                    else
                    {
                        this.Text = "PLU Details " + Plu_Number.ToString() + " Adding is Failed";
                    }
                    errorProvider1.Dispose();
                    // This step runs after both success and failure. Application.OpenForms is
                    // searched by form name and returns null when no open form is named "Market",
                    // in which case the grid is not reloaded.
                    Market Market = (Market)Application.OpenForms["Market"];
                    if (Market != null)
                        Market.LoadGrid();
                }
            }
            catch (Exception Ex)
            {
                // Exceptions from the settings lookup, the casts, the generators and AddPLU all
                // end up here. The title set here carries no PLU number, unlike the messages set
                // after AddPLU returns.
                MessageBox.Show("Some Error Happened" + Ex.Message);
                this.Text = "PLU Details Adding is Failed";
            }
        }
    }
}
