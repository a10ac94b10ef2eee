/*
 * Reads five lookup tables in full from the database named by Connection's connection string, with
 * each public method passing its own Select to the private Query helper. Each instance builds one
 * connection and one command, and every call reuses them: it rewrites the command text, opens the
 * connection, loads a new DataTable through a reader and closes the connection again.
 */
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    /// <summary>
    /// Reads the lookup lists the forms bind their combos to: label formats, barcode formats,
    /// fonts, scale brands and scale models. Every call returns a new table.
    /// </summary>
    class Format
    {
        #region Class Properties
        SqlConnection Con;
        SqlCommand Command;
        #endregion

        #region Constructors
        public Format()
        {
            Connection con = new Connection();
            this.Con = new SqlConnection(con.ConnectionString());
            this.Command = new SqlCommand();
        }
        #endregion

        #region Methodes of Class
        public DataTable QueryLabelFormat()
        {
            return Query("Select * from Label_Format");
        }

        public DataTable QueryBarcodeFormat()
        {
            return Query("Select * from Barcode_Format");
        }

        public DataTable QueryFont()
        {
            return Query("Select * from Font");
        }

        public DataTable QueryScaleBrand()
        {
            return Query("Select * from Scale_Brand");
        }

        public DataTable QueryScaleModel()
        {
            return Query("Select * from Scale_Model");
        }

        DataTable Query(string Sql)
        {
            DataTable dt = new DataTable();
            Command.CommandText = Sql;
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            // The connection stays open only for this read and is closed after the load, so a
            // later call on the same instance can open it again.
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }
        #endregion
    }
}
