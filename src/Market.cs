using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Scales_Cloud
{
    /// <summary>
    /// The PLU list, docked as a document beside Details. Choosing a row loads that PLU into the
    /// open Details form.
    /// </summary>
    public partial class Market : DockContent
    {
        public Market()
        {
            InitializeComponent();
        }

        private void Market_Load(object sender, EventArgs e)
        {
            Lists_Load();
            LoadGrid();
        }

        /// <summary>
        /// Fills the main group list; the tree calls it again after it changes a main group.
        /// </summary>
        public void Lists_Load()
        {
            MainGroup MainGroup_Market = new MainGroup();
            cmb_Main_Group.DisplayMember = "Main_Group_Name";
            cmb_Main_Group.ValueMember = "Main_Group_ID";
            cmb_Main_Group.DataSource = MainGroup_Market.QueryMainGroup();
        }

        /// <summary>
        /// Reloads the whole list. The PLU grid queries return null unless Query_Grid1 is 1.
        /// </summary>
        public void LoadGrid()
        {
            PLU.Query_Grid1 = 1;
            PLU PLU_Market = new PLU();
            dgv_PLU.DataSource = PLU_Market.QueryPLU_Grid();
        }

        private void btn_Item_Code_Click(object sender, EventArgs e)
        {
            PLU PLU_Market = new PLU();
            dgv_PLU.DataSource = PLU_Market.QueryPLU_Grid(txt_Search.Text);
        }

        private void btn_PLU_Code_Click(object sender, EventArgs e)
        {
            PLU PLU_Market = new PLU();
            dgv_PLU.DataSource = PLU_Market.QueryPLU_Grid_PLU(txt_Search.Text);
        }

        private void btn_Commodity_Click(object sender, EventArgs e)
        {
            PLU PLU_Market = new PLU();
            dgv_PLU.DataSource = PLU_Market.QueryPLU_Grid_Commodity(txt_Search.Text);
        }

        private void btn_Main_Group_Click(object sender, EventArgs e)
        {
            // With no main group in the list there is nothing to search by.
            if (cmb_Main_Group.SelectedValue == null)
                return;
            PLU PLU_Market = new PLU();
            dgv_PLU.DataSource = PLU_Market.QueryPLU_Grid_Section((int)cmb_Main_Group.SelectedValue);
        }

        /// <summary>
        /// A click on a row (not on the header, whose row index is -1) opens that PLU in Details.
        /// </summary>
        private void dgv_PLU_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow myrow = dgv_PLU.Rows[e.RowIndex];
                PLU.Plu_ID = int.Parse(myrow.Cells["PLU_ID"].Value.ToString());
                PLU.Plu_Code = int.Parse(myrow.Cells["PLU_Code"].Value.ToString());
                Details Details = (Details)Application.OpenForms["Details"];
                Details.PLU_Row();
            }
        }
    }
}
