/*
 * Opens the docked screens at start and turns each import menu item into a reader and a writer on
 * Import. The reader turns the chosen file into a DataTable, and the writer stores its PLUs. Every
 * import runs through Import_PLUs, which asks for the file, then Import_File, which clears
 * Import's static counters, runs the reader and then the writer, and reloads the Market grid.
 * Import_File reports the outcome through the static ErrorMessage fields that the OK and Error
 * forms read. Formats whose writer keeps counters pass a counts function that appends them to the
 * report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Scales_Cloud
{
    /// <summary>
    /// The main window: the store tree docked left, the PLU list and editor as documents, and a menu
    /// that opens the other screens.
    /// </summary>
    public partial class Main_Form : Form
    {
        public Main_Form()
        {
            InitializeComponent();
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            // Market's row click looks up Details by name in Application.OpenForms, so Details is
            // opened here beside it; the tree docks left and the other two share the document
            // area.
            new Market_Tree().Show(dockPanel1, DockState.DockLeft);
            new Market().Show(dockPanel1, DockState.Document);
            new Details().Show(dockPanel1, DockState.Document);
        }

        private void defaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Default_Setting().Show(dockPanel1, DockState.Document);
        }

        private void scaleFontsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Fonts().Show();
        }

        private void importExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Import_Export().Show();
        }

        private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Communcation().Show();
        }

        private void branchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new New_Branch_Form().Show();
        }

        private void licenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new About_Scales().Show();
        }

        private void bralabexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Bralabex_Input, import.Bralabex_AddPLU, Duplicated);
        }

        private void fijutsoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(Import.Fijutso_View, import.Fijutso_AddPLU);
        }

        private void fijutsoFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Fijutso_File_View, import.Fijutso_File_AddPLU, Duplicated);
        }

        private void hyperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Hyper_View, import.Hyper_AddPLU);
        }

        private void obnoRexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.ObnoRex_View, import.ObnoRex_AddPLU);
        }

        private void lanvavikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(path => import.Lanvavik_View(path), import.Lanvavik_AddPLU);
        }

        private void gourmetNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Gourmet_View_New, import.Gourmet_AddPLU_New);
        }

        private void gourmetFoodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Gourmet_View_Food, import.Gourmet_AddPLU_Food, Duplicated);
        }

        private void braritoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            // The writer here is Brarito_AddPLU below, and the report adds the deleted and
            // ingredient counters after the duplicated one, e.g. ", Duplicated: 3, Deleted: 2,
            // Ingredients: 40".
            Import_PLUs(import.Brarito_Input_File, Brarito_AddPLU,
                () => Duplicated() + ", Deleted: " + Import.Deleted_Count1 + ", Ingredients: " + Import.Ingredeint_Count1);
        }

        private void rennezaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Renneza_Input_File, import.Renneza_AddPLU);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Excel_File, import.Excel_AddPLU, Duplicated);
        }

        private void seldenixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Import import = new Import();
            Import_PLUs(import.Seldenix_File, import.Seldenix_AddPLU, Duplicated);
        }

        /// <summary>
        /// The PLUs an import replaced, for the formats whose writer counts them.
        /// </summary>
        private static string Duplicated()
        {
            // Import_File zeroes Duplicated_PLU before each import, so this figure covers only the
            // file just imported.
            return ", Duplicated: " + Import.Duplicated_PLU;
        }

        /// <summary>
        /// Asks for the customer's file, starting at the import path in the settings, then imports it.
        /// counts gives the figures the format's writer keeps, beside the rows read.
        /// </summary>
        private void Import_PLUs(Func<string, DataTable> reader, Func<DataTable, int> writer, Func<string> counts = null)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Import PLUs";
            dialog.FileName = new Import().Query_File_Path();
            // Cancelling the dialog returns without reading a file or resetting any counter.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Import_File(dialog.FileName, reader, writer, counts);
            }
        }

        /// <summary>
        /// Reads the file, writes its PLUs, reloads the PLU list and tells the rows read and the counts
        /// the format's writer keeps.
        /// </summary>
        private void Import_File(string file, Func<string, DataTable> reader, Func<DataTable, int> writer, Func<string> counts)
        {
            try
            {
                // These counters are static on Import, so without this reset a report would
                // include figures left over from the previous import.
                Import.Duplicated_PLU = 0;
                Import.Deleted_Count1 = 0;
                Import.Ingredeint_Count1 = 0;
                DataTable rows = reader(file);
                // Rows read is every row the reader returned, whatever the writer does with it;
                // for Brarito that includes the "1" and "8" rows.
                int read = rows.Rows.Count;
                writer(rows);
                // The Market form is found by its name; if it has been closed, the grid is not
                // reloaded and the import still counts as done.
                Market market = (Market)Application.OpenForms["Market"];
                if (market != null)
                    market.LoadGrid();
                // OK_Load reads OK1 when that form loads, so OK1 is set before Show; counts runs
                // only now, after the writer has updated the counters.
                ErrorMessage.OK1 = "PLUs imported. Rows read: " + read + (counts == null ? "" : counts());
                new OK().Show();
            }
            catch (Exception ex)
            {
                // An exception from the reader, the writer or the grid reload ends up here, and
                // the OK report is not shown.
                ErrorMessage.error = ex.Message;
                new Error().Show();
            }
        }

        /// <summary>
        /// A Brarito sheet marks each row by its Process_Code: "1" deletes the PLU, "2" adds it, and
        /// "8" rows carry the ingredients of the PLU above them.
        /// </summary>
        private int Brarito_AddPLU(DataTable input)
        {
            Import import = new Import();
            DataTable add = input.Clone();
            // The sheet's "2" rows carry no message or ingredients: those come in the "8" rows.
            add.Columns.Add("SP_Message");
            // The "00" format pads the number, giving the nineteen columns INGR01 to INGR19.
            for (int i = 1; i <= 19; i++)
                add.Columns.Add("INGR" + i.ToString("00"));
            foreach (DataRow row in input.Rows)
            {
                // Each row is tested for both codes; rows with any other code, such as "8", are
                // skipped here and reach the ingredient step through the full input.
                if (row["Process_Code"].ToString() == "1")
                    import.Brarito_1(row);
                if (row["Process_Code"].ToString() == "2")
                    add.ImportRow(row);
            }
            import.Brarito_2_ADD(add);
            // The "1" rows were deleted during the loop and the "2" rows added just above, so
            // ingredients are applied last; the count this writer returns comes from this step
            // alone.
            return import.Add_Brarito_Ingrdients(input);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
