/*
 * Drives the foundation editor forms end to end against a test database and project folder. Each
 * test seeds a line through the fixture, adds candidate foundation types through a picker, opens
 * an editor, and then clicks grid cells or invokes private handlers by name. Results are checked
 * in three places: the .dat files written under the project folder, the database rows, and the
 * texts of message boxes caught by MessageBoxes. Several tests first set static fields of Public
 * and BL, as the opening windows would, because the handlers take those inputs from there.
 */
extern alias program;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using program::System.Data.OleDb;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.LineFixture;

namespace Tower_foundation.Tests
{
    /// <summary>
    /// The foundation optimisation editors (frmFoundationEdit_1 for a line, _2 for one tower module,
    /// _3 for a leg of the detailed design), and the licence check before their batch steps.
    /// </summary>
    public class FoundationEditorTests
    {
        /// <summary>
        /// Adds each type as a candidate through a fresh frmFoundationSelect_1, then opens a line
        /// editor. The picks come first so that the editor finds them when it is shown.
        /// </summary>
        static frmFoundationEdit_1 OptimisationEditor(params string[] types)
        {
            foreach (string type in types)
                AddCandidate(new frmFoundationSelect_1(), type);
            var form = new frmFoundationEdit_1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Path of a candidate's line-level file: folder\Line\Tower\type\, then Tower + Geology +
        /// type + ext. With the fixture's ZM1-30 and G1, the 台阶式基础 file is ZM1-30G1台阶式基础.dat.
        /// </summary>
        static string File1(string folder, string type, string ext = ".dat") => Path.Combine(folder, Line, Tower, type, Tower + Geology + type + ext);

        [Fact]
        public void Optimisation_editor_lists_the_candidates_of_the_first_tower_module()
        {
            OptimisationLine();
            using (new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础", "全掏挖基础");
                var grid = Get<DataGridView>(form, "dataGridView1");
                // The grid keeps the order in which the candidates were added.
                Assert.Equal(new[] { "台阶式基础", "全掏挖基础" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["foundation_no"].Value.ToString()));
                // comboBox1 starts on the fixture's geology, and the module boxes start on its
                // tower and a count of 2.
                Assert.Equal(Geology, Get<ComboBox>(form, "comboBox1").Text);
                Assert.Equal(Tower, Get<TextBox>(form, "textBox2").Text);
                Assert.Equal("2", Get<TextBox>(form, "textBox3").Text);
                form.Close();
            }
        }

        [Fact]
        public void Calculating_a_row_writes_its_dat_file_runs_the_engine_and_stores_the_row()
        {
            string folder = OptimisationLine();
            using (var boxes = new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础", "全掏挖基础");
                // Clicking the dat cell of the first row calculates that row; an empty list of
                // boxes means no error was reported.
                ClickCell(form, "dat");
                Assert.Empty(boxes.Texts);
                string[] dat = File.ReadAllLines(File1(folder, "台阶式基础"));
                // The file opens with the TYPE keyword, and the first field of the next line is
                // the type code, which is 101 for 台阶式基础.
                Assert.Equal(new[] { "TYPE", "101" }, new[] { dat[0], dat[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0] });
                // The engine handed back the sizes the file holds, and they were written back.
                Assert.Equal(new object[] { "600" }, Values("select foundation_zzkd from foundation_tjsjc where towermessage_no=?", Tower + Geology));
                DataRow row = Fill("select * from line_foundation where foundation_no='台阶式基础'").Rows[0];
                // Calculating stores both quantities with two decimals and already marks the row's
                // xuanze true before any adoption.
                Assert.Equal(new object[] { "0.00", "0.00", true }, new[] { row["foundation_hnt"], row["foundation_gc"], row["xuanze"] });
                form.Close();
            }
        }

        [Fact]
        public void Adopting_a_row_copies_its_files_and_adds_it_to_the_summary()
        {
            string folder = OptimisationLine();
            using (new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础", "全掏挖基础");
                ClickCell(form, "dat");
                // The save test below shows that the calculation alone fills the summary. Clearing
                // the summary here makes the single expected row come from the adoption only.
                Get<DataGridView>(form, "DataGridView3").Rows.Clear();
                ClickCell(form, "xuanze");
                // Adopting copies the file into a folder named Tower + Geology directly under the
                // line folder, beside the per-type folders.
                Assert.True(File.Exists(Path.Combine(folder, Line, Tower + Geology, Tower + Geology + "台阶式基础.dat")));
                // The line editor writes the quantities as 0,0, whereas the module and leg editors
                // give 0.00,0.00.
                Assert.Equal(new[] { "ZM1-30,ZM1,30,2,G1,台阶式基础,0,0" }, Summary(form));
                // A right click on the summary's row header selects the row and opens the menu.
                var summary = Get<DataGridView>(form, "DataGridView3");
                summary.ClearSelection();
                // Column index -1 is the row header, and row 0 is the adopted row.
                Call(form, "DataGridView3_CellMouseDown", summary, new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Assert.True(summary.Rows[0].Selected);
                // Closing the opened menu keeps it from staying open over later tests.
                Get<ContextMenuStrip>(form, "contextMenuStrip1").Close();
                // Both candidates keep their rows; under the descending sort on foundation_no, the
                // first reads true and the second false.
                Assert.Equal(new object[] { true, false }, Values("select xuanze from line_foundation where transmission_no=? and tower_no=? and geology_no=? order by foundation_no desc", Line, Tower, Geology));
                form.Close();
            }
        }

        [Fact]
        public void Adopting_a_row_of_a_line_shared_out_in_the_line_window_copies_its_files()
        {
            // A fresh database and folder hold a line set up the way the line window shares it
            // out, instead of the OptimisationLine fixture.
            UseFreshDatabase();
            string folder = ProjectFolder();
            LineManagementTests.SharedLine(folder);
            // What the editor's 增加杆塔 hands the picker for its first tower.
            Public.text11 = Line;
            Public.text21 = Geology;
            Public.text22 = Tower;
            using (new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础");
                // The geology is chosen in comboBox1 before any cell is clicked.
                Get<ComboBox>(form, "comboBox1").SelectedItem = Geology;
                ClickCell(form, "dat");
                ClickCell(form, "xuanze");
                // Only the presence of some .dat file is checked, not its name.
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(folder, Line, Tower + Geology), "*.dat"));
                form.Close();
            }
        }

