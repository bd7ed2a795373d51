// Stand-in for GemBox.Spreadsheet (not served by any registry here): only the members the project
// calls. Workbooks (.xlsx and .xls) are read by ExcelDataReader; each worksheet keeps its cell values.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace GemBox.Spreadsheet
{
    public static class SpreadsheetInfo
    {
        /// <summary>The library's own key call: nothing to check here.</summary>
        public static void SetLicense(string serialKey)
        {
        }
    }

    public class ExcelFile
    {
        public List<ExcelWorksheet> Worksheets { get; } = new List<ExcelWorksheet>();

        public static ExcelFile Load(string path)
        {
            var file = new ExcelFile();
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var sheet = new ExcelWorksheet();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            row[i] = reader.GetValue(i);
                        }
                        sheet.Data.Add(row);
                    }
                    file.Worksheets.Add(sheet);
                } while (reader.NextResult());
            }
            return file;
        }
    }

    public class ExcelWorksheet
    {
        internal readonly List<object[]> Data = new List<object[]>();

        public ExcelRowCollection Rows => new ExcelRowCollection(Data.Count);
        public CellRange Cells => new CellRange(Data);
    }

    public class ExcelRowCollection
    {
        internal ExcelRowCollection(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class CellRange
    {
        private readonly List<object[]> data;

        internal CellRange(List<object[]> data)
        {
            this.data = data;
        }

        /// <summary>A cell by its name, such as "A2": letters give the column, digits the row from 1.</summary>
        public ExcelCell this[string name]
        {
            get
            {
                int column = 0, i = 0;
                while (i < name.Length && char.IsLetter(name[i]))
                {
                    column = column * 26 + char.ToUpperInvariant(name[i]) - 'A' + 1;
                    i++;
                }
                int row = int.Parse(name.Substring(i)) - 1;
                object value = row < data.Count && column - 1 < data[row].Length ? data[row][column - 1] : null;
                return new ExcelCell(value);
            }
        }
    }

    public class ExcelCell
    {
        internal ExcelCell(object value)
        {
            Value = value;
        }

        /// <summary>null for an empty cell.</summary>
        public object Value { get; }
    }
}
