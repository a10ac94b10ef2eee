/*
 * Adds, edits, deletes and looks up main groups, the records linked to a department through
 * Dept_ID_FK. Lookups go by ID, code, name or department name and return DataTables, apart from
 * QueryMainGroup_Code, which returns one value. Name-based lookups bind parameters and clear them
 * afterwards. Truncate_MainGroup empties the table and resets its identity counter in two separate
 * round trips.
 */
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    class MainGroup
    {
        SqlConnection Con;
        SqlCommand Command;
        /// <summary>
        /// Static backing fields for the properties below, so one set of values is shared by the
        /// whole program.
        /// </summary>
        static int Main_Group_id;
        static int Main_Group_Code;
        static string Main_Group_Name;
        public MainGroup()
        {
            // Builds a private connection from the string that Connection supplies.
            Connection con = new Connection();
            Con = new SqlConnection(con.ConnectionString());//builds the connection
            Command = new SqlCommand();
        }

        //setting function
        public static int Main_Group_id1
        {
            get
            {
                return Main_Group_id;
            }

            set
            {
                Main_Group_id = value;
            }
        }
        public static int Main_Group_Code1 { get => Main_Group_Code; set => Main_Group_Code = value; }
        public static string Main_Group_Name1 { get => Main_Group_Name; set => Main_Group_Name = value; }

        //to query single Main_Group Code
        public string QueryMainGroup_Code(int Main_Group_ID)
        {
            // Returns the second column, index 1, of the first matching row, or null when no row
            // matches. It depends on the table's column order, not on a column name.
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "select * from Main_Group where Main_Group_ID='" + Main_Group_ID.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            if (table.Rows.Count != 0)
            {
                string val = table.Rows[0][1].ToString();
                return val;
            }
            return null;
        }
        /// <summary>
        /// Full rows for one Main_Group_ID; the table is empty when none match.
        /// </summary>
        public DataTable QueryMainGroup(int index)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Main_Group where Main_Group_ID='" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Full rows whose Main_Group_Code equals index; more than one row can come back if codes
        /// repeat.
        /// </summary>
        public DataTable QueryMainGroupCode(int index)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Main_Group where Main_Group_Code='" + index.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Clears parameters before and after use, so this method can be called again on the same
        /// instance. A null name is sent as an empty string
        /// rather than DBNull.
        /// </summary>
        public DataTable QueryMainGroup(string Main_Group_Name)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "select * from Main_Group where Main_Group_Name=@Main_Group_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Main_Group_Name", Main_Group_Name ?? "");
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            Command.Parameters.Clear();
            return table;
        }
        public DataTable QueryMainGroup()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select * from Main_Group";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Joins Department with Main_Group on Dept_ID_FK = Dept_ID and returns every main group of
        /// the department with the given name. A null name is sent as an empty string, and
        /// parameters are cleared before and after.
        /// </summary>
        public DataTable QueryMainGroup_Dept(string Dept_Name)
        {
            DataTable table = new DataTable();
            //temp table to hold the records of the query
            Command.CommandText = "select Dept_ID,Dept_Code,Dept_Name, Main_Group_ID, Main_Group_Code, Main_Group_Name " +
                                "FROM Department, Main_Group " +
                                "where Dept_ID_FK=Dept_ID And Dept_Name=@Dept_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Dept_Name", Dept_Name ?? "");
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            Command.Parameters.Clear();
            return table;
        }
        /// <summary>
        /// Looks up the ID column only for a given code; the caller reads it from the returned
        /// table, which may have zero or several rows.
        /// </summary>
        public DataTable QueryMainGroup_ID(int Main_Group_Code)
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "select Main_Group_ID FROM Main_Group where Main_Group_Code='" + Main_Group_Code.ToString() + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        //to add Main_Group
        public int AddMainGroup(int Main_Group_Code, string Main_Group_Name, string Main_Group_Description, int Dept_ID_FK)
        {
            Command.CommandText = "AddMainGroup";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Main_Group_Code", Main_Group_Code);
            Command.Parameters.AddWithValue("@Main_Group_Name", Main_Group_Name);
            Command.Parameters.AddWithValue("@Main_Group_Description", Main_Group_Description);
            Command.Parameters.AddWithValue("@Dept_ID_FK", Dept_ID_FK);

            // The finally block closes the connection even when the procedure throws, and the
            // exception still reaches the caller.
            try
            {
                Con.Open();
                Command.Connection = Con;
                Command.ExecuteNonQuery();
            }
            finally
            {
                Con.Close();
            }
            return 1;
        }
        //to edit Main_Group
        public int EditMainGroup(int Main_Group_ID, int Main_Group_Code, string Main_Group_Name, string Main_Group_Description, int Dept_ID_FK)
        {
            // Same parameters as AddMainGroup, plus the ID of the row to change.
            Command.CommandText = "EditMainGroup";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Main_Group_ID", Main_Group_ID);
            Command.Parameters.AddWithValue("@Main_Group_Code", Main_Group_Code);
            Command.Parameters.AddWithValue("@Main_Group_Name", Main_Group_Name);
            Command.Parameters.AddWithValue("@Main_Group_Description", Main_Group_Description);
            Command.Parameters.AddWithValue("@Dept_ID_FK", Dept_ID_FK);

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();

            return 1;
        }
        //to Delete Main_Group
        public int Delete_MainGroup(int Main_Group_ID)
        {

            // The ID is an int, so its text holds only digits and possibly a minus sign.
            Command.CommandText = "delete from Main_Group where Main_Group_ID=" + Main_Group_ID.ToString();
            Command.CommandType = CommandType.Text;

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
        //to Truncate Main_Group table and resets seed
        public int Truncate_MainGroup()
        {

            // Removes every row first; the reseed that follows acts on the emptied table.
            Command.CommandText = "DELETE FROM [Main_Group]";
            Command.CommandType = CommandType.Text;


            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();

            // After rows have existed, reseeding to 0 makes the next inserted row get identity 1
            // when the increment is 1. It runs as a second command on a fresh open of the
            // connection.
            Command.CommandText = "DBCC CHECKIDENT ('[Main_Group]', RESEED, 0)";
            Command.CommandType = CommandType.Text;

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
    }
}
