/*
 * Data access for the Users table, built on the same pattern as Store: one connection and one
 * reused command per instance, opened and closed around each statement. It checks logins through a
 * stored procedure's return value, looks up IDs, names and authority, lists users, and adds, edits
 * and deletes rows. The static properties at the end hold the current session's user details, such
 * as ID, name, password, login time, index and authority, shared across the whole process.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    class Users
    {
        #region Class Porperties
        /// <summary>
        /// Shared by every method of the instance, so calls on one instance must not overlap.
        /// </summary>
        SqlConnection Con;
        SqlCommand Command;
        /// <summary>
        /// These static fields back the session properties below and are shared by all instances.
        /// </summary>
        static private int UserID;
        static private string UName;
        static private string Selected_User;
        static private string Password;
        static private DateTime LogTime;
        static private int UserIndex;
        static private string User_Authority;
        #endregion




        #region Constructors
        public Users()
        {
            Connection con = new Connection();
            this.Con = new SqlConnection(con.ConnectionString());
            this.Command = new SqlCommand();
        }
        #endregion

        #region Methodes of Class
        public int CheckUsers(string UserName, string Password)
        {
            Command.CommandText = "CheckUsersExisit";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@UserName", UserName);
            Command.Parameters.AddWithValue("@Password", Password);
            SqlParameter returnval = new SqlParameter();
            returnval = Command.Parameters.Add("@X", SqlDbType.Int);
            returnval.Direction = ParameterDirection.ReturnValue;
            Command.Connection = Con;
            Con.Open();
            Command.ExecuteNonQuery();
            Con.Close();
            // Return values are filled in once ExecuteNonQuery completes, so reading it after
            // Close still works.
            return (int)Command.Parameters["@X"].Value;
        }


        /// <summary>
        /// Uses the first matching row, so with duplicate users the first one wins. When there is
        /// no match, Rows[0] throws IndexOutOfRangeException, so callers must first know that the
        /// credentials match a user.
        /// </summary>
        public int GetUserID(string Un, string pass)
        {
            Command.CommandText = "Select User_ID from Users where User_Name=@Un And Password=@pass";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Un", (object)Un ?? DBNull.Value);
            Command.Parameters.AddWithValue("@pass", (object)pass ?? DBNull.Value);
            DataTable dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            DataRow dtr = dt.Rows[0];
            // The unboxing cast needs User_ID to come back as an int column.
            int UserID = (int)dtr["User_ID"];
            return UserID;
        }

        /// <summary>
        /// Same as the credential lookup but matches on the name alone, and it also throws when no
        /// user has that name.
        /// </summary>
        public int GetUserID(string Un)
        {
            Command.CommandText = "Select User_ID from Users where User_Name=@Un";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Un", (object)Un ?? DBNull.Value);
            DataTable dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            DataRow dtr = dt.Rows[0];
            int UserID = (int)dtr["User_ID"];
            return UserID;
        }

        /// <summary>
        /// The ID is concatenated in quotes, so 4 gives User_ID='4'. An unknown ID makes Rows[0]
        /// throw, and a NULL Authority comes back as an empty string.
        /// </summary>
        public string GetUser_Authority(int User_ID)
        {
            Command.CommandText = "Select Authority from Users where User_ID='" + User_ID + "'";
            Command.CommandType = CommandType.Text;
            DataTable dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            DataRow dtr = dt.Rows[0];
            string Authority = dtr["Authority"].ToString();
            return Authority;
        }

        /// <summary>
        /// Returns the stored spelling of the name, or the literal "Not Fount" when nothing
        /// matches, so callers must compare against that exact text.
        /// </summary>
        public string Check_User_Name(string User_Name)
        {
            Command.CommandText = "Select User_Name from Users where User_Name=@User_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@User_Name", (object)User_Name ?? DBNull.Value);
            DataTable dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            if (dt.Rows.Count != 0)
            {
                DataRow dtr = dt.Rows[0];
                string UserName = dtr["User_Name"].ToString();

                return UserName;
            }
            else
            {
                return "Not Fount";
            }
        }

        /// <summary>
        /// Returns every column of every user, including Password.
        /// </summary>
        public DataTable QueryAllUsers()
        {
            Command.CommandType = CommandType.Text;
            Command.CommandText = "Select * from Users";
            DataTable dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// Returns only the User_Name column, one row per user.
        /// </summary>
        public DataTable QueryUserAndID()
        {
            Command.CommandType = CommandType.Text;
            Command.CommandText = "Select User_Name from Users";
            DataTable dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// A null argument leaves that parameter's Value null, which SqlClient does not send, so
        /// the procedure must then have a default for it. The method returns 1 whenever the call
        /// does not throw.
        /// </summary>
        public int Add_User(string User_Name, string Password, string Authority, string Notes)
        {
            Command.CommandText = "AddUser";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@User_Name", User_Name);
            Command.Parameters.AddWithValue("@Password", Password);
            Command.Parameters.AddWithValue("@Authority", Authority);

            Command.Parameters.AddWithValue("@Notes", Notes);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;

        }

        public int Edit_User(int User_ID, string User_Name, string Password, string Authority, string Notes)
        {
            Command.CommandText = "EditUser";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@User_ID", User_ID);
            Command.Parameters.AddWithValue("@User_Name", User_Name);
            Command.Parameters.AddWithValue("@Password", Password);
            Command.Parameters.AddWithValue("@Authority", Authority);
            Command.Parameters.AddWithValue("@Notes", Notes);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Returns the full row for this ID, or an empty table when there is none.
        /// </summary>
        public DataTable QueryUsers(int index)
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Users where User_ID='" + index + "'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }


        /// <summary>
        /// Returns 1 even when no row has this ID.
        /// </summary>
        public int Delete_User(int User_ID)
        {
            Command.CommandText = "delete from Users where User_ID=" + User_ID;
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Keeps each row whose name equals 'Admin' under the column's collation. It also keeps
        /// rows with a NULL User_Name, because NULL != 'Admin' is not true.
        /// </summary>
        public int Delete_All_Users()
        {
            Command.CommandText = "delete from Users WHERE User_Name !='Admin'";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        #endregion

        #region Properties
        static public int Userid
        {
            get { return UserID; }
            set { UserID = value; }
        }

        static public string Uname
        {
            get { return UName; }
            set { UName = value; }
        }

        static public string SelectedUser
        {
            get { return Selected_User; }
            set { Selected_User = value; }
        }

        static public string password
        {
            get { return Password; }
            set { Password = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue until it is assigned.
        /// </summary>
        static public DateTime Logtime
        {
            get { return LogTime; }
            set { LogTime = value; }
        }

        static public int User_index
        {
            get { return UserIndex; }
            set { UserIndex = value; }
        }

        static public string User_authority
        {
            get { return User_Authority; }
            set { User_Authority = value; }
        }
        #endregion

    }
}
