/*
 * Turns rows from a worksheet or a comma-separated file into stored PLU records, each with the BIN
 * strings generated for several scale models. ObnoRex_View reads a CSV file and Seldenix_File
 * reads the first sheet of a workbook. Each returns a DataTable whose columns are renamed by
 * position and extended with a Main_Group column filled from Import_Section_id. The AddPLU methods
 * walk such a table row by row: they resolve a section through MainGroup, delete any stored PLU
 * with the same section and number, build fixed-width text fields, call the BIN_Generator methods
 * and pass everything to PLU.AddPLU. Label settings that do not come from the row are read from
 * row 0 of Setting.Settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.Data;
using System.Configuration;
using Excel = Microsoft.Office.Interop.Excel;


namespace Scales_Cloud
{
    partial class Import
    {
        /// <summary>
        /// Imports every usable row of Input as a weighed PLU. Input must have the columns PLU,
        /// Unit_Price, Main_Group and Commodity. A first pass deletes rows whose PLU or price is
        /// zero or does not parse. A second pass builds and stores one record per remaining row.
        /// Returns 1 once all rows are done; a parse failure on a settings value throws out of the
        /// method part-way through.
        /// </summary>
        public int
        Excel_AddPLU(DataTable Input)
        {
            // Reset here so that after the call Duplicated_PLU holds only the number of stored
            // PLUs this import replaced.
            Duplicated_PLU = 0;

            for (int i = 0; i < Input.Rows.Count; i++)
            {  
                int PLU;
                // A PLU that does not parse leaves PLU at 0, so an empty cell or text such as
                // "abc" is deleted exactly like "0".
                bool IsPLU = int.TryParse(Input.Rows[i]["PLU"].ToString(), out PLU);
                if (PLU == 0 | PLU.ToString() == " ")
                {
                    // Stepping i back makes the loop read the same index again. After the delete
                    // that index holds the following row, because Delete removes a row in the
                    // Added state from the collection. The continue skips the price check for the
                    // deleted row.
                    Input.Rows[i--].Delete(); continue;
                }

                decimal Price;
                String unitPrice = Input.Rows[i]["Unit_Price"].ToString();
                // A price that fails to parse leaves Price at 0.00, so "abc" or an empty cell is
                // deleted the same way as "0".
                bool IsPrice = decimal.TryParse(unitPrice, out Price);
                if (Price == 0.00M | Price.ToString() == " ")
                {
                    Input.Rows[i--].Delete();
                }
            }

            // Second pass: each row still in Input becomes one stored PLU.
            for (int i = 0; i < Input.Rows.Count; i++)
            {
                int PLU_No;
                bool IsPLU = int.TryParse(Input.Rows[i]["PLU"].ToString(), out PLU_No);               

                decimal Price;
                String unitPrice = Input.Rows[i]["Unit_Price"].ToString();
                bool IsPrice = decimal.TryParse(unitPrice, out Price);
 
                Setting Setting = new Setting();
                BIN_Generator bin_Generator = new BIN_Generator();
                CharEncoding charEncoding = new CharEncoding();
                MainGroup MainGroup = new MainGroup();

                int Main_Group_Id, SectionId;
                bool IsMainGroup = int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out Main_Group_Id);
                DataTable MainGroup_Table = MainGroup.QueryMainGroup_ID(Main_Group_Id);
                // The first cell of the first row returned for this id becomes both SectionId and
                // Main_Group_Id. When no row is returned, both fall back to 997.
                if (MainGroup_Table.Rows.Count != 0)
                {
                    SectionId = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                    Main_Group_Id = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                }
                else
                {
                    SectionId = 997;
                    Main_Group_Id = 997;
                }

                PLU PLU = new PLU();
                // A nonzero id means a PLU with this section and number is already stored. It is
                // deleted and counted, so importing the same sheet twice replaces records instead
                // of adding duplicates.
                int pID = PLU.PLU_ID_Return(SectionId, PLU_No);
                if (pID != 0)
                {
                    PLU.Delete_PLU(pID);
                    Duplicated_PLU++;
                }

                // The mode is fixed to WEIGH for every row of this import. Quantity_Print and
                // Symbol_Print are derived from the converted Type and are passed to AddPLU.
                string Type = bin_Generator.Type_Func("WEIGH");
                string Quantity_Print = bin_Generator.Quantity_Func_Form(Type);
                string Symbol_Print = bin_Generator.Symbol_Func_Form(Type);
                string Commodity = Input.Rows[i]["Commodity"].ToString(); //Line 5 on External Label(Font_Text)
                string Special_Message = " "; //Line 6 on External Label (Font_Text)
                // The length of the commodity text, as a string: "Beef mince" gives "10".
                string Ingrd_length = Commodity.Length.ToString();
                // Only row 0 of the settings table is read. int.Parse throws if its Font, Font_DP,
                // Barcode_Format, Label_Format or Sell_By_Date value is empty or not a whole
                // number.
                DataTable dt = Setting.Settings();
                int Font = int.Parse(dt.Rows[0]["Font"].ToString());
                int Font_DP = int.Parse(dt.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(dt.Rows[0]["Barcode_Format"].ToString());
                string Flag = dt.Rows[0]["Flag"].ToString(); // 02 Day of Week  04 Random - Packed Weight  08 Random - Weight Change Value
                // The PLU text is left-padded to Barcode_Format characters and every space becomes
                // '0'. With Barcode_Format 6, "123" gives "000123"; text longer than
                // Barcode_Format is not shortened.
                string PLU1 = Input.Rows[i]["PLU"].ToString().PadLeft(Barcode_Format, ' ').Replace(" ", "0");
                string Mode = Type;
                int Label_Format = int.Parse(dt.Rows[0]["Label_Format"].ToString());
                int Random = 0;
                int Use_By_Print = 0;
                int Use_By_Date_Value = 0;
                int Use_By_Time = 0;
                // Sell_By_Date and Use_Print_Date hold the same setting value, and
                // Use_By_Print_Date and Use_Print_Format both come from Use_By_Print_Form applied
                // to that same value.
                int Sell_By_Date = int.Parse(dt.Rows[0]["Sell_By_Date"].ToString());
                int Use_By_Print_Date = bin_Generator.Use_By_Print_Form(dt.Rows[0]["Sell_By_Date"].ToString());
                int Freeze_Date_Value = 0;
                int Keyboard_Lock_Flag = 1;
                int Use_Print_Date = int.Parse(dt.Rows[0]["Sell_By_Date"].ToString());
                int Use_Print_Format = bin_Generator.Use_By_Print_Form(dt.Rows[0]["Sell_By_Date"].ToString());

                int Label_Type_Id = Users.Userid;
                int Status = 1;
                string Commodity1 = Input.Rows[i]["Commodity"].ToString(); //Line 5 on External Label(Font_Text)
                // The PLU text is padded on the right or cut to exactly 11 characters, and spaces
                // become zeros. Then Flag goes in front and "0" after. With Flag "02", "123"
                // becomes "12300000000" and then "02123000000000".
                string PLU2 = Input.Rows[i]["PLU"].ToString().PadRight(11, ' ').Substring(0,11); // line 8 EXT
                PLU2 = Flag+(PLU2.Replace(" ", "0"))+"0";
                // Zero-padded to eight digits: PLU_No 42 gives "00000042".
                string PLUNumber_Print = string.Format("{0,8:00000000}", PLU_No);//9
                string Use_By_Date_Status1 = bin_Generator.Status1_Func(Type, Use_Print_Date);
                string Use_By_Date_Status2 = string.Format("{0,6:000000}", bin_Generator.Status2_Func(Use_By_Date_Status1));
                string Unit_Price = Price.ToString();

                // Unit_Price scales the price text by how many decimals it shows. "5" has no point
                // and becomes "500"; "2.5" ends in one decimal digit and becomes "25.0". "2.50"
                // matches neither test and stays "2.50". The two tests cannot both match, since
                // the second needs a point.
                if (!Price.ToString().Contains("."))
                {
                    Unit_Price = (Price * 100).ToString();
                }

                if (Price.ToString().EndsWith(".1") | Price.ToString().EndsWith(".2") | Price.ToString().EndsWith(".3") | Price.ToString().EndsWith(".4") | Price.ToString().EndsWith(".5") | Price.ToString().EndsWith(".6") | Price.ToString().EndsWith(".7") | Price.ToString().EndsWith(".8") | Price.ToString().EndsWith(".9") | Price.ToString().EndsWith(".0"))
                {
                    Unit_Price = (Price * 10).ToString();
                }
                // Two-digit zero padding: Label_Format 3 gives "03". The four-digit fields below
                // work the same way, so SectionId 12 gives "0012".
                string Label_Format1 = string.Format("{0,2:00}", Label_Format);//10
                string Barcode_Format1 = string.Format("{0,2:00}", Barcode_Format);//11
                string Section_Print = string.Format("{0,4:0000}", SectionId);//12
                string Sell_By_Date_Print = string.Format("{0,4:0000}", Sell_By_Date);//13
                string Freeze_Date_Print = string.Format("{0,4:0000}", 0);//14
                string Use_Print_Date_Print = string.Format("{0,4:0000}", Use_Print_Date);//15
                string Random_Print = string.Format("{0,4:0000}", Random);//17
                // These two come from the literal "WEIGH" text and go to the BIN generators, while
                // Quantity_Print and Symbol_Print come from the converted Type and go to AddPLU.
                string Quantity_Mode_Print = bin_Generator.Quantity_Func("WEIGH");
                string Symbol_Mode_Print = bin_Generator.Symbol_Func("WEIGH");
                string Sex = "";
                string BIN_Merged = "";
                // Special_Message was set to a single space above, never to "", so Sex ends up "1"
                // for every row of this import.
                if (Special_Message == "")
                {
                    Sex = "0";
                }
                if (Special_Message != "")
                {
                    Sex = "1";
                }
                string Sex_Print = string.Format("{0,2:00}", 0);
                //==============Fonts
                //*******************
                Scales_Font Scales_Font1 = new Scales_Font();
                // Get_Fonts runs before the generator calls below read the static Scales_Font font
                // fields.
                Scales_Font1.Get_Fonts();
                // Nineteen font slots. Each slot is passed to AddPLU on its own, and the whole
                // array goes to every BIN generator.
                string[] astrFonts_Arrays = new string[19] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                // Nothing fills the slots between their creation and this test, so all nineteen
                // are empty and BIN_Merged is "0".
                if (astrFonts_Arrays[0] == "" & astrFonts_Arrays[1] == "" & astrFonts_Arrays[2] == "" & astrFonts_Arrays[3] == "" & astrFonts_Arrays[4] == "" & astrFonts_Arrays[5] == "" & astrFonts_Arrays[6] == "" & astrFonts_Arrays[7] == "" & astrFonts_Arrays[8] == "" & astrFonts_Arrays[9] == "" & astrFonts_Arrays[10] == "" & astrFonts_Arrays[11] == "" & astrFonts_Arrays[12] == "" & astrFonts_Arrays[13] == "" & astrFonts_Arrays[14] == "" & astrFonts_Arrays[15] == "" & astrFonts_Arrays[16] == "" & astrFonts_Arrays[17] == "" & astrFonts_Arrays[18] == "")
                {
                    BIN_Merged = "0";
                }
                else
                {
                    BIN_Merged = "1";
                }
                //***************************************

                string BIN_File_SM500 = bin_Generator.SELDAREX_BIN_SM500_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU1, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_SM100 = bin_Generator.SELDAREX_BIN_SM100_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU1, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_SM300 = bin_Generator.SELDAREX_BIN_SM300_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU1, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_SM5500 = bin_Generator.SELDAREX_BIN_SM5500_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU1, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_DPS = bin_Generator.SELDAREX_BIN_DPS_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU1, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                // The merged BIN is built with the SM5500 font values.
                string BIN_File_Merged = bin_Generator.SELDAREX_BIN_SM_Merged_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU1, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);

                // Argument order matters. After the nineteen font slots come the barcode, mode,
                // date and flag fields, then four zeros, the user id and status, the commodity,
                // the flag-prefixed PLU2, and the BIN strings in the order SM100, SM300, SM5500,
                // SM500, DPS, merged, which differs from the order they were built in.
                int NewPLU_ID = PLU.AddPLU(PLU_No, Price, SectionId, Mode, Quantity_Print, Symbol_Print, Commodity, Special_Message, Ingrd_length, Font,
                  astrFonts_Arrays[0].ToString(),
                  astrFonts_Arrays[1].ToString(),
                  astrFonts_Arrays[2].ToString(),
                  astrFonts_Arrays[3].ToString(),
                  astrFonts_Arrays[4].ToString(),
                  astrFonts_Arrays[5].ToString(),
                  astrFonts_Arrays[6].ToString(),
                  astrFonts_Arrays[7].ToString(),
                  astrFonts_Arrays[8].ToString(),
                  astrFonts_Arrays[9].ToString(),
                  astrFonts_Arrays[10].ToString(),
                  astrFonts_Arrays[11].ToString(),
                  astrFonts_Arrays[12].ToString(),
                  astrFonts_Arrays[13].ToString(),
                  astrFonts_Arrays[14].ToString(),
                  astrFonts_Arrays[15].ToString(),
                  astrFonts_Arrays[16].ToString(),
                  astrFonts_Arrays[17].ToString(),
                  astrFonts_Arrays[18].ToString(),
                  Barcode_Format, Flag, PLU1, Mode, Label_Format, Random, Use_By_Print, Use_By_Date_Value, Use_By_Time,
                  Sell_By_Date, Use_By_Print_Date, Freeze_Date_Value, Keyboard_Lock_Flag, Use_Print_Date, Use_Print_Format,
                  0, 0, 0, 0, Label_Type_Id, Status, Commodity1, PLU2, BIN_File_SM100, BIN_File_SM300, BIN_File_SM5500, BIN_File_SM500, BIN_File_DPS, BIN_File_Merged);
            }
            // Returns 1 on every path that reaches the end.
            return 1;
        }

        /// <summary>
        /// Reads a CSV file into a DataTable. The first line supplies the initial column names and
        /// every later line becomes a row. The file must have at least 13 columns, because columns
        /// 0 to 12 are renamed afterwards and a missing one throws.
        /// </summary>
        public DataTable
        ObnoRex_View(string csv_file_path)
        { 
            
            DataTable csvData = new DataTable();
            // Reads with Encoding.Default. Because fields may be enclosed in quotes, a quoted
            // field can contain commas.
            using (Microsoft.VisualBasic.FileIO.TextFieldParser csvReader = new Microsoft.VisualBasic.FileIO.TextFieldParser(csv_file_path, System.Text.Encoding.Default))
            {
                csvReader.SetDelimiters(new string[] { "," });
                csvReader.HasFieldsEnclosedInQuotes = true;

                //Read columns from CSV file
                string[] colFields = csvReader.ReadFields();
                foreach (string column in colFields)
                {
                    DataColumn datacolumn = new DataColumn(column);
                    datacolumn.AllowDBNull = true;
                    csvData.Columns.Add(datacolumn);
                }

                // A line with more fields than the header has columns makes Rows.Add throw. A line
                // with fewer fields leaves the remaining columns null.
                while ( !csvReader.EndOfData)
                {
                    string[] fieldData = csvReader.ReadFields();
                    //Making empty value as null
                    for (int i = 0; i < fieldData.Length; i++)
                    {
                        if (fieldData[i] == "")
                        {
                            // Empty fields are stored as DBNull, whose ToString gives "".
                            // ObnoRex_AddPLU relies on that when it checks Use_By_Date and
                            // Special_Message.
                            fieldData[i] = null;
                        }
                    }
                    csvData.Rows.Add(fieldData);
                }
            }
            
            // The header text from the file is overwritten by position. The columns must therefore
            // arrive in the order named here, whatever their headers say; ObnoRex_AddPLU reads
            // column 12 as Active.
            csvData.Columns[0].ColumnName = "PLU"; 
            csvData.Columns[1].ColumnName = "Commodity";
            csvData.Columns[2].ColumnName = "Unit_Price";
            csvData.Columns[3].ColumnName = "EAN";
            csvData.Columns[4].ColumnName = "Use_By_Date";
            csvData.Columns[5].ColumnName = "Font";
            csvData.Columns[6].ColumnName = "FLAG";
            csvData.Columns[7].ColumnName = "Packed_By_Date";
            csvData.Columns[8].ColumnName = "Use_Print";
            csvData.Columns[9].ColumnName = "Type";
            csvData.Columns[10].ColumnName = "Quantity";
            csvData.Columns[11].ColumnName = "Special_Message";
            csvData.Columns[12].ColumnName = "Active";
            // Added after the rows are loaded. Its DefaultValue gives every existing row the
            // current Import_Section_id.
            DataColumn dataColumn = new DataColumn("Main_Group");
            dataColumn.AllowDBNull = true;
            dataColumn.DefaultValue = Import_Section_id;
            csvData.Columns.Add(dataColumn);
            return csvData;

        }

        /// <summary>
        /// Handles each row by its column 12 (Active). "1" adds or replaces the PLU, "0" deletes
        /// it, and any other value leaves the row alone. Unlike the other two importers, it takes
        /// Type, FLAG, EAN, Use_By_Date and Special_Message from the row, removes no rows and does
        /// not change Duplicated_PLU. Returns 1 at the end.
        /// </summary>
        public int
        ObnoRex_AddPLU(DataTable Input)
        {
            for (int i = 0; i < Input.Rows.Count; i++)
            {
                if (Input.Rows[i][12].ToString() == "1")
                {
                    int PLU_No;
                    bool IsPLU = int.TryParse(Input.Rows[i]["PLU"].ToString(), out PLU_No);

                    // Surrounding spaces and every ".000" are removed, so " 250.000 " becomes
                    // "250". Unit_Price below parses this same text again.
                    string unitPrice = Input.Rows[i]["Unit_Price"].ToString().Trim().Replace(".000","");
                            
                    decimal Price;
                    bool IsPrice = decimal.TryParse(unitPrice, out Price);
                    // Dividing by 100 turns the cell value into the price passed to AddPLU: "250"
                    // gives 2.50. Unparseable text leaves 0.
                    Price /= 100;


                    Setting Setting = new Setting();
                    BIN_Generator bin_Generator = new BIN_Generator();
                    CharEncoding charEncoding = new CharEncoding();
                    MainGroup MainGroup = new MainGroup();

                    int Main_Group_Id, SectionId;
                    bool IsMainGroup = int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out Main_Group_Id);
                    DataTable MainGroup_Table = MainGroup.QueryMainGroup_ID(Main_Group_Id);
                    if (MainGroup_Table.Rows.Count != 0)
                    {
                        SectionId = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                        Main_Group_Id = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                    }
                    else
                    {
                        SectionId = 997;
                        Main_Group_Id = 997;
                    }

                    PLU PLU = new PLU();
                    int pID = PLU.PLU_ID_Return(SectionId, PLU_No);
                    if (pID != 0)
                    {
                        PLU.Delete_PLU(pID);
                    }

                    // The mode comes from the row's Type column through Type_Func, not from a
                    // fixed value.
                    string Type = bin_Generator.Type_Func(Input.Rows[i]["Type"].ToString());
                    string Quantity_Print = bin_Generator.Quantity_Func_Form(Type);
                    string Symbol_Print = bin_Generator.Symbol_Func_Form(Type);
                    string Commodity = Input.Rows[i]["Commodity"].ToString(); //Line 5 on External Label(Font_Text)
                    string Special_Message = Input.Rows[i]["Special_Message"].ToString(); //Line 6 on External Label (Font_Text)
                    string Ingrd_length = Commodity.Length.ToString();
                    DataTable dt = Setting.Settings();
                    int Font = int.Parse(dt.Rows[0]["Font"].ToString());
                    int Font_DP = int.Parse(dt.Rows[0]["Font_DP"].ToString());
                    int Barcode_Format = int.Parse(dt.Rows[0]["Barcode_Format"].ToString());
                    // Flag comes from the row's FLAG column rather than from the settings table.
                    string Flag = Input.Rows[i]["FLAG"].ToString(); // 02 Day of Week  04 Random - Packed Weight  08 Random - Weight Change Value
                    string EAN = Input.Rows[i]["EAN"].ToString();
                    // The EAN is left-padded to Barcode_Format characters with zeros. With
                    // Barcode_Format 6, "123" gives "000123".
                    EAN = Input.Rows[i]["EAN"].ToString().PadLeft(Barcode_Format, ' ').Replace(" ", "0");
                    string Mode = Type;
                    int Label_Format = int.Parse(dt.Rows[0]["Label_Format"].ToString());
                    int Random = 0;
                    int Use_By_Print = 0;
                    int Use_By_Date_Value = 0;
                    int Use_By_Time = 0;
                    // An empty or DBNull cell gives "" from ToString, so the cell is set to 0 in
                    // Input itself. Without this, int.Parse on the next line would throw.
                    if (Input.Rows[i]["Use_By_Date"].ToString() == null | (Input.Rows[i]["Use_By_Date"].ToString() == "") )
                    {
                        Input.Rows[i]["Use_By_Date"] = 0;
                    }
                    // Both date values come from the row's Use_By_Date, so a cell value of 5 makes
                    // Sell_By_Date_Print and Use_Print_Date_Print both "0005".
                    int Sell_By_Date = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                    int Use_By_Print_Date = bin_Generator.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                    int Freeze_Date_Value = 0;
                    int Keyboard_Lock_Flag = 1;
                    int Use_Print_Date = int.Parse(Input.Rows[i]["Use_By_Date"].ToString());
                    int Use_Print_Format = bin_Generator.Use_By_Print_Form(Input.Rows[i]["Use_By_Date"].ToString());
                    int Label_Type_Id = Users.Userid;
                    int Status = 1;
                    string Commodity1 = Input.Rows[i]["Commodity"].ToString(); //Line 5 on External Label(Font_Text)
                    string EAN1 = EAN;  // line 7 on External Label (Barcode)
                    // The padded EAN is cut or padded to 11 characters with zeros, then wrapped
                    // with Flag and a trailing "0". With Flag "02", "000123" gives "00012300000"
                    // and then "02000123000000".
                    EAN1 = EAN.ToString().PadRight(11, ' ').Substring(0, 11);
                    EAN1 = Flag+(EAN1.Replace(" ", "0"))+"0";
                    string PLUNumber_Print = string.Format("{0,8:00000000}", PLU_No);
                    string Use_By_Date_Status1 = bin_Generator.Status1_Func(Type, Use_Print_Date);
                    string Use_By_Date_Status2 = string.Format("{0,6:000000}", bin_Generator.Status2_Func(Use_By_Date_Status1));
                    // Spaces and '%' are trimmed from both ends and the rest is zero-padded to
                    // eight digits, so "250" gives "00000250". int.Parse throws if a decimal point
                    // is left after the ".000" removal, for example with "2.5".
                    string Unit_Price = string.Format("{0,8:00000000}", int.Parse(unitPrice.Trim(new char[] { ' ', '%' })));
                    string Label_Format1 = string.Format("{0,2:00}", Label_Format);
                    string Barcode_Format1 = string.Format("{0,2:00}", Barcode_Format);
                    string Section_Print = string.Format("{0,4:0000}", SectionId);
                    string Sell_By_Date_Print = string.Format("{0,4:0000}", Sell_By_Date);
                    string Freeze_Date_Print = string.Format("{0,4:0000}", 0);
                    string Use_Print_Date_Print = string.Format("{0,4:0000}", Use_Print_Date);
                    string Random_Print = string.Format("{0,4:0000}", Random);
                    // These two come from the row's raw Type text, while Type itself is the
                    // Type_Func conversion of it.
                    string Quantity_Mode_Print = bin_Generator.Quantity_Func(Input.Rows[i]["Type"].ToString());                    
                    string Symbol_Mode_Print = bin_Generator.Symbol_Func(Input.Rows[i]["Type"].ToString());
                    string Sex_Print = string.Format("{0,2:00}", 1);
                    string Piece_Mode = string.Format("{0,2:00}", 0);
                    //==============Fonts
                    //*******************
                    Scales_Font Scales_Font1 = new Scales_Font();
                    Scales_Font1.Get_Fonts();
                    string Sex = "";
                    string[] astrFonts_Arrays = new string[19] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                    //***************************************
                    string BIN_Merged = "";
                    // Sex is "0" only when the Special_Message cell was empty or DBNull; any other
                    // text, even a space, gives "1".
                    if (Special_Message == "")
                    {
                        Sex = "0";
                    }
                    else
                        Sex = "1";
                    // The font slots above are all empty, so the merged flag is set directly to
                    // "0".
                    BIN_Merged = "0";
                 

                    // The padded EAN fills the argument position where the other importers pass
                    // the padded PLU.
                    string BIN_File_SM500 = bin_Generator.SELDAREX_BIN_SM500_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, EAN, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                    string BIN_File_SM100 = bin_Generator.SELDAREX_BIN_SM100_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, EAN, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                    string BIN_File_SM300 = bin_Generator.SELDAREX_BIN_SM300_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, EAN, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                    string BIN_File_SM5500 = bin_Generator.SELDAREX_BIN_SM5500_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, EAN, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                    string BIN_File_DPS = bin_Generator.SELDAREX_BIN_DPS_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, EAN, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                    string BIN_File_Merged = bin_Generator.SELDAREX_BIN_SM_Merged_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, EAN, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);

                    int NewPLU_ID = PLU.AddPLU(PLU_No, Price, SectionId, Mode, Quantity_Print, Symbol_Print, Commodity, Special_Message, Ingrd_length, Font,
                      astrFonts_Arrays[0].ToString(),
                      astrFonts_Arrays[1].ToString(),
                      astrFonts_Arrays[2].ToString(),
                      astrFonts_Arrays[3].ToString(),
                      astrFonts_Arrays[4].ToString(),
                      astrFonts_Arrays[5].ToString(),
                      astrFonts_Arrays[6].ToString(),
                      astrFonts_Arrays[7].ToString(),
                      astrFonts_Arrays[8].ToString(),
                      astrFonts_Arrays[9].ToString(),
                      astrFonts_Arrays[10].ToString(),
                      astrFonts_Arrays[11].ToString(),
                      astrFonts_Arrays[12].ToString(),
                      astrFonts_Arrays[13].ToString(),
                      astrFonts_Arrays[14].ToString(),
                      astrFonts_Arrays[15].ToString(),
                      astrFonts_Arrays[16].ToString(),
                      astrFonts_Arrays[17].ToString(),
                      astrFonts_Arrays[18].ToString(),
                      Barcode_Format, Flag, EAN, Mode, Label_Format, Random, Use_By_Print, Use_By_Date_Value, Use_By_Time,
                      Sell_By_Date, Use_By_Print_Date, Freeze_Date_Value, Keyboard_Lock_Flag, Use_Print_Date, Use_Print_Format,
                      0, 0, 0, 0, Label_Type_Id, Status, Commodity1, EAN1, BIN_File_SM100, BIN_File_SM300, BIN_File_SM5500, BIN_File_SM500, BIN_File_DPS, BIN_File_Merged);


                }
                // Deletion path: only the PLU and Main_Group cells are read, and the section is
                // resolved the same way as for an add.
                if (Input.Rows[i][12].ToString() == "0")
                {
                    int PLU_No;
                    bool IsPLU = int.TryParse(Input.Rows[i]["PLU"].ToString(), out PLU_No);

                    MainGroup MainGroup = new MainGroup();
                    int Main_Group_Id, SectionId;
                    bool IsMainGroup = int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out Main_Group_Id);
                    DataTable MainGroup_Table = MainGroup.QueryMainGroup_ID(Main_Group_Id);
                    if (MainGroup_Table.Rows.Count != 0)
                    {
                        SectionId = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                        Main_Group_Id = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                    }
                    else
                    {
                        SectionId = 997;
                        Main_Group_Id = 997;
                    }

                    PLU PLU = new PLU();
                    int pID = PLU.PLU_ID_Return(SectionId, PLU_No);
                    if (pID != 0)
                    {
                        PLU.Delete_PLU(pID);
                    }
                    // Delete_PLUs receives the whole Input table, not just this row, each time a
                    // row with Active "0" is reached.
                    Delete_PLUs(Input);
                    if (Input.Rows.Count != 0)
                    {
                        // Sets the static Setting.Delete_PLU_ON_Scale to 1 whenever Input still
                        // has rows after Delete_PLUs.
                        Setting.Delete_PLU_ON_Scale = 1;
                    }
                }
            }
            // Returns 1 on every path that reaches the end.
            return 1;
        }

        /// <summary>
        /// Opens the workbook through Excel COM automation, which needs Excel installed. It reads
        /// columns A to D of the first sheet as text, one row per used row including any header,
        /// then closes Excel and adds the Main_Group column.
        /// </summary>
        public DataTable Seldenix_File(string Import_Path)

        {
            // Missing.Value fills the optional COM arguments of Workbook.Close.
            object misValue = System.Reflection.Missing.Value;
            string path = Import_Path;
            Excel.Application excel = new Excel.Application();
            Excel.Workbook wb = excel.Workbooks.Open(path);
            // Excel sheet indexes start at 1, so this is the first worksheet.
            Excel._Worksheet ws = wb.Sheets[1];
            Excel.Range range = ws.UsedRange;

            // rows is the row count of UsedRange. The loop reads sheet rows 1 through that count.
            int rows = range.Rows.Count;
            int cols = range.Columns.Count;

            DataTable Input_Buffer = new DataTable();

            Input_Buffer.Columns.Add("PLU", typeof(string));
            Input_Buffer.Columns.Add("Commodity", typeof(string));
            Input_Buffer.Columns.Add("Unit_Price", typeof(string));
            Input_Buffer.Columns.Add("Quantity", typeof(string));
            Input_Buffer.Columns.Add("EAN", typeof(string));
            Input_Buffer.Columns.Add("FLAG", typeof(string));
            Input_Buffer.Columns.Add("Type", typeof(string));
            Input_Buffer.Columns.Add("Packed_By_Date", typeof(string));
            Input_Buffer.Columns.Add("Use_By_Date", typeof(string));
            Input_Buffer.Columns.Add("Ingredients", typeof(string));

            List<string[]> buffer = new List<string[]>();

            for (int r = 1; r <= rows; r++)
            {
                // The Value of a multi-cell range comes back as a two-dimensional array indexed
                // from 1: here one row by 26 columns, A to Z.
                dynamic excelRows = ws.Range["A" + r, "Z" + r].Cells.Value;
                for (int x = 1; x <= 11; x++)
                {
                    // Empty cells come back as null. Setting the first 11 of them to "" lets the
                    // ToString calls below succeed for the four columns that are kept.
                    if (excelRows.GetValue(1, x) == null)
                    {
                        excelRows.SetValue("", 1, x);
                    }
                }

                // Only columns A to D are kept, in that order, as PLU, commodity, price and the
                // cell later read as Quantity.
                buffer.Add(new string[] {
                excelRows.GetValue(1,1).ToString(),
                excelRows.GetValue(1,2).ToString(),
                excelRows.GetValue(1,3).ToString(),
                excelRows.GetValue(1,4).ToString()
                });
            }

            Input_Buffer = ConvertListToDataTable(buffer);
            //*****
            System.GC.Collect();
            // Forces a collection and waits for finalizers, so COM wrappers that are no longer
            // referenced are released before the explicit releases below.
            System.GC.WaitForPendingFinalizers();

            // Release order: range, then sheet, then the workbook is closed with SaveChanges true
            // and released, and finally Excel is quit and released.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ws);

            wb.Close(true, misValue, misValue);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);

            excel.Quit();
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);

            // The four columns built from the buffer get the names Seldenix_AddPLU reads, so the
            // table must have at least four columns.
            Input_Buffer.Columns[0].ColumnName = "PLU";
            Input_Buffer.Columns[1].ColumnName = "Commodity";
            Input_Buffer.Columns[2].ColumnName = "Unit_Price";
            Input_Buffer.Columns[3].ColumnName = "Quantity";
            // Added last, so its DefaultValue gives every row the current Import_Section_id.
            DataColumn dataColumn = new DataColumn("Main_Group");
            dataColumn.AllowDBNull = true;
            dataColumn.DefaultValue = Import_Section_id;
            Input_Buffer.Columns.Add(dataColumn);
            return Input_Buffer;
        }

        /// <summary>
        /// Works like Excel_AddPLU, with three differences: the PLU cell carries a two-character
        /// prefix that is stripped, the mode comes from the Quantity column, and a PLU cell equal
        /// to " " or "0" is deleted. Returns 1 at the end and counts replaced records in
        /// Duplicated_PLU.
        /// </summary>
        public int
        Seldenix_AddPLU(DataTable Input)
        {
            //delete bad rows
            Duplicated_PLU = 0;
            // First pass: rows are deleted here and i is stepped back so the row that moves into
            // the freed index is still checked.
            for (int i = 0; i < Input.Rows.Count; i++)
            {
                string PLU = Input.Rows[i]["PLU"].ToString();

                if (PLU == " " | PLU.ToString() == "0")
                {
                    Input.Rows[i--].Delete(); continue;
                }

                decimal Price;
                String unitPrice = Input.Rows[i]["Unit_Price"].ToString();
                bool IsPrice = decimal.TryParse(unitPrice, out Price);
                // A price that is zero or fails to parse deletes the row, so "abc" is removed the
                // same way as "0".
                if (Price == 0.00M | Price.ToString() == " ")
                {
                    Input.Rows[i--].Delete();
                }
            }


            for (int i = 0; i < Input.Rows.Count; i++)
            {
                // The first two characters are dropped: "211234" gives "1234". A cell shorter than
                // two characters makes Remove throw.
                string Plucode = Input.Rows[i]["PLU"].ToString().Remove(0, 2);//2

                decimal Price;
                String unitPrice = Input.Rows[i]["Unit_Price"].ToString();//3
                bool IsPrice = decimal.TryParse(unitPrice, out Price);

                Setting Setting = new Setting();
                BIN_Generator bin_Generator = new BIN_Generator();
                CharEncoding charEncoding = new CharEncoding();
                MainGroup MainGroup = new MainGroup();

                int Main_Group_Id, SectionId;
                bool IsMainGroup = int.TryParse(Input.Rows[i]["Main_Group"].ToString(), out Main_Group_Id);
                DataTable MainGroup_Table = MainGroup.QueryMainGroup_ID(Main_Group_Id);
                if (MainGroup_Table.Rows.Count != 0)
                {
                    SectionId = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                    Main_Group_Id = int.Parse(MainGroup_Table.Rows[0][0].ToString());
                }
                else
                {
                    SectionId = 997;
                    Main_Group_Id = 997;
                }

                PLU PLU = new PLU();
                // The part after the prefix must be a whole number, or int.Parse throws. The same
                // parse supplies the PLU number to AddPLU below.
                int pID = PLU.PLU_ID_Return(SectionId, int.Parse(Plucode));
                if (pID != 0)
                {
                    PLU.Delete_PLU(pID);
                    Duplicated_PLU++;
                }

                //=======================================
                string Type = bin_Generator.Type_Func(Input.Rows[i]["Quantity"].ToString());
                // Type above comes from the Quantity column through Type_Func. The Quantity_Print
                // and Symbol_Print pair is derived from that converted value.
                string Quantity_Print = bin_Generator.Quantity_Func_Form(Type);
                string Symbol_Print = bin_Generator.Symbol_Func_Form(Type);
                string Commodity = Input.Rows[i]["Commodity"].ToString(); //Line 5 on External Label(Font_Text)
                string Special_Message = " "; //Line 6 on External Label (Font_Text)
                string Ingrd_length = Commodity.Length.ToString();
                DataTable dt = Setting.Settings();
                int Font = int.Parse(dt.Rows[0]["Font"].ToString());
                int Font_DP = int.Parse(dt.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(dt.Rows[0]["Barcode_Format"].ToString());
                string Flag = dt.Rows[0]["Flag"].ToString(); // 02 Day of Week  04 Random - Packed Weight  08 Random - Weight Change Value
                string PLU_Code = Plucode.ToString();
                // Plucode is left-padded to Barcode_Format characters with zeros: "1234" with
                // Barcode_Format 6 gives "001234".
                PLU_Code = Plucode.ToString().PadLeft(Barcode_Format, ' ').Replace(" ", "0");
                string Mode = Type;
                int Label_Format = int.Parse(dt.Rows[0]["Label_Format"].ToString());
                int Random = 0;
                int Use_By_Print = 0;
                int Use_By_Date_Value = 0;
                int Use_By_Time = 0;
                int Sell_By_Date = int.Parse(dt.Rows[0]["Sell_By_Date"].ToString());
                int Use_By_Print_Date = bin_Generator.Use_By_Print_Form(dt.Rows[0]["Sell_By_Date"].ToString());
                int Freeze_Date_Value = 0;
                int Keyboard_Lock_Flag = 1;
                int Use_Print_Date = int.Parse(dt.Rows[0]["Sell_By_Date"].ToString());
                int Use_Print_Format = bin_Generator.Use_By_Print_Form(dt.Rows[0]["Sell_By_Date"].ToString());

                int Label_Type_Id = Users.Userid;
                int Status = 1;
                string Commodity1 = Input.Rows[i]["Commodity"].ToString(); //Line 5 on External Label(Font_Text)
                // Same shape as in Excel_AddPLU: 11 characters with zeros, wrapped by Flag and a
                // trailing "0". With Flag "02", "1234" gives "02123400000000".
                string PLU2 = Plucode.ToString().PadRight(11, ' ').Substring(0, 11); // line 8 EXT
                PLU2 = Flag + (PLU2.Replace(" ", "0")) + "0";
                // Plucode is a string, so the 00000000 part of the format has no effect. Only the
                // width of 8 applies, padding with spaces on the left: "1234" gives "    1234".
                string PLUNumber_Print = string.Format("{0,8:00000000}", Plucode);//9
                string Use_By_Date_Status1 = bin_Generator.Status1_Func(Type, Use_Print_Date);
                string Use_By_Date_Status2 = string.Format("{0,6:000000}", bin_Generator.Status2_Func(Use_By_Date_Status1));
                // Same scaling as in Excel_AddPLU: "3" gives "300", "3.5" gives "35.0", and "3.50"
                // stays unchanged.
                string Unit_Price = Price.ToString();
                if (!Price.ToString().Contains("."))
                {
                    Unit_Price = (Price * 100).ToString();
                }

                if (Price.ToString().EndsWith(".1") | Price.ToString().EndsWith(".2") | Price.ToString().EndsWith(".3") | Price.ToString().EndsWith(".4") | Price.ToString().EndsWith(".5") | Price.ToString().EndsWith(".6") | Price.ToString().EndsWith(".7") | Price.ToString().EndsWith(".8") | Price.ToString().EndsWith(".9") | Price.ToString().EndsWith(".0"))
                {
                    Unit_Price = (Price * 10).ToString();
                }
                string Label_Format1 = string.Format("{0,2:00}", Label_Format);//10
                string Barcode_Format1 = string.Format("{0,2:00}", Barcode_Format);//11
                string Section_Print = string.Format("{0,4:0000}", SectionId);//12
                string Sell_By_Date_Print = string.Format("{0,4:0000}", Sell_By_Date);//13
                string Freeze_Date_Print = string.Format("{0,4:0000}", 0);//14
                string Use_Print_Date_Print = string.Format("{0,4:0000}", Use_Print_Date);//15
                string Random_Print = string.Format("{0,4:0000}", Random);//17
                // Built from the literal "WEIGH", whatever Type was read from the Quantity column.
                string Quantity_Mode_Print = bin_Generator.Quantity_Func("WEIGH");
                string Symbol_Mode_Print = bin_Generator.Symbol_Func("WEIGH");
                string Sex_Print = string.Format("{0,2:00}", 0);
                //==============Fonts
                //*******************
                Scales_Font Scales_Font1 = new Scales_Font();
                Scales_Font1.Get_Fonts();
                string Sex = "";
                string[] astrFonts_Arrays = new string[19] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                //***************************************
                string BIN_Merged = "";
                // Special_Message is a single space here, so Sex ends up "1" for every row.
                if (Special_Message == "")
                {
                    Sex = "0";
                }
                if (Special_Message != "")
                {
                    Sex = "1";
                }
                // No slot is filled before this test, so BIN_Merged is "0".
                if (astrFonts_Arrays[0] == "" & astrFonts_Arrays[1] == "" & astrFonts_Arrays[2] == "" & astrFonts_Arrays[3] == "" & astrFonts_Arrays[4] == "" & astrFonts_Arrays[5] == "" & astrFonts_Arrays[6] == "" & astrFonts_Arrays[7] == "" & astrFonts_Arrays[8] == "" & astrFonts_Arrays[9] == "" & astrFonts_Arrays[10] == "" & astrFonts_Arrays[11] == "" & astrFonts_Arrays[12] == "" & astrFonts_Arrays[13] == "" & astrFonts_Arrays[14] == "" & astrFonts_Arrays[15] == "" & astrFonts_Arrays[16] == "" & astrFonts_Arrays[17] == "" & astrFonts_Arrays[18] == "")
                {
                    BIN_Merged = "0";
                }
                else
                {
                    BIN_Merged = "1";
                }

                // PLU_Code, the padded Plucode, fills the barcode text argument of every generator
                // and of AddPLU.
                string BIN_File_SM500 = bin_Generator.SELDAREX_BIN_SM500_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU_Code, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_SM100 = bin_Generator.SELDAREX_BIN_SM100_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU_Code, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_SM300 = bin_Generator.SELDAREX_BIN_SM300_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU_Code, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_SM5500 = bin_Generator.SELDAREX_BIN_SM5500_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU_Code, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_DPS = bin_Generator.SELDAREX_BIN_DPS_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU_Code, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);
                string BIN_File_Merged = bin_Generator.SELDAREX_BIN_SM_Merged_Generator(PLUNumber_Print, Type, Quantity_Mode_Print, Unit_Price, Label_Format1, Barcode_Format1, Flag, PLU_Code, Section_Print, Sell_By_Date_Print, Use_Print_Date_Print, Use_Print_Format.ToString(), Random_Print, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, Special_Message, Sex, Ingrd_length, astrFonts_Arrays, BIN_Merged);

                // The Plucode is parsed again here to give the PLU number that AddPLU stores.
                int NewPLU_ID = PLU.AddPLU(int.Parse(Plucode), Price, SectionId, Mode, Quantity_Print, Symbol_Print, Commodity, Special_Message, Ingrd_length, Font,
                 astrFonts_Arrays[0].ToString(),
                 astrFonts_Arrays[1].ToString(),
                 astrFonts_Arrays[2].ToString(),
                 astrFonts_Arrays[3].ToString(),
                 astrFonts_Arrays[4].ToString(),
                 astrFonts_Arrays[5].ToString(),
                 astrFonts_Arrays[6].ToString(),
                 astrFonts_Arrays[7].ToString(),
                 astrFonts_Arrays[8].ToString(),
                 astrFonts_Arrays[9].ToString(),
                 astrFonts_Arrays[10].ToString(),
                 astrFonts_Arrays[11].ToString(),
                 astrFonts_Arrays[12].ToString(),
                 astrFonts_Arrays[13].ToString(),
                 astrFonts_Arrays[14].ToString(),
                 astrFonts_Arrays[15].ToString(),
                 astrFonts_Arrays[16].ToString(),
                 astrFonts_Arrays[17].ToString(),
                 astrFonts_Arrays[18].ToString(),
                 Barcode_Format, Flag, PLU_Code, Mode, Label_Format, Random, Use_By_Print, Use_By_Date_Value, Use_By_Time,
                 Sell_By_Date, Use_By_Print_Date, Freeze_Date_Value, Keyboard_Lock_Flag, Use_Print_Date, Use_Print_Format,
                 0, 0, 0, 0, Label_Type_Id, Status, Commodity1, PLU2, BIN_File_SM100, BIN_File_SM300, BIN_File_SM5500, BIN_File_SM500, BIN_File_DPS, BIN_File_Merged);

            }
            // Returns 1 on every path that reaches the end.
            return 1;
        }
    }
}