        [Fact]
        public void A_candidates_range_menu_lists_the_ranges_of_towers_of_like_uplift()
        {
            OptimisationLine();
            using (var dialogs = new Dialogs())
            {
                var form = OptimisationEditor("台阶式基础");
                // Stays at -1 if no dialog is caught.
                int listed = -1;
                // Seen runs on each dialog that Dialogs catches; here it records how many ranges
                // the dialog's grid lists.
                dialogs.Seen = f => listed = Get<DataGridView>(f, "dataGridView1").Rows.Count;
                Click(form, "toolStripMenuItem2_Click");
                Assert.IsType<frmYouHa>(Assert.Single(dialogs.Forms));
                // The menu hands the dialog its tower, line, type and geology through these Public
                // fields.
                Assert.Equal(new[] { Tower, Line, "台阶式基础", Geology }, new[] { Public.text18, Public.text33, Public.text39, Public.text40 });
                Assert.Equal(1, listed);
                form.Close();
            }
        }

        [Fact]
        public void Saving_the_summary_replaces_the_line_rows_of_tower_message_cs()
        {
            OptimisationLine();
            // One old row on this line, which the save must replace, and one on L2, which it must
            // leave alone.
            Row("tower_message_cs", ("towermessage_line", Line), ("towermessage_gtmkbh", "old"));
            Row("tower_message_cs", ("towermessage_line", "L2"), ("towermessage_gtmkbh", "other"));
            using (var boxes = new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础");
                ClickCell(form, "dat");
                // Saving after the calculation alone writes the summary row that the calculation
                // left.
                Click(form, "button5_Click");
                Assert.Equal(new[] { "保存成功" }, boxes.Texts);
                DataRow row = Fill("select * from tower_message_cs where towermessage_line=?", Line).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { Tower, "ZM1", "30", "2", Geology, "台阶式基础", "0", "0" },
                    new[] { "gtmkbh", "gtmc", "hg", "gtsl", "dztj", "xyjc", "hnt", "gc" }.Select(c => row["towermessage_" + c]));
                Assert.Equal(new object[] { "other" }, Values("select towermessage_gtmkbh from tower_message_cs where towermessage_line='L2'"));
            }
        }

