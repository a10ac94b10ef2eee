/*
 * A docked form that shows and edits one PLU record. Details_Load binds the store, department,
 * main group, label format, barcode format, font and settings combo boxes to DataTables from query
 * classes, then takes default values from the first settings row. PLU_Row then overwrites the
 * fields with the stored row for the static PLU.Plu_ID. It picks items by value or display text,
 * so it depends on the combo boxes already being bound. Two radio buttons choose between weighed
 * and counted items and keep the unit symbol in txt_Symbol matched to that choice.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Scales_Cloud
{
    public partial class Details : DockContent
    {
        private SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Highlighter highlighter1;
        private BubbleButton bubbleButton2;
        private BubbleButton bubbleButton5;
        /// <summary>
        /// txt_Ingrd1 to txt_Ingrd14 take the columns Ingrd1 to Ingrd14 in PLU_Row, one column to
        /// each box with the same number.
        /// </summary>
        private TextBoxX txt_Ingrd8;
        private TextBoxX txt_Ingrd7;
        private TextBoxX txt_Ingrd6;
        private TextBoxX txt_Ingrd5;
        private TextBoxX txt_Ingrd4;
        private TextBoxX txt_Ingrd3;
        private TextBoxX txt_Ingrd2;
        private TextBoxX txt_Ingrd1;
        private TextBoxX textBoxX15;
        private TextBoxX textBoxX13;
        private TextBoxX textBoxX11;
        private TextBoxX txt_Ingrd13;
        private TextBoxX txt_Ingrd12;
        private TextBoxX txt_Ingrd10;
        private TextBoxX txt_Ingrd9;
        private TextBoxX txt_Ingrd11;
        private TextBoxX txt_Ingrd14;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox CK_Pack_Time;
        private System.Windows.Forms.CheckBox CK_Pack_Date;
        /// <summary>
        /// PLU_Row writes the character count of SP_Message here. For example, a 12-character
        /// message shows "12".
        /// </summary>
        private TextBoxX textBoxX30;
        private TextBoxX txt_Message;
        private TextBoxX textBoxX33;
        /// <summary>
        /// Filled in PLU_Row with the string that Scale.QueryScale_MainGroup returns for the PLU's
        /// main group ID.
        /// </summary>
        private TextBoxX txt_LinkedScales;
        private TextBoxX textBoxX8;
        /// <summary>
        /// checkBox3 holds the use-by print flag and checkBox2 holds the sell-by print flag. Both
        /// the settings defaults and PLU_Row set them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// radioButton1 marks a weighed item (symbol "Kg") and radioButton2 marks a counted item.
        /// Their CheckedChanged handlers rewrite txt_Symbol.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private TextBoxX textBoxX16;
        private ComboBoxEx cmb_Store;
        private TextBoxX txt_Char_Size;
        private TextBoxX txt_Commodity;
        private TextBoxX textBoxX12;
        private TextBoxX txt_Flag;
        private TextBoxX txt_Item_Code;
        private TextBoxX txt_Symbol;
        private TextBoxX txt_Quantity;
        private TextBoxX txt_Unit_Price;
        private TextBoxX textBoxX18;
        private TextBoxX textBoxX24;
        private TextBoxX txt_Use_By;
        private TextBoxX txt_Sell_By;
        private TextBoxX txt_Pack_Date;
        private TextBoxX txt_Plu_Number;
        private TextBoxX textBoxX22;
        private TextBoxX textBoxX10;
        private TextBoxX textBoxX2;
        private TextBoxX textBoxX28;
        private TextBoxX textBoxX26;
        private TextBoxX textBoxX14;
        private TextBoxX textBoxX7;
        private TextBoxX textBoxX6;
        private ComboBoxEx cmb_Barcode_Format;
        private ComboBoxEx cmb_Settings;
        private ComboBoxEx cmb_Font;
        private ComboBoxEx cmb_Label_Format;
        private ComboBoxEx cmb_Main_Group;
        private TextBoxX textBoxX21;
        private ComboBoxEx cmb_Department;
        private TextBoxX textBoxX23;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX5;
        private TextBoxX textBoxX3;
        private TextBoxX textBoxX19;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TextBoxX textBoxX57;
        private TextBoxX textBoxX54;
        private TextBoxX textBoxX34;
        private TextBoxX textBoxX39;
        private TextBoxX textBoxX37;
        private TextBoxX textBoxX4;
        private TextBoxX textBoxX45;
        private TextBoxX textBoxX38;
        private TextBoxX textBoxX9;
        private TextBoxX textBoxX20;
        private TextBoxX textBoxX40;
        private TextBoxX textBoxX43;
        private TextBoxX textBoxX41;
        private TextBoxX textBoxX17;
        private TextBoxX textBoxX42;
        private TabItem tabItem2;
        private TextBoxX txt_Ing3;
        private TextBoxX txt_Ing10;
        private TextBoxX txt_Ing9;
        private TextBoxX txt_Ing8;
        private TextBoxX txt_Ing7;
        private TextBoxX txt_Ing6;
        private TextBoxX txt_Ing5;
        private TextBoxX txt_Ing4;
        private TextBoxX txt_Ing1;
        private TextBoxX textBoxX25;
        private TextBoxX textBoxX27;
        private TextBoxX textBoxX44;
        private TextBoxX textBoxX51;
        private TextBoxX textBoxX50;
        private TextBoxX textBoxX49;
        private TextBoxX textBoxX48;
        private TextBoxX textBoxX47;
        private TextBoxX textBoxX46;
        private TextBoxX textBoxX36;
        private TextBoxX textBoxX35;
        private TextBoxX textBoxX32;
        private TextBoxX textBoxX31;
        private TextBoxX textBoxX29;
        private TextBoxX textBoxX63;
        private TextBoxX textBoxX62;
        private TextBoxX textBoxX61;
        private TextBoxX textBoxX60;
        private TextBoxX textBoxX59;
        private TextBoxX textBoxX58;
        private TextBoxX textBoxX56;
        private TextBoxX textBoxX55;
        private TextBoxX textBoxX53;
        private TextBoxX textBoxX52;
        private BubbleBar bubbleBar1;
        private BubbleBarTab bubbleBarTab1;
        private BubbleButton btn_New;
        private BubbleButton btn_Edit;
        private BubbleButton btn_Save;
        private BubbleButton btn_Delete;
        private BubbleButton btn_DelAll;
        private BubbleButton btn_Query;
        private TextBoxX txt_Ing14;
        private TextBoxX txt_Ing13;
        private TextBoxX txt_Ing12;
        private TextBoxX txt_Ing11;
        private TextBoxX txt_Ing2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. No combo box has items until Lists_Load and the rest of
        /// Details_Load have run.
        /// </summary>
        public Details()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the store, department and main group lists; the tree calls it again after it
        /// changes one of them.
        /// </summary>
        public void Lists_Load()
        {
            // Fresh query objects are made on each call, and each returned DataTable becomes a
            // combo box DataSource directly.
            Store Store_Details = new Store();
            Department Department_Details = new Department();
            MainGroup MainGroup_Details = new MainGroup();
            DataTable TbStore = Store_Details.QueryStore();
            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // column names from the start. SelectedValue later matches against the ID column.
            cmb_Store.DisplayMember = "Store_Name";
            cmb_Store.ValueMember = "Store_ID";
            cmb_Store.DataSource = TbStore;

            DataTable TbDepartment = Department_Details.QueryDepartment();
            cmb_Department.DisplayMember = "Dept_Name";
            cmb_Department.ValueMember = "Dept_ID";
            cmb_Department.DataSource = TbDepartment;

            DataTable TbMainGroup = MainGroup_Details.QueryMainGroup();
            cmb_Main_Group.DisplayMember = "Main_Group_Name";
            cmb_Main_Group.ValueMember = "Main_Group_ID";
            cmb_Main_Group.DataSource = TbMainGroup;
        }

        private void Details_Load(object sender, EventArgs e)
        {
            // The store, department and main group lists are bound first, so every combo box has
            // its data before any SelectedValue is assigned below.
            Lists_Load();
            Format Format_Details = new Format();
            Setting Setting_Details = new Setting();
            DataTable TbLabelFormat = Format_Details.QueryLabelFormat();
            cmb_Label_Format.DisplayMember = "Label_Format_Name";
            cmb_Label_Format.ValueMember = "Label_Format_ID";
            cmb_Label_Format.DataSource = TbLabelFormat;

            DataTable TbBarcodeFormat = Format_Details.QueryBarcodeFormat();
            cmb_Barcode_Format.DisplayMember = "Barcode_Format_Name";
            cmb_Barcode_Format.ValueMember = "Barcode_Format_ID";
            cmb_Barcode_Format.DataSource = TbBarcodeFormat;

            DataTable TbFont = Format_Details.QueryFont();
            cmb_Font.DisplayMember = "Font_Name";
            cmb_Font.ValueMember = "Font_ID";
            cmb_Font.DataSource = TbFont;

            DataTable TbSetting = Setting_Details.Settings();
            // The settings combo box shows and returns the same column, Settings_ID.
            cmb_Settings.DisplayMember = "Settings_ID";
            cmb_Settings.ValueMember = "Settings_ID";
            cmb_Settings.DataSource = TbSetting;

            // If the settings table is empty, no defaults are applied and every field keeps its
            // designer value.
            if (TbSetting .Rows .Count!=0)
            {
                // Only the first settings row is used, and its columns are read by position: 1 is
                // the type, 2 the barcode format ID, 3 the use-by value, 4 the use-by print flag,
                // 5 the label format ID, 6 the font ID, 7 the flag, 8 the sell-by value and 9 the
                // sell-by print flag. A change in column order in the query shifts every field.
                DataRow myrow = TbSetting.Rows[0];
                // Only the exact string "WEIGH" selects weighing. Any other value, including an
                // empty one, selects counted. The symbol is assigned after the radio buttons, so
                // its final text is set here whatever the change handlers wrote.
                if (myrow[1].ToString() == "WEIGH")
                {
                    radioButton1.Checked = true;
                    radioButton2.Checked = false;
                    txt_Symbol.Text = "Kg";
                }
                else
                {
                    radioButton2.Checked = true;
                    radioButton1.Checked = false;
                    txt_Symbol.Text = "PCS";
                }
                cmb_Barcode_Format.SelectedValue = myrow[2];
                txt_Use_By.Text = myrow[3].ToString();
                // Only the string "1" ticks the box. Any other value leaves the box as it was,
                // never clearing it.
                if (myrow[4].ToString() == "1")
                {
                    checkBox3.Checked = true;
                }
                cmb_Label_Format.SelectedValue = myrow[5];
                cmb_Font.SelectedValue = myrow[6];
                txt_Flag.Text = myrow[7].ToString();
                txt_Sell_By.Text = myrow[8].ToString();
                if (myrow[9].ToString() == "1")
                {
                    checkBox2.Checked = true;
                }
            }
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the PLU whose ID is in the static PLU.Plu_ID, so that must be set before the
        /// call. If no row is found, every field keeps what it showed before.
        /// </summary>
        public void PLU_Row()
        {
            PLU PLU_Details = new PLU();
            // The static ID is read at call time. A previous PLU_Row call is not undone if this
            // query returns no rows.
            DataTable dt = PLU_Details.QueryPLU_ID(PLU.Plu_ID);
            Scale Scale_Details = new Scale();
            if (dt.Rows.Count != 0)
            {
                DataRow myrow = dt.Rows[0];
                // Store is matched by name through FindStringExact, while department and main
                // group are matched by ID. If no store item matches, the index becomes -1 and no
                // store is selected.
                cmb_Store.SelectedIndex = cmb_Store.FindStringExact(myrow["Store_Name"].ToString());
                cmb_Department.SelectedValue = myrow["Dept_ID_FK"];
                cmb_Main_Group.SelectedValue = myrow["Main_Group_ID_FK"];
                txt_Plu_Number.Text = myrow["PLU_Code"].ToString();
                txt_Unit_Price.Text = myrow["Unit_Price"].ToString();
                txt_Symbol.Text = myrow["PLU_Symbol"].ToString();
                // The non-short-circuit | evaluates all three comparisons. "WEIGH", "0" or "G"
                // each mean weighed, so a stored "1" or "PCS" selects counted.
                if (myrow["PLU_Type"].ToString() == "WEIGH" | myrow["PLU_Type"].ToString() == "0" | myrow["PLU_Type"].ToString() == "G")
                {
                    radioButton1.Checked = true;
                }
                else
                {
                    radioButton2.Checked = true;
                }
                // The stored symbol is assigned again after the radio button change, so the
                // database value wins over the "Kg" or "PCS" text the CheckedChanged handlers may
                // have written.
                txt_Symbol.Text = myrow["PLU_Symbol"].ToString();
                txt_Quantity.Text = myrow["PLU_Quantity"].ToString();
                cmb_Label_Format.SelectedValue = myrow["Label_Format_ID_FK"];
                txt_Commodity.Text = myrow["PLU_Commodity"].ToString();
                txt_Message.Text = myrow["SP_Message"].ToString();
                txt_Char_Size.Text = myrow["Char_Size"].ToString();
                // The count covers the whole message string. For example, "Fresh today" gives
                // "11", and a DBNull message gives "0" because ToString returns an empty string.
                textBoxX30.Text = myrow["SP_Message"].ToString().Length.ToString();
                cmb_Font.SelectedValue = myrow["Font_ID_FK"];
                txt_Ingrd1.Text = myrow["Ingrd1"].ToString();
                txt_Ingrd2.Text = myrow["Ingrd2"].ToString();
                txt_Ingrd3.Text = myrow["Ingrd3"].ToString();
                txt_Ingrd4.Text = myrow["Ingrd4"].ToString();
                txt_Ingrd5.Text = myrow["Ingrd5"].ToString();
                txt_Ingrd6.Text = myrow["Ingrd6"].ToString();
                txt_Ingrd7.Text = myrow["Ingrd7"].ToString();
                txt_Ingrd8.Text = myrow["Ingrd8"].ToString();
                txt_Ingrd9.Text = myrow["Ingrd9"].ToString();
                txt_Ingrd10.Text = myrow["Ingrd10"].ToString();
                txt_Ingrd11.Text = myrow["Ingrd11"].ToString();
                txt_Ingrd12.Text = myrow["Ingrd12"].ToString();
                txt_Ingrd13.Text = myrow["Ingrd13"].ToString();
                txt_Ingrd14.Text = myrow["Ingrd14"].ToString();
                cmb_Barcode_Format.SelectedValue = myrow["Barcode_Format_ID_FK"];
                txt_Item_Code.Text = myrow["Item_Code"].ToString();
                txt_Flag.Text = myrow["Flag"].ToString();
                // Convert.ToBoolean accepts boolean or numeric column values, with nonzero
                // counting as true. A DBNull value makes it throw, which stops the rest of the
                // fields from loading.
                CK_Pack_Date.Checked = Convert.ToBoolean(myrow["Packed_By_Date_Print"]);
                txt_Pack_Date.Text = myrow["Packed_By_Date"].ToString();
                checkBox2.Checked = Convert.ToBoolean(myrow["Sell_By_Date_Print"]);
                txt_Sell_By.Text = myrow["Sell_By_Date"].ToString();
                checkBox3.Checked = Convert.ToBoolean(myrow["Use_By_Date_Print"]);
                txt_Use_By.Text = myrow["Use_By_Date"].ToString();
                CK_Pack_Time.Checked = Convert.ToBoolean(myrow["Packed_By_Time_Print"]);
                // The main group ID is parsed from its text form, so an empty or non-numeric value
                // throws a FormatException before the linked scales are shown.
                txt_LinkedScales.Text = Scale_Details.QueryScale_MainGroup(int.Parse(myrow["Main_Group_ID_FK"].ToString()));
            }
        }

        private void txt_Commodity_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on both checking and unchecking. Leaving the weighed choice writes "PCS" here.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                txt_Symbol.Text = "Kg";
            }
            else
            {
                txt_Symbol.Text = "PCS";
            }
        }

        /// <summary>
        /// Writes "PCs" when checked and "Kg" when unchecked. Switching between the radio buttons
        /// fires both handlers, so the text that remains depends on which one fires last.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                txt_Symbol.Text = "PCs";
            }
            else
            {
                txt_Symbol.Text = "Kg";
            }
        }



        private void btn_Query_Click(object sender, EventArgs e)
        {
        }

        private void btn_deleteAll_Click(object sender, EventArgs e)
        {
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
        }

        private void cmb_Store_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void bubbleButton5_Click(object sender, ClickEventArgs e)
        {
           
        }

        /// <summary>
        /// This overload of btn_New_Click takes ClickEventArgs, the bubble button click signature.
        /// It clears only the commodity text, and every other field keeps its current value.
        /// </summary>
        private void btn_New_Click(object sender, ClickEventArgs e)
        {
            txt_Commodity.Text = "";
        }
    }
}
