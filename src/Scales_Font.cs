/*
 * Reads and writes the font settings kept in Font_Settings. Get_Fonts has to run before anything
 * reads the static Font_* codes: until it finds row 1 they stay null. It turns each stored number
 * into two uppercase hex digits. Each instance owns one connection and one command that all its
 * methods reuse, opening and closing the connection around each statement. Edit_Font_Settings
 * writes SM5300 and SM120 columns that Get_Fonts never loads into a static field.
 */
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    /// <summary>
    /// Data access for the scale fonts (table Font_Settings, row 1): for each scale family the
    /// font of the commodity name, the special message and the ingredients. Get_Fonts loads the
    /// static font codes that the scale record generators put into every record.
    /// </summary>
    class Scales_Font
    {
        #region Class Properties
        /// <summary>
        /// Shared by every method of the instance; Get_Fonts and Edit_Font_Settings clear its
        /// parameters first, the other methods leave them as they are.
        /// </summary>
        SqlConnection Con;
        SqlCommand Command;
        #endregion

        #region Font codes
        // Two hex digits each (font 10 is "0A"), one byte of the record.
        public static string Font_SM100_Commodity;
        public static string Font_SM100_SP;
        public static string Font_SM100_Ingrd;
        public static string Font_SM300_Commodity;
        public static string Font_SM300_SP;
        public static string Font_SM300_Ingrd;
        public static string Font_SM500_Commodity;
        public static string Font_SM500_SP;
        public static string Font_SM500_Ingrd;
        public static string Font_SM5500_Commodity;
        public static string Font_SM5500_SP;
        public static string Font_SM5500_Ingrd;
        public static string Font_DPS_Commodity;
        public static string Font_DPS_SP;
        public static string Font_DPS_Ingrd;
        public static string Font_MS_Commodity;
        public static string Font_MS_SP;
        public static string Font_MS_Ingrd;
        #endregion

        #region Constructors
        /// <summary>
        /// Only builds the connection from the string that Connection supplies; nothing is opened
        /// until a method runs.
        /// </summary>
        public Scales_Font()
        {
            Connection con = new Connection();
            this.Con = new SqlConnection(con.ConnectionString());
            this.Command = new SqlCommand();
        }
        #endregion

        #region Methodes of Class
        /// <summary>
        /// Every row and column of Font_Settings; an empty table gives a DataTable with zero rows,
        /// not null.
        /// </summary>
        public DataTable QueryScale_Fonts()
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Font_Settings";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            // There is no try/finally, so an exception from the reader leaves Con open, and the
            // next Open on this instance then throws InvalidOperationException.
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// Loads the static font codes from Font_Settings row 1, each stored font number written
        /// as two hex digits.
        /// </summary>
        public void Get_Fonts()
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Font_Settings where id=@id";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            // Only the row with id 1 is read; any other rows in the table are ignored.
            Command.Parameters.AddWithValue("@id", 1);
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            // Without row 1, the static codes keep their previous values, which are null before
            // the first successful load.
            if (dt.Rows.Count != 0)
            {
                DataRow row = dt.Rows[0];
                // For an integer column, X2 gives at least two uppercase hex digits: 10 gives "0A"
                // and 255 gives "FF", but 300 gives "12C", three digits.
                Font_SM100_Commodity = string.Format("{0:X2}", row["SM100_Commodity"]);
                Font_SM100_SP = string.Format("{0:X2}", row["SM100_SP"]);
                Font_SM100_Ingrd = string.Format("{0:X2}", row["SM100_Ingrd"]);
                Font_SM300_Commodity = string.Format("{0:X2}", row["SM300_Commodity"]);
                Font_SM300_SP = string.Format("{0:X2}", row["SM300_SP"]);
                Font_SM300_Ingrd = string.Format("{0:X2}", row["SM300_Ingrd"]);
                Font_SM500_Commodity = string.Format("{0:X2}", row["SM500_Commodity"]);
                Font_SM500_SP = string.Format("{0:X2}", row["SM500_SP"]);
                Font_SM500_Ingrd = string.Format("{0:X2}", row["SM500_Ingrd"]);
                Font_SM5500_Commodity = string.Format("{0:X2}", row["SM5500_Commodity"]);
                Font_SM5500_SP = string.Format("{0:X2}", row["SM5500_SP"]);
                Font_SM5500_Ingrd = string.Format("{0:X2}", row["SM5500_Ingrd"]);
                Font_DPS_Commodity = string.Format("{0:X2}", row["DPS_Commodity"]);
                Font_DPS_SP = string.Format("{0:X2}", row["DPS_SP"]);
                Font_DPS_Ingrd = string.Format("{0:X2}", row["DPS_Ingrd"]);
                Font_MS_Commodity = string.Format("{0:X2}", row["MS_Commodity"]);
                Font_MS_SP = string.Format("{0:X2}", row["MS_SP"]);
                Font_MS_Ingrd = string.Format("{0:X2}", row["MS_Ingrd"]);
            }
        }

        /// <summary>
        /// Writes the 24 font columns of the row with the given id. It returns 1 even when no row
        /// has that id; a failure shows only as an exception.
        /// </summary>
        public int Edit_Font_Settings(int id, int SM100_Commodity, int SM100_SP, int SM100_Ingrd, int SM300_Commodity, int SM300_SP, int SM300_Ingrd, int SM500_Commodity, int SM500_SP, int SM500_Ingrd, int SM5500_Commodity, int SM5500_SP, int SM5500_Ingrd, int DPS_Commodity, int DPS_SP, int DPS_Ingrd, int SM5300_Commodity, int SM5300_SP, int SM5300_Ingrd, int SM120_Commodity, int SM120_SP, int SM120_Ingrd, int MS_Commodity, int MS_SP, int MS_Ingrd)
        {
            Command.CommandText = "update Font_Settings set SM100_Commodity=@SM100_Commodity, SM100_SP=@SM100_SP, SM100_Ingrd=@SM100_Ingrd, " +
                                  "SM300_Commodity=@SM300_Commodity, SM300_SP=@SM300_SP, SM300_Ingrd=@SM300_Ingrd, " +
                                  "SM500_Commodity=@SM500_Commodity, SM500_SP=@SM500_SP, SM500_Ingrd=@SM500_Ingrd, " +
                                  "SM5500_Commodity=@SM5500_Commodity, SM5500_SP=@SM5500_SP, SM5500_Ingrd=@SM5500_Ingrd, " +
                                  "DPS_Commodity=@DPS_Commodity, DPS_SP=@DPS_SP, DPS_Ingrd=@DPS_Ingrd, " +
                                  "SM5300_Commodity=@SM5300_Commodity, SM5300_SP=@SM5300_SP, SM5300_Ingrd=@SM5300_Ingrd, " +
                                  "SM120_Commodity=@SM120_Commodity, SM120_SP=@SM120_SP, SM120_Ingrd=@SM120_Ingrd, " +
                                  "MS_Commodity=@MS_Commodity, MS_SP=@MS_SP, MS_Ingrd=@MS_Ingrd where id=@id";
            Command.CommandType = CommandType.Text;
            // Drops parameters left by an earlier call on this shared command, which would
            // otherwise stay on it beside the new ones under the same names.
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@id", id);
            Command.Parameters.AddWithValue("@SM100_Commodity", SM100_Commodity);
            Command.Parameters.AddWithValue("@SM100_SP", SM100_SP);
            Command.Parameters.AddWithValue("@SM100_Ingrd", SM100_Ingrd);
            Command.Parameters.AddWithValue("@SM300_Commodity", SM300_Commodity);
            Command.Parameters.AddWithValue("@SM300_SP", SM300_SP);
            Command.Parameters.AddWithValue("@SM300_Ingrd", SM300_Ingrd);
            Command.Parameters.AddWithValue("@SM500_Commodity", SM500_Commodity);
            Command.Parameters.AddWithValue("@SM500_SP", SM500_SP);
            Command.Parameters.AddWithValue("@SM500_Ingrd", SM500_Ingrd);
            Command.Parameters.AddWithValue("@SM5500_Commodity", SM5500_Commodity);
            Command.Parameters.AddWithValue("@SM5500_SP", SM5500_SP);
            Command.Parameters.AddWithValue("@SM5500_Ingrd", SM5500_Ingrd);
            Command.Parameters.AddWithValue("@DPS_Commodity", DPS_Commodity);
            Command.Parameters.AddWithValue("@DPS_SP", DPS_SP);
            Command.Parameters.AddWithValue("@DPS_Ingrd", DPS_Ingrd);
            Command.Parameters.AddWithValue("@SM5300_Commodity", SM5300_Commodity);
            Command.Parameters.AddWithValue("@SM5300_SP", SM5300_SP);
            Command.Parameters.AddWithValue("@SM5300_Ingrd", SM5300_Ingrd);
            Command.Parameters.AddWithValue("@SM120_Commodity", SM120_Commodity);
            Command.Parameters.AddWithValue("@SM120_SP", SM120_SP);
            Command.Parameters.AddWithValue("@SM120_Ingrd", SM120_Ingrd);
            Command.Parameters.AddWithValue("@MS_Commodity", MS_Commodity);
            Command.Parameters.AddWithValue("@MS_SP", MS_SP);
            Command.Parameters.AddWithValue("@MS_Ingrd", MS_Ingrd);
            // The connection is opened before it is assigned to the command; this order works
            // because the command needs it only when it executes.
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Deletes every row with no filter. After it, Get_Fonts finds no row 1 and leaves the
        /// static codes as they were. Returns 1 however many rows went.
        /// </summary>
        public int Truncate_Fonts()
        {
            Command.CommandText = "DELETE FROM [Font_Settings]";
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
