/*
 * Data access for the Store table in SQL Server. Each instance builds one SqlConnection from
 * Connection.ConnectionString() and reuses one SqlCommand for every call. Each method resets the
 * command's text and type, opens the connection, runs the statement and closes it again. Queries
 * load their rows into a DataTable, and the scalar lookups read fixed column positions from the
 * first row. The static Store_ID and store_name properties hold one store selection that is shared
 * by the whole process rather than by each instance.
 */
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    class Store
    {
        #region Class Properties
        /// <summary>
        /// All methods share this connection and the command below, so one instance must not run
        /// two methods at the same time.
        /// </summary>
        SqlConnection Con;
        SqlCommand Command;
        /// <summary>
        /// These static fields are shared by all instances and are reached only through the static
        /// properties.
        /// </summary>
        static private int Store_id;
        static private string Store_Name;
        #endregion

        #region Constructors
        public Store()
        {
            Connection con = new Connection();
            this.Con = new SqlConnection(con.ConnectionString());
            this.Command = new SqlCommand();
        }
        #endregion

        #region Properties
        static public int Store_ID
        {
            get
            { return Store_id; }
            set { Store_id = value; }

        }
        static public string store_name
        {
            get
            { return Store_Name; }
            set { Store_Name = value; }

        }
        #endregion

        #region Methodes of Class
        /// <summary>
        /// The int is concatenated inside quotes, so index 5 produces Store_ID='5', and SQL Server
        /// converts that to a number for the comparison.
        /// </summary>
        public DataTable QueryStore(int index)
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Store where Store_ID='" + index + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;

        }
        /// <summary>
        /// The parameter hides the static Store_Name field, so inside this method Store_Name means
        /// the argument.
        /// </summary>
        public DataTable QueryStore(string Store_Name)
        {
            DataTable dt = new DataTable();
            Command.CommandText = "select * from Store where Store_Name=@Store_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            // A null name is sent as DBNull, and Store_Name = NULL matches no rows under default
            // ANSI_NULLS, so the result is an empty table.
            Command.Parameters.AddWithValue("@Store_Name", (object)Store_Name ?? System.DBNull.Value);
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;


        }
        public DataTable QueryStore()
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Store";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// Returns column 0 of the first matching row, parsed as an int, so it depends on the ID
        /// being the first column of Select *. For example, a row ("7", "Main") gives 7. It returns
        /// 0 when nothing matches, and the first match wins when names repeat.
        /// </summary>
        public int QueryStore_ID(string Store_Name)
        {
            DataTable dt = new DataTable();
            Command.CommandText = "select * from Store where Store_Name=@Store_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Store_Name", (object)Store_Name ?? System.DBNull.Value);
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            if (dt.Rows.Count != 0)
            {
                int StoreID = (int.Parse(dt.Rows[0][0].ToString()));
                return StoreID;
            }
            else
                return 0;
        }

        /// <summary>
        /// Reads column 1 of the first row as the name, and returns null when no store has this ID.
        /// </summary>
        public string QueryStore_Name(int Store_ID)
        {
            DataTable dt = new DataTable();
            Command.CommandText = "select * from Store where Store_ID='" + Store_ID + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            if (dt.Rows.Count != 0)
            {
                string Name = (dt.Rows[0][1].ToString());
                return Name;
            }
            else
                return null;
        }

        /// <summary>
        /// Any database error propagates to the caller, while the finally block still closes the
        /// connection. The method returns 1 whenever ExecuteNonQuery does not throw, whatever the
        /// row count.
        /// </summary>
        public int AddStore(string Store_Name, string Store_Address)
        {
            Command.CommandText = "AddStore";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Store_Name", Store_Name);
            Command.Parameters.AddWithValue("@Store_Address", Store_Address);
            Con.Open();
            Command.Connection = Con;
            try
            {
                Command.ExecuteNonQuery();
            }
            finally
            {
                Con.Close();
            }
            return 1;

        }

        public int EditStore(int Store_ID, string Store_Name, string Store_Address)
        {
            Command.CommandText = "EditStore";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Store_ID", Store_ID);
            Command.Parameters.AddWithValue("@Store_Name", Store_Name);
            Command.Parameters.AddWithValue("@Store_Address", Store_Address);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        public int DelStore(int Store_ID)
        {
            // The ID is an int concatenated without quotes, so 3 gives Store_ID=3. The method
            // returns 1 even when no row matches.
            Command.CommandText = "delete from Store where Store_ID=" + Store_ID;
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// First removes every row, then in a second open/close round reseeds the identity to 0. On
        /// a table that has held rows, the next insert is then numbered 1.
        /// </summary>
        public int Truncate_Store()
        {
            Command.CommandText = "DELETE FROM [Store]";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();

            Command.CommandText = "DBCC CHECKIDENT ('[Store]', RESEED, 0)";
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
