/*
 * Reads scale and product data from SQL Server and builds the text commands and status tables for
 * pushing files to networked scales. Each query method reuses the one connection and command held
 * by an instance, opening the connection just before reading and closing it after loading the rows
 * into a DataTable. Set_Upload_IPS appends per-scale file entries to a static string that
 * TWS_Command and TWS_Del_Command then prefix, so those entries must be set first. Static lists of
 * addresses and results, filled elsewhere, drive the rows of the status tables.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq;
using System.Collections;// for ArrayList

using System.Net.Sockets;
using System.IO; // Import the  namespace for opening & saving files
namespace Scales_Cloud
{
    class Upload
    {
            /// <summary>
            /// One connection and one command are shared by every query of an instance, so calls on
            /// the same instance must not overlap.
            /// </summary>
            SqlConnection Con;
            SqlCommand Command;

            /// <summary>
            /// Static, so entries built by any instance accumulate here until the Upload_IPS1
            /// setter replaces them.
            /// </summary>
            private static string Upload_IPS;

        public Upload()
        {
            // The connection string comes from the Connection class; the connection itself is only
            // opened inside each query.
            Connection ef = new Connection();  //SQL Access
            Con = new SqlConnection(ef.ConnectionString());
            Command = new SqlCommand();
        }

        /// <summary>
        /// Returns a one-column table of the Scale_IP of every scale whose Scale_Use is 1; an empty
        /// table if none match.
        /// </summary>
        public DataTable IP_Address_Online()
        {
            DataTable dt = new DataTable();
            Command.Parameters.Clear();
            Command.CommandText = "Select Scale_IP FROM Scales WHERE Scale_Use =1";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// Looks up the scale's Main_Group_ID_FK by IP, then reads the binary column that matches
        /// the model from PLU for that group.
        /// </summary>
        public DataTable Query_TWSBIN_IP_Address(string Scale_IP, string Model, string Linked1, string Linked2, string Linked3, string Linked4, string Linked5, string Linked6, string Linked7, string Linked8, string Linked9)
        {
            DataTable Main_Group_Id = new DataTable();

            Command.Parameters.Clear();
            Command.CommandText = "select Main_Group_ID_FK from Scales where Scale_IP=@Scale_IP";
            Command.Parameters.AddWithValue("@Scale_IP", Scale_IP ?? "");
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();

            SqlDataReader dr1 = Command.ExecuteReader();
            Main_Group_Id.Load(dr1);
            Con.Close();
            // Only the first matching scale row is used; with no matching row, Rows[0] throws
            // before the second query runs.
            string Main_Group_Code = Main_Group_Id.Rows[0][0].ToString(); //Scale department or ean code

            // Parameters are not cleared here, so @Scale_IP stays in the collection alongside the
            // new ones without being referenced.
            Command.Parameters.AddWithValue("@Main_Group_Code", Main_Group_Code ?? "");
            Command.Parameters.AddWithValue("@Linked1", Linked1 ?? "");
            Command.Parameters.AddWithValue("@Linked2", Linked2 ?? "");
            Command.Parameters.AddWithValue("@Linked3", Linked3 ?? "");
            Command.Parameters.AddWithValue("@Linked4", Linked4 ?? "");
            Command.Parameters.AddWithValue("@Linked5", Linked5 ?? "");
            Command.Parameters.AddWithValue("@Linked6", Linked6 ?? "");
            Command.Parameters.AddWithValue("@Linked7", Linked7 ?? "");
            Command.Parameters.AddWithValue("@Linked8", Linked8 ?? "");
            Command.Parameters.AddWithValue("@Linked9", Linked9 ?? "");

            DataTable dt = new DataTable();
            // Cleared so that a model matching none of the checks below leaves the text empty and
            // returns an empty table.
            Command.CommandText = string.Empty;
            // The checks are not exclusive: each match overwrites the query, so the last token
            // found in Model wins. A null Model throws at this line.
            if (Model.Contains("SM100") == true)
            {
                 Command.CommandText = "Select TWS_BIN_SM100 from PLU WHERE Main_Group_ID_FK =@Main_Group_Code"; 
            }
            if (Model.Contains("SM5500") == true)
            {
                Command.CommandText = "Select TWS_BIN_SM5500 from PLU WHERE Main_Group_ID_FK =@Main_Group_Code"; 
            }
            if (Model.Contains("SM5300") == true)
            {
                // SM5300 reads the same column as SM5500.
                Command.CommandText = "Select TWS_BIN_SM5500 from PLU WHERE Main_Group_ID_FK =@Main_Group_Code";
            }
            if (Model.Contains("SM300") == true)
            {
                Command.CommandText = "Select TWS_BIN_SM300 from PLU WHERE Main_Group_ID_FK =@Main_Group_Code";  // return binary filegenered from software automatically.
            }
            if (Model.Contains("SM500") == true)
            {
                Command.CommandText = "Select TWS_BIN_SM500 from PLU WHERE Main_Group_ID_FK =@Main_Group_Code"; // return binary filegenered from software automatically.
            }
            if (Model.Contains("DPS") == true)
            {
                Command.CommandText = "Select TWS_BIN_DPS from PLU WHERE Main_Group_ID_FK =@Main_Group_Code"; // return binary filegenered from software automatically.
            }
            // Selects the merged column for rows in the scale's own group or any of the nine
            // linked groups; a null linked value was sent as an empty string.
            if (Model.Contains("SM_Multi Section") == true)
            {
                Command.CommandText = "Select TWS_BIN_SM5500_Merged from PLU WHERE Main_Group_ID_FK =  " +
                                                                                 "@Main_Group_Code " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked1 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked2 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked3 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked4 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked5 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked6 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked7 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked8 " + "OR Main_Group_ID_FK = " +
                                                                                 "@Linked9";
            }
            // Returns before opening the connection, so an unmatched model costs only the first
            // query.
            if (string.IsNullOrEmpty(Command.CommandText))
            {
                return dt;
            }
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();

            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        /// <summary>
        /// Maps a group code to its Main_Group_ID, using the first row if several match, or returns
        /// the text Not_Found when none do.
        /// </summary>
        public string QueryMainGroup_ID(string Main_Group_Code)
        {
            DataTable dt = new DataTable();
            Command.Parameters.Clear();
            Command.CommandText = "select Main_Group_ID FROM Main_Group where Main_Group_Code=@Main_Group_Code";
            Command.Parameters.AddWithValue("@Main_Group_Code", Main_Group_Code ?? "");
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            if(dt.Rows.Count!=0)
            {
                string Main_Group_ID = dt.Rows[0][0].ToString();
                return Main_Group_ID;
            }
            else
            {
                return "Not_Found";
            }
        }
        /// <summary>
        /// Returns the IP of the first scale with the given name, or an empty string when no scale
        /// matches.
        /// </summary>
        public string QueryScale_IP(string Scale_Name)
        {
            DataTable dt = new DataTable();
            Command.Parameters.Clear();
            Command.CommandText = "select Scale_IP from Scales where Scale_Name=@Scale_Name";
            Command.Parameters.AddWithValue("@Scale_Name", Scale_Name ?? "");
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            if (dt.Rows.Count != 0)
            {
                string Scale_IP = dt.Rows[0][0].ToString();
                return Scale_IP;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Reads the generic TWS_BIN column for every PLU row in the given group.
        /// </summary>
        public DataTable Query_TWSBIN(string Main_Group_ID)
        {
            DataTable dt = new DataTable();

            Command.Parameters.Clear();
            Command.CommandText = "Select TWS_BIN from PLU WHERE Main_Group_ID_FK =@Main_Group_ID";
            Command.Parameters.AddWithValue("@Main_Group_ID", Main_Group_ID ?? "");
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();

            SqlDataReader dr = Command.ExecuteReader();
            dt.Load(dr);
            Con.Close();
            return dt;
        }

        public string File_Name(string IP_Address)
        {
            string Address = IP_Address;
            string[] Address_Part = Address.Split('.');
            int File_name_IP = Convert.ToInt32(Address_Part[3]);
            string file_no = "2" + String.Format("{0,3:000}", File_name_IP);
            string File_Name = IP_Address + "." + 25;

            return File_Name;
        }

        /// <summary>
        /// Prefixes the accumulated entries, e.g. WTL 192.168.1.7.25.DAT 2007 after one
        /// Set_Upload_IPS call; with none set, only WTL is returned.
        /// </summary>
        public string TWS_Command()
        {
            string Command = "WTL" + Upload_IPS;  // USB to scales IP.25.DAT file
            return Command;
        }
        /// <summary>
        /// Same entries as TWS_Command, with DEL 37 as the prefix.
        /// </summary>
        public string TWS_Del_Command()
        {
            string Command = "DEL 37" + Upload_IPS; 
            return Command;
        }

        /// <summary>
        /// Appends one entry per call, built from the address and a four-character number: 2
        /// followed by the last octet padded to three digits.
        /// </summary>
        public void Set_Upload_IPS(string Machines_IP)
        {
            string Machines_IP2 = Machines_IP;
            string[] Address_Part = Machines_IP2.Split('.');
            int File_name_IP = Convert.ToInt32(Address_Part[3]);
            // The format pads to three digits, so octet 7 gives 2007 and octet 120 gives 2120.
            string file_no = "2" + String.Format("{0,3:000}", File_name_IP);
            string plus_25_name = Machines_IP + "." + 25 + ".DAT" + " " + file_no;

            // A leading space is added each time; on the first call the null field concatenates as
            // empty, giving a string starting with a space.
            Upload_IPS = Upload_IPS + " " + plus_25_name;
        }
        /// <summary>
        /// Lets callers read the built entries or reset them before a new round of Set_Upload_IPS
        /// calls.
        /// </summary>
        public static string Upload_IPS1
        {
            get { return Upload_IPS; }
            set { Upload_IPS = value; }
        }

        /// <summary>
        /// Static lists shared across instances; the status tables read IP_Addresses for the row
        /// count and Results for each row's text.
        /// </summary>
        public static List<string> CheckedNodes = new List<string>();
        public static List<string> IP_Addresses = new List<string>();
        public static List<string> Results = new List<string>();

    

        /// <summary>
        /// Builds a status grid with one row per entry in IP_Addresses; only Number and Status are
        /// filled, Scale and IP_Address stay empty.
        /// </summary>
        public DataTable Upload_State()
        {
            // Upload_State
            DataTable dt = new DataTable();
            DataColumn Number = new DataColumn("Number");
            dt.Columns.Add(Number);

            DataColumn Scale_Column = new DataColumn("Scale");
            dt.Columns.Add(Scale_Column);

            DataColumn IP_Address = new DataColumn("IP_Address");
            dt.Columns.Add(IP_Address);

            DataColumn Status = new DataColumn("Status");
            dt.Columns.Add(Status);


            try
            {
                for (int i = 0; i < IP_Addresses.Count; i++)
                {
                       Scale sc = new Scale();

                        DataRow dr = dt.NewRow();

                        // The leading spaces pad the row number for display.
                        dr[Number] = "                   " + (i + 1).ToString();

                        dr[Status] = "          Uploading   >>> ......";

                        // Until any result exists every row shows the placeholder; once Results
                        // has items, row i takes Results[i].
                        if (Results.Count != 0)
                        {
                            dr[Status] = Results[i];
                        }

                        // Rows are added one by one, so an exception stops the loop with the
                        // earlier rows kept in the table.
                        dt.Rows.Add(dr);

                 
                }
            }
            catch (Exception ex)
            {
                // Any error, such as Results holding fewer items than IP_Addresses, is passed to
                // ErrorMessage with an interval of 3, and the partial table is still returned.
                ErrorMessage.error = ex.Message;
                ErrorMessage.Interval1 = 3;
                ErrorMessage.OK1 = "Yes";
            }
            return dt;
        }



        /// <summary>
        /// Builds the same grid as Upload_State, from the same static lists and with the same error
        /// handling.
        /// </summary>
        public DataTable Upload_State1()
        {
            // Upload_State
            DataTable dt = new DataTable();
            DataColumn Number = new DataColumn("Number");
            dt.Columns.Add(Number);

            DataColumn Scale_Column = new DataColumn("Scale");
            dt.Columns.Add(Scale_Column);

            DataColumn IP_Address = new DataColumn("IP_Address");
            dt.Columns.Add(IP_Address);

            DataColumn Status = new DataColumn("Status");
            dt.Columns.Add(Status);


            try
            {
                for (int i = 0; i < IP_Addresses.Count; i++)
                {
                    Scale sc = new Scale();

                    DataRow dr = dt.NewRow();

                    dr[Number] = "                   " + (i + 1).ToString();

                    dr[Status] = "          Uploading   >>> ......";

                    // Results[i] again assumes Results has at least as many items as IP_Addresses
                    // once it is non-empty.
                    if (Results.Count != 0)
                    {
                        dr[Status] = Results[i];
                    }

                    dt.Rows.Add(dr);


                }
            }
            catch (Exception ex)
            {
                // The catch stores the message on ErrorMessage instead of rethrowing, so callers
                // always get a table back.
                ErrorMessage.error = ex.Message;
                ErrorMessage.Interval1 = 3;
                ErrorMessage.OK1 = "Yes";
            }
            return dt;
        }
    }
}
