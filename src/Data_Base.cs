/*
 * Inserts rows into Branches using one connection and one command that each instance builds from
 * the configured connection string.
 */
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    /// <summary>
    /// Writes for the branches form.
    /// </summary>
    class Data_Base
    {
        SqlConnection Con;
        SqlCommand Command;

        public Data_Base()
        {
            Connection Conn = new Connection();
            Con = new SqlConnection(Conn.ConnectionString());
            Command = new SqlCommand();
        }

        /// <summary>
        /// Returns 1 once the insert has run; a failing insert throws rather than returning another
        /// value, and Parameters is cleared first because the command object is reused.
        /// </summary>
        public int Add_Branch(Branches Branch)
        {
            Command.CommandText = "INSERT INTO Branches (Branch, Tel1, Tel2) VALUES (@Branch, @Tel1, @Tel2)";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Branch", Branch.Branch);
            Command.Parameters.AddWithValue("@Tel1", Branch.Tel1);
            Command.Parameters.AddWithValue("@Tel2", Branch.Tel2);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
    }
}
