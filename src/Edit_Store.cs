/*
 * Reuses the Add Store form: a load handler added in the constructor fills the name and address of
 * the store selected in the tree and keeps its ID in Store's static property, and the OK override
 * updates that store, then reloads the open Market_Tree's tree and PLU lists.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Scales_Cloud
{
    /// <summary>
    /// "Edit Store" on a store's menu: loads the selected store by its name and saves its new name
    /// and address.
    /// </summary>
    public class Edit_Store : Add_Store
    {
        public Edit_Store()
        {
            Text = "Edit Store";
            // Subscribed after the base constructor has run, so it fires after any Load handler
            // the base attached.
            Load += Edit_Store_Load;
        }

        private void Edit_Store_Load(object sender, EventArgs e)
        {
            Store db = new Store();
            DataTable dt = db.QueryStore(MarketTree.Selected_Node);
            if (dt.Rows.Count != 0)
            {
                DataRow row = dt.Rows[0];
                Store.Store_ID = (int)row[0];
                Store.store_name = row[1].ToString();
                txt_Store_Name.Text = Store.store_name;
                // ID and name are read by position, the address by column name.
                txt_Store_Address.Text = row["Store_Address"].ToString();
            }
        }

        protected override void buttonX1_Click(object sender, EventArgs e)
        {
            Store db = new Store();
            int Result = db.EditStore(Store.Store_ID, txt_Store_Name.Text, txt_Store_Address.Text);
            if (Result == 1)
            {
                ErrorMessage.OK1 = "Store has been Updated Succefully";
                OK ok = new OK();
                ok.Show();
                Log LogAdd = new Log();
                int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "Updated Store Data", DateTime.Now, "Store has been Updated Succefully", txt_Store_Name.Text);
            }
            Market_Tree market_Tree = (Market_Tree)Application.OpenForms["Market_Tree"];
            market_Tree.Market_Tree_Load();
            market_Tree.PLU_Lists_Load();
            this.Close();
        }
    }
}
