/*
 * Tests the tower import from an .xls workbook, started through Mainform's buttonItem82_Click
 * handler. Each test builds a temporary workbook with Workbook and seeds the library with
 * AddTower. It then installs an ImportAnswers timer, which handles the file dialog and the
 * overwrite question while the handler is still running. The message box texts and the tower table
 * rows are checked afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.GeologyLibraryTests;

namespace Tower_foundation.Tests
{
    /// <summary>The tower import from .xls, run from Mainform's handler (clearing is in MainformTests).</summary>
    public class MainformLibraryTests
    {
        const BindingFlags Inner = BindingFlags.Instance | BindingFlags.NonPublic;

        // Answers the file dialog with the given file and the overwrite question with the given choice.
        sealed class ImportAnswers : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 30 };

            public ImportAnswers(string file, bool overwrite)
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied into a list first, because answering a dialog can
                    // close it while the loop is still walking them.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        Answer.FileDialog(f, file);
                        // The overwrite question is answered only while frmtt1select is visible.
                        // button1 means overwrite and button2 means keep the library tower.
                        if (f is frmtt1select && f.Visible)
                            Click(f, overwrite ? "button1_Click" : "button2_Click");
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        static readonly string[] Headers = { "铁塔编号", "塔型", "呼高", "种类", "规格", "N", "Nx", "Ny", "T", "Tx", "Ty",
            "地脚螺栓种类", "地脚螺栓数量", "地脚螺栓直径", "地脚螺栓间距", "地脚螺栓型式", "基础正面根开", "基础侧面根开", "地栓正面根开", "地栓侧面根开", "铁塔备注" };

        /// <summary>
        /// Writes one header row from Headers and then one row per argument into a new .xls file
        /// under the temp folder. The GUID makes the file name unique for each call. Rows shorter
        /// than the 21 headers are padded with empty cells. For example, { "1", "ZM1", 30, "直线塔",
        /// "", 250 } gives a numeric 呼高 of 30, a numeric N of 250, and empty cells in columns 6 to
        /// 20.
        /// </summary>
        static string Workbook(params object[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "tfd_towers_" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var head = sheet.CreateRow(0);
            for (int i = 0; i < Headers.Length; i++) head.CreateCell(i).SetCellValue(Headers[i]);
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int i = 0; i < Headers.Length; i++)
                {
                    object v = i < rows[r].Length ? rows[r][i] : "";
                    // Only int and string values are accepted. An int becomes a numeric cell, and
                    // any other type fails the string cast.
                    if (v is int n) row.CreateCell(i).SetCellValue(n); else row.CreateCell(i).SetCellValue((string)v);
                }
            }
            using (var f = File.Create(path)) book.Write(f);
            return path;
        }

        /// <summary>
        /// Fills 塔型, 呼高 and N in grid rows 0, 1 and 4, then saves. The load handler runs first so
        /// that those grid rows exist.
        /// </summary>
        static void AddTower(string type, string hg, string n)
        {
            using (var add = new frmTowerAdd())
            {
                Click(add, "frmTowerAdd_Load");
                var grid = Get<DataGridView>(add, "dataGridView1");
                grid.Rows[0].Cells[1].Value = type;
                grid.Rows[1].Cells[1].Value = hg;
                grid.Rows[4].Cells[1].Value = n;
                Click(add, "button1_Click");
            }
        }

        [Fact]
        public void Import_from_xls_adds_new_towers_and_overwrites_when_asked()
        {
            UseFreshDatabase();
            AddTower("ZM1", "30", "1");
            // ZM1-30 is already in the library with N = 1, so row 1 of the workbook collides with
            // it and row 2 (ZM2-33) is new.
            string file = Workbook(new object[] { "1", "ZM1", 30, "直线塔", "", 250 }, new object[] { "2", "ZM2", 33, "直线塔", "", 100 });
            using (var main = new Mainform())
            using (var boxes = new MessageBoxes())
            using (new ImportAnswers(file, true))
            {
                Click(main, "buttonItem82_Click");
                Assert.Equal(new[] { "第1,行塔型库中已有" }, boxes.Texts);
            }
            // With overwrite chosen, the existing tower takes the workbook's N of 250 instead of
            // keeping 1.
            Assert.Equal("250", Scalar("select tower_nmax from tower where tower_no=?", "ZM1-30"));
            Assert.Equal("100", Scalar("select tower_nmax from tower where tower_no=?", "ZM2-33"));
        }

        [Fact]
        public void Import_keeps_library_towers_unless_overwrite_and_stops_on_a_bad_height()
        {
            UseFreshDatabase();
            AddTower("ZM1", "30", "1");
            using (var main = new Mainform())
            using (var boxes = new MessageBoxes())
            {
                using (new ImportAnswers(Workbook(new object[] { "1", "ZM1", 30, "直线塔", "", 250 }), false))
                    Click(main, "buttonItem82_Click");
                // A 呼高 of 0 is rejected with the height message, and no ZM3 tower is added.
                using (new ImportAnswers(Workbook(new object[] { "1", "ZM3", 0 }), false))
                    Click(main, "buttonItem82_Click");
                Assert.Equal(new[] { "第1,行塔型库中已有", "呼高数据有误，请核对" }, boxes.Texts);
            }
            // The refused overwrite leaves N at 1, and the count of 1 shows the bad-height row
            // added nothing.
            Assert.Equal("1", Scalar("select tower_nmax from tower where tower_no=?", "ZM1-30"));
            Assert.Equal("1", Scalar("select count(*) from tower"));
        }
    }
}
