using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// "Add Main Group" on a department's menu: adds a main group to the chosen department, which
    /// starts as the department selected in the tree.
    /// </summary>
    public partial class Add_MainGroup : OfficeForm
    {
        public Add_MainGroup()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void Add_MainGroup_Load(object sender, EventArgs e)
        {
            Department db = new Department();
            DataTable dt = db.QueryDepartment();
            cmb_Department.DisplayMember = "Dept_Name";
            cmb_Department.ValueMember = "Dept_ID";
            cmb_Department.DataSource = dt;
            Department db1 = new Department();
            DataTable dt1 = db1.QueryDepartment(MarketTree.Selected_Node);
            if (dt1.Rows.Count != 0)
            {
                // Column 2 is the department ID.
                Department.Dept_ID = (int)dt1.Rows[0][2];
                cmb_Department.SelectedValue = Department.Dept_ID;
            }
        }

        protected virtual void buttonX1_Click(object sender, EventArgs e)
        {
            MainGroup db = new MainGroup();
            DataTable dt = db.QueryMainGroup(txt_Main_Group_Name.Text);
            // The tree finds a main group's scales by its name, so a name already used is refused
            // and the form stays open.
            if (dt.Rows.Count != 0)
            {
                ErrorMessage.error = "Main Group Name Already Exists, Please try Enter another One";
                Error form = new Error();
                form.Show();
            }
            else
            {
                int Code = 0;
                if (!int.TryParse(txt_Main_Group_Code.Text, out Code))
                {
                    ErrorMessage.error = "Main group code must be a whole number.";
                    new Error().Show();
                    return;
                }
                db.AddMainGroup(Code, txt_Main_Group_Name.Text, txt_Main_Group_Description.Text, (int)cmb_Department.SelectedValue);
                ErrorMessage.OK1 = "Main Group has been Added Succefully";
                OK form = new OK();
                form.Show();
                this.Close();
                Market_Tree form2 = (Market_Tree)Application.OpenForms["Market_Tree"];
                form2.Market_Tree_Load();
                form2.PLU_Lists_Load();
                Log db2 = new Log();
                int i = db2.AddLog(Users.Userid, "Scales Cloud", "Added New Main Group", DateTime.Now, "Main Group has been Added Succefully", txt_Main_Group_Name.Text);
            }
        }
    }
}
