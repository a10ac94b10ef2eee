using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace Scales_Cloud.Tests
{
    // The PLU list (Market) and editor (Details), driven through their BubbleBar buttons and grid.
    public class PluTests : IDisposable
    {
        Market market;
        Details details;
        // Texts of the message boxes shown, each answered Yes (or OK).
        List<string> shown = new List<string>();
        Timer boxes;

        public PluTests()
        {
            CloseAll();
            TestDb.Reset();
            new Store().AddStore("Main Store", "Street 1");
            new Department().AddDept(1, "Food", 2);
            new MainGroup().AddMainGroup(7, "Fruit", "", 2);
            new MainGroup().AddMainGroup(8, "Bakery", "", 2);
        }

        // The id of the main group with this code.
        static int Group(int code)
        {
            return (int)new MainGroup().QueryMainGroup_ID(code).Rows[0][0];
        }

        // Opens the two forms and the message-box answerer on the test's own thread: Mono keeps
        // a window's messages and a timer on the queue of the thread that made them.
        void Open()
        {
            boxes = new Timer { Interval = 100 };
            boxes.Tick += AnswerBox;
            boxes.Start();
            market = new Market();
            market.Show();
            details = new Details();
            details.Show();
        }

        public void Dispose()
        {
            boxes?.Stop();
            CloseAll();
        }

        static void CloseAll()
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
                f.Close();
        }

        // Answers a modal message box (Mono's MessageBoxForm) and keeps its text.
        void AnswerBox(object sender, EventArgs e)
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
                if (f.GetType().Name == "MessageBoxForm")
                {
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    foreach (Control c in f.Controls)
                        if (c.Text == "Yes" || c.Text == "OK")
                            ((Button)c).PerformClick();
                }
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static Control Box(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        static void Click(Details form, string button)
        {
            Field<BubbleButton>(form, button).OnClick();
        }

        DataGridView Grid
        {
            get { return Field<DataGridView>(market, "dgv_PLU"); }
        }

        // Opens the grid's row in Details as a user's click on it does.
        void Choose(int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        // Fills Details with a PLU of the main group Bakery and presses Save.
        void AddPlu(string code, string item)
        {
            Field<ComboBox>(details, "cmb_Main_Group").SelectedValue = Group(8);
            Box(details, "txt_Plu_Number").Text = code;
            Box(details, "txt_Item_Code").Text = item;
            Box(details, "txt_Unit_Price").Text = "12.5";
            Box(details, "txt_Commodity").Text = "Green Apples";
            Box(details, "txt_Message").Text = "Keep cool";
            for (int i = 1; i <= 14; i++)
                Box(details, "txt_Ingrd" + i).Text = "Part " + i;
            Box(details, "txt_Pack_Date").Text = "1";
            Box(details, "txt_Sell_By").Text = "3";
            Box(details, "txt_Use_By").Text = "5";
            Field<CheckBox>(details, "checkBox2").Checked = false;   // sell-by date not printed
            Field<CheckBox>(details, "checkBox3").Checked = true;    // use-by date printed
            Click(details, "btn_Save");
        }

        [Fact]
        public void Saved_PLU_shows_in_Market_with_its_scale_records()
        {
            Open();
            AddPlu("101", "1234567");

            Assert.Empty(shown);
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("101", Grid.Rows[0].Cells["PLU_Code"].Value.ToString());
            DataRow row = new PLU().QueryPLU_Code(101).Rows[0];
            foreach (string column in new[] { "TWS_BIN_SM100", "TWS_BIN_SM300", "TWS_BIN_SM5500", "TWS_BIN_SM500", "TWS_BIN_DPS", "TWS_BIN_SM5500_Merged" })
            {
                // The record opens with the PLU number (the merged one with the group's code
                // first) and carries the price.
                Assert.EndsWith("0101", row[column].ToString().Substring(0, 8));
                Assert.Contains("00001250", row[column].ToString());
            }
        }

        [Fact]
        public void Market_finds_a_PLU_by_each_search_and_Query_lists_all_again()
        {
            Open();
            AddPlu("101", "1234567");
            AddPlu("102", "7654321");
            TextBox search = Field<TextBox>(market, "txt_Search");

            search.Text = "7654321";
            Field<Button>(market, "btn_Item_Code").PerformClick();
            Assert.Equal("102", Grid.Rows[0].Cells["PLU_Code"].Value.ToString());
            Assert.Equal(1, Grid.Rows.Count);
            search.Text = "101";
            Field<Button>(market, "btn_PLU_Code").PerformClick();
            Assert.Equal("101", Grid.Rows[0].Cells["PLU_Code"].Value.ToString());
            Assert.Equal(1, Grid.Rows.Count);
            search.Text = "Apple";
            Field<Button>(market, "btn_Commodity").PerformClick();
            Assert.Equal(2, Grid.Rows.Count);
            Field<ComboBox>(market, "cmb_Main_Group").SelectedValue = Group(7);
            Field<Button>(market, "btn_Main_Group").PerformClick();
            Assert.Equal(0, Grid.Rows.Count);
            Click(details, "btn_Query");
            Assert.Equal(2, Grid.Rows.Count);
        }

        [Fact]
        public void PLU_chosen_in_Market_opens_in_Details_as_saved()
        {
            Open();
            AddPlu("101", "1234567");
            details.Close();
            details = new Details();
            details.Show();

            Choose(0);

            Assert.Equal("101", Box(details, "txt_Plu_Number").Text);
            Assert.Equal("Main Store", Field<ComboBox>(details, "cmb_Store").Text);
            Assert.Equal("1234567", Box(details, "txt_Item_Code").Text);
            Assert.Equal(12.50m, decimal.Parse(Box(details, "txt_Unit_Price").Text));
            Assert.Equal("Green Apples", Box(details, "txt_Commodity").Text);
            Assert.Equal("Keep cool", Box(details, "txt_Message").Text);
            Assert.Equal(Group(8), Field<ComboBox>(details, "cmb_Main_Group").SelectedValue);
            for (int i = 1; i <= 14; i++)
                Assert.Equal("Part " + i, Box(details, "txt_Ingrd" + i).Text);
            Assert.Equal("1", Box(details, "txt_Pack_Date").Text);
            Assert.Equal("3", Box(details, "txt_Sell_By").Text);
            Assert.Equal("5", Box(details, "txt_Use_By").Text);
            Assert.False(Field<CheckBox>(details, "checkBox2").Checked);
            Assert.True(Field<CheckBox>(details, "checkBox3").Checked);
        }

        [Fact]
        public void Edit_saves_the_changed_fields_of_the_chosen_PLU()
        {
            Open();
            AddPlu("101", "1234567");
            Choose(0);
            Box(details, "txt_Commodity").Text = "Red Apples";
            Box(details, "txt_Unit_Price").Text = "9";

            Click(details, "btn_Edit");

            DataRow row = new PLU().QueryPLU_Record(PLU.Plu_ID).Rows[0];
            Assert.Equal("Red Apples", row["PLU_Commodity"].ToString());
            Assert.Equal(9m, Convert.ToDecimal(row["Unit_Price"]));
            Assert.Equal("PLU Details 101 is Updated Succefully", details.Text);
        }

        [Fact]
        public void Delete_removes_the_chosen_PLU_after_Yes()
        {
            Open();
            AddPlu("101", "1234567");
            AddPlu("102", "7654321");
            Choose(0);

            Click(details, "btn_Delete");

            Assert.Equal(new[] { "Are You Sure You want to Delete PLU Number 101" }, shown);
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("102", Grid.Rows[0].Cells["PLU_Code"].Value.ToString());
        }

        [Fact]
        public void Delete_with_the_list_closed_shows_no_error()
        {
            Open();
            AddPlu("101", "1234567");
            Choose(0);
            market.Close();

            Click(details, "btn_Delete");

            Assert.Equal(new[] { "Are You Sure You want to Delete PLU Number 101" }, shown);
            Assert.Equal("0", new PLU().PLU_Count());
        }

        [Fact]
        public void Delete_all_empties_the_list()
        {
            Open();
            AddPlu("101", "1234567");
            AddPlu("102", "7654321");

            Click(details, "btn_DelAll");

            Assert.Equal(0, Grid.Rows.Count);
            Assert.Equal("0", new PLU().PLU_Count());
        }

        [Fact]
        public void Save_without_item_code_is_refused()
        {
            Open();
            AddPlu("101", "");

            ErrorProvider errors = Field<ErrorProvider>(details, "errorProvider1");
            Assert.Equal("You Must Enter Item Code", errors.GetError(Box(details, "txt_Item_Code")));
            Assert.Equal("0", new PLU().PLU_Count());
        }
    }
}
