/*
 * Loads store, department and main-group names from the database into a DataTable, and keeps one
 * static selected-node string shared by all instances.
 */
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    class MarketTree
    {
        SqlConnection Con;
        SqlCommand Command;
        /// <summary>
        /// Static, so a value set through Selected_Node is seen by every instance.
        /// </summary>
        static string Selected;
        public MarketTree()
        {
            //DBConnection::
            Connection obCon = new Connection();
            Con = new SqlConnection(obCon.ConnectionString());
            Command = new SqlCommand();
        }

        public DataTable QueryTree()
        {
            Command.CommandType = CommandType.Text;
            // This is an inner join, so a store with no departments, or a department with no main
            // groups, yields no row; each main group gives one row that repeats its store and
            // department names.
            Command.CommandText = "select Store_Name,Dept_Name,Main_Group_Name " +
                "FROM Store,Department,Main_Group " +
                "WHERE Department.Store_ID_FK = Store.Store_ID " +
                "And Main_Group.Dept_ID_FK = Department.Dept_ID";
            DataTable Dt = new DataTable();
            Command.Connection = Con;
            Con.Open();
            SqlDataReader DBRead = Command.ExecuteReader();
            Dt.Load(DBRead);
            Con.Close();
            return Dt;
        }

        public static string Selected_Node
        {
            set { Selected = value; }
            get { return Selected; }
        }
    }
}
