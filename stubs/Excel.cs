// Stand-in for Microsoft.Office.Interop.Excel (Excel automation: a host program, not served).
// Only the members the four spreadsheet readers of Import call (Application, Workbooks.Open,
// Workbook/_Workbook, Sheets, _Worksheet, UsedRange, Range, Cells, Rows, Columns, Count, Value).
// The workbook is read through ExcelDataReader. These objects are not COM objects, which the
// framework's Marshal.ReleaseComObject refuses: the Marshal below, compiled into the program
// (the compiler prefers it, as with stubs/SqlClient.cs), stands in for it.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook book = new Workbook();
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    book.Sheets.Add(new Worksheet(rows));
                } while (reader.NextResult());
            }
            return book;
        }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        public Sheets Sheets { get; } = new Sheets();

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        readonly List<Worksheet> list = new List<Worksheet>();

        internal void Add(Worksheet sheet)
        {
            list.Add(sheet);
        }

        // Excel counts sheets from 1.
        public Worksheet this[object Index]
        {
            get { return list[Convert.ToInt32(Index) - 1]; }
        }
    }

    public interface _Worksheet
    {
        Range UsedRange { get; }
        Range Range { get; }
        Range get_Range(object Cell1, object Cell2);
    }

    public class Worksheet : _Worksheet
    {
        readonly List<object[]> rows;

        internal Worksheet(List<object[]> rows)
        {
            this.rows = rows;
        }

        // The cell at a 1-based row and column; null when empty or outside the sheet.
        internal object Cell(int row, int column)
        {
            if (row > rows.Count || column > rows[row - 1].Length)
                return null;
            return rows[row - 1][column - 1];
        }

        public Range UsedRange
        {
            get
            {
                int columns = 0;
                foreach (object[] row in rows)
                    columns = Math.Max(columns, row.Length);
                return new Range(this, 1, 1, rows.Count, columns);
            }
        }

        public Range Range
        {
            get { return UsedRange; }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            return Range[Cell1, Cell2];
        }
    }

    public class Range
    {
        readonly Worksheet sheet;
        readonly int top, left, rowCount, columnCount;
        readonly bool columns;

        internal Range(Worksheet sheet, int top, int left, int rowCount, int columnCount, bool columns = false)
        {
            this.columns = columns;
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
        }

        // "A2", "Z2": the block between two cells given in A1 notation.
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                int row1, column1, row2, column2;
                Address(Cell1.ToString(), out row1, out column1);
                Address(Cell2.ToString(), out row2, out column2);
                return new Range(sheet, row1, column1, row2 - row1 + 1, column2 - column1 + 1);
            }
        }

        static void Address(string cell, out int row, out int column)
        {
            int i = 0;
            column = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++)
                column = column * 26 + (char.ToUpperInvariant(cell[i]) - 'A' + 1);
            row = int.Parse(cell.Substring(i));
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range Rows
        {
            get { return this; }
        }

        public Range Columns
        {
            get { return new Range(sheet, top, left, rowCount, columnCount, true); }
        }

        public int Count
        {
            get { return columns ? columnCount : rowCount; }
        }

        // Like Excel: a 1-based two-dimensional array of the cells (double, string, DateTime,
        // bool, or null for an empty cell).
        public dynamic Value
        {
            get
            {
                Array values = Array.CreateInstance(typeof(object), new[] { rowCount, columnCount }, new[] { 1, 1 });
                for (int r = 0; r < rowCount; r++)
                    for (int c = 0; c < columnCount; c++)
                        values.SetValue(sheet.Cell(top + r, left + c), r + 1, c + 1);
                return values;
            }
        }
    }
}

namespace System.Runtime.InteropServices
{
    // Stand-in for the framework's Marshal, with only the member the program calls. The stand-in's
    // Excel objects hold no COM reference, so there is nothing to release.
    public static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return 0;
        }
    }
}
