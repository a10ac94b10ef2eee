/*
 * Each test starts from a freshly reset database with no windows open. Import runs one import
 * through the real menu. It first writes the file's path into Import_Setting, then starts the main
 * window and clicks the menu item while MainFormTests.Answering presses Open in the file dialog
 * that item raises. It then reads the result popup's text back from ErrorMessage. Stored then
 * checks the saved row and its six scale columns. Tests whose files name main group 5 must call
 * Group before Import, so that the group exists when the rows are stored.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Scales_Cloud.Tests
{
    // The PLU imports, each run as a user runs it: the item of the "Import PLUs" menu on a small
    // file under tests/data/import, taken in the file dialog; then the stored PLUs and the popup's
    // figures are checked. Files without a group per row land in the seeded main group 997.
    public class ImportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset and window sweep run before
        /// each one.
        /// </summary>
        public ImportTests()
        {
            TestDb.Reset();
            // Removes windows left by an earlier test, so that lookups such as OpenForms["OK"] or
            // ["Market"] can only find this test's windows.
            MainFormTests.CloseAll();
        }

        public void Dispose()
        {
            MainFormTests.CloseAll();
        }

        // Main group code 5 under the seeded department, for the files that name their group;
        // returns its id.
        static int Group()
        {
            // The code 5 matches the group that the Hyper, Lanvavik, Gourmet, Brarito and Renneza
            // files name.
            new MainGroup().AddMainGroup(5, "Deli", "", 1);
            // Reads the id from the first column of the first row; this throws if the group was
            // not added.
            return int.Parse(new MainGroup().QueryMainGroup_ID(5).Rows[0][0].ToString());
        }

        // Starts the main window with the file dialog starting at the file (the import path kept in
        // the settings), clicks the menu item, takes the file, and returns the OK popup's text.
        static string Import(string item, string file)
        {
            // Points at the same database file the program uses, beside the test binaries.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scales_Cloud.db")))
            {
                // This must run before the update, or Import_Setting may not exist yet.
                new Setting().Settings();   // makes the database from the schema
                SqliteCommand command = new SqliteCommand("update Import_Setting set Import_Path=@Path", con);
                command.Parameters.AddWithValue("@Path", MainFormTests.Data(file));
                con.Open();
                // There is no WHERE clause, so every row of Import_Setting gets the path; the test
                // relies on the dialog opening there.
                command.ExecuteNonQuery();
            }
            Main_Form main = MainFormTests.Start();
            // Clicking the item opens a modal file dialog and blocks, so Answering's timer has to
            // press Open from inside that dialog's message loop.
            MainFormTests.Answering("Open", () => MainFormTests.Item(main, item).PerformClick());
            // On failure, the assertion message shows the error text the import left in
            // ErrorMessage.error.
            Assert.True(Application.OpenForms["OK"] != null, ErrorMessage.error);
            // Disposed here so the next Import in the same test does not find this popup instead
            // of its own.
            Application.OpenForms["OK"].Dispose();
            return ErrorMessage.OK1;
        }

        // The stored PLU with this code in this group, checked for its scale records.
        static DataRow Stored(int code, int group)
        {
            DataTable rows = new PLU().QueryPLU_Code(code);
            Assert.Single(rows.Rows);
            DataRow row = rows.Rows[0];
            Assert.Equal(group.ToString(), row["Main_Group_ID_FK"].ToString());
            foreach (string column in new[] { "TWS_BIN_SM100", "TWS_BIN_SM300", "TWS_BIN_SM5500", "TWS_BIN_SM500", "TWS_BIN_DPS", "TWS_BIN_SM5500_Merged" })
                Assert.Matches("^[0-9A-F]{40,}$", row[column].ToString());
            return row;
        }

        static decimal Price(DataRow row)
        {
            // decimal.Parse uses the current culture, which is why the de-DE test below calls this
            // only after restoring the culture.
            return decimal.Parse(row["Unit_Price"].ToString());
        }

        [Fact]
        public void Bralabex_file_without_group_numbers_lands_in_group_997_and_shows_in_the_PLU_list()
        {
            Assert.Equal("PLUs imported. Rows read: 2, Duplicated: 0", Import("Bralabex (text)", "bralabex.txt"));
            DataRow weighed = Stored(12345, 997);
            Assert.Equal("BEEF STEAK", weighed["PLU_Commodity"]);
            Assert.Equal("KEEP CHILLED", weighed["SP_Message"]);
            Assert.Equal(12.50m, Price(weighed));
            Assert.Equal("NON-WEIGH", Stored(123456, 997)["PLU_Type"]);
            // The PLU list window must already show the new rows, not only the database.
            Assert.Equal(2, MainFormTests.Grid_Rows());

            // Importing the same file again counts both rows as duplicates and adds nothing, so
            // the PLU count stays at 2.
            Assert.Equal("PLUs imported. Rows read: 2, Duplicated: 2", Import("Bralabex (text)", "bralabex.txt"));
            Assert.Equal("2", new PLU().PLU_Count());
        }

        [Fact]
        public void Fijutso_csv_imports_its_rows()
        {
            Assert.Equal("PLUs imported. Rows read: 2", Import("Fijutso", "fijutso.csv"));
            Assert.Equal(12.50m, Price(Stored(111, 997)));
            Assert.Equal("Cheddar slices", Stored(112, 997)["PLU_Commodity"]);
        }

        [Fact]
        public void Fijutso_file_csv_splits_a_long_name_in_two_lines_and_drops_a_row_without_plu_or_price()
        {
            Assert.Equal("PLUs imported. Rows read: 3, Duplicated: 0", Import("Fijutso File (CSV)", "fijutso_file.csv"));
            DataRow row = Stored(121, 997);
            Assert.Equal("Smoked salmon fillet with dill and lemon", row["PLU_Commodity"].ToString() + row["SP_Message"]);
            // The 40-character name is cut at 25 characters. "Smoked salmon fillet with" goes to
            // PLU_Commodity and " dill and lemon" (15 characters, with its leading space) goes to
            // SP_Message, so joining them without a separator gives the full name back.
            Assert.Equal(25, row["PLU_Commodity"].ToString().Length);
            Assert.Equal(3.99m, Price(Stored(122, 997)));
            // Three rows are read, but only two are stored; the third is the dropped row.
            Assert.Equal("2", new PLU().PLU_Count());
        }

        [Fact]
        public void Hyper_csv_imports_its_rows_with_ingredients()
        {
            int group = Group();
            Assert.Equal("PLUs imported. Rows read: 2", Import("Hyper (CSV)", "hyper.csv"));
            DataRow row = Stored(131, group);
            Assert.Equal("turkey", row["Ingrd1"]);
            Assert.Equal("water", row["Ingrd3"]);
            // Flag is compared as the text "21".
            Assert.Equal("21", Stored(132, group)["Flag"]);
        }

        [Fact]
        public void ObnoRex_csv_adds_active_rows_and_deletes_inactive_ones_from_the_scales()
        {
            new Scale().AddScale("Deli 1", "127.0.0.1", "", "", "", "", "", "", "", "", "", 1, 1, 997, 1, 0, 0);
            string folder = Path.Combine(Path.GetTempPath(), "import_obnorex");
            Directory.CreateDirectory(folder);
            string before = Environment.CurrentDirectory;
            // The delete batch and data files are written relative to the current directory, so
            // pointing it at a temporary folder lets the test read them back.
            Environment.CurrentDirectory = folder;
            try
            {
                Assert.Equal("PLUs imported. Rows read: 3", Import("ObnoRex (CSV)", "obnorex.csv"));
            }
            finally
            {
                // Restored in finally so that a failed import does not leave later tests running
                // in the temporary folder.
                Environment.CurrentDirectory = before;
            }
            Assert.Empty(new PLU().QueryPLU_Code(141).Rows);
            Assert.Equal("Hummus pot", Stored(142, 997)["PLU_Commodity"]);
            Assert.Equal("DIGIWTCP DEL 37 127.0.0.1", File.ReadAllText(Path.Combine(folder, "Delete_PLUs.BAT")).Trim());
            // The file name carries the scale's address and the 37 from the batch command. The
            // content is the deleted code padded to eight digits: 141 becomes 00000141.
            Assert.Equal("00000141", File.ReadAllText(Path.Combine(folder, "SM127.0.0.1F37.DAT")));
            Assert.Equal(1, Setting.Delete_PLU_ON_Scale);
            // This flag is static and outlives the test, so it is cleared for the tests that
            // follow.
            Setting.Delete_PLU_ON_Scale = 0;
        }

        [Fact]
        public void Lanvavik_workbook_imports_its_rows()
        {
            int group = Group();
            Assert.Equal("PLUs imported. Rows read: 2", Import("Lanvavik (workbook)", "lanvavik.xlsx"));
            DataRow row = Stored(101, group);
            Assert.Equal("Lamb chops", row["PLU_Commodity"]);
            Assert.Equal(12.50m, Price(row));
            Assert.Equal("NON-WEIGH", Stored(102, group)["PLU_Type"]);

            // A machine whose decimal separator is a comma reads the same prices.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Re-importing the same workbook under the comma culture must not add a second
                // row; Stored below asserts there is still a single one.
                Assert.Equal("PLUs imported. Rows read: 2", Import("Lanvavik (workbook)", "lanvavik.xlsx"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Equal(12.50m, Price(Stored(101, group)));
        }

        [Fact]
        public void Gourmet_workbook_imports_its_rows()
        {
            int group = Group();
            Assert.Equal("PLUs imported. Rows read: 2", Import("Gourmet New (workbook)", "gourmet_new.xlsx"));
            DataRow row = Stored(201, group);
            Assert.Equal("Roast chicken", row["PLU_Commodity"]);
            Assert.Equal(12.50m, Price(row));
            Assert.Equal("WEIGH", row["PLU_Type"]);
            Assert.Equal("NON-WEIGH", Stored(202, group)["PLU_Type"]);
        }

        [Fact]
        public void Gourmet_food_workbook_numbers_its_rows()
        {
            Assert.Equal("PLUs imported. Rows read: 2, Duplicated: 0", Import("Gourmet Food (workbook)", "gourmet_food.xlsx"));
            // The file carries no PLU codes, so the rows are numbered 1 and 2 in file order.
            Assert.StartsWith("Hummus", Stored(1, 997)["PLU_Commodity"].ToString());
            Assert.StartsWith("Falafel", Stored(2, 997)["PLU_Commodity"].ToString());
        }

        [Fact]
        public void Brarito_workbook_adds_attaches_ingredients_and_deletes_by_process_code()
        {
            int group = Group();
            // PLU 302 must exist before the import so that the workbook's delete row has something
            // to remove, which is what "Deleted: 1" counts.
            StoreTreeTests.MakePlu(302, "Pork loin", group);
            Assert.Equal("PLUs imported. Rows read: 3, Duplicated: 0, Deleted: 1, Ingredients: 1", Import("Brarito (Excel)", "brarito.xlsx"));
            DataRow row = Stored(301, group);
            Assert.Equal("Beef mince", row["PLU_Commodity"]);
            Assert.Contains("beef", row["Ingrd1"].ToString());
            Assert.Empty(new PLU().QueryPLU_Code(302).Rows);
        }

        [Fact]
        public void Renneza_workbook_imports_its_rows()
        {
            int group = Group();
            Assert.Equal("PLUs imported. Rows read: 2", Import("Renneza (Excel)", "renneza.xlsx"));
            Assert.Equal("Goat cheese", Stored(401, group)["PLU_Commodity"]);
            Assert.Equal("NON-WEIGH", Stored(402, group)["PLU_Type"]);
        }

        [Fact]
        public void Excel_workbook_imports_its_rows_and_drops_a_row_without_price()
        {
            Assert.Equal("PLUs imported. Rows read: 3, Duplicated: 0", Import("Excel File (Excel)", "excel.xlsx"));
            Assert.Equal("Apples", Stored(501, 997)["PLU_Commodity"]);
            Assert.Equal(249m, Price(Stored(502, 997)));
            // Three rows are read and two are stored; the row without a price is left out.
            Assert.Equal("2", new PLU().PLU_Count());
        }

        [Fact]
        public void Seldenix_workbook_imports_its_rows_without_their_prefix_and_drops_a_total_row()
        {
            Assert.Equal("PLUs imported. Rows read: 3, Duplicated: 0", Import("Seldenix (Excel)", "seldenix.xlsx"));
            Assert.Equal("Carrots", Stored(601, 997)["PLU_Commodity"]);
            Assert.Equal("NON-WEIGH", Stored(602, 997)["PLU_Type"]);
            // Three rows are read and two are stored; the total row is left out.
            Assert.Equal("2", new PLU().PLU_Count());
        }
    }
}
