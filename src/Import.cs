/*
 * Imports product (PLU) records from a quoted CSV file or a fixed-width text file into DataTables,
 * then saves each row through PLU.AddPLU. Before saving, AddPLU's callers delete any existing PLU
 * with the same number in the same main group. The CSV and fixed-width readers give each parsed
 * table a Main_Group column whose default is the static Import_Section_id, so that value must be
 * set before either reader runs. The save methods look up the main group, read scale defaults from
 * Setting, and build one hex record string per scale model. Other helpers archive the source file
 * under a timestamped name, write scale delete batch files, and read the Import_Setting table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq;
using Microsoft.Win32;

using Microsoft.VisualBasic.FileIO;
using System.Text;
using System.IO;

namespace Scales_Cloud
{
    partial class Import
    {
        /// <summary>
        /// Created in the constructor but not opened there; each query method opens it around a
        /// single read and closes it again.
        /// </summary>
        SqlConnection Con;
        /// <summary>
        /// Reused by every query method, which overwrites CommandText, CommandType and Connection
        /// before executing.
        /// </summary>
        SqlCommand Command;
        /// <summary>
        /// These fields are static, so a value set through any property is seen by every Import
        /// instance for the rest of the process.
        /// </summary>
        private static Int32 Setting_id;
        private static String Import_Path;
        private static String Record_Text;
        private static Int32 Imported_Count;
        private static Int32 Deleted_Count;
        private static Int32 Ingredeint_Count;
        private static Int32 Special_Message_Brarito;
        private static Int32 Import_Section_ID;
        /// <summary>
        /// Reset to zero and then raised once for every existing PLU that Bralabex_AddPLU deletes,
        /// so after that call it holds the number of replaced PLUs; Fijutso_AddPLU leaves it
        /// unchanged.
        /// </summary>
        public static Int32 Duplicated_PLU;
        /// <summary>
        /// Builds the connection string from a Connection model; no database access happens until a
        /// query method runs.
        /// </summary>
        public Import()
        {
            Connection model = new Connection();
            Con = new SqlConnection(model.ConnectionString());
            Command = new SqlCommand();
        }
        /// <summary>
        /// Reads every Import_Setting row but uses only the first one.
        /// </summary>
        public String Query_File_Path()
        {
            DataTable Pull = new DataTable();

            Command.CommandText = "Select * from Import_Setting";
            Command.CommandType = System.Data.CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader Read = Command.ExecuteReader();
            Pull.Load(Read);
            Con.Close();
            // An empty table gives null rather than an empty string, so callers must handle null.
            if (Pull.Rows.Count != 0)
            {
                String File_Path;
                // Takes the second column by position, so the result depends on the column order
                // of Import_Setting.
                File_Path = Pull.Rows[0][1].ToString();
                return File_Path;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same query as Query_File_Path, but returns the whole table; with no rows the table is
        /// empty rather than null.
        /// </summary>
        public DataTable QuerySettings()
        {
            DataTable Pull = new DataTable();

            Command.CommandText = "Select * from Import_Setting";
            Command.CommandType = System.Data.CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader Read = Command.ExecuteReader();
            Pull.Load(Read);
            Con.Close();
            return Pull;
        }
        public static Int32 Setting_ID
        {
            get { return Setting_id; }
            set { Setting_id = value; }
        }
        public static String Import_Path1
        {
            get { return Import_Path; }
            set { Import_Path = value; }
        }
        public static String Record_Text1
        {
            get { return Record_Text; }
            set { Record_Text = value; }
        }
        public static Int32 Imported_Count1
        {
            get { return Imported_Count; }
            set { Imported_Count = value; }
        }
        public static Int32 Deleted_Count1
        {
            get { return Deleted_Count; }
            set { Deleted_Count = value; }
        }
        public static Int32 Ingredeint_Count1
        {
            get { return Ingredeint_Count; }
            set { Ingredeint_Count = value; }
        }
        public static Int32 Special_Message_Brarito1
        {
            get { return Special_Message_Brarito; }
            set { Special_Message_Brarito = value; }
        }
        /// <summary>
        /// Read by Fijutso_View and Bralabex_Input as the default of the Main_Group column they
        /// add, and later looked up in MainGroup by the AddPLU methods; set it before parsing a
        /// file.
        /// </summary>
        public static Int32 Import_Section_id
        {
            get { return Import_Section_ID; }
            set { Import_Section_ID = value; }
        }
        /// <summary>
        /// The table gets as many untyped columns as the longest array; shorter arrays fill only
        /// the leading columns. For arrays of length 2 and 3, the table has 3 columns and the first
        /// row's third cell is left empty. An empty list gives a table with no columns and no rows.
        /// </summary>
        private static DataTable ConvertListToDataTable(List<string[]> list)
        {
            var dataTable = new DataTable();

            var maxColumns = 0;
            foreach (var array in list)
            {
                if (array.Length > maxColumns)
                {
                    maxColumns = array.Length;
                }
            }

            for (var i = 0; i < maxColumns; i++)
            {
                dataTable.Columns.Add();
            }

            foreach (var array in list)
            {
                // The string array is passed as the object array of values for the new row, one
                // element per column in order.
                dataTable.Rows.Add(array);
            }

            return dataTable;
        }
        /// <summary>
        /// Maps null to the empty string and returns any other input unchanged.
        /// </summary>
        public String Check_For_Null(String Input)
        {
            if (Input == null)
            {
                return "";
            }
            else
            {
                return Input;
            }
        }
        /// <summary>
        /// Archives an imported file by moving it into the dataFile folder under a name built from
        /// the current time; a failure is shown to the user and not rethrown, so callers cannot
        /// tell whether the move worked.
        /// </summary>
        public void Move_File(String Import_Path)
        {
            // Every backslash becomes two, and every forward slash also becomes two backslashes.
            Import_Path = Import_Path.Replace("\\", "\\\\").Replace("/", "\\\\");
            String file_Destination;
            // The name uses a 12-hour clock with an AM/PM designator, down to the second, so two
            // moves within the same second target the same file and the second File.Move fails.
            file_Destination = string.Format(@"C:\Scales_Cloud\dataFile\{0:yyyy-MM-dd_hh-mm-ss-tt}.xls", DateTime.Now);
            try
            {
                System.IO.File.Move(Import_Path, file_Destination);
            }
            catch (Exception ex)
            {
                // The exception text goes into the shared ErrorMessage fields, with interval 2500,
                // and a new Message form shows it.
                ErrorMessage.error = ex.Message;
                ErrorMessage.Interval1 = 2500;
                Message E1 = new Message();
                E1.Show();
            }
        }
        /// <summary>
        /// Same as Move_File, except the archived copy gets a .CSV extension.
        /// </summary>
        public void Move_File_Hyper(String Import_Path)
        {
            Import_Path = Import_Path.Replace("\\", "\\\\").Replace("/", "\\\\");
            String file_Destination;
            file_Destination = string.Format(@"C:\Scales_Cloud\dataFile\{0:yyyy-MM-dd_hh-mm-ss-tt}.CSV", DateTime.Now);
            try
            {
                System.IO.File.Move(Import_Path, file_Destination);
            }
            catch (Exception ex)
            {
                ErrorMessage.error = ex.Message;
                ErrorMessage.Interval1 = 2500;
                Message E1 = new Message();
                E1.Show();
            }
        }

        public String[] Split_Function(String Ingrident)
        {
            String[] delimiters = { ",", "-", "/" };
            // Splits on comma, hyphen and slash and drops empty pieces, so "a,,b-c/d" gives a, b,
            // c and d; null input throws NullReferenceException.
            String[] Ing_Arr = Ingrident.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            return Ing_Arr;
        }
        /// <summary>
        /// Joins the short date and time texts of the current culture and the percentage as a
        /// fraction, with no separators between them, so the result depends on the culture
        /// settings.
        /// </summary>
        public String Sale(DateTime Start_Date, DateTime Start_Time, DateTime End_Date, DateTime End_Time, Decimal Percentage)
        {
            Boolean Flag_Start_Time = false;
            String Start_Date_S = Start_Date.ToShortDateString();
            String Start_Time_S = Start_Time.ToShortTimeString();
            String End_Date_S = End_Date.ToShortDateString();
            String End_Time_S = End_Time.ToShortTimeString();
            // A percentage of 25 becomes 0.25, written with the culture's decimal separator.
            String Percentage_S = (Percentage / 100).ToString();
            return (Start_Date_S + Start_Time_S + End_Date_S + End_Time_S + Percentage_S);
        }
        /// <summary>
        /// Maps four type codes to a weighing type: 7D00 and 7500 give NON-WEIGH, while 7C00 and
        /// 7400 give WEIGH.
        /// </summary>
        public String Type_Reverse(String IN)
        {
            String Reverse = "";
            if (IN == "7D00")
            {
                Reverse = "NON-WEIGH";
            }
            if (IN == "7500")
            {
                Reverse = "NON-WEIGH";
            }
            if (IN == "7C00")
            {
                Reverse = "WEIGH";
            }
            if (IN == "7400")
            {
                Reverse = "WEIGH";
            }

            // Any other code, including null or a different letter case, falls through and returns
            // the empty string.
            return Reverse;
        }


        /// <summary>
        /// Always returns 19 slots, which is the number of ingredient values that AddPLU takes.
        /// </summary>
        public String[] Ingredients_Function_Hyper(String Ingrident)
        {
            String[] Ing_Arr = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
                                          
            String[] Ing_Split=             {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};                              
                                          
            // The single & evaluates both sides, so null input throws on Contains.
            if (Ingrident != "" & Ingrident.Contains("-"))            
            {                             
                String[] delimiters = { @"-" };
                Ing_Split = Ingrident.Split(delimiters, StringSplitOptions.None);
            }
            else                          
            {
                // With no hyphen, the whole text goes into slot 0 and the remaining 18 slots stay
                // empty.
                Ing_Split[0] = Ingrident;
                Ing_Arr[0] = Ing_Split[0];
                                          
    }                             

            // For "flour-salt-water", the split gives three parts, which fill slots 0 to 2 while
            // the rest stay empty.
            for (Int32 i = 0; i < Ing_Split.Length; i++)
            {
                // When the split gives 19 or more parts, nothing is copied and every slot returned
                // is empty.
                if (Ing_Split.Length < 19)
                {
                    Ing_Arr[i] = Ing_Split[i];
                }
                                          
                                          
            }                             

            return Ing_Arr;
        }
        /// <summary>
        /// For every scale returned by Scale.QueryScale, adds one command line to Delete_PLUs.BAT
        /// and writes one DAT file of the PLU numbers to delete.
        /// </summary>
        public void Delete_PLUs(DataTable IN)
        {
            Scale model = new Scale();
            DataTable Pull_Sc = model.QueryScale();


            // Relative path, so the batch file lands in the current working directory and is
            // overwritten on each call.
            StreamWriter mysw = File.CreateText("Delete_PLUs.BAT");
            for (Int32 j = 0; j < Pull_Sc.Rows.Count; j++)
            {
                DataTable PLUs = IN;
                // The scale IP is used both in the command line and in the DAT file name, giving
                // one file per scale.
                String Sc = Pull_Sc.Rows[j]["Scale_IP"].ToString();
                String Name_File = "DIGIWTCP DEL 37 " + Sc;
                mysw.WriteLine(Name_File);

                // Each file has the form SM plus the IP plus F37.DAT, and is recreated for each
                // scale.
                StreamWriter TOL = File.CreateText("SM" + Sc + "F37.DAT");
                for (Int32 i = 0; i < IN.Rows.Count; i++)
                {
                    // Column 12 is read by position; only rows whose value there is exactly "0"
                    // are written.
                    if (PLUs.Rows[i][12].ToString() == "0")
                    {
                        Int32 PLU_Num;
                        // A PLU that does not parse leaves PLU_Num at 0 and is written as
                        // 00000000.
                        Boolean Flag1 = Int32.TryParse(PLUs.Rows[i]["PLU"].ToString(), out PLU_Num);
                        // Numbers are zero-padded to eight digits and written back to back with no
                        // separator, so PLU 42 becomes 00000042.
                        String PLU_Num_Pad = String.Format("{0,8:00000000}", PLU_Num);
                        TOL.Write(PLU_Num_Pad);
                    }


                }
                TOL.Close();
                TOL.Dispose();

            }
            mysw.Close();
            mysw.Dispose();

        }
        /// <summary>
        /// Reads a CSV whose first record is a header, loads every later record as a row, renames
        /// the first nine columns by position and adds Main_Group.
        /// </summary>
        public static System.Data.DataTable Fijutso_View(String csv_file_path)
        {
            DataTable csvData = new DataTable();
            // Reads with the platform default encoding; the parser is disposed when the block
            // ends, even if reading fails.
            using (TextFieldParser csvReader = new TextFieldParser(csv_file_path, Encoding.Default))
            {
                csvReader.SetDelimiters(new string[] { "," });
                // Quoted fields may contain commas without being split.
                csvReader.HasFieldsEnclosedInQuotes = true;
                // The header decides how many columns exist, and a later record with more fields
                // than the header makes Rows.Add throw.
                string[] colFields = csvReader.ReadFields();
                foreach (string column in colFields)
                {
                    DataColumn datacolumn = new DataColumn(column);
                    datacolumn.AllowDBNull = true;
                    csvData.Columns.Add(datacolumn);
                }
                while (!csvReader.EndOfData)
                {
                    string[] fieldData = csvReader.ReadFields();
                    //Making empty value as null
                    for (int i = 0; i < fieldData.Length; i++)
                    {
                        if (fieldData[i] == "")
                        {
                            fieldData[i] = null;
                        }
                    }
                    // Empty fields were set to null above, so they are stored as DBNull, and
                    // callers that parse those cells see an empty string.
                    csvData.Rows.Add(fieldData);
                }
            }
            // The header text is overwritten: column order, not column name, decides meaning, and
            // a file with fewer than nine columns throws here.
            csvData.Columns[0].ColumnName = "PLU";
            csvData.Columns[1].ColumnName = "Unit_Price";
            csvData.Columns[2].ColumnName = "EAN";
            csvData.Columns[3].ColumnName = "FLAG";
            csvData.Columns[4].ColumnName = "Type";
            csvData.Columns[5].ColumnName = "Quantity";
            csvData.Columns[6].ColumnName = "Packed_By_Date";
            csvData.Columns[7].ColumnName = "Use_By_Date";
            csvData.Columns[8].ColumnName = "Commodity";
            // Import_Section_id is read at this moment and becomes the default of the column, so
            // each row gets that value as its Main_Group.
            DataColumn datacolumn1 = new DataColumn("Main_Group");
            datacolumn1.AllowDBNull = true;
            datacolumn1.DefaultValue = Import_Section_id;
            csvData.Columns.Add(datacolumn1);
            return csvData;
        }
        /// <summary>
        /// Parses a fixed-width text file with one product per line, slicing fields at fixed
        /// character positions. A line needs at least 108 characters, and two or more fields
        /// separated by double spaces, or the slicing throws.
        /// </summary>
        public DataTable Bralabex_Input(String Import_Path)
        {
            DataTable data = new DataTable();
            data.Columns.Add("Input", typeof(String));
            data.Columns.Add("PLU", typeof(String));
            data.Columns.Add("Commodity", typeof(String));
            data.Columns.Add("Unit_Price", typeof(String));
            data.Columns.Add("EAN", typeof(String));
            data.Columns.Add("FLAG", typeof(String));
            data.Columns.Add("Type", typeof(String));
            data.Columns.Add("Use_By_Date", typeof(String));
            data.Columns.Add("Ingredients", typeof(String));
            data.Columns.Add("SP_Message", typeof(String));
            data.Columns.Add("Barcode_Format", typeof(String));

            // The reader below takes ownership of this stream and closes it when disposed.
            FileStream fs = new FileStream(Import_Path, FileMode.Open, FileAccess.Read);

            using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, Encoding.Default))
            {

                string line;
                // Every line, including blank ones, becomes a row with only Input set; a blank
                // line later fails at the first Substring.
                while ((line = sr.ReadLine()) != null)
                {
                    data.Rows.Add(new object[] { line });
                    char[] characters = line.ToCharArray();
                }
            }
            for (Int32 i = 0; i < data.Rows.Count; i++)
            {
                // Runs of two spaces act as the delimiter and empty pieces are dropped; only the
                // second piece is used, as SP_Message.
                String[] delimiters = { "  " };
                String[] Data_Arr = data.Rows[i]["Input"].ToString().Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                // The first character is skipped: FLAG is characters 1 and 2, and the code starts
                // at index 3; for a line beginning 027, FLAG is 27.
                data.Rows[i]["PLU"] = data.Rows[i]["Input"].ToString().Substring(3, 6);
                data.Rows[i]["FLAG"] = data.Rows[i]["Input"].ToString().Substring(1, 2);
                data.Rows[i]["EAN"] = data.Rows[i]["Input"].ToString().Substring(3, 6);
                // Lines starting with 027 are NON-WEIGH, use a 6-character code and barcode format
                // 4; all others are WEIGH, use a 5-character code and format 5.
                if (data.Rows[i]["Input"].ToString().StartsWith("027"))
                {
                    data.Rows[i]["Type"] = "NON-WEIGH";
                    data.Rows[i]["EAN"] = data.Rows[i]["Input"].ToString().Substring(3, 6);
                    data.Rows[i]["PLU"] = data.Rows[i]["Input"].ToString().Substring(3, 6);
                    data.Rows[i]["Barcode_Format"] = "4";
                }
                else
                {
                    data.Rows[i]["Type"] = "WEIGH";
                    data.Rows[i]["EAN"] = data.Rows[i]["Input"].ToString().Substring(3, 5);
                    data.Rows[i]["PLU"] = data.Rows[i]["Input"].ToString().Substring(3, 5);
                    data.Rows[i]["Barcode_Format"] = "5";

                }

                // The Commodity is 35 characters from index 38, trimmed; Ingredients below reads
                // 70 characters from the same start without trimming, so the two overlap.
                data.Rows[i]["Commodity"] = data.Rows[i]["Input"].ToString().Substring(38, 35).Trim();

                // Throws IndexOutOfRangeException when the line has no second
                // double-space-separated field.
                data.Rows[i]["SP_Message"] = (String)Data_Arr[1];
                data.Rows[i]["Ingredients"] = data.Rows[i]["Input"].ToString().Substring(38, 70);
                //Unit_Price
                data.Rows[i]["Unit_Price"] = data.Rows[i]["Input"].ToString().Substring(33, 5);

                // Use_By_Date is the last character of the line; Bralabex_AddPLU parses it as an
                // integer, so it must be a digit.
                data.Rows[i]["Use_By_Date"] = data.Rows[i]["Input"].ToString().Substring(data.Rows[i]["Input"].ToString().Length - 1, 1);

            }

            // Added after the rows are filled, with Import_Section_id as its default, as in
            // Fijutso_View.
            DataColumn datacolumn = new DataColumn("Main_Group");
            datacolumn.AllowDBNull = true;
            datacolumn.DefaultValue = Import_Section_id;
            data.Columns.Add(datacolumn);

            return data;
        }
        /// <summary>
        /// Saves each row parsed by Bralabex_Input as a PLU, replacing any PLU with the same number
        /// in the resolved main group. Returns 1 whenever it finishes without an exception,
        /// whatever AddPLU reports.
        /// </summary>
        public Int32 Bralabex_AddPLU(DataTable Input)
        {

            // Counted across the whole table; callers read it after this method returns.
            Duplicated_PLU = 0;
            for (Int32 j = 0; j < Input.Rows.Count; j++)
            {
                Int32 PLU_ID;
                Boolean Flag2 = Int32.TryParse(Input.Rows[j]["PLU"].ToString(), out PLU_ID);

                Decimal Max_Value;
                String Temp_Max_Value = Input.Rows[j]["Unit_Price"].ToString();
                // A price that does not parse leaves Max_Value at 0; a valid five-digit text such
                // as 01250 becomes 12.50 after the division below.
                Boolean H1 = Decimal.TryParse(Temp_Max_Value, out Max_Value);
                Max_Value /= 100;

                Setting S = new Setting();
                BIN_Generator B = new BIN_Generator();
                CharEncoding C = new CharEncoding();
                MainGroup M = new MainGroup();
                Int32 Main_Group_ID1, Main_Group_ID2;
                // A Main_Group that does not parse makes the lookup run with 0.
                Boolean F3 = Int32.TryParse(Input.Rows[j]["Main_Group"].ToString(), out Main_Group_ID2);
                DataTable Pull1 = M.QueryMainGroup_ID(Main_Group_ID2);

                // When the group exists, both IDs take its first column; otherwise both fall back
                // to 997.
                if (Pull1.Rows.Count != 0)
                {
                    Main_Group_ID1 = int.Parse(Pull1.Rows[0][0].ToString());
                    Main_Group_ID2 = int.Parse(Pull1.Rows[0][0].ToString());
                }
                else
                {
                    Main_Group_ID1 = 997;
                    Main_Group_ID2 = 997;
                }

                PLU p = new PLU();
                // A nonzero result means the PLU already exists in that group; it is deleted
                // before the new row is added.
                Int32 PLU_ID1 = p.PLU_ID_Return(Main_Group_ID1, PLU_ID);
                if (PLU_ID1 != 0)
                {
                    p.Delete_PLU(PLU_ID1);
                    Duplicated_PLU++;
                }

                //Mapping                
                String Type = B.Type_Func(Input.Rows[j]["Type"].ToString());
                // The quantity and symbol are derived from the mapped type, not from the raw text.
                String Quantity = B.Quantity_Func_Form(Type);
                String Symbol = B.Symbol_Func_Form(Type);
                String Commodity = Input.Rows[j]["Commodity"].ToString();
                String SP_Message = Input.Rows[j]["SP_Message"].ToString();
                String Length = Commodity.Length.ToString();
                // Settings are queried again for every row; Parse throws if the table has no row
                // or a value is not an integer.
                DataTable pull = S.Settings();
                Int32 Font = Int32.Parse(pull.Rows[0]["Font"].ToString());
                Int32 Font_DP = Int32.Parse(pull.Rows[0]["Font_DP"].ToString());
                Int32 Barcode_Format = Int32.Parse(Input.Rows[j]["Barcode_Format"].ToString());
                String Flag = Input.Rows[j]["Flag"].ToString();
                String Code_No = Input.Rows[j]["PLU"].ToString();
                String Prod_No = Type;
                Int32 Label_Format = Int32.Parse(pull.Rows[0]["Label_Format"].ToString());
                Int32 Freeze_Date = 0;
                Int32 Free_Date_Alarm = 0;
                Int32 Reminder = 0;
                Int32 Reminder_Alarm = 0;
                Int32 Sell_By_Date = Int32.Parse(pull.Rows[0]["Sell_By_Date"].ToString());
                Int32 Use_By_Print = B.Use_By_Print_Form(pull.Rows[0]["Sell_By_Date"].ToString());
                Int32 Use_By_Date_Alarm = 0;
                Int32 Over_Ride = 1;
                // Parsed from the single character read by Bralabex_Input, so a non-digit throws
                // FormatException.
                Int32 Use_By_Date = Int32.Parse(Input.Rows[j]["Use_By_Date"].ToString());
                Int32 Use_By_Date_Print = B.Use_By_Print_Form(Input.Rows[j]["Use_By_Date"].ToString());
                Int32 UserId = Users.Userid;
                Int32 Available = 1;
                String Description = Input.Rows[j]["Commodity"].ToString();
                // The PLU text is padded with spaces to 11 characters, then cut to 11.
                String EAN = Input.Rows[j]["PLU"].ToString().PadRight(11, ' ').Substring(0, 11);
                // For flag 27 and PLU 123456, the padded text becomes 12345600000 and EAN becomes
                // 27123456000000.
                EAN = Flag + EAN.Replace(" ", "0") + "0";
                String New_PLU_ID = String.Format("{0,8:00000000}", PLU_ID);
                String Status1 = B.Status1_Func(Type, Use_By_Date);
                String Status2 = String.Format("{0,6:000000}", B.Status2_Func(Status1));
                // The price in minor units as a whole number without a point, in invariant
                // culture: 12.50 gives 1250.
                String Max_Valuex = (Max_Value * 100).ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                // The decimal is turned back into a string without a point, as the price in minor
                // units.
                if (!Max_Value.ToString().Contains("."))
                {
                    Max_Valuex = (Max_Value * 100).ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                }
                if (Max_Value.ToString().EndsWith(".1") | Max_Value.ToString().EndsWith(".2") | Max_Value.ToString().EndsWith(".3") | Max_Value.ToString().EndsWith(".4") | Max_Value.ToString().EndsWith(".5") | Max_Value.ToString().EndsWith(".6") | Max_Value.ToString().EndsWith(".7") | Max_Value.ToString().EndsWith(".8") | Max_Value.ToString().EndsWith(".9") | Max_Value.ToString().EndsWith(".0"))
                {
                    Max_Valuex = (Max_Value * 100).ToString("0", System.Globalization.CultureInfo.InvariantCulture);

                }
                
                // Label and barcode formats become two decimal digits here, whereas Fijutso_AddPLU
                // writes the label format in hex.
                String lab_fo = String.Format("{0,2:00}", Label_Format);
                String Bar_C = String.Format("{0,2:00}", Barcode_Format);
                // The main group becomes four digits, so 997 becomes 0997.
                String Main_Group_id = String.Format("{0,4:0000}", Main_Group_ID2);
                String Sell_By_Date1 = String.Format("{0,4:0000}", Sell_By_Date);
                String Item_Price_End_Date = String.Format("{0,4:0000}", 0);
                String Use_By_Date1 = String.Format("{0,4:0000}", Use_By_Date);
                String Item_Price_String = String.Format("{0,4:0000}", Freeze_Date);

                // Always the WEIGH quantity and symbol, whatever the row's type.
                String Type_WN = B.Quantity_Func("WEIGH");
                String Symbol_WN = B.Symbol_Func("WEIGH");
                String Sold_By = "";
                // Sold_By is 1 when the row has a special message and 0 when it does not.
                if (SP_Message == "")
                {
                    Sold_By = "0";
                }
                if (SP_Message != "")
                {
                    Sold_By = "1";
                }

                String Language_2 = (String.Format("{0,2:00}", 0));
                // Get_Fonts is called before the static Scales_Font font fields are read in the
                // generator calls.
                Scales_Font F = new Scales_Font();
                F.Get_Fonts();

                // All nineteen slots stay empty in this method, so the check below sets
                // Maxi_String to 0 and AddPLU gets empty ingredients.
                String[] Ingrident_Arr = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "","","",""};
              
                 
                String Maxi_String = "";
                   
                if (Ingrident_Arr[0] == "" & Ingrident_Arr[1] == "" & Ingrident_Arr[2] == "" & Ingrident_Arr[3] == "" & Ingrident_Arr[4] == "" & Ingrident_Arr[5] == "" & Ingrident_Arr[6] == "" & Ingrident_Arr[7] == "" & Ingrident_Arr[8] == "" & Ingrident_Arr[9] == "" & Ingrident_Arr[10] == "" & Ingrident_Arr[11] == "" & Ingrident_Arr[12] == "" & Ingrident_Arr[13] == "" & Ingrident_Arr[14] == "" & Ingrident_Arr[15] == "" & Ingrident_Arr[16] == "" & Ingrident_Arr[17] == "" & Ingrident_Arr[18] == "")
                {
                    Maxi_String = "0";
                }
                else
                {
                    Maxi_String = "1";
                }
                                       

                // One record string per scale model is built from the same fields, each with that
                // model's commodity, message and ingredient fonts.
                String BIN_String_SM500 = B.SELDAREX_BIN_SM500_Generator(New_PLU_ID, Type, Type_WN, Max_Valuex, lab_fo, Bar_C, Flag, Code_No, Main_Group_id, Sell_By_Date1, Use_By_Date1, Use_By_Date_Print.ToString(), Item_Price_String, Scales_Font.Font_SM500_Commodity, Scales_Font.Font_SM500_SP, Scales_Font.Font_SM500_Ingrd, Commodity, SP_Message, Sold_By, Length, Ingrident_Arr, Maxi_String);
                String BIN_String_SM100 = B.SELDAREX_BIN_SM100_Generator(New_PLU_ID, Type, Type_WN, Max_Valuex, lab_fo, Bar_C, Flag, Code_No, Main_Group_id, Sell_By_Date1, Use_By_Date1, Use_By_Date_Print.ToString(), Item_Price_String, Scales_Font.Font_SM100_Commodity, Scales_Font.Font_SM100_SP, Scales_Font.Font_SM100_Ingrd, Commodity, SP_Message, Sold_By, Length, Ingrident_Arr, Maxi_String);
                String BIN_String_SM300 = B.SELDAREX_BIN_SM300_Generator(New_PLU_ID, Type, Type_WN, Max_Valuex, lab_fo, Bar_C, Flag, Code_No, Main_Group_id, Sell_By_Date1, Use_By_Date1, Use_By_Date_Print.ToString(), Item_Price_String, Scales_Font.Font_SM300_Commodity, Scales_Font.Font_SM300_SP, Scales_Font.Font_SM300_Ingrd, Commodity, SP_Message, Sold_By, Length, Ingrident_Arr, Maxi_String);
                String BIN_String_SM5500 = B.SELDAREX_BIN_SM5500_Generator(New_PLU_ID, Type, Type_WN, Max_Valuex, lab_fo, Bar_C, Flag, Code_No, Main_Group_id, Sell_By_Date1, Use_By_Date1, Use_By_Date_Print.ToString(), Item_Price_String, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, SP_Message, Sold_By, Length, Ingrident_Arr, Maxi_String);
                String BIN_String_DPS = B.SELDAREX_BIN_DPS_Generator(New_PLU_ID, Type, Type_WN, Max_Valuex, lab_fo, Bar_C, Flag, Code_No, Main_Group_id, Sell_By_Date1, Use_By_Date1, Use_By_Date_Print.ToString(), Item_Price_String, Scales_Font.Font_DPS_Commodity, Scales_Font.Font_DPS_SP, Scales_Font.Font_DPS_Ingrd, Commodity, SP_Message, Sold_By, Length, Ingrident_Arr, Maxi_String);
                // The merged record reuses the SM5500 fonts.
                String BIN_String_SM_Merged = B.SELDAREX_BIN_SM_Merged_Generator(New_PLU_ID, Type, Type_WN, Max_Valuex, lab_fo, Bar_C, Flag, Code_No, Main_Group_id, Sell_By_Date1, Use_By_Date1, Use_By_Date_Print.ToString(), Item_Price_String, Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, Commodity, SP_Message, Sold_By, Length, Ingrident_Arr, Maxi_String);

                // The row count that AddPLU returns is not checked.
                int RowAffeacted = p.AddPLU(PLU_ID, Max_Value, Main_Group_ID1, Type, Quantity, Symbol, Commodity, SP_Message, Length, Font, Ingrident_Arr[0], Ingrident_Arr[1], Ingrident_Arr[2], Ingrident_Arr[3], Ingrident_Arr[4], Ingrident_Arr[5], Ingrident_Arr[6], Ingrident_Arr[7], Ingrident_Arr[8], Ingrident_Arr[9], Ingrident_Arr[10], Ingrident_Arr[11], Ingrident_Arr[12], Ingrident_Arr[13], Ingrident_Arr[14], Ingrident_Arr[15], Ingrident_Arr[16], Ingrident_Arr[17], Ingrident_Arr[18], Barcode_Format, Flag, Code_No, Prod_No, Label_Format, Freeze_Date, Free_Date_Alarm, Reminder, Reminder_Alarm, Sell_By_Date, Use_By_Print, Use_By_Date_Alarm, Over_Ride, Use_By_Date, Use_By_Date_Print, 0, 0, 0, 0, UserId, Available, Description, EAN, BIN_String_SM100, BIN_String_SM300, BIN_String_SM5500, BIN_String_SM500, BIN_String_DPS, BIN_String_SM_Merged);

            }
            return 1;
        }
        /// <summary>
        /// Saves each row parsed by Fijutso_View, building the six model records inline. It deletes
        /// any existing PLU in the resolved group but does not count it in Duplicated_PLU, and
        /// returns 1 whenever it finishes.
        /// </summary>
        public Int32 Fijutso_AddPLU(DataTable Input)
        {
            for (Int32 j = 0; j < Input.Rows.Count; j++)
            {
                Int32 PLU_ID;
                Boolean Flag2 = Int32.TryParse(Input.Rows[j]["PLU"].ToString(), out PLU_ID);
                // A price of 1250.000 becomes 1250 after trimming and removing .000; the Decimal
                // parse and division then give 12.50.
                String Temp
                    = Input.Rows[j]["Unit_Price"].ToString().Trim().Replace(".000", "");
                Decimal Max_Value;
                Boolean H1 = Decimal.TryParse(Temp, out Max_Value);
                // A failed parse leaves Max_Value at 0 here, but Max_Valuex below uses Int32.Parse
                // on the same text and throws instead.
                Max_Value /= 100;


                Setting S = new Setting();
                BIN_Generator B = new BIN_Generator();
                CharEncoding C = new CharEncoding();
                MainGroup M = new MainGroup();
                Int32 Main_Group_ID1, Main_Group_ID2;
                Boolean F3 = Int32.TryParse(Input.Rows[j]["Main_Group"].ToString(), out Main_Group_ID2);
                DataTable Pull1 = M.QueryMainGroup_ID(Main_Group_ID2);

                // Unlike Bralabex_AddPLU, only ID1 comes from the lookup; ID2 keeps the parsed
                // Main_Group unless the group is missing, and then both are 997.
                if (Pull1.Rows.Count != 0)
                {
                    Main_Group_ID1 = int.Parse(Pull1.Rows[0][0].ToString());
                }
                else
                {
                    Main_Group_ID1 = 997;
                    Main_Group_ID2 = 997;
                }

                PLU p = new PLU();
                Int32 PLU_ID1 = p.PLU_ID_Return(Main_Group_ID1, PLU_ID);
                if (PLU_ID1 != 0)
                {
                    p.Delete_PLU(PLU_ID1);
                }

                //Mapping                
                String Type = B.Type_Func(Input.Rows[j]["Type"].ToString());
                String Quantity = B.Quantity_Func_Form(Type);
                String Symbol = B.Symbol_Func_Form(Type);
                String Commodity = Input.Rows[j]["Commodity"].ToString();
                String SP_Message = "";
                String Length = Commodity.Length.ToString();
                DataTable pull = S.Settings();
                Int32 Font = Int32.Parse(pull.Rows[0]["Font"].ToString());
                Int32 Font_DP = Int32.Parse(pull.Rows[0]["Font_DP"].ToString());
                // Here the barcode format comes from Settings, and its number is also used as the
                // width of the code.
                Int32 Barcode_Format = Int32.Parse(pull.Rows[0]["Barcode_Format"].ToString());
                String Flag = Input.Rows[j]["FLAG"].ToString();
                String Code_No = Input.Rows[j]["EAN"].ToString();
                // The EAN is left-padded to that width and any space becomes a zero, so with width
                // 5, the value 42 becomes 00042; longer values are not shortened.
                Code_No = Input.Rows[j]["EAN"].ToString().PadLeft(Barcode_Format, ' ').Replace(" ", "0");
                String Prod_No = Type;
                Int32 Label_Format = Int32.Parse(pull.Rows[0]["Label_Format"].ToString());
                // Packed_By_Date must hold an integer; an empty CSV cell comes through as an empty
                // string and throws FormatException.
                Int32 Freeze_Date = Int32.Parse(Input.Rows[j]["Packed_By_Date"].ToString());
                Int32 Free_Date_Alarm = 0;
                Int32 Reminder = 0;
                Int32 Reminder_Alarm = 0;
                // Sell-by and use-by both come from the CSV Use_By_Date column.
                Int32 Sell_By_Date = Int32.Parse(Input.Rows[j]["Use_By_Date"].ToString());
                Int32 Use_By_Print = B.Use_By_Print_Form(Input.Rows[j]["Use_By_Date"].ToString());
                Int32 Use_By_Date_Alarm = 0;
                Int32 Over_Ride = 1;
                Int32 Use_By_Date = Int32.Parse(Input.Rows[j]["Use_By_Date"].ToString());
                Int32 Use_By_Date_Print = B.Use_By_Print_Form(Input.Rows[j]["Use_By_Date"].ToString());
                Int32 UserId = Users.Userid;
                Int32 Available = 1;
                String Description = Input.Rows[j]["Commodity"].ToString();
                String EAN = Code_No;
                EAN = Code_No.ToString().PadRight(11, ' ').Substring(0, 11);
                // The flag goes in front of the 11-character code, and a trailing 0 is added, as
                // in Bralabex_AddPLU.
                EAN = Flag + EAN.Replace(" ", "0") + "0";
                String New_PLU_ID = String.Format("{0,8:00000000}", PLU_ID);
                String Status1 = B.Status1_Func(Type, Use_By_Date);
                String Status2 = String.Format("{0,6:000000}", B.Status2_Func(Status1));

                // The price text without spaces or percent signs, padded to eight digits: 1250
                // gives 00001250; text that still has a decimal point throws.
                String Max_Valuex = String.Format("{0,8:00000000}", Int32.Parse(Temp.Trim(new char[] { ' ', '%' })));
                // Two hex digits, so label format 10 is written as 0A.
                String lab_fo = String.Format("{0:X2}", Label_Format);
                String Bar_C = String.Format("{0,2:00}", Barcode_Format);
                String Main_Group_id = String.Format("{0,4:0000}", Main_Group_ID2);
                String Sell_By_Date1 = String.Format("{0,4:0000}", Sell_By_Date);
                String Item_Price_End_Date = String.Format("{0,4:0000}", 0);
                String Use_By_Date1 = String.Format("{0,4:0000}", Use_By_Date);
                String Item_Price_String = String.Format("{0,4:0000}", Freeze_Date);

                String Type_WN = B.Quantity_Func(Input.Rows[j]["Type"].ToString());
                String Symbol_WN = B.Symbol_Func(Input.Rows[j]["Type"].ToString());
                String Sold_By = String.Format("{0,2:00}", 0);
                String SP_String = String.Format("{0,2:00}", 0);

                Scales_Font F = new Scales_Font();
                F.Get_Fonts();

                // The encoded commodity is hex text, two characters per byte, so halving its
                // length gives the byte count: 12 characters give 06.
                String Lan_Lent_SM500 = String.Format("{0,2:X2}", C.Get_Encoding_SM500(Input.Rows[j]["Commodity"].ToString()).Length / 2);
                String Common_Encode_SM500 = C.Get_Encoding_SM500(Input.Rows[j]["Commodity"].ToString());
                // Adds the character lengths of the record's parts plus fixed amounts for the
                // literal parts and halves the sum to get bytes, written as hex: 200 characters
                // give 64; sums over 255 bytes need more than two digits.
                String Total_SM500 = String.Format("{0:X2}", (((New_PLU_ID.Length) + 4 + (Status1.Length) + (Status2.Length) + (Max_Valuex.Length) + (Bar_C.Length) + (Flag.Length) + (EAN.Length) + (Main_Group_id.Length) + (Item_Price_End_Date.Length) + (Item_Price_String.Length) + (Use_By_Date1.Length) + (Sell_By_Date1.Length) + (Type_WN.Length) + (Symbol_WN.Length) + (Sold_By.Length) + (SP_String.Length) + 20 + Scales_Font.Font_SM500_Commodity.Length + 2 + Common_Encode_SM500.Length + 6) / 2));
                // The order of the concatenation sets the record layout, and the spaces are
                // stripped after the length was computed.
                String BIN_String_SM500 = (New_PLU_ID + "00" + Total_SM500 + Status1 + Status2 + Max_Valuex + lab_fo + Bar_C + EAN + Main_Group_id + Sell_By_Date1 + Item_Price_End_Date + Use_By_Date1 + Item_Price_String + Type_WN + Symbol_WN + Sold_By + SP_String + "00000000000000000000" + Scales_Font.Font_SM500_Commodity + Lan_Lent_SM500 + Common_Encode_SM500 + "0C0C00").Replace(" ", "");

                String Lan_Lent_SM100 = String.Format("{0,2:X2}", C.Get_Encoding_SM100(Input.Rows[j]["Commodity"].ToString()).Length / 2);
                String Common_Encode_SM100 = C.Get_Encoding_SM100(Input.Rows[j]["Commodity"].ToString());
                String Total_SM100 = String.Format("{0:X2}", (((New_PLU_ID.Length) + 4 + (Status1.Length) + (Status2.Length) + (Max_Valuex.Length) + (Bar_C.Length) + (Flag.Length) + (EAN.Length) + (Main_Group_id.Length) + (Item_Price_End_Date.Length) + (Item_Price_String.Length) + (Use_By_Date1.Length) + (Sell_By_Date1.Length) + (Type_WN.Length) + (Symbol_WN.Length) + (Sold_By.Length) + (SP_String.Length) + 20 + Scales_Font.Font_SM100_Commodity.Length + 2 + Common_Encode_SM100.Length + 6) / 2));

                // The SM100, SM300, SM5500 and DPS records repeat the SM500 layout, each with its
                // own encoder and commodity font.
                String BIN_String_SM100 = (New_PLU_ID + "00" + Total_SM100 + Status1 + Status2 + Max_Valuex + lab_fo + Bar_C + EAN + Main_Group_id + Sell_By_Date1 + Item_Price_End_Date + Use_By_Date1 + Item_Price_String + Type_WN + Symbol_WN + Sold_By + SP_String + "00000000000000000000" + Scales_Font.Font_SM100_Commodity + Lan_Lent_SM100 + Common_Encode_SM100 + "0C0C00").Replace(" ", ""); ;

                String Lan_Lent_SM300 = String.Format("{0,2:X2}", C.Get_Encoding_SM300(Input.Rows[j]["Commodity"].ToString()).Length / 2);
                String Common_Encode_SM300 = C.Get_Encoding_SM300(Input.Rows[j]["Commodity"].ToString());
                String Total_SM300 = String.Format("{0:X2}", (((New_PLU_ID.Length) + 4 + (Status1.Length) + (Status2.Length) + (Max_Valuex.Length) + (Bar_C.Length) + (Flag.Length) + (EAN.Length) + (Main_Group_id.Length) + (Item_Price_End_Date.Length) + (Item_Price_String.Length) + (Use_By_Date1.Length) + (Sell_By_Date1.Length) + (Type_WN.Length) + (Symbol_WN.Length) + (Sold_By.Length) + (SP_String.Length) + 20 + Scales_Font.Font_SM300_Commodity.Length + 2 + Common_Encode_SM300.Length + 6) / 2));
                String BIN_String_SM300 = (New_PLU_ID + "00" + Total_SM300 + Status1 + Status2 + Max_Valuex + lab_fo + Bar_C + EAN + Main_Group_id + Sell_By_Date1 + Item_Price_End_Date + Use_By_Date1 + Item_Price_String + Type_WN + Symbol_WN + Sold_By + SP_String + "00000000000000000000" + Scales_Font.Font_SM300_Commodity + Lan_Lent_SM300 + Common_Encode_SM300 + "0C0C00").Replace(" ", "");

                String Lan_Lent_SM5500 = String.Format("{0,2:X2}", C.Get_Encoding_SM5500(Input.Rows[j]["Commodity"].ToString()).Length / 2);
                String Common_Encode_SM5500 = C.Get_Encoding_SM5500(Input.Rows[j]["Commodity"].ToString());
                String Total_SM5500 = String.Format("{0:X2}", (((New_PLU_ID.Length) + 4 + (Status1.Length) + (Status2.Length) + (Max_Valuex.Length) + (Bar_C.Length) + (Flag.Length) + (EAN.Length) + (Main_Group_id.Length) + (Item_Price_End_Date.Length) + (Item_Price_String.Length) + (Use_By_Date1.Length) + (Sell_By_Date1.Length) + (Type_WN.Length) + (Symbol_WN.Length) + (Sold_By.Length) + (SP_String.Length) + 20 + Scales_Font.Font_SM5500_Commodity.Length + 2 + Common_Encode_SM5500.Length + 6) / 2));
                String BIN_String_SM5500 = (New_PLU_ID + "00" + Total_SM5500 + Status1 + Status2 + Max_Valuex + lab_fo + Bar_C + EAN + Main_Group_id + Sell_By_Date1 + Item_Price_End_Date + Use_By_Date1 + Item_Price_String + Type_WN + Symbol_WN + Sold_By + SP_String + "00000000000000000000" + Scales_Font.Font_SM5500_Commodity + Lan_Lent_SM5500 + Common_Encode_SM5500 + "0C0C00").Replace(" ", "");

                String Lan_Lent_DPS = String.Format("{0,2:X2}", C.Get_Encoding_DPS(Input.Rows[j]["Commodity"].ToString()).Length / 2);
                String Common_Encode_DPS = C.Get_Encoding_DPS(Input.Rows[j]["Commodity"].ToString());
                String Total_DPS = String.Format("{0:X2}", (((New_PLU_ID.Length) + 4 + (Status1.Length) + (Status2.Length) + (Max_Valuex.Length) + (Bar_C.Length) + (Flag.Length) + (EAN.Length) + (Main_Group_id.Length) + (Item_Price_End_Date.Length) + (Item_Price_String.Length) + (Use_By_Date1.Length) + (Sell_By_Date1.Length) + (Type_WN.Length) + (Symbol_WN.Length) + (Sold_By.Length) + (SP_String.Length) + 20 + Scales_Font.Font_DPS_Commodity.Length + 2 + Common_Encode_DPS.Length + 6) / 2));
                String BIN_String_DPS = (New_PLU_ID + "00" + Total_DPS + Status1 + Status2 + Max_Valuex + lab_fo + Bar_C + EAN + Main_Group_id + Sell_By_Date1 + Item_Price_End_Date + Use_By_Date1 + Item_Price_String + Type_WN + Symbol_WN + Sold_By + SP_String + "00000000000000000000" + Scales_Font.Font_DPS_Commodity + Lan_Lent_DPS + Common_Encode_DPS + "0C0C00").Replace(" ", "");

                String Lan_Lent_SM_Merged = String.Format("{0,2:X2}", C.Get_Encoding_SM_Merged(Input.Rows[j]["Commodity"].ToString()).Length / 2);
                String Common_Encode_SM_Merged = C.Get_Encoding_SM_Merged(Input.Rows[j]["Commodity"].ToString());
                // The merged length uses Font_MS_Commodity and the merged encoding.
                String Total_SM_Merged = String.Format("{0:X2}", (((New_PLU_ID.Length) + 4 + (Status1.Length) + (Status2.Length) + (Max_Valuex.Length) + (Bar_C.Length) + (Flag.Length) + (EAN.Length) + (Main_Group_id.Length) + (Item_Price_End_Date.Length) + (Item_Price_String.Length) + (Use_By_Date1.Length) + (Sell_By_Date1.Length) + (Type_WN.Length) + (Symbol_WN.Length) + (Sold_By.Length) + (SP_String.Length) + 20 + Scales_Font.Font_MS_Commodity.Length + 2 + Common_Encode_SM_Merged.Length + 6) / 2));
                // The merged record starts with the result of Merged_Sections for the PLU and
                // group, instead of the plain eight-digit PLU.
                String BIN_String_SM_Merged = (B.Merged_Sections(New_PLU_ID, Main_Group_id) + "00" + Total_SM_Merged + Status1 + Status2 + Max_Valuex + lab_fo + Bar_C + EAN + Main_Group_id + Sell_By_Date1 + Item_Price_End_Date + Use_By_Date1 + Item_Price_String + Type_WN + Symbol_WN + Sold_By + SP_String + "00000000000000000000" + Scales_Font.Font_MS_Commodity + Lan_Lent_SM_Merged + Common_Encode_SM_Merged + "0C0C00").Replace(" ", "");

                // Ingredients and special message are saved empty for every row of this import.
                int RowAffeacted = p.AddPLU(PLU_ID, Max_Value, Main_Group_ID1, Type, Quantity, Symbol, Commodity, SP_Message, Length, Font, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", Barcode_Format, Flag, Code_No, Prod_No, Label_Format, Freeze_Date, Free_Date_Alarm, Reminder, Reminder_Alarm, Sell_By_Date, Use_By_Print, Use_By_Date_Alarm, Over_Ride, Use_By_Date, Use_By_Date_Print, 0, 0, 0, 0, UserId, Available, Description, EAN, BIN_String_SM100, BIN_String_SM300, BIN_String_SM5500, BIN_String_SM500, BIN_String_DPS, BIN_String_SM_Merged);

            }
            // Reached only when every row was saved without an exception.
            return 1;
        }
    }
}
