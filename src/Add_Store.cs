using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Scales_Cloud
{
    /// <summary>
    /// "Add Store" on the tree's empty-area menu: adds a store by name and address.
    /// </summary>
    public partial class Add_Store : OfficeForm
    {
        public Add_Store()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void buttonX1_Click(object sender, EventArgs e)
        {
            Store db = new Store();
            DataTable dt = db.QueryStore(txt_Store_Name.Text);
            // The tree finds a store's departments by its name, so a name already used is refused
            // and the form stays open.
            if (dt.Rows.Count != 0)
            {
                ErrorMessage.error = "Store Name Already Exists, Please try Enter another One";
                Error form = new Error();
                form.Show();
            }
            else
            {
                db.AddStore(txt_Store_Name.Text, txt_Store_Address.Text);
                ErrorMessage.OK1 = "Store has been Added Succefully";
                OK form = new OK();
                form.Show();
                this.Close();
                Market_Tree form2 = (Market_Tree)Application.OpenForms["Market_Tree"];
                form2.Market_Tree_Load();
                form2.PLU_Lists_Load();
                Log db2 = new Log();
                int i = db2.AddLog(Users.Userid, "Scales Cloud", "Added New Store", DateTime.Now, "Store has been Added Succefully", txt_Store_Name.Text);
            }
        }
    }
}
