/*
 * Reuses the Add Scale form: the load override fills every field from the selected scale's record,
 * read by column position, and the OK override passes them all to Scale.EditScale with the ID kept
 * in Scale's static Scale_ID. The image index is not put into any control here, so it is held from
 * load to save and written back unchanged. After saving only the tree of the open Market_Tree is
 * reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Scales_Cloud
{
    /// <summary>
    /// "Edit Scale" on a scale's menu: the Add Scale screen filled from the selected scale's
    /// record, saving through Scale.EditScale.
    /// </summary>
    public class Edit_Scale : Add_Scale
    {
        /// <summary>
        /// Stays 0 when no record was found, and is then saved as 0.
        /// </summary>
        int Image_index;

        public Edit_Scale()
        {
            Text = "Edit Scale";
        }

        protected override void Add_Scale_Load(object sender, EventArgs e)
        {
            base.Add_Scale_Load(sender, e);
            Scale db4 = new Scale();
            DataTable dt7 = db4.QueryScale_Record(MarketTree.Selected_Node);
            if (dt7.Rows.Count != 0)
            {
                // Columns: 0 ID, 1 name, 2 IP, 3-11 Linked1-9, 12 brand, 13 model, 14 main group,
                // 15 in use, 16 image index, 17 preset.
                DataRow row = dt7.Rows[0];
                Scales_Cloud.Scale.Scale_ID = (int)row[0];
                Scales_Cloud.Scale.Scale_Name = row[1].ToString();
                txt_Scale_Name.Text = row[1].ToString();
                ipAddressInput1.Text = row[2].ToString();
                txt_Linked1.Text = row[3].ToString();
                txt_Linked2.Text = row[4].ToString();
                txt_Linked3.Text = row[5].ToString();
                txt_Linked4.Text = row[6].ToString();
                txt_Linked5.Text = row[7].ToString();
                txt_Linked6.Text = row[8].ToString();
                txt_Linked7.Text = row[9].ToString();
                txt_Linked8.Text = row[10].ToString();
                txt_Linked9.Text = row[11].ToString();
                // Each (int) cast needs a non-null integer column; a DBNull in brand, model, main
                // group, in-use, image or preset throws InvalidCastException.
                cmb_Brand.SelectedValue = (int)row[12];
                cmb_Model.SelectedValue = (int)row[13];
                cmb_Main_Group.SelectedValue = (int)row[14];
                // In-use is stored as 1 for ticked; any other value leaves the box clear.
                checkBox1.Checked = (int)row[15] == 1;
                Image_index = (int)row[16];
                cmb_Preset.SelectedValue = (int)row[17];
            }
        }

        protected override void buttonX1_Click(object sender, EventArgs e)
        {
            Scale db = new Scale();
            // Convert.ToInt32 turns the tick back into 1 or 0, matching the check made at load.
            int Result = db.EditScale(Scales_Cloud.Scale.Scale_ID, txt_Scale_Name.Text, ipAddressInput1.Text, txt_Linked1.Text, txt_Linked2.Text,
            txt_Linked3.Text, txt_Linked4.Text, txt_Linked5.Text, txt_Linked6.Text, txt_Linked7.Text,
            txt_Linked8.Text, txt_Linked9.Text, (int)cmb_Brand.SelectedValue, (int)cmb_Model.SelectedValue,
            (int)cmb_Main_Group.SelectedValue, Convert.ToInt32(checkBox1.Checked), Image_index, (int)cmb_Preset.SelectedValue);
            if (Result == 1)
            {
                ErrorMessage.OK1 = "Scale has been Updated Succefully";
                OK form = new OK();
                form.Show();
                Log db2 = new Log();
                int i = db2.AddLog(Users.Userid, "Scales Cloud", "Updated Scale Data", DateTime.Now, "Scale has been Updated Succefully", txt_Scale_Name.Text + " " + ipAddressInput1.Text);
            }
            // Runs even when EditScale did not return 1.
            Market_Tree form2 = (Market_Tree)Application.OpenForms["Market_Tree"];
            form2.Market_Tree_Load();
            this.Close();
        }
    }
}
