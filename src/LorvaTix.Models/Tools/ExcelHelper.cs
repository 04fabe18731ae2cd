/*
 * Writes a DataTable to a single-sheet .xlsx file with the Open XML SDK. Each column name becomes
 * a cell through TextCell, and each field becomes a cell through ValueCell. Failures are logged
 * and handed back to the caller as a localized message instead of an exception.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using LorvaTix.Globalization;

namespace LorvaTix.Tools
{
    /// <summary>
    /// Excel 导出（.xlsx，Open XML SDK）
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 将表格写入 xlsx：可选标题行、列名行、数据行（数值列为数字单元格）。成功返回 null，失败返回提示
        /// </summary>
        public static string ExportToExcel(DataTable table, string tempPath, string title, string sheetName, string fileName)
        {
            try
            {
                using (var doc = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart book = doc.AddWorkbookPart();
                    book.Workbook = new Workbook();
                    WorksheetPart sheet = book.AddNewPart<WorksheetPart>();
                    var data = new SheetData();
                    sheet.Worksheet = new Worksheet(data);
                    // The workbook lists one sheet, linked to the worksheet part by that part's
                    // relationship id. An empty sheetName becomes Sheet1.
                    book.Workbook.AppendChild(new Sheets(new Sheet { Id = book.GetIdOfPart(sheet), SheetId = 1, Name = string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName }));
                    var columns = table.Columns.Cast<DataColumn>().ToList();
                    // With a title, the column-name row is the second row of the sheet; without
                    // one, it is the first row.
                    if (!string.IsNullOrEmpty(title)) data.AppendChild(new Row(TextCell(title)));
                    data.AppendChild(new Row(columns.Select(c => TextCell(c.ColumnName))));
                    foreach (DataRow row in table.Rows)
                    {
                        // Cells follow the table's column order, so each data row lines up under
                        // the column names written above it.
                        data.AppendChild(new Row(columns.Select(c => ValueCell(row[c]))));
                    }
                    book.Workbook.Save();
                }
                return null;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("导出Excel失败：" + fileName, ex);
                return MultiLanguage.ToMultiLanguage("保存失败");
            }
        }

        private static Cell TextCell(string text)
        {
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(text ?? string.Empty)) };
        }

        private static Cell ValueCell(object value)
        {
            if (value is double || value is float || value is int || value is long || value is decimal)
            {
                // Numbers are written with the invariant culture, so the stored value uses a dot
                // as the decimal separator whatever the machine's locale.
                return new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(value, CultureInfo.InvariantCulture)) };
            }
            // DBNull and null become empty text. Any other type, such as DateTime or short, is
            // written as text from its ToString.
            return TextCell(value == null || value == DBNull.Value ? string.Empty : value.ToString());
        }
    }
}
