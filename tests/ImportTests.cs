using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace Scales_Cloud.Tests
{
    // The PLU imports: each reader with its writer, on small files under tests/data/import.
    public class ImportTests
    {
        static string Data(string name, [CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "data", "import", name);
        }

        // A fresh database with main group code 5 chosen as the import section; returns its id.
        static int Start()
        {
            TestDb.Reset();
            new MainGroup().AddMainGroup(5, "Deli", "", 1);
            Import.Import_Section_id = 5;
            return int.Parse(new MainGroup().QueryMainGroup_ID(5).Rows[0][0].ToString());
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
            return decimal.Parse(row["Unit_Price"].ToString());
        }

        // A table shaped like the one a spreadsheet reader builds (string columns, values by position).
        static DataTable Sheet(string[] columns, params object[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        static void StopsAtRelease(Func<Import, string, DataTable> reader, string file)
        {
            ArgumentException e = Assert.ThrowsAny<ArgumentException>(() => reader(new Import(), Data(file)));
            Assert.Contains("ReleaseComObject", e.StackTrace);
        }

        [Fact]
        public void Bralabex_text_file_imports_its_lines()
        {
            int group = Start();
            Import import = new Import();
            DataTable input = import.Bralabex_Input(Data("bralabex.txt"));
            Assert.Equal(1, import.Bralabex_AddPLU(input));
            DataRow weighed = Stored(12345, group);
            Assert.Equal("BEEF STEAK", weighed["PLU_Commodity"]);
            Assert.Equal("KEEP CHILLED", weighed["SP_Message"]);
            Assert.Equal(12.50m, Price(weighed));
            Assert.Equal("NON-WEIGH", Stored(123456, group)["PLU_Type"]);
            Assert.Equal(0, Import.Duplicated_PLU);

            import.Bralabex_AddPLU(import.Bralabex_Input(Data("bralabex.txt")));
            Assert.Equal(2, Import.Duplicated_PLU);
            Assert.Equal("2", new PLU().PLU_Count());
        }

        [Fact]
        public void Fijutso_csv_imports_its_rows()
        {
            int group = Start();
            Assert.Equal(1, new Import().Fijutso_AddPLU(Import.Fijutso_View(Data("fijutso.csv"))));
            Assert.Equal(12.50m, Price(Stored(111, group)));
            Assert.Equal("Cheddar slices", Stored(112, group)["PLU_Commodity"]);
        }

        [Fact]
        public void Fijutso_file_csv_imports_and_splits_a_long_name_in_two_lines()
        {
            int group = Start();
            Import import = new Import();
            Assert.Equal(1, import.Fijutso_File_AddPLU(import.Fijutso_File_View(Data("fijutso_file.csv"))));
            DataRow row = Stored(121, group);
            Assert.Equal("Smoked salmon fillet with dill and lemon", row["PLU_Commodity"].ToString() + row["SP_Message"]);
            Assert.Equal(25, row["PLU_Commodity"].ToString().Length);
            Assert.Equal(3.99m, Price(Stored(122, group)));
        }

        [Fact]
        public void Fijutso_file_csv_drops_a_row_without_plu_or_price()
        {
            Start();
            Import import = new Import();
            import.Fijutso_File_AddPLU(import.Fijutso_File_View(Data("fijutso_file_bad.csv")));
            Assert.Equal("2", new PLU().PLU_Count());
            Assert.Empty(new PLU().QueryPLU_Code(0).Rows);
        }

        [Fact]
        public void Hyper_csv_imports_its_rows_with_ingredients()
        {
            int group = Start();
            Import import = new Import();
            Assert.Equal(1, import.Hyper_AddPLU(import.Hyper_View(Data("hyper.csv"))));
            DataRow row = Stored(131, group);
            Assert.Equal("turkey", row["Ingrd1"]);
            Assert.Equal("water", row["Ingrd3"]);
            Assert.Equal("21", Stored(132, group)["Flag"]);
        }

        [Fact]
        public void ObnoRex_csv_adds_active_rows_and_deletes_inactive_ones_from_the_scales()
        {
            int group = Start();
            new Scale().AddScale("Deli 1", "127.0.0.1", "", "", "", "", "", "", "", "", "", 1, 1, group, 1, 0, 0);
            string folder = Path.Combine(Path.GetTempPath(), "import_obnorex");
            Directory.CreateDirectory(folder);
            string before = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                Import import = new Import();
                Assert.Equal(1, import.ObnoRex_AddPLU(import.ObnoRex_View(Data("obnorex.csv"))));
            }
            finally
            {
                Environment.CurrentDirectory = before;
            }
            Assert.Empty(new PLU().QueryPLU_Code(141).Rows);
            Assert.Equal("Hummus pot", Stored(142, group)["PLU_Commodity"]);
            Assert.Equal("DIGIWTCP DEL 37 127.0.0.1", File.ReadAllText(Path.Combine(folder, "Delete_PLUs.BAT")).Trim());
            Assert.Equal("00000141", File.ReadAllText(Path.Combine(folder, "SM127.0.0.1F37.DAT")));
            Assert.Equal(1, Setting.Delete_PLU_ON_Scale);
            Setting.Delete_PLU_ON_Scale = 0;
        }

        [Fact]
        public void Lanvavik_workbook_imports_its_rows()
        {
            int group = Start();
            Import import = new Import();
            Assert.Equal(1, import.Lanvavik_AddPLU(import.Lanvavik_View(Data("lanvavik.xlsx"))));
            DataRow row = Stored(101, group);
            Assert.Equal("Lamb chops", row["PLU_Commodity"]);
            Assert.Equal(12.50m, Price(row));
            Assert.Equal("NON-WEIGH", Stored(102, group)["PLU_Type"]);
        }

        [Fact]
        public void Gourmet_workbook_imports_its_rows()
        {
            int group = Start();
            Import import = new Import();
            Assert.Equal(1, import.Gourmet_AddPLU_New(import.Gourmet_View_New(Data("gourmet_new.xlsx"))));
            DataRow row = Stored(201, group);
            Assert.Equal("Roast chicken", row["PLU_Commodity"]);
            Assert.Equal(12.50m, Price(row));
            Assert.Equal("WEIGH", row["PLU_Type"]);
            Assert.Equal("NON-WEIGH", Stored(202, group)["PLU_Type"]);
        }

        [Fact]
        public void Gourmet_food_workbook_numbers_its_rows()
        {
            int group = Start();
            Import import = new Import();
            Assert.Equal(1, import.Gourmet_AddPLU_Food(import.Gourmet_View_Food(Data("gourmet_food.xlsx"))));
            Assert.StartsWith("Hummus", Stored(1, group)["PLU_Commodity"].ToString());
            Assert.StartsWith("Falafel", Stored(2, group)["PLU_Commodity"].ToString());
        }

        [Fact]
        public void Brarito_workbook_reads_through_excel_and_stops_at_release()
        {
            StopsAtRelease((i, f) => i.Brarito_Input_File(f), "brarito.xlsx");
        }

        [Fact]
        public void Brarito_rows_add_attach_ingredients_and_delete_by_process_code()
        {
            TestDb.Reset();
            // Brarito_1 looks the group up by the sheet's value as an id; code 1 is also id 1 here.
            new MainGroup().AddMainGroup(1, "Butcher", "", 1);
            // Brarito_Input_File's 16 columns, and SP_Message and INGR01-INGR19, which Brarito_2_ADD reads
            // though the reader never makes them.
            string[] columns = { "Process_Code", "EAN", "Main_Group", "PLU", "Commodity", "CFAMS1", "Type", "PO73S1", "PO74S1", "PO75S1", "PO76S1", "Unit_Price", "Use_By_Date", "TARES1", "PS7PS1", "COIDS1", "SP_Message",
                "INGR01", "INGR02", "INGR03", "INGR04", "INGR05", "INGR06", "INGR07", "INGR08", "INGR09", "INGR10", "INGR11", "INGR12", "INGR13", "INGR14", "INGR15", "INGR16", "INGR17", "INGR18", "INGR19" };
            DataTable sheet = Sheet(columns,
                new object[] { "2", "2030101000000", "1", "301", "Beef mince", "0", "WEIGH", "0", "0", "0", "0", "899", "3", "0", "0", "0", "" },
                new object[] { "2", "2030102000000", "1", "302", "Pork loin", "0", "WEIGH", "0", "0", "0", "0", "1099", "5", "0", "0", "0", "" },
                new object[] { "8", "2030101000000", "1", "301", "beef, salt, pepper", "0", "WEIGH", "0", "0", "0", "0", "899", "3", "0", "0", "0", "" },
                new object[] { "1", "2030102000000", "1", "302", "Pork loin", "0", "WEIGH", "0", "0", "0", "0", "1099", "5", "0", "0", "0", "" });
            Import import = new Import();
            Import.Imported_Count1 = 0;
            Import.Deleted_Count1 = 0;

            Assert.Equal(1, import.Brarito_2_ADD(Sheet(columns, sheet.Select("Process_Code = '2'"))));
            Assert.Equal(1, import.Add_Brarito_Ingrdients(sheet));
            foreach (DataRow row in sheet.Select("Process_Code = '1'"))
                import.Brarito_1(row);

            Assert.Equal(2, Import.Imported_Count1);
            Assert.Equal(1, Import.Ingredeint_Count1);
            Assert.Equal(1, Import.Deleted_Count1);
            Assert.Contains("beef", Stored(301, 1)["Ingrd1"].ToString());
            Assert.Empty(new PLU().QueryPLU_Code(302).Rows);
        }

        static DataTable Sheet(string[] columns, DataRow[] rows)
        {
            DataTable table = Sheet(columns);
            foreach (DataRow row in rows)
                table.ImportRow(row);
            return table;
        }

        [Fact]
        public void Renneza_workbook_reads_through_excel_and_stops_at_release()
        {
            StopsAtRelease((i, f) => i.Renneza_Input_File(f), "renneza.xlsx");
        }

        [Fact]
        public void Renneza_rows_import()
        {
            int group = Start();
            DataTable sheet = Sheet(new[] { "Section", "PLU", "Unit_Price", "EAN", "FLAG", "Type", "Quantity", "Packed_By_Date", "Use_By_Date", "Commodity", "Ingredients", "English_Name", "Format" },
                new object[] { "5", "401", "1500", "401", "20", "WEIGH", "0", "0", "4", "Goat cheese", "milk-salt-rennet", "Goat cheese", "1" },
                new object[] { "5", "402", "250", "402", "21", "PCS", "1", "0", "0", "Olives", "", "Olives", "2" });
            Assert.Equal(1, new Import().Renneza_AddPLU(sheet));
            Assert.Equal("Goat cheese", Stored(401, group)["PLU_Commodity"]);
            Assert.Equal("NON-WEIGH", Stored(402, group)["PLU_Type"]);
        }

        [Fact]
        public void Excel_workbook_reads_through_excel_and_stops_at_release()
        {
            StopsAtRelease((i, f) => i.Excel_File(f), "excel.xlsx");
        }

        [Fact]
        public void Excel_rows_import_and_rows_without_price_are_dropped()
        {
            int group = Start();
            DataTable sheet = Sheet(new[] { "PLU", "Commodity", "Unit_Price", "Main_Group" },
                new object[] { "501", "Apples", "199", "5" },
                new object[] { "502", "Pears", "249", "5" },
                new object[] { "503", "Plums", "", "5" },
                new object[] { "504", "Figs", "", "5" });
            Assert.Equal(1, new Import().Excel_AddPLU(sheet));
            Assert.Equal("Apples", Stored(501, group)["PLU_Commodity"]);
            Assert.Equal(249m, Price(Stored(502, group)));
            Assert.Equal("2", new PLU().PLU_Count());
        }

        [Fact]
        public void Seldenix_workbook_reads_through_excel_and_stops_at_release()
        {
            StopsAtRelease((i, f) => i.Seldenix_File(f), "seldenix.xlsx");
        }

        [Fact]
        public void Seldenix_rows_import_without_their_prefix_and_a_total_row_is_dropped()
        {
            int group = Start();
            DataTable sheet = Sheet(new[] { "PLU", "Commodity", "Unit_Price", "Quantity", "Main_Group" },
                new object[] { "SD601", "Carrots", "149", "WEIGH", "5" },
                new object[] { "SD602", "Leeks", "99", "PCS", "5" },
                new object[] { "0", "Total", "0", "", "5" });
            Assert.Equal(1, new Import().Seldenix_AddPLU(sheet));
            Assert.Equal("Carrots", Stored(601, group)["PLU_Commodity"]);
            Assert.Equal("NON-WEIGH", Stored(602, group)["PLU_Type"]);
        }
    }
}
