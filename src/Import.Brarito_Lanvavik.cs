using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Diagnostics;
using DevComponents.DotNetBar.Validator;
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.IO;

namespace Scales_Cloud
{
    partial class Import
    {
        /// <summary>
        /// Reads grouped ingredient rows (Process_Code "8") from an imported sheet, attaches them
        /// to an existing PLU and rebuilds its label records for every scale model. Always returns
        /// 1, so callers learn the number of groups only from Ingredeint_Count.
        /// </summary>
        public int Add_Brarito_Ingrdients(DataTable Data)
        {
            Ingredeint_Count = 0; // Zero value in Ingredeint_Count
            // One array is reused for every PLU, so it must be emptied after each save or the next
            // PLU would inherit old lines.
            string[] Ingreds = new string[19] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" }; // Ingredient Variable
            //
            for (int j = 0; j < Data.Rows.Count; j++) // Loop through each row
            {
                int i = 0; // Counter
                // Only the first row of a run of "8" rows starts a PLU. The inner loop below
                // consumes the rest of the run by moving j forward.
                if (Data.Rows[j]["Process_Code"].ToString() == "8") // Does the row contain an Ingredeints line
                {
                    Ingredeint_Count++; // Increment the Ingredeeint counter by one
                    BIN_Generator bg = new BIN_Generator(); // Create an instance of the BIN_Generator class
                    MainGroup mg = new MainGroup(); // Create an instance of the MainGroup class
                    CharEncoding ce = new CharEncoding(); // Create an instance of the CharEncoding class
                    PLU p = new PLU(); // Create an instance of the PLU class
                    //
                    int PLU_Code = int.Parse(Data.Rows[j]["PLU"].ToString()); // Get the PLU from the file
                    // A sheet main group that is not in the database falls back to 997, where
                    // Brarito_2_ADD filed the PLU.
                    DataTable dquery = mg.QueryMainGroup_ID(int.Parse(Data.Rows[j]["Main_Group"].ToString())); // Query the Main group with Internal database ID
                    int MainGroup_ID = dquery.Rows.Count != 0 ? int.Parse(dquery.Rows[0][0].ToString()) : 997; // Get the main group database ID from the file
                    int Main_Group_Code = int.Parse(mg.QueryMainGroup_Code(MainGroup_ID)); // Get the main group code from the database
                    // The PLU is looked up by main group database ID and PLU code together, so the
                    // same code in another group is a different product.
                    int PLU_ID = p.PLU_ID_Return(MainGroup_ID, PLU_Code); // Return the PLU with passed oruduct ID and commodity code
                    DataTable dplu = p.QueryPLU_Record(PLU_ID); // Passed the PLU ID of the record that we want to return
                    Setting st = new Setting(); // Create an instance of the Setting class
                    // Get My Settings
                    DataTable adp = st.Settings(); // Read the current settings file
                    int Label_Format = int.Parse(adp.Rows[0]["Label_Format"].ToString()); // Get Label Format (int)
                    int Font_Line = int.Parse(adp.Rows[0]["Font_Ingrdeint"].ToString()); // Get Font for Ingredient
                    //
                    if (dplu.Rows.Count != 0) // If there is a result
                    {
                        // Scales Record Frormat Output
                        // Process Code QTY 01 
                        string status1 = string.Format("{0,8:00000000}", int.Parse(dplu.Rows[0]["PLU_Code"].ToString())); // Passed the PLU Code and Return Local Barcode Value
                        string status = bg.Status1_Func(dplu.Rows[0]["PLU_Type"].ToString(), int.Parse(dplu.Rows[0]["Use_By_Date"].ToString())); // Return Status1 Value (Unit Type, Use By Date)
                        string status2 = string.Format("{0,6:000000}", bg.Status2_Ingrd_Func(status)); // Return Status2 Value
                        string commodity = dplu.Rows[0]["PLU_Commodity"].ToString(); // Return the commodity from PLU record
                        // Removes the decimal point and pads the price to eight digits. For
                        // example "12.50" becomes 1250 and then "00001250". A price written
                        // without decimals, such as "12", becomes "00000012".
                        string unitprice = string.Format("{0,8:00000000}", int.Parse(dplu.Rows[0]["Unit_Price"].ToString().Trim(' ', '%').Replace(".", "")));
                        // Line Calculation 02
                        string labelformat = string.Format("{0,2:X2}", Label_Format);
                        string barcodeformat = string.Format("{0,2:00}", int.Parse(dplu.Rows[0]["Barcode_Format_ID_FK"].ToString()));
                        // The argument is a string, so the numeric format has no effect and UPC is
                        // the Flag text unchanged. The checks for "20" and "22" depend on that raw
                        // text.
                        string UPC = string.Format("{0:2:00}", dplu.Rows[0]["Flag"].ToString());
                        if (UPC == "20")
                        {
                            // Flag "20" forces barcode format 08 regardless of the PLU's own
                            // format.
                            barcodeformat = "08";
                        }
                        // CrossReference Code 04
                        string barcode = string.Format("{0, -14}", long.Parse(dplu.Rows[0]["EAN_Data"].ToString()));
                        // The width-14 field is left-aligned, so the padding spaces fall on the
                        // right and become trailing zeros. For example, 13 digits "2012345678905"
                        // become "20123456789050".
                        barcode = barcode.Replace(" ", "0");
                        // The last two digits are always cleared to "00", giving "20123456789000"
                        // in the example above. The final digit is then used as a marker.
                        barcode = barcode.Remove((barcode.Length) - 2, 2) + "00";
                        if (UPC == "22")
                        {
                            // Flag "22" marks the last digit as 1.
                            barcode = barcode.Remove((barcode.Length) - 1, 1) + "1"; // Line 4 last bit if special mark
                        }
                        string maingroup = string.Format("{0,4:0000}", Main_Group_Code); // Main Group Code
                        string selldate = string.Format("{0,4:0000}", int.Parse(dplu.Rows[0]["Sell_By_Date"].ToString())); // Sell By Date
                        string spare1 = string.Format("{0,4:0000}", 0000);
                        string usedate = string.Format("{0,4:0000}", int.Parse(dplu.Rows[0]["Use_By_Date"].ToString())); // Use By Date
                        string packdate = string.Format("{0,4:0000}", int.Parse(dplu.Rows[0]["Packed_By_Date"].ToString())); // Packed By Date
                        string itemqty = bg.Quantity_Func(dplu.Rows[0]["PLU_Type"].ToString()); // Item QTY (Unit Type)
                        string itemtype = bg.Symbol_Func(dplu.Rows[0]["PLU_Type"].ToString()); // Item Symbol
                        string tare = string.Format("{0,2:00}", 00); // Tare
                        string serial = string.Format("{0,2:00}", 01); // Serial number
                        string label_type = string.Format("{0,2:00}", 00); // Label Type
                        string multi_label_format = string.Format("{0,2:00}", 00); // Multi-product label format
                        string low_sugar = string.Format("{0,2:00}", 00); // low_sugar
                        string top_tare = string.Format("{0,2:00}", 00); // Top_Tare
                        string low_tare = string.Format("{0,2:00}", 00); // low_tare
                        string siginificant_neg_tare = string.Format("{0,2:00}", 00); // siginificant_neg_tare
                        string country_origin = string.Format("{0,2:00}", 00); // country_origin
                        string weighted_item = string.Format("{0,2:00}", 00); // Weighted Item
                        string new_line = string.Format("{0,2:00}", 00); // New Line
                        string gs1ai8011 = string.Format("{0,2:00}", 00); // GS1 ai 8011
                        // Status Record
                        Scales_Font ft = new Scales_Font(); // Create an instance of the Scales_Font class
                        // Get_Fonts must run before any Scales_Font static field is read, or the
                        // generators below get unloaded font codes.
                        ft.Get_Fonts(); // Load the Default Fonts into the Static class so we can reference them from anywhere
                        if (itemqty != "")
                        {
                            // A quantity item overwrites the marker with 2, even if "22" already
                            // set it to 1, so the quantity mark wins.
                            barcode = barcode.Remove((barcode.Length) - 1, 1) + "2"; // Line 4 last bit if qty special mark
                        }
                        //
                        string SP_Message = dplu.Rows[0]["SP_Message"].ToString(); // Special message of the PLU record
                        string message_SM500 = "";
                        string message_SM300 = "";
                        string message_SM100 = "";
                        string message_SM5500 = "";
                        string message_DPS = "";
                        string message_MS = "";
                        // Collect the ingredient lines of this PLU
                        while (Data.Rows[j]["Process_Code"].ToString() == "8" & i < 13)
                        {
                            string ingredient = Data.Rows[j]["Commodity"].ToString().Trim();
                            Ingreds[i] = ingredient.Trim();
                            i++;
                            j++;
                            // Stops at the end of the table so the while condition never indexes
                            // past the last row.
                            if (!(j < Data.Rows.Count))
                            {
                                break;
                            }
                        }
                        // Pass over any remaining ingredient lines of this run beyond the limit
                        while (j < Data.Rows.Count && Data.Rows[j]["Process_Code"].ToString() == "8")
                        {
                            j++;
                        }
                        // Splitting runs before arranging, and both return the array that is saved
                        // and encoded below.
                        Ingreds = Ingredients_Split(Ingreds);
                        Ingreds = Ingredients_Arrange(Ingreds);
                        // Empty or blank SP_Message text counts as no message.
                        if (SP_Message.Trim() != "") // Is there a special message
                        {
                            // With a message present, status2 comes from the message variant and
                            // the tare field is set to 01.
                            status2 = string.Format("{0,6:000000}", bg.Status2_Message_Func(status));
                            tare = string.Format("{0,2:00}", 01);
                            // Every model's message block ends with the "0C" separator, like the
                            // commodity and ingredient blocks.
                            message_SM500 = bg.Message_Code_Generator_SM500(SP_Message, Scales_Font.Font_SM500_SP) + "0C";
                            message_SM300 = bg.Message_Code_Generator_SM300(SP_Message, Scales_Font.Font_SM300_SP) + "0C";
                            message_SM100 = bg.Message_Code_Generator_SM100(SP_Message, Scales_Font.Font_SM100_SP) + "0C";
                            message_SM5500 = bg.Message_Code_Generator_SM5500(SP_Message, Scales_Font.Font_SM5500_SP) + "0C";
                            message_DPS = bg.Message_Code_Generator_DPS(SP_Message, Scales_Font.Font_DPS_SP) + "0C";
                            message_MS = bg.Message_Code_Generator_SM_Merged(SP_Message, Scales_Font.Font_MS_SP) + "0C";
                        }
                        // Parts of the record shared by all scale models
                        int record_length = status1.Length + 4 + status.Length + status2.Length + unitprice.Length + barcodeformat.Length + UPC.Length + barcode.Length + maingroup.Length
                            + selldate.Length + spare1.Length + usedate.Length + packdate.Length + itemqty.Length + itemtype.Length + tare.Length + serial.Length + 20;
                        // record_body is shared by all six models. Only the commodity, ingredient
                        // and message blocks and the length field differ per model.
                        string record_body = status + status2 + unitprice + labelformat + barcodeformat + barcode + maingroup + selldate + spare1 + usedate + packdate + itemqty + itemtype
                            + tare + serial + label_type + multi_label_format + low_sugar + top_tare + low_tare + siginificant_neg_tare + country_origin + weighted_item + new_line + gs1ai8011;
                        // SM500
                        string ingrd_SM500 = bg.Ingrident_Code_Generator_SM500(Ingreds, Scales_Font.Font_SM500_Ingrd);
                        string commodity_SM500 = ce.Get_Encoding_SM500(commodity);
                        // Encoded text is hex, two characters per byte, so the length byte is half
                        // the character count. For example, 20 hex characters give "0A".
                        string commodity_len_SM500 = string.Format("{0,2:X2}", commodity_SM500.Length / 2);
                        // The 2 is the commodity length byte and the 6 is the two "0C" separators
                        // plus the closing "00". The total is halved to bytes, padded to width 4,
                        // and the spaces are turned into zeros. For example, 300 bytes gives
                        // "12C", then " 12C", then "012C".
                        string length_SM500 = string.Format("{0,4:X2}", (record_length + Scales_Font.Font_SM500_Commodity.Length + 2 + commodity_SM500.Length + ingrd_SM500.Length + message_SM500.Length + 6) / 2).Replace(" ", "0");
                        // All spaces are removed at the end, so a space produced by any generator
                        // cannot reach the record.
                        string TWS_Data_SM500 = (status1 + length_SM500 + record_body + Scales_Font.Font_SM500_Commodity + commodity_len_SM500 + commodity_SM500 + "0C" + ingrd_SM500 + "0C" + message_SM500 + "00").Replace(" ", "");
                        // SM5500
                        string ingrd_SM5500 = bg.Ingrident_Code_Generator_SM5500(Ingreds, Scales_Font.Font_SM5500_Ingrd);
                        string commodity_SM5500 = ce.Get_Encoding_SM5500(commodity);
                        string commodity_len_SM5500 = string.Format("{0,2:X2}", commodity_SM5500.Length / 2);
                        string length_SM5500 = string.Format("{0,4:X2}", (record_length + Scales_Font.Font_SM5500_Commodity.Length + 2 + commodity_SM5500.Length + ingrd_SM5500.Length + message_SM5500.Length + 6) / 2).Replace(" ", "0");
                        string TWS_Data_SM5500 = (status1 + length_SM5500 + record_body + Scales_Font.Font_SM5500_Commodity + commodity_len_SM5500 + commodity_SM5500 + "0C" + ingrd_SM5500 + "0C" + message_SM5500 + "00").Replace(" ", "");
                        // SM100
                        string ingrd_SM100 = bg.Ingrident_Code_Generator_SM100(Ingreds, Scales_Font.Font_SM100_Ingrd);
                        string commodity_SM100 = ce.Get_Encoding_SM100(commodity);
                        string commodity_len_SM100 = string.Format("{0,2:X2}", commodity_SM100.Length / 2);
                        string length_SM100 = string.Format("{0,4:X2}", (record_length + Scales_Font.Font_SM100_Commodity.Length + 2 + commodity_SM100.Length + ingrd_SM100.Length + message_SM100.Length + 6) / 2).Replace(" ", "0");
                        string TWS_Data_SM100 = (status1 + length_SM100 + record_body + Scales_Font.Font_SM100_Commodity + commodity_len_SM100 + commodity_SM100 + "0C" + ingrd_SM100 + "0C" + message_SM100 + "00").Replace(" ", "");
                        // DPS
                        string ingrd_DPS = bg.Ingrident_Code_Generator_DPS(Ingreds, Scales_Font.Font_DPS_Ingrd);
                        string commodity_DPS = ce.Get_Encoding_DPS(commodity);
                        string commodity_len_DPS = string.Format("{0,2:X2}", commodity_DPS.Length / 2);
                        string length_DPS = string.Format("{0,4:X2}", (record_length + Scales_Font.Font_DPS_Commodity.Length + 2 + commodity_DPS.Length + ingrd_DPS.Length + message_DPS.Length + 6) / 2).Replace(" ", "0");
                        string TWS_Data_DPS = (status1 + length_DPS + record_body + Scales_Font.Font_DPS_Commodity + commodity_len_DPS + commodity_DPS + "0C" + ingrd_DPS + "0C" + message_DPS + "00").Replace(" ", "");
                        // MS
                        string ingrd_MS = bg.Ingrident_Code_Generator_SM_Merged(Ingreds, Scales_Font.Font_MS_Ingrd);
                        // The merged record takes its commodity length from the SM5500 encoding
                        // and, below, its total length from length_SM5500, not from its own merged
                        // encoding.
                        string commodity_len_MS = string.Format("{0,2:X2}", ce.Get_Encoding_SM5500(commodity).Length / 2);
                        string commodity_MS = ce.Get_Encoding_SM_Merged(commodity);
                        // The merged record starts with Merged_Sections of the PLU code and main
                        // group instead of status1.
                        string TWS_Data_MS = (bg.Merged_Sections(status1, maingroup) + length_SM5500 + record_body + Scales_Font.Font_MS_Commodity + commodity_len_MS + commodity_MS + "0C" + ingrd_MS + "0C" + message_MS + "00").Replace(" ", "");
                        // SM300
                        string ingrd_SM300 = bg.Ingrident_Code_Generator_SM300(Ingreds, Scales_Font.Font_SM300_Ingrd);
                        string commodity_SM300 = ce.Get_Encoding_SM300(commodity);
                        string commodity_len_SM300 = string.Format("{0,2:X2}", commodity_SM300.Length / 2);
                        string length_SM300 = string.Format("{0,4:X2}", (record_length + Scales_Font.Font_SM300_Commodity.Length + 2 + commodity_SM300.Length + ingrd_SM300.Length + message_SM300.Length + 6) / 2).Replace(" ", "0");
                        string TWS_Data_SM300 = (status1 + length_SM300 + record_body + Scales_Font.Font_SM300_Commodity + commodity_len_SM300 + commodity_SM300 + "0C" + ingrd_SM300 + "0C" + message_SM300 + "00").Replace(" ", "");
                        // Final SQL Execution and Return
                        int execute = p.EditPLU_Ingrid(PLU_ID, SP_Message, Ingreds[0],
                                   Ingreds[1], Ingreds[2], Ingreds[3], Ingreds[4], Ingreds[5], Ingreds[6], Ingreds[7],
                                   Ingreds[8], Ingreds[9], Ingreds[10], Ingreds[11], Ingreds[12], Ingreds[13], Ingreds[14], Ingreds[15], Ingreds[16], Ingreds[17], Ingreds[18], TWS_Data_SM100, TWS_Data_SM300, TWS_Data_SM5500, TWS_Data_SM500, TWS_Data_DPS, TWS_Data_MS);
                        // END OF SQL ADD
                        Ingreds[0] = ""; Ingreds[1] = ""; Ingreds[2] = ""; Ingreds[3] = ""; Ingreds[4] = ""; Ingreds[5] = ""; Ingreds[6] = ""; Ingreds[7] = ""; Ingreds[8] = ""; Ingreds[9] = ""; Ingreds[10] = ""; Ingreds[11] = ""; Ingreds[12] = ""; Ingreds[13] = ""; Ingreds[14] = ""; Ingreds[15] = ""; Ingreds[16] = ""; Ingreds[17] = ""; Ingreds[18] = "";
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// Adds one PLU per sheet row, replacing any existing PLU with the same code in the same
        /// main group. Always returns 1, and progress shows only in Duplicated_PLU and
        /// Imported_Count.
        /// </summary>
        public int Brarito_2_ADD(DataTable Input)
        {
            Duplicated_PLU = 0; // Zero Duplicates Value
            for (int i = 0; i < Input.Rows.Count; i++) // Loop through each record
            {
                // A code that is not numeric leaves value at 0 and the row is still imported.
                bool n_plucode = int.TryParse(Input.Rows[i]["PLU"].ToString(), out int value); // Get the PLU Code
                bool n_uprice = decimal.TryParse(Input.Rows[i]["Unit_Price"].ToString(), out decimal value1); // Get the PLU Selling Price
                // value1 is the stored decimal price, so 1250 becomes 12.50. The record strings
                // below use the undivided text.
                value1 = (value1 / 100); // Custom format the Unit Price as the DATABASE 2012 import saves value as multplied by 100
                Setting st = new Setting(); // Declare inastance of Setting Object for Accessing Functions
                BIN_Generator bg = new BIN_Generator(); // Declare inastance of BIN_Generator Object for Accessing Functions
                CharEncoding ce = new CharEncoding(); // Declare inastance of Character Encoding Object for Accessing Functions
                MainGroup mg = new MainGroup(); // Declare inastance of MainGroup Object for Accessing Functions
                // Main_Group Whether number or string
                bool ng_maingroup = int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out int val); // Get the Main Group Code
                DataTable dmaingroup = mg.QueryMainGroup_ID(val);
                 int maingroup, maingroupdbid;
                // Do we have the Main Group in the database
                if (dmaingroup.Rows.Count != 0)
                {
                    maingroup = int.Parse(dmaingroup.Rows[0][0].ToString()); // Main group is present - so use it
                    maingroupdbid = int.Parse(dmaingroup.Rows[0][0].ToString());
                }
                else
                {
                    // Unknown main groups are stored under 997 instead of stopping the import.
                    maingroup = 997; // Move it to unused main group 997 - code is 001 so 000 is free
                    maingroupdbid = 997;
                }
                // END of main group processing
                PLU p = new PLU(); // Checking for Duplicate FIrst
                // The old PLU is deleted before the new one is added, so a re-import replaces it
                // and counts as a duplicate.
                int checkresult = p.PLU_ID_Return(maingroup, value);
                if (checkresult != 0)
                {
                    Duplicated_PLU++; // Increment the Deuplicated PLU by 1
                    p.Delete_PLU(checkresult); // Passing the PLU ID to delete the record
                }
                string type = bg.Type_Func(Input.Rows[i]["Type"].ToString()); // Get the Unit Type (Barcode Value) from File 
                string unitmult = bg.Quantity_Func_Form(type);
                string itemtype = bg.Symbol_Func_Form(type);
                string commodity = Input.Rows[i]["Commodity"].ToString();
                string commodity_length = commodity.Length.ToString();
                string commodity_spmsg = Input.Rows[i]["SP_Message"].ToString().TrimStart().TrimEnd();
                // My Settinogs
                DataTable mysettings = st.Settings(); // Get My Settings
                int fonttype = int.Parse(mysettings.Rows[0]["Font"].ToString()); // Get Font (int)
                int barcodeformat = int.Parse(mysettings.Rows[0]["Barcode_Format"].ToString());
                // The first two EAN characters are the flag compared below. An EAN shorter than
                // two characters throws here.
                string UPC = Input.Rows[i]["EAN"].ToString().Substring(0, 2);
                if (UPC == "20")
                {
                    barcodeformat = 8;
                }
                int barcode_length = Input.Rows[i]["EAN"].ToString().Length; // length of barcode records
                // The barcode stored with the PLU is the EAN without its two-character flag.
                string barcode = Input.Rows[i]["EAN"].ToString().Substring(2, barcode_length - 2);
                string selldate = type;
                int labelformat = int.Parse(mysettings.Rows[0]["Label_Format"].ToString()); // Get Label Format (int)
                int leftbyte = 0;
                int packedprint = bg.Packed_Print(Input.Rows[i]["Use_By_Date"].ToString()); // Get Packed By Date
                int rightbyte = 0;
                int packbydate = bg.Packed_Print(Input.Rows[i]["Use_By_Date"].ToString()); // Get Packed By Date
                int usebydate = int.Parse(Input.Rows[i]["Use_By_Date"].ToString()); // Get Use By Date
                int usebyprint = bg.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString()); // Get Use By Date
                int tare = 0;
                int serial = 1;
                int spare1 = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                int label_type = bg.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                int cid = Users.Userid;
                int nline = 1;
                string commodity_text = Input.Rows[i]["Commodity"].ToString(); // Commodity text stored with the record
                // CrossReference Code
                string ean_barcode = string.Format("{0, -14}", long.Parse(Input.Rows[i]["EAN"].ToString()));
                ean_barcode = ean_barcode.Replace(" ", "0");
                ean_barcode = ean_barcode.Remove((ean_barcode.Length) - 2, 2) + "00";
                if (UPC == "22")
                {
                    ean_barcode = ean_barcode.Remove((ean_barcode.Length) - 1, 1) + "1"; // Line 4 last bit if special mark
                }
                // //
                string status1 = string.Format("{0,8:00000000}", value);
                string status = bg.Status1_Func(type, spare1);
                string status2 = string.Format("{0,6:000000}", bg.Status2_Func(status));
                // The price text is used as it stands, without removing a decimal point. A value
                // that fails to parse becomes 0, as with value1 above.
                decimal.TryParse(Input.Rows[i]["Unit_Price"].ToString().Trim(' ', '%'), out decimal Label_Price);
                string unitprice = string.Format("{0,8:00000000}", Label_Price);
                string labelformat1 = string.Format("{0:X2}", labelformat);
                string barcodeformat1 = string.Format("{0,2:00}", barcodeformat);
                string maingroup1 = string.Format("{0,4:0000}", maingroup);
                string selldate1 = string.Format("{0,4:0000}", usebydate);
                string spare4 = string.Format("{0,4:0000}", 0000);
                string usedate1 = string.Format("{0,4:0000}", spare1);
                string packdate1 = string.Format("{0,4:0000}", tare);
                string itemqty = bg.Quantity_Func(Input.Rows[i]["Type"].ToString());
                string itemtype1 = bg.Symbol_Func(Input.Rows[i]["Type"].ToString());
                string gs18011 = string.Format("{0,2:00}", 00);
                string belempty = string.Format("{0,2:00}", 00);
                // Load Fonts
                Scales_Font ft = new Scales_Font();
                ft.Get_Fonts();
                // Line 4 last bit if special mark
                if (itemqty != "")
                {
                    ean_barcode = ean_barcode.Remove((ean_barcode.Length) - 1, 1) + "2";
                }
                // Set up variables for generation
                string gs1 = "";
                string spmsg_present = "";
                // gs1 is "1" only when the trimmed special message is not empty.
                if (commodity_spmsg == "") { gs1 = "0"; };
                if (commodity_spmsg != "") { gs1 = "1"; };
                string[] ings = new string[19] { Input.Rows[i]["INGR01"].ToString(), Input.Rows[i]["INGR02"].ToString(), Input.Rows[i]["INGR03"].ToString(), Input.Rows[i]["INGR04"].ToString(), Input.Rows[i]["INGR05"].ToString(), Input.Rows[i]["INGR06"].ToString(), Input.Rows[i]["INGR07"].ToString(), Input.Rows[i]["INGR08"].ToString(), Input.Rows[i]["INGR09"].ToString(), Input.Rows[i]["INGR10"].ToString(), Input.Rows[i]["INGR11"].ToString(), Input.Rows[i]["INGR12"].ToString(), Input.Rows[i]["INGR13"].ToString(), Input.Rows[i]["INGR14"].ToString(), Input.Rows[i]["INGR15"].ToString(), Input.Rows[i]["INGR16"].ToString(), Input.Rows[i]["INGR17"].ToString(), Input.Rows[i]["INGR18"].ToString(), Input.Rows[i]["INGR19"].ToString() }; // Ingeredients loading into an array
                // spmsg_present follows the ingredient fields, not the message. It is "0" only
                // when all 19 fields are empty.
                if (ings[0] == "" & ings[1] == "" & ings[2] == "" & ings[3] == "" & ings[4] == "" & ings[5] == "" & ings[6] == "" & ings[7] == "" & ings[8] == "" & ings[9] == "" & ings[10] == "" & ings[11] == "" & ings[12] == "" & ings[13] == "" & ings[14] == "" & ings[15] == "" & ings[16] == "" & ings[17] == "" & ings[18] == "") // Is the field not blank
                {
                    spmsg_present = "0"; // Set Bit to 0
                }
                else
                {
                    spmsg_present = "1"; // Set Bit to 1
                }
                // Generate the Source Material For the Barcode Table Candidate
                // SM500
                string TWS_Data_SM500 = bg.SELDAREX_BIN_SM500_Generator(status1, type, itemqty, unitprice, labelformat1,
                    barcodeformat1, UPC, barcode, maingroup1, selldate1, usedate1, label_type.ToString(), packdate1, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, commodity, commodity_spmsg, gs1, commodity_length, ings, spmsg_present); // Generate the Barcode Data as if it was retrieved from the database as it is in string format
                // SM100
                string TWS_Data_SM100 = bg.SELDAREX_BIN_SM100_Generator(status1, type, itemqty, unitprice, labelformat1,
                    barcodeformat1, UPC, barcode, maingroup1, selldate1, usedate1, label_type.ToString(), packdate1, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, commodity, commodity_spmsg, gs1, commodity_length, ings, spmsg_present); // SM100
                // SM300
                string TWS_Data_SM300 = bg.SELDAREX_BIN_SM300_Generator(status1, type, itemqty, unitprice, labelformat1,
                    barcodeformat1, UPC, barcode, maingroup1, selldate1, usedate1, label_type.ToString(), packdate1, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, commodity, commodity_spmsg, gs1, commodity_length, ings, spmsg_present); // SM300
                // SM5500
                string TWS_Data_SM5500 = bg.SELDAREX_BIN_SM5500_Generator(status1, type, itemqty, unitprice, labelformat1,
                    barcodeformat1, UPC, barcode, maingroup1, selldate1, usedate1, label_type.ToString(), packdate1, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, commodity, commodity_spmsg, gs1, commodity_length, ings, spmsg_present); // SM5500
                // DPS
                string TWS_Data_DPS = bg.SELDAREX_BIN_DPS_Generator(status1, type, itemqty, unitprice, labelformat1,
                    barcodeformat1, UPC, barcode, maingroup1, selldate1, usedate1, label_type.ToString(), packdate1, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, commodity, commodity_spmsg, gs1, commodity_length, ings, spmsg_present); // DPS
                // MS
                string TWS_Data_MS = bg.SELDAREX_BIN_SM_Merged_Generator(status1, type, itemqty, unitprice, labelformat1,
                    barcodeformat1, UPC, barcode, maingroup1, selldate1, usedate1, label_type.ToString(), packdate1, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, commodity, commodity_spmsg, gs1, commodity_length, ings, spmsg_present); // MS
                // PLU Executioopn
                int result = p.AddPLU(value, value1, maingroup, type, unitmult, itemtype, commodity, commodity_spmsg, commodity_length, fonttype, ings[0].ToString(),
                    ings[1].ToString(), ings[2].ToString(), ings[3].ToString(), ings[4].ToString(), ings[5].ToString(), ings[6].ToString(), ings[7].ToString(),
                    ings[8].ToString(), ings[9].ToString(), ings[10].ToString(), ings[11].ToString(), ings[12].ToString(), ings[13].ToString(), ings[14].ToString(),
                    ings[15].ToString(), ings[16].ToString(), ings[17].ToString(), ings[18].ToString(), barcodeformat, UPC, barcode, selldate, labelformat,
                    leftbyte, packedprint, rightbyte, packbydate, usebydate, usebyprint, tare, serial, spare1, label_type, 0, 0, 0, 0, cid, nline, commodity_text, ean_barcode,
                    TWS_Data_SM100, TWS_Data_SM300, TWS_Data_SM5500, TWS_Data_SM500, TWS_Data_DPS, TWS_Data_MS);
                // Counts every row that reaches the add, whatever AddPLU returns. The counter is
                // not reset here.
                Imported_Count++; // Increment the Imported_Count Variable by one for a successful import
            }
            return 1;
        }
        /// <summary>
        /// Reads the first sheet columns as text and renames the first eight by position. Returns
        /// null if reading or renaming fails.
        /// </summary>
        public DataTable Lanvavik_View(string Import_Path, string Sheet_Name = "StorePrices") // Lanvavik View or Alfa View Version for computer owners
        {
            string connectionString = string.Empty; // Set up the Connection String

            string extension = System.IO.Path.GetExtension(Import_Path); // Get the Extension from the File Name
            // The extension check is case-sensitive, so ".XLS" is rejected.
            if (extension == ".xls") // If File Form is Excel 97-2003
            {
                // HDR=YES takes the first row as column names. IMEX=1 reads columns of mixed type
                // as text.
                connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Import_Path + ";Extended Properties=" + "\"" + "Excel 8.0;HDR=YES;IMEX=1;" + "\"";
            }
            else if (extension == ".xlsx") // If File Form is Excel 2007+
            {
                connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Import_Path + ";Extended Properties=" + "\"" + "Excel 12.0 Xml;HDR=YES;IMEX=1;" + "\"";
            }
            else
            {
                // This is thrown before the try block, so callers get an exception rather than
                // null.
                throw new ArgumentException("Invalid file format");
            }

            DataTable dataTable = new DataTable(); // Some Table to hold our Data

            try
            {
                // Now read data from the sheet
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    // Square brackets are removed so the name cannot end the bracketed sheet
                    // identifier early. "$" selects the whole sheet.
                    string sqlQuery = "SELECT * FROM [" + Sheet_Name.Replace("[", "").Replace("]", "") + "$]";
                    using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlQuery, connection))
                    {
                        dataAdapter.Fill(dataTable);
                    }
                } // Get the Data into a Table

                // Create a new DataTable to contain all values as strings
                DataTable resultTable = new DataTable();

                foreach (DataColumn column in dataTable.Columns)
                {
                    // Every column becomes string so later code can parse values itself, whatever
                    // type the driver inferred.
                    resultTable.Columns.Add(column.ColumnName, typeof(string)); // Force all columns to be of type string
                }

                foreach (DataRow row in dataTable.Rows)
                {
                    DataRow newRow = resultTable.NewRow();

                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // Convert the value to a string or use a default value if it's null
                        newRow[column.ColumnName] = row[column]?.ToString() ?? string.Empty;
                    }

                    resultTable.Rows.Add(newRow);
                }
                // Rename the Columns to the same way in the Alfa View App
                resultTable.Columns[0].ColumnName = "Not_Used";
                resultTable.Columns[1].ColumnName = "SP_Message";
                resultTable.Columns[2].ColumnName = "Commodity";
                resultTable.Columns[3].ColumnName = "Unit_Price";
                resultTable.Columns[4].ColumnName = "Main_Group";
                resultTable.Columns[5].ColumnName = "PLU_Name";
                resultTable.Columns[6].ColumnName = "Type";
                resultTable.Columns[7].ColumnName = "Use_By_Date";

                return resultTable; // Now We Have the DATA To Use it!
            }
            catch (Exception ex)
            {
                // Only the message is written to the console and null is returned, so callers must
                // check for null.
                Console.WriteLine("Error: " + ex.Message);
                return null;
            }
        }
    }
}
