/*
 * Builds a dockable tree of stores, their departments, each department's main groups and each main
 * group's scales, and gives every level its own right-click menu. The menus open add, edit, sales,
 * properties and PLU-deletion forms, or delete the clicked item. Clicking any node stores its text
 * in the static MarketTree.Selected_Node, and the remove handlers look the record up by that name.
 * After a delete, the tree is rebuilt through the form registered as "Market_Tree". Except for
 * scales, the open "Details" and "Market" forms are also told to reload their lists.
 */
using DevComponents.DotNetBar;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace Scales_Cloud
{
    public class Market_Tree : DockContent
    {
        #region   Initial

        /// <summary>
        /// Node images are picked by index into imageList1: 0 for stores, 3 for departments, 7 for
        /// main groups and 1 for scales.
        /// </summary>
        TreeView treeView1;
        System.Windows.Forms.ImageList imageList1;
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Menu1 belongs to the tree control itself. Menu2 to Menu5 are attached to nodes by depth
        /// in Market_Tree_Load: stores, departments, main groups, then scales.
        /// </summary>
        ContextMenuStrip Menu1;
        ContextMenuStrip Menu2;
        ContextMenuStrip Menu3;
        ContextMenuStrip Menu4;
        ToolStripMenuItem addStoreToolStripMenuItem;
        ToolStripMenuItem addMainGroupToolStripMenuItem;
        ToolStripMenuItem removeDepartmentToolStripMenuItem;
        ToolStripMenuItem addDepartmentToolStripMenuItem;
        ToolStripMenuItem editStoreToolStripMenuItem;
        ToolStripMenuItem addScaleToolStripMenuItem;
        ToolStripMenuItem editMainGroupToolStripMenuItem;
        ToolStripMenuItem removeMainGroupToolStripMenuItem;
        ContextMenuStrip Menu5;
        ToolStripMenuItem removeScaleToolStripMenuItem;
        ToolStripMenuItem propertiesToolStripMenuItem;
        ToolStripMenuItem editScaleToolStripMenuItem;
        ToolStripMenuItem editDepartmentToolStripMenuItem;
        ToolStripMenuItem removeStoreToolStripMenuItem;
        ToolStripMenuItem deletePLUsToolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem getSalesToolStripMenuItem;
        public Market_Tree()
        {
            // InitializeComponent hooks the form's Load event to the handler below, so the tree is
            // first filled when the panel loads.
            InitializeComponent();
        }
        private void Market_Tree_Load(object sender, EventArgs e)
        {
            Market_Tree_Load();
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch. It is public so the delete handlers can call it on
        /// the open panel after a change.
        /// </summary>
        public void Market_Tree_Load()
        {
            // Clearing first means a rebuild after a delete replaces the old nodes instead of
            // appending a second copy of every store.
            treeView1.Nodes.Clear();
            MarketTree MT = new MarketTree();
            Store st = new Store();
            Department Dept = new Department();
            MainGroup Main_Group = new MainGroup();
            Scale Scl = new Scale();

            System.Data.DataTable dt_Store = st.QueryStore();
            System.Data.DataTable dt_Dept = Dept.QueryDepartment();
            System.Data.DataTable dt_MainGroup = Main_Group.QueryMainGroup();
            System.Data.DataTable dt_Scale = Scl.QueryScale();
            System.Data.DataTable dt = MT.QueryTree();

            for (int s = 0; s < dt_Store.Rows.Count; s++)
            {
                TreeNode st_node = new TreeNode(dt_Store.Rows[s]["Store_Name"].ToString(), 0, 0);
                treeView1.Nodes.Add(st_node);
                // Child rows are fetched by the parent node's displayed name rather than by an ID,
                // and the same holds at every lower level.
                System.Data.DataTable dt_Depts = Dept.QueryDepartment_Store(st_node.Text);

                for (int j = 0; j < dt_Depts.Rows.Count; j++)
                {
                    TreeNode dpt_node = new TreeNode(dt_Depts.Rows[j]["Dept_Name"].ToString(), 3, 3);
                    // Nodes[s] is the store node just added, because the tree was cleared and
                    // stores are appended in loop order. For example, the third store (s = 2) is
                    // Nodes[2]. The same holds for j and i below.
                    treeView1.Nodes[s].Nodes.Add(dpt_node);
                    System.Data.DataTable dt_MGroup = Main_Group.QueryMainGroup_Dept(dpt_node.Text);

                    for (int i = 0; i < dt_MGroup.Rows.Count; i++)
                    {
                        TreeNode mg_node = new TreeNode(dt_MGroup.Rows[i]["Main_Group_Name"].ToString(), 7, 7);
                        treeView1.Nodes[s].Nodes[j].Nodes.Add(mg_node);
                        System.Data.DataTable dt_Scl = Scl.QueryScale_MainGroup(mg_node.Text);

                        for (int z = 0; z < dt_Scl.Rows.Count; z++)
                        {
                            TreeNode scl_node = new TreeNode(dt_Scl.Rows[z]["Scale_Name"].ToString(), 1, 1);
                            treeView1.Nodes[s].Nodes[j].Nodes[i].Nodes.Add(scl_node);
                        }
                    }
                }
            }

            // Menus can only be attached after every node exists. Right-clicking empty tree space
            // shows Menu1, since no node menu applies there.
            treeView1.ExpandAll();
            treeView1.ContextMenuStrip = Menu1;
            // The nesting depth decides the menu: top-level nodes get Menu2, depth 1 gets Menu3,
            // depth 2 gets Menu4 and depth 3 gets Menu5.
            foreach (TreeNode nx in treeView1.Nodes)
            {
                nx.ContextMenuStrip = Menu2;
                foreach (TreeNode nx1 in nx.Nodes)
                {
                    nx1.ContextMenuStrip = Menu3;
                    foreach (TreeNode nx2 in nx1.Nodes)
                    {
                        nx2.ContextMenuStrip = Menu4;
                        foreach (TreeNode nx3 in nx2.Nodes)
                        {
                            nx3.ContextMenuStrip = Menu5;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a store, department or main group changes, the open PLU list and editor reload
        /// their lists of them.
        /// </summary>
        public void PLU_Lists_Load()
        {
            (Application.OpenForms["Details"] as Details)?.Lists_Load();
            (Application.OpenForms["Market"] as Market)?.Lists_Load();
        }

        private void addStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add_Store Str = new Add_Store();
            Str.Show();
        }
        private void addDepartmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add_Department Departments = new Add_Department();
            Departments.Show();
        }
        private void editStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit_Store eStr = new Edit_Store();
            eStr.Show();
        }
        private void addMainGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add_MainGroup Mngroup = new Add_MainGroup();
            Mngroup.Show();
        }
        private void addScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add_Scale Departments = new Add_Scale();
            Departments.Show();
        }
        private void editMainGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit_MainGroup emg = new Edit_MainGroup();
            emg.Show();
        }
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // NodeMouseClick fires for right clicks as well, so opening a node's menu records its
            // text first. Only the text is kept, not its level or ID.
            MarketTree.Selected_Node = e.Node.Text;
        }
        private void editScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit_Scale eScale = new Edit_Scale();
            eScale.Show();
        }
        private void editDepartmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edit_Department eDept_Em = new Edit_Department();
            eDept_Em.Show();
        }
        private void removeDepartmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Department Dept = new Department();
            // Looks the department up by the selected name and returns quietly when no row
            // matches. Columns are read by position: 0 store ID, 1 store name, 2 department ID, 3
            // department code, 4 department name. The (int) casts need those columns to hold Int32
            // values.
            DataTable dt_Dept = Dept.QueryDepartment(MarketTree.Selected_Node);
            if (dt_Dept.Rows.Count == 0)
                return;
            if (dt_Dept.Rows.Count != 0)
            {
                DataRow row = dt_Dept.Rows[0];
                Store.Store_ID = (int)row[0];
                Store.store_name = row[1].ToString();
                Department.Dept_ID = (int)row[2];
                Department.Dept_Code = (int)row[3];
                Department.Dept_Name1 = row[4].ToString();
            }

            // Nothing is deleted unless the user answers Yes. The confirmation text reuses the
            // name just copied into Department.Dept_Name1.
            if (MessageBoxEx.Show("Are You Sure You want to Delete Department " + Department.Dept_Name1, "Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                Dept.DelDepartment(Department.Dept_ID);
                // The OK form's message travels through the static ErrorMessage.OK1, so it is set
                // before OK is created and shown.
                ErrorMessage.OK1 = "Department has been Deleted Succefully";
                OK ok = new OK();
                ok.Show();
                // Finds this panel through Application.OpenForms by its Name, "Market_Tree", which
                // is set in InitializeComponent. The tree is rebuilt first, then the PLU lists
                // reload.
                Market_Tree Mark = (Market_Tree)Application.OpenForms["Market_Tree"];
                Mark.Market_Tree_Load();
                Mark.PLU_Lists_Load();
            }
        }
        private void removeMainGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainGroup MG = new MainGroup();
            // The main-group row is read by position: 0 ID, 1 code, 2 name, 4 department ID.
            // Column 3 is not read.
            DataTable dt_MG = MG.QueryMainGroup(MarketTree.Selected_Node);
            if (dt_MG.Rows.Count == 0)
                return;
            if (dt_MG.Rows.Count != 0)
            {
                DataRow row = dt_MG.Rows[0];
                MainGroup.Main_Group_id1 = (int)row[0];
                MainGroup.Main_Group_Code1 = (int)row[1];
                MainGroup.Main_Group_Name1 = row[2].ToString();
                Department.Dept_ID = (int)row[4];
            }

            if (MessageBoxEx.Show("Are You Sure You want to Delete Main Group " + MainGroup.Main_Group_Name1, "Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                MG.Delete_MainGroup(MainGroup.Main_Group_id1);
                ErrorMessage.OK1 = "Main Group has been Deleted Succefully";
                OK ok = new OK();
                ok.Show();
                Market_Tree Mark = (Market_Tree)Application.OpenForms["Market_Tree"];
                Mark.Market_Tree_Load();
                Mark.PLU_Lists_Load();
            }
        }

        private void removeScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Scale S = new Scale();
            // Resolves the scale's ID from the selected name, then reads the name back by that ID
            // for the confirmation text.
            int ID = S.QueryScale_ID(MarketTree.Selected_Node);
            Scales_Cloud.Scale.Scale_ID = ID;
            Scales_Cloud.Scale.Scale_Name = S.QueryScale_Name(ID);
            if (MessageBoxEx.Show("Are You Sure You want to Delete Scale " + Scales_Cloud.Scale.Scale_Name, "Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                int Clear = S.Delete_Scale(ID);
                ErrorMessage.OK1 = "Scale has been Deleted Succefully";
                OK ok = new OK();
                ok.Show();
                Market_Tree Mark = (Market_Tree)Application.OpenForms["Market_Tree"];
                // After a scale delete only the tree is rebuilt. PLU_Lists_Load is not called
                // here, as it reloads stores, departments and main groups.
                Mark.Market_Tree_Load();
            }
        }

        private void removeStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the handler actually wired to "Remove Store". Its ID and name are resolved the
        /// same way as for scales, by name and then by ID.
        /// </summary>
        private void removeStoreToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Store st = new Store();
            Store.Store_ID = st.QueryStore_ID(MarketTree.Selected_Node);
            Store.store_name = st.QueryStore_Name(Store.Store_ID);

            if (MessageBoxEx.Show("Are You Sure You want to Delete Store " + Store.store_name, "Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                st.DelStore(Store.Store_ID);
                ErrorMessage.OK1 = "Store has been Deleted Succefully";
                OK ok = new OK();
                ok.Show();
                Market_Tree Mark = (Market_Tree)Application.OpenForms["Market_Tree"];
                Mark.Market_Tree_Load();
                Mark.PLU_Lists_Load();
            }
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of these forms is opened modelessly with Show, so the tree stays usable while
            // the form is open.
            ScaleDetails SD = new ScaleDetails();
            SD.Show();
        }

        private void deletePLUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Delete_PLUs Del_PLU = new Delete_PLUs();
            Del_PLU.Show();
        }

        private void getSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Get_Sales GS = new Get_Sales();
            GS.Show();
        }
        /// <summary>
        /// components owns the image list and the five context menus, because they were created
        /// with it. Disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Menu contents set here decide what each tree level offers. Menu5, for scales, has six
        /// entries with a separator before "Delete PLUs". The image keys set here line up with the
        /// indices used in Market_Tree_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Market_Tree));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMainGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMainGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMainGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePLUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu1.SuspendLayout();
            this.Menu2.SuspendLayout();
            this.Menu3.SuspendLayout();
            this.Menu4.SuspendLayout();
            this.Menu5.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ForeColor = System.Drawing.Color.Blue;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(208, 561);
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Store.png");
            this.imageList1.Images.SetKeyName(1, "SM880.png");
            this.imageList1.Images.SetKeyName(2, "SM 550 Alpha Pole.JPG");
            this.imageList1.Images.SetKeyName(3, "Store.jpg");
            this.imageList1.Images.SetKeyName(4, "blue.png");
            this.imageList1.Images.SetKeyName(5, "green.png");
            this.imageList1.Images.SetKeyName(6, "Group.png");
            this.imageList1.Images.SetKeyName(7, "oie_11058394DS8ajaE.ico");
            // 
            // Menu1
            // 
            this.Menu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addStoreToolStripMenuItem });
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(127, 26);
            // 
            // Menu2
            // 
            this.Menu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addDepartmentToolStripMenuItem, this.editStoreToolStripMenuItem, this.removeStoreToolStripMenuItem });
            this.Menu2.Name = "Menu2";
            this.Menu2.Size = new System.Drawing.Size(163, 70);
            // 
            // Menu3
            // 
            this.Menu3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addMainGroupToolStripMenuItem, this.editDepartmentToolStripMenuItem, this.removeDepartmentToolStripMenuItem });
            this.Menu3.Name = "Menu3";
            this.Menu3.Size = new System.Drawing.Size(184, 70);
            // 
            // Menu4
            // 
            this.Menu4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addScaleToolStripMenuItem, this.editMainGroupToolStripMenuItem, this.removeMainGroupToolStripMenuItem });
            this.Menu4.Name = "Menu4";
            this.Menu4.Size = new System.Drawing.Size(184, 70);
            // 
            // Menu5
            // 
            this.Menu5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.removeScaleToolStripMenuItem, this.editScaleToolStripMenuItem, this.getSalesToolStripMenuItem, this.propertiesToolStripMenuItem, this.toolStripSeparator1, this.deletePLUsToolStripMenuItem });
            this.Menu5.Name = "Menu5";
            this.Menu5.Size = new System.Drawing.Size(148, 120);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(144, 6);
            // 
            // addStoreToolStripMenuItem
            // 
            this.addStoreToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Add;
            this.addStoreToolStripMenuItem.Name = "addStoreToolStripMenuItem";
            this.addStoreToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.addStoreToolStripMenuItem.Text = "Add Store";
            this.addStoreToolStripMenuItem.Click += new System.EventHandler(this.addStoreToolStripMenuItem_Click);
            // 
            // addDepartmentToolStripMenuItem
            // 
            this.addDepartmentToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Add;
            this.addDepartmentToolStripMenuItem.Name = "addDepartmentToolStripMenuItem";
            this.addDepartmentToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.addDepartmentToolStripMenuItem.Text = "Add Department";
            this.addDepartmentToolStripMenuItem.Click += new System.EventHandler(this.addDepartmentToolStripMenuItem_Click);
            // 
            // editStoreToolStripMenuItem
            // 
            this.editStoreToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Edit;
            this.editStoreToolStripMenuItem.Name = "editStoreToolStripMenuItem";
            this.editStoreToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.editStoreToolStripMenuItem.Text = "Edit Store";
            this.editStoreToolStripMenuItem.Click += new System.EventHandler(this.editStoreToolStripMenuItem_Click);
            // 
            // removeStoreToolStripMenuItem
            // 
            this.removeStoreToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Del;
            this.removeStoreToolStripMenuItem.Name = "removeStoreToolStripMenuItem";
            this.removeStoreToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.removeStoreToolStripMenuItem.Text = "Remove Store";
            this.removeStoreToolStripMenuItem.Click += new System.EventHandler(this.removeStoreToolStripMenuItem_Click_1);
            // 
            // addMainGroupToolStripMenuItem
            // 
            this.addMainGroupToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Add;
            this.addMainGroupToolStripMenuItem.Name = "addMainGroupToolStripMenuItem";
            this.addMainGroupToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.addMainGroupToolStripMenuItem.Text = "Add Main Group";
            this.addMainGroupToolStripMenuItem.Click += new System.EventHandler(this.addMainGroupToolStripMenuItem_Click);
            // 
            // editDepartmentToolStripMenuItem
            // 
            this.editDepartmentToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Edit;
            this.editDepartmentToolStripMenuItem.Name = "editDepartmentToolStripMenuItem";
            this.editDepartmentToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.editDepartmentToolStripMenuItem.Text = "Edit Department";
            this.editDepartmentToolStripMenuItem.Click += new System.EventHandler(this.editDepartmentToolStripMenuItem_Click);
            // 
            // removeDepartmentToolStripMenuItem
            // 
            this.removeDepartmentToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Del;
            this.removeDepartmentToolStripMenuItem.Name = "removeDepartmentToolStripMenuItem";
            this.removeDepartmentToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.removeDepartmentToolStripMenuItem.Text = "Remove Department";
            this.removeDepartmentToolStripMenuItem.Click += new System.EventHandler(this.removeDepartmentToolStripMenuItem_Click);
            // 
            // addScaleToolStripMenuItem
            // 
            this.addScaleToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Add;
            this.addScaleToolStripMenuItem.Name = "addScaleToolStripMenuItem";
            this.addScaleToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.addScaleToolStripMenuItem.Text = "Add Scale";
            this.addScaleToolStripMenuItem.Click += new System.EventHandler(this.addScaleToolStripMenuItem_Click);
            // 
            // editMainGroupToolStripMenuItem
            // 
            this.editMainGroupToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Edit;
            this.editMainGroupToolStripMenuItem.Name = "editMainGroupToolStripMenuItem";
            this.editMainGroupToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.editMainGroupToolStripMenuItem.Text = "Edit Main Group";
            this.editMainGroupToolStripMenuItem.Click += new System.EventHandler(this.editMainGroupToolStripMenuItem_Click);
            // 
            // removeMainGroupToolStripMenuItem
            // 
            this.removeMainGroupToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Del;
            this.removeMainGroupToolStripMenuItem.Name = "removeMainGroupToolStripMenuItem";
            this.removeMainGroupToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.removeMainGroupToolStripMenuItem.Text = "Remove Main Group";
            this.removeMainGroupToolStripMenuItem.Click += new System.EventHandler(this.removeMainGroupToolStripMenuItem_Click);
            // 
            // removeScaleToolStripMenuItem
            // 
            this.removeScaleToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Del;
            this.removeScaleToolStripMenuItem.Name = "removeScaleToolStripMenuItem";
            this.removeScaleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.removeScaleToolStripMenuItem.Text = "Remove Scale";
            this.removeScaleToolStripMenuItem.Click += new System.EventHandler(this.removeScaleToolStripMenuItem_Click);
            // 
            // editScaleToolStripMenuItem
            // 
            this.editScaleToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Edit;
            this.editScaleToolStripMenuItem.Name = "editScaleToolStripMenuItem";
            this.editScaleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.editScaleToolStripMenuItem.Text = "Edit Scale";
            this.editScaleToolStripMenuItem.Click += new System.EventHandler(this.editScaleToolStripMenuItem_Click);
            // 
            // getSalesToolStripMenuItem
            // 
            this.getSalesToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Sales;
            this.getSalesToolStripMenuItem.Name = "getSalesToolStripMenuItem";
            this.getSalesToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.getSalesToolStripMenuItem.Text = "Get Sales";
            this.getSalesToolStripMenuItem.Click += new System.EventHandler(this.getSalesToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.Properties;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // deletePLUsToolStripMenuItem
            // 
            this.deletePLUsToolStripMenuItem.Image = global::Scales_Cloud.Properties.Resources.delete_2;
            this.deletePLUsToolStripMenuItem.Name = "deletePLUsToolStripMenuItem";
            this.deletePLUsToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.deletePLUsToolStripMenuItem.Text = "Delete PLUs";
            this.deletePLUsToolStripMenuItem.Click += new System.EventHandler(this.deletePLUsToolStripMenuItem_Click);
            // 
            // Market_Tree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(208, 561);
            this.Controls.Add(this.treeView1);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Market_Tree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Market_Tree";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Market_Tree_Load);
            this.Menu1.ResumeLayout(false);
            this.Menu2.ResumeLayout(false);
            this.Menu3.ResumeLayout(false);
            this.Menu4.ResumeLayout(false);
            this.Menu5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
