/*
 * Imports product records into PLU storage from two sources: a comma-separated export and an Excel
 * sheet read through OLE DB. Each View method loads its file into a DataTable, renames columns by
 * position and appends a Main_Group column whose default is Import_Section_id. The matching AddPLU
 * method then walks that table row by row. For each row it resolves the section through MainGroup,
 * replaces any PLU already stored under the same section and number, and builds fixed-width text
 * fields. It passes those fields to six BIN_Generator methods and saves the row and their six
 * results through PLU.AddPLU, with fonts, label and barcode formats read from Setting inside the
 * loop.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace Scales_Cloud
{
    partial class Import
    {
        /// <summary>
        /// Reads a comma-separated file whose first line is the header, with quoted fields allowed.
        /// It returns a table for Fijutso_File_AddPLU, and the file needs at least nine columns or
        /// the renames below throw.
        /// </summary>
        public DataTable Fijutso_File_View(string csv_file_path)
        {
            var dataTable = new DataTable();

            // The file is decoded with the system default encoding, and the using block disposes
            // the parser when reading ends or throws.
            using (var parser = new TextFieldParser(csv_file_path, System.Text.Encoding.Default))
            {
                parser.SetDelimiters(new string[] { "," });
                parser.HasFieldsEnclosedInQuotes = true;
                // Header names become the columns only for the moment; the fixed names assigned
                // below replace them, so the header text itself does not matter.
                string[] colFields = parser.ReadFields();
                foreach (string column in colFields)
                {
                    var dataColumn = new DataColumn(column);
                    dataColumn.AllowDBNull = true;
                    dataTable.Columns.Add(dataColumn);
                }
                while (!parser.EndOfData)
                {
                    string[] fieldData = parser.ReadFields();
                    for (int i = 0; i < fieldData.Length; i++)
                    {
                        // Empty fields are turned into null so those cells hold DBNull rather than
                        // an empty string.
                        if (fieldData[i] == "") { fieldData[i] = null; }
                    }
                    // A data line with more fields than the header throws, and a line with fewer
                    // leaves the remaining cells at their default.
                    dataTable.Rows.Add(fieldData);
                }
            }

            // Columns are renamed by position, so the file's column order must match this layout
            // whatever its header says.
            dataTable.Columns[0].ColumnName = "PLU";
            dataTable.Columns[1].ColumnName = "Unit_Price";
            dataTable.Columns[2].ColumnName = "EAN";
            dataTable.Columns[3].ColumnName = "FLAG";
            dataTable.Columns[4].ColumnName = "Type";
            dataTable.Columns[5].ColumnName = "Quantity";
            dataTable.Columns[6].ColumnName = "Packed_By_Date";
            dataTable.Columns[7].ColumnName = "Use_By_Date";
            dataTable.Columns[8].ColumnName = "Commodity";

            // The add methods read this column for each row, so every row starts with the section
            // chosen for the import.
            var newDataColumn = new DataColumn("Main_Group");
            newDataColumn.AllowDBNull = true;
            newDataColumn.DefaultValue = Import_Section_id;
            dataTable.Columns.Add(newDataColumn);

            return dataTable;
        }

        /// <summary>
        /// Inserts one PLU per row of a table shaped by Fijutso_File_View. Rows with PLU "0" or a
        /// zero or unparsable price are removed from Input first, which changes the caller's table.
        /// </summary>
        public int Fijutso_File_AddPLU(DataTable Input)
        {
            // Reset so that the count of replaced PLUs covers only this call.
            Duplicated_PLU = 0;

            #region Data structure check and clean
            for (int Row_Length = 0; Row_Length < Input.Rows.Count; Row_Length++)
            {
                string Data_PLU = Input.Rows[Row_Length]["PLU"].ToString();
                // For a row added but not yet accepted, Delete removes it from the collection, so
                // the index is stepped back to look again at the row that moved into its place.
                if (Data_PLU == " " | Data_PLU.ToString() == "0") { Input.Rows[Row_Length--].Delete(); continue; }

                decimal temp_Unit_Price;
                string Unit_Price = Input.Rows[Row_Length]["Unit_Price"].ToString();
                bool Unit_Price_Valid = decimal.TryParse(Unit_Price, out temp_Unit_Price);
                // When TryParse fails, temp_Unit_Price is left at 0, so an unparsable price also
                // removes the row.
                if (temp_Unit_Price == 0 | temp_Unit_Price.ToString() == " ") { Input.Rows[Row_Length--].Delete(); }
            }
            #endregion

            for (int Row_Length = 0; Row_Length < Input.Rows.Count; Row_Length++)
            {
                string Data_PLU = Input.Rows[Row_Length]["PLU"].ToString();


                #region Production Price Convert
                // The dot is removed and the result divided by 100. For example "12.50" becomes
                // "1250" and then 12.50, and this string is later reused for the price field.
                string Unit_Price = Input.Rows[Row_Length]["Unit_Price"].ToString().Trim().Replace(".000", "").Replace(".", "").Trim();
                decimal temp_Unit_Price;
                bool Unit_Price_Valid = decimal.TryParse(Unit_Price, out temp_Unit_Price);
                temp_Unit_Price = temp_Unit_Price / 100;

                #endregion

                // The helpers are created again for each row, and Setting is queried on every
                // iteration.
                Setting ST = new Setting();
                BIN_Generator BG = new BIN_Generator();
                CharEncoding CE = new CharEncoding();
                MainGroup MG = new MainGroup();
                int temp_Main_Group;
                int Section;
                // If Main_Group does not parse, temp_Main_Group is 0 and that is the value looked
                // up.
                bool Main_Group_Valid = int.TryParse(Input.Rows[Row_Length]["Main_Group"].ToString(), out temp_Main_Group);
                DataTable Merged = MG.QueryMainGroup_ID(temp_Main_Group);
                if (Merged.Rows.Count != 0)
                {
                    // The first column of the first result row becomes both the section and the
                    // main group code.
                    Section = int.Parse(Merged.Rows[0][0].ToString());
                    temp_Main_Group = int.Parse(Merged.Rows[0][0].ToString());
                }
                else
                {
                    // When no main group row is found, both values fall back to 997.
                    Section = 997;
                    temp_Main_Group = 997;
                }

                PLU PL = new PLU();
                // A nonzero result is taken as the id of an existing record with this section and
                // PLU number. It is deleted before the insert, so re-importing a file replaces
                // records instead of doubling them.
                int Isnull = PL.PLU_ID_Return(Section, int.Parse(Data_PLU));
                if (Isnull != 0) { PL.Delete_PLU(Isnull); Duplicated_PLU++; }


                string Type = BG.Type_Func(Input.Rows[Row_Length]["Type"].ToString());
                string Type_Quantity = BG.Quantity_Func_Form(Type);
                string Type_Symbol = BG.Symbol_Func_Form(Type);

                string Name1 = Input.Rows[Row_Length]["Commodity"].ToString();
                string Name2 = " ";
                // Names longer than 25 characters are split. A 30-character name gives the first
                // 25 in Name1 and the last 5 in Name2, while shorter names get a single space in
                // Name2.
                if (Name1.Length > 25)
                {
                    Name2 = Name1.Substring(25);
                    Name1 = Name1.Substring(0, 25);
                }

                // ID_Name holds the length of Name1 as text, such as "25" after a split.
                string ID_Name = Name1.Length.ToString();

                DataTable settings = ST.Settings();
                int Font = int.Parse(settings.Rows[0]["Font"].ToString());
                int Font_DP = int.Parse(settings.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(settings.Rows[0]["Barcode_Format"].ToString());
                string Flag = Input.Rows[Row_Length]["FLAG"].ToString();

                string EAN = Input.Rows[Row_Length]["EAN"].ToString();
                // The EAN is left-padded with spaces to the configured barcode width and the
                // spaces are then turned into zeros. With width 7, "123" becomes "0000123", and
                // any inner spaces also become zeros.
                EAN = Input.Rows[Row_Length]["EAN"].ToString().PadLeft(Barcode_Format, ' ').Replace(" ", "0");
                string Type1 = Type;
                int Label_Format = int.Parse(settings.Rows[0]["Label_Format"].ToString());

                // Unit_Weight is read from the Packed_By_Date column and later becomes the
                // four-digit hex_SP field.
                int Unit_Weight = int.Parse(Input.Rows[Row_Length]["Packed_By_Date"].ToString());
                int Unit_Dimension = 0;
                int Quantum_Dimension = 0;
                int Quantum_Weight = 0;
                // An empty Use_By_Date cell reads back as an empty string, which int.Parse rejects
                // with a FormatException that stops the import at that row.
                int Use_By = int.Parse(Input.Rows[Row_Length]["Use_By_Date"].ToString());
                int Use_By_Print = BG.Use_By_Print_Form(Input.Rows[Row_Length]["Use_By_Date"].ToString());
                int Selling_Position = 0;
                int Linked_Texts = 1;

                int Use_By_F = int.Parse(Input.Rows[Row_Length]["Use_By_Date"].ToString());
                int Use_By_Print_F = BG.Use_By_Print_Form(Input.Rows[Row_Length]["Use_By_Date"].ToString());

                int Operator_ID = Users.Userid;
                int Operator_Group = 1;
                string Commodity = Input.Rows[Row_Length]["Commodity"].ToString();

                // The PLU is right-padded to 11 characters with zeros and then wrapped with the
                // flag and a trailing "0". With flag "2", PLU "42" gives "2" + "42000000000" +
                // "0".
                string hex_PLU = Data_PLU.ToString().PadRight(11, ' ').Substring(0, 11);
                hex_PLU = Flag + hex_PLU.Replace(" ", "0") + "0";

                // Data_PLU is a string here, so the numeric format part has no effect and the
                // value is only right-aligned in eight characters with spaces: "42" gives "
                // 42".
                string hex_Term1 = string.Format("{0,8:00000000}", Data_PLU);
                string hex_Status1 = BG.Status1_Func(Type, Use_By_F);
                string hex_Status2 = string.Format("{0,6:000000}", BG.Status2_Func(hex_Status1));
                // The price text without its dot is zero-padded to eight digits, so "1250" gives
                // "00001250". A value that int.Parse cannot read throws here.
                string hex_Unit_Price = string.Format("{0,8:00000000}", int.Parse(Unit_Price.Trim(new Char[] { ' ', '%' })));
                string hex_Label_Format = string.Format("{0,2:00}", Label_Format);
                string hex_EAN_Setting = string.Format("{0,2:00}", Barcode_Format);
                string hex_Main_Group = string.Format("{0,4:0000}", temp_Main_Group);
                string hex_UD = string.Format("{0,4:0000}", Use_By);
                string hex_UW = string.Format("{0,4:0000}", 0);
                string hex_QUD = string.Format("{0,4:0000}", Use_By_F);
                string hex_SP = string.Format("{0,4:0000}", Unit_Weight);

                // Here the raw Type cell text goes to Quantity_Func and Symbol_Func, while
                // Type_Quantity above is derived from the converted Type.
                string Type_Numeric = BG.Quantity_Func(Input.Rows[Row_Length]["Type"].ToString());
                string Type_Symbol_Numeric = BG.Symbol_Func(Input.Rows[Row_Length]["Type"].ToString());

                string Name_SW = "";
                string ExPackCode;

                // Name2 is either a space or a non-empty remainder at this point, so Name_SW comes
                // out as "1".
                if (Name2 == "") { Name_SW = "0"; }
                if (Name2 != "") { Name_SW = "1"; }

                string Sellby_Position = string.Format("{0,2:00}", 0);

                Scales_Font SF = new Scales_Font();
                // Get_Fonts is called before the generator calls, which read their font values
                // from static Scales_Font members.
                SF.Get_Fonts();

                #region Auto_Ingrd_Setting
                string[] NUTCODE = new[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                // The array from Standard_Ingrd replaces the empty one and is indexed up to 18, so
                // it needs at least 19 entries.
                NUTCODE = Standard_Ingrd(Input.Rows[Row_Length]["Commodity"].ToString());
                // ExPackCode is "0" only when all 19 entries are empty strings; any non-empty
                // entry makes it "1".
                if (NUTCODE[0] == "" & NUTCODE[1] == "" & NUTCODE[2] == "" & NUTCODE[3] == "" & NUTCODE[4] == "" & NUTCODE[5] == "" & NUTCODE[6] == "" & NUTCODE[7] == "" & NUTCODE[8] == "" & NUTCODE[9] == "" & NUTCODE[10] == "" & NUTCODE[11] == "" & NUTCODE[12] == "" & NUTCODE[13] == "" & NUTCODE[14] == "" & NUTCODE[15] == "" & NUTCODE[16] == "" & NUTCODE[17] == "" & NUTCODE[18] == "")
                {
                    ExPackCode = "0";
                }
                else { ExPackCode = "1"; }
                #endregion


                // The six generators take the same arguments and differ only in the font values
                // they read. The merged one reuses the SM5500 fonts.
                string i = BG.SELDAREX_BIN_SM500_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_Label_Format, hex_EAN_Setting, Flag, EAN, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string t = BG.SELDAREX_BIN_SM100_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_Label_Format, hex_EAN_Setting, Flag, EAN, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string j = BG.SELDAREX_BIN_SM300_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_Label_Format, hex_EAN_Setting, Flag, EAN, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string k = BG.SELDAREX_BIN_SM5500_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_Label_Format, hex_EAN_Setting, Flag, EAN, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string l = BG.SELDAREX_BIN_DPS_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_Label_Format, hex_EAN_Setting, Flag, EAN, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string m = BG.SELDAREX_BIN_SM_Merged_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_Label_Format, hex_EAN_Setting, Flag, EAN, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);



                // The generated strings are passed in the order t, j, k, i, l, m, which differs
                // from the order in which they were built.
                int ADD_PLU = PL.AddPLU(int.Parse(Data_PLU), temp_Unit_Price, Section, Type, Type_Quantity, Type_Symbol, Name1, Name2, ID_Name, Font, NUTCODE[0].ToString(), NUTCODE[1].ToString(), NUTCODE[2].ToString(), NUTCODE[3].ToString(), NUTCODE[4].ToString(), NUTCODE[5].ToString(), NUTCODE[6].ToString(), NUTCODE[7].ToString(), NUTCODE[8].ToString(), NUTCODE[9].ToString(), NUTCODE[10].ToString(), NUTCODE[11].ToString(), NUTCODE[12].ToString(), NUTCODE[13].ToString(), NUTCODE[14].ToString(), NUTCODE[15].ToString(), NUTCODE[16].ToString(), NUTCODE[17].ToString(), NUTCODE[18].ToString(), Barcode_Format, Flag, EAN, Type1, Label_Format, Unit_Weight, Unit_Dimension, Quantum_Dimension, Quantum_Weight, Use_By, Use_By_Print, Selling_Position, Linked_Texts, Use_By_F, Use_By_Print_F, 0, 0, 0, 0, Operator_ID, Operator_Group, Commodity, hex_PLU, t, j, k, i, l, m);

            }
            // The method returns 1 once every remaining row is stored, and the number of replaced
            // PLUs is left in Duplicated_PLU.
            return 1;

        }

        /// <summary>
        /// Reads the sheet named Data from an Excel workbook through the ACE OLE DB provider, with
        /// HDR=YES so the first sheet row supplies column names. Only the first two columns are
        /// renamed, so the sheet needs at least two.
        /// </summary>
        public DataTable Gourmet_View_Food(string Import_Path)
        {

            string query = "Select * From [Data$]";
            DataSet dataset = new DataSet();
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Import_Path + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";

            OleDbConnection excelConnection = new OleDbConnection(connectionString);
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, excelConnection);
            // Fill opens the connection itself when it is closed and closes it again afterwards.
            dataAdapter.Fill(dataset);
            DataTable dataTable = dataset.Tables[0];
            dataTable.Columns[0].ColumnName = "Commodity";
            dataTable.Columns[1].ColumnName = "Commodity1";
            var newDataColumn = new DataColumn("Main_Group");
            newDataColumn.AllowDBNull = true;
            newDataColumn.DefaultValue = Import_Section_id;
            dataTable.Columns.Add(newDataColumn);

            return dataTable;
        }

        /// <summary>
        /// Creates one weighed PLU per row of a table from Gourmet_View_Food. The number, price and
        /// barcode are fixed or derived rather than read from the sheet, and the flag and use-by
        /// values come from settings.
        /// </summary>
        public int Gourmet_AddPLU_Food(DataTable Input)
        {
            Duplicated_PLU = 0;

            for (int Row_Length = 0; Row_Length < Input.Rows.Count; Row_Length++)
            {
                // PLU numbers follow row order, starting at 1, so the third row becomes PLU 3 and
                // re-importing replaces the same numbers.
                int Data_PLU = Row_Length + 1;

                #region Production Price Convert
                string Unit_Price = "1000";
                decimal temp_Unit_Price;
                bool Unit_Price_Valid = decimal.TryParse(Unit_Price, out temp_Unit_Price);
                // The fixed price "1000" divided by 100 gives 10.00 for every row.
                temp_Unit_Price = temp_Unit_Price / 100;

                #endregion

                Setting ST = new Setting();
                BIN_Generator BG = new BIN_Generator();
                CharEncoding CE = new CharEncoding();
                MainGroup MG = new MainGroup();
                int temp_Main_Group;
                int Section;
                bool Main_Group_Valid = int.TryParse(Input.Rows[Row_Length]["Main_Group"].ToString(), out temp_Main_Group);
                DataTable Merged = MG.QueryMainGroup_ID(temp_Main_Group);
                if (Merged.Rows.Count != 0)
                {
                    Section = int.Parse(Merged.Rows[0][0].ToString());
                    temp_Main_Group = int.Parse(Merged.Rows[0][0].ToString());
                }
                else
                {
                    Section = 997;
                    temp_Main_Group = 997;
                }

                PLU PL = new PLU();
                // An existing record with this section and generated number is deleted and
                // counted, as in the CSV import.
                int Isnull = PL.PLU_ID_Return(Section, Data_PLU);
                if (Isnull != 0) { PL.Delete_PLU(Isnull); Duplicated_PLU++; }


                // Every row is given the type returned for "WEIGH".
                string Type = BG.Type_Func_Gourmet("WEIGH");
                string Type_Quantity = BG.Quantity_Func_Form(Type);
                string Type_Symbol = BG.Symbol_Func_Form(Type);


                // Name1 joins both sheet columns with a space and Name2 repeats the first one.
                // Name_SW therefore becomes "0" only when Commodity is empty.
                string Name1 = Input.Rows[Row_Length]["Commodity"].ToString() + " " + Input.Rows[Row_Length]["Commodity1"].ToString();
                string Name2 = Input.Rows[Row_Length]["Commodity"].ToString();
                string ID_Name = Name1.Length.ToString();

                DataTable settings = ST.Settings();

                int Font = int.Parse(settings.Rows[0]["Font"].ToString());
                int Font_DP = int.Parse(settings.Rows[0]["Font_DP"].ToString());
                int Barcode_Format = int.Parse(settings.Rows[0]["Barcode_Format"].ToString());

                // Unlike the CSV import, the flag and the use-by values below come from the
                // settings row rather than from the data.
                string Flag = settings.Rows[0]["Flag"].ToString();

                // PLU1 stands in for the EAN and feeds hex_PLU. With flag "2" it gives "2" +
                // "11111000000" + "0" for every row.
                string PLU1 = "11111";
                string Type1 = Type;
                int Label_Format = int.Parse(settings.Rows[0]["Label_Format"].ToString());

                int Unit_Weight = 0;
                int Unit_Dimension = 0;
                int Quantum_Dimension = 0;
                int Quantum_Weight = 0;
                int Use_By = int.Parse(settings.Rows[0]["Use_By_Date"].ToString());
                int Use_By_Print = BG.Use_By_Print_Form(settings.Rows[0]["Use_By_Date"].ToString());
                int Selling_Position = 0;
                int Linked_Texts = 1;

                int Use_By_F = int.Parse(settings.Rows[0]["Use_By_Date"].ToString());
                int Use_By_Print_F = BG.Use_By_Print_Form(settings.Rows[0]["Use_By_Date"].ToString());

                int Operator_ID = Users.Userid;
                int Operator_Group = 1;
                string Commodity = Name1;

                string hex_PLU = PLU1.PadRight(11, ' ').Substring(0, 11);
                hex_PLU = Flag + hex_PLU.Replace(" ", "0") + "0";

                // "00" is passed in the argument position that holds the label format in the CSV
                // import.
                string hex_System_Setting = "00";
                // Data_PLU is an int here, so the format zero-pads it to eight digits: 3 gives
                // "00000003".
                string hex_Term1 = string.Format("{0,8:00000000}", Data_PLU);
                string hex_Status1 = BG.Status1_Func(Type, Use_By_F);
                string hex_Status2 = string.Format("{0,6:000000}", BG.Status2_Func(hex_Status1));
                // The price field is fixed at "00000100" for every row.
                string hex_Unit_Price = string.Format("{0,8:00000000}", int.Parse("100"));
                string hex_EAN_Setting = string.Format("{0,2:00}", Barcode_Format);
                string hex_Main_Group = string.Format("{0,4:0000}", temp_Main_Group);
                string hex_UD = string.Format("{0,4:0000}", Use_By);
                string hex_UW = string.Format("{0,4:0000}", 0);
                string hex_QUD = string.Format("{0,4:0000}", Use_By_F);
                string hex_SP = string.Format("{0,4:0000}", Unit_Weight);

                // Here Quantity_Func and Symbol_Func receive the converted Type, not raw cell
                // text.
                string Type_Numeric = BG.Quantity_Func(Type);
                string Type_Symbol_Numeric = BG.Symbol_Func(Type);

                string Name_SW = "";
                string ExPackCode;

                if (Name2 == "") { Name_SW = "0"; }
                if (Name2 != "") { Name_SW = "1"; }

                string Sellby_Position = string.Format("{0,2:00}", 0);

                Scales_Font SF = new Scales_Font();
                SF.Get_Fonts();

                #region Auto_Ingrd_Setting
                string[] NUTCODE = new[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                // Ingredient codes are looked up from the second sheet column and must come back
                // as at least 19 entries.
                NUTCODE = Gourmet_Ingrd(Input.Rows[Row_Length]["Commodity1"].ToString());
                if (NUTCODE[0] == "" & NUTCODE[1] == "" & NUTCODE[2] == "" & NUTCODE[3] == "" & NUTCODE[4] == "" & NUTCODE[5] == "" & NUTCODE[6] == "" & NUTCODE[7] == "" & NUTCODE[8] == "" & NUTCODE[9] == "" & NUTCODE[10] == "" & NUTCODE[11] == "" & NUTCODE[12] == "" & NUTCODE[13] == "" & NUTCODE[14] == "" & NUTCODE[15] == "" & NUTCODE[16] == "" & NUTCODE[17] == "" & NUTCODE[18] == "")
                {
                    ExPackCode = "0";
                }
                else { ExPackCode = "1"; }
                #endregion


                // These six calls mirror the CSV import, but with hex_System_Setting and PLU1 in
                // place of the label format and the EAN.
                string i = BG.SELDAREX_BIN_SM500_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_System_Setting, hex_EAN_Setting, Flag, PLU1, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string t = BG.SELDAREX_BIN_SM100_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_System_Setting, hex_EAN_Setting, Flag, PLU1, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string j = BG.SELDAREX_BIN_SM300_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_System_Setting, hex_EAN_Setting, Flag, PLU1, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string k = BG.SELDAREX_BIN_SM5500_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_System_Setting, hex_EAN_Setting, Flag, PLU1, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string l = BG.SELDAREX_BIN_DPS_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_System_Setting, hex_EAN_Setting, Flag, PLU1, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);
                string m = BG.SELDAREX_BIN_SM_Merged_Generator(hex_Term1, Type, Type_Numeric, hex_Unit_Price, hex_System_Setting, hex_EAN_Setting, Flag, PLU1, hex_Main_Group, hex_UD, hex_QUD, Use_By_Print_F.ToString(), hex_SP, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Name1, Name2, Name_SW, ID_Name, NUTCODE, ExPackCode);


                // As in the CSV import, the stored record receives the six generated strings in
                // the order t, j, k, i, l, m.
                int ADD_PLU = PL.AddPLU(Data_PLU, temp_Unit_Price, Section, Type, Type_Quantity, Type_Symbol, Name1, Name2, ID_Name, Font, NUTCODE[0].ToString(), NUTCODE[1].ToString(), NUTCODE[2].ToString(), NUTCODE[3].ToString(), NUTCODE[4].ToString(), NUTCODE[5].ToString(), NUTCODE[6].ToString(), NUTCODE[7].ToString(), NUTCODE[8].ToString(), NUTCODE[9].ToString(), NUTCODE[10].ToString(), NUTCODE[11].ToString(), NUTCODE[12].ToString(), NUTCODE[13].ToString(), NUTCODE[14].ToString(), NUTCODE[15].ToString(), NUTCODE[16].ToString(), NUTCODE[17].ToString(), NUTCODE[18].ToString(), Barcode_Format, Flag, PLU1, Type1, Label_Format, Unit_Weight, Unit_Dimension, Quantum_Dimension, Quantum_Weight, Use_By, Use_By_Print, Selling_Position, Linked_Texts, Use_By_F, Use_By_Print_F, 0, 0, 0, 0, Operator_ID, Operator_Group, Commodity, hex_PLU, t, j, k, i, l, m);

            }
            return 1;

        }
    }
}
