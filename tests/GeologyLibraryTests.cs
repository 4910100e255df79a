/*
 * Drives the geology forms through their private handlers against a fresh database copy: the
 * geology library (add, edit, list), the per-leg schedule sets (add, edit) and the soil-type list.
 * Inputs go into the forms' controls, and Public fields name the line, leg and mark the forms
 * read. Each test then reads the tables back with Scalar, whose counts come back as text. A
 * MessageBoxes object is kept alive around any step that shows a box, so the step does not block
 * and the box texts can be compared in the order they appeared.
 */
extern alias program;
using program::System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class GeologyLibraryTests
    {
        /// <summary>
        /// Public.text19 and main1 are set before the form exists, because its load handler reads
        /// them; the save must show exactly the one box in the assert.
        /// </summary>
        static void SaveLibrarySet(string name, string trzd)
        {
            Public.text19 = name;
            Public.main1 = true;
            using (var edit = new frmGeologicalEdit_1())
            using (var boxes = new MessageBoxes())
            {
                Click(edit, "frmGeologicalAdd_Load");
                Get<TextBox>(edit, "geology_trzdTextBox").Text = trzd;
                Get<CheckBox>(edit, "checkBox1").Checked = true;
                Click(edit, "button3_Click");
                Assert.Equal(new[] { "修改成功" }, boxes.Texts);
            }
        }

        [Fact]
        public void Library_add_then_edit_keeps_one_set_of_layer_rows()
        {
            UseFreshDatabase();
            using (var add = new frmGeologicalAdd())
            {
                Get<TextBox>(add, "textBox1").Text = "砂土A";
                // addgeology reports success as a bool, so the library row exists before the first
                // save.
                Assert.True((bool)Call(add, "addgeology"));
            }
            SaveLibrarySet("砂土A", "18");
            Assert.Equal("18", Scalar("select geology_trzd from geological where geology_no=?", "砂土A"));
            Assert.Equal("1", Scalar("select geology_dxs from geological where geology_no=?", "砂土A"));
            // One layer row after the first save; the second save below must leave this at one.
            Assert.Equal("1", Scalar("select count(*) from geological_trcs where geology_no=?", "砂土A"));

            // The library list shows it; a second save updates the layer rows instead of adding more.
            using (var list = new frmGeologicalEdit())
            {
                // The list's load handler fills its grid from the library, and the new name must
                // be in it.
                Click(list, "frmGeologicalEdit_Load");
                var grid = Get<DataGridView>(list, "dataGridView1");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["geology_no"].Value == "砂土A");
            }
            SaveLibrarySet("砂土A", "19");
            Assert.Equal("19", Scalar("select geology_trzd from geological where geology_no=?", "砂土A"));
            Assert.Equal("1", Scalar("select count(*) from geological_trcs where geology_no=?", "砂土A"));
            // Both layer tables still hold one row each, so the second save updated them rather
            // than adding rows.
            Assert.Equal("1", Scalar("select count(*) from geological_zjc where geology_no=?", "砂土A"));
        }

        [Fact]
        public void Library_add_refuses_empty_and_duplicate_names()
        {
            UseFreshDatabase();
            using (var add = new frmGeologicalAdd())
            using (var boxes = new MessageBoxes())
            {
                var name = Get<TextBox>(add, "textBox1");
                name.Text = "";
                // An empty name is refused first, so the first box text is the empty-name message.
                Assert.False((bool)Call(add, "addgeology"));
                name.Text = "粘土B";
                Assert.True((bool)Call(add, "addgeology"));
                // The same name a second time is refused; the success in between showed no box,
                // since only two texts are recorded.
                Assert.False((bool)Call(add, "addgeology"));
                Assert.Equal(new[] { "地质参数名称不能为空，请核对", "地质参数名称不能重复，请核对" }, boxes.Texts);
            }
            // The library keeps a single row for the name.
            Assert.Equal("1", Scalar("select count(*) from geological where geology_no=?", "粘土B"));
        }

        /// <summary>
        /// The form is returned undisposed, and each caller disposes it; tick sets checkBox3, and
        /// leaving it clear gives the third refusal below.
        /// </summary>
        static frmGeologicalAdd_2 ScheduleAdd(string name, bool tick)
        {
            var add = new frmGeologicalAdd_2();
            Click(add, "frmGeologicalAdd_Load");
            Get<TextBox>(add, "geology_noTextBox").Text = name;
            Get<CheckBox>(add, "checkBox3").Checked = tick;
            Click(add, "button3_Click");
            return add;
        }

        [Fact]
        public void Schedule_add_writes_the_row_and_legs_and_edit_changes_them()
        {
            UseFreshDatabase();
            // Line, leg number and mark that the schedule forms key their rows on.
            Public.text33 = "L1"; Public.text45 = 3; Public.text46 = "master";
            // No MessageBoxes is alive here, so this add must show no box.
            ScheduleAdd("岩1", true).Dispose();
            Assert.Equal("岩1", Public.text54);
            // One add writes five rows in each of the two schedule tables for leg 3.
            Assert.Equal("5", Scalar("select count(*) from line_geological_xx where transmission_no=? and tower_no_xx=? and geology_no=?", "L1", 3, "岩1"));
            Assert.Equal("5", Scalar("select count(*) from geological_zjc_line_xx where transmission_no=? and tower_no_xx=?", "L1", 3));

            // Cleared so the assert after load shows that the edit form sets text54 again.
            Public.text54 = "";
            using (var edit = new frmGeologicalEdit_2())
            {
                Click(edit, "frmGeologicalEdit_2_Load");
                Assert.Equal("岩1", Public.text54);
                var grid = Get<DataGridView>(edit, "dataGridView1");
                Assert.Equal("1", grid.Rows[28].Cells[1].Value);
                // Grid cells are edited directly; button1 then saves them to the rows of leg 3
                // with the mark "master", as the two asserts below read back.
                grid.Rows[2].Cells[1].Value = "17.5";
                Get<DataGridView>(edit, "dataGridView2").Rows[0].Cells[0].Value = "4";
                Click(edit, "button1_Click");
            }
            Assert.Equal("17.5", Scalar("select geology_trzd from line_geological_xx where transmission_no=? and tower_no_xx=? and tower_no_mark=?", "L1", 3, "master"));
            Assert.Equal("4", Scalar("select geology_tchd1 from geological_trcs_line_xx where transmission_no=? and tower_no_xx=? and tower_no_mark=?", "L1", 3, "master"));
        }

        [Fact]
        public void Schedule_add_refuses_duplicate_empty_and_unedited_sets()
        {
            UseFreshDatabase();
            Public.text33 = "L1"; Public.text45 = 1; Public.text46 = "master";
            // The first add goes through without any box; the three tries below are all refused.
            ScheduleAdd("岩2", true).Dispose();
            using (var boxes = new MessageBoxes())
            {
                ScheduleAdd("岩2", true).Dispose();
                ScheduleAdd("", true).Dispose();
                ScheduleAdd("岩3", false).Dispose();
                Assert.Equal(new[] { "地质参数名称不能重复，请核对", "地质参数名称不能为空，请核对", "地质参数未编辑，请核对" }, boxes.Texts);
            }
            // Still five rows for leg 1, so none of the refused adds wrote anything.
            Assert.Equal("5", Scalar("select count(*) from line_geological_xx where transmission_no=? and tower_no_xx=?", "L1", 1));
        }

        [Fact]
        public void Soil_type_list_adds_a_name()
        {
            UseFreshDatabase();
            using (var list = new frmAgrotype2())
            {
                // Click finds the load handler by the name given, so the string must match the
                // method's name exactly.
                Click(list, "frmAgrotype1_Load");
                Get<TextBox>(list, "textBox1").Text = "测试土";
                Click(list, "button1_Click");
            }
            Assert.Equal("1", Scalar("select count(*) from agrotype_2 where agrotype_name=?", "测试土"));
        }
    }
}
