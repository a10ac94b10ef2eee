/*
 * A dialog that edits the department selected in the market tree. On load it fills the store list,
 * then copies the first matching row into static fields on Store and Department and into the
 * controls. Saving parses the code, passes the static Dept_ID to EditDept, logs on a result of 1,
 * and then reloads the open Market_Tree form before closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Scales_Cloud
{
	public class Edit_Department : OfficeForm
	{
		private ComboBoxEx cmb_Store;

		private ButtonX buttonX1;

		private ButtonX buttonX2;

		private TextBoxX txt_Dept_Name;

		private TextBoxX textBoxX4;

		private TextBoxX txt_Dept_Code;

		private TextBoxX textBoxX1;

		private TextBoxX textBoxX3;

		private TextBoxX textBoxX10;

		private IContainer components = null;

		public Edit_Department()
		{
			this.InitializeComponent();
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Edit_Department_Load(object sender, EventArgs e)
		{
			Store store = new Store();
			Department Dept = new Department();
			DataTable Stores = store.QueryStore();
			this.cmb_Store.DisplayMember = "Store_Name";
			this.cmb_Store.ValueMember = "Store_ID";
			this.cmb_Store.DataSource = Stores;
			DataTable Departments = Dept.QueryDepartment(MarketTree.Selected_Node);
			// With no rows, the fields stay blank and Department.Dept_ID keeps whatever value it
			// already held.
			if (Departments.Rows.Count != 0)
			{
				DataRow row = Departments.Rows[0];
				// Column order is store ID, store name, department ID, code, name. The ID and code
				// columns must hold boxed ints, or the casts throw.
				Store.Store_ID = (int)row[0];
				Store.store_name = row[1].ToString();
				Department.Dept_ID = (int)row[2];
				Department.Dept_Code = (int)row[3];
				Department.Dept_Name1 = row[4].ToString();
				// This works only after DataSource is bound, because the combo looks up the row by
				// Store_ID.
				this.cmb_Store.SelectedValue = Store.Store_ID;
				this.txt_Dept_Code.Text = Department.Dept_Code.ToString();
				this.txt_Dept_Name.Text = Department.Dept_Name1;
			}
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			Department Dept = new Department();
			int Code = 0;
			// A code that is not a whole number is rejected and nothing is saved.
			if (!int.TryParse(txt_Dept_Code.Text, out Code))
			{
				ErrorMessage.error = "Department code must be a whole number.";
				new Error().Show();
				return;
			}
			int Result = Dept.EditDept(Department.Dept_ID, Code, txt_Dept_Name.Text, (int)cmb_Store.SelectedValue);
			// Only a result of 1 shows the confirmation and writes the log. Any other result still
			// falls through to the reload and close.
			if (Result == 1)
			{
				ErrorMessage.OK1 = "Department has been Updated Succefully";
				OK oK = new OK();
				oK.Show();
				Log LogAdd = new Log();
				int LogResult = LogAdd.AddLog(Users.Userid, "Scales Cloud", "Updated Department Data", DateTime.Now, "Department has been Updated Succefully", "");
			}
			// This needs an open form named Market_Tree.
			Market_Tree market_Tree = (Market_Tree)Application.OpenForms["Market_Tree"];
			market_Tree.Market_Tree_Load();
			market_Tree.PLU_Lists_Load();
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Edit_Department));
			this.cmb_Store = new ComboBoxEx();
			this.buttonX1 = new ButtonX();
			this.buttonX2 = new ButtonX();
			this.txt_Dept_Name = new TextBoxX();
			this.textBoxX4 = new TextBoxX();
			this.txt_Dept_Code = new TextBoxX();
			this.textBoxX1 = new TextBoxX();
			this.textBoxX3 = new TextBoxX();
			this.textBoxX10 = new TextBoxX();
			base.SuspendLayout();
			this.cmb_Store.DisplayMember = "Text";
			this.cmb_Store.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmb_Store.FormattingEnabled = true;
			this.cmb_Store.ItemHeight = 14;
			this.cmb_Store.Location = new Point(65, 49);
			this.cmb_Store.Name = "cmb_Store";
			this.cmb_Store.Size = new Size(184, 20);
			this.cmb_Store.Style = eDotNetBarStyle.StyleManagerControlled;
			this.cmb_Store.TabIndex = 14;
			this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX1.Anchor = AnchorStyles.None;
			this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
			this.buttonX1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonX1.Location = new Point(79, 198);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Shape = new RoundRectangleShapeDescriptor(4);
			this.buttonX1.Size = new Size(75, 23);
			this.buttonX1.TabIndex = 17;
			this.buttonX1.Text = "OK";
			this.buttonX1.Click += new EventHandler(buttonX1_Click);
			this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX2.Anchor = AnchorStyles.None;
			this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
			this.buttonX2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonX2.Location = new Point(160, 198);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Shape = new RoundRectangleShapeDescriptor(4);
			this.buttonX2.Size = new Size(75, 23);
			this.buttonX2.TabIndex = 18;
			this.buttonX2.Text = "Cancel";
			this.buttonX2.Click += new EventHandler(buttonX2_Click);
			this.txt_Dept_Name.Anchor = AnchorStyles.None;
			this.txt_Dept_Name.BackColor = Color.FromArgb(207, 221, 238);
			this.txt_Dept_Name.Border.Class = "TextBoxBorder";
			this.txt_Dept_Name.Border.CornerType = eCornerType.Square;
			this.txt_Dept_Name.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_Dept_Name.ForeColor = Color.RoyalBlue;
			this.txt_Dept_Name.Location = new Point(33, 159);
			this.txt_Dept_Name.Multiline = true;
			this.txt_Dept_Name.Name = "txt_Dept_Name";
			this.txt_Dept_Name.Size = new Size(249, 25);
			this.txt_Dept_Name.TabIndex = 16;
			this.txt_Dept_Name.TextAlign = HorizontalAlignment.Center;
			this.textBoxX4.Anchor = AnchorStyles.None;
			this.textBoxX4.BackColor = Color.FromArgb(207, 221, 238);
			this.textBoxX4.Border.Class = "TextBoxBorder";
			this.textBoxX4.Border.CornerType = eCornerType.Square;
			this.textBoxX4.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxX4.ForeColor = Color.RoyalBlue;
			this.textBoxX4.Location = new Point(33, 47);
			this.textBoxX4.Multiline = true;
			this.textBoxX4.Name = "textBoxX4";
			this.textBoxX4.Size = new Size(249, 25);
			this.textBoxX4.TabIndex = 13;
			this.textBoxX4.TabStop = false;
			this.textBoxX4.TextAlign = HorizontalAlignment.Center;
			this.txt_Dept_Code.Anchor = AnchorStyles.None;
			this.txt_Dept_Code.BackColor = Color.FromArgb(207, 221, 238);
			this.txt_Dept_Code.Border.Class = "TextBoxBorder";
			this.txt_Dept_Code.Border.CornerType = eCornerType.Square;
			this.txt_Dept_Code.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_Dept_Code.ForeColor = Color.RoyalBlue;
			this.txt_Dept_Code.Location = new Point(33, 103);
			this.txt_Dept_Code.Multiline = true;
			this.txt_Dept_Code.Name = "txt_Dept_Code";
			this.txt_Dept_Code.Size = new Size(249, 25);
			this.txt_Dept_Code.TabIndex = 15;
			this.txt_Dept_Code.TextAlign = HorizontalAlignment.Center;
			this.textBoxX1.Anchor = AnchorStyles.None;
			this.textBoxX1.BackColor = Color.SteelBlue;
			this.textBoxX1.Border.Class = "TextBoxBorder";
			this.textBoxX1.Border.CornerType = eCornerType.Square;
			this.textBoxX1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxX1.ForeColor = Color.White;
			this.textBoxX1.Location = new Point(33, 134);
			this.textBoxX1.Multiline = true;
			this.textBoxX1.Name = "textBoxX1";
			this.textBoxX1.Size = new Size(249, 25);
			this.textBoxX1.TabIndex = 19;
			this.textBoxX1.TabStop = false;
			this.textBoxX1.Text = "Department Name";
			this.textBoxX1.TextAlign = HorizontalAlignment.Center;
			this.textBoxX3.Anchor = AnchorStyles.None;
			this.textBoxX3.BackColor = Color.SteelBlue;
			this.textBoxX3.Border.Class = "TextBoxBorder";
			this.textBoxX3.Border.CornerType = eCornerType.Square;
			this.textBoxX3.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxX3.ForeColor = Color.White;
			this.textBoxX3.Location = new Point(33, 22);
			this.textBoxX3.Multiline = true;
			this.textBoxX3.Name = "textBoxX3";
			this.textBoxX3.Size = new Size(249, 25);
			this.textBoxX3.TabIndex = 21;
			this.textBoxX3.TabStop = false;
			this.textBoxX3.Text = "Linked Store";
			this.textBoxX3.TextAlign = HorizontalAlignment.Center;
			this.textBoxX10.Anchor = AnchorStyles.None;
			this.textBoxX10.BackColor = Color.SteelBlue;
			this.textBoxX10.Border.Class = "TextBoxBorder";
			this.textBoxX10.Border.CornerType = eCornerType.Square;
			this.textBoxX10.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxX10.ForeColor = Color.White;
			this.textBoxX10.Location = new Point(33, 78);
			this.textBoxX10.Multiline = true;
			this.textBoxX10.Name = "textBoxX10";
			this.textBoxX10.Size = new Size(249, 25);
			this.textBoxX10.TabIndex = 20;
			this.textBoxX10.TabStop = false;
			this.textBoxX10.Text = "Department Code";
			this.textBoxX10.TextAlign = HorizontalAlignment.Center;
			base.ClientSize = new Size(314, 241);
			base.Controls.Add(this.cmb_Store);
			base.Controls.Add(this.buttonX1);
			base.Controls.Add(this.buttonX2);
			base.Controls.Add(this.txt_Dept_Name);
			base.Controls.Add(this.textBoxX4);
			base.Controls.Add(this.txt_Dept_Code);
			base.Controls.Add(this.textBoxX1);
			base.Controls.Add(this.textBoxX3);
			base.Controls.Add(this.textBoxX10);
			base.DoubleBuffered = true;
			this.EnableGlass = false;
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Edit_Department";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = " Edit Department";
			base.Load += new EventHandler(Edit_Department_Load);
			base.ResumeLayout(false);
		}
	}
}
