/*
 * Windows form for adding a branch and listing the existing ones in a grid. The add handler checks
 * the name and first phone number, builds a Branches object, passes it to Data_Base.Add_Branch,
 * shows a fading confirmation popup and then reloads the grid. load_branches refills a new dataset
 * from its table adapter each time it runs, both on form load and after each add. The class fields
 * are reassigned on every call, so they hold only the most recent instances.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Scales_Cloud
{
    public partial class New_Branch_Form : DevComponents.DotNetBar.Office2007Form
    {
        Branches _Branch;
        Data_Base database;
        Branches_DataSet branches_ds;
        Branches_DataSetTableAdapters.BranchesTableAdapter branches_dsTableAdapters;
        //Branches 
        public New_Branch_Form()
        {
            InitializeComponent();
        }

        private void btn_branches_val_Click(object sender, EventArgs e)
        {
            //is empty?
            if (txt_branch_name.Text == "") { MessageBox.Show("الرجاء إدخال اسم الفرع"); txt_branch_name.Focus(); return; }
            // Only the name and the first phone number must be filled in, so Tel2 may be empty; a
            // field holding only spaces still passes.
            if (txt_branches_tel1.Text == "") { MessageBox.Show("الرجاء إدخال رقم هاتف"); txt_branches_tel1.Focus(); return; }
            //now we get data and add it to data base
            _Branch = new Branches();
            _Branch.Branch = txt_branch_name.Text; _Branch.Tel1 = txt_branches_tel1.Text; _Branch.Tel2 = txt_branches_tel2.Text;

            database = new Data_Base();
            database.Add_Branch(_Branch);
            //pop-up msg

            var popup = new PopupAlert();
            popup.BackColor = Color.FromArgb(0,159,0);
            popup.Text = "تم إضافة الفرع بنجاح";
            // Integer division turns 200 / 2 into 100 and 65 / 2 into 32, so a form 600 wide gives
            // AlertRight 400.
            popup.AlertRight = this.Width / 2 + 200 / 2;
            popup.AlertBottom = this.Height / 2 + 65 / 2;
            popup.AlertWidth = 200;
            popup.AlertHeight = 65;
            popup.Font = new System.Drawing.Font("Microsoft Sans Serif", 15, FontStyle.Bold);
            popup.PauseTime = 2;
            popup.FadeShow = true;
            popup.FadeHide = true;
            popup.Show();
            //load Branches to the data grade
            load_branches();

        }
        void load_branches()
        {
            //Colors
            bool color = true;
            Color dgvColor;

            branches_ds = new Branches_DataSet();
            branches_dsTableAdapters = new Branches_DataSetTableAdapters.BranchesTableAdapter();
            branches_dsTableAdapters.Fill(branches_ds.Branches);
            // Clearing first keeps a reload from appending a second copy of every row.
            dgv_branches.Rows.Clear();
            System.Data.DataTable data = new DataTable();
            data = branches_ds.Branches;
            int _dataCount = data.Rows.Count;
            // The loop walks from the last table row to the first, so rows appear in the grid in
            // reverse table order.
            for (int i = _dataCount - 1; i >= 0; i--)
            {
                // Rows alternate colours, starting with AliceBlue, and the colour goes in as the
                // fifth cell value.
                if (color == true) { dgvColor = Color.AliceBlue; color = false; } else { dgvColor = Color.White; color = true; };
                dgv_branches.Rows.Add(data.Rows[i]["Branch_ID"], data.Rows[i]["Branch"], data.Rows[i]["Tel1"],data.Rows[i]["Tel2"], dgvColor);
            }
        }
        private void New_Branch_Form_Load(object sender, EventArgs e)
        {
            load_branches();
        }

        private void txt_branch_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//enter
            { txt_branches_tel1.Focus(); }
        }

        /// <summary>
        /// Enter moves focus from name to Tel1 to Tel2.
        /// </summary>
        private void txt_branches_tel1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//enter
            { txt_branches_tel2.Focus(); }
        }
    }
}
