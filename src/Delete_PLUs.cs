using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// "Delete PLUs" on a scale's menu: lists the PLUs of the selected scale's main group; the
    /// ticked ones are written as delete files by Import.Delete_PLUs, and the line of the batch
    /// it writes for this scale is run through the transfer tool.
    /// </summary>
    public partial class Delete_PLUs : OfficeForm
    {
        DataTable PLUs;
        string IP;

        public Delete_PLUs()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Delete_PLUs_Load(object sender, EventArgs e)
        {
            Scale db = new Scale();
            DataTable dt = db.QueryScale_Record(MarketTree.Selected_Node);
            txt_Scale_Name.Text = MarketTree.Selected_Node;
            if (dt.Rows.Count != 0)
            {
                // Column 14 is the scale's Main_Group_ID_FK, column 2 its IP.
                IP = dt.Rows[0][2].ToString();
                PLU.Query_Grid1 = 1;
                PLU db1 = new PLU();
                PLUs = db1.QueryPLU_Grid_Section((int)dt.Rows[0][14]);
                PLUs.Columns.Add("Delete", typeof(bool)).SetOrdinal(0);
                foreach (DataRow row in PLUs.Rows)
                {
                    row["Delete"] = false;
                }
                dgv_PLUs.DataSource = PLUs;
                // Only the tick box is editable; the PLU number, name and price are shown.
                foreach (DataGridViewColumn column in dgv_PLUs.Columns)
                {
                    column.Visible = column.Name == "Delete" || column.Name == "PLU_Code" || column.Name == "PLU_Commodity" || column.Name == "Unit_Price";
                    column.ReadOnly = column.Name != "Delete";
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            dgv_PLUs.EndEdit();
            // Import.Delete_PLUs reads a table shaped like the import files: the PLU number in
            // column "PLU" and "0" in column 12 (Active) for a PLU to delete.
            DataTable IN = new DataTable();
            foreach (string name in new string[] { "PLU", "Commodity", "Unit_Price", "EAN", "Use_By_Date", "Font", "FLAG", "Packed_By_Date", "Use_Print", "Type", "Quantity", "Special_Message", "Active" })
            {
                IN.Columns.Add(name);
            }
            foreach (DataRow row in PLUs.Rows)
            {
                DataRow dr = IN.NewRow();
                dr["PLU"] = row["PLU_Code"].ToString();
                dr["Commodity"] = row["PLU_Commodity"].ToString();
                dr["Unit_Price"] = row["Unit_Price"].ToString();
                dr["FLAG"] = row["Flag"].ToString();
                dr["Special_Message"] = row["SP_Message"].ToString();
                dr["Active"] = (bool)row["Delete"] ? "0" : "1";
                IN.Rows.Add(dr);
            }
            Import db = new Import();
            db.Delete_PLUs(IN);

            // Each batch line is "<program> <arguments>"; the program sits beside this one and
            // reads the files written above from the current directory. Exit code 0 means done.
            // The batch has a line for every scale; only the one ending in this scale's IP runs.
            string Failed = "";
            foreach (string line in File.ReadAllLines("Delete_PLUs.BAT"))
            {
                if (line.Substring(line.LastIndexOf(' ') + 1) != IP)
                    continue;
                int space = line.IndexOf(' ');
                ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, line.Substring(0, space) + ".exe"), line.Substring(space + 1));
                info.UseShellExecute = false;
                Process p = Process.Start(info);
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    Failed += " " + line.Substring(line.LastIndexOf(' ') + 1);
                }
            }
            if (Failed == "")
            {
                ErrorMessage.OK1 = "PLUs have been Deleted Succefully";
                OK ok = new OK();
                ok.Show();
            }
            else
            {
                ErrorMessage.error = "PLUs could not be Deleted on" + Failed;
                Error form = new Error();
                form.Show();
            }
            Log log1 = new Log();
            int num = log1.AddLog(Users.Userid, "Scales Cloud", "Delete PLUs", DateTime.Now, Failed == "" ? "PLUs have been Deleted Succefully" : ErrorMessage.error, MarketTree.Selected_Node);
            this.Close();
        }
    }
}
