// Stand-in for System.Data.OleDb's OleDbConnection and OleDbDataAdapter as used with the Excel
// drivers (Jet, ACE: Windows parts; Mono's OleDb throws NotImplementedException). Compiled into the
// program, where the compiler prefers these types over System.Data's (CS0436 is silenced).
// The connection string's Data Source names the workbook; the adapter fills from the sheet named in
// "SELECT * FROM [Sheet$]" through ExcelDataReader, taking the first row as the header (HDR=YES).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal string DataSource
        {
            get { return new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"].ToString(); }
        }

        public void Open()
        {
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        readonly string selectCommandText;
        readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataSet dataSet)
        {
            DataTable table = new DataTable("Table");
            dataSet.Tables.Add(table);
            return Fill(table);
        }

        public int Fill(DataTable dataTable)
        {
            string sheet = Regex.Match(selectCommandText, @"\[(.*)\$\]").Groups[1].Value;
            using (FileStream stream = File.Open(connection.DataSource, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Name != sheet)
                {
                    if (!reader.NextResult())
                        throw new ArgumentException("'" + sheet + "' is not a valid name of a sheet in the workbook.");
                }
                if (!reader.Read())
                    return 0;
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Like the driver, an empty header cell gives the name F1, F2, ...
                    object header = reader.GetValue(i);
                    dataTable.Columns.Add(header == null ? "F" + (i + 1) : header.ToString());
                }
                int count = 0;
                while (reader.Read())
                {
                    DataRow row = dataTable.NewRow();
                    for (int i = 0; i < dataTable.Columns.Count && i < reader.FieldCount; i++)
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    dataTable.Rows.Add(row);
                    count++;
                }
                return count;
            }
        }

        public void Dispose()
        {
        }
    }
}
