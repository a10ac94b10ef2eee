/*
 * Lets the user add a department under a store. On load, the store box is bound to every row from
 * Store.QueryStore and preset to the store that MarketTree.Selected_Node resolves to. On OK, the
 * name is checked against existing departments, the code is parsed, and the row is saved. A save
 * then closes the form, reloads the open Market_Tree form's tree and PLU lists, and writes a log
 * entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// "Add Department" on a store's menu: adds a department to the chosen store, which starts as
    /// the store selected in the tree.
    /// </summary>
    public partial class Add_Department : OfficeForm
    {
        public Add_Department()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Add_Department_Load(object sender, EventArgs e)
        {
            Store db = new Store();
            DataTable dt = db.QueryStore();
            // The display and value columns are set before DataSource, so the binding uses them as
            // soon as the rows arrive.
            cmb_Store.DisplayMember = "Store_Name";
            cmb_Store.ValueMember = "Store_ID";
            cmb_Store.DataSource = dt;
            // Store.Store_ID is static and shared with other code. A value of 0 means the node
            // gave no store, and the box then keeps its default selection.
            Store.Store_ID = db.QueryStore_ID(MarketTree.Selected_Node);
            if (Store.Store_ID != 0)
            {
                cmb_Store.SelectedValue = Store.Store_ID;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Department db = new Department();
            DataTable dt = db.QueryDepartment(txt_Dept_Name.Text);
            // The tree finds a department's main groups by its name, so a name already used is
            // refused and the form stays open.
            if (dt.Rows.Count != 0)
            {
                ErrorMessage.error = "Department Name Already Exists, Please try Enter another One";
                Error form = new Error();
                form.Show();
            }
            else
            {
                int Code = 0;
                // A code such as "12a", or an empty box, fails here, so nothing is saved and the
                // form stays open.
                if (!int.TryParse(txt_Dept_Code.Text, out Code))
                {
                    ErrorMessage.error = "Department code must be a whole number.";
                    new Error().Show();
                    return;
                }
                Department db1 = new Department();
                // The cast needs a store to be selected in the box.
                db1.AddDept(Code, txt_Dept_Name.Text, (int)cmb_Store.SelectedValue);
                ErrorMessage.OK1 = "Department has been Added Succefully";
                OK form = new OK();
                form.Show();
                this.Close();
                Market_Tree form2 = (Market_Tree)Application.OpenForms["Market_Tree"];
                form2.Market_Tree_Load();
                form2.PLU_Lists_Load();
                Log db2 = new Log();
                int i = db2.AddLog(Users.Userid, "Scales Cloud", "Added New Department", DateTime.Now, "Department has been Added Succefully", txt_Dept_Name.Text);
            }
        }
    }
}
