/*
 * Tests the tower forms against a fresh database through their handlers. The forms covered are
 * library add and edit, batch add, line-tower edit, and the schedule tower add and edit. The tests
 * check the tower number built from type and height, such as ZM1-30, and the validation messages.
 * They also check which table rows each save writes.
 */
extern alias program;
using program::System.Data.OleDb;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.GeologyLibraryTests;

namespace Tower_foundation.Tests
{
    public class TowerLibraryTests
    {
        // Opens a tower form, fills 塔型, 呼高 and N, and presses 保存.
        static void SaveTower(frmTowerAdd form, string type, string hg, string n)
        {
            Click(form, "frmTowerAdd_Load");
            var grid = Get<DataGridView>(form, "dataGridView1");
            if (type != null) grid.Rows[0].Cells[1].Value = type;
            if (hg != null) grid.Rows[1].Cells[1].Value = hg;
            grid.Rows[4].Cells[1].Value = n;
            Click(form, "button1_Click");
        }

        [Fact]
        public void Add_one_tower_to_the_library()
        {
            UseFreshDatabase();
            using (var add = new frmTowerAdd()) SaveTower(add, "ZM1", "30", "250");
            Assert.Equal("250", Scalar("select tower_nmax from tower where tower_no=?", "ZM1-30"));
            Assert.Equal("30", Scalar("select tower_hg from tower where tower_no=?", "ZM1-30"));
        }

        [Fact]
        public void Add_refuses_empty_type_bad_height_and_a_tower_already_there()
        {
            UseFreshDatabase();
            using (var add = new frmTowerAdd()) SaveTower(add, "J2", "24", "1");
            using (var boxes = new MessageBoxes())
            {
                // The three saves fail in turn on an empty 塔型, a 呼高 of 0 and a duplicate of J2-24,
                // and each failure shows its own message.
                using (var add = new frmTowerAdd()) SaveTower(add, "", "24", "2");
                using (var add = new frmTowerAdd()) SaveTower(add, "J2", "0", "2");
                using (var add = new frmTowerAdd()) SaveTower(add, "J2", "24", "2");
                Assert.Equal(new[] { "塔型数据有误，请核对", "呼高数据有误，请核对", "J2-24塔型库中已有" }, boxes.Texts);
            }
            // None of the refused saves wrote anything, and the existing J2-24 keeps N = 1.
            Assert.Equal("1", Scalar("select count(*) from tower"));
            Assert.Equal("1", Scalar("select tower_nmax from tower where tower_no=?", "J2-24"));
        }

        [Fact]
        public void Batch_add_inserts_each_row_and_skips_towers_already_there()
        {
            UseFreshDatabase();
            using (var add = new frmTowerAdd()) SaveTower(add, "ZM1", "30", "1");
            using (var adds = new frmTowerAdds())
            using (var boxes = new MessageBoxes())
            {
                Click(adds, "frmTowerAdds_Load");
                var grid = Get<DataGridView>(adds, "dataGridView1");
                // Each batch row gives type, height and classification. The duplicate ZM1-30 sits
                // in the second row, so the message says 第2,行 and counts rows from 1.
                grid.Rows.Add("ZM2", "33", "直线塔");
                grid.Rows.Add("ZM1", "30", "直线塔");
                Click(adds, "button1_Click");
                Assert.Equal(new[] { "第2,行塔型库中已有" }, boxes.Texts);
            }
            // ZM2-33 is added and the duplicate row is skipped, which leaves two towers.
            Assert.Equal("2", Scalar("select count(*) from tower"));
            Assert.Equal("直线塔", Scalar("select tower_classify from tower where tower_no=?", "ZM2-33"));
        }

        [Fact]
        public void Library_edit_saves_changed_cells()
        {
            UseFreshDatabase();
            using (var add = new frmTowerAdd()) SaveTower(add, "ZM1", "30", "1");
            using (var edit = new frmTowerEdit())
            {
                Click(edit, "frmTowerEdit_Load");
                // The cell is found by the column name tower_nmax, so the edit grid must be bound
                // with that column name.
                Get<DataGridView>(edit, "dataGridView1").Rows[0].Cells["tower_nmax"].Value = "310";
                Click(edit, "button1_Click");
            }
            Assert.Equal("310", Scalar("select tower_nmax from tower where tower_no=?", "ZM1-30"));
        }

        [Fact]
        public void Line_tower_edit_updates_line_tower()
        {
            UseFreshDatabase();
            Fill("insert into line_tower(transmission_no,tower_no,tower_type,tower_hg,tower_nmax) values (?,?,?,?,?)", "L1", "ZM1-30", "ZM1", "30", "100");
            // text33 and text18 pick the line and tower that frmTowerEdit_1 loads, so the type and
            // height come from the seeded line_tower row.
            Public.text33 = "L1"; Public.text18 = "ZM1-30";
            using (var edit = new frmTowerEdit_1()) SaveTower(edit, null, null, "120");
            Assert.Equal("120", Scalar("select tower_nmax from line_tower where transmission_no=? and tower_no=?", "L1", "ZM1-30"));
        }

        [Fact]
        public void Schedule_tower_add_then_edit()
        {
            UseFreshDatabase();
            // text45 is the tower_xx value and text46 the tower_mark value that the schedule rows
            // are written and edited under.
            Public.text33 = "L1"; Public.text45 = 2; Public.text46 = "master";
            using (var add = new frmTowerAdd_2()) SaveTower(add, "JG1", "27", "90");
            // After a save the form sets text55 to the new tower number.
            Assert.Equal("JG1-27", Public.text55);
            // A single add writes five line_tower_xx rows for the same line, schedule and tower.
            Assert.Equal("5", Scalar("select count(*) from line_tower_xx where transmission_no=? and tower_xx=? and tower_no=?", "L1", 2, "JG1-27"));

            // text55 is cleared so the next assertion shows that the edit sets it again.
            Public.text55 = "";
            using (var edit = new frmTowerEdit_2()) SaveTower(edit, null, null, "95");
            Assert.Equal("JG1-27", Public.text55);
            // Only the row marked master takes the new N of 95. The row marked A keeps the 90 from
            // the add.
            Assert.Equal("95", Scalar("select tower_nmax from line_tower_xx where transmission_no=? and tower_xx=? and tower_mark=?", "L1", 2, "master"));
            Assert.Equal("90", Scalar("select tower_nmax from line_tower_xx where transmission_no=? and tower_xx=? and tower_mark=?", "L1", 2, "A"));
        }
    }
}
