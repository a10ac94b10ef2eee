/*
 * Gives the program read and write access to the Scales table and its brand, model and main-group
 * tables in SQL Server. Each instance owns one connection and one reusable command; every method
 * overwrites the command's text, type, parameters and connection, opens the connection for its
 * statement and closes it afterwards, so calls on one instance must not overlap. Queries copy
 * their rows into a DataTable and either return it or pick one cell, answering with null, 0, " "
 * or "" when nothing matches, depending on the method. Writes go through the AddScale and
 * EditScale stored procedures or plain DELETE statements.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Scales_Cloud
{
    class Scale
    {
        SqlConnection Con;
        SqlCommand Command;

        /// <summary>
        /// Static, so one value is shared by every Scale instance through the Scale_ID and
        /// Scale_Name properties; no method in this class reads or sets either field.
        /// </summary>
        private static int Scale_id;
        private static string Scale_name;

        public Scale()
        {
            // The connection string comes from Connection.ConnectionString(); opening is left to
            // each method.
            Connection Connection = new Connection(); //loading connection string
            Con = new SqlConnection(Connection.ConnectionString());
            Command = new SqlCommand();
        }

        public static int Scale_ID
        {
            get
            {
                return Scale_id;
            }
            set
            {
                Scale_id = value;
            }
        }

        public static string Scale_Name
        {
            get
            {
                return Scale_name;
            }
            set
            {
                Scale_name = value;
            }
        }

        //Query scale information from the table 
        public DataTable QueryScale(int index)
        {
            DataTable Data = new DataTable();
            // Every column of the matching row; an unknown ID gives an empty table that still has
            // the full column set.
            Command.CommandText = "Select * from Scales where Scale_ID=@Scale_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID", index);
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            // Load has already copied every row into the table, so the returned DataTable stays
            // usable after the connection closes.
            Con.Close();

            return Data;
        }

        public DataTable QueryScale(string Scale_Name)
        {
            DataTable Data = new DataTable();
            // LIKE makes % and _ in the value act as wildcards, so without % the name matches as
            // an equality except that each _ matches any single character; null is searched as "".
            Command.CommandText = "select * from Scales where Scale_Name Like @Scale_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name ?? "");
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            return Data;
        }

       
        public DataTable QueryScale_Record(string Scale_Name)
        {
            DataTable Data = new DataTable();
            // Returns the stored foreign-key IDs plus Image_index and Preset_Key_FK, the same
            // values AddScale and EditScale take, rather than the joined names that
            // QueryScale_Details gives.
            Command.CommandText = "select Scale_ID, Scale_Name, Scale_IP, Linked1,Linked2,Linked3,Linked4,Linked5,Linked6,Linked7,Linked8,Linked9, Scale_Brand_ID_FK, Scale_Model_ID_FK, Main_Group_ID_FK,Scale_Use, Image_index, Preset_Key_FK from Scales where Scale_Name=@Scale_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name ?? "");
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            return Data;
        }

        public DataTable QueryScale_Details(string Scale_Name)
        {
            DataTable Data = new DataTable();
            // The WHERE clause joins Scales to Scale_Brand, Scale_Model and Main_Group as inner
            // joins, so a scale whose brand, model or group ID has no matching row is dropped and
            // the table comes back empty.
            Command.CommandText = "select Scale_ID, Scale_Name, Scale_IP, Linked1,Linked2,Linked3,Linked4,Linked5,Linked6,Linked7,Linked8,Linked9,Scale_Brand_Name, Scale_Model_Name,Main_Group_Name, Main_Group_Code ,Scale_Use FROM Scales, Scale_Model, Scale_Brand, Main_Group WHERE Scales.Scale_Brand_ID_FK=Scale_Brand.Scale_Brand_ID And Scales.Scale_Model_ID_FK =Scale_Model.Scale_Model_ID And Scales.Main_Group_ID_FK=Main_Group.Main_Group_ID And Scale_Name=@Scale_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name ?? "");
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            return Data;
        }

        public string QueryScale_Name(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Column index 1 of the first row is read by position, so the result follows the
            // column order of Scales under select *; null when no scale has that IP.
            Command.CommandText = "select * from Scales where Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
            Command.Connection = Con;


            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {
                string Show = Data.Rows[0][1].ToString();

                return Show;
            }
            else
            {
                return null;
            }
        }

        public string QueryScale_IP(string Scale_Name)
        {
            DataTable Data = new DataTable();
            // The column is read by name, so this lookup does not depend on the column order of
            // Scales; null when the name is not found.
            Command.CommandText = "select * from Scales where Scale_Name=@Scale_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name ?? "");
            Command.Connection = Con;


            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {
                string Show = Data.Rows[0]["Scale_IP"].ToString();

                return Show;
            }
            else
            {
                return null;
            }
        }

        public string QueryScale_Model(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Column 1 is Scale_Model_Name, fixed by the explicit select list; because of the
            // join, a scale whose model ID has no Scale_Model row returns null just like an
            // unknown IP.
            Command.CommandText = "select Scale_IP, Scale_Model_Name from Scale_Model, Scales where Scale_Model_ID = Scales.Scale_Model_ID_FK And Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
            Command.Connection = Con;


            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {
                string Show = Data.Rows[0][1].ToString();

                return Show;
            }
            else
            {
                return null;
            }
        }


        //Query the Scale Name and  ID for Preset
        public string QueryScale_Name(int Scale_ID)
        {
            DataTable Data = new DataTable();
            // Same positional read as the IP overload, column 1 of select *, with null for an
            // unknown ID.
            Command.CommandText = "select * from Scales where Scale_ID=@Scale_ID";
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
                string Show = Data.Rows[0][1].ToString();

                return Show;
            }
            else
            {
                return null;
            }
        }

        public int QueryScale_ID(string Scale_Name)
        {
            DataTable Data = new DataTable();
            // Column 0 of the first row goes through int.Parse, which throws if the text is not an
            // integer; 0 is returned when no scale has that name, which cannot be told apart from
            // a row whose first column is 0.
            Command.CommandText = "select * from Scales where Scale_Name=@Scale_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name ?? "");
            Command.Connection = Con;


            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {
                int Show = int.Parse(Data.Rows[0][0].ToString());

                return Show;
            }
            else
            {
                return 0;
            }
        }

        //Query whole data from the table 
        public DataTable QueryScale()
        {

            DataTable Data = new DataTable();
            // The text has no placeholders, so parameters left on the shared command by an earlier
            // call are not referenced.
            Command.CommandText = "Select * from Scales";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();


            return Data;
        }
     
        //Query Scale List for Network
        public DataTable QueryScale_Network()
        {
            DataTable Data = new DataTable();
            // Only scales with Scale_Use = 1 that also join to a Scale_Model row are listed.
            Command.CommandText = "Select Scale_ID,Scale_Name,Scale_IP,Scale_Model_Name FROM Scales,Scale_Model WHERE Scale_Model_ID_FK = Scale_Model_ID And Scale_Use=1";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();
            // Two text columns are appended after loading for the caller to fill per row; every
            // row starts with DBNull in both.
            Data.Columns.Add("Status");
            Data.Columns.Add("Network Details");

            return Data;
        }

        //Query Main Group Name
        public DataTable QueryScale_MainGroup(string Main_Group_Name)
        {

            DataTable Data = new DataTable();
            // Each scale in the named group comes back with the group's ID, code and name repeated
            // on its row; an unknown name gives an empty table.
            Command.CommandText = "select Main_Group_ID, Main_Group_Code, Main_Group_Name, Scale_ID, Scale_Name FROM Scales, Main_Group where Main_Group_ID_FK=Main_Group_ID And Main_Group_Name=@Main_Group_Name";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Main_Group_Name", Main_Group_Name ?? "");
            Command.Connection = Con;

            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();
            return Data;
        }

        //Query Main Group ID

        public string QueryScale_MainGroup_ID(string Main_Group_Name)
        {
            DataTable Data = new DataTable();
            // The Main_Group_Name argument is compared with Main_Group_Code, and the first column,
            // Main_Group_ID, is returned as text; a single space is returned when no code matches.
            Command.CommandText = "select Main_Group_ID, Main_Group_Code FROM Main_Group where Main_Group_Code=@Main_Group_Code";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Main_Group_Code", Main_Group_Name ?? "");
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
                return " ";
            }
        }

        //Query Scalle Name for Main Group
        public string QueryScale_MainGroup(int Main_Group_ID)
        {
            DataTable Data = new DataTable();
            Command.CommandText = "select Scale_Name FROM Scales WHERE Main_Group_ID_FK=@Main_Group_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Main_Group_ID", Main_Group_ID);
            Command.Connection = Con;


            Con.Open();
            SqlDataReader Dr = Command.ExecuteReader();
            Data.Load(Dr);
            Con.Close();

            if (Data.Rows.Count != 0)
            {
                string Show;


                // Names are joined with a leading space and a space after each, so rows A and B
                // give " A B "; with no rows the method returns "" rather than a space.
                string Group_Scale = " ";
                for (int i = 0; i < Data.Rows.Count; i++)
                {
                   Show = Data.Rows[i][0].ToString();
                    Group_Scale += Show + " ";
                    Show = " ";
                }

                return Group_Scale;
            }
            else
                return "";



        }

        //Add information
        public int AddScale(string Scale_Name, string Scale_IP, string Linked1,string Linked2,string Linked3,string Linked4,string Linked5,string Linked6,string Linked7,string Linked8,string Linked9, int Scale_Brand_ID_FK, int Scale_Model_ID_FK, int Main_Group_ID_FK, int Scale_Use, int Image_index, int Preset_Key_FK)
        {

            // Sends all seventeen values to the AddScale procedure; the constant 1 is returned
            // whenever it does not throw, so it says nothing about rows inserted.
            Command.CommandText = "AddScale";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name);
            Command.Parameters.AddWithValue("@Scale_IP", Scale_IP);
            Command.Parameters.AddWithValue("@Linked1", Linked1);
            Command.Parameters.AddWithValue("@Linked2", Linked2);
            Command.Parameters.AddWithValue("@Linked3", Linked3);
            Command.Parameters.AddWithValue("@Linked4", Linked4);
            Command.Parameters.AddWithValue("@Linked5", Linked5);
            Command.Parameters.AddWithValue("@Linked6", Linked6);
            Command.Parameters.AddWithValue("@Linked7", Linked7);
            Command.Parameters.AddWithValue("@Linked8", Linked8);
            Command.Parameters.AddWithValue("@Linked9", Linked9);
            Command.Parameters.AddWithValue("@Scale_Brand_ID_FK", Scale_Brand_ID_FK);
            Command.Parameters.AddWithValue("@Scale_Model_ID_FK", Scale_Model_ID_FK);
            Command.Parameters.AddWithValue("@Main_Group_ID_FK", Main_Group_ID_FK);
            Command.Parameters.AddWithValue("@Scale_Use", Scale_Use);
            Command.Parameters.AddWithValue("@Image_index", Image_index);
            Command.Parameters.AddWithValue("@Preset_Key_FK", Preset_Key_FK);

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        //Edit information in the Scales table
        public int EditScale(int Scale_ID, string Scale_Name, string Scale_IP, string Linked1, string Linked2, string Linked3, string Linked4, string Linked5, string Linked6, string Linked7, string Linked8, string Linked9,int Scale_Brand_ID_FK, int Scale_Model_ID_FK, int Main_Group_ID_FK, int Scale_Use, int Image_index, int Preset_Key_FK)
        {

            // Same values as AddScale plus Scale_ID, sent to the EditScale procedure; the constant
            // 1 likewise does not show whether a row matched.
            Command.CommandText = "EditScale";
            Command.CommandType = CommandType.StoredProcedure;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID", Scale_ID);
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name);
            Command.Parameters.AddWithValue("@Scale_IP", Scale_IP);
            Command.Parameters.AddWithValue("@Linked1", Linked1);
            Command.Parameters.AddWithValue("@Linked2", Linked2);
            Command.Parameters.AddWithValue("@Linked3", Linked3);
            Command.Parameters.AddWithValue("@Linked4", Linked4);
            Command.Parameters.AddWithValue("@Linked5", Linked5);
            Command.Parameters.AddWithValue("@Linked6", Linked6);
            Command.Parameters.AddWithValue("@Linked7", Linked7);
            Command.Parameters.AddWithValue("@Linked8", Linked8);
            Command.Parameters.AddWithValue("@Linked9", Linked9);
            Command.Parameters.AddWithValue("@Scale_Brand_ID_FK", Scale_Brand_ID_FK);
            Command.Parameters.AddWithValue("@Scale_Model_ID_FK", Scale_Model_ID_FK);
            Command.Parameters.AddWithValue("@Main_Group_ID_FK", Main_Group_ID_FK);
            Command.Parameters.AddWithValue("@Scale_Use", Scale_Use);
            Command.Parameters.AddWithValue("@Image_index", Image_index);
            Command.Parameters.AddWithValue("@Preset_Key_FK", Preset_Key_FK);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        //Delete information from the tabe
        public int Delete_Scale(int Scale_ID)
        {
            // Returns 1 even when no row has that Scale_ID, since the count from ExecuteNonQuery
            // is not read.
            Command.CommandText = "delete from Scales where Scale_ID=@Scale_ID";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_ID", Scale_ID);
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }

        public int Truncate_Scale()
        {

            // Removes every row, then reseeds the identity in a second statement on a fresh open
            // of the connection; the two are not in one transaction, so if the reseed fails the
            // rows are already gone.
            Command.CommandText = "DELETE FROM [Scales]";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();

            // With an identity increment of 1, a table that has held rows gives identity 1 to the
            // next insert after RESEED 0.
            Command.CommandText = "DBCC CHECKIDENT ('[Scales]', RESEED, 0)";
            Command.CommandType = CommandType.Text;
            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();

            return 1;
        }

        //Query linked 
        
        public string QueryScale_Linked1(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Returns Linked1 of the first scale with that IP: " " when no scale matches, and ""
            // when the column is DBNull, since DBNull.ToString() returns an empty string.
            Command.CommandText = "select Linked1 FROM Scales where Scales.Scale_IP=@Scale_IP"; 
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked2(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup as QueryScale_Linked1 for Linked2, with " " for an unknown IP and "" for
            // DBNull.
            Command.CommandText = "select Linked2 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }


        public string QueryScale_Linked3(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked3, with " " for an unknown IP and "" for DBNull.
            Command.CommandText = "select Linked3 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked4(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked4, with " " for an unknown IP and "" for DBNull.
            Command.CommandText = "select Linked4 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked5(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked5, with " " for an unknown IP and "" for DBNull.
            Command.CommandText = "select Linked5 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked6(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked6, with " " for an unknown IP and "" for DBNull.
            Command.CommandText = "select Linked6 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked7(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked7, with " " for an unknown IP and "" for DBNull.
            Command.CommandText = "select Linked7 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked8(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked8, with " " for an unknown IP and "" for DBNull.
            Command.CommandText = "select Linked8 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }
        }

        public string QueryScale_Linked9(string IP_Address)
        {
            DataTable Data = new DataTable();
            // Same lookup for Linked9, the last of the nine, with " " for an unknown IP and "" for
            // DBNull.
            Command.CommandText = "select Linked9 FROM Scales where Scales.Scale_IP=@Scale_IP";
            Command.CommandType = CommandType.Text;
            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("@Scale_IP", IP_Address ?? "");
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
                return " ";
            }

        }




    }
}
