/*
 * Stores label print formats and the per-field layout of each format in SQL Server, reads them
 * back, and writes them out as CSV files. Each instance keeps one connection and one command that
 * every method reuses. Each method sets the command text and type, opens the connection, runs,
 * loads or executes, then closes it, so calls on one instance must run one after another. The
 * insert and edit methods call stored procedures with parameters, while the query methods build
 * text commands whose results load into a DataTable. Create_PRF0uall and Create_PFF0uall call
 * Query_PRF and Query_PFF and write one CSV line per returned row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    class LabelFormat
    {
        /// <summary>
        /// Either supplied by the caller or built from Connection's string. Every method opens and
        /// closes it around its own work, so it must be closed whenever a method here is entered.
        /// </summary>
        readonly SqlConnection Con;
        /// <summary>
        /// Shared by every method. Each call overwrites CommandText and CommandType, so nothing
        /// from an earlier call's text survives.
        /// </summary>
        readonly SqlCommand Command;
        /// <summary>
        /// Backing fields for the Format_ID and Field_ID properties. Because they are static, one
        /// value is shared by every instance.
        /// </summary>
        static int format_ID, field_ID;
        public static string Y_Position;
        static string x_Position;
        static int print_Status;
        /// <summary>
        /// Public static layout values, shared program-wide; none of the methods in this class read
        /// or write them.
        /// </summary>
        public static int Char_Size_ID, Thickness;
        public static string Width, Height;
        public static string X1_Position, Y1_Position, Linked;
        public static int Char_Size_X2X4;
        /// <summary>
        /// From here down each group of fields, named after a label item, holds that item's text,
        /// code, position as strings, angle, status and, for some items, size. All are static, so
        /// one set exists for the whole program.
        /// </summary>
        public static string Price_Tax;
        public static int Price_Code;
        public static string Price_X;
        public static string Price_Y;
        public static int Price_Tax_Angle, Price_Status, Price_Char_Size;
        public static string Price_Cent_Type;
        public static string Commodity;
        public static int Commodity_Code;
        public static string Commodity_X;
        public static string Commodity_Y;
        public static int Commodity_Angle;
        public static string Commodity_Width;
        public static string Commodity_Height;
        public static int Commodity_Status;
        public static string Packed_Date;
        public static int Packed_Date_Code;
        public static string Packed_Date_X;
        public static string Packed_Date_Y;
        public static int Packed_Date_Angle, Packed_Date_Status, Packed_Date_Char_Size;
        public static string SellBy_Date;
        public static int SellBy_Date_Code;
        public static string SellBy_Date_X;
        public static string SellBy_Date_Y;
        public static int SellBy_Date_Angle, SellBy_Date_Status, SellBy_Char_Size;
        public static string Weight;
        public static int Weight_Code;
        public static string Weight_X;
        public static string Weight_Y;
        public static int Weight_Angle;
        public static int Weight_Status, Weight_Char_Size;
        public static string Packed_Time;
        public static int Packed_Code;
        public static string Packed_Time_X;
        public static string Packed_Time_Y;
        public static int Packed_Time_Angle, Packed_Time_Status, Packed_Time_Char_Size;
        public static string Barcode;
        public static int Barcode_Code;
        public static string Barcode_X;
        public static string Barcode_Y;
        public static int Barcode_Angle;
        public static string Barcode_Height;
        public static int Barcode_Status;
        public static string PLU;
        public static int PLU_Code;
        public static string PLU_X;
        public static string PLU_Y;
        public static int PLU_Angle, PLU_Status, PLU_Char_Size;
        public static string Unit_Price_Tax;
        public static int Unit_Price_Code;
        public static string Unit_Price_X;
        public static string Unit_Price_Y;
        public static int Unit_Price_Angle, Unit_Price_Status, Unit_Price_Char_Size;
        public static int Unit_Price_Cent_Type;

        /// <summary>
        /// The static properties wrap the static fields above, so a value set anywhere is seen by
        /// every later reader.
        /// </summary>
        public static int Format_ID { get => format_ID; set => format_ID = value; }
        public static string X_Position { get => x_Position; set => x_Position = value; }
        public static int Field_ID { get => field_ID; set => field_ID = value; }
        public static int Print_Status { get => print_Status; set => print_Status = value; }

        /// <summary>
        /// Shares a connection the caller created and keeps owning; this class only opens and
        /// closes it and never disposes it.
        /// </summary>
        public LabelFormat(SqlConnection con)//initialized constructor to use the connection created in another class, pass as a parameter
        {
            Con = con;
            Command = new SqlCommand();
        }

        /// <summary>
        /// Builds a private connection from the string that Connection supplies, so this instance
        /// does not share connection state with other objects.
        /// </summary>
        public LabelFormat()//default constructor

        {
            Connection con = new Connection();
            Con = new SqlConnection(con.ConnectionString());//builds the connection
            Command = new SqlCommand();
        }

        /// <summary>
        /// Parameters on the one command the instance keeps are cleared before each call, so the
        /// same instance can be used for further inserts or updates.
        /// </summary>
        public int Add_Print_Format_File(string Scale_Type, int Format_ID, string Label_Type, int Flag_Delete, 
                                string Label_Width, string Label_Height, int Label_Angle)
        {
            Command.Parameters.Clear();
            Command.CommandText = "Add_Print_Format_File";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@Scale_Type", Scale_Type);
            Command.Parameters.AddWithValue("@Format_ID", Format_ID);
            Command.Parameters.AddWithValue("@Label_Type", Label_Type);
            Command.Parameters.AddWithValue("@Flag_Delete", Flag_Delete);
            Command.Parameters.AddWithValue("@Label_Width", Label_Width);
            Command.Parameters.AddWithValue("@Label_Height", Label_Height);
            Command.Parameters.AddWithValue("@Label_Angle", Label_Angle);
            // The connection is attached after opening; both only need to happen before
            // ExecuteNonQuery.
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            // Always returns 1 once the procedure has run; the affected row count is discarded,
            // and a database failure surfaces as an exception instead.
            return 1;
        }
        /// <summary>
        /// Clears the shared command's parameters before adding its own, as the insert does.
        /// </summary>
        public int Edit_Print_Format_File(string Scale_Type, int Format_ID, string Label_Type, int Flag_Delete,
                         string Label_Width, string Label_Height, int Label_Angle)
        {
            Command.Parameters.Clear();
            // Takes the same seven parameters in the same order as Add_Print_Format_File; only the
            // procedure name differs.
            Command.CommandText = "Edit_Print_Format_File";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@Scale_Type", Scale_Type);
            Command.Parameters.AddWithValue("@Format_ID", Format_ID);
            Command.Parameters.AddWithValue("@Label_Type", Label_Type);
            Command.Parameters.AddWithValue("@Flag_Delete", Flag_Delete);
            Command.Parameters.AddWithValue("@Label_Width", Label_Width);
            Command.Parameters.AddWithValue("@Label_Height", Label_Height);
            Command.Parameters.AddWithValue("@Label_Angle", Label_Angle);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
        /// <summary>
        /// Sends one field's layout for one format to a stored procedure. The sixteen parameters
        /// map one to one onto the procedure's parameters, and position, size and link values go as
        /// strings while codes, angle and cent type go as ints.
        /// </summary>
        public int Add_Print_Format_Field_File( int Format_ID_FK, int Field_ID_FK, string Y_Position, int Flag_Delete,
                        string X_Position, int Angle, int Print_Status, int Char_Size_ID_FK, string Width, string Height, int Thickness,
                        string X1_Position, string Y1_Position, string Linked, int Char_Size_X2X4, int Cent_Type)
        {
            Command.Parameters.Clear();
            Command.CommandText = "Add_Print_Format_Field_File";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@Format_ID_FK", Format_ID_FK);
            Command.Parameters.AddWithValue("@Field_ID_FK", Field_ID_FK);
            Command.Parameters.AddWithValue("@Y_Position", Y_Position);
            Command.Parameters.AddWithValue("@Flag_Delete", Flag_Delete);
            Command.Parameters.AddWithValue("@X_Position", X_Position);
            Command.Parameters.AddWithValue("@Angle", Angle);
            Command.Parameters.AddWithValue("@Print_Status", Print_Status);
            Command.Parameters.AddWithValue("@Char_Size_ID_FK", Char_Size_ID_FK);
            Command.Parameters.AddWithValue("@Width", Width);
            Command.Parameters.AddWithValue("@Height", Height);
            Command.Parameters.AddWithValue("@Thickness", Thickness);
            Command.Parameters.AddWithValue("@X1_Position", X1_Position);
            Command.Parameters.AddWithValue("@Y1_Position", Y1_Position);
            // The parameter name carries the '#' so it matches the Linked# column that Query_PFF
            // selects.
            Command.Parameters.AddWithValue("@Linked#", Linked);
            Command.Parameters.AddWithValue("@Char_Size_X2X4", Char_Size_X2X4);
            Command.Parameters.AddWithValue("@Cent_Type", Cent_Type);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
        /// <summary>
        /// Takes the same sixteen parameters as Add_Print_Format_Field_File and differs only in the
        /// procedure it names.
        /// </summary>
        public int Edit_Print_Format_Field_File( int Format_ID_FK, int Field_ID_FK, string Y_Position, int Flag_Delete,
                        string X_Position, int Angle, int Print_Status, int Char_Size_ID_FK, string Width, string Height, int Thickness,
                        string X1_Position, string Y1_Position, string Linked, int Char_Size_X2X4, int Cent_Type)
        {
            Command.Parameters.Clear();
            Command.CommandText = "Edit_Print_Format_Field_File";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@Format_ID_FK", Format_ID_FK);
            Command.Parameters.AddWithValue("@Field_ID_FK", Field_ID_FK);
            Command.Parameters.AddWithValue("@Y_Position", Y_Position);
            Command.Parameters.AddWithValue("@Flag_Delete", Flag_Delete);
            Command.Parameters.AddWithValue("@X_Position", X_Position);
            Command.Parameters.AddWithValue("@Angle", Angle);
            Command.Parameters.AddWithValue("@Print_Status", Print_Status);
            Command.Parameters.AddWithValue("@Char_Size_ID_FK", Char_Size_ID_FK);
            Command.Parameters.AddWithValue("@Width", Width);
            Command.Parameters.AddWithValue("@Height", Height);
            Command.Parameters.AddWithValue("@Thickness", Thickness);
            Command.Parameters.AddWithValue("@X1_Position", X1_Position);
            Command.Parameters.AddWithValue("@Y1_Position", Y1_Position);
            Command.Parameters.AddWithValue("@Linked#", Linked);
            Command.Parameters.AddWithValue("@Char_Size_X2X4", Char_Size_X2X4);
            Command.Parameters.AddWithValue("@Cent_Type", Cent_Type);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
        /// <summary>
        /// Returns the format rows whose Format_ID matches index; the table is empty when none
        /// match.
        /// </summary>
        public DataTable Query_Print_Format_File(int index)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            // The number is written into the SQL text as a quoted literal: index 7 gives
            // "Format_ID='7'".
            Command.CommandText = "Select * from Print_Format_File where Format_ID='" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            // table.Load must finish reading before Con.Close, because the reader pulls rows from
            // the open connection.
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Returns every row of LF_Field with all columns. The lookup methods below follow the same
        /// open, load, close pattern on other tables.
        /// </summary>
        public DataTable QueryFields()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from LF_Field";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every row of Char_Size.
        /// </summary>
        public DataTable QueryCharSize()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Char_Size";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every row of Char_Size_X.
        /// </summary>
        public DataTable QueryChar_X()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Char_Size_X";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every row of Char_Cent.
        /// </summary>
        public DataTable Query_Cent()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Char_Cent";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every row of Print_Status.
        /// </summary>
        public DataTable Query_Print_Status()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Print_Status";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every row of Angle.
        /// </summary>
        public DataTable Query_Angle()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Angle";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every row of Font_Thickness.
        /// </summary>
        public DataTable Query_Thickness()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Font_Thickness";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every format row. Create_PRF0uall reads the Format_ID, Label_Width, Label_Height and
        /// Label_Angle columns from this result, so those columns must stay in it.
        /// </summary>
        public DataTable Query_PRF()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Print_Format_file";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Joins field rows to format rows through the WHERE clause, so only field rows whose
        /// Format_ID_FK matches an existing Format_ID are returned.
        /// </summary>
        public DataTable Query_PFF()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            // Flag_Delete is qualified with the field table so the field row's flag is the one
            // returned. The selected column names are the ones Create_PFF0uall looks up by name.
            Command.CommandText = "Select Format_ID_FK, Field_ID_FK, Y_Position,Print_Format_Field_File.Flag_Delete, " +
                        "X_Position, Angle, Print_Status, Char_Size_ID_FK, Width, Height, " +
                        "Thickness, X1_Position, Y1_Position, Linked#, Char_Size_X2X4, Cent_Type " +
                "FROM Print_Format_Field_File, Print_Format_File " +
                "WHERE Print_Format_Field_File.Format_ID_FK=Print_Format_File.Format_ID";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Writes PRF0uall.csv with one line per format: Format_ID, an empty column, width, height,
        /// angle. For example, a row with 3, 60, 40, 0 becomes "3,,60,40,0".
        /// </summary>
        public int Create_PRF0uall()
        {
            DataTable table = new DataTable();
            // The table created on the line before is replaced by the one Query_PRF returns.
            table = Query_PRF();
            string file_name = "PRF0uall.csv";
            string path = file_name;
            // The path is relative, so the file lands in the current working directory. Passing
            // false overwrites any existing file, and Encoding.Default is the system's default
            // code page.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
            for (int rowcount = 0; rowcount < table.Rows.Count; rowcount++)
            {
                string li = (table.Rows[rowcount]["Format_ID"].ToString()) + ",,"
                                                                      + (table.Rows[rowcount]["Label_Width"].ToString()) + ","
                                                                      + (table.Rows[rowcount]["Label_Height"].ToString()) + ","
                                                                      + (table.Rows[rowcount]["Label_Angle"].ToString());
                sw.WriteLine(li);
            }
            // Closing flushes buffered lines to disk; without it the last lines could be lost.
            sw.Close();	// closing resources
            sw.Dispose();
            return 1;
        }
        /// <summary>
        /// Writes PFF0uall.csv with eighteen columns per field row. A literal 0 goes after
        /// Y_Position and another after Linked#, so a row 2,5,10,0,20,... becomes
        /// "2,5,10,0,0,20,...".
        /// </summary>
        public int Create_PFF0uall()
        {
            DataTable table = new DataTable();
            table = Query_PFF();
            string file_name = "PFF0uall.csv";
            string path = file_name;
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
            for (int rowcount = 0; rowcount < table.Rows.Count; rowcount++)
            {
                // The column order here sets the CSV layout. Each value goes in through ToString,
                // so a DBNull becomes an empty column.
                string li = (table.Rows[rowcount]["Format_ID_FK"].ToString()) + "," +
                            (table.Rows[rowcount]["Field_ID_FK"].ToString()) + "," +
                            (table.Rows[rowcount]["Y_Position"].ToString()) + ",0," +
                            (table.Rows[rowcount]["Flag_Delete"].ToString()) + "," +
                            (table.Rows[rowcount]["X_Position"].ToString()) + "," +
                            (table.Rows[rowcount]["Angle"].ToString()) + "," +
                            (table.Rows[rowcount]["Print_Status"].ToString()) + "," +
                            (table.Rows[rowcount]["Char_Size_ID_FK"].ToString()) + "," +
                            (table.Rows[rowcount]["Width"].ToString()) + "," +
                            (table.Rows[rowcount]["Height"].ToString()) + "," +
                            (table.Rows[rowcount]["Thickness"].ToString()) + "," +
                            (table.Rows[rowcount]["X1_Position"].ToString()) + "," +
                            (table.Rows[rowcount]["Y1_Position"].ToString()) + "," +
                            (table.Rows[rowcount]["Linked#"].ToString()) + ",0," +
                            (table.Rows[rowcount]["Char_Size_X2X4"].ToString()) + "," +
                            (table.Rows[rowcount]["Cent_Type"].ToString());
                sw.WriteLine(li);
            }
            sw.Close();	// closing resources
            sw.Dispose();
            return 1;
        }
        /// <summary>
        /// Returns LF_Field rows whose Item column equals 1; 1.ToString() yields "1", so the SQL
        /// reads Item = '1'.
        /// </summary>
        public DataTable QueryFields_Item()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from LF_Field WHERE Item =  '" + 1.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Same as QueryFields_Item but filters on the Total column equal to 1.
        /// </summary>
        public DataTable QueryFields_Total()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from LF_Field WHERE Total =  '" + 1.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// One LF_Field row by Field_ID, or an empty table when no row matches.
        /// </summary>
        public DataTable Query_Field(int index)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from LF_Field WHERE Field_ID =  '" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// The field-layout row for one format and field pair. Format 2 and field 5 give
        /// "Format_ID_FK = '2' And Field_ID_FK = '5'".
        /// </summary>
        public DataTable Query_Field(int Format_ID, int Field_ID)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Print_Format_Field_File WHERE Format_ID_FK =  '" + Format_ID.ToString() + "' And Field_ID_FK = '" + Field_ID.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Every field-layout row of one format, so the table has one row per field placed on that
        /// label.
        /// </summary>
        public DataTable Query_Format(int Format_ID)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Print_Format_Field_File WHERE Format_ID_FK =  '" + Format_ID.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Splits on commas, dashes and slashes and returns the second piece as an int. "12-34/56"
        /// gives 34, and "5,,7" gives 7 because RemoveEmptyEntries drops the empty piece. Input
        /// with fewer than two pieces throws IndexOutOfRangeException, and a non-numeric second
        /// piece throws FormatException.
        /// </summary>
        public int Split_Function(string Input)
        {
            string[] sep = new string[3];
            sep[0] = ",";
            sep[1] = "-";
            sep[2] = "/";
            string[] split = Input.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            return Int32.Parse(split[1]);
        }
    }
}
