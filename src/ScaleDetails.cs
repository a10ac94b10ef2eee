/*
 * On load, fetches the record of the scale picked in MarketTree through Scale.QueryScale_Details
 * and copies its fields into the form's text boxes and check box; both buttons only close the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// "Properties" on a scale's menu: shows the selected scale with its brand, model and main
    /// group names.
    /// </summary>
    public partial class ScaleDetails : OfficeForm
    {
        public ScaleDetails()
        {
            InitializeComponent();
        }

        private void ScaleDetails_Load(object sender, EventArgs e)
        {
            Scale db = new Scale();
            DataTable dt = db.QueryScale_Details(MarketTree.Selected_Node);
            // With no matching row, every control keeps the value it had from the designer.
            if (dt.Rows.Count != 0)
            {
                DataRow row = dt.Rows[0];
                txt_Scale_Name.Text = row["Scale_Name"].ToString();
                txt_Scale_IP.Text = row["Scale_IP"].ToString();
                txt_Brand.Text = row["Scale_Brand_Name"].ToString();
                txt_Model.Text = row["Scale_Model_Name"].ToString();
                txt_Main_Group.Text = row["Main_Group_Name"].ToString();
                txt_Main_Group_Code.Text = row["Main_Group_Code"].ToString();
                // Linked1..Linked9 are columns 3 to 11.
                for (int i = 3; i <= 11; i++)
                {
                    // Appends each value and a space, so the text ends in a space; an empty or
                    // NULL column still adds its space.
                    txt_Linked.Text += row[i].ToString() + " ";
                }
                // Checked only when Scale_Use reads exactly "1"; NULL reads as "" and leaves it
                // unchecked.
                checkBox1.Checked = row["Scale_Use"].ToString() == "1";
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
