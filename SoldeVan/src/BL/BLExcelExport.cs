using System.Data;
using System.IO;
using OfficeOpenXml;

namespace SoldeVan.BL
{
    /// <summary>Writes a grid's rows to an Excel file that the user chose.</summary>
    public static class BLExcelExport
    {
        /// <summary>
        /// Saves the table as one sheet (column names in the first row) to the given path,
        /// replacing a file already there.
        /// </summary>
        public static void DonwloadExcel(DataTable tablo, string sayfaAdi, string dosyaYolu)
        {
            using (ExcelPackage pck = new ExcelPackage())
            {
                pck.Workbook.Worksheets.Add(string.IsNullOrEmpty(sayfaAdi) ? "Sheet1" : sayfaAdi).Cells[1, 1].LoadFromDataTable(tablo, true);
                pck.SaveAs(new FileInfo(dosyaYolu));
            }
        }
    }
}
