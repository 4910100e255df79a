// Part of the System.Data.OleDb replacement: Jet's Excel data source ("Extended Properties=Excel
// 8.0", "select * from [Sheet1$]"), read through NPOI (.xls and .xlsx). As with Jet, the sheet's
// first row names the columns and each further row is a record; an empty cell is DBNull.
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    static class ExcelSheet
    {
        public static DataTable Read(string file, string sql)
        {
            string name = Regex.Match(sql, @"\bfrom\s+\[(.+?)\$\]", RegexOptions.IgnoreCase).Groups[1].Value;
            IWorkbook book;
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(stream);
            ISheet sheet = book.GetSheet(name) ?? throw new ArgumentException("Sheet " + name + "$ not found in " + file);
            var table = new DataTable(name);
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            if (head == null) return table;
            for (int c = 0; c < head.LastCellNum; c++)
            {
                object title = Value(head.GetCell(c));
                table.Columns.Add(title is DBNull ? "F" + (c + 1) : title.ToString(), typeof(object));
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dr = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++) dr[c] = Value(row.GetCell(c));
                table.Rows.Add(dr);
            }
            return table;
        }

        /// <summary>A cell as Jet gives it: a number as double, text as string, a formula as its result.</summary>
        static object Value(ICell cell)
        {
            if (cell == null) return DBNull.Value;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.String: return cell.StringCellValue == "" ? (object)DBNull.Value : cell.StringCellValue;
                default: return DBNull.Value;
            }
        }
    }
}
