/*
 * Reuses the Add Main Group form: the load override fills its fields from the main group named by
 * the tree's selected node, and the OK override updates that row instead of inserting one. The
 * row's ID travels from load to save in MainGroup's static property, and after saving the open
 * Market_Tree reloads its tree and PLU lists.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Scales_Cloud
{
    /// <summary>
    /// "Edit Main Group" on a main group's menu: loads the selected main group by its name and
    /// saves its code, name, description and department.
    /// </summary>
    public class Edit_MainGroup : Add_MainGroup
    {
        public Edit_MainGroup()
        {
            Text = "Edit Main Group";
        }

        protected override void Add_MainGroup_Load(object sender, EventArgs e)
        {
            // The base load runs first, so the stored values set below replace whatever it put in
            // the fields.
            base.Add_MainGroup_Load(sender, e);
            MainGroup db1 = new MainGroup();
            DataTable dt1 = db1.QueryMainGroup(MarketTree.Selected_Node);
            // If no main group has this name, the fields keep the base form's values and
            // Main_Group_id1 keeps whatever it held before.
            if (dt1.Rows.Count != 0)
            {
                // Columns: 0 ID, 1 code, 2 name, 3 description, 4 department ID.
                DataRow row = dt1.Rows[0];
                MainGroup.Main_Group_id1 = (int)row[0];
                MainGroup.Main_Group_Code1 = (int)row[1];
                MainGroup.Main_Group_Name1 = row[2].ToString();
                Department.Dept_ID = (int)row[4];
                cmb_Department.SelectedValue = Department.Dept_ID;
                txt_Main_Group_Code.Text = MainGroup.Main_Group_Code1.ToString();
                txt_Main_Group_Name.Text = MainGroup.Main_Group_Name1;
                txt_Main_Group_Description.Text = row[3].ToString();
            }
        }

        protected override void buttonX1_Click(object sender, EventArgs e)
        {
            MainGroup db = new MainGroup();
            int Code = 0;
            // A code such as "12a" fails the parse and returns before any database call or tree
            // reload.
            if (!int.TryParse(txt_Main_Group_Code.Text, out Code))
            {
                ErrorMessage.error = "Main group code must be a whole number.";
                new Error().Show();
                return;
            }
            int Result = db.EditMainGroup(MainGroup.Main_Group_id1, Code, txt_Main_Group_Name.Text, txt_Main_Group_Description.Text, (int)cmb_Department.SelectedValue);
            if (Result == 1)
            {
                ErrorMessage.OK1 = "Main Group has been Updated Succefully";
                OK ok = new OK();
                ok.Show();
                Log LogAdd = new Log();
                int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "Updated Main Group Data", DateTime.Now, "Main Group has been Updated Succefully", txt_Main_Group_Name.Text);
            }
            // Reached whether or not the update returned 1; the lookup is by form Name, so
            // Market_Tree must be open.
            Market_Tree market_Tree = (Market_Tree)Application.OpenForms["Market_Tree"];
            market_Tree.Market_Tree_Load();
            market_Tree.PLU_Lists_Load();
            this.Close();
        }
    }
}
