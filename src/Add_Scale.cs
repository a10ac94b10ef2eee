/*
 * Adds a scale record through a dialog. On load it binds the main group, brand, model and preset
 * combo boxes to tables from their query classes. It then preselects the main group matching
 * MarketTree.Selected_Node and stores that group's id and name in MainGroup's static fields. The
 * OK button checks the typed name against existing scales, adds the scale, shows a confirmation,
 * closes the dialog, reloads the open Market_Tree form and writes a log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    public partial class Add_Scale : OfficeForm
    {
        public Add_Scale()
        {
            InitializeComponent();
        }

        protected virtual void Add_Scale_Load(object sender, EventArgs e)
        {
            MainGroup db2 = new MainGroup();
            Format db = new Format();
            DataTable dt2 = new DataTable();
            dt2 = db2.QueryMainGroup();
            Preset_Key db3 = new Preset_Key();
            cmb_Main_Group.DisplayMember = "Main_Group_Name";
            cmb_Main_Group.ValueMember = "Main_Group_ID";
            cmb_Main_Group.DataSource = dt2;
            DataTable dt4 = new DataTable();
            dt4 = db.QueryScaleBrand();
            cmb_Brand.DisplayMember = "Scale_Brand_Name";
            cmb_Brand.ValueMember = "Scale_Brand_ID";
            cmb_Brand.DataSource = dt4;
            DataTable dt5 = new DataTable();
            dt5 = db.QueryScaleModel();
            cmb_Model.DisplayMember = "Scale_Model_Name";
            cmb_Model.ValueMember = "Scale_Model_ID";
            cmb_Model.DataSource = dt5;
            DataTable dt6 = new DataTable();
            dt6 = db3.QueryPreset();
            cmb_Preset.DisplayMember = "Preset_Name";
            cmb_Preset.ValueMember = "Preset_ID";
            cmb_Preset.DataSource = dt6;
            //Auto Select Main
            DataTable dt7 = new DataTable();
            dt7 = db2.QueryMainGroup(MarketTree.Selected_Node);
            // Column 0 must hold an int id and column 1 the name; with no match the combo box
            // keeps whatever row the binding selected.
            if (dt7.Rows.Count != 0)
            {
                DataRow row = dt7.Rows[0];
                MainGroup.Main_Group_id1 = (int)row[0];
                MainGroup.Main_Group_Name1 = row[1].ToString();
                cmb_Main_Group.SelectedValue = MainGroup.Main_Group_id1;
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void buttonX1_Click(object sender, EventArgs e)
        {
            Scale db = new Scale();
            DataTable dt = new DataTable();
            dt = db.QueryScale(txt_Scale_Name.Text);
            // Only a count of exactly one is taken as a name clash; any other count goes on to add
            // the scale.
            if (dt.Rows.Count == 1)
            {
                ErrorMessage.error = "Scale Name Already Exists, Please try Enter another One";
                Error form = new Error();
                form.Show();
            }
            else
            {
                // Each SelectedValue is cast straight to int, so every combo box needs a selected
                // row. The check box goes in as 1 when ticked and 0 when not.
                db.AddScale(txt_Scale_Name.Text, ipAddressInput1.Text, txt_Linked1.Text, txt_Linked2.Text,
                txt_Linked3.Text, txt_Linked4.Text, txt_Linked5.Text, txt_Linked6.Text, txt_Linked7.Text,
                txt_Linked8.Text, txt_Linked9.Text, (int)cmb_Brand.SelectedValue, (int)cmb_Model.SelectedValue,
                (int)cmb_Main_Group.SelectedValue, Convert.ToInt32(checkBox1.Checked), 1, (int)cmb_Preset.SelectedValue);
                ErrorMessage.OK1 = "Scale has been Added Succefully";
                Scales_Cloud.OK form = new OK();
                form.Show();
                this.Close();
                // Application.OpenForms finds the form by name, so Market_Tree must already be
                // open for the reload to run.
                Market_Tree form2 = (Market_Tree)Application.OpenForms["Market_Tree"];
                form2.Market_Tree_Load();
                Log db2 = new Log();
                int i = db2.AddLog(Users.Userid, "Scales Cloud", "Added New Scale", System.DateTime.Now, "New Scale has been Updated Succefully", txt_Scale_Name.Text + " " + ipAddressInput1.Text);
            }
        }
    }
}
