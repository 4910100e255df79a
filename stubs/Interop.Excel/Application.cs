// Stand-in for the Excel automation library (Microsoft.Office.Interop.Excel): Excel is not on
// this machine and cannot be reached through COM. These plain classes keep the members the program
// calls and write the workbook themselves, as an Excel 97-2003 (.xls) file, through NPOI.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel application: makes workbooks.</summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        /// <summary>Sheets a new workbook starts with.</summary>
        public int SheetsInNewWorkbook { get; set; } = 3;

        /// <summary>The object model this stand-in follows: 12.0 is the first version that knows file format 56 (.xls).</summary>
        public string Version => "12.0";

        public bool DisplayAlerts { get; set; } = true;

        public Workbooks Workbooks { get; }

        /// <summary>Closes the workbooks still open, without saving them.</summary>
        public void Quit()
        {
            foreach (Workbook book in new List<Workbook>(Workbooks.Open))
            {
                book.Close(false, null, null);
            }
        }
    }

    public class Workbooks
    {
        readonly Application app;
        internal readonly List<Workbook> Open = new List<Workbook>();

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>A new empty workbook with Application.SheetsInNewWorkbook sheets named Sheet1, Sheet2 …</summary>
        public Workbook Add(object Template)
        {
            var book = new Workbook(app);
            for (int i = 1; i <= app.SheetsInNewWorkbook; i++)
            {
                book.Worksheets.List.Add(new Worksheet(book, book.Wb.CreateSheet("Sheet" + i)));
            }
            Open.Add(book);
            return book;
        }
    }

    public class _Workbook
    {
        internal readonly HSSFWorkbook Wb = new HSSFWorkbook();
        internal readonly Dictionary<string, NPOI.SS.UserModel.ICellStyle> Styles = new Dictionary<string, NPOI.SS.UserModel.ICellStyle>();

        internal _Workbook(Application app)
        {
            Application = app;
        }

        public Application Application { get; }

        public Sheets Worksheets { get; } = new Sheets();

        public Charts Charts { get; } = new Charts();

        /// <summary>The active chart; there is none (no chart can be added).</summary>
        public dynamic ActiveChart => null;

        /// <summary>
        /// Writes the workbook as an Excel 97-2003 file (formats 56 and -4143 are both that). As Excel
        /// does, a name without an extension gets ".xls"; an existing file is replaced.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string name = (string)Filename;
            if (Path.GetExtension(name.Replace('\\', '/')) == "")
            {
                name += ".xls";
            }
            using (FileStream file = File.Create(name))
            {
                Wb.Write(file);
            }
        }

        /// <summary>Closes the workbook; SaveChanges false (the only use) drops what was not saved.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            Application.Workbooks.Open.Remove((Workbook)this);
            Wb.Close();
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app) : base(app)
        {
        }
    }

    /// <summary>The worksheets of a workbook, by 1-based position or by name.</summary>
    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        public Worksheet this[object Index] => Index is string name ? List.Find(s => s.Name == name) : List[System.Convert.ToInt32(Index) - 1];
    }
}
