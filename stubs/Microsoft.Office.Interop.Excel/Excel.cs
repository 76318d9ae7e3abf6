// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel): instead of starting Excel,
// the "application" keeps its workbooks in memory with EPPlus; cells take the values written to them and
// SaveAs writes the workbook as an .xlsx file.
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>Ends the session; workbooks not saved are dropped.</summary>
        public void Quit() => Workbooks.CloseAll();
    }

    public class Workbooks
    {
        private readonly List<Workbook> _open = new List<Workbook>();

        /// <summary>Adds a new workbook with one empty sheet.</summary>
        public Workbook Add(object template = null)
        {
            var workbook = new Workbook(this);
            _open.Add(workbook);
            return workbook;
        }

        internal void Remove(Workbook workbook) => _open.Remove(workbook);

        internal void CloseAll()
        {
            foreach (var workbook in _open.ToArray()) workbook.Close();
        }
    }

    public class Workbook
    {
        private readonly Workbooks _owner;
        private readonly ExcelPackage _package = new ExcelPackage();

        internal Workbook(Workbooks owner)
        {
            _owner = owner;
            ActiveSheet = new Worksheet(_package.Workbook.Worksheets.Add("Sheet1"));
        }

        public object ActiveSheet { get; }

        /// <summary>Writes the workbook as .xlsx; the remaining arguments of the automation call are not used.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            _package.SaveAs(new FileInfo((string)Filename));
        }

        public void Close()
        {
            _package.Dispose();
            _owner.Remove(this);
        }
    }

    public class Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet)
        {
            Cells = new Range(sheet);
        }

        public Range Cells { get; }
    }

    /// <summary>The sheet's cells, by 1-based row and column.</summary>
    public class Range
    {
        private readonly ExcelWorksheet _sheet;

        internal Range(ExcelWorksheet sheet)
        {
            _sheet = sheet;
        }

        public object this[object row, object column]
        {
            get => _sheet.Cells[System.Convert.ToInt32(row), System.Convert.ToInt32(column)].Value;
            set => _sheet.Cells[System.Convert.ToInt32(row), System.Convert.ToInt32(column)].Value = value;
        }
    }
}
