/*
 * Exports chosen database tables to semicolon-separated CSV files that share one path prefix, and
 * restores them by reading those files back, emptying each table and bulk-inserting the rows. The
 * check boxes pick the tables: btn_Save_Click turns each chosen table into text through
 * GetTextFromDataTable and QuoteField, and btn_Restore_Click runs the reverse path through
 * GetDataTabletFromCSVFile and InsertDataIntoSQLServerUsingSQLBulkCopy. The path in txt_EXPath is
 * shared state: the save dialog sets it to a prefix, while the open dialog sets it to the chosen
 * _Store.CSV file, from which the other file names are derived. restoreDB and BackUp instead work
 * on the whole database through SQL Server RESTORE and BACKUP commands.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace Scales_Cloud
{
    public partial class Import_Export : OfficeForm
    {
        public Import_Export()
        {
            InitializeComponent();
        }

        private void bubbleButton9_Click(object sender, ClickEventArgs e)
        {
            
            this.Close();
        }

        private void btn_Browse_Click(object sender, ClickEventArgs e)
        {

        }

        /// <summary>
        /// Restores the whole Scales_Cloud database from a backup file and returns true only when
        /// every command in the try block has run. Opening the connection happens before the try,
        /// so a connection failure goes to the caller instead of returning false.
        /// </summary>
        public bool restoreDB(string filePath)
        {
            bool Result = false;
            string ConString;
            SqlConnection sqlCon;
            ConString = Connection.ConString;
            sqlCon = new SqlConnection(ConString);
            sqlCon.Open();
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = sqlCon;
            try
            {
                // Switching to master means this connection is not itself using Scales_Cloud,
                // which RESTORE needs to replace the database.
                sqlCmd.CommandText = "Use Master";
                sqlCmd.ExecuteNonQuery();
                // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects the other sessions and rolls
                // back their open transactions, giving RESTORE the exclusive access it requires.
                sqlCmd.CommandText = "ALTER DATABASE Scales_Cloud SET SINGLE_USER WITH ROLLBACK IMMEDIATE;";
                sqlCmd.ExecuteNonQuery();
                // WITH REPLACE lets the backup overwrite the existing database. The file path is
                // passed as a parameter rather than pasted into the SQL text.
                sqlCmd.CommandText = "RESTORE DATABASE Scales_Cloud FROM DISK = @filePath WITH REPLACE;";
                sqlCmd.Parameters.AddWithValue("@filePath", (object)filePath ?? DBNull.Value);
                sqlCmd.ExecuteNonQuery();
                // The same command object is reused, so the @filePath parameter is cleared before
                // the next statements run.
                sqlCmd.Parameters.Clear();
                sqlCmd.CommandText = "Use Master";
                sqlCmd.ExecuteNonQuery();

                sqlCmd.CommandText = "ALTER DATABASE Scales_Cloud SET MULTI_USER;";
                sqlCmd.ExecuteNonQuery();
                Result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // After any failure the database is put back into MULTI_USER so other sessions can
                // connect again; if that also fails, its message is shown separately and the
                // method still returns false.
                try
                {
                    sqlCmd.Parameters.Clear();
                    sqlCmd.CommandText = "ALTER DATABASE Scales_Cloud SET MULTI_USER;";
                    sqlCmd.ExecuteNonQuery();
                }
                catch (Exception multiEx)
                {
                    MessageBox.Show(multiEx.Message);
                }
            }
            sqlCon.Close();
            return Result;
        }


        /// <summary>
        /// Writes a full database backup to the file named by path followed by Date, then saves the
        /// licence key to a text file named from the text box's prefix. For example, path
        /// "C:\Bk\Db_" and Date "X" give the backup file "C:\Bk\Db_X".
        /// </summary>
        private void BackUp(string path, string Date)
        {
            string ConString;
            SqlConnection sqlCon;
            ConString = Connection.ConString;
            sqlCon = new SqlConnection(ConString);
            sqlCon.Open();
            // WITH INIT overwrites any backup sets already in the target file instead of
            // appending, and stats=10 makes the server report progress every ten percent.
            SqlCommand sqlCmd = new SqlCommand("backup database Scales_Cloud to disk = @disk with init,stats=10", sqlCon);
            sqlCmd.Parameters.AddWithValue("@disk", path + Date);
            sqlCmd.ExecuteNonQuery();
            sqlCon.Close();
            Licence L = new Licence();
            string Key = L.QueryKey_ID();
            
            string LK_Path = txt_EXPath.Text + "_Licence_Key.txt";
            File.WriteAllText(LK_Path, Key);
        }


        /// <summary>
        /// Asks for a path prefix, then writes one file per checked box, each named by adding a
        /// fixed suffix to that prefix. For example, the prefix "C:\Bk\Backup" gives
        /// "C:\Bk\Backup_Store.CSV" and "C:\Bk\Backup_Department.CSV". The first exception stops
        /// the remaining exports and is shown in a message box.
        /// </summary>
        private void btn_Save_Click(object sender, ClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save Files Path";
                saveFileDialog.InitialDirectory = @"c:\";
                saveFileDialog.Filter = "All files (*.*)|*.*|All files |*.*";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = false;
                saveFileDialog.FileName = @"Backup";

                // If the dialog is cancelled, the text box keeps its earlier contents, and that
                // text is still used as the prefix below.
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txt_EXPath.Text = saveFileDialog.FileName;
                }
                txtResult.Text = "Select Path and Press Save to Generate  Files";
                string result = "";
                if (Rd_Store.Checked)
                {
                    Store S = new Store();
                    DataTable Dt = S.QueryStore();
                    result = txt_EXPath.Text + "_Store.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }

                if (Rd_Dept.Checked)
                {
                    Department D = new Department();
                    DataTable Dt = D.QueryDepartment();
                    result = txt_EXPath.Text + "_Department.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }
                if (Rd_MG.Checked)
                {
                    MainGroup G = new MainGroup();

                    DataTable Dt = G.QueryMainGroup();

                    result = txt_EXPath.Text + "_MainGroup.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }
                if (Rd_Scales.Checked)
                {
                    Scale s = new Scale();
                    DataTable Dt = s.QueryScale();
                    result = txt_EXPath.Text + "_Scale.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }
                // The licence key is written as plain text, not through the CSV converter, and so
                // it has no matching branch in the restore handler.
                if (Rd_Licence.Checked)
                {
                    Licence L = new Licence();
                    string Key = L.QueryKey_ID();
                    result = txt_EXPath.Text + "_Licence_Key.txt";
                    File.WriteAllText(result, Key);
                }

                // Rd_Settings and Rd_Import both read through Setting but call different queries
                // and write different files, which restore sends to the Settings and
                // Import_Setting tables.
                if (Rd_Settings.Checked)
                {
                    Setting s = new Setting();
                    DataTable Dt = s.Settings();
                    result = txt_EXPath.Text + "_Setting.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }
                if (Rd_PLU.Checked)
                {
                    PLU P = new PLU();
                    DataTable Dt = P.QueryPLU();
                    result = txt_EXPath.Text + "_PLU.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }
                if (Rd_Import.Checked)
                {
                    Setting s = new Setting();
                    DataTable Dt = s.QuerySettings();
                    result = txt_EXPath.Text + "_Import_Setting.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }

                if (Rd_Fonts.Checked)
                {
                    Scales_Font f = new Scales_Font();

                    DataTable Dt = f.QueryScale_Fonts();
                    result = txt_EXPath.Text + "_Scale_Fonts.CSV";
                    File.WriteAllText(result, GetTextFromDataTable(Dt));
                }

                txtResult.Text = "All Files Exported succefully";

            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message + "Error");

            }
        }

        /// <summary>
        /// methade to convert DataTable to CSV fromat
        /// </summary>
        /// <param name="dataTable"> dataTable to convert</param>
        /// <returns> return  csv ready string </returns>
        private static string GetTextFromDataTable(DataTable dataTable)
        {
            // The first line holds the column names, and each following line holds one row. Both
            // are joined with semicolons, matching the delimiter that GetDataTabletFromCSVFile
            // reads. A database null becomes an empty field, because DBNull.ToString() returns an
            // empty string.
            var sbString = new StringBuilder();
            sbString.AppendLine(string.Join(";", dataTable.Columns.Cast<DataColumn>().Select(arg => QuoteField(arg.ColumnName))));
            foreach (DataRow row in dataTable.Rows)
                sbString.AppendLine(string.Join(";", row.ItemArray.Select(arg => QuoteField(arg.ToString()))));

            return sbString.ToString();
        }

        /// <summary>
        /// Quotes a field only when it contains a semicolon, quote or line break, and doubles any
        /// inner quotes. For example, a;b becomes "a;b", He said "hi" becomes "He said ""hi""", and
        /// plain text is left unchanged.
        /// </summary>
        private static string QuoteField(string value)
        {
            if (value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// methode to read cSV files into a datable
        /// </summary>
        /// <param name="csv_file_path"> the File Path we wanna  copy the data from</param>
        /// <returns> return a datatable of the copied data </returns>
        private static DataTable GetDataTabletFromCSVFile(string csv_file_path)
        {
            // Every column is created without a type and so holds strings. The string values are
            // converted to the column types of the destination table when they are bulk-copied.
            DataTable csvData = new DataTable();
            try
            {
                using (TextFieldParser csvReader = new TextFieldParser(csv_file_path))
                {
                    csvReader.SetDelimiters(new string[] { ";" });
                    // Quoted fields are honoured, so semicolons, quotes and line breaks that
                    // QuoteField wrapped on export come back as one field.
                    csvReader.HasFieldsEnclosedInQuotes = true;
                    //Read columns from CSV file 
                    string[] colFields = csvReader.ReadFields();
                    // On an empty file ReadFields returns null, and the loop throws. The catch
                    // below then shows and rethrows that error.
                    foreach (string column in colFields)
                    {
                        DataColumn datacolumn = new DataColumn(column);
                        datacolumn.AllowDBNull = true;
                        csvData.Columns.Add(datacolumn);
                    }

                    while (!csvReader.EndOfData)
                    {
                        var fieldData = csvReader.ReadFields();
                        //Making empty value as null 
                        for (var i = 0; i < fieldData.Length; i++)
                        {
                            // An empty field becomes null, so a value exported from a database
                            // null is restored as NULL because AllowDBNull is set on every column.
                            // The cost is that an empty string is also restored as NULL.
                            if (fieldData[i] == "")
                            {
                                fieldData[i] = null;
                            }
                        }
                        //adding the row into the table(Datatable) called csvData
                        csvData.Rows.Add(fieldData);
                    }
                }
            }
            catch (Exception ex)
            {
                // On a read or parse error the message is shown and the error is passed on, so
                // the restore stops before the table is truncated.
                Error E = new Error();

                // The error is handed to the Error form through the static ErrorMessage fields,
                // which must be set before Show is called.
                ErrorMessage.Interval1 = 9;
                ErrorMessage.error = ex.Message;
                E.Show();
                throw;
            }
            return csvData;
        }

        /// <summary>
        /// methode to copy csv filedata into the designated  SQLServer table
        /// </summary>
        /// <param name="csvFileData">the File we want to copy the data from it </param>
        /// <param name="DestTable">DataBase table we want to copy all the data into it</param>
        private static void InsertDataIntoSQLServerUsingSQLBulkCopy(DataTable csvFileData, string DestTable)
        {
            using (SqlConnection dbConnection = new SqlConnection(Connection.ConString))
            {
                dbConnection.Open();
                // KeepIdentity writes the exported ids as they are, so the restored rows keep
                // the links between the tables; the rows go in one call to WriteToServer.
                using (SqlBulkCopy s = new SqlBulkCopy(dbConnection, SqlBulkCopyOptions.KeepIdentity, null))
                {
                    s.DestinationTableName = DestTable;

                    // Columns are mapped by name, so the CSV column order does not need to match
                    // the table. Every header name must exist in the destination table.
                    foreach (var column in csvFileData.Columns)
                        s.ColumnMappings.Add(column.ToString(), column.ToString());

                    s.WriteToServer(csvFileData);
                }
            }
        }



        private void bubbleButton5_Click(object sender, ClickEventArgs e)
        {

        }





        /// <summary>
        /// Restores every checked table from files beside the chosen _Store.CSV file. Sections run
        /// in order, Store first and Fonts last. An exception stops the sections that follow it,
        /// but tables already reloaded keep their new contents.
        /// </summary>
        private void btn_Restore_Click(object sender, ClickEventArgs e)
        {

            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.Title = "Open BackUp File Dialog";
                OpenFileDialog.InitialDirectory = @"c:\";
                OpenFileDialog.Filter = "All files (*.*)|*.*|All files |*.*";
                OpenFileDialog.FilterIndex = 2;
                OpenFileDialog.RestoreDirectory = true;

                if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txt_EXPath.Text = OpenFileDialog.FileName;

                }
                txtResult.Text = "Choose Store Backup File to Recover System";

                // This check only catches an empty text box, for example when the first dialog was
                // cancelled. A path left over from an earlier action passes.
                if (txt_EXPath.Text == "")
                {
                    Error Er = new Error();
                    ErrorMessage.Interval1 = 6;
                    ErrorMessage.error = "You must Specify backup Store path file, Kindly Browse for backup Store path file";
                    Er.Show();
                }
                else
                {

                    string result = txt_EXPath.Text;

                    // The non-short-circuit & evaluates both sides. The Store table is restored
                    // only when the chosen name ends with _Store.CSV, while the other sections
                    // below do not depend on this check.
                    if (Rd_Store.Checked & result.EndsWith("_Store.CSV"))
                    {
                        Store ST = new Store();

                        // The table is truncated after the file is read and before it is
                        // bulk-inserted. The file's rows then replace the table's contents instead
                        // of being added to them, and a file that cannot be read leaves the table
                        // as it was.
                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(result);
                        int st = ST.Truncate_Store();

                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Store");
                        txtResult.Text = "Store Restored Succefully";
                        // The open form named Market_Tree is found by name and reloaded so its
                        // tree shows the restored rows.
                        Market_Tree F = (Market_Tree)System.Windows.Forms.Application.OpenForms["Market_Tree"];
                        F.Market_Tree_Load();

                    }

                    if (Rd_Dept.Checked)
                    {
                        Department D = new Department();

                        // Derives the sibling file by replacing the suffix. For example,
                        // "C:\Bk\Backup_Store.CSV" becomes "C:\Bk\Backup_Department.CSV". If the
                        // path does not contain "_Store.CSV", Replace returns it unchanged and the
                        // chosen file itself is read.
                        string deptPath = result.Replace("_Store.CSV", "_Department.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(deptPath);
                        int d = D.Truncate_Department();

                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Department");
                        txtResult.Text = "Departments Restored Succefully";

                        Market_Tree F = (Market_Tree)System.Windows.Forms.Application.OpenForms["Market_Tree"];
                        F.Market_Tree_Load();
                    }

                    if (Rd_MG.Checked)
                    {
                        MainGroup GP = new MainGroup();

                        string groupPath = result.Replace("_Store.CSV", "_MainGroup.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(groupPath);
                        int gp = GP.Truncate_MainGroup();
                        // The destination table name here is Main_Group, which differs from the
                        // MainGroup suffix used in the file name.
                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Main_Group");

                        txtResult.Text = "Main Groups Restored Succefully";

                        Market_Tree F = (Market_Tree)System.Windows.Forms.Application.OpenForms["Market_Tree"];
                        F.Market_Tree_Load();
                    }

                    if (Rd_Scales.Checked)
                    {
                        Scale s = new Scale();

                        string scalePath = result.Replace("_Store.CSV", "_Scale.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(scalePath);
                        int i = s.Truncate_Scale();
                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Scales");
                        txtResult.Text = "Scales Restored Succefully";

                        Market_Tree F = (Market_Tree)System.Windows.Forms.Application.OpenForms["Market_Tree"];
                        F.Market_Tree_Load();
                    }

                    if (Rd_Settings.Checked)
                    {
                        Setting S = new Setting();

                        string settingPath = result.Replace("_Store.CSV", "_Setting.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(settingPath);
                        int s = S.Truncate_Settings();
                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Settings");

                        txtResult.Text = "Settings Restored Succefully";

                    }


                    if (Rd_PLU.Checked)
                    {
                        PLU p = new PLU();

                        string pluPath = result.Replace("_Store.CSV", "_PLU.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(pluPath);
                        int Pl = p.Truncate_PLU();
                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "PLU");
                        txtResult.Text = "PLUs Restored Succefully";
                        // PLU data is shown by the open Market form, so that form's grid is
                        // reloaded instead of the tree.
                        Market M = (Market)System.Windows.Forms.Application.OpenForms["Market"];
                        M.LoadGrid();
                    }

                    if (Rd_Import.Checked)
                    {
                        Setting S = new Setting();

                        string importPath = result.Replace("_Store.CSV", "_Import_Setting.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(importPath);
                        int i = S.Truncate_Import_Settings();
                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Import_Setting");


                        txtResult.Text = "Import_Setting Restored Succefully";

                    }

                    if (Rd_Fonts.Checked)
                    {
                        Scales_Font F = new Scales_Font();

                        string fontsPath = result.Replace("_Store.CSV", "_Scale_Fonts.CSV");

                        DataTable Val;
                        Val = GetDataTabletFromCSVFile(fontsPath);
                        int f = F.Truncate_Fonts();
                        // The fonts file is loaded into the Font_Settings table, while its file
                        // suffix is _Scale_Fonts.CSV.
                        InsertDataIntoSQLServerUsingSQLBulkCopy(Val, "Font_Settings");

                        txtResult.Text = "Fonts Restored Succefully";

                    }


                }

            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message + "Error");

            }




        }

        private void Import_Export_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking Store also checks Department and Main Group, and clearing it clears both. They
        /// can still be changed by hand afterwards.
        /// </summary>
        private void Rd_Store_CheckValueChanged(object sender, EventArgs e)
        {
            if (Rd_Store.Checked)
            {
                Rd_Dept.Checked = true;
                Rd_MG.Checked = true;

            }
            if (!Rd_Store.Checked)
            {
                Rd_Dept.Checked = false;
                Rd_MG.Checked = false;

            }
        }
    }
}
