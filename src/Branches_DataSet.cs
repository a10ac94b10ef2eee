/*
 * Holds branch rows in a data set with a single Branches table of four columns, and fills that
 * table from the database. BranchesTableAdapter builds its connection from
 * Connection.ConnectionString(). Each Fill replaces the table's rows with the result of one SELECT
 * and returns how many rows it loaded.
 */
using System.Data;
using System.Data.SqlClient;

namespace Scales_Cloud
{
    /// <summary>
    /// The branches data set: one table, Branches (Branch_ID, Branch, Tel1, Tel2).
    /// </summary>
    public class Branches_DataSet : DataSet
    {
        BranchesDataTable tableBranches;

        public Branches_DataSet()
        {
            DataSetName = "Branches_DataSet";
            tableBranches = new BranchesDataTable();
            Tables.Add(tableBranches);
        }

        public BranchesDataTable Branches
        {
            get { return tableBranches; }
        }

        public class BranchesDataTable : DataTable
        {
            public BranchesDataTable()
            {
                TableName = "Branches";
                Columns.Add("Branch_ID", typeof(int));
                Columns.Add("Branch", typeof(string));
                Columns.Add("Tel1", typeof(string));
                Columns.Add("Tel2", typeof(string));
            }
        }
    }
}

namespace Scales_Cloud.Branches_DataSetTableAdapters
{
    /// <summary>
    /// Fills Branches_DataSet.Branches from the Branches table, in the table's own order.
    /// </summary>
    public class BranchesTableAdapter
    {
        SqlConnection Con;
        /// <summary>
        /// The adapter keeps one connection and one command for its lifetime, and Fill sets the
        /// command text and connection again on every call.
        /// </summary>
        SqlCommand Command;

        public BranchesTableAdapter()
        {
            Connection Conn = new Connection();
            Con = new SqlConnection(Conn.ConnectionString());
            Command = new SqlCommand();
        }

        public int Fill(Branches_DataSet.BranchesDataTable dataTable)
        {
            Command.CommandText = "SELECT Branch_ID, Branch, Tel1, Tel2 FROM Branches";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            // Clearing first keeps a second Fill from appending the same branches again, since the
            // table has no key to merge on.
            dataTable.Clear();
            Con.Open();
            SqlDataReader DR = Command.ExecuteReader();
            dataTable.Load(DR);
            Con.Close();
            return dataTable.Rows.Count;
        }
    }
}
