/*
 * Drives each parameter dialog against a fresh copy of its shipped files. A test runs the dialog's
 * load handler, edits its grid, boxes or ticks, runs its save handler, then reads the text file
 * back to check the exact line written. BL holds state shared with the dialogs: SAVE_QUIT decides
 * for some dialogs whether a save writes, and Gcqdsj or Dxlsqdsj take the ticked grade.
 * MessageBoxes collects message texts so refusals can be checked. Dialogs catches the modal
 * dialogs frmCanshu opens, so their grids can be counted or edited before they close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    /// <summary>
    /// The parameter dialogs (text files beside the exe) and frmCanshu, the window that opens them:
    /// each dialog loads its shipped file into its grid or boxes, takes an edit and writes it back.
    /// </summary>
    public class ParameterDialogTests
    {
        /// <summary>
        /// dir is joined by plain concatenation, so the directory UseProgramCopy returns is taken
        /// to end with a separator.
        /// </summary>
        static string[] Lines(string dir, string file) => File.ReadAllLines(dir + file, Encoding.UTF8);

        static DataGridView Grid(Form form, string name) => Get<DataGridView>(form, name);

        /// <summary>Loads a dialog on its shipped file, lets the test edit it, then presses its save button.</summary>
        static void LoadEditSave<T>(string load, string save, Action<T> edit) where T : Form, new()
        {
            // The form comes from its parameterless constructor and is disposed after the save
            // handler, so each call starts from what the load handler reads from disk, and the
            // edit sees the controls exactly as that handler filled them.
            using (var form = new T())
            {
                Click(form, load);
                edit(form);
                // The save handler works on the edited controls; whether it writes depends on the
                // dialog, and for some on BL.SAVE_QUIT.
                Click(form, save);
            }
        }

        [Fact]
        public void ConcreteStrength_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            // 保存 is the SAVE_QUIT value under which these dialogs write; the 确定 test further down
            // shows FoundationCoefficientForm keeping its file under the other value.
            BL.SAVE_QUIT = "保存";
            LoadEditSave<ConcreteStrengthForm>("tu_sjz_Load", "Tusjz_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Tusjz");
                // Seven rows, matching the 7 that opens C_B3018.txt; row 3 holds C30.
                Assert.Equal(7, grid.Rows.Count);
                Assert.Equal("C30", grid.Rows[3].Cells[0].Value);
                grid.Rows[3].Cells[1].Value = "14.5";
            });
            string[] lines = Lines(dir, "C_B3018.txt");
            // The header keeps its row count, and row 3 lands on line index 4, below the header
            // and rows 0 to 2, with its third field keeping the shipped 1.43.
            Assert.Equal("7  4", lines[0]);
            Assert.StartsWith("C30  14.5  1.43", lines[4]);
        }

        [Fact]
        public void SteelStrength_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<SteelStrengthForm>("gcqdsj_Load", "Gcqdsj_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Gcqdsj");
                Assert.Equal(8, grid.Rows.Count);
                // Cell 3 of row 2 is the fourth field of the Q345 line; row i is written to line i
                // + 1 below a one-line header, so row 2 lands on line index 3.
                grid.Rows[2].Cells[3].Value = "305";
            });
            Assert.Equal("Q345  0  16  305  180", Lines(dir, "C_XcJg.txt")[3]);
        }

        [Fact]
        public void SteelStrength_grade_tick_sets_BL_grade_and_clears_other_ticks_only()
        {
            UseProgramCopy();
            using (var form = new SteelStrengthForm())
            {
                Click(form, "gcqdsj_Load");
                var grid = Grid(form, "dataGridView_Gcqdsj");
                grid.Rows[0].Cells[5].Value = true;
                // Setting a cell value in code raises no content click, so the handler is called
                // with the column 5, row 0 a click on that tick would give.
                Call(form, "dataGridView_Gcqdsj_CellContentClick", grid, new DataGridViewCellEventArgs(5, 0));
                Assert.Equal("Q235", BL.Gcqdsj);
                grid.Rows[0].Cells[5].Value = false;
                grid.Rows[6].Cells[5].Value = true;
                Call(form, "dataGridView_Gcqdsj_CellContentClick", grid, new DataGridViewCellEventArgs(5, 6));
                // BL.Gcqdsj follows the last ticked row's grade: Q235 for row 0, then Q420 for row
                // 6.
                Assert.Equal("Q420", BL.Gcqdsj);
                Assert.Equal(false, grid.Rows[0].Cells[5].Value);
                Assert.Equal("125", grid.Rows[0].Cells[4].Value);  // the shear values stay
            }
        }

        [Fact]
        public void RebarStrength_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "保存";
            LoadEditSave<RebarStrengthForm>("gjqdsj_Load", "okButton_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Gjqdsj");
                // Row 2 is HRB400; its new value goes to the second of the six fields on line
                // index 3, and the others stay as shipped.
                Assert.Equal("HRB400", grid.Rows[2].Cells[0].Value);
                grid.Rows[2].Cells[1].Value = "365";
            });
            Assert.Equal("HRB400  365  360  2.00E5  360  0.518", Lines(dir, "C_B3020.txt")[3]);
        }

        [Fact]
        public void BoltStrength_loads_table_saves_edit_and_grade_tick_sets_BL_grade()
        {
            string dir = UseProgramCopy();
            LoadEditSave<BoltStrengthForm>("Frm_Dxlsqdsj_Load", "Dxlsqdsj_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Dxlsqdsj");
                grid.Rows[3].Cells[3].Value = true;
                // The tick on row 3, column 3 is handed to the handler, which sets BL.Dxlsqdsj;
                // the later edit of column 2 is what the file shows.
                Call(f, "dataGridView_Dxlsqdsj_CellContentClick", grid, new DataGridViewCellEventArgs(3, 3));
                grid.Rows[3].Cells[2].Value = "310";
            });
            Assert.Equal("8.8级", BL.Dxlsqdsj);
            // Row 3 is written to line index 4 as three fields, 8.8级, 400 and the edited 310, so
            // the tick column is not among the written fields.
            Assert.Equal("8.8级  400  310", Lines(dir, "C_XCMS.txt")[4]);
        }

        [Fact]
        public void AnchorBoltStrength_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "保存";
            LoadEditSave<AnchorBoltStrengthForm>("AnchorBoltStrengthForm_Load", "okButton_Click", f =>
                Grid(f, "Djlsqdsjz_dataGridView").Rows[0].Cells[1].Value = "150");
            string[] lines = Lines(dir, "C_B3022.txt");
            // The header 4 2 gives four rows of two fields, as the Q235 150 line shows, and row 0
            // is the line right under it.
            Assert.Equal("4  2", lines[0]);
            Assert.Equal("Q235  150", lines[1]);
        }

        [Fact]
        public void ConcretePo_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<ConcretePoForm>("ConcretePoForm_Load", "Hntpz_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Hntpz");
                // Three rows; row 1 is rewritten in both its grade and its value.
                Assert.Equal(3, grid.Rows.Count);
                grid.Rows[1].Cells[0].Value = "C20";
                grid.Rows[1].Cells[1].Value = "360";
            });
            // Row 1 lands on line index 3, and its third field, 528, stays as shipped.
            Assert.StartsWith("C20  360  528", Lines(dir, "C_B7410.txt")[3]);
        }

        [Fact]
        public void FoundationCoefficient_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "保存";
            LoadEditSave<FoundationCoefficientForm>("jcfjfxxs_Load", "jcfjfxxs_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_jcfjfxxs");
                // The shipped 1.30 in cell 2 of row 2 is replaced by 1.35.
                Assert.Equal("1.30", grid.Rows[2].Cells[2].Value);
                grid.Rows[2].Cells[2].Value = "1.35";
            });
            // The edit becomes the third field of the line that starts with 2, and the fields
            // around it stay as shipped.
            Assert.Equal("2  0.95  1.35  1.30  0.85", Lines(dir, "C_B3016.txt")[2]);
        }

        [Fact]
        public void Dialogs_write_their_file_only_on_the_edit_path()
        {
            string dir = UseProgramCopy();
            // With SAVE_QUIT at 确定, the same load, edit and save as the test above leaves the file
            // untouched.
            BL.SAVE_QUIT = "确定";
            LoadEditSave<FoundationCoefficientForm>("jcfjfxxs_Load", "jcfjfxxs_sure_Click", f =>
                Grid(f, "dataGridView_jcfjfxxs").Rows[2].Cells[2].Value = "1.35");
            // The line still holds the shipped 1.30 where the edited save wrote 1.35.
            Assert.Equal("2  0.95  1.30  1.30  0.85", Lines(dir, "C_B3016.txt")[2]);
        }

        [Fact]
        public void UpliftCoefficient_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<UpliftCoefficientForm>("Frm_Kbttjqm_Load", "Kbttjqm_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Kbttjqm");
                // Six rows; row 1's second cell becomes the second field of line index 2, next to
                // its 20.
                Assert.Equal(6, grid.Rows.Count);
                grid.Rows[1].Cells[1].Value = "0.9";
            });
            Assert.Equal("20  0.9", Lines(dir, "C_B4232.txt")[2]);
        }

        [Fact]
        public void SoilWeightCriticalDepth_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<SoilWeightCriticalDepthForm>("tzfljsd_Load", "Tzfljsd_sure_Click", f =>
            {
                var grid = Grid(f, "Tzfljsd_dataGridView_tuzhong");
                Assert.Equal("2.5", grid.Rows[0].Cells[2].Value);
                grid.Rows[0].Cells[3].Value = "3.2";
            });
            // The saved line keeps its leading space before 4, with 2.5 from cell 2 and the new
            // 3.2 from cell 3.
            Assert.Equal(" 4  2.5  3.2", Lines(dir, "C_B4311.txt")[4]);
        }

        [Fact]
        public void BearingCapacityFactors_load_table_and_save_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Frm_Czlxsh>("czlxsh_Load", "Czlxsh_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_czlxsh");
                // 21 rows; row 15 lands on line index 16, the row for 30, whose last field becomes
                // 7.96.
                Assert.Equal(21, grid.Rows.Count);
                grid.Rows[15].Cells[3].Value = "7.96";
            });
            Assert.Equal("30  1.90  5.59  7.96", Lines(dir, "C_B5230.txt")[16]);
        }

        [Fact]
        public void BearingCapacityCorrections_load_table_and_save_edit()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "保存";
            LoadEditSave<Frm_Czlxzxs>("Frm_Czlxzxs_Load", "Czlxzxs_sure_Click", f =>
                Grid(f, "dataGridView_Czlxzxss").Rows[10].Cells[2].Value = "4.5");
            // Row 10 lands on line index 11, and the line's text field 中粗砂 is written back after
            // the numbers.
            Assert.Equal("11  3.0  4.5  中粗砂", Lines(dir, "C_B5220.txt")[11]);
        }

        [Fact]
        public void ShearCriticalDepth_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Frm_Jqfljsd>("jqf_ljsd_Load", "Jqfljsd_sure_Click", f =>
            {
                var grid = Grid(f, "dataGridView_Jqfljsd");
                Assert.Equal(10, grid.Rows.Count);
                // Ten rows; row 4 lands on line index 5 as 5 3.6.
                grid.Rows[4].Cells[2].Value = "3.6";
            });
            Assert.Equal("5  3.6", Lines(dir, "C_B4212.txt")[5]);
        }

        [Fact]
        public void HorizontalLoadFactor_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Frm_Sphzxs>("Frm_Sphzxs_Load", "Sphzxs_sure_Click", f =>
                Grid(f, "dataGridView_Sphzxs").Rows[2].Cells[5].Value = "0.70");
            // Cell 5 of row 2 is written into line index 3 of C_B4211.txt.
            Assert.Equal("0.70  1.00  0.80  0.70", Lines(dir, "C_B4211.txt")[3]);
        }

        [Fact]
        public void Stirrups_load_table_and_save_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Frm_Gjcs>("Frm_Gjcs_Load", "Gjcs_save_Click", f =>
            {
                Assert.Equal("20", Grid(f, "dataGridView_Gjcs").Rows[4].Cells[0].Value);
                Grid(f, "dataGridView_Gjcs").Rows[4].Cells[2].Value = "250";
                // checkBox_chtu is saved in the header line, whose third field reads 1 once it is
                // ticked.
                Get<CheckBox>(f, "checkBox_chtu").Checked = true;
            });
            string[] lines = Lines(dir, "D_STEEL.txt");
            Assert.Equal("12  5  1", lines[0]);
            // Row 4, the row for 20, lands on line index 5 with the new 250 as its third field.
            Assert.Equal("20  6  250  30  HPB300", lines[5]);
        }

        [Fact]
        public void AngleGauges_load_both_tables_and_save_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Frm_Jgzj>("Frm_Jgzj_Load", "Jgzj_save_Click", f =>
            {
                Grid(f, "dataGridView_Jgzj").Rows[3].Cells[1].Value = "36";
                Grid(f, "dataGridView_Jgzj1").Rows[0].Cells[1].Value = "2.5";
            });
            string[] lines = Lines(dir, "D_JG.txt");
            Assert.Equal("63  36  0  0", lines[4]);
            Assert.Equal("12", lines[16]);
            Assert.Equal("20  2.5", lines[17]);
        }

        [Fact]
        public void RebarSymbols_load_table_and_save_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Form_GJsymbol>("Form_GJsymbol_Load", "Tusjz_sure_Click", f =>
                Grid(f, "dataGridView_gjfh").Rows[2].Cells[1].Value = "%%134");
            Assert.Equal("HRB400  %%134", Lines(dir, "D_Steel_Symbol.txt")[3]);
        }

        [Fact]
        public void Prices_load_and_save_edit_keeping_the_excavation_price()
        {
            string dir = UseProgramCopy();
            LoadEditSave<Form_Price>("Form_Price_Load", "Dcbhm_save_Click", f =>
            {
                Assert.Equal("5000", Get<TextBox>(f, "textbox_gj").Text);
                // The edited textbox_wf becomes the third field of OptiPrice.txt, while
                // C_OptiPrice.txt keeps its shipped line with 50 and single spaces.
                Get<TextBox>(f, "textbox_wf").Text = "60";
            });
            Assert.Equal("500  5000  60  0.3", Lines(dir, "OptiPrice.txt")[0]);
            Assert.Equal("500  5000 50 0.3", Lines(dir, "C_OptiPrice.txt")[0]);
        }

        [Fact]
        public void DrawingParameters_load_both_files_and_save_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<DrawingParametersForm>("DrawingParametersForm_Load", "Htxgcs_save_Click", f =>
            {
                Assert.Equal("hztxt", Get<TextBox>(f, "textBox_cadzt").Text);
                Get<TextBox>(f, "textBox_numhigh").Text = "3.5";
                Get<CheckBox>(f, "checkBox_pt").Checked = true;
                Get<TextBox>(f, "textBox_zjclt").Text = "1800";
            });
            // textBox_numhigh goes to the second field of line index 5 of D_Control.txt, and the
            // tick and textBox_zjclt make up D_PATI.txt's first line, with 1 for ticked.
            Assert.Equal("0.3  3.5", Lines(dir, "D_Control.txt")[5]);
            Assert.Equal("1  1800", Lines(dir, "D_PATI.txt")[0]);
            // A second form loads both files again, showing that the tick and the 1800 read back
            // as saved.
            using (var form = new DrawingParametersForm())
            {
                Click(form, "DrawingParametersForm_Load");
                Assert.True(Get<CheckBox>(form, "checkBox_pt").Checked);
                Assert.Equal("1800", Get<TextBox>(form, "textBox_zjclt").Text);
            }
        }

        [Fact]
        public void PadAndCap_load_and_save_edit()
        {
            string dir = UseProgramCopy();
            LoadEditSave<PadProtectionCapForm>("Frm_Dcbhm_Load", "Dcbhm_save_Click", f =>
            {
                Assert.Equal("100", Get<TextBox>(f, "Dcbhm_dcg1").Text);
                Get<TextBox>(f, "Dcbhm_bhmg1").Text = "400";
            });
            // Dcbhm_bhmg1 becomes the second field of line index 1 of D_SETCAD.txt, and the other
            // fields stay as shipped.
            Assert.Equal("0  400  C15", Lines(dir, "D_SETCAD.txt")[1]);
        }

        // An empty field, which the loader would fill from the next one, or a row missing from the
        // grid refuses the save with the dialog's message and leaves the file as it was.
        [Fact]
        public void A_save_with_an_empty_field_or_a_missing_row_is_refused_and_keeps_the_file()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "保存";
            // The six files' original texts are kept so they can be compared after all the refused
            // saves.
            string[] files = { "C_B5220.txt", "C_B4211.txt", "C_B5230.txt", "D_SETCAD.txt", "C_B3020.txt", "C_XcJg.txt" };
            string[] before = files.Select(n => File.ReadAllText(dir + n)).ToArray();
            using (var boxes = new MessageBoxes())
            {
                // Each edit breaks one dialog: an empty cell, a null cell, its last row dropped
                // (index 20 of 21), an empty box, a grade name with a space in it, and its last
                // row dropped (index 7 of 8).
                LoadEditSave<Frm_Czlxzxs>("Frm_Czlxzxs_Load", "Czlxzxs_sure_Click", f => Grid(f, "dataGridView_Czlxzxss").Rows[3].Cells[1].Value = "");
                LoadEditSave<Frm_Sphzxs>("Frm_Sphzxs_Load", "Sphzxs_sure_Click", f => Grid(f, "dataGridView_Sphzxs").Rows[1].Cells[2].Value = null);
                LoadEditSave<Frm_Czlxsh>("czlxsh_Load", "Czlxsh_sure_Click", f => Grid(f, "dataGridView_czlxsh").Rows.RemoveAt(20));
                LoadEditSave<PadProtectionCapForm>("Frm_Dcbhm_Load", "Dcbhm_save_Click", f => Get<TextBox>(f, "Dcbhm_dcg1").Text = "");
                LoadEditSave<RebarStrengthForm>("gjqdsj_Load", "okButton_Click", f => Grid(f, "dataGridView_Gjqdsj").Rows[1].Cells[0].Value = "HRB 335");
                LoadEditSave<SteelStrengthForm>("gcqdsj_Load", "Gcqdsj_sure_Click", f => Grid(f, "dataGridView_Gcqdsj").Rows.RemoveAt(7));
                // There is one message per refused save, in call order, each made of 保存, the file
                // name and 数据出错，请核对, with C_XcJg.txt spelt C_XCJG.txt; the last one reads
                // 保存C_XCJG.txt数据出错，请核对.
                Assert.Equal(files.Select(n => "保存" + n.Replace("XcJg", "XCJG") + "数据出错，请核对"), boxes.Texts);
            }
            Assert.Equal(before, files.Select(n => File.ReadAllText(dir + n)));
        }

        [Fact]
        public void A_bad_table_line_is_refused_with_its_line_number()
        {
            string dir = UseProgramCopy();
            // The header 4 6 asks for six fields per row, but the second data row, HRB335 300, has
            // only two.
            File.WriteAllLines(dir + "C_B3020.txt", new[] { "4  6", "HPB300  270  270  2.10E5  270  0.576", "HRB335  300", "HRB400  360  360  2.00E5  360  0.518", "HRB500  435  410  2.00E5  360  0.482" });
            using (var boxes = new MessageBoxes())
            using (var form = new RebarStrengthForm())
            {
                Click(form, "gjqdsj_Load");
                // The load shows a single message naming the file and 第2行, the position of that
                // short row among the data rows.
                Assert.Equal(new[] { "C_B3020.txt第2行数据有误，请核对" }, boxes.Texts);
            }
        }

        /// <summary>
        /// While alive, closes each dialog frmCanshu opens, first handing it to the test; a dialog is
        /// taken at the second tick it is seen, once it has painted.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Dialogs already handed to the test and closed; the Contains check on this list keeps
            /// a closed form that is still listed in OpenForms from being acted on twice.
            /// </summary>
            public readonly List<Form> Opened = new List<Form>();
            /// <summary>
            /// Forms noted at one tick and not yet taken.
            /// </summary>
            readonly List<Form> seen = new List<Form>();
            /// <summary>
            /// A Windows Forms timer, so each tick runs on the UI thread through the message loop
            /// that ShowDialog keeps running while the dialog is modal.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs(Action<Form> act)
            {
                timer.Tick += (s, e) =>
                {
                    // OpenForms is copied to a list first because closing a form inside the loop
                    // changes that collection; only modal forms whose type lies outside the
                    // System. namespaces are taken.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && !Opened.Contains(f) && !f.GetType().FullName.StartsWith("System."))
                        {
                            if (!seen.Contains(f))
                            {
                                seen.Add(f);
                                continue;
                            }
                            Opened.Add(f);
                            act(f);
                            // Closing ends the dialog's ShowDialog call, so the button handler
                            // that opened it can return to the test.
                            f.Close();
                        }
                };
                timer.Start();
            }

            /// <summary>
            /// Disposing the timer stops any further ticks.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// A DataGridView gives its Rows.Count and any other control gives the sum over its
        /// children, so a form with two grids gives their total and one with none gives 0.
        /// </summary>
        static int Rows(Control c) => (c as DataGridView)?.Rows.Count ?? c.Controls.Cast<Control>().Sum(Rows);

        [Fact]
        public void Canshu_opens_each_parameter_dialog_on_its_shipped_file()
        {
            UseProgramCopy();
            var counts = new List<int>();
            using (var boxes = new MessageBoxes())
            using (var dialogs = new Dialogs(f => counts.Add(Rows(f))))
            using (var form = new frmCanshu())
            {
                // Buttons 1 to 19 are pressed in order; each opens one dialog, which the Dialogs
                // timer counts and closes.
                for (int i = 1; i <= 19; i++)
                    Click(form, "button" + i + "_Click");
                // No message means every dialog loaded its shipped file without complaint.
                Assert.Empty(boxes.Texts);
                Assert.Equal(new[] { "ConcreteStrengthForm", "SteelStrengthForm", "RebarStrengthForm", "BoltStrengthForm", "AnchorBoltStrengthForm",
                    "ConcretePoForm", "FoundationCoefficientForm", "UpliftCoefficientForm", "SoilWeightCriticalDepthForm", "Frm_Jqfljsd", "Frm_Sphzxs",
                    "Frm_Czlxsh", "Frm_Czlxzxs", "Frm_Gjcs", "Frm_Jgzj", "Form_GJsymbol", "DrawingParametersForm", "PadProtectionCapForm",
                    "Form_Price" }, dialogs.Opened.Select(f => f.GetType().Name));
                // Row counts follow the same order: 27 for Frm_Jgzj is its two grids together, and
                // the last three dialogs show 0, having no grid rows.
                Assert.Equal(new[] { 7, 8, 4, 5, 4, 3, 4, 6, 4, 10, 3, 21, 11, 13, 27, 4, 0, 0, 0 }, counts);
            }
        }

        // Each Load gives the grid a cell style with its alignment only; Mono fills in none of
        // its colours, so the values were drawn in the empty colour.
        [Fact]
        public void Canshu_dialog_grid_draws_its_values_in_a_colour()
        {
            UseProgramCopy();
            var styles = new List<DataGridViewCellStyle>();
            // The style is read while the dialog is open, from column 1 of row 1; button7 opens
            // FoundationCoefficientForm, the seventh in the button order.
            using (new Dialogs(f => styles.Add(Grid(f, "dataGridView_jcfjfxxs").Rows[1].Cells[1].InheritedStyle)))
            using (var form = new frmCanshu())
                Click(form, "button7_Click");
            Assert.NotEqual(System.Drawing.Color.Empty, Assert.Single(styles).ForeColor);
        }

        // Under Mono a row's inherited style is its own: without a font there, painting its row number threw.
        [Fact]
        public void SoilWeightUpliftAngle_grid_paints()
        {
            UseProgramCopy();
            using (var form = new Frm_Tzdsbj())
            using (var bitmap = new System.Drawing.Bitmap(600, 300))
            {
                Click(form, "Frm_Tzdsbj_Load");
                // The test passes if drawing the loaded grid to a bitmap does not throw.
                Grid(form, "dataGridView_Tzdsbj").DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, 600, 300));
            }
        }

        [Fact]
        public void Canshu_is_the_edit_path_where_dialogs_save()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "确定";
            // The dialog is edited and saved inside its modal run, before the timer closes it.
            using (var dialogs = new Dialogs(f =>
            {
                Grid(f, "dataGridView_Tusjz").Rows[0].Cells[1].Value = "7.5";
                Click(f, "Tusjz_sure_Click");
            }))
            using (var form = new frmCanshu())
            {
                // frmCanshu_Load runs before the button, as it does when the window opens.
                Click(form, "frmCanshu_Load");
                Click(form, "button1_Click");
                // The FormClosed handler is called by hand because the window is never actually
                // closed.
                Call(form, "frmCanshu_FormClosed", form, new FormClosedEventArgs(CloseReason.UserClosing));
            }
            // Unlike the bare dialog under 确定, the save made through frmCanshu writes 7.5 to row
            // 0's line, and after FormClosed SAVE_QUIT reads 确定 again.
            Assert.StartsWith("C15  7.5  0.91", Lines(dir, "C_B3018.txt")[1]);
            Assert.Equal("确定", BL.SAVE_QUIT);
        }
    }
}
