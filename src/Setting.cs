/*
 * Reads and writes the Settings and Import_Setting tables through one connection and one command
 * per instance; each method opens the connection, runs one statement and closes it.
 * Delete_PLU_ON_Scale is static state in memory, shared by all instances and never stored in the
 * database. Query_MultiSection reads only the first row that Settings returns.
 */
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    /// <summary>
    /// Data access for the default PLU settings (table Settings, one row) and the import settings
    /// (table Import_Setting).
    /// </summary>
    class Setting
    {
        #region Class Properties
        SqlConnection Con;
        SqlCommand Command;
        /// <summary>
        /// Static backing field: it starts at 0, is shared by every instance and is changed only
        /// through the property.
        /// </summary>
        static private int Delete_PLU_On_Scale;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the connection object only; it is opened later, inside each method.
        /// </summary>
        public Setting()
        {
            Connection con = new Connection();
            this.Con = new SqlConnection(con.ConnectionString());
            this.Command = new SqlCommand();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set to 1 when PLUs have been deleted, so the next transfer removes them from the scales.
        /// </summary>
        static public int Delete_PLU_ON_Scale
        {
            get { return Delete_PLU_On_Scale; }
            set { Delete_PLU_On_Scale = value; }
        }
        #endregion

        #region Methodes of Class
        /// <summary>
        /// Returns all columns of every Settings row, as the server returns them.
        /// </summary>
        public DataTable Settings()
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Settings";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// All rows of Import_Setting; when the table is empty, the DataTable keeps its columns and
        /// has no rows.
        /// </summary>
        public DataTable QuerySettings()
        {
            DataTable dt = new DataTable();
            Command.CommandText = "Select * from Import_Setting";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// The stored split of a merged PLU number: "2D4P", "1D5P" or "3D3P".
        /// </summary>
        public string Query_MultiSection()
        {
            // With several rows, only the first one returned is used. Without ORDER BY, which row
            // comes first is up to the server.
            DataTable dt = new DataTable();
            Command.CommandText = "Select MultiSection from Settings";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            // No row gives null, while a row whose MultiSection is NULL gives "", because
            // DBNull.ToString() returns an empty string.
            if (dt.Rows.Count != 0)
                return dt.Rows[0][0].ToString();
            else
                return null;
        }

        /// <summary>
        /// Updates the settings row Settings_ID = id. The last argument (the form passes 1) has no
        /// column in Settings and is not stored.
        /// </summary>
        public int Update_Setting(int id, string Type, int Barcode_Format, int Use_By_Date, int Use_By_Date_Print, int Label_Format, int Font, int Font_Ingrdeint, string Flag, int Sell_By_Date, int Sell_By_Date_Print, int Pack_Time, int Pack_Time_Print, int Sell_By_Time, int Sell_By_Time_Print, int Font_DP, int Font_DP_Ingrd, string MultiSection, int Value)
        {
            Command.CommandText = "update Settings set Type=@Type, Barcode_Format=@Barcode_Format, Use_By_Date=@Use_By_Date, Use_By_Date_Print=@Use_By_Date_Print, " +
                                  "Label_Format=@Label_Format, Font=@Font, Font_Ingrdeint=@Font_Ingrdeint, Flag=@Flag, Sell_By_Date=@Sell_By_Date, Sell_By_Date_Print=@Sell_By_Date_Print, " +
                                  "Pack_Time=@Pack_Time, Pack_Time_Print=@Pack_Time_Print, Sell_By_Time=@Sell_By_Time, Sell_By_Time_Print=@Sell_By_Time_Print, " +
                                  "Font_DP=@Font_DP, Font_DP_Ingrd=@Font_DP_Ingrd, MultiSection=@MultiSection where Settings_ID=@Settings_ID";
            Command.CommandType = CommandType.Text;
            // Clears parameters left by an earlier call on the shared command so that each name is
            // added only once.
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Settings_ID", id);
            // AddWithValue with a null string leaves the parameter without a value, so
            // ExecuteNonQuery then throws for a null Type, Flag or MultiSection.
            Command.Parameters.AddWithValue("@Type", Type);
            Command.Parameters.AddWithValue("@Barcode_Format", Barcode_Format);
            Command.Parameters.AddWithValue("@Use_By_Date", Use_By_Date);
            Command.Parameters.AddWithValue("@Use_By_Date_Print", Use_By_Date_Print);
            Command.Parameters.AddWithValue("@Label_Format", Label_Format);
            Command.Parameters.AddWithValue("@Font", Font);
            Command.Parameters.AddWithValue("@Font_Ingrdeint", Font_Ingrdeint);
            Command.Parameters.AddWithValue("@Flag", Flag);
            Command.Parameters.AddWithValue("@Sell_By_Date", Sell_By_Date);
            Command.Parameters.AddWithValue("@Sell_By_Date_Print", Sell_By_Date_Print);
            Command.Parameters.AddWithValue("@Pack_Time", Pack_Time);
            Command.Parameters.AddWithValue("@Pack_Time_Print", Pack_Time_Print);
            Command.Parameters.AddWithValue("@Sell_By_Time", Sell_By_Time);
            Command.Parameters.AddWithValue("@Sell_By_Time_Print", Sell_By_Time_Print);
            Command.Parameters.AddWithValue("@Font_DP", Font_DP);
            Command.Parameters.AddWithValue("@Font_DP_Ingrd", Font_DP_Ingrd);
            Command.Parameters.AddWithValue("@MultiSection", MultiSection);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            // Returns 1 whether or not a row with that Settings_ID exists; a failed update shows
            // only as an exception.
            return 1;
        }

        /// <summary>
        /// Empties Settings. After it, Query_MultiSection returns null and Update_Setting matches
        /// no row.
        /// </summary>
        public int Truncate_Settings()
        {
            Command.CommandText = "DELETE FROM [Settings]";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        /// <summary>
        /// Empties Import_Setting with no filter; returns 1 whatever was deleted.
        /// </summary>
        public int Truncate_Import_Settings()
        {
            Command.CommandText = "DELETE FROM [Import_Setting]";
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
