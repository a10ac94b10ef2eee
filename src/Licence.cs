/*
 * Builds a machine identity string, turns strings into hex hash text, and reads and writes the
 * stored licence key and the customer name. PC_Identity queries WMI for the first processor's ID
 * and the C: drive's volume serial. MyCustomHash hashes with MD5 and formats the bytes in a
 * repeating width pattern. The query methods fall back to fixed text when their table has no rows,
 * and Update_Licence passes a key to a stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Text;
using System.Security.Cryptography;

namespace Scales_Cloud
{
    class Licence
    {
        /// <summary>
        /// One connection and one command serve every database method of an instance; each method
        /// opens and closes the connection itself.
        /// </summary>
        readonly SqlConnection Con;
        readonly SqlCommand Command;

        /// <summary>
        /// Static backing field for Legal1, so one value exists for the whole program.
        /// </summary>
        static int Legal;
        static string __;
        public Licence()
        {
            // Builds a private connection from the string that Connection supplies.
            Connection con = new Connection();
            Con = new SqlConnection(con.ConnectionString());//builds the connection
            Command = new SqlCommand();
        }

        /// <summary>
        /// Joins the processor ID and the volume serial with no separator between them. Only the
        /// first processor instance is read because of the break, and the drive is always C.
        /// </summary>
        public string PC_Identity()
        {
            String cpuID = string.Empty;
            ManagementClass mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                cpuID = mo.Properties["processorID"].Value.ToString();
                break;
            }
            string drive = "C";
            // The WMI object path is built as win32_logicaldisk.deviceid="C:"; Get loads its
            // properties before VolumeSerialNumber is read.
            ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
            dsk.Get();

            string volumeSerial = dsk["VolumeSerialNumber"].ToString();
            string PC_ID = cpuID + volumeSerial;
            return PC_ID;
        }
        /// <summary>
        /// UTF-32 encodes each character as four bytes, and MD5 always yields 16 bytes. The bytes
        /// are then printed in a cycle of minimum hex widths 4, 3, 2 and 1, so byte 0x0A gives
        /// "000a", "00a", "0a" and "a" in turn. A byte of 0x10 or more still prints two digits in
        /// the width-1 slot, so the result is 40 to 44 characters.
        /// </summary>
        public static string MyCustomHash(string input)
        {
            MD5CryptoServiceProvider objMD5 = new MD5CryptoServiceProvider();
            byte[] data = Encoding.UTF32.GetBytes(input);
            data = objMD5.ComputeHash(data);
            //"x" displays a hex - Integer using lower case a-f and "X" does same but with upper case A-F
            StringBuilder HashedStr = new StringBuilder();
            // n picks the width for the current byte and runs 1, 2, 3, 4, then wraps back to 1.
            int n = 1;
            foreach (byte b in data)
            {
                switch (n)
                {
                    case 1:
                        HashedStr.Append(b.ToString("x4").ToLower());
                        break;
                    case 2:
                        HashedStr.Append(b.ToString("x3").ToLower());
                        break;
                    case 3:
                        HashedStr.Append(b.ToString("x2").ToLower());
                        break;
                    case 4:
                        HashedStr.Append(b.ToString("x1").ToLower());
                        break;
                }
                n++;
                if (n > 4) n = 1;
            }
            string S = HashedStr.ToString();
            return S;
        }
        /// <summary>
        /// Returns the key of the Licence row with ID 1, or the text "No Licence installed" when
        /// that row is absent.
        /// </summary>
        public string QueryKey_ID()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "select Licence_Key FROM Licence where Licence_ID='1'";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();
            if (table.Rows.Count != 0)
            {
                string val = table.Rows[0][0].ToString();
                return val;
            }
            else
            {
                return "No Licence installed";
            }

        }
        /// <summary>
        /// Returns Customer_Name from the first row of Import_Setting, or "Standard Input" when the
        /// table is empty. With several rows only the first row the reader returns is used.
        /// </summary>
        public string Get_Customer()
        {
            DataTable table = new DataTable();//created a temp table to hold the records of the query
            Command.CommandText = "Select Customer_Name from Import_Setting";
            Command.CommandType = CommandType.Text;
            Command.Connection = Con;
            Con.Open();
            SqlDataReader rd = Command.ExecuteReader();
            table.Load(rd);
            Con.Close();

            if (table.Rows.Count != 0)
            {
                string val = table.Rows[0][0].ToString();
                return val;
            }
            else
            {
                return "Standard Input";
            }

        }
        //setting function
        public static int Legal1 { get => Legal; set => Legal = value; }

        public static string _ { get => __; set => __ = value; }

        /// <summary>
        /// Runs the Edit_Key stored procedure with the given ID and key. It returns 1 once the
        /// procedure has run, and a failure surfaces as an exception.
        /// </summary>
        public int Update_Licence(int Licence_ID,  string Licence_Key)
        {
            Command.CommandText = "Edit_Key";
            Command.CommandType = CommandType.StoredProcedure;

            Command.Parameters.AddWithValue("@Licence_ID", Licence_ID);
            Command.Parameters.AddWithValue("@Licence_Key", Licence_Key);

            Con.Open();
            Command.Connection = Con;
            Command.ExecuteNonQuery();
            Con.Close();
            return 1;
        }
    }
}
