/*
 * Each method opens the instance's single connection, runs one SQL statement through the shared
 * command and closes the connection again, so one instance must not run two calls at once. Queries
 * load a reader into a new DataTable; writes return 1 once their statement has run, whatever the
 * number of rows it touched.
 */
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    /// <summary>
    /// Data access for the departments of a store, each tied to its store by Store_ID_FK. The
    /// static properties carry the selected department between forms.
    /// </summary>
    class Department
    {
        #region Class Properties
        /// <summary>
        /// Reused by every method; the ones that bind values clear Parameters first so values from
        /// an earlier call are not sent again.
        /// </summary>
        SqlConnection Con;
        SqlCommand Command;
        /// <summary>
        /// Static, so the selected department's ID, code and name are shared by every instance and
        /// carried from one form to another.
        /// </summary>
        static private int Dept_id;
        static private int Dept_code;
        static private string Dept_Name;
        #endregion

        #region Constructors
        public Department()
        {
            Connection con = new Connection();
            this.Con = new SqlConnection(con.ConnectionString());
            this.Command = new SqlCommand();
        }
        #endregion

        #region Properties
        static public int Dept_ID
        {
            get { return Dept_id; }
            set { Dept_id = value; }
        }
        static public int Dept_Code
        {
            get { return Dept_code; }
            set { Dept_code = value; }
        }
        static public string Dept_Name1
        {
            get { return Dept_Name; }
            set { Dept_Name = value; }
        }
        #endregion

        #region Methodes of Class
        /// <summary>
        /// Returns every column of every department row, with no filter or ordering.
        /// </summary>
        public DataTable QueryDepartment()
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Department";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// The department of this name with its store, read by position: [0] Store_ID,
        /// [1] Store_Name, [2] Dept_ID, [3] Dept_Code, [4] Dept_Name.
        /// </summary>
        public DataTable QueryDepartment(string Dept_Name)
        {
            DataTable dt = new DataTable();
            // Joining on Store_ID_FK drops any department whose store row is missing, and two
            // departments with the same name give two rows.
            Command.CommandText = "select Store_ID, Store_Name, Dept_ID, Dept_Code, Dept_Name from Store, Department " +
                                  "where Store_ID_FK=Store_ID And Dept_Name=@Dept_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            // A null name is sent as DBNull; with SQL Server's default null handling,
            // Dept_Name=NULL matches nothing, so the table comes back empty instead of throwing.
            Command.Parameters.AddWithValue("@Dept_Name", (object)Dept_Name ?? System.DBNull.Value);
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        public DataTable QueryDepartment_Store(string Store_Name)
        {
            DataTable dt = new DataTable();
            // Columns by position: [0] Dept_ID, [1] Dept_Code, [2] Dept_Name, [3] Store_ID_FK; a
            // null store name gives an empty table as above.
            Command.CommandText = "select Dept_ID, Dept_Code, Dept_Name, Store_ID_FK from Store, Department " +
                                  "where Store_ID_FK=Store_ID And Store_Name=@Store_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Store_Name", (object)Store_Name ?? System.DBNull.Value);
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// Dept_ID is not supplied, so the server assigns it. Unlike the queries, Dept_Name is
        /// passed without a DBNull conversion.
        /// </summary>
        public int AddDept(int Dept_Code, string Dept_Name, int Store_ID_FK)
        {
            Command.CommandText = "insert into Department (Dept_Code, Dept_Name, Store_ID_FK) values (@Dept_Code, @Dept_Name, @Store_ID_FK)";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Dept_Code", Dept_Code);
            Command.Parameters.AddWithValue("@Dept_Name", Dept_Name);
            Command.Parameters.AddWithValue("@Store_ID_FK", Store_ID_FK);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Overwrites code, name and store of the row with this Dept_ID; an ID that matches no row
        /// changes nothing and still returns 1.
        /// </summary>
        public int EditDept(int Dept_ID, int Dept_Code, string Dept_Name, int Store_ID_FK)
        {
            Command.CommandText = "update Department set Dept_Code=@Dept_Code, Dept_Name=@Dept_Name, Store_ID_FK=@Store_ID_FK where Dept_ID=@Dept_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Dept_ID", Dept_ID);
            Command.Parameters.AddWithValue("@Dept_Code", Dept_Code);
            Command.Parameters.AddWithValue("@Dept_Name", Dept_Name);
            Command.Parameters.AddWithValue("@Store_ID_FK", Store_ID_FK);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Returns 1 even when no row has this Dept_ID.
        /// </summary>
        public int DelDepartment(int Dept_ID)
        {
            Command.CommandText = "delete from Department where Dept_ID=@Dept_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Dept_ID", Dept_ID);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Runs the delete and the reseed as two separate open-execute-close steps, so if the
        /// delete throws the reseed never runs.
        /// </summary>
        public int Truncate_Department()
        {
            // DELETE removes every row but leaves the identity counter where it was, hence the
            // reseed below.
            Command.CommandText = "DELETE FROM [Department]";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();

            // Reseeding to 0 after rows have existed makes the next insert take 0 plus the
            // increment, so with an increment of 1 the next department gets identity value 1.
            Command.CommandText = "DBCC CHECKIDENT ('[Department]', RESEED, 0)";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
        #endregion
    }
}
