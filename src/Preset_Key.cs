/*
 * Reads and writes the preset-key rows of scales in SQL Server. Each instance builds one
 * connection and one reusable command, and every method rewrites that command's text, type,
 * parameters and connection, opens the connection, runs one statement and closes it again, so
 * calls on one instance must run one after another. Save_PresetKeys flattens a grid of PLU values
 * and inserts them one key at a time through Add_Pkey, and QueryPreset(int) reads those rows back
 * as key/PLU pairs.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    class Preset_Key
    {
        SqlConnection Con;
        SqlCommand Command;

        public Preset_Key()
        {
            // The connection is only opened inside each method, never here.
            Connection Connection = new Connection(); //loading connection string
            Con = new SqlConnection(Connection.ConnectionString());
            Command = new SqlCommand();

        }
        //Query whole data from the table 
        public DataTable QueryPreset()
        {

            DataTable Data = new DataTable();
            Command.CommandText = "Select * from Preset_Type";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;

            Con.Open();
            try
            {
                SqlDataReader Dr = Command.ExecuteReader();
                Data.Load(Dr);
            }
            finally
            {
                // The finally block closes the connection even when ExecuteReader or Load throws;
                // the exception still reaches the caller.
                Con.Close();
            }


            return Data;
        }
        public DataTable QueryPreset(int Scale_ID)
        {

            DataTable Data = new DataTable();
            // Returns the key/PLU pairs of one scale, the rows Save_PresetKeys writes; an unknown
            // Scale_ID yields an empty table that still has both columns.
            Command.CommandText = "Select P_Key, Assigned_PLU from Preset_Key where Scale_ID_FK=@Scale_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID", Scale_ID);
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();


            return Data;
        }
        //query the preset key
        public string QueryPreset_Number(int Scale_ID)
        {
            // Returns the scale's Preset_Key_FK as text: null when no scale has that ID, and ""
            // when the column is DBNull, since DBNull.ToString() returns an empty string.
            DataTable Data = new DataTable();
            Command.CommandText = "select Preset_Key_FK from Scales where Scale_ID=@Scale_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID", Scale_ID);
            Command.Connection = Con;


            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {
                string Show = Data.Rows[0][0].ToString();

                return Show;
            }
            else
            {
                return null;
            }
        }


        //Add information
        public int Add_Pkey(int Scale_ID_FK, string P_Key, string Assigned_PLU)
        {

            // The constant 1 is returned whenever the procedure call does not throw, so it does
            // not report how many rows changed.
            Command.CommandText = "Add_Pkey";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID_FK", Scale_ID_FK);
            Command.Parameters.AddWithValue("@P_Key", P_Key);
            Command.Parameters.AddWithValue("@Assigned_PLU", Assigned_PLU);

            Con.Open();
            try
            {
                Command.Connection = Con;
                Command.ExecuteNonQuery();
            }
            finally
            {
                Con.Close();
            }
            return 1;
        }
        //Edit information
        public int Edit_Pkey(int Scale_ID_FK, string P_Key, string Assigned_PLU)
        {

            Command.CommandText = "Edit_Pkey";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();

            Command.Parameters.AddWithValue("@Scale_ID_FK", Scale_ID_FK);
            Command.Parameters.AddWithValue("@P_Key", P_Key);
            Command.Parameters.AddWithValue("@Assigned_PLU", Assigned_PLU);

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }


        public void Save_PresetKeys(int Scale_ID_FK, string Preset_Number, DataTable Keys)
        {

            // int.Parse throws on text that is not an integer, and Keys must hold exactly
            // Preset_Number cells: more makes the fill loop throw IndexOutOfRangeException, fewer
            // leaves null slots whose ToString() call below throws.
            string[] Key_List = new string[int.Parse(Preset_Number)];

            // Cells are copied row by row, left to right: with 2 rows by 3 columns, Key_List
            // becomes r0c0, r0c1, r0c2, r1c0, r1c1, r1c2.
            int k = 0;
            for (int i = 0; i < (Keys.Rows.Count); i++)
            {
                for (int j = 0; j < (Keys.Columns.Count); j++)
                {
                    Key_List[k] = Keys.Rows[i][j].ToString();
                    k += 1;
                }


            }
            // Slot i is stored under P_Key "0", "1" and so on; each Add_Pkey call opens its own
            // connection outside any transaction, so a failure part way leaves the earlier keys
            // inserted.
            for (int i = 0; i < int.Parse(Preset_Number); i++)
            {
                string Assigned_PLU = (Key_List[i]).ToString();


                int Result = Add_Pkey(Scale_ID_FK, i.ToString(), Assigned_PLU);
            }

        }
        //Check PreeKey
        public int Check_Pkey(int Scale_ID_FK, string P_Key, string Assigned_PLU)
        {

            DataTable Data = new DataTable();
            // Returns 1 when at least one row has this scale and key, 0 when none; a null P_Key is
            // searched as "".
            Command.CommandText = "select * from Preset_Key where Scale_ID_FK=@Scale_ID_FK AND P_Key = @P_Key";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID_FK", Scale_ID_FK);
            Command.Parameters.AddWithValue("@P_Key", P_Key ?? "");
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {

                return 1;
            }
            else
            {
               
                return 0;
            }
        }
    }

   
}
