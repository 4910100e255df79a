/*
 * Drives the detailed-design forms frmPathTwo_2 and frmPathTwo_3 through their handlers, called by
 * name, against a fresh database and project folder that Line prepares for line L1. Tests fill
 * tables with SQL, act on grids and buttons, then check rows in tower_message_xx or read the
 * written .xls files back with NPOI. Modal dialogs opened by the code under test (frmPathTwo_3,
 * frmGtbh, frmGdt, frmXuanze, a file dialog) are answered by OnShown, and message boxes are
 * captured and answered by MessageBoxes. Schedule seeds tower_message_xx directly for the tests
 * that start at frmPathTwo_3.
 */
extern alias program;
using System;
using System.ComponentModel;
using program::System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class DetailedDesignTests
    {
        /// <summary>While alive, runs act once on each form of type T the code shows (modal dialogs included).</summary>
        sealed class OnShown<T> : IDisposable where T : Form
        {
            /// <summary>
            /// A Windows Forms timer ticks through the thread's message loop, including the loop a
            /// modal dialog runs, so the action can reach a dialog while the handler that opened it
            /// is still blocked.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public OnShown(Action<T> act)
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a copy first because the action may close forms and change
                    // OpenForms. A Tag already set marks a form as handled, so a form still
                    // visible on the next tick is not acted on twice; a form whose own code set
                    // Tag is skipped as well.
                    foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        f.Tag = "done";
                        act(f);
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Disposing stops the timer, so the action cannot fire on forms opened by later code
            /// in the same test.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        /// <summary>A fresh database and project folder; line L1 is the line Mainform hands on.</summary>
        static string Line()
        {
            UseFreshDatabase();
            // UseProgramCopy's result is joined to "project" with no separator added.
            string dir = UseProgramCopy() + "project";
            Directory.CreateDirectory(dir);
            // Public is static and shared across tests, so each value the forms read is set or
            // cleared here rather than left over from an earlier test.
            Public.text8 = "L1";
            Public.text31 = dir;
            Public.text58 = Public.text59 = "";
            return dir;
        }

        /// <summary>The schedule of L1 as frmPathTwo_2 leaves it: per tower a master row and legs A-D.</summary>
        static void Schedule(int towers)
        {
            // Each tower n gets five rows sharing towermessage_no_xx = n: a master row with hnt 4
            // and gc 40, and legs A-D with hnt 1 and gc 10; Schedule(3) therefore gives 15 rows.
            // The placeholders fill the columns in order, so tower 1 has gtbh G1, tzbh T1 and tzmc
            // 图1.
            foreach (int n in Enumerable.Range(1, towers))
                foreach (string mark in new[] { "master", "A", "B", "C", "D" })
                    Fill("insert into tower_message_xx(towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_name,towermessage_name_1,towermessage_line,towermessage_gelolgical,towermessage_gelolgical_1,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_gtbh,towermessage_jjm,towermessage_jcbh,towermessage_tzbh,towermessage_tzmc) values (?,?,?,?,?,?,'L1','土1','土1',?,'台阶式基础',?,?,?,'0','J1',?,?)",
                        mark, n, n, "L1-" + n, "ZM" + n, "ZM" + n, "ZM" + n, mark == "master" ? "4" : "1", mark == "master" ? "40" : "10", "G" + n, "T" + n, "图" + n);
            // Every listed flag is stored as 0, so each optional column starts unticked;
            // Columns_chosen_for_the_line_show relies on jjm starting at 0.
            string[] flags = ("jjm zxzgc sfdb fthd ftyxyszl ttzxzrdmbg qsd zdbg sjlt xylt hp dzqkhz jcdh jcxs jchntc2 bhm dc jcgc ybgj zzkd dbkd qg jcms dlxh dlzl hbhnt hbgj zdjcbgk dbfz tszl ttzl tqz tqg mmtz yjzdmj djytl ytzl ptjcwf dbjcwf djztf").Split(' ');
            Fill("insert into line_edit(towermessage_line," + string.Join(",", flags.Select(f => "towermessage_" + f)) + ") values ('L1'" + string.Concat(flags.Select(f => ",0")) + ")");
        }

        /// <summary>
        /// The where text is appended to the SQL as it stands, so it must start with " and ".
        /// </summary>
        static int Count(string where) => Convert.ToInt32(Scalar("select count(*) from tower_message_xx where towermessage_line='L1'" + where));

        /// <summary>
        /// CurrentCell is set as well as the indexes in the event args, so the handler sees the
        /// same cell whichever of the two it reads.
        /// </summary>
        static void ClickCell(frmPathTwo_3 form, DataGridView grid, string column, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Call(form, "DataGridView1_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns[column].Index, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        static ISheet ReadBack(string file)
        {
            using (var stream = File.OpenRead(file))
                return new HSSFWorkbook(stream).GetSheetAt(0);
        }

        /// <summary>
        /// A missing row or cell reads as "", so asserts can compare strings without null checks.
        /// </summary>
        static string Text(ISheet sheet, int row, int col) => sheet.GetRow(row)?.GetCell(col)?.ToString() ?? "";

        [Fact]
        public void Allocation_builds_the_schedule_and_opens_it()
        {
            string dir = Line();
            // ZM1-24 has two towers and JG1-21 one, so three towers must be shared among the two
            // geologies.
            Fill("insert into line_tower(transmission_no,tower_no,tower_type,tower_hg,tower_num,tower_tmax) values ('L1','ZM1-24','ZM1','24','2','800')");
            Fill("insert into line_tower(transmission_no,tower_no,tower_type,tower_hg,tower_num,tower_tmax) values ('L1','JG1-21','JG1','21','1','800')");
            Fill("insert into tower_message(towermessage_no,towermessage_name,towermessage_line,towermessage_tower,towermessage_hnt,towermessage_gc) values ('L1-1','ZM1-24','L1','ZM1-24','8','80')");
            Fill("insert into tower_message(towermessage_no,towermessage_name,towermessage_line,towermessage_tower,towermessage_hnt,towermessage_gc) values ('L1-2','JG1-21','L1','JG1-21','9','90')");
            Fill("insert into line_geological(transmission_no,geology_no) values ('L1','土1')");
            Fill("insert into line_geological(transmission_no,geology_no) values ('L1','岩1')");
            using (var form = new frmPathTwo_2())
            {
                Click(form, "frmPathTwo_2_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                Assert.Equal(new[] { "ZM1-24", "JG1-21" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal("(岩1)分配的杆塔数量", grid.Columns[5].HeaderText);
                // Columns 4 and 5 hold the counts per geology: ZM1-24 puts one tower on 土1 and one
                // on 岩1, and JG1-21 puts one on 土1, three in all.
                grid[4, 0].Value = "1";
                grid[5, 0].Value = "1";
                grid[4, 1].Value = "1";
                // Starting at -1 makes the later assert fail if frmPathTwo_3 never appears.
                int shown = -1;
                using (new OnShown<frmPathTwo_3>(f => { shown = Get<DataGridView>(f, "DataGridView1").RowCount; f.Close(); }))
                    Click(form, "button8_Click");
                Assert.Equal(3, shown);
            }
            // Three towers with a master and four legs each give 15 rows; the masters take
            // geologies in grid order, giving 土1, 岩1, 土1.
            Assert.Equal(15, Count(""));
            Assert.Equal("土1,岩1,土1", string.Join(",", Enumerable.Range(1, 3).Select(n => Scalar("select towermessage_gelolgical from tower_message_xx where towermessage_no_mark='master' and towermessage_no_xx=?", n))));
            Assert.Equal(dir, Scalar("select towermessage_lj from tower_message_xx where towermessage_no_xx=3 and towermessage_no_mark='D'"));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from line_edit where towermessage_line='L1'")));
        }

        [Fact]
        public void A_tower_at_two_positions_gets_a_schedule_row_per_position()
        {
            // The allocation below matches the first test, so it must again yield three master
            // rows, one per position.
            LineManagementTests.SharedLine(Line());
            using (var form = new frmPathTwo_2())
            {
                Click(form, "frmPathTwo_2_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                grid[4, 0].Value = grid[5, 0].Value = grid[4, 1].Value = "1";
                using (new OnShown<frmPathTwo_3>(f => f.Close()))
                    Click(form, "button8_Click");
            }
            Assert.Equal(3, Count(" and towermessage_no_mark='master'"));
        }

        [Fact]
        public void Allocation_refuses_counts_that_do_not_add_up()
        {
            Line();
            // Two towers but only one allocated, so the button must refuse and write no
            // line_geological_xx rows.
            Fill("insert into line_tower(transmission_no,tower_no,tower_num,tower_tmax) values ('L1','ZM1-24','2','800')");
            Fill("insert into line_geological(transmission_no,geology_no) values ('L1','土1')");
            using (var form = new frmPathTwo_2())
            using (var boxes = new MessageBoxes())
            {
                Click(form, "frmPathTwo_2_Load");
                Get<DataGridView>(form, "DataGridView1")[4, 0].Value = "1";
                Click(form, "button8_Click");
                Assert.Equal(new[] { "杆塔未分配完成，请核对" }, boxes.Texts);
            }
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from line_geological_xx")));
        }

        [Fact]
        public void Towers_are_added_inserted_deleted_and_saved()
        {
            Line();
            Schedule(3);
            using (var form = new frmPathTwo_3())
            {
                Click(form, "frmPathTwo_3_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                Assert.Equal(3, grid.RowCount);
                Assert.Equal("L1", Get<TextBox>(form, "textBox1").Text);
                // 120 matches three master rows with gc 40 each.
                Assert.Equal("120", Get<TextBox>(form, "TextBox3").Text);

                // Adding a tower appends a row and five records, and the new tower is numbered
                // L1-No4.
                Click(form, "button3_Click");
                Assert.Equal(4, grid.RowCount);
                Assert.Equal(20, Count(""));
                Assert.Equal("L1-No4", grid.Rows[3].Cells["towermessage_no"].Value);

                grid.CurrentCell = grid.Rows[0].Cells["towermessage_gtbh"];
                // Inserting after row 0 places a blank tower second, but it takes the next free
                // number, 5; the "0" at the end is the tower button3 appended.
                Click(form, "插入ToolStripMenuItem_Click");
                Assert.Equal(25, Count(""));
                Assert.Equal(5, Count(" and towermessage_no_xx=5"));
                Assert.Equal("G1,,G2,G3,0", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["towermessage_gtbh"].Value)));

                grid.CurrentCell = grid.Rows[1].Cells["towermessage_gtbh"];
                // MessageBoxes answers the delete confirmation with Yes; deleting the inserted
                // tower removes all five of its records.
                using (new MessageBoxes(DialogResult.Yes))
                    Click(form, "toolStripMenuItem1_Click");
                Assert.Equal(20, Count(""));
                Assert.Equal(0, Count(" and towermessage_no_xx=5"));
                Assert.Equal(4, grid.RowCount);

                grid.Rows[0].Cells["towermessage_gtbh"].Value = "N1";
                using (var boxes = new MessageBoxes())
                {
                    Click(form, "button5_Click");
                    Assert.Equal(new[] { "保存成功" }, boxes.Texts);
                }
            }
            Assert.Equal("N1", Scalar("select towermessage_gtbh from tower_message_xx where towermessage_no_xx=1 and towermessage_no_mark='master'"));
        }

        [Fact]
        public void Deleting_the_last_towers_removes_their_rows_and_selects_the_row_left()
        {
            Line();
            Schedule(2);
            using (var form = new frmPathTwo_3())
            using (new MessageBoxes(DialogResult.Yes))
            {
                Click(form, "frmPathTwo_3_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                // Deleting the last row must leave the remaining row selected, and the second
                // delete then acts on it, leaving an empty grid and no records.
                grid.CurrentCell = grid.Rows[1].Cells["towermessage_gtbh"];
                Click(form, "toolStripMenuItem1_Click");
                Assert.Equal("G1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["towermessage_gtbh"].Value);
                Assert.True(grid.Rows[0].Selected);
                Assert.Equal(0, Count(" and towermessage_no_xx=2"));
                Click(form, "toolStripMenuItem1_Click");
                Assert.Equal(0, grid.RowCount);
            }
            Assert.Equal(0, Count(""));
        }

        [Fact]
        public void Towers_swap_places()
        {
            Line();
            Schedule(3);
            using (var form = new frmPathTwo_3())
            {
                Click(form, "frmPathTwo_3_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                // Choosing position 1 for the tower in row 2 swaps it with tower 1: the grid order
                // becomes G3,G2,G1, and only towermessage_no_xx_1 changes in the database while
                // towermessage_no_xx keeps each tower's records together.
                using (new OnShown<frmGtbh>(f => { Get<NumericUpDown>(f, "numericUpDown1").Value = 1; Click(f, "button1_Click"); }))
                    ClickCell(form, grid, "towermessage_no_xx_1", 2);
                Assert.Equal("G3,G2,G1", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["towermessage_gtbh"].Value)));
            }
            Assert.Equal("1,3", Scalar("select towermessage_no_xx_1 from tower_message_xx where towermessage_no_xx=3 and towermessage_no_mark='master'") + "," + Scalar("select towermessage_no_xx_1 from tower_message_xx where towermessage_no_xx=1 and towermessage_no_mark='master'"));
        }

        [Fact]
        public void High_and_low_legs_sum_into_the_tower()
        {
            Line();
            Schedule(1);
            // Leg C gets 2.5 while A, B and D keep 1, so the legs sum to 5.5 against the master's
            // 4.
            Fill("update tower_message_xx set towermessage_hnt='2.5' where towermessage_no_mark='C'");
            using (var form = new frmPathTwo_3())
            {
                Click(form, "frmPathTwo_3_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                grid.CurrentCell = grid.Rows[0].Cells["towermessage_gdt"];
                // A new combo with index 0 (是) is passed as the sender, standing for the grid's
                // editing control.
                var combo = new ComboBox();
                combo.Items.AddRange(new object[] { "是", "否" });
                combo.SelectedIndex = 0;
                using (new OnShown<frmGdt>(f => Click(f, "button1_Click")))
                    Call(form, "cbo_SelectedIndexChanged", combo, EventArgs.Empty);
            }
            // The master takes the legs' sum of hnt, 1+1+2.5+1 = 5.5; gc stays 40, which is also
            // four legs of 10.
            Assert.Equal("5.5", Scalar("select towermessage_hnt from tower_message_xx where towermessage_no_mark='master'"));
            Assert.Equal("40", Scalar("select towermessage_gc from tower_message_xx where towermessage_no_mark='master'"));
            Assert.Equal("是", Scalar("select towermessage_gdt from tower_message_xx where towermessage_no_mark='master'"));
        }

        [Fact]
        public void Columns_chosen_for_the_line_show()
        {
            Line();
            Schedule(1);
            using (var form = new frmPathTwo_3())
            {
                Click(form, "frmPathTwo_3_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                // jjm starts hidden because Schedule stored its flag as 0; after it is ticked in
                // frmXuanze it shows, while zxzgc, left unticked, stays hidden.
                Assert.False(grid.Columns["towermessage_jjm"].Visible);
                using (new MessageBoxes())
                using (new OnShown<frmXuanze>(f => { Get<CheckBox>(f, "towermessage_jjm").Checked = true; Click(f, "button1_Click"); }))
                    Click(form, "button4_Click");
                Assert.True(grid.Columns["towermessage_jjm"].Visible);
                Assert.False(grid.Columns["towermessage_zxzgc"].Visible);
            }
        }

        [Fact]
        public void Configuration_table_written_with_a_row_per_leg()
        {
            string dir = Line();
            Schedule(2);
            using (var form = new frmPathTwo_3())
            using (var boxes = new MessageBoxes())
            {
                Click(form, "frmPathTwo_3_Load");
                // The folder is then shown in the file manager, which this machine lacks.
                try { Click(form, "button1_Click"); } catch (Win32Exception) { }
                Assert.Equal(new[] { "生成成功，请到相应文件夹中查看" }, boxes.Texts);
            }
            ISheet sheet = ReadBack(dir + "/L1/详细设计/基础配置表/L1配置表.xls");
            Assert.Equal("序号,塔位编号,杆塔名称,杆塔呼称高,中心桩降基面高度(m),塔腿,高低腿配置,基础主柱加高值,基础降基面高度,基础施工图号,基础型式",
                string.Join(",", Enumerable.Range(0, 11).Select(c => Text(sheet, 0, c))));
            // Each tower takes one spreadsheet row per leg and none for its master, so tower 1
            // fills rows 1-4 and tower 2 fills rows 5-8, with G2's leg D at row 8; the drawing
            // number joins jcbh, tzbh and tzmc with "+".
            Assert.Equal("1,G1,ZM1,15,5,A,-2,0,0,J1+T1+图1,台阶式基础", string.Join(",", Enumerable.Range(0, 11).Select(c => Text(sheet, 1, c))));
            Assert.Equal("2,G2,D", Text(sheet, 5, 0) + "," + Text(sheet, 8, 1) + "," + Text(sheet, 8, 5));
            var merged = Enumerable.Range(0, sheet.NumMergedRegions).Select(i => sheet.GetMergedRegion(i).FormatAsString()).OrderBy(s => s);
            // The sequence number (A) and tower name (C) are merged over each tower's four leg
            // rows, while the position number (B) is written on every row.
            Assert.Equal(new[] { "A2:A5", "A6:A9", "C2:C5", "C6:C9" }, merged);
        }

        [Fact]
        public void Drawing_contents_list_written_on_its_form()
        {
            string dir = Line();
            Schedule(1);
            using (var form = new frmPathTwo_3())
            using (new MessageBoxes())
            {
                Click(form, "frmPathTwo_3_Load");
                try { Click(form, "button7_Click"); } catch (Win32Exception) { }
            }
            ISheet sheet = ReadBack(dir + "/L1/详细设计/基础施工图表/L1目录.xls");
            Assert.Equal("基础施工图目录|L1|J1", Text(sheet, 1, 2) + "|" + Text(sheet, 1, 11) + "|" + Text(sheet, 2, 11));
            Assert.Equal("序号,图号,图纸名称,塔位编号,塔腿,基础型式", string.Join(",", new[] { 1, 2, 5, 12, 14, 15 }.Select(c => Text(sheet, 10, c))));
            // Row 14 holds the fourth entry, leg D of tower 1, below the header in row 10; the
            // drawing number joins jcbh and tzbh with "-".
            Assert.Equal("4,J1-T1,图1,G1,D,台阶式基础", string.Join(",", new[] { 1, 2, 5, 12, 14, 15 }.Select(c => Text(sheet, 14, c))));
            var merged = Enumerable.Range(0, sheet.NumMergedRegions).Select(i => sheet.GetMergedRegion(i).FormatAsString()).ToList();
            Assert.Contains("C2:H4", merged);
            Assert.Contains("F15:L15", merged);
            Assert.Contains("T1:T7", merged);
            // Every merged region is listed once, so no range is merged twice.
            Assert.Equal(merged.Count, merged.Distinct().Count());
            // NPOI column widths are in 1/256 of a character, so 8.5 characters is 2176.
            Assert.Equal((int)(8.5 * 256), sheet.GetColumnWidth(0));
        }
        [Fact]
        public void Drawing_script_written_for_the_chosen_dxf()
        {
            string dir = Line();
            Schedule(1);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string dxf = BL.ProgramPath + "jc1.dxf";
            // A minimal DXF with one TEXT entity, written in GB2312 so its Chinese text is stored
            // as that encoding.
            File.WriteAllText(dxf, "0\nSECTION\n2\nENTITIES\n0\nTEXT\n1\n2号图\n0\nENDSEC\n0\nEOF\n", Encoding.GetEncoding("GB2312"));
            const BindingFlags inside = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var form = new frmPathTwo_3())
            using (var boxes = new MessageBoxes())
            using (new OnShown<Form>(f =>
            {
                // Only a form whose private owner field holds a FileDialog is handled: the test
                // types the DXF path into the dialog's file name box and presses its open button,
                // as a user would.
                if (f.GetType().GetField("owner", inside)?.GetValue(f) is FileDialog dialog)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", inside).GetValue(dialog)).Text = dxf;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", inside).GetValue(dialog)).PerformClick();
                }
            }))
            {
                Click(form, "frmPathTwo_3_Load");
                ClickCell(form, Get<DataGridView>(form, "DataGridView1"), "towermessage_bjcktz", 0);
                // No CAD program is running here, so this message is shown; the script file is
                // still checked below.
                Assert.Equal(new[] { "请先打开中望CAD软件。" }, boxes.Texts);
            }
            // The script must open the chosen DXF with DXFIN on its first line and end with ZOOM
            // e.
            string[] scr = File.ReadAllLines(BL.ProgramPath + "jc.scr", Encoding.UTF8);
            Assert.Equal("DXFIN " + dxf, scr[0]);
            Assert.Equal("ZOOM e", scr[scr.Length - 1]);
        }
    }
}