        [Fact]
        public void Clearing_the_results_removes_the_lines_calculations_and_files()
        {
            string folder = OptimisationLine();
            // A summary row of this line, which clearing must remove, and a candidate row on L2,
            // which it must keep.
            Row("tower_message_cs", ("towermessage_line", Line));
            Row("line_foundation", ("transmission_no", "L2"));
            using (var boxes = new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础");
                ClickCell(form, "dat");
                Click(form, "button9_Click");
                Assert.Equal("清除成功", boxes.Texts.Last());
                foreach (string table in new[] { "line_foundation", "foundation_tjsjc", "foundation_tjcc", "yhfw" })
                    Assert.Empty(Values("select ID from " + table + " where transmission_no=?", Line));
                Assert.Empty(Values("select ID from tower_message_cs where towermessage_line=?", Line));
                // The L2 candidate row survives, so clearing is limited to the current line.
                Assert.Single(Values("select ID from line_foundation where transmission_no='L2'"));
                // The line folder itself stays in place, emptied of every file and subfolder.
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(folder, Line)));
                form.Close();
            }
        }

        [Fact]
        public void Calculate_all_behind_the_licence_check_writes_each_candidates_file()
        {
            string folder = OptimisationLine();
            using (var boxes = new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础", "全掏挖基础");
                // Invokes the batch calculation that button7 reaches once its licence check
                // passes, skipping that check. The trailing 0 and 1 are passed as they stand.
                Call(form, "CalculateBorehole", form, EventArgs.Empty, 0, 1);
                Assert.Empty(boxes.Texts);
                Assert.True(File.Exists(File1(folder, "台阶式基础")));
                Assert.True(File.Exists(File1(folder, "全掏挖基础")));
                // The first candidate's engine result reaches foundation_tjsjc just as it does in
                // a single-row calculation.
                Assert.Equal(new object[] { "600" }, Values("select foundation_zzkd from foundation_tjsjc where towermessage_no=?", Tower + Geology));
                form.Close();
            }
        }

        [Fact]
        public void Batch_worker_queues_the_updates_built_from_the_engine_results()
        {
            string folder = OptimisationLine();
            using (new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础");
                ClickCell(form, "dat");
                // The worker takes the file path without its .dat extension.
                string stem = File1(folder, "台阶式基础").Replace(".dat", "");
                // Each array argument of dxcjshtt holds one entry per candidate. Here there is one
                // candidate, with the count 1 passed after Line.
                string[] one(string s) => new[] { s };
                Call(form, "dxcjshtt", one(stem), one("foundation_tjsjc"), one(Tower + Geology), one("台阶式基础"), one(Line), 1, one(Tower), one(Geology));
                // The worker only queues SQL text in the private list; nothing in this test runs
                // that text.
                var list = Get<List<string>>(form, "list");
                // The text is compared exactly, spacing included, so any change to how the
                // statement is built breaks this assertion.
                Assert.Equal("update foundation_tjsjc set foundation_zzkd='600',foundation_zzgd='1500'where transmission_no= 'L1'and towermessage_no='ZM1-30G1'", list[0]);
                // One update per step of foundation_tjcc; no quantities (the quantity engine gives none).
                Assert.Equal(3, list.Count);
                // With the foundation_tjsjc update first, the three entries are that update, step
                // one and step two; list[2] is the second step.
                Assert.StartsWith("update foundation_tjcc set foundation_tjkd2='400',foundation_tjgd2='400'where towermessage_no= 'ZM1-30G1' and foundation_jclx= '台阶式基础'", list[2]);
                form.Close();
            }
        }

        [Fact]
        public void Without_a_licence_key_calculate_all_the_batch_and_the_pickers_list_refuse()
        {
            string folder = OptimisationLine();
            using (var boxes = new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础");
                // Without a licence key, both buttons return quietly: no line folder is made, no
                // frmFw opens and no box is shown.
                Click(form, "button7_Click");
                Click(form, "button8_Click");
                Assert.False(Directory.Exists(Path.Combine(folder, Line)));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmFw);
                Assert.Empty(boxes.Texts);
                form.Close();
                // The batch's automatic pick adds nothing: the licensed list stays empty.
                Public.zdjs = true;
                var picker = new frmFoundationSelect_1();
                picker.Show();
                Public.zdjs = false;
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal(0, Get<DataGridView>(picker, "dataGridView1").RowCount);
                // line_foundation still holds only the candidate added earlier, so the refused
                // pick wrote nothing.
                Assert.Equal(new object[] { "台阶式基础" }, Values("select foundation_no from line_foundation"));
            }
        }

        [Theory]
        [InlineData("台阶式基础", "101", "600 1500 300 2")]
        [InlineData("低承台桩基础", "403", "400 6000")]
        [InlineData("人工挖孔桩基础", "411", "2800 13500 1700")]
        public void Data_file_has_the_sections_and_sizes_of_its_foundation_type(string type, string code, string firstSize)
        {
            string folder = OptimisationLine();
            using (new MessageBoxes())
            {
                var form = OptimisationEditor(type);
                string file = File1(folder, type);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // A longer file from an earlier run is replaced whole, so nothing follows END.
                File.WriteAllText(file, new string('9', 100000));
                // datcreate receives the type, the target path, the tower, the type again, the
                // geology and the string "1", and writes the whole file.
                Call(form, "datcreate", type, file, Tower, type, Geology, "1");
                // Runs of spaces collapse to one, so a padded line such as "  600  1500  300  2"
                // compares as "600 1500 300 2".
                var lines = File.ReadAllLines(file).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToList();
                Assert.Equal(code, lines[1].Split(' ')[0]);
                // Keeps only the section keyword lines, so the next assertion checks their order
                // and that each one appears exactly once.
                var keys = lines.Where(l => l == "TYPE" || l == "LOAD" || l == "GEOL" || l == "DESI" || l == "SIZE" || l == "BOLT" || l == "DRAW" || l == "OPTI" || l == "END");
                Assert.Equal(new[] { "TYPE", "LOAD", "GEOL", "DESI", "SIZE", "BOLT", "DRAW", "OPTI", "END" }, keys);
                // The line right after SIZE holds the type's first sizes.
                Assert.Equal(firstSize, lines[lines.IndexOf("SIZE") + 1]);
                form.Close();
            }
        }

        [Fact]
        public void Detailed_design_editor_calculates_adopts_and_saves_the_leg()
        {
            string folder = DetailedDesignLine();
            using (var boxes = new MessageBoxes())
            {
                // The detailed design uses FoundationSelectForm2 as its picker and
                // frmFoundationEdit_3 as its editor.
                AddCandidate(new FoundationSelectForm2(), "台阶式基础");
                var form = new frmFoundationEdit_3();
                form.Show();
                Assert.Equal(1, Get<DataGridView>(form, "dataGridView1").RowCount);
                ClickCell(form, "dat");
                // Leg files go under a 详细设计 folder, and their names start with the leg prefix
                // T001A1G1 rather than Tower + Geology.
                Assert.True(File.Exists(Path.Combine(folder, Line, "详细设计", Tower, "台阶式基础", "T001A1G1台阶式基础.dat")));
                // The leg's quantities go to line_foundation_xx, not to line_foundation.
                Assert.Equal(new object[] { "0.00" }, Values("select foundation_hnt from line_foundation_xx"));
                ClickCell(form, "xuanze");
                Assert.Equal(new[] { "ZM1-30,ZM1,30,2,G1,台阶式基础,0.00,0.00" }, Summary(form));
                Click(form, "button5_Click");
                Assert.Equal("保存成功", boxes.Texts.Last());
                DataRow row = Fill("select * from tower_message_xx").Rows.Cast<DataRow>().Single();
                // no_xx must come back as the long 1L, because Assert.Equal on object values also
                // compares the boxed type.
                Assert.Equal(new object[] { "T001", "台阶式基础", "0.00", 1L, "A" },
                    new[] { "no", "foundation", "hnt", "no_xx", "no_mark" }.Select(c => row["towermessage_" + c]));
                // The save also leaves the leg's hnt value in Public.text47.
                Assert.Equal("0.00", Public.text47);

                // Saving the leg's edited file: a value with a quote is stored as it is, and soil
                // code 11 is 中砂、粗砂、砂砾和碎石土.
                string file = Path.Combine(folder, Line, "详细设计", Tower, "台阶式基础", "T001A1G1台阶式基础.dat");
                var lines = File.ReadAllLines(file).ToList();
                lines[lines.IndexOf("LOAD") + 1] = "  1'0  20  30";
                lines[lines.IndexOf("GEOL") + 1] = "  1  11";
                File.WriteAllLines(file, lines);
                // savedat reads the type code and name from BL, so both are set first, as FrmMain
                // would leave them.
                BL.jctypedat = "101";
                BL.TYPENAME = "台阶式基础";
                Call(form, "savedat", file, "台阶式基础");
                // The value 1'0 must survive the save unchanged, quote included.
                Assert.Contains("1'0", Values("select tower_nmax from line_tower_xx"));
                Assert.Contains("中砂、粗砂、砂砾和碎石土", Values("select geology_trlb from line_geological_xx"));
            }
        }

        // A pile file saved in the leg editor keeps its loads and bolts in the leg's row of line_tower_xx,
        // and an uplift may have decimals; in a hand-dug pile file each load line starts with the maximum.
        [Theory]
        [InlineData("低承台桩基础")]
        [InlineData("人工挖孔桩基础")]
        public void Detailed_design_editor_saves_a_pile_files_loads_and_bolts_to_the_leg(string type)
        {
            string folder = DetailedDesignLine();
            using (var boxes = new MessageBoxes())
            {
                AddCandidate(new FoundationSelectForm2(), type);
                var form = new frmFoundationEdit_3();
                form.Show();
                ClickCell(form, "dat");
                string file = Path.Combine(folder, Line, "详细设计", Tower, type, "T001A1G1" + type + ".dat");
                var lines = File.ReadAllLines(file).ToList();
                // The section indexes are taken before any edit. The edits below run in an order
                // that keeps each index valid: inserts land after LOAD, and BOLT and DESI are
                // edited before the insert at GEOL shifts them.
                int load = lines.IndexOf("LOAD"), geol = lines.IndexOf("GEOL"), bolt = lines.IndexOf("BOLT");
                const string layer = "  18  100  20  10  3  0.7  0  1";  // one soil layer in full
                if (type == "人工挖孔桩基础")
                {
                    // The bolt section is a count line of 4, then a line whose second field, 36,
                    // is the value stored in tower_djlszj.
                    lines[bolt + 1] = "  4";
                    lines[bolt + 2] = "  4  36  200  B1";
                    lines[lines.IndexOf("DESI") + 1] = "  3  C25  3  0";  // a tension tower
                    lines[geol + 2] = layer;
                    // A zero row follows the single soil layer.
                    lines.Insert(geol + 3, "  0  0  0");
                    // Standard loads (maximum, x, y), shear, then the design loads: the standard ones over 1.35.
                    lines.RemoveRange(load + 1, 4);
                    lines.InsertRange(load + 1, new[] { "  1350  40  30", "  20  1.5  10", "  1000  30  22", "  -15  1  7" });
                }
                else
                {
                    // The fourth field of this bolt line, 36, is the value that ends up in
                    // tower_djlszj.
                    lines[bolt + 1] = "  4  1  4  36  200";
                    lines.Insert(geol + 2, layer);
                    // An uplift of -2.5 on the fifth load line is stored as 2.5 in tower_tmax,
                    // with its decimal kept.
                    lines[load + 4] = "  1  -2.5  1  0  0  0";
                }
                File.WriteAllLines(file, lines);
                BL.TYPENAME = type;
                // The type code is the first field of the file's second line: 403 or 411 for these
                // two types.
                BL.jctypedat = lines[1].Trim().Split(' ')[0];
                // Boxes left by the calculation are dropped, so that only savedat's boxes are
                // checked.
                boxes.Texts.Clear();
                Call(form, "savedat", file, type);
                Assert.Empty(boxes.Texts);
                Assert.Equal(new object[] { "36" }, Values("select tower_djlszj from line_tower_xx"));
                if (type == "人工挖孔桩基础")
                {
                    // The first standard load line gives nmax 1350 and nx 40, and the shear line
                    // gives tmax 20 and tx 1.5. The leading 3 of the DESI line gives the classify
                    // text.
                    Assert.Equal(new object[] { "1350", "40", "20", "1.5", "耐张转角、终端、大跨越型" },
                        Fill("select tower_nmax, tower_nx, tower_tmax, tower_tx, tower_classify from line_tower_xx").Rows[0].ItemArray);
                    // The factor is 1350 over the first design value 1000, which is 1.35.
                    Assert.Equal(new object[] { "1.35" }, Values("select foundation_hsxs from foundation_rgwkz"));
                }
                else
                    Assert.Equal(new object[] { "2.5" }, Values("select tower_tmax from line_tower_xx"));
                form.Close();
            }
        }

        // The line and module editors store a high-cap pile file in foundation_gctz, and take a hand-dug
        // pile's factor from its maximum loads (the first field), standard over design.
        [Theory]
        [InlineData("高承台桩基础")]
        [InlineData("人工挖孔桩基础")]
        public void Line_and_module_editors_save_a_pile_file_to_its_types_row(string type)
        {
            string folder = OptimisationLine();
            using (var boxes = new MessageBoxes())
            {
                var line = OptimisationEditor(type);
                ClickCell(line, "dat");
                var module = new frmFoundationEdit_2();
                // The module editor's boxes are filled in by hand, the way its opener would fill
                // them.
                module.textBox1.Text = Line;
                module.textBox2.Text = module.textBox4.Text = Public.text24 = Tower;
                module.textBox5.Text = Geology;
                module.Show();
                // After Show, its grid is bound to this line's candidates with the first row made
                // current.
                module.dataGridView1.DataSource = Fill("select * from line_foundation where transmission_no=? and tower_no=? and geology_no=?", Line, Tower, Geology);
                module.dataGridView1.CurrentCell = module.dataGridView1.Rows[0].Cells[0];
                string file = File1(folder, type);
                var lines = File.ReadAllLines(file).ToList();
                int load = lines.IndexOf("LOAD"), geol = lines.IndexOf("GEOL");
                lines.Insert(geol + 2, "  18  100  20  10  3  0.7  0  1");  // one soil layer in full
                if (type == "人工挖孔桩基础")
                {
                    lines[geol + 3] = "  0  0  0";
                    // Standard loads (maximum, x, y), shear, then the design loads: the standard ones over 1.40.
                    lines.RemoveRange(load + 1, 4);
                    // Only the first fields give 1.40 (1400 / 1000); the other pairs, 40 / 29 and
                    // 30 / 21, would not. The stored factor therefore shows which field was used.
                    lines.InsertRange(load + 1, new[] { "  1400  40  30", "  20  1  10", "  1000  29  21", "  -14  1  7" });
                }
                else
                {
                    lines[1] = "  404  1";  // checked, not optimised
                    lines[lines.IndexOf("BOLT") + 1] = "  4  1  4  36  200";
                }
                File.WriteAllLines(file, lines);
                // The same edited file is saved once through each editor.
                foreach (Form form in new Form[] { line, module })
                {
                    // Both fields are reset before each save, so each editor's save must change
                    // them itself.
                    Fill("update foundation_gctz set foundation_jslx='优选'");
                    Fill("update foundation_rgwkz set foundation_hsxs='1.35'");
                    BL.TYPENAME = type;
                    BL.jctypedat = lines[1].Trim().Split(' ')[0];
                    boxes.Texts.Clear();
                    Call(form, "savedat", file, type);
                    Assert.Empty(boxes.Texts);
                    if (type == "人工挖孔桩基础")
                        Assert.Equal(new object[] { "1.40" }, Values("select foundation_hsxs from foundation_rgwkz"));
                    else
                        Assert.Equal(new object[] { "验算" }, Values("select foundation_jslx from foundation_gctz"));
                }
                line.Close();
                module.Close();
            }
        }

        [Fact]
        public void Module_editor_calculates_adopts_and_saves_its_module()
        {
            string folder = OptimisationLine();
            using (var boxes = new MessageBoxes())
            {
                AddCandidate(new frmFoundationSelect_1(), "台阶式基础");
                var form = new frmFoundationEdit_2();
                // What its opener hands it: line, tower, module, geology, count and the candidates.
                form.textBox1.Text = Line;
                form.textBox2.Text = form.textBox4.Text = Public.text24 = Tower;
                form.textBox5.Text = Geology;
                form.textBox3.Text = "2";
                form.Show();
                form.dataGridView1.DataSource = Fill("select * from line_foundation where transmission_no=? and tower_no=? and geology_no=?", Line, Tower, Geology);
                ClickCell(form, "dat");
                Assert.True(File.Exists(File1(folder, "台阶式基础")));
                Assert.Equal(new object[] { "0.00" }, Values("select foundation_hnt from line_foundation"));
                ClickCell(form, "xuanze");
                // The count 2 from textBox3 appears as the fourth field of the summary row.
                Assert.Equal(new[] { "ZM1-30,ZM1,30,2,G1,台阶式基础,0.00,0.00" }, Summary(form));
                Click(form, "button5_Click");
                Assert.Equal("保存成功", boxes.Texts.Last());
                // The save writes the adopted type into the module's tower_message_cs row.
                Assert.Equal(new object[] { "台阶式基础" }, Values("select towermessage_xyjc from tower_message_cs where towermessage_line=? and towermessage_gtmkbh=?", Line, Tower));
            }
        }

        [Fact]
        public void Module_editor_opened_from_a_share_cell_saves_one_summary_row_per_module_and_geology()
        {
            UseFreshDatabase();
            LineManagementTests.SharedLine(ProjectFolder());
            Public.text11 = Line;
            Public.text21 = Geology;
            Public.text22 = Tower;
            AddCandidate(new frmFoundationSelect_1(), "台阶式基础");
            // What 计算 and 保存 of frmFoundationEdit_1 leave: a row per module and geology.
            foreach (var (module, geology) in new[] { (Tower, Geology), (Tower, "G2"), ("JG1-24", Geology) })
                Row("tower_message_cs", ("towermessage_line", Line), ("towermessage_gtmkbh", module), ("towermessage_dztj", geology), ("towermessage_xyjc", "全掏挖基础"));
            // Cell 4 of row 0 in the line window's dataGridView3 is the share cell that opens the
            // module editor.
            frmPathOne_2 lineWindow = LineManagementTests.OpenLine(Line);
            // The boxes the editor shows while Seen runs wait for MessageBoxes: Dialogs' timer does not tick again until Seen returns.
            using (new MessageBoxes())
            using (new Dialogs { Seen = f => { ClickCell(f, "dat"); ClickCell(f, "xuanze"); Click(f, "button5_Click"); } })
                for (int save = 1; save <= 2; save++)
                    Call(lineWindow, "dataGridView3_CellDoubleClick", Get<DataGridView>(lineWindow, "dataGridView3"), new DataGridViewCellEventArgs(4, 0));
            // The ZM1-30 G1 row comes last because the save removed the seeded row and inserted a
            // fresh one. The G2 and JG1-24 rows keep their place and their type.
            Assert.Equal(new[] { "ZM1-30 G2 全掏挖基础", "JG1-24 G1 全掏挖基础", "ZM1-30 G1 台阶式基础" },
                Fill("select * from tower_message_cs where towermessage_line=? order by ID", Line).Rows.Cast<DataRow>()
                    .Select(r => r["towermessage_gtmkbh"] + " " + r["towermessage_dztj"] + " " + r["towermessage_xyjc"]));
        }
    
        [Fact]
        public void Saving_an_edited_data_file_writes_its_sizes_into_the_design_rows()
        {
            string folder = OptimisationLine();
            using (var boxes = new MessageBoxes())
            {
                var form = OptimisationEditor("台阶式基础");
                ClickCell(form, "dat");
                // What the edit in FrmMain leaves: the file with other sizes, its type in BL.
                string file = File1(folder, "台阶式基础");
                var lines = File.ReadAllLines(file).ToList();
                // The new sizes 700 and 1600 should end up in foundation_zzkd and foundation_zzgd.
                lines[lines.IndexOf("SIZE") + 1] = "  700  1600  300  2";
                // A value with a quote is stored as it is; soil code 5 is 大面积压实填土（粉土）.
                lines[lines.IndexOf("LOAD") + 1] = "  1'0  20  30";
                lines[lines.IndexOf("GEOL") + 1] = "  1  5";
                File.WriteAllLines(file, lines);
                BL.jctypedat = "101";
                BL.TYPENAME = "台阶式基础";
                // savedat reads the edited file back and writes it into the design, tower and
                // geology rows of the line.
                Call(form, "savedat", file, "台阶式基础");
                Assert.Empty(boxes.Texts);
                Assert.Equal(new object[] { "700", "1600" }, Fill("select foundation_zzkd, foundation_zzgd from foundation_tjsjc where towermessage_no=?", Tower + Geology).Rows[0].ItemArray);
                Assert.Contains("1'0", Values("select tower_nmax from line_tower where transmission_no=?", Line));
                Assert.Contains("大面积压实填土（粉土）", Values("select geology_trlb from line_geological where transmission_no=?", Line));
                form.Close();
            }
        }
    
        [Fact]
        public void Schedule_opens_the_detailed_design_editor_on_its_rows_candidates()
        {
            DetailedDesignLine("master");
            Row("line_edit", ("towermessage_line", Line));
            AddCandidate(new FoundationSelectForm2(), "台阶式基础");
            var listed = new List<string>();
            // The click opens the editor and returns only once the editor is closed. This timer,
            // ticking on the editor's message loop, records each visible editor's candidates and
            // then closes it.
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<frmFoundationEdit_3>().Where(f => f.Visible).ToList())
                {
                    listed.AddRange(Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["foundation_no"].Value.ToString()));
                    f.Close();
                }
            };
            using (var form = new frmPathTwo_3())
            {
                // The Load handler is invoked directly instead of showing the form.
                Click(form, "frmPathTwo_3_Load");
                var grid = Get<DataGridView>(form, "DataGridView1");
                grid.CurrentCell = grid.Rows[0].Cells["towermessage_foundation"];
                timer.Start();
                // A left click on the row's towermessage_foundation cell opens the leg editor.
                Call(form, "DataGridView1_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["towermessage_foundation"].Index, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                timer.Dispose();
            }
            // The leg editor listed the one candidate added through FoundationSelectForm2.
            Assert.Equal(new[] { "台阶式基础" }, listed);
        }
    }
}
