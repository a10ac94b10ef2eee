/*
 * Reads and writes PLU rows in a SQL Server database through one SqlConnection and one SqlCommand
 * held by each instance, which every method reconfigures and opens, then closes after a successful
 * run. Reads load a SqlDataReader into a new DataTable, and the grid reads also depend on the
 * static Query_Grid flag, handing back null unless it equals 1. Inserts and full or partial edits
 * pass their values by name to stored procedures, while most lookups and the deletes run text SQL
 * built from their arguments. The static Plu_id, Plu_code and Query_Grid values are shared by
 * every instance, so a setting made by one caller is seen by all others.
 */
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    class PLU
    {
        /// <summary>
        /// One connection per instance, opened at the start of each call and closed before it
        /// returns normally. A second call on the same instance while the first still holds the
        /// connection open would try to open it again, so calls on one instance have to run one
        /// after another.
        /// </summary>
        SqlConnection Con;
        /// <summary>
        /// One command reused by every method. Each call sets CommandText, CommandType and
        /// Connection again. The methods that bind values clear Parameters first, so names added by
        /// an earlier call are not sent with the new statement or procedure.
        /// </summary>
        SqlCommand Command;
        /// <summary>
        /// Static, so these three values belong to the type rather than to an instance and persist
        /// between calls for the life of the process.
        /// </summary>
        static int Plu_id, Plu_code,Query_Grid;

        public PLU()
        {
            // The connection string comes from Connection.ConnectionString() once, when the
            // instance is built, and Con keeps using it for every later call.
            Connection Conn = new Connection();
            Con = new SqlConnection(Conn.ConnectionString());
            Command = new SqlCommand();
        }

        /// <summary>
        /// Static get and set over Plu_id, so a value written anywhere is the value read everywhere
        /// else.
        /// </summary>
        public static int Plu_ID
        {
            get { return PLU.Plu_id; }
            set { PLU.Plu_id = value; }
        }

        public static int Plu_Code
        {
            get { return PLU.Plu_code; }
            set { PLU.Plu_code = value; }
        }

        /// <summary>
        /// Gate for every grid read in this class: they run their query only when this is 1. The
        /// default of 0, like any other value, makes them return null without touching the
        /// database.
        /// </summary>
        public static int Query_Grid1
        {
            get { return PLU.Query_Grid; }
            set { PLU.Query_Grid = value; }
        }

        /// <summary>
        /// Returns one PLU joined to its store, department, main group, label format, font and
        /// barcode format names. The joins are inner joins written in the WHERE clause, so a PLU
        /// whose foreign key has no matching row in one of those tables is left out, and the table
        /// comes back empty even though QueryPLU_Record would find the row.
        /// </summary>
        public DataTable QueryPLU_ID(int index)
        { 
            DataTable DT = new DataTable();
            // The integer index is turned into text and quoted, so PLU_ID 7 becomes PLU_ID='7'.
            // Only Ingrd1 to Ingrd14 are selected here, while the add and edit procedures also
            // take Ingrd15 to Ingrd19; those five are read back only through QueryPLU_Record's
            // select *.
            Command.CommandText = "select PLU_ID, Store_Name, Dept_Name,Dept_ID_FK, Main_Group_Name, Main_Group_ID_FK, PLU_Code,Unit_Price,PLU_Symbol,PLU_Type,PLU_Quantity,Label_Format_Name,Label_Format_ID_FK,PLU_Commodity,SP_Message,Char_Size,Font_Name,Font_ID_FK,Ingrd1,Ingrd2,Ingrd3,Ingrd4,Ingrd5,Ingrd6,Ingrd7,Ingrd8,Ingrd9,Ingrd10,Ingrd11,Ingrd12,Ingrd13,Ingrd14,Barcode_Format_Name,Barcode_Format_ID_FK,Item_Code,Flag,Packed_By_Date_Print,Packed_By_Date,Sell_By_Date_Print,Sell_By_Date,Use_By_Date_Print,Use_By_Date,Packed_By_Time_Print,Packed_By_Time,Sell_By_Time_Print,Sell_By_Time,Image1,Image2,Image3,Image4,CharEncoding, TWS_BIN_SM500 FROM PLU,Store,Department,Main_Group,Label_Format,Font,Barcode_Format WHERE Main_Group_ID_FK=Main_Group_ID And Dept_ID_FK = Dept_ID And Store_ID_FK=Store_ID And Barcode_Format_ID_FK=Barcode_Format_ID And Label_Format_ID_FK=Label_Format.Label_Format_ID And Dept_ID_FK=Dept_ID And Font_ID_FK=Font_ID And PLU_ID='" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            // DataTable.Load reads the whole result before the connection closes on the next line,
            // so the returned table stays usable without a connection.
            DT.Load(DR);
            Con.Close();
            return DT;
        }

        /// <summary>
        /// Returns every column of the one PLU row with this PLU_ID, with no joins, so the row is
        /// returned even when its lookup rows are missing. An unknown id gives an empty table, not
        /// null.
        /// </summary>
        public DataTable QueryPLU_Record(int index)
        {
            DataTable DT = new DataTable();
            Command.CommandText = "select * FROM PLU WHERE PLU_ID='" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            DT.Load(DR);
            Con.Close();
            return DT;
        }

        /// <summary>
        /// Returns every PLU row whose PLU_Code equals index, quoted as text the same way as the id
        /// lookups. Nothing here limits it to one main group, so the table can hold several rows;
        /// PLU_ID_Return narrows the same kind of match by main group.
        /// </summary>
        public DataTable QueryPLU_Code(int index)
        {
            DataTable DT = new DataTable();
            Command.CommandText = "Select * from PLU where PLU_Code='" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            DT.Load(DR);
            Con.Close();
            return DT;
        }

        /// <summary>
        /// Loads the whole PLU table with all columns and no filter or order.
        /// </summary>
        public DataTable QueryPLU() 
        {
            DataTable DT = new DataTable();
            Command.CommandText = "Select * from PLU";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            DT.Load(DR);
            Con.Close();
            return DT;
        }

        /// <summary>
        /// Gets the count by loading every PLU row into a DataTable and returning its row count as
        /// text. With three rows the result is "3"; with an empty table it is "0".
        /// </summary>
        public string PLU_Count()
        {
            DataTable DT = new DataTable();
            Command.CommandText = "Select * from PLU";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            DT.Load(DR);
            Con.Close();
            return DT.Rows.Count.ToString();
        }

        /// <summary>
        /// Finds the PLU_ID for a code within one main group. For PLU_Code 12 and group 3, the
        /// query filters on PLU_Code='12' and Main_Group_ID_FK='3'.
        /// </summary>
        public int PLU_ID_Return(int Main_Group_ID_FK, int PLU_Code) 
        {
            DataTable DT = new DataTable();
            Command.CommandText = "Select PLU_ID from PLU WHERE PLU_Code =  '" + PLU_Code.ToString() + "' And Main_Group_ID_FK = '" + Main_Group_ID_FK.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            DT.Load(DR);
            Con.Close();
            // When several rows match, only the first row the reader returned is used. When none
            // match, 0 is returned, so callers have to treat 0 as not found.
            if (DT.Rows.Count != 0)
            {
                // The value goes through ToString and int.Parse rather than a cast, which turns
                // whatever type the column holds into an int.
                return int.Parse(DT.Rows[0][0].ToString());
            }
            else
            {
                return 0;
            }
                
        }

        /// <summary>
        /// Full grid list of all PLUs, with Store_Name and Dept_Name renamed to Store and
        /// Department. It uses the same implicit inner joins as QueryPLU_ID, so PLUs with an
        /// unmatched lookup row do not appear.
        /// </summary>
        public DataTable QueryPLU_Grid() // For grid display
        {
            // Returns null rather than an empty table when the grid flag is off, so callers have
            // to check for null before binding the result.
            if (Query_Grid == 1)
            {
                DataTable DT = new DataTable();
                Command.CommandText = "select PLU_ID, Store_Name AS Store, Dept_Name AS Department, Main_Group_Name, PLU_Code,PLU_Commodity,SP_Message,Unit_Price,Flag,Item_Code FROM PLU,Store,Department,Main_Group,Label_Format,Font,Barcode_Format WHERE Main_Group_ID_FK=Main_Group_ID And Dept_ID_FK = Dept_ID And Store_ID_FK=Store_ID And Barcode_Format_ID_FK=Barcode_Format_ID And Label_Format_ID_FK=Label_Format_ID And Font_ID_FK=Font_ID";
                Command.CommandType = CommandType.Text;
                Command.Connection = Con;
                Con.Open();
                SqlDataReader DR = Command.ExecuteReader();
                DT.Load(DR);
                Con.Close();
                return DT;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same grid columns and joins as the parameterless overload, limited to rows whose
        /// Item_Code equals index exactly.
        /// </summary>
        public DataTable QueryPLU_Grid(string index) // For grid display
        {
            if (Query_Grid == 1)
            {
                DataTable DT = new DataTable();
                Command.CommandText = "select PLU_ID, Store_Name AS Store, Dept_Name AS Department, Main_Group_Name, PLU_Code,PLU_Commodity,SP_Message,Unit_Price,Flag,Item_Code FROM PLU,Store,Department,Main_Group,Label_Format,Font,Barcode_Format WHERE Main_Group_ID_FK=Main_Group_ID And Dept_ID_FK = Dept_ID And Store_ID_FK=Store_ID And Barcode_Format_ID_FK=Barcode_Format_ID And Label_Format_ID_FK=Label_Format_ID And Font_ID_FK=Font_ID And Item_Code = @index";
                Command.CommandType = CommandType.Text;
                // Clears any parameters left from an earlier call before adding @index, so only
                // this one is sent.
                Command.Parameters.Clear();
                // A null index is bound as an empty string, so the parameter always has a value
                // and the query matches only rows whose Item_Code is an empty string.
                Command.Parameters.AddWithValue("@index", index ?? string.Empty);
                Command.Connection = Con;
                Con.Open();
                SqlDataReader DR = Command.ExecuteReader();
                DT.Load(DR);
                Con.Close();
                return DT;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same as the Item_Code grid lookup but matches PLU_Code against the text in index. A null
        /// index binds an empty string, as it does there.
        /// </summary>
        public DataTable QueryPLU_Grid_PLU(string index) // For grid display
        {
            if (Query_Grid == 1)
            {
                DataTable DT = new DataTable();
                Command.CommandText = "select PLU_ID, Store_Name AS Store, Dept_Name AS Department, Main_Group_Name, PLU_Code,PLU_Commodity,SP_Message,Unit_Price,Flag,Item_Code FROM PLU,Store,Department,Main_Group,Label_Format,Font,Barcode_Format WHERE Main_Group_ID_FK=Main_Group_ID And Dept_ID_FK = Dept_ID And Store_ID_FK=Store_ID And Barcode_Format_ID_FK=Barcode_Format_ID And Label_Format_ID_FK=Label_Format_ID And Font_ID_FK=Font_ID And PLU_Code = @index";
                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@index", index ?? string.Empty);
                Command.Connection = Con;
                Con.Open();
                SqlDataReader DR = Command.ExecuteReader();
                DT.Load(DR);
                Con.Close();
                return DT;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Grid search by part of the commodity name. The text is bound as a parameter and wrapped
        /// in % on the SQL side, so "ham" becomes '%ham%' and matches "Smoked ham".
        /// </summary>
        public DataTable QueryPLU_Grid_Commodity(string index) // For grid display
        {
            if (Query_Grid == 1)
            {
                DataTable DT = new DataTable();
                // With a null or empty index the pattern becomes '%', which matches every row
                // whose PLU_Commodity is not null.
                Command.CommandText = "select PLU_ID, Store_Name AS Store, Dept_Name AS Department, Main_Group_Name, PLU_Code,PLU_Commodity,SP_Message,Unit_Price,Flag,Item_Code FROM PLU,Store,Department,Main_Group,Label_Format,Font,Barcode_Format WHERE Main_Group_ID_FK=Main_Group_ID And Dept_ID_FK = Dept_ID And Store_ID_FK=Store_ID And Barcode_Format_ID_FK=Barcode_Format_ID And Label_Format_ID_FK=Label_Format_ID And Font_ID_FK=Font_ID And PLU_Commodity Like '%' + @index + '%'";
                Command.CommandType = CommandType.Text;
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@index", index ?? string.Empty);
                Command.Connection = Con;
                Con.Open();
                SqlDataReader DR = Command.ExecuteReader();
                DT.Load(DR);
                Con.Close();
                return DT;
            }
            else
            {
                return null;
            }
        }

         /// <summary>
         /// Grid list of the PLUs in one main group, chosen by Main_Group_ID_FK. Unlike the other
         /// grid reads, any exception from opening or running the query is caught and turned into
         /// null.
         /// </summary>
         public DataTable QueryPLU_Grid_Section(int index) // For grid display
        {
            if (Query_Grid == 1)
            {
                try
                {
                    DataTable DT = new DataTable();
                    // The group id is placed into the SQL as quoted text, so group 4 filters on
                    // Main_Group_ID_FK= '4'.
                    Command.CommandText = "select PLU_ID, Store_Name AS Store, Dept_Name AS Department, Main_Group_Name, PLU_Code,PLU_Commodity,SP_Message,Unit_Price,Flag,Item_Code FROM PLU,Store,Department,Main_Group,Label_Format,Font,Barcode_Format WHERE Dept_ID_FK = Dept_ID And Store_ID_FK=Store_ID And Barcode_Format_ID_FK=Barcode_Format_ID And Label_Format_ID_FK=Label_Format_ID And Font_ID_FK=Font_ID And Main_Group_ID_FK = Main_Group_ID And Main_Group_ID_FK= '" + index.ToString() + "'";
                    Command.CommandType = CommandType.Text;
                    Command.Connection = Con;
                    Con.Open();
                    SqlDataReader DR = Command.ExecuteReader();
                    DT.Load(DR);
                    Con.Close();
                    return DT;
                }
                catch{
                    return null;
                }
                
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts a PLU by calling the AddPLU stored procedure, with one named parameter for each
        /// argument. Date, time, print and image values go in as ints, Unit_Price as decimal, and
        /// text fields as strings.
        /// </summary>
        public int AddPLU(int PLU_Code, decimal Unit_Price, int Main_Group_ID_FK, string PLU_Type, string PLU_Quantity,string PLU_Symbol,string PLU_Commodity, string SP_Message, string Char_Size, int Font_ID_FK, string Ingrd1, string Ingrd2, string Ingrd3, string Ingrd4, string Ingrd5, string Ingrd6, string Ingrd7, string Ingrd8, string Ingrd9, string Ingrd10, string Ingrd11, string Ingrd12, string Ingrd13, string Ingrd14,string Ingrd15, string Ingrd16, string Ingrd17, string Ingrd18, string Ingrd19, int Barcode_Format_ID_FK, string Flag, string Item_Code, string RS_Data, int Label_Format_ID_FK,int Packed_By_Date, int Packed_By_Date_Print, int Packed_By_Time, int Packed_By_Time_Print, int Sell_By_Date, int Sell_By_Date_Print, int Sell_By_Time, int Sell_By_Time_Print, int Use_By_Date, int Use_By_Date_Print,int Image1,int Image2,int Image3, int Image4,int User_ID_FK, int Settings_ID_FK, string CharEncoding, string EAN_Data, string TWS_BIN_SM100, string TWS_BIN_SM300, string TWS_BIN_SM5500, string TWS_BIN_SM500, string TWS_BIN_DPS, string TWS_BIN_SM5500_Merged)
        {
            Command.CommandText = "AddPLU";
            Command.CommandType = CommandType.StoredProcedure;
            // Parameters are cleared before any value is added, so nothing from an earlier read or
            // write is sent to the procedure.
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@PLU_Code", PLU_Code);
            Command.Parameters.AddWithValue("@Unit_Price", Unit_Price);
            Command.Parameters.AddWithValue("@Main_Group_ID_FK", Main_Group_ID_FK);
            Command.Parameters.AddWithValue("@PLU_Type", PLU_Type);
            Command.Parameters.AddWithValue("@PLU_Quantity", PLU_Quantity);
            Command.Parameters.AddWithValue("@PLU_Symbol", PLU_Symbol);
            Command.Parameters.AddWithValue("@PLU_Commodity", PLU_Commodity);
            Command.Parameters.AddWithValue("@SP_Message", SP_Message);
            Command.Parameters.AddWithValue("@Char_Size", Char_Size);
            Command.Parameters.AddWithValue("@Font_ID_FK", Font_ID_FK);
            Command.Parameters.AddWithValue("@Ingrd1", Ingrd1);
            Command.Parameters.AddWithValue("@Ingrd2", Ingrd2);
            Command.Parameters.AddWithValue("@Ingrd3", Ingrd3);
            Command.Parameters.AddWithValue("@Ingrd4", Ingrd4);
            Command.Parameters.AddWithValue("@Ingrd5", Ingrd5);
            Command.Parameters.AddWithValue("@Ingrd6", Ingrd6);
            Command.Parameters.AddWithValue("@Ingrd7", Ingrd7);
            Command.Parameters.AddWithValue("@Ingrd8", Ingrd8);
            Command.Parameters.AddWithValue("@Ingrd9", Ingrd9);
            Command.Parameters.AddWithValue("@Ingrd10", Ingrd10);
            Command.Parameters.AddWithValue("@Ingrd11", Ingrd11);
            Command.Parameters.AddWithValue("@Ingrd12", Ingrd12);
            Command.Parameters.AddWithValue("@Ingrd13", Ingrd13);
            Command.Parameters.AddWithValue("@Ingrd14", Ingrd14);
            Command.Parameters.AddWithValue("@Ingrd15", Ingrd15);
            Command.Parameters.AddWithValue("@Ingrd16", Ingrd16);
            Command.Parameters.AddWithValue("@Ingrd17", Ingrd17);
            Command.Parameters.AddWithValue("@Ingrd18", Ingrd18);
            Command.Parameters.AddWithValue("@Ingrd19", Ingrd19);
            Command.Parameters.AddWithValue("@Barcode_Format_ID_FK", Barcode_Format_ID_FK);
            Command.Parameters.AddWithValue("@Flag", Flag);
            Command.Parameters.AddWithValue("@Item_Code",Item_Code);
            Command.Parameters.AddWithValue("@RS_Data", RS_Data);
            Command.Parameters.AddWithValue("@Label_Format_ID_FK", Label_Format_ID_FK);
            Command.Parameters.AddWithValue("@Packed_By_Date", Packed_By_Date);
            Command.Parameters.AddWithValue("@Packed_By_Date_Print", Packed_By_Date_Print);
            Command.Parameters.AddWithValue("@Packed_By_Time", Packed_By_Time);
            Command.Parameters.AddWithValue("@Packed_By_Time_Print", Packed_By_Time_Print);
            Command.Parameters.AddWithValue("@Sell_By_Date", Sell_By_Date);
            Command.Parameters.AddWithValue("@Sell_By_Date_Print", Sell_By_Date_Print);
            Command.Parameters.AddWithValue("@Sell_By_Time", Sell_By_Time);
            Command.Parameters.AddWithValue("@Sell_By_Time_Print", Sell_By_Time_Print);
            Command.Parameters.AddWithValue("@Use_By_Date", Use_By_Date);
            Command.Parameters.AddWithValue("@Use_By_Date_Print", Use_By_Date_Print);
            Command.Parameters.AddWithValue("@Image1", Image1);
            Command.Parameters.AddWithValue("@Image2", Image2);
            Command.Parameters.AddWithValue("@Image3", Image3);
            Command.Parameters.AddWithValue("@Image4", Image4);
            Command.Parameters.AddWithValue("@User_ID_FK", User_ID_FK);
            Command.Parameters.AddWithValue("@Settings_ID_FK", Settings_ID_FK);
            Command.Parameters.AddWithValue("@CharEncoding", CharEncoding);
            Command.Parameters.AddWithValue("@EAN_Data", EAN_Data);
            Command.Parameters.AddWithValue("@TWS_BIN_SM100", TWS_BIN_SM100);
            Command.Parameters.AddWithValue("@TWS_BIN_SM300", TWS_BIN_SM300);
            Command.Parameters.AddWithValue("@TWS_BIN_SM5500", TWS_BIN_SM5500);
            Command.Parameters.AddWithValue("@TWS_BIN_SM500", TWS_BIN_SM500);            
            Command.Parameters.AddWithValue("@TWS_BIN_DPS", TWS_BIN_DPS);
            Command.Parameters.AddWithValue("@TWS_BIN_SM5500_Merged", TWS_BIN_SM5500_Merged);
            // The connection is opened before it is assigned to the command; both steps happen
            // before ExecuteNonQuery, so the order between them has no effect on the call.
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            // The 1 is fixed and does not come from the affected row count, so a caller cannot use
            // it to tell whether a row was inserted. Failures show up only as exceptions from the
            // database call.
            return 1;
        }

        /// <summary>
        /// Updates a PLU through the EditPLU stored procedure. It takes the same values as AddPLU
        /// plus PLU_ID first, which picks the row. Like AddPLU, it returns a fixed 1 and reports
        /// failures only as exceptions.
        /// </summary>
        public int EditPLU(int PLU_ID,int PLU_Code, decimal Unit_Price, int Main_Group_ID_FK, string PLU_Type, string PLU_Quantity, string PLU_Symbol, string PLU_Commodity, string SP_Message, string Char_Size, int Font_ID_FK, string Ingrd1, string Ingrd2, string Ingrd3, string Ingrd4, string Ingrd5, string Ingrd6, string Ingrd7, string Ingrd8, string Ingrd9, string Ingrd10, string Ingrd11, string Ingrd12, string Ingrd13, string Ingrd14, string Ingrd15, string Ingrd16, string Ingrd17, string Ingrd18, string Ingrd19, int Barcode_Format_ID_FK, string Flag, string Item_Code, string RS_Data, int Label_Format_ID_FK, int Packed_By_Date, int Packed_By_Date_Print, int Packed_By_Time, int Packed_By_Time_Print, int Sell_By_Date, int Sell_By_Date_Print, int Sell_By_Time, int Sell_By_Time_Print, int Use_By_Date, int Use_By_Date_Print, int Image1, int Image2, int Image3, int Image4, int User_ID_FK, int Settings_ID_FK, string CharEncoding, string EAN_Data, string TWS_BIN_SM100, string TWS_BIN_SM300, string TWS_BIN_SM5500, string TWS_BIN_SM500, string TWS_BIN_DPS, string TWS_BIN_SM5500_Merged)
        {
            Command.CommandText = "EditPLU";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@PLU_ID", PLU_ID);
            Command.Parameters.AddWithValue("@PLU_Code", PLU_Code);
            Command.Parameters.AddWithValue("@Unit_Price", Unit_Price);
            Command.Parameters.AddWithValue("@Main_Group_ID_FK", Main_Group_ID_FK);
            Command.Parameters.AddWithValue("@PLU_Type", PLU_Type);
            Command.Parameters.AddWithValue("@PLU_Quantity", PLU_Quantity);
            Command.Parameters.AddWithValue("@PLU_Symbol", PLU_Symbol);
            Command.Parameters.AddWithValue("@PLU_Commodity", PLU_Commodity);
            Command.Parameters.AddWithValue("@SP_Message", SP_Message);
            Command.Parameters.AddWithValue("@Char_Size", Char_Size);
            Command.Parameters.AddWithValue("@Font_ID_FK", Font_ID_FK);
            Command.Parameters.AddWithValue("@Ingrd1", Ingrd1);
            Command.Parameters.AddWithValue("@Ingrd2", Ingrd2);
            Command.Parameters.AddWithValue("@Ingrd3", Ingrd3);
            Command.Parameters.AddWithValue("@Ingrd4", Ingrd4);
            Command.Parameters.AddWithValue("@Ingrd5", Ingrd5);
            Command.Parameters.AddWithValue("@Ingrd6", Ingrd6);
            Command.Parameters.AddWithValue("@Ingrd7", Ingrd7);
            Command.Parameters.AddWithValue("@Ingrd8", Ingrd8);
            Command.Parameters.AddWithValue("@Ingrd9", Ingrd9);
            Command.Parameters.AddWithValue("@Ingrd10", Ingrd10);
            Command.Parameters.AddWithValue("@Ingrd11", Ingrd11);
            Command.Parameters.AddWithValue("@Ingrd12", Ingrd12);
            Command.Parameters.AddWithValue("@Ingrd13", Ingrd13);
            Command.Parameters.AddWithValue("@Ingrd14", Ingrd14);
            Command.Parameters.AddWithValue("@Ingrd15", Ingrd15);
            Command.Parameters.AddWithValue("@Ingrd16", Ingrd16);
            Command.Parameters.AddWithValue("@Ingrd17", Ingrd17);
            Command.Parameters.AddWithValue("@Ingrd18", Ingrd18);
            Command.Parameters.AddWithValue("@Ingrd19", Ingrd19);
            Command.Parameters.AddWithValue("@Barcode_Format_ID_FK", Barcode_Format_ID_FK);
            Command.Parameters.AddWithValue("@Flag", Flag);
            Command.Parameters.AddWithValue("@Item_Code", Item_Code);
            Command.Parameters.AddWithValue("@RS_Data", RS_Data);
            Command.Parameters.AddWithValue("@Label_Format_ID_FK", Label_Format_ID_FK);
            Command.Parameters.AddWithValue("@Packed_By_Date", Packed_By_Date);
            Command.Parameters.AddWithValue("@Packed_By_Date_Print", Packed_By_Date_Print);
            Command.Parameters.AddWithValue("@Packed_By_Time", Packed_By_Time);
            Command.Parameters.AddWithValue("@Packed_By_Time_Print", Packed_By_Time_Print);
            Command.Parameters.AddWithValue("@Sell_By_Date", Sell_By_Date);
            Command.Parameters.AddWithValue("@Sell_By_Date_Print", Sell_By_Date_Print);
            Command.Parameters.AddWithValue("@Sell_By_Time", Sell_By_Time);
            Command.Parameters.AddWithValue("@Sell_By_Time_Print", Sell_By_Time_Print);
            Command.Parameters.AddWithValue("@Use_By_Date", Use_By_Date);
            Command.Parameters.AddWithValue("@Use_By_Date_Print", Use_By_Date_Print);
            Command.Parameters.AddWithValue("@Image1", Image1);
            Command.Parameters.AddWithValue("@Image2", Image2);
            Command.Parameters.AddWithValue("@Image3", Image3);
            Command.Parameters.AddWithValue("@Image4", Image4);
            Command.Parameters.AddWithValue("@User_ID_FK", User_ID_FK);
            Command.Parameters.AddWithValue("@Settings_ID_FK", Settings_ID_FK);
            Command.Parameters.AddWithValue("@CharEncoding", CharEncoding);
            Command.Parameters.AddWithValue("@EAN_Data", EAN_Data);
            Command.Parameters.AddWithValue("@TWS_BIN_SM100", TWS_BIN_SM100);
            Command.Parameters.AddWithValue("@TWS_BIN_SM300", TWS_BIN_SM300);
            Command.Parameters.AddWithValue("@TWS_BIN_SM5500", TWS_BIN_SM5500);
            Command.Parameters.AddWithValue("@TWS_BIN_SM500", TWS_BIN_SM500);
            Command.Parameters.AddWithValue("@TWS_BIN_DPS", TWS_BIN_DPS);
            Command.Parameters.AddWithValue("@TWS_BIN_SM5500_Merged", TWS_BIN_SM5500_Merged);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Updates only the special message, the nineteen ingredient fields and the TWS_BIN values
        /// of one PLU through the EditPLU_Ingrid stored procedure. Fields it does not take, such as
        /// price or code, are not sent.
        /// </summary>
        public int EditPLU_Ingrid(int PLU_ID, string SP_Message, string Ingrd1, string Ingrd2, string Ingrd3, string Ingrd4, string Ingrd5, string Ingrd6, string Ingrd7, string Ingrd8, string Ingrd9, string Ingrd10, string Ingrd11, string Ingrd12, string Ingrd13, string Ingrd14, string Ingrd15, string Ingrd16, string Ingrd17, string Ingrd18, string Ingrd19, string TWS_BIN_SM100, string TWS_BIN_SM300, string TWS_BIN_SM5500,string TWS_BIN_SM500, string TWS_BIN_DPS, string TWS_BIN_SM5500_Merged)
        {
            Command.CommandText = "EditPLU_Ingrid";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@PLU_ID", PLU_ID);
            Command.Parameters.AddWithValue("@SP_Message", SP_Message);
            Command.Parameters.AddWithValue("@Ingrd1", Ingrd1);
            Command.Parameters.AddWithValue("@Ingrd2", Ingrd2);
            Command.Parameters.AddWithValue("@Ingrd3", Ingrd3);
            Command.Parameters.AddWithValue("@Ingrd4", Ingrd4);
            Command.Parameters.AddWithValue("@Ingrd5", Ingrd5);
            Command.Parameters.AddWithValue("@Ingrd6", Ingrd6);
            Command.Parameters.AddWithValue("@Ingrd7", Ingrd7);
            Command.Parameters.AddWithValue("@Ingrd8", Ingrd8);
            Command.Parameters.AddWithValue("@Ingrd9", Ingrd9);
            Command.Parameters.AddWithValue("@Ingrd10", Ingrd10);
            Command.Parameters.AddWithValue("@Ingrd11", Ingrd11);
            Command.Parameters.AddWithValue("@Ingrd12", Ingrd12);
            Command.Parameters.AddWithValue("@Ingrd13", Ingrd13);
            Command.Parameters.AddWithValue("@Ingrd14", Ingrd14);
            Command.Parameters.AddWithValue("@Ingrd15", Ingrd15);
            Command.Parameters.AddWithValue("@Ingrd16", Ingrd16);
            Command.Parameters.AddWithValue("@Ingrd17", Ingrd17);
            Command.Parameters.AddWithValue("@Ingrd18", Ingrd18);
            Command.Parameters.AddWithValue("@Ingrd19", Ingrd19);
            Command.Parameters.AddWithValue("@TWS_BIN_SM100", TWS_BIN_SM100);
            Command.Parameters.AddWithValue("@TWS_BIN_SM300", TWS_BIN_SM300);
            Command.Parameters.AddWithValue("@TWS_BIN_SM5500", TWS_BIN_SM5500);
            Command.Parameters.AddWithValue("@TWS_BIN_SM500", TWS_BIN_SM500);
            Command.Parameters.AddWithValue("@TWS_BIN_DPS", TWS_BIN_DPS);
            Command.Parameters.AddWithValue("@TWS_BIN_SM5500_Merged", TWS_BIN_SM5500_Merged);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// This changes only the special message of one PLU. Like the other writes, it clears
        /// earlier parameters from the shared command first.
        /// </summary>
        public int EditPLU_Message(int PLU_ID, string SP_Message)
        {
            // CommandText is set before Parameters are cleared; both happen before any value is
            // bound, so the order between them has no effect.
            Command.CommandText = "EditPLU_Message";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@PLU_ID", PLU_ID);
            Command.Parameters.AddWithValue("@SP_Message", SP_Message);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Deletes the row with this PLU_ID using text SQL; for id 7 the statement is delete from
        /// PLU where PLU_ID=7, with no quotes. An unknown id deletes nothing and still returns 1.
        /// </summary>
        public int Delete_PLU(int PLU_ID)
        {
            Command.CommandText = "delete from PLU where PLU_ID=" + PLU_ID.ToString();
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// The parameterless overload deletes every PLU row. The identity counter is left as it is,
        /// unlike Truncate_PLU.
        /// </summary>
        public int Delete_PLU()
        {
            Command.CommandText = "delete from PLU";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Grid list of only PLU_Code and PLU_Commodity for every PLU, with no joins, so rows with
        /// missing lookup rows still appear. It returns null when the grid flag is not 1.
        /// </summary>
        public DataTable QueryPLU_PK_Grid() // For grid display
        {
            if (Query_Grid == 1)
            {
                DataTable DT = new DataTable();
                Command.CommandText = "select PLU_Code,PLU_Commodity FROM PLU";
                Command.CommandType = CommandType.Text;
                Command.Connection = Con;
                Con.Open();
                SqlDataReader DR = Command.ExecuteReader();
                DT.Load(DR);
                Con.Close();
                return DT;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Empties the PLU table and then resets its identity seed, in two separate open, run and
        /// close rounds. If the delete throws, the reseed does not run.
        /// </summary>
        public int Truncate_PLU()
        {
            Command.CommandText = "DELETE FROM [PLU]";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            // After RESEED to 0 on a table that has held rows, SQL Server gives the next inserted
            // row the seed plus the increment, so with an increment of 1 the next identity value
            // is 1.
            Command.CommandText = "DBCC CHECKIDENT ('[PLU]', RESEED, 0);";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

         /// <summary>
         /// Returns four columns per PLU for every row: Item_Code, PLU_Commodity, a one-space
         /// literal and Unit_Price, in that order.
         /// </summary>
         public DataTable QueryPLUExpo()
         { 
             DataTable DT = new DataTable();
             // The literal ' ' has no column alias, so it has no name in the result and
             // DataTable.Load gives it a generated name; it keeps a blank third field between the
             // commodity and the price.
             Command.CommandText = "Select Item_Code, PLU_Commodity, ' ', Unit_Price from PLU";
             Command.CommandType = CommandType.Text;
             Command.Connection = Con;
             Con.Open();
             SqlDataReader DR = Command.ExecuteReader();
             DT.Load(DR);
             Con.Close();
             return DT;
         }
    }
}
