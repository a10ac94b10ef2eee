using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Mono.Data.Sqlite;
using Xunit;

namespace Scales_Cloud.Tests
{
    // The main window as a user starts it, its menus, the PLU import menu and Import and Export.
    public class MainFormTests : IDisposable
    {
        public MainFormTests()
        {
            TestDb.Reset();
            CloseAll();
        }

        public void Dispose()
        {
            CloseAll();
        }

        static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        static string Data(string name, [CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "data", "import", name);
        }

        static Main_Form Start()
        {
            Main_Form main = new Main_Form();
            main.Show();
            Application.DoEvents();
            return main;
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static ToolStripMenuItem Item(Main_Form main, string text)
        {
            foreach (ToolStripMenuItem top in Field<MenuStrip>(main, "menuStrip1").Items)
                foreach (ToolStripMenuItem item in top.DropDownItems)
                    if (item.Text == text)
                        return item;
            throw new ArgumentException(text);
        }

        // Runs the action while a timer clicks the named button of the first modal window that opens
        // (a file dialog), as a user would.
        static void Answering(string button, Action action)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null)
                    return;
                t.Stop();
                Controls(box).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            t.Start();
            action();
            t.Stop();
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
                    yield return d;
            }
        }

        static int Grid_Rows()
        {
            Market market = (Market)Application.OpenForms["Market"];
            return Field<DataGridView>(market, "dgv_PLU").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }

        [Fact]
        public void The_start_docks_the_tree_the_PLU_list_and_the_editor_and_the_menu_opens_each_screen()
        {
            Main_Form main = Start();
            Assert.NotNull(Application.OpenForms["Market_Tree"]);
            Assert.NotNull(Application.OpenForms["Market"]);
            Assert.NotNull(Application.OpenForms["Details"]);

            Item(main, "Default Settings").PerformClick();
            Item(main, "Scale Fonts").PerformClick();
            Item(main, "Import and Export").PerformClick();
            Item(main, "Branches").PerformClick();
            Item(main, "Licence Information").PerformClick();
            Item(main, "Upload to Scales").PerformClick();
            foreach (string name in new[] { "Default_Setting", "Fonts", "Import_Export", "New_Branch_Form", "About_Scales", "Communcation" })
                Assert.NotNull(Application.OpenForms[name]);
        }

        [Fact]
        public void An_import_menu_item_imports_the_file_the_user_chooses_and_tells_the_counts()
        {
            new Store().AddStore("Main Store", "1 High Street");
            new Department().AddDept(1, "Food", 1);
            new MainGroup().AddMainGroup(5, "Deli", "", 1);
            // The file dialog starts at the import path kept in the settings; the user takes it.
            Main_Form main = Start();
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scales_Cloud.db")))
            {
                SqliteCommand command = new SqliteCommand("update Import_Setting set Import_Path=@Path", con);
                command.Parameters.AddWithValue("@Path", Data("hyper.csv"));
                con.Open();
                command.ExecuteNonQuery();
            }
            Answering("Open", () => Item(main, "Hyper (CSV)").PerformClick());

            Assert.Equal(2, Grid_Rows());
            Assert.Single(new PLU().QueryPLU_Code(131).Rows);
            Assert.NotNull(Application.OpenForms["OK"]);
            Assert.StartsWith("PLUs imported.", ErrorMessage.OK1);
        }

        [Fact]
        public void A_file_that_cannot_be_read_shows_the_error()
        {
            Main_Form main = Start();
            typeof(Main_Form).GetMethod("Import_File", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { Data("missing.csv"), (Func<string, DataTable>)new Import().Hyper_View, (Func<DataTable, int>)new Import().Hyper_AddPLU });
            Assert.NotNull(Application.OpenForms["Error"]);
            Assert.Contains("missing.csv", ErrorMessage.error);
        }

        [Fact]
        public void Export_writes_the_ticked_tables_and_restore_brings_them_back()
        {
            new Store().AddStore("Main Store", "1 High Street");
            new Department().AddDept(1, "Old", 1);
            new Department().DelDepartment(1);   // a gap: Food gets id 2
            new Department().AddDept(1, "Food", 1);
            new MainGroup().AddMainGroup(5, "Deli", "", 2);
            new Scale().AddScale("Deli 1", "127.0.0.1", "", "", "", "", "", "", "", "", "", 1, 1, 1, 1, 0, 0);
            Import import = new Import();
            import.Hyper_AddPLU(import.Hyper_View(Data("hyper.csv")));
            Start();
            Import_Export screen = new Import_Export();
            screen.Show();
            string folder = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_Store").Checked = true;
            Assert.True(Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_MG").Checked);
            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_Scales").Checked = true;
            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_PLU").Checked = true;
            Field<TextBox>(screen, "txt_EXPath").Text = Path.Combine(folder, "Backup");
            Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Save").OnClick());
            foreach (string file in new[] { "Backup_Store.CSV", "Backup_Department.CSV", "Backup_MainGroup.CSV", "Backup_Scale.CSV", "Backup_PLU.CSV" })
                Assert.True(File.Exists(Path.Combine(folder, file)), file);

            new PLU().Truncate_PLU();
            new Scale().Truncate_Scale();
            new MainGroup().Truncate_MainGroup();
            new Department().Truncate_Department();
            new Store().Truncate_Store();
            Field<TextBox>(screen, "txt_EXPath").Text = Path.Combine(folder, "Backup_Store.CSV");
            Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Restore").OnClick());

            Assert.Equal("Main Store", new Store().QueryStore_Name(1));
            Assert.Single(new Scale().QueryScale().Rows);
            Assert.Equal(2, new PLU().QueryPLU().Rows.Count);
            TreeView tree = Application.OpenForms["Market_Tree"].Controls.OfType<TreeView>().Single();
            Assert.Equal("Main Store", tree.Nodes[0].Text);
            Assert.Equal("Deli", tree.Nodes[0].Nodes[0].Nodes[0].Text);
            Assert.Equal(2, Grid_Rows());
        }

        [Fact]
        public void A_restore_with_no_file_chosen_says_a_store_file_is_needed()
        {
            Import_Export screen = new Import_Export();
            screen.Show();
            Field<TextBox>(screen, "txt_EXPath").Text = "";
            Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Restore").OnClick());
            Assert.NotNull(Application.OpenForms["Error"]);
            Assert.StartsWith("You must Specify backup Store path file", ErrorMessage.error);
        }
    }
}
