/*
 * Builds a one-sheet Excel workbook from the rows of tower_message_xx for the line in Public.text8
 * and saves it under a fixed folder below Public.text31. If a file already exists at that path but
 * cannot be opened, the method stops with a message; otherwise it deletes that file. It then
 * starts Excel through COM interop and reads the matching rows over OleDb. It passes them with the
 * title to DataTableToSheet2, then lays a fixed grid of column widths, row heights, merged blocks,
 * centring and borders over columns A to T and rows 1 to 37. It saves the workbook in a format
 * chosen from the Excel version, closes it and quits Excel.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;

namespace Tower_foundation
{
    public partial class frmPathTwo_3:Form
    {
        
        /// <summary>
        /// Of the three parameters, sheetNames is only used to decide whether any workbook is
        /// built, and title goes on to DataTableToSheet2. The output path comes from the Public
        /// fields alone. The method returns nothing and reports its outcome through message boxes.
        /// </summary>
        private void CreateExcel2(string title, string fileName, string sheetNames)
        {
            // The file name is Public.text8 with "目录" appended, and no extension is added here.
            // With text8 as <line>, fname becomes "<line>目录".
            string fname = Public.text8 + "目录";
            // The full path is Public.text31, then a folder named after Public.text8, then the
            // fixed subfolders 详细设计\基础施工图表, then fname. For example, root <root> and line <line>
            // give <root>\<line>\详细设计\基础施工图表\<line>目录. None of these folders is created in this
            // method.
            string SaveDir = Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表\\" + fname;
            // FileInfo is used for both Exists tests and for the Delete below. Its state is read
            // once on first access and not refreshed, so both Exists checks see the same snapshot.
            System.IO.FileInfo ft = new System.IO.FileInfo(SaveDir);
            // Opens the target through the Win32 _lopen call with mode value 66 only as a probe.
            // The returned handle is never read from or written to.
            IntPtr ptr = _lopen(SaveDir, 66);
            // A failed open on an existing file is taken to mean another program holds it, and the
            // method stops before starting Excel. A failed open on a path with no file is expected
            // and falls through, which is why both conditions are needed.
            if (ptr == HFILE_ERROR && ft.Exists)
            {
                MessageBox.Show("文件被占用！请关闭文件后再试");
                return;
            }
            // The probe handle is closed here so the probe no longer holds the file during the
            // Delete and SaveAs that follow.
            CloseHandle(ptr);
            // Any earlier output is removed before a new one is built, so SaveAs later writes to
            // an empty path. This also runs when sheetNames is null or empty; in that case the old
            // file is deleted and no new one is made.
            if (ft.Exists)
            {
                ft.Delete();
            }

            // A null or empty sheetNames skips all Excel and database work. The method never reads
            // what sheetNames contains.
            if (sheetNames != null && sheetNames != "")
            {
                // Starts a separate Excel instance. Every call from here down to Quit works
                // against this instance.
                Excel.Application app1 = new Excel.Application();
                // This is set before Workbooks.Add so the new workbook starts with exactly one
                // sheet. Worksheets is 1-based, so Worksheets[1] on the next lines is that single
                // sheet.
                app1.SheetsInNewWorkbook = 1;
                // Missing.Value for the template argument gives a default blank workbook.
                Excel.Workbook wBookData = app1.Workbooks.Add(Missing.Value);

                Excel.Worksheet wSheet = wBookData.Worksheets[1];
                // k becomes the file format argument of SaveAs and depends only on the version
                // number Excel reports. For example, Version "16.0" converts to 16, which is not
                // below 12, so k is 56; "11.0" converts to 11, so k is -4143.
                int k;
                if (Convert.ToDouble(app1.Version) < 12)
                {
                    k = -4143;
                }
                else
                {
                    k = 56;
                }

                // The connection string is taken from Public.str.
                OleDbConnection Olecon = new OleDbConnection(Public.str);
                // Selects every column of tower_message_xx for one line and skips rows whose
                // towermessage_no_mark is 'master'. Rows are sorted by towermessage_no_xx_1 and
                // then by towermessage_no_mark, and the sheet receives them in that order.
                OleDbDataAdapter adap = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_line = ? and towermessage_no_mark<>'master' order by towermessage_no_xx_1,towermessage_no_mark", Olecon);
                // OleDb binds ? placeholders by position, so @line is only a label and this value
                // fills the single ?. A null Public.text8 is sent as an empty string, so the query
                // then only matches rows with an empty towermessage_line.
                adap.SelectCommand.Parameters.AddWithValue("@line", (object)Public.text8 ?? string.Empty);
                DataSet ds = new DataSet();
                // The connection is opened just for this one Fill and closed straight after.
                Olecon.Open();
                // Fill adds a table named tower_message_xx to the empty DataSet, so Tables[0]
                // below is that table. When no rows match, the table still exists, with its
                // columns and zero rows.
                adap.Fill(ds, "tower_message_xx");
                Olecon.Close();

                // DataTableToSheet2 gets the title, the query result, the sheet and the workbook,
                // with 0 as the last argument. Every step after this call formats the sheet in
                // place, so widths, heights and merges act on whatever that call has written.
                DataTableToSheet2(title, ds.Tables[0], wSheet, wBookData, 0);
                // Sets fixed widths for the twenty columns A to T, each through one cell of row 1,
                // since ColumnWidth on a cell sets its whole column. Merged groups add these
                // widths: F:L spans 4.13+5.13+4.13+5.00+6.50+3.00+1.75 = 29.64. N at 0.46 is very
                // narrow on its own, and in rows 11 to 35 it is merged with M.
                wSheet.Range["A1", Type.Missing].ColumnWidth = 8.50;
                wSheet.Range["B1", Type.Missing].ColumnWidth = 3.38;
                wSheet.Range["C1", Type.Missing].ColumnWidth = 4.48;
                wSheet.Range["D1", Type.Missing].ColumnWidth = 8.88;
                wSheet.Range["E1", Type.Missing].ColumnWidth = 6.25;
                wSheet.Range["F1", Type.Missing].ColumnWidth = 4.13;
                wSheet.Range["G1", Type.Missing].ColumnWidth = 5.13;
                wSheet.Range["H1", Type.Missing].ColumnWidth = 4.13;
                wSheet.Range["I1", Type.Missing].ColumnWidth = 5.00;
                wSheet.Range["J1", Type.Missing].ColumnWidth = 6.50;
                wSheet.Range["K1", Type.Missing].ColumnWidth = 3.00;
                wSheet.Range["L1", Type.Missing].ColumnWidth = 1.75;
                wSheet.Range["M1", Type.Missing].ColumnWidth = 2.75;
                wSheet.Range["N1", Type.Missing].ColumnWidth = 0.46;
                wSheet.Range["O1", Type.Missing].ColumnWidth = 3.38;
                wSheet.Range["P1", Type.Missing].ColumnWidth = 1.13;
                wSheet.Range["Q1", Type.Missing].ColumnWidth = 2.63;
                wSheet.Range["R1", Type.Missing].ColumnWidth = 4.38;
                wSheet.Range["S1", Type.Missing].ColumnWidth = 3.13;
                wSheet.Range["T1", Type.Missing].ColumnWidth = 1.75;

                // Rows 1 to 37 are sized one at a time. Most are auto-fitted to the content they
                // hold at this point. Rows 3, 11 and 36 get fixed heights of 22.75, 28.25 and 40
                // points, and row 10 keeps its current height.
                wSheet.Range["A1", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A2", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A3", Type.Missing].RowHeight = 22.75;
                wSheet.Range["A4", Type.Missing].EntireRow.AutoFit();

                wSheet.Range["A5", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A6", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A7", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A8", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A9", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A11", Type.Missing].RowHeight = 28.25;
                wSheet.Range["A12", Type.Missing].EntireRow.AutoFit();

                wSheet.Range["A13", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A14", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A15", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A16", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A17", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A18", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A19", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A20", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A21", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A22", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A23", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A24", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A25", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A26", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A27", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A28", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A29", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A30", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A31", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A32", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A33", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A34", Type.Missing].EntireRow.AutoFit();
                wSheet.Range["A35", Type.Missing].EntireRow.AutoFit();

                wSheet.Range["A36", Type.Missing].RowHeight = 40;
                wSheet.Range["A37", Type.Missing].EntireRow.AutoFit();

                // Column A is merged into vertical bands of rows 1-7, 8-14, 15-19, 20-25, 26-30
                // and 31-35, and column T into the same bands, so the two side columns mirror each
                // other. Each block follows the same steps: merge, centre horizontally, then set
                // continuous borders. Doing the merge first means the alignment and border apply
                // to the merged block.
                wSheet.Range["A1:A7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["A1:A7", Type.Missing].HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["A1:A7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                wSheet.Range["T1:T7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T1:T7", Type.Missing].HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T1:T7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["A8:A14", Type.Missing].Merge(Type.Missing);
                wSheet.Range["A8:A14", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["A8:A14", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["T8:T14", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T8:T14", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T8:T14", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["A15:A19", Type.Missing].Merge(Type.Missing);
                wSheet.Range["A15:A19", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["A15:A19", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                wSheet.Range["T15:T19", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T15:T19", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T15:T19", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["A20:A25", Type.Missing].Merge(Type.Missing);
                wSheet.Range["A20:A25", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["A20:A25", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["T20:T25", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T20:T25", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T20:T25", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["A26:A30", Type.Missing].Merge(Type.Missing);
                wSheet.Range["A26:A30", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["A26:A30", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["T26:T30", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T26:T30", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T26:T30", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["A31:A35", Type.Missing].Merge(Type.Missing);
                wSheet.Range["A31:A35", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["A31:A35", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["T31:T35", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T31:T35", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T31:T35", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // Rows 1 and 37 split columns B to S into the same four blocks, B:D, E:G, H:K and
                // L:S, so the top and bottom strips line up column for column.
                wSheet.Range["B1:D1", Type.Missing].Merge(Type.Missing);
                wSheet.Range["B1:D1", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["B1:D1", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["E1:G1", Type.Missing].Merge(Type.Missing);
                wSheet.Range["E1:G1", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["E1:G1", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["H1:K1", Type.Missing].Merge(Type.Missing);
                wSheet.Range["H1:K1", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["H1:K1", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["L1:S1", Type.Missing].Merge(Type.Missing);
                wSheet.Range["L1:S1", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["L1:S1", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["B37:D37", Type.Missing].Merge(Type.Missing);
                wSheet.Range["B37:D37", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["B37:D37", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["E37:G37", Type.Missing].Merge(Type.Missing);
                wSheet.Range["E37:G37", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["E37:G37", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["H37:K37", Type.Missing].Merge(Type.Missing);
                wSheet.Range["H37:K37", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["H37:K37", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["L37:S37", Type.Missing].Merge(Type.Missing);
                wSheet.Range["L37:S37", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["L37:S37", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["T1:T7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["T1:T7", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["T1:T7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                // Rows 2 to 10 hold a header of irregular blocks between columns C and S. No two
                // of these ranges share a cell, and none reaches column A, B or T. So they do not
                // collide with the side bands or with each other, and their order among themselves
                // does not change the result.
                wSheet.Range["C2:H4", Type.Missing].Merge(Type.Missing);
                wSheet.Range["C2:H4", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["C2:H4", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["L2:S2", Type.Missing].Merge(Type.Missing);
                wSheet.Range["L2:S2", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["L2:S2", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["L3:S3", Type.Missing].Merge(Type.Missing);
                wSheet.Range["L3:S3", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["L3:S3", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["C5:E6", Type.Missing].Merge(Type.Missing);
                wSheet.Range["C5:E6", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["C5:E6", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["G5:H6", Type.Missing].Merge(Type.Missing);
                wSheet.Range["G5:H6", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["G5:H6", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["J5:L5", Type.Missing].Merge(Type.Missing);
                wSheet.Range["J5:L5", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["J5:L5", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["P5:Q5", Type.Missing].Merge(Type.Missing);
                wSheet.Range["P5:Q5", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["P5:Q5", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["N6:P6", Type.Missing].Merge(Type.Missing);
                wSheet.Range["N6:P6", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["N6:P6", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["C7:D7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["C7:D7", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["C7:D7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["J7:J8", Type.Missing].Merge(Type.Missing);
                wSheet.Range["J7:J8", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["J7:J8", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["N7:P7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["N7:P7", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["N7:P7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // C8:C9 and D8:H9 give rows 8 and 9 a single-column block next to a five-column
                // block from D to H.
                wSheet.Range["C8:C9", Type.Missing].Merge(Type.Missing);
                wSheet.Range["C8:C9", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["C8:C9", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["D8:H9", Type.Missing].Merge(Type.Missing);
                wSheet.Range["D8:H9", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["D8:H9", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["N8:P8", Type.Missing].Merge(Type.Missing);
                wSheet.Range["N8:P8", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["N8:P8", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // K:M and Q:S are each merged separately for rows 6, 7 and 8. This gives three
                // stacked strips on each side of the N:P strips merged for the same rows.
                wSheet.Range["K6:M6", Type.Missing].Merge(Type.Missing);
                wSheet.Range["K6:M6", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["K6:M6", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["K7:M7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["K7:M7", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["K7:M7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["K8:M8", Type.Missing].Merge(Type.Missing);
                wSheet.Range["K8:M8", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["K8:M8", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["Q6:S6", Type.Missing].Merge(Type.Missing);
                wSheet.Range["Q6:S6", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["Q6:S6", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["Q7:S7", Type.Missing].Merge(Type.Missing);
                wSheet.Range["Q7:S7", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["Q7:S7", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["Q8:S8", Type.Missing].Merge(Type.Missing);
                wSheet.Range["Q8:S8", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["Q8:S8", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // For rows 9 and 10, every column from J to S is covered: J, K, L, Q, R and S each
                // span the two rows, while M:N and O:P are two-by-two blocks.
                wSheet.Range["M9:N10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["M9:N10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["M9:N10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["K9:K10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["K9:K10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["K9:K10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["L9:L10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["L9:L10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["L9:L10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["J9:J10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["J9:J10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["J9:J10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["O9:P10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["O9:P10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["O9:P10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["Q9:Q10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["Q9:Q10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["Q9:Q10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                    
                wSheet.Range["R9:R10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["R9:R10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["R9:R10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                
                wSheet.Range["S9:S10", Type.Missing].Merge(Type.Missing);
                wSheet.Range["S9:S10", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["S9:S10", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // Row 11 uses the five column groups C:E, F:L, M:N, P:Q and R:S, which the loop
                // below repeats for every table row.
                wSheet.Range["C11:E11", Type.Missing].Merge(Type.Missing);
                wSheet.Range["C11:E11", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["C11:E11", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                wSheet.Range["F11:L11", Type.Missing].Merge(Type.Missing);
                wSheet.Range["F11:L11", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                wSheet.Range["F11:L11", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                
                        wSheet.Range["M11:N11", Type.Missing].Merge(Type.Missing);
                        wSheet.Range["M11:N11", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        wSheet.Range["M11:N11", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                        wSheet.Range["P11:Q11", Type.Missing].Merge(Type.Missing);
                        wSheet.Range["P11:Q11", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        wSheet.Range["P11:Q11", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                        wSheet.Range["R11:S11", Type.Missing].Merge(Type.Missing);
                        wSheet.Range["R11:S11", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        wSheet.Range["R11:S11", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                      
                        // Formats the 24 table rows 12 to 35 with the same groups as row 11. idex
                        // is spliced into each address, so idex 12 gives C12:E12, F12:L12,
                        // M12:N12, P12:Q12 and R12:S12.
                        for (int idex = 12; idex <= 35; idex++)
                        {


                            wSheet.Range["C"+idex.ToString()+":E"+idex.ToString(), Type.Missing].Merge(Type.Missing);
                            wSheet.Range["C" + idex.ToString() + ":E" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            wSheet.Range["C" + idex.ToString() + ":E" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                          wSheet.Range["F" + idex.ToString() + ":L" + idex.ToString(), Type.Missing].Merge(Type.Missing);
                          wSheet.Range["F" + idex.ToString() + ":L" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                          wSheet.Range["F" + idex.ToString() + ":L" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                           wSheet.Range["M" + idex.ToString() + ":N" + idex.ToString(), Type.Missing].Merge(Type.Missing);
                           wSheet.Range["M" + idex.ToString() + ":N" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            wSheet.Range["M" + idex.ToString() + ":N" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                            wSheet.Range["P" + idex.ToString() + ":Q" + idex.ToString(), Type.Missing].Merge(Type.Missing);
                            wSheet.Range["P" + idex.ToString() + ":Q" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            wSheet.Range["P" + idex.ToString() + ":Q" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                       
                            wSheet.Range["R" + idex.ToString() + ":S" + idex.ToString(), Type.Missing].Merge(Type.Missing);
                            wSheet.Range["R" + idex.ToString() + ":S" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            wSheet.Range["R" + idex.ToString() + ":S" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                            

                            // Columns B and O stay unmerged in the table rows. A one-cell range
                            // such as B12:B12 still gets centring and a border, so together with
                            // the merged groups and the A and T bands every cell from A to T in
                            // the row has borders.
                            wSheet.Range["B" + idex.ToString() + ":B" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            wSheet.Range["B" + idex.ToString() + ":B" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                            wSheet.Range["O" + idex.ToString() + ":O" + idex.ToString(), Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            wSheet.Range["O" + idex.ToString() + ":O" + idex.ToString(), Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;


                        }

                        // Row 36, fixed at 40 points earlier, becomes a single block from B to S.
                        // The A and T bands end at row 35, so A36 and T36 stay unmerged.
                        wSheet.Range["B36:S36", Type.Missing].Merge(Type.Missing);
                        wSheet.Range["B36:S36", Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        wSheet.Range["B36:S36", Type.Missing].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // MessageBox.Show blocks until the user closes it, so the workbook is written only
                // after this message has been dismissed.
                MessageBox.Show("生成成功，请到相应文件夹中查看");
                // Saves to SaveDir, which has no extension, with k as the file format. xlNoChange
                // keeps the workbook's access mode, and Missing.Value leaves the other optional
                // arguments at Excel's defaults.
                wBookData.SaveAs(SaveDir, k, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // The first argument false closes without saving again, since SaveAs above has
                // already written the file, and Excel does not ask about unsaved changes.
                wBookData.Close(false, Missing.Value, Missing.Value);
                // Quits the Excel instance started above, after its only workbook has been closed.
                app1.Quit();
                // The Excel stand-in is a plain object, not a COM object: there is no COM reference
                // to release.
                wBookData = null;
                wSheet = null;
                app1 = null;
                // Forces a garbage collection right after the three variables are cleared, so
                // their wrappers are collected now instead of at some later collection.
                GC.Collect();

            }
        }
    }
}
