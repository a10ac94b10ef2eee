using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// The upload window: lists the scales in use; for each ticked scale it writes the scale's
    /// records to the file Upload names for it and hands the file to the scale maker's transfer
    /// tool (DIGIWTCP.exe beside the program), then shows each scale's outcome in Scales_Status.
    /// </summary>
    public partial class Communcation : Office2007Form
    {
        public Communcation()
        {
            InitializeComponent();
        }

        private void Communcation_Load(object sender, EventArgs e)
        {
            Scale sc = new Scale();
            DataTable dt = sc.QueryScale_Network();
            DataColumn Upload_Column = new DataColumn("Upload", typeof(bool));
            Upload_Column.DefaultValue = false;
            dt.Columns.Add(Upload_Column);
            Upload_Column.SetOrdinal(0);
            dgv_Scales.DataSource = dt;
            dgv_Scales.AutoResizeColumns(); // Mono sizes AllCells columns only to their headers at binding
        }

        private void btn_Network_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in ((DataTable)dgv_Scales.DataSource).Rows)
            {
                row["Status"] = Network.PingScale(row["Scale_IP"].ToString());
                row["Network Details"] = Network.NetworkMessage;
            }
            dgv_Scales.AutoResizeColumns();
        }

        private void btn_Upload_Click(object sender, EventArgs e)
        {
            dgv_Scales.EndEdit();
            foreach (DataRow row in ((DataTable)dgv_Scales.DataSource).Rows)
            {
                if ((bool)row["Upload"])
                {
                    Upload.CheckedNodes.Add(row["Scale_Name"].ToString());
                }
            }

            Upload up = new Upload();
            Scale sc = new Scale();
            foreach (string Scale_Name in Upload.CheckedNodes)
            {
                string IP = up.QueryScale_IP(Scale_Name);
                DataTable Records = up.Query_TWSBIN_IP_Address(IP, sc.QueryScale_Model(IP), sc.QueryScale_Linked1(IP), sc.QueryScale_Linked2(IP),
                    sc.QueryScale_Linked3(IP), sc.QueryScale_Linked4(IP), sc.QueryScale_Linked5(IP), sc.QueryScale_Linked6(IP),
                    sc.QueryScale_Linked7(IP), sc.QueryScale_Linked8(IP), sc.QueryScale_Linked9(IP));
                StreamWriter sw = File.CreateText(up.File_Name(IP) + ".DAT");
                for (int i = 0; i < Records.Rows.Count; i++)
                {
                    sw.Write(Records.Rows[i][0].ToString());
                }
                sw.Close();

                // One scale per command, so each scale gets its own exit code.
                Upload.Upload_IPS1 = null;
                up.Set_Upload_IPS(IP);
                int Exit_Code = 0;
                if (Setting.Delete_PLU_ON_Scale == 1)
                {
                    Exit_Code = Transfer(up.TWS_Del_Command());
                }
                if (Exit_Code == 0)
                {
                    Exit_Code = Transfer(up.TWS_Command());
                }
                Upload.IP_Addresses.Add(IP);
                Upload.Results.Add(IP + "   -   " + (Exit_Code == 0 ? "Uploaded" : "Failed"));
            }

            Scales_Status Status = new Scales_Status();
            Status.Show();
        }

        /// <summary>
        /// Runs the transfer tool with the given command line and returns its exit code (0 = done).
        /// </summary>
        private int Transfer(string Arguments)
        {
            ProcessStartInfo Info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DIGIWTCP.exe"), Arguments);
            Info.UseShellExecute = false;
            Info.CreateNoWindow = true;
            Process Tool = Process.Start(Info);
            Tool.WaitForExit();
            return Tool.ExitCode;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
