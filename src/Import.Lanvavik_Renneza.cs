/*
 * Reads spreadsheet rows and turns each one into a stored scale item (PLU) with label records for
 * several scale models. Renneza_Input_File opens the first worksheet of a workbook through Excel
 * COM interop and returns a 13-column string table, which Renneza_AddPLU then walks row by row.
 * Lanvavik_AddPLU does the same kind of import for a table with a different column set. For every
 * row both import methods resolve the main group through MainGroup, delete any existing item with
 * the same group and number, and read the first row of the Setting table. They then call Get_Fonts
 * on a new Scales_Font before passing its static font fields to the BIN_Generator record builders,
 * and finally write the item with PLU.AddPLU. Ingredients_Function_Renneza splits a dash-separated
 * ingredient text into the 19 ingredient slots that AddPLU takes one by one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Scales_Cloud
{
    partial class Import
    {
        #region Lanvavik_AddPLU
        /// <summary>
        /// Imports Lanvavik rows. Blank use-by values are set to "0" in the input table itself
        /// before the int.Parse calls below, which would throw on an empty string. It returns 1
        /// whenever the loop finishes.
        /// </summary>
        public int Lanvavik_AddPLU(DataTable Input)
        {
            // Duplicated_PLU is set to zero at the start of each call, and nothing later in this
            // method changes it.
            Duplicated_PLU = 0;
            // Each row is written on its own through AddPLU before the next row starts. If an
            // int.Parse below throws for some row, the loop stops there, and the rows before it
            // stay written.
            for (int i = 0; i < Input.Rows.Count; i++)
            {
                //計算資料庫PLU數字
                // eg. Section 07 PLU 143 = 07143 Row
                int.TryParse(Input.Rows[i]["PLU_Name"].ToString(), out int PLUName);
                // Spaces around the price text are trimmed before parsing, so " 12.50 " parses the
                // same as "12.50". The parse uses the current culture's number format.
                string Priceconvert=Input.Rows[i]["Unit_Price"].ToString().Trim();
                // A price that fails to parse becomes 0 rather than stopping the import.
                decimal.TryParse(Priceconvert, out decimal Price);

                // The caller's table is changed here, not a copy.
                if (Input.Rows[i]["Use_By_Date"].ToString()=="")
                {
                    Input.Rows[i]["Use_By_Date"] ="0" ;
                }


                        //get setting
                        Setting setting = new Setting();
                        //Barcode
                        BIN_Generator BG = new BIN_Generator();
                        // Both helper objects are created again for every row.
                        CharEncoding CE = new CharEncoding();
                        MainGroup MG = new MainGroup();

                        // The Main_Group text is parsed to a number for the lookup, so "07"
                        // becomes 7. Text that does not parse gives 0, and 0 is then looked up
                        // like any other group.
                        int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out int PLUMainGroup);

                        // Asks the main group table for the parsed number. The returned table
                        // decides the group that the item is stored under.
                        DataTable dtMainGroup= MG.QueryMainGroup_ID( PLUMainGroup);
                        
                        // Only the first column of the first returned row is used, even when the
                        // lookup returns several rows.
                        if (dtMainGroup.Rows.Count !=0)
                        {
                            // int.Parse throws if that stored value is not an integer, which stops
                            // the import at this row.
                            PLUMainGroup=int.Parse(dtMainGroup.Rows[0][0].ToString());
                        }
                        else
                        {
                            // Groups not found in the main group table are filed under 997 so the
                            // item is still imported.
                            PLUMainGroup =997;
                        }
                        
                        

                        // The same PLU object is used for the lookup, the delete and the final
                        // AddPLU at the end of the row.
                        PLU pludelete = new PLU();
                 
                        // Lookup uses the resolved group, so the replace matches items stored
                        // under that group, including 997 for unknown groups.
                        int ID = pludelete.PLU_ID_Return(PLUMainGroup, PLUName);
                        if (ID != 0)
                        {
                        // The old item is deleted before anything else is built for this row. If a
                        // later parse throws, the old entry is already gone and no new one has
                        // been added.
                        pludelete.Delete_PLU(ID);
                    }

                        //item code
                        string PLUType = BG.Type_Func(Input.Rows[i]["Type"].ToString());
                        //Item_Quantity
                        string Quantity = BG.Quantity_Func_Form(PLUType);
                        // Quantity and Piece come from the converted type code. Quantity_generate
                        // and Piece_generate further down are built from the raw Type text
                        // instead.
                        string Piece = BG.Symbol_Func_Form(PLUType);
                        // The commodity text is used as the item name, for its length field, and
                        // again as the EAN argument passed to AddPLU.
                        string Commodity = Input.Rows[i]["Commodity"].ToString();
                        string COOLIES_SP;


                // Trimming both ends means a message made only of spaces counts as empty when
                // COOLIES_SP_check is set.
                COOLIES_SP = Input.Rows[i]["SP_Message"].ToString().TrimStart().TrimEnd();


                // The length is stored as text, so a commodity of "Beef" gives "4".
                string Commodity_length = Commodity.Length.ToString();
                // Settings are read for every row, and only the first settings row is used. If the
                // settings table has no rows, Rows[0] throws.
                DataTable dtSetting = setting.Settings();
                // Each settings value is read with int.Parse, so a blank or non-numeric setting
                // throws for every row.
                int Fonts = int.Parse(dtSetting.Rows[0]["Font"].ToString());
                int Fonts_DPS = int.Parse(dtSetting.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(dtSetting.Rows[0]["Barcode_Format"].ToString());
                // In this import the flag comes from the settings, so every item gets the same
                // flag. Renneza_AddPLU reads the flag from each sheet row instead.
                string Flag = dtSetting.Rows[0]["Flag"].ToString();


                // Joins the raw Main_Group and PLU_Name texts rather than the resolved group
                // number, so leading zeros are kept: "07" and "143" give "07143", even when the
                // item is stored under group 997.
                string PLU_Number = Input.Rows[i]["Main_Group"].ToString() + Input.Rows[i]["PLU_Name"].ToString();

                string Item_Code = PLUType;
                // The label format from the settings becomes the two-digit item code passed to the
                // record generators.
                int Label_Format = int.Parse(dtSetting.Rows[0]["Label_Format"].ToString());
                // The item count and multiple are fixed at zero for every Lanvavik row.
                int Item_Count = 0;
                int Multiple = 0;
                // Pack time and its print option are taken from the settings and are the same for
                // every row.
                int Pack_Time = int.Parse(dtSetting.Rows[0]["Pack_Time"].ToString());
                int Pack_Time_Print = int.Parse(dtSetting.Rows[0]["Pack_Time_Print"].ToString());

                        // The use-by text is never blank at this point, because of the
                        // substitution above, but non-numeric text such as "5d" still makes
                        // int.Parse throw.
                        int Use_By_Date=int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                        // The print option is derived from the use-by text, so a blank cell that
                        // became "0" is passed here as "0".
                        int Use_By_Date_Print = BG.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                   
                       


                // Freeze loss 0 and adjustment weight 1 are fixed values for every imported item.
                int Freeze_Loss = 0;
                int Adjustment_Weight = 1;
                // The switch use-by values are read from the same column as Use_By_Date, so both
                // pairs always hold the same numbers.
                int Switch_Use_By_Day = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                int Switch_Use_By_Day_Print = BG.Use_By_Print_Form( Input.Rows[i]["Use_By_Date"].ToString());
                // The current user's ID from Users is stored with each item.
                int UserID = Users.Userid;
                int subDepartmentID_1 = 1;
                // The value passed to AddPLU as EAN is the row's commodity text, not a barcode
                // column.
                String EAN = Input.Rows[i]["Commodity"].ToString();



                // Same 11-character rule as the other import, built from main group plus item
                // number: "07" + "143" gives "07143000000", then flag in front and "0" behind.
                string PLU_Number_Commodity = PLU_Number.ToString().PadRight(11, ' ').Substring(0, 11);
                // With a one-character flag the result is 13 characters long. A longer or empty
                // flag changes the length by the same amount.
                PLU_Number_Commodity = Flag + PLU_Number_Commodity.Replace(" ", "0") + "0";

                Scales_Font SF = new Scales_Font();

                String[] SP_Array = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                // The preset empty array is replaced by whatever Standard_Ingrd returns; the
                // 19-slot checks below assume it has at least 19 entries.
                SP_Array = Standard_Ingrd(Input.Rows[i]["SP_Message"].ToString());

                // Get_Fonts is called on a new Scales_Font for every row, before the static
                // Scales_Font font fields are read in the generator calls below.
                SF.Get_Fonts();


                // The "{0,2:00}" pattern gives at least two digits, so label format 5 becomes
                // "05". A value of 100 or more prints all of its digits.
                string Item_Code_s = String.Format("{0,2:00}", Label_Format);


                //CMBA
                string CMB_PLU_Number = String.Format("{0,8:00000000}", PLUName);
                // Status1 is derived from the converted type code and the use-by day count.
                string Status1 = BG.Status1_Func(PLUType, Switch_Use_By_Day);
                string CMB_Quantity = String.Format("{0,6:000000}", BG.Status2_Func(Status1));
                // "F" with the invariant culture always writes a point, which the generators drop.
                string CMB_Item_Weight = Price.ToString("F", System.Globalization.CultureInfo.InvariantCulture);





                // A string argument ignores the numeric pattern, so the width only pads to 8 with
                // leading spaces: "12.50" becomes "   12.50".
                string PLU_Price = String.Format("{0,8:00000000}", CMB_Item_Weight);
                // Written to the console for every row. When the price parse above failed, the
                // text shown is "0.00".
                Console.WriteLine("Price parsed successfully '" + CMB_Item_Weight + "' Success");
                // The barcode format setting is written as two digits, so 3 gives "03".
                string Barcode_Format_s = String.Format("{0,2:00}", Barcode_Format);
                // The resolved group is written as four digits: 7 gives "0007", and the fallback
                // 997 gives "0997".
                string Main_Group = String.Format("{0,4:0000}", PLUMainGroup);
                // The field named PLU_ID carries the use-by day count, written as four digits, so
                // 5 gives "0005".
                string PLU_ID = String.Format("{0,4:0000}", Use_By_Date);
                string Pack_Date = String.Format("{0,4:0000}", 0);
                // Pack_time carries the switch use-by day count, which here always equals
                // Use_By_Date.
                string Pack_time = String.Format("{0,4:0000}", Switch_Use_By_Day);
                // Item_Count is fixed at 0 in this method, so this field is always "0000".
                string Packed_by_date = String.Format("{0,4:0000}", Item_Count);
                // Built from the raw Type text, not from the converted PLUType.
                string Quantity_generate = BG.Quantity_Func(Input.Rows[i]["Type"].ToString());
                string Piece_generate = BG.Symbol_Func(Input.Rows[i]["Type"].ToString());



                String COOLIES_SP_check = "";
                String Ingrd_CB = "";

                // The check flag is "1" when the trimmed SP message has any text and "0" when it
                // is empty. The two ifs cover both cases, so the flag is never left as "".
                if (COOLIES_SP == "")
                {
                    COOLIES_SP_check = "0";
                }
                if (COOLIES_SP != "")
                {
                    COOLIES_SP_check = "1";
                }

                String iCOOLIES_SP_check = String.Format("{0,2:00}", 0);

                //COOLIES


                if (SP_Array[0] == "" & SP_Array[1] == "" & SP_Array[2] == "" & SP_Array[3] == "" & SP_Array[4] == "" & SP_Array[5] == "" & SP_Array[6] == "" & SP_Array[7] == "" & SP_Array[8] == "" & SP_Array[9] == "" & SP_Array[10] == "" & SP_Array[11] == "" & SP_Array[12] == "" & SP_Array[13] == "" & SP_Array[14] == "" & SP_Array[15] == "" & SP_Array[16] == "" & SP_Array[17] == "" & SP_Array[18] == "")
                {
                    // Ingrd_CB is "0" only when all 19 slots are empty strings, otherwise "1". The
                    // single "&" evaluates every comparison, and any slot after index 18 is not
                    // checked.
                    Ingrd_CB = "0";
                }
                else
                    Ingrd_CB = "1";
                


                // The six generator calls take the same arguments apart from the font triple. In
                // this import the price argument is the space-padded PLU_Price text, and the
                // format argument is Item_Code_s from the settings.
                string TWS_BIN_500 = BG.SELDAREX_BIN_SM500_Generator(CMB_PLU_Number, PLUType, Quantity_generate, PLU_Price, Item_Code_s, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                string TWS_BIN_100 = BG.SELDAREX_BIN_SM100_Generator(CMB_PLU_Number, PLUType, Quantity_generate, PLU_Price, Item_Code_s, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                string TWS_BIN_300 = BG.SELDAREX_BIN_SM300_Generator(CMB_PLU_Number, PLUType, Quantity_generate, PLU_Price, Item_Code_s, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                string TWS_BIN_5500 = BG.SELDAREX_BIN_SM5500_Generator(CMB_PLU_Number, PLUType, Quantity_generate, PLU_Price, Item_Code_s, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                // The DPS record uses the DPS font fields, while the other models use their own SM
                // fonts.
                string TWS_BIN_DPS=BG.SELDAREX_BIN_DPS_Generator(CMB_PLU_Number, PLUType, Quantity_generate, PLU_Price, Item_Code_s, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                // The merged record reuses the SM5500 fonts.
                string TWS_BIN_SM_Merged = BG.SELDAREX_BIN_SM_Merged_Generator(CMB_PLU_Number, PLUType, Quantity_generate, PLU_Price, Item_Code_s, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);

                // AddPLU receives the 19 ingredient slots one by one, followed by the model
                // records in the order 100, 300, 5500, 500, DPS, merged. That order differs from
                // the order they were generated in, so arguments must be kept in this sequence.
                int IDNum = pludelete.AddPLU(PLUName, Price, PLUMainGroup, PLUType, Quantity, Piece, Commodity, COOLIES_SP, Commodity_length, Fonts, SP_Array[0].ToString(), SP_Array[1].ToString(), SP_Array[2].ToString(), SP_Array[3].ToString(), SP_Array[4].ToString(), SP_Array[5].ToString(), SP_Array[6].ToString(), SP_Array[7].ToString(), SP_Array[8].ToString(), SP_Array[9].ToString(), SP_Array[10].ToString(), SP_Array[11].ToString(), SP_Array[12].ToString(), SP_Array[13].ToString(), SP_Array[14].ToString(), SP_Array[15].ToString(), SP_Array[16].ToString(), SP_Array[17].ToString(), SP_Array[18].ToString(), Barcode_Format, Flag, PLU_Number, Item_Code, Label_Format, Item_Count, Multiple, Pack_Time, Pack_Time_Print, Use_By_Date, Use_By_Date_Print, Freeze_Loss, Adjustment_Weight, Switch_Use_By_Day, Switch_Use_By_Day_Print, 0, 0, 0, 0, UserID, subDepartmentID_1, EAN, PLU_Number_Commodity, TWS_BIN_100, TWS_BIN_300, TWS_BIN_5500, TWS_BIN_500, TWS_BIN_DPS, TWS_BIN_SM_Merged);//2 - Add Ingrd 19 Field
            }

            return 1;
        }
        #endregion

        /// <summary>
        /// Reads the first sheet into a 13-column table. Row 1 is taken as headers and skipped, and
        /// only columns A to M are read from each row. Empty cells become "" so the ToString calls
        /// cannot throw on null.
        /// </summary>
        public DataTable Renneza_Input_File(string Import_Path)
        {

            // Missing.Value fills the optional arguments of the Close call below.
            object misValue = System.Reflection.Missing.Value;
            string Excelworkpath = Import_Path;
            // Starts an Excel instance through COM interop. Excel must be installed on the machine
            // for this to work.
            Microsoft.Office.Interop.Excel.Application xlap = new Microsoft.Office.Interop.Excel.Application();


            // The workbook is opened with default options from the given path.
            Microsoft.Office.Interop.Excel.Workbook workbooks = xlap.Workbooks.Open(Excelworkpath);
            // Excel collections are 1-based, so index 1 is the first sheet in the workbook.
            Microsoft.Office.Interop.Excel._Worksheet worksheet = workbooks.Sheets[1];
            Microsoft.Office.Interop.Excel.Range range = worksheet.UsedRange;
            // The loop below treats rowcount as the last sheet row number, which lines up only
            // when the used range begins at row 1.
            int rowcount = range.Rows.Count;
            int colcount = range.Columns.Count;

            System.Data.DataTable dtExcel = new System.Data.DataTable();
            dtExcel.Columns.Add("Section", typeof(string));
            dtExcel.Columns.Add("PLU", typeof(string));
            dtExcel.Columns.Add("Unit_Price", typeof(string));
            dtExcel.Columns.Add("EAN", typeof(string));
            dtExcel.Columns.Add("FLAG", typeof(string));
            dtExcel.Columns.Add("Type", typeof(string));
            dtExcel.Columns.Add("Quantity", typeof(string));
            dtExcel.Columns.Add("Packed_By_Date", typeof(string));
            dtExcel.Columns.Add("Use_By_Date", typeof(string));
            dtExcel.Columns.Add("Commodity", typeof(string));
            dtExcel.Columns.Add("Ingredients", typeof(string));
            dtExcel.Columns.Add("English_Name", typeof(string));
            dtExcel.Columns.Add("Format", typeof(string));
            //set 行号
            List<String[]> Excel = new List<String[]>();
            // Rows go to the end of UsedRange, so blank rows inside that range come through as
            // rows of empty strings.
            for (int i = 2; i <= rowcount; i++)
            {
                //可读取excel 內容
                Array array = (Array)worksheet.get_Range("A" + i.ToString(), "Z" + i.ToString()).Cells.Value;


                // Nulls are replaced only for columns A to M, matching the 13 values copied below.
                // Cells N to Z are read into the array but not used.
                for (int j = 1; j <= 13; j++)
                {
                    // The array from Cells.Value is 1-based in both dimensions, so (1, j) is
                    // column j of this row.
                    if (array.GetValue(1, j) == null)
                    {
                        // An empty cell comes back as null. Replacing it with "" lets ToString
                        // work, so later parses see empty text instead of a null value.
                        array.SetValue("", 1, j);
                    }
                }
                // Cell values become text through ToString. A numeric cell holding 1250 gives
                // "1250", and 12.5 gives "12.5", using the current culture's decimal separator.
                Excel.Add(new string[] { array.GetValue(1, 1).ToString(), array.GetValue(1, 2).ToString(), array.GetValue(1, 3).ToString(), array.GetValue(1, 4).ToString(), array.GetValue(1, 5).ToString(), array.GetValue(1, 6).ToString(),
                    array.GetValue(1, 7).ToString(), array.GetValue(1, 8).ToString(), array.GetValue(1, 9).ToString(), array.GetValue(1, 10).ToString(), array.GetValue(1, 11).ToString(), array.GetValue(1, 12).ToString(),
                    array.GetValue(1, 13).ToString() });
                //取得Excel對應 行與列數值存儲
            }
            // The list of 13-string rows becomes the returned table, and its columns are renamed
            // further down.
            dtExcel = ConvertListToDataTable(Excel);
            // Collecting and waiting for finalizers before release helps drop COM references held
            // by temporary wrappers, so the Excel process can exit after Quit.
            GC.Collect();

            GC.WaitForPendingFinalizers();
            // COM objects are released from the inside out: the used range and the sheet first,
            // then the workbook after Close, then the application after Quit.
            Marshal.ReleaseComObject(worksheet.UsedRange);

            Marshal.ReleaseComObject(worksheet);

            ((Microsoft.Office.Interop.Excel._Workbook)workbooks).Close(true, misValue, misValue);
            // The workbook is closed with true for saving changes before its reference is
            // released.
            Marshal.ReleaseComObject(workbooks);


            // Quit asks Excel to close. The application reference is released only after that.
            xlap.Quit();


            Marshal.ReleaseComObject(xlap);

            // Column names are set again here because the converted table's names come from
            // ConvertListToDataTable.
            dtExcel.Columns[0].ColumnName = "Section";
            dtExcel.Columns[1].ColumnName = "PLU";
            dtExcel.Columns[2].ColumnName = "Unit_Price";
            dtExcel.Columns[3].ColumnName = "EAN";
            dtExcel.Columns[4].ColumnName = "FLAG";
            dtExcel.Columns[5].ColumnName = "Type";
            dtExcel.Columns[6].ColumnName = "Quantity";
            dtExcel.Columns[7].ColumnName = "Packed_By_Date";
            dtExcel.Columns[8].ColumnName = "Use_By_Date";
            dtExcel.Columns[9].ColumnName = "Commodity";
            dtExcel.Columns[10].ColumnName = "Ingredients";
            dtExcel.Columns[11].ColumnName = "English_Name";
            dtExcel.Columns[12].ColumnName = "Format";



            // Columns are named by position, so the sheet's column order fixes each field's
            // meaning: A Section, B PLU, C Unit_Price, D EAN, E FLAG, F Type, G Quantity, H
            // Packed_By_Date, I Use_By_Date, J Commodity, K Ingredients, L English_Name, M Format.
            return dtExcel;
        }

        #region Renneza_AddPLU
        /// <summary>
        /// Imports rows read by Renneza_Input_File. For each row it resolves the group, replaces
        /// any existing item and writes one record with the label data for every scale model. Rows
        /// are handled in order, so a later duplicate in the same sheet replaces an earlier one. It
        /// returns 1 whenever the loop finishes.
        /// </summary>
        public int Renneza_AddPLU(DataTable Input)
        {
            // Declared once outside the loop but replaced for each row by the ingredient split, so
            // no slots carry over from one row to the next.
            String[] SP_Array = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };


            // Rows are processed in table order. A parse that throws stops the loop, and the rows
            // before it remain written.
            for (int i = 0; i < Input.Rows.Count; i++)
            {
                // PLU text that does not parse as an integer gives item number 0, which is still
                // looked up, replaced and added.
                int.TryParse(Input.Rows[i]["PLU"].ToString(), out int PLUName);
                // The text is parsed without trimming '%', unlike Label_Price below. A cell
                // reading "1250%" gives 0 here but 1250 for the label.
                decimal.TryParse(Input.Rows[i]["Unit_Price"].ToString(), out decimal Price);
                // The sheet holds prices in hundredths, so 1250 becomes 12.50 for the stored
                // price, while the label record below uses the raw integer instead.
                Price = Price / 100;


                //get setting
                Setting setting = new Setting();
                //Barcode
                BIN_Generator BG = new BIN_Generator();
                CharEncoding CE = new CharEncoding();
                MainGroup MG = new MainGroup();

                //Convert to INT so as to:  set example "05" to 5
                int.TryParse(Input.Rows[i]["Section"].ToString(), out int PLUMainGroup);

                // The lookup uses the section number from the sheet. Only the first column of the
                // first returned row is read.
                DataTable dtMainGroup = MG.QueryMainGroup_ID(PLUMainGroup);

                if (dtMainGroup.Rows.Count != 0)
                {
                    // The table lookup turns the sheet section number into the stored group ID;
                    // "05" parses to 5 before the lookup.
                    PLUMainGroup =int.Parse(dtMainGroup.Rows[0][0].ToString());
                }
                else
                {
                    // A section not found in the main group table is filed under group 997, so the
                    // item is still imported.
                    PLUMainGroup = 997;
                }
          
                
            // An existing item with the same group and number is removed first so the add below
            // acts as a replace; a zero ID means no existing entry.
            PLU pludelete=new PLU();
                // The lookup uses the resolved group, so the replace matches items already stored
                // under that group, including 997.
                int ID = pludelete.PLU_ID_Return(PLUMainGroup, PLUName);
                if (ID!=0)
                {
                    // The delete happens before the row's remaining parses. If one of them throws,
                    // the old item is gone and no new one is added.
                    pludelete.Delete_PLU(ID);
                }



                //item code
                string PLUType = BG.Type_Func(Input.Rows[i]["Type"].ToString());
                //Item_Quantity
                string Quantity = BG.Quantity_Func_Form(PLUType);
                // Piece and Quantity come from the converted type code, while Quantity_generate
                // below uses the raw Type text.
                string Piece = BG.Symbol_Func_Form(PLUType);
                string Commodity = Input.Rows[i]["Commodity"].ToString();
                // The English name is not trimmed, so a cell of spaces counts as a message and
                // sets COOLIES_SP_check to "1".
                string COOLIES_SP= Input.Rows[i]["English_Name"].ToString();


                // The character count of the commodity is stored as text, so "Lamb" gives "4".
                string Commodity_length = Commodity.Length.ToString();
                // Settings are read again for each row, and only the first row of the settings
                // table is used.
                DataTable dtSetting = setting.Settings();
                // A blank or non-numeric setting makes int.Parse throw on the first row.
                int Fonts = int.Parse(dtSetting.Rows[0]["Font"].ToString());
                int Fonts_DPS = int.Parse(dtSetting.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(dtSetting.Rows[0]["Barcode_Format"].ToString());
                // The flag comes from the sheet's FLAG column, so each item can carry its own
                // flag.
                string Flag = Input.Rows[i]["FLAG"].ToString();

                // The EAN column text becomes the item's PLU number field.
                string PLU_Number = Input.Rows[i]["EAN"].ToString();

                string Item_Code = PLUType;
                // A blank Format cell reaches this point as "", and int.Parse("") throws, so every
                // row needs a numeric format.
                int Label_Format = int.Parse(Input.Rows[i]["Format"].ToString());

                // The item count is read from the Packed_By_Date column, and a blank cell throws
                // here as well.
                int Item_Count = int.Parse(Input.Rows[i]["Packed_By_Date"].ToString());
                int Multiple = 0;
                // Pack time and its print option are fixed at 0 for Renneza rows, instead of being
                // read from the settings.
                int Pack_Time = 0;
                int Pack_Time_Print = 0;
                // No blank-to-"0" substitution is done for this import, so an empty use-by cell
                // throws.
                int Use_By_Date = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                int Use_By_Date_Print = BG.Use_By_Print_Form((Input.Rows[i]["Use_By_Date"].ToString()));



                int Freeze_Loss = 0;
                int Adjustment_Weight = 1;
                // Read from the same column as Use_By_Date, so the switch values always match it.
                int Switch_Use_By_Day = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                int Switch_Use_By_Day_Print = BG.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                int UserID = Users.Userid;
                int subDepartmentID_1 = 1;
                // The EAN argument passed to AddPLU carries the commodity text, as in the Lanvavik
                // import.
                String EAN = Input.Rows[i]["Commodity"].ToString();



                // The EAN text is cut or padded to exactly 11 characters, spaces turned to zeros,
                // then prefixed with the flag and suffixed with "0". Example: flag "2", EAN
                // "12345" gives "2" + "12345000000" + "0".
                string PLU_Number_Commodity = Input.Rows[i]["EAN"].ToString().PadRight(11, ' ').Substring(0, 11);
                PLU_Number_Commodity = Flag + PLU_Number_Commodity.Replace(" ", "0") + "0";

                // Both language settings are read with int.Parse, which throws if either is blank.
                int Language = int.Parse(dtSetting.Rows[0]["Font_Ingrdeint"].ToString());
                int Language_SP = int.Parse(dtSetting.Rows[0]["Font_DP_Ingrd"].ToString());
                String Languages = String.Format("{0,2:00}", Language);


                Scales_Font SF = new Scales_Font();
                // Get_Fonts runs before the static Scales_Font font fields are passed to the
                // generators below.
                SF.Get_Fonts();



                //Label Format (RENNEZA CX2464)
                String DP_format = "00";
                // Sheet formats 1 to 83 are shifted up by 16 (1 to 17, 83 to 99), keeping both the
                // stored Label_Format and the two-digit code passed to the generators in step. Any
                // other value leaves Label_Format unchanged and DP_format at "00".
                switch (Label_Format)
                {
                    // Example: a Format cell of "5" parses to 5 and falls in case 5, so the stored
                    // Label_Format becomes 21 and DP_format becomes "21".
                    case 1:
                        DP_format = String.Format("{0,2:00}", 17);
                        Label_Format = 17;
                        break;
                    case 2:
                        DP_format = String.Format("{0,2:00}", 18);
                        Label_Format = 18;
                        break;
                    case 3:
                        DP_format = String.Format("{0,2:00}", 19);
                        Label_Format = 19;
                        break;
                    case 4:
                        DP_format = String.Format("{0,2:00}", 20);
                        Label_Format = 20;
                        break;
                    case 5:
                        DP_format = String.Format("{0,2:00}", 21);
                        Label_Format = 21;
                        break;
                    case 6:
                        DP_format = String.Format("{0,2:00}", 22);
                        Label_Format = 22;
                        break;
                    case 7:
                        DP_format = String.Format("{0,2:00}", 23);
                        Label_Format = 23;
                        break;
                    case 8:
                        DP_format = String.Format("{0,2:00}", 24);
                        Label_Format = 24;
                        break;
                    case 9:
                        DP_format = String.Format("{0,2:00}", 25);
                        Label_Format = 25;
                        break;
                    case 10:
                        DP_format = String.Format("{0,2:00}", 26);
                        Label_Format = 26;
                        break;
                    case 11:
                        DP_format = String.Format("{0,2:00}", 27);
                        Label_Format = 27;
                        break;
                    case 12:
                        DP_format = String.Format("{0,2:00}", 28);
                        Label_Format = 28;
                        break;
                    case 13:
                        DP_format = String.Format("{0,2:00}", 29);
                        Label_Format = 29;
                        break;
                    case 14:
                        DP_format = String.Format("{0,2:00}", 30);
                        Label_Format = 30;
                        break;
                    case 15:
                        DP_format = String.Format("{0,2:00}", 31);
                        Label_Format = 31;
                        break;
                    case 16:
                        DP_format = String.Format("{0,2:00}", 32);
                        Label_Format = 32;
                        break;
                    case 17:
                        DP_format = String.Format("{0,2:00}", 33);
                        Label_Format = 33;
                        break;
                    case 18:
                        DP_format = String.Format("{0,2:00}", 34);
                        Label_Format = 34;
                        break;
                    case 19:
                        DP_format = String.Format("{0,2:00}", 35);
                        Label_Format = 35;
                        break;
                    case 20:
                        DP_format = String.Format("{0,2:00}", 36);
                        Label_Format = 36;
                        break;
                    case 21:
                        DP_format = String.Format("{0,2:00}", 37);
                        Label_Format = 37;
                        break;
                    case 22:
                        DP_format = String.Format("{0,2:00}", 38);
                        Label_Format = 38;
                        break;
                    case 23:
                        DP_format = String.Format("{0,2:00}", 39);
                        Label_Format = 39;
                        break;
                    case 24:
                        DP_format = String.Format("{0,2:00}", 40);
                        Label_Format = 40;
                        break;
                    case 25:
                        DP_format = String.Format("{0,2:00}", 41);
                        Label_Format = 41;
                        break;
                    case 26:
                        DP_format = String.Format("{0,2:00}", 42);
                        Label_Format = 42;
                        break;
                    case 27:
                        DP_format = String.Format("{0,2:00}", 43);
                        Label_Format = 43;
                        break;
                    case 28:
                        DP_format = String.Format("{0,2:00}", 44);
                        Label_Format = 44;
                        break;
                    case 29:
                        DP_format = String.Format("{0,2:00}", 45);
                        Label_Format = 45;
                        break;
                    case 30:
                        DP_format = String.Format("{0,2:00}", 46);
                        Label_Format = 46;
                        break;
                    case 31:
                        DP_format = String.Format("{0,2:00}", 47);
                        Label_Format = 47;
                        break;
                    case 32:
                        DP_format = String.Format("{0,2:00}", 48);
                        Label_Format = 48;
                        break;
                    case 33:
                        DP_format = String.Format("{0,2:00}", 49);
                        Label_Format = 49;
                        break;
                    case 34:
                        DP_format = String.Format("{0,2:00}", 50);
                        Label_Format = 50;
                        break;
                    case 35:
                        DP_format = String.Format("{0,2:00}", 51);
                        Label_Format = 51;
                        break;
                    case 36:
                        DP_format = String.Format("{0,2:00}", 52);
                        Label_Format = 52;
                        break;
                    case 37:
                        DP_format = String.Format("{0,2:00}", 53);
                        Label_Format = 53;
                        break;
                    case 38:
                        DP_format = String.Format("{0,2:00}", 54);
                        Label_Format = 54;
                        break;
                    case 39:
                        DP_format = String.Format("{0,2:00}", 55);
                        Label_Format = 55;
                        break;
                    case 40:
                        DP_format = String.Format("{0,2:00}", 56);
                        Label_Format = 56;
                        break;
                    case 41:
                        DP_format = String.Format("{0,2:00}", 57);
                        Label_Format = 57;
                        break;
                    case 42:
                        DP_format = String.Format("{0,2:00}", 58);
                        Label_Format = 58;
                        break;
                    case 43:
                        DP_format = String.Format("{0,2:00}", 59);
                        Label_Format = 59;
                        break;
                    case 44:
                        DP_format = String.Format("{0,2:00}", 60);
                        Label_Format = 60;
                        break;
                    case 45:
                        DP_format = String.Format("{0,2:00}", 61);
                        Label_Format = 61;
                        break;
                    case 46:
                        DP_format = String.Format("{0,2:00}", 62);
                        Label_Format = 62;
                        break;
                    case 47:
                        DP_format = String.Format("{0,2:00}", 63);
                        Label_Format = 63;
                        break;
                    case 48:
                        DP_format = String.Format("{0,2:00}", 64);
                        Label_Format = 64;
                        break;
                    case 49:
                        DP_format = String.Format("{0,2:00}", 65);
                        Label_Format = 65;
                        break;
                    case 50:
                        DP_format = String.Format("{0,2:00}", 66);
                        Label_Format = 66;
                        break;
                    case 51:
                        DP_format = String.Format("{0,2:00}", 67);
                        Label_Format = 67;
                        break;
                    case 52:
                        DP_format = String.Format("{0,2:00}", 68);
                        Label_Format = 68;
                        break;
                    case 53:
                        DP_format = String.Format("{0,2:00}", 69);
                        Label_Format = 69;
                        break;
                    case 54:
                        DP_format = String.Format("{0,2:00}", 70);
                        Label_Format = 70;
                        break;
                    case 55:
                        DP_format = String.Format("{0,2:00}", 71);
                        Label_Format = 71;
                        break;
                    case 56:
                        DP_format = String.Format("{0,2:00}", 72);
                        Label_Format = 72;
                        break;
                    case 57:
                        DP_format = String.Format("{0,2:00}", 73);
                        Label_Format = 73;
                        break;
                    case 58:
                        DP_format = String.Format("{0,2:00}", 74);
                        Label_Format = 74;
                        break;
                    case 59:
                        DP_format = String.Format("{0,2:00}", 75);
                        Label_Format = 75;
                        break;
                    case 60:
                        DP_format = String.Format("{0,2:00}", 76);
                        Label_Format = 76;
                        break;
                    case 61:
                        DP_format = String.Format("{0,2:00}", 77);
                        Label_Format = 77;
                        break;
                    case 62:
                        DP_format = String.Format("{0,2:00}", 78);
                        Label_Format = 78;
                        break;
                    case 63:
                        DP_format = String.Format("{0,2:00}", 79);
                        Label_Format = 79;
                        break;
                    case 64:
                        DP_format = String.Format("{0,2:00}", 80);
                        Label_Format = 80;
                        break;
                    case 65:
                        DP_format = String.Format("{0,2:00}", 81);
                        Label_Format = 81;
                        break;
                    case 66:
                        DP_format = String.Format("{0,2:00}", 82);
                        Label_Format = 82;
                        break;
                    case 67:
                        DP_format = String.Format("{0,2:00}", 83);
                        Label_Format = 83;
                        break;
                    case 68:
                        DP_format = String.Format("{0,2:00}", 84);
                        Label_Format = 84;
                        break;
                    case 69:
                        DP_format = String.Format("{0,2:00}", 85);
                        Label_Format = 85;
                        break;
                    case 70:
                        DP_format = String.Format("{0,2:00}", 86);
                        Label_Format = 86;
                        break;
                    case 71:
                        DP_format = String.Format("{0,2:00}", 87);
                        Label_Format = 87;
                        break;
                    case 72:
                        DP_format = String.Format("{0,2:00}", 88);
                        Label_Format = 88;
                        break;
                    case 73:
                        DP_format = String.Format("{0,2:00}", 89);
                        Label_Format = 89;
                        break;
                    case 74:
                        DP_format = String.Format("{0,2:00}", 90);
                        Label_Format = 90;
                        break;
                    case 75:
                        DP_format = String.Format("{0,2:00}", 91);
                        Label_Format = 91;
                        break;
                    case 76:
                        DP_format = String.Format("{0,2:00}", 92);
                        Label_Format = 92;
                        break;
                    case 77:
                        DP_format = String.Format("{0,2:00}", 93);
                        Label_Format = 93;
                        break;
                    case 78:
                        DP_format = String.Format("{0,2:00}", 94);
                        Label_Format = 94;
                        break;
                    case 79:
                        DP_format = String.Format("{0,2:00}", 95);
                        Label_Format = 95;
                        break;
                    case 80:
                        DP_format = String.Format("{0,2:00}", 96);
                        Label_Format = 96;
                        break;
                    case 81:
                        DP_format = String.Format("{0,2:00}", 97);
                        Label_Format = 97;
                        break;
                    case 82:
                        DP_format = String.Format("{0,2:00}", 98);
                        Label_Format = 98;
                        break;
                    case 83:
                        DP_format = String.Format("{0,2:00}", 99);
                        Label_Format = 99;
                        break;
                    default:
                        break;
                }

                //[CMBA]
                string CMB_PLU_Number = String.Format("{0,8:00000000}", PLUName);
                // Status1 is derived from the converted type and the use-by day count.
                string Status1 = BG.Status1_Func(PLUType, Switch_Use_By_Day);
                string CMB_Quantity = String.Format("{0,6:000000}", BG.Status2_Ingrd_Func(Status1));
                // The label price is the raw sheet value with '%' and spaces trimmed, zero padded
                // to 8 digits: "1250" gives "00001250". A value that fails to parse becomes 0, as
                // with the TryParse above.
                decimal.TryParse(Input.Rows[i]["Unit_Price"].ToString().Trim('%',' '), out decimal Label_Price);
                // The custom pattern prints no decimals, so a sheet price with a fractional part
                // is rounded to a whole number in this field.
                string CMB_Item_Weight = String.Format("{0,8:00000000}", Label_Price);




                //[TWS_BIN]
                string Barcode_Format_s = String.Format("{0,2:00}", Barcode_Format);
                // The resolved group is written as four digits, so 5 gives "0005" and the fallback
                // gives "0997".
                string Main_Group = String.Format("{0,4:0000}", PLUMainGroup);
                // The PLU_ID field carries the use-by day count, written as four digits.
                string PLU_ID = String.Format("{0,4:0000}", Use_By_Date);
                string Pack_Date = String.Format("{0,4:0000}", 0);
                // Pack_time carries the switch use-by day count, which always equals Use_By_Date
                // here.
                string Pack_time = String.Format("{0,4:0000}", Switch_Use_By_Day);
                // Packed_by_date carries the item count from the sheet, so 3 gives "0003".
                string Packed_by_date = String.Format("{0,4:0000}", Item_Count);
                // Built from the raw Type text, not from the converted PLUType.
                string Quantity_generate = BG.Quantity_Func(Input.Rows[i]["Type"].ToString());
                string Piece_generate = BG.Symbol_Func(Input.Rows[i]["Type"].ToString());



                string iMultiple = String.Format("{0,2:00}", 1);
                string iAdjustment_weight = String.Format("{0,2:00}", 1);
                string iFonts = String.Format("{0,2:00}", Fonts);
                string iFonts_DPS = String.Format("{0,2:00}",Fonts_DPS);
                string iLanguages_SP = String.Format("{0,2:00}",Language_SP);

                String Ingrd_CB = "";
                String COOLIES_SP_check = "";





                // The check flag is "1" for any non-empty English name, spaces included, and "0"
                // only for an empty cell.
                if (COOLIES_SP == "")
                {
                    COOLIES_SP_check = "0";
                }
                if (COOLIES_SP != "")
                {
                    COOLIES_SP_check = "1";
                }

                //SP_Array from Excel ieadInExcel


                SP_Array = Ingredients_Function_Renneza(Input.Rows[i]["Ingredients"].ToString().Trim());



                // SP_Array now holds the trimmed ingredient text split into 19 slots. Ingrd_CB is
                // "0" only when all 19 are empty, otherwise "1".
                if (SP_Array[0] == "" & SP_Array[1] == "" & SP_Array[2] == "" & SP_Array[3] == "" & SP_Array[4] == "" & SP_Array[5] == "" & SP_Array[6] == "" & SP_Array[7] == "" & SP_Array[8] == "" & SP_Array[9] == "" & SP_Array[10] == "" & SP_Array[11] == "" & SP_Array[12] == "" & SP_Array[13] == "" & SP_Array[14] == "" & SP_Array[15] == "" & SP_Array[16] == "" & SP_Array[17] == "" & SP_Array[18] == "")
                {
                    Ingrd_CB = "0";
                }
                else
                    Ingrd_CB = "1";


                //[sm500]
                string TWS_BIN_500 = BG.SELDAREX_BIN_SM500_Generator(CMB_PLU_Number, PLUType, Quantity_generate, CMB_Item_Weight, DP_format, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                // Unlike the Lanvavik import, the generators here get the eight-digit raw label
                // price and the shifted DP_format code, with the argument order otherwise
                // unchanged.
                string TWS_BIN_100 = BG.SELDAREX_BIN_SM100_Generator(CMB_PLU_Number, PLUType, Quantity_generate, CMB_Item_Weight, DP_format, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                string TWS_BIN_300 = BG.SELDAREX_BIN_SM300_Generator(CMB_PLU_Number, PLUType, Quantity_generate, CMB_Item_Weight, DP_format, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                string TWS_BIN_5500 = BG.SELDAREX_BIN_SM5500_Generator(CMB_PLU_Number, PLUType, Quantity_generate, CMB_Item_Weight, DP_format, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                string TWS_BIN_DPS = BG.SELDAREX_BIN_DPS_Generator(CMB_PLU_Number, PLUType, Quantity_generate, CMB_Item_Weight, DP_format, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);
                // The merged record is built with the SM5500 fonts, matching the Lanvavik import.
                string TWS_BIN_SM_Merged = BG.SELDAREX_BIN_SM_Merged_Generator(CMB_PLU_Number, PLUType, Quantity_generate, CMB_Item_Weight, DP_format, Barcode_Format_s, Flag, PLU_Number, Main_Group, PLU_ID, Pack_time, Switch_Use_By_Day_Print.ToString(), Packed_by_date, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, COOLIES_SP, COOLIES_SP_check, Commodity_length, SP_Array, Ingrd_CB);

                // The stored price is the sheet value divided by 100, and Label_Format is the
                // shifted value. The model records follow in the order 100, 300, 5500, 500, DPS,
                // merged.
                int IDNum = pludelete.AddPLU(PLUName, Price, PLUMainGroup, PLUType, Quantity, Piece, Commodity, COOLIES_SP, Commodity_length, Fonts, SP_Array[0].ToString(), SP_Array[1].ToString(), SP_Array[2].ToString(), SP_Array[3].ToString(), SP_Array[4].ToString(), SP_Array[5].ToString(), SP_Array[6].ToString(), SP_Array[7].ToString(), SP_Array[8].ToString(), SP_Array[9].ToString(), SP_Array[10].ToString(), SP_Array[11].ToString(), SP_Array[12].ToString(), SP_Array[13].ToString(), SP_Array[14].ToString(), SP_Array[15].ToString(), SP_Array[16].ToString(), SP_Array[17].ToString(), SP_Array[18].ToString(), Barcode_Format, Flag, PLU_Number, Item_Code, Label_Format, Item_Count, Multiple, Pack_Time, Pack_Time_Print, Use_By_Date, Use_By_Date_Print, Freeze_Loss, Adjustment_Weight, Switch_Use_By_Day, Switch_Use_By_Day_Print, 0, 0, 0, 0, UserID, subDepartmentID_1, EAN, PLU_Number_Commodity, TWS_BIN_100, TWS_BIN_300, TWS_BIN_5500, TWS_BIN_500, TWS_BIN_DPS, TWS_BIN_SM_Merged);//2 - Add Ingrd 19 Field
            }




            return 1;
        }
        #endregion

        #region Renneza_Ingredients_Function
        //For Renneza xlsx exists Ingredients Section

        public String[] Ingredients_Function_Renneza(String Ingrident)
        {
            // Builds the 19 ingredient slots for one item. Every slot starts as "", so slots
            // without text are empty strings rather than null.
            String[] SP_ARRAY = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // This preset array is used only by the no-dash branch, where the whole text goes into
            // slot 0 and the other 18 slots stay empty.
            String[] Ingrd_array_renneza = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // Non-short-circuit "&" means Contains runs even on an empty string; an empty string
            // without a dash falls to the else branch and leaves slot 0 empty.
            if (Ingrident != "" & Ingrident.Contains("-"))
            {
                // Splitting with None keeps empty pieces and does not trim them: "salt - sugar"
                // gives "salt " and " sugar", and "a--b" gives "a", "", "b".
                string[] splitString = { "-" };
                Ingrd_array_renneza = Ingrident.Split(splitString, StringSplitOptions.None);
            }

            else
            {
                // Without a dash the whole ingredient text becomes slot 0 and the loop copies it
                // again into the result.
                Ingrd_array_renneza[0] = Ingrident;

                SP_ARRAY[0] = Ingrd_array_renneza[0];
            }
            // The loop runs once per split piece. For the no-dash case it runs over the preset 19
            // slots.
            for (int i = 0; i < Ingrd_array_renneza.Length; i++)
            {
                if (Ingrd_array_renneza.Length < 19)
                {
                    // Only a split of at most 18 pieces is copied; with 19 or more pieces the
                    // length test fails on every pass and all 19 slots stay empty. Example:
                    // "a-b-c" gives slots 0 to 2 as "a", "b", "c" and the rest "".
                    SP_ARRAY[i] = Ingrd_array_renneza[i];
                }
            }
            // Callers pass trimmed text from a table cell. Empty input returns 19 empty slots,
            // which makes the caller's Ingrd_CB "0".
            return SP_ARRAY;
        }
        #endregion
    }


}
