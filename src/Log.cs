/*
 * Records application events in the Log table, lists them with user names, and empties the table.
 * AddLog goes through a stored procedure, while QueryLog and DelLog use plain SQL text. Each call
 * opens and closes the instance's one connection around its work.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    class Log
    {
        SqlConnection Con;
        SqlCommand Command;
        public Log()
        {
            // Builds a private connection from the string that Connection supplies.
            Connection con = new Connection();
            Con = new SqlConnection(con.ConnectionString());//builds the connection
            Command = new SqlCommand();
        }

        /// <summary>
        /// Parameters on the shared command are cleared first, so one Log can add several entries.
        /// </summary>
        public int AddLog(int User_ID_FK, string Application_Name, string Action, DateTime Date, string Result, string Details)
        {
            // Setting the text before clearing the parameters is harmless; both happen before
            // execution.
            Command.CommandText = "AddLog";
            Command.Parameters.Clear();
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.AddWithValue("@User_ID_FK", User_ID_FK);
            Command.Parameters.AddWithValue("@Application_Name", Application_Name);
            Command.Parameters.AddWithValue("@Action", Action);
            Command.Parameters.AddWithValue("@Date", Date);
            Command.Parameters.AddWithValue("@Result", Result);
            Command.Parameters.AddWithValue("@Details", Details);

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
        public DataTable QueryLog()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            // The join is expressed in the WHERE clause, so log rows whose User_ID_FK matches no
            // user are left out. Sorting by Date DESC puts the newest entry first.
            Command.CommandText = "Select User_Name, Application_Name, Action, Date, Result, Details FROM Users, Log WHERE Users.User_ID = Log.User_ID_FK ORDER BY Date DESC";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            return table;
        }
        /// <summary>
        /// Removes every log row, with no filter, and returns 1 whether or not any rows existed.
        /// </summary>
        public int DelLog()
        {
            Command.CommandText = "delete from Log";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
    }
}
