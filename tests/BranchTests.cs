/*
 * These xUnit facts drive the branch-entry form. Each test closes leftover forms and calls
 * TestDb.Reset, then opens the form with a timer that records and closes message boxes. It fills
 * the three text boxes and clicks the save button through reflection on private fields, then
 * checks the grid or the stored Branches table. Open must run before Add or Field, since both read
 * the form field that Open sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Scales_Cloud.Tests
{
    // The branches form: adding a branch and listing branches newest first.
    public class BranchTests : IDisposable
    {
        New_Branch_Form form;
        // Texts of the message boxes shown, each answered with OK.
        List<string> shown = new List<string>();
        Timer boxes;

        public BranchTests()
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
                f.Close();
            TestDb.Reset();
        }

        // Opens the form and the message-box answerer on the test's own thread: Mono keeps a
        // window's messages and a timer on the queue of the thread that made them.
        void Open()
        {
            boxes = new Timer { Interval = 100 };
            boxes.Tick += AnswerBox;
            boxes.Start();
            form = new New_Branch_Form();
            form.Show();
        }

        public void Dispose()
        {
            // boxes is null when a test never called Open, hence the null-conditional.
            boxes?.Stop();
            foreach (Form f in new ArrayList(Application.OpenForms))
                f.Close();
        }

        void AnswerBox(object sender, EventArgs e)
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // The text is read through the private msgbox_text field of Mono's
                    // MessageBoxForm, which is found by type name because that type is not public.
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
        }

        T Field<T>(string name)
        {
            return (T)typeof(New_Branch_Form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Add(string name, string tel1, string tel2)
        {
            Field<TextBox>("txt_branch_name").Text = name;
            Field<TextBox>("txt_branches_tel1").Text = tel1;
            Field<TextBox>("txt_branches_tel2").Text = tel2;
            Field<Button>("btn_branches_val").PerformClick();
        }

        [Fact]
        public void Added_branches_are_listed_newest_first()
        {
            Open();
            Add("North", "0111", "");
            Add("South", "0222", "0333");

            DataGridView grid = Field<DataGridView>("dgv_branches");
            Assert.Empty(shown);
            Assert.Equal(2, grid.Rows.Count);
            // Row 0 holds the last branch added, South, and cells 1 to 3 are the name, first phone
            // and second phone, so this order shows newest first.
            Assert.Equal(new object[] { "South", "0222", "0333" }, new[] { grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value });
            Assert.Equal("North", grid.Rows[1].Cells[1].Value);
            // Cell 4 holds a colour: AliceBlue for the first row and White for the second in this
            // two-branch case.
            Assert.Equal(System.Drawing.Color.AliceBlue, grid.Rows[0].Cells[4].Value);
            Assert.Equal(System.Drawing.Color.White, grid.Rows[1].Cells[4].Value);
        }

        [Fact]
        public void A_branch_without_a_name_is_refused()
        {
            Open();
            Add("", "0111", "");

            Assert.Equal(new[] { "الرجاء إدخال اسم الفرع" }, shown);
            Branches_DataSet stored = new Branches_DataSet();
            new Branches_DataSetTableAdapters.BranchesTableAdapter().Fill(stored.Branches);
            Assert.Equal(0, stored.Branches.Rows.Count);
        }
    }
}
