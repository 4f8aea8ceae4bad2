// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using System.IO;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    // Read-only workbook (.xlsx/.xls through ExcelDataReader); every cell keeps its text, number or date.
    public class Workbook : IDisposable
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        public void LoadDocument(byte[] data)
        {
            Worksheets.Clear();
            using var reader = ExcelReaderFactory.CreateReader(new MemoryStream(data));
            do
            {
                var rows = new List<object[]>();
                while (reader.Read())
                    rows.Add(Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue).ToArray());
                Worksheets.Add(new Worksheet(rows));
            } while (reader.NextResult());
        }

        /// <summary>
        /// The body is empty because this stub only holds row lists; the real Workbook releases its
        /// loaded document here.
        /// </summary>
        public void Dispose() { }
    }

    public class Worksheet
    {
        readonly List<object[]> rows;

        internal Worksheet(List<object[]> rows)
        {
            this.rows = rows;
            var used = rows.Select(r => Array.FindLastIndex(r, c => c != null && !"".Equals(c))).ToList();
            Rows = new RowCollection(this, Math.Max(0, used.FindLastIndex(i => i >= 0)));
            Columns = new ColumnCollection { LastUsedIndex = Math.Max(0, used.DefaultIfEmpty(-1).Max()) };
        }

        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public Cell this[int row, int column] => new Cell(row < rows.Count && column < rows[row].Length ? rows[row][column] : null);
    }

    public class ColumnCollection { public int LastUsedIndex { get; internal set; } }

    public class RowCollection
    {
        readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet, int lastUsedIndex) { this.sheet = sheet; LastUsedIndex = lastUsedIndex; }
        public int LastUsedIndex { get; }
        public Row this[int index] => new Row(sheet, index);
    }

    public class Row : IEnumerable<Cell>
    {
        readonly Worksheet sheet;
        readonly int index;
        internal Row(Worksheet sheet, int index) { this.sheet = sheet; this.index = index; }
        public IEnumerator<Cell> GetEnumerator() => Enumerable.Range(0, sheet.Columns.LastUsedIndex + 1).Select(c => sheet[index, c]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Cell
    {
        internal Cell(object value) { Value = new CellValue(value); }
        public CellValue Value { get; }
    }

    public class CellValue
    {
        readonly object value;
        internal CellValue(object value) { this.value = value; }
        // As in the real library: null unless the cell holds text.
        public string TextValue => value as string;
        public bool IsNumeric => value is double;
        public double NumericValue => IsNumeric ? (double)value : 0;
        public bool IsDateTime => value is DateTime;
        public DateTime DateTimeValue => IsDateTime ? (DateTime)value : DateTime.MinValue;
    }
}
