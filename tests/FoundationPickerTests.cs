/*
 * Builds a fresh copy of the template database and a temporary project folder, fills them with one
 * line's rows, and sets the Public fields the foundation forms read. The pickers are then driven
 * through their private handlers with FormTestUtil's reflection calls, and the tests check what
 * the handlers wrote to the database. The order matters: the database copy comes first, because
 * Row inserts through Fill on Public.str, and the Public fields go last so they match the rows
 * just written. The tests share these static fields, so each fixture resets the ones it uses.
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
    /// <summary>A line as the foundation editors and pickers find it in the database and the project folder.</summary>
    static class LineFixture
    {
        /// <summary>
        /// Shared by the fixtures and the asserts; Tower + Geology ("ZM1-30G1") is the key the
        /// optimisation design rows carry.
        /// </summary>
        internal const string Line = "L1", Tower = "ZM1-30", Geology = "G1";

        /// <summary>Inserts a row that holds "1" in every column but the ones given.</summary>
        internal static void Row(string table, params (string col, object val)[] values)
        {
            // "where 1=0" returns no rows but still gives the table's schema, so the column names
            // come from the database itself; ID is left out of the insert.
            var cols = Fill("select * from " + table + " where 1=0").Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "ID").ToList();
            // ToDictionary throws if the same column is given twice.
            var given = values.ToDictionary(v => v.col, v => v.val);
            // Each column is double-quoted and gets a positional "?" marker, with the values in
            // the same column order; a column not given gets "1". For example,
            // Row("transmission_line", ("transmission_no", "L1"), ...) writes L1 to that column
            // and "1" to every other column except ID.
            Fill("insert into " + table + "(" + string.Join(",", cols.Select(c => "\"" + c + "\"")) + ") values(" + string.Join(",", cols.Select(c => "?")) + ")",
                cols.Select(c => given.TryGetValue(c, out object v) ? v : "1").ToArray());
        }

        /// <summary>
        /// A unique temp folder each call, so tests never share project files; Public.text31 points
        /// the code under test at it.
        /// </summary>
        internal static string ProjectFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tfd_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Public.text31 = folder;
            return folder;
        }

        /// <summary>Line L1 with tower module ZM1-30 (2 towers in geology G1), as the line window hands it to frmFoundationEdit_1.</summary>
        internal static string OptimisationLine()
        {
            // The database comes first: every Row below opens Public.str.
            UseFreshDatabase();
            string folder = ProjectFolder();
            // transmission_lj is given the project folder, so the line row points at the folder
            // just made.
            Row("transmission_line", ("transmission_no", Line), ("transmission_lj", folder));
            Row("line_tower", ("transmission_no", Line), ("tower_no", Tower), ("tower_classify", "悬垂型"), ("tower_nmax", "300"), ("tower_tmax", "250"), ("tower_djlsxs", "L型"));
            Row("line_geological", ("transmission_no", Line), ("geology_no", Geology), ("geology_lx", "回填土基础"), ("geology_trlx", "可塑黏土(粉质黏土)"), ("geology_trlb", "人工填土"));
            Row("geological_trcs_line", ("transmission_no", Line), ("geology_no", Geology));
            Row("tower_message", ("towermessage_line", Line), ("towermessage_tower", Tower), ("towermessage_no", Tower));
            // The Public fields name the same line, tower and geology as the rows, so the form's
            // queries find them.
            Public.text8 = Public.text11 = Line;
            Public.text22 = Public.text20 = Tower;
            Public.text21 = Geology;
            // These lists are static, so they are cleared before adding; "ZM1" and "30" are the
            // two parts of Tower split at the hyphen.
            Public.Arra6.Clear(); Public.Arra6.Add(Tower);
            Public.Arra3.Clear(); Public.Arra3.Add("ZM1");
            Public.Arra4.Clear(); Public.Arra4.Add("30");
            // Fresh arrays drop entries left by an earlier test; row 0, column 4 pairs geology G1
            // with "2", in line with the summary's two towers.
            Public.borehole = new string[500, 15];
            Public.borehole1 = new string[500, 15];
            Public.borehole[0, 4] = Geology;
            Public.borehole1[0, 4] = "2";
            Public.text42 = 5;
            Public.Arraypx[0] = Tower;
            return folder;
        }

        /// <summary>Line L1, schedule row of tower ZM1-30 leg 1 A in geology G1, as frmPathTwo_3 hands it to frmFoundationEdit_3.</summary>
        internal static string DetailedDesignLine(string mark = "A")
        {
            // Every row carries leg 1 and the given mark, and the schedule row has the number
            // T001, which the leg picker builds its design key from.
            UseFreshDatabase();
            string folder = ProjectFolder();
            Row("line_tower_xx", ("transmission_no", Line), ("tower_no", Tower), ("tower_xx", 1), ("tower_mark", mark), ("tower_classify", "悬垂型"), ("tower_djlsxs", "L型"));
            Row("line_geological_xx", ("transmission_no", Line), ("geology_no", Geology), ("tower_no_xx", 1), ("tower_no_mark", mark), ("geology_lx", "回填土基础"),
                ("geology_trlx", "可塑黏土(粉质黏土)"), ("geology_trlb", "人工填土"));
            Row("tower_message_xx", ("towermessage_line", Line), ("towermessage_tower", Tower), ("towermessage_name", Tower), ("towermessage_gelolgical", Geology),
                ("towermessage_no", "T001"), ("towermessage_no_xx", 1), ("towermessage_no_mark", mark));
            Public.text8 = Public.text11 = Line;
            Public.text24 = Public.text61 = Public.text22 = Tower;
            Public.text25 = Public.text62 = Public.text21 = Geology;
            Public.text26 = "2";
            // text45 and text46 hold the leg number and mark that the rows above were written
            // with.
            Public.text45 = 1;
            Public.text46 = mark;
            return folder;
        }

        /// <summary>The picker's "show all" list (button2), then a double click on the type.</summary>
        internal static void AddCandidate(Form picker, string type)
        {
            // The form is shown before its handlers run, so its controls and grids exist when they
            // are read.
            picker.Show();
            Click(picker, "button2_Click");
            var grid = Get<DataGridView>(picker, "dataGridView1");
            // The row is found by the text of its "modular" cell, and First throws if the type is
            // not listed; the double-click handler then gets that cell's column and row, as a real
            // double click would pass them.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["modular"].Value.ToString() == type).Cells["modular"];
            Call(picker, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
        }

        /// <summary>A click on a cell of the candidate grid: the tick (where the form has it), then the column's action.</summary>
        internal static void ClickCell(Form form, string column, int row = 0)
        {
            var grid = Get<DataGridView>(form, "dataGridView1");
            // Cell 0 of the row becomes current, because the handlers read the current row.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // GetMethod on the form's own type looks for a CellClick handler there; when there is
            // none, the "xuanze" tick is set by hand instead.
            if (form.GetType().GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Call(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
            else if (column == "xuanze")
                grid.Rows[row].Cells["xuanze"].Value = true;
            // One left click at (0,0) on the given column, after the tick has been handled.
            Call(form, "dataGridView1_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns[column].Index, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>
        /// Each row of DataGridView3 as one comma-joined string; a null cell joins as an empty
        /// field.
        /// </summary>
        internal static string[] Summary(Form form) =>
            Get<DataGridView>(form, "DataGridView3").Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
    }

    /// <summary>The foundation pickers: frmFoundationSelect_1 (line tables) and FoundationSelectForm2 (legs of the detailed design).</summary>
    public class FoundationPickerTests
    {
        [Fact]
        public void Picking_a_foundation_type_adds_the_candidate_with_its_design_rows()
        {
            // This test uses the optimisation fixture, so the picker works on the line tables.
            OptimisationLine();
            var picker = new frmFoundationSelect_1();
            AddCandidate(picker, "台阶式基础");
            Assert.Equal(new object[] { "台阶式基础" }, Values("select foundation_no from line_foundation where transmission_no=? and tower_no=? and geology_no=?", Line, Tower, Geology));
            // The design rows carry the key the editor reads: tower_message number + geology.
            Assert.Equal(new object[] { "600" }, Values("select foundation_zzkd from foundation_tjsjc where towermessage_no=? and transmission_no=?", Tower + Geology, Line));
            Assert.Single(Values("select ID from yhfw where transmission_no=? and tower_no=? and geology_no=? and foundation_no=?", Line, Tower, Geology, "台阶式基础"));
            var chosen = Get<DataGridView>(picker, "dataGridView2");
            chosen.CurrentCell = chosen.Rows[0].Cells["detele"];
            // The "detele" column of the chosen grid removes the candidate; afterwards
            // line_foundation is empty, so the delete took the only row.
            Call(picker, "dataGridView2_CellContentClick", chosen, new DataGridViewCellEventArgs(chosen.Columns["detele"].Index, 0));
            Assert.Empty(Values("select foundation_no from line_foundation"));
            // The picker is closed only when every assert passes.
            picker.Close();
        }

        [Fact]
        public void Leg_picker_adds_and_removes_a_candidate_of_the_leg()
        {
            DetailedDesignLine();
            // A candidate of leg 2 of the same tower is written before the picker opens, so the
            // test can show the picker keeps to leg 1.
            Row("line_foundation_xx", ("transmission_no", Line), ("tower_no", Tower), ("geology_no", Geology), ("foundation_no", "全掏挖基础"), ("tower_no_xx", 2), ("tower_no_mark", "A"));
            var picker = new FoundationSelectForm2();
            AddCandidate(picker, "台阶式基础");
            // The key is schedule number + mark + leg + geology: "T001" + "A" + "1" + "G1" gives
            // "T001A1G1".
            Assert.Equal(new object[] { "T001A1G1" }, Values("select towermessage_no from foundation_tjsjc"));
            var chosen = Get<DataGridView>(picker, "dataGridView2");
            // One row only: the leg 2 candidate written above is not listed for leg 1.
            Assert.Equal(1, chosen.RowCount);
            chosen.CurrentCell = chosen.Rows[0].Cells["detele"];
            Call(picker, "dataGridView2_CellContentClick", chosen, new DataGridViewCellEventArgs(chosen.Columns["detele"].Index, 0));
            Assert.Equal(0, chosen.RowCount);
            // The other leg's candidate of the same tower stays.
            Assert.Equal(new object[] { 2L }, Values("select tower_no_xx from line_foundation_xx"));
            picker.Close();
        }
    }
}
