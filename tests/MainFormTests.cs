/*
 * Holds the helpers that drive the real WinForms windows, shared with ImportTests. Start opens the
 * main window. Item finds a menu entry by its text. Answering presses a dialog button from a timer
 * while a blocking action runs. Field reads a form's private controls by reflection, and Grid_Rows
 * counts the PLU list. The tests cover the screens the menu opens, an export followed by a restore
 * into emptied tables, and a restore given no file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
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

        internal static void CloseAll()
        {
            // Disposing a form removes it from OpenForms, so the loop walks a copied list rather
            // than the live collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>
        /// With the default left in place, the compiler fills in the calling file's path. A call
        /// from ImportTests.cs such as Data("hyper.csv") therefore resolves to
        /// tests/data/import/hyper.csv in the source tree, not beside the binaries.
        /// </summary>
        internal static string Data(string name, [CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "data", "import", name);
        }

        internal static Main_Form Start()
        {
            Main_Form main = new Main_Form();
            main.Show();
            // Processes the messages queued by Show before the test looks for the windows the main
            // form opens.
            Application.DoEvents();
            return main;
        }

        static T Field<T>(object form, string name)
        {
            // Reads a non-public instance field by name. A wrong name makes GetField return null
            // and the call throw, rather than returning a default.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static ToolStripMenuItem Item(Main_Form main, string text)
        {
            // Only the second level is searched: the entries inside each top-level menu.
            foreach (ToolStripMenuItem top in Field<MenuStrip>(main, "menuStrip1").Items)
                foreach (ToolStripMenuItem item in top.DropDownItems)
                    if (item.Text == text)
                        return item;
            // The exception carries the missing text, so a renamed menu entry is easy to spot.
            throw new ArgumentException(text);
        }

        // Runs the action while a timer clicks the named button of the first modal window that opens
        // with it (a file dialog or a message box), as a user would.
        internal static void Answering(string button, Action action)
        {
            // A WinForms timer ticks on this thread only while messages are pumped. It can
            // therefore fire inside the modal loop that the action starts.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // The & is stripped so that a mnemonic caption such as "&Open" matches "Open". The
                // search covers every nested control of the window.
                Button answer = box == null ? null : Controls(box).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                // If the window or its button is not up yet, nothing is done and the next tick,
                // 200 ms later, tries again.
                if (answer == null)
                    return;
                // The timer is stopped before the click, so one timer presses at most one button.
                t.Stop();
                answer.PerformClick();
            };
            t.Start();
            action();
            // Stops the timer if the action returned without any matching dialog appearing.
            t.Stop();
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first: each control is yielded before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
                    yield return d;
            }
        }

        internal static int Grid_Rows()
        {
            Market market = (Market)Application.OpenForms["Market"];
            // The grid's blank new-entry row is not a PLU, so it is left out of the count.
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
            // Each menu entry above must have left a window open under its form name.
            foreach (string name in new[] { "Default_Setting", "Fonts", "Import_Export", "New_Branch_Form", "About_Scales", "Communcation" })
                Assert.NotNull(Application.OpenForms[name]);
        }

        [Fact]
        public void Export_writes_the_ticked_tables_and_restore_brings_them_back()
        {
            new Store().AddStore("Main Store", "1 High Street; Leeds");
            new Department().AddDept(1, "Old", 2);
            new Department().DelDepartment(2);   // a gap: Food gets id 3
            new Department().AddDept(1, "Food", 2);
            // The department id 3 here is Food's id after the gap, which the tree check after the
            // restore depends on.
            new MainGroup().AddMainGroup(5, "Deli", "", 3);
            new Scale().AddScale("Deli 1", "127.0.0.1", "", "", "", "", "", "", "", "", "", 1, 1, 998, 1, 0, 0);
            Import import = new Import();
            import.Hyper_AddPLU(import.Hyper_View(Data("hyper.csv")));
            Start();
            Import_Export screen = new Import_Export();
            screen.Show();
            string folder = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_Store").Checked = true;
            // The main group option starts out ticked; the test only asserts this and leaves it
            // on.
            Assert.True(Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_MG").Checked);
            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_Scales").Checked = true;
            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_PLU").Checked = true;
            // This is a prefix, not a folder. With ".../Backup", the files come out as
            // Backup_Store.CSV and so on beside it.
            Field<TextBox>(screen, "txt_EXPath").Text = Path.Combine(folder, "Backup");
            Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Save").OnClick());
            foreach (string file in new[] { "Backup_Store.CSV", "Backup_Department.CSV", "Backup_MainGroup.CSV", "Backup_Scale.CSV", "Backup_PLU.CSV" })
                Assert.True(File.Exists(Path.Combine(folder, file)), file);

            // All five tables are emptied, so every row checked below has to come from the backup
            // files.
            new PLU().Truncate_PLU();
            new Scale().Truncate_Scale();
            new MainGroup().Truncate_MainGroup();
            new Department().Truncate_Department();
            new Store().Truncate_Store();
            // Only the store file is named. The scale and PLU rows checked below show that the
            // restore also reads the other tables' files from the same folder.
            Field<TextBox>(screen, "txt_EXPath").Text = Path.Combine(folder, "Backup_Store.CSV");
            Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Restore").OnClick());

            Assert.Equal("Main Store", new Store().QueryStore_Name(2));
            // Rows[1] is the store after the seeded one. The semicolon in its address has to
            // survive the CSV round trip.
            Assert.Equal("1 High Street; Leeds", new Store().QueryStore().Rows[1]["Store_Address"]);
            Assert.Single(new Scale().QueryScale().Rows);
            Assert.Equal(2, new PLU().QueryPLU().Rows.Count);
            TreeView tree = Application.OpenForms["Market_Tree"].Controls.OfType<TreeView>().Single();
            Assert.Equal("Main Store", tree.Nodes[1].Text);
            // The path is store, then department, then main group; Deli must appear under the
            // restored store.
            Assert.Equal("Deli", tree.Nodes[1].Nodes[0].Nodes[0].Text);
            Assert.Equal(2, Grid_Rows());

            // A restore whose file is missing keeps the table as it was.
            File.Delete(Path.Combine(folder, "Backup_PLU.CSV"));
            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_Store").Checked = false;
            Field<DevComponents.DotNetBar.Controls.CheckBoxX>(screen, "Rd_Scales").Checked = false;
            // Two timers run at once, one pressing Cancel and one pressing OK. Whichever modal
            // window shows either button gets answered, and the missing PLU file leaves the two
            // PLUs in place.
            Answering("OK", () => Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Restore").OnClick()));
            Assert.Equal(2, new PLU().QueryPLU().Rows.Count);
        }

        [Fact]
        public void A_restore_with_no_file_chosen_says_a_store_file_is_needed()
        {
            Import_Export screen = new Import_Export();
            screen.Show();
            // An empty path must stop the restore with an error window before any file is read.
            Field<TextBox>(screen, "txt_EXPath").Text = "";
            Answering("Cancel", () => Field<BubbleButton>(screen, "btn_Restore").OnClick());
            Assert.NotNull(Application.OpenForms["Error"]);
            Assert.StartsWith("You must Specify backup Store path file", ErrorMessage.error);
        }
    }
}
