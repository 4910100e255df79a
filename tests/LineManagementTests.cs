/*
 * Drives the line-management windows through their load and button handlers, then checks the rows,
 * per-line tables and folders they leave behind. TempDir and NewLine create a line through
 * frmPathOne. OpenLine sets the Public fields that frmPathOne_2 reads when it loads. SharedLine
 * chains these to build a line whose towers are already shared out among geology sets. Each test
 * calls UseFreshDatabase before it asserts exact row counts, and sets every Public field its forms
 * depend on, because those fields are static and shared between tests.
 */
extern alias program;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using program::System.Data.OleDb;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.LineFixture;

namespace Tower_foundation.Tests
{
    /// <summary>Line management: new line, open and edit a line, delete, database select.</summary>
    public class LineManagementTests
    {
        /// <summary>
        /// Uses a new GUID in "N" form (32 hex digits, no dashes) for each call, so line folders
        /// from different tests never share a parent. MainformTests uses it as well.
        /// </summary>
        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tfd_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Saves a line through frmPathOne (新建线路) and returns the messages it showed.</summary>
        internal static List<string> NewLine(string name, string dir, string voltage = "")
        {
            // Finds the fields by control name. With the default voltage, transmission_dydj is
            // saved as an empty string.
            var form = new frmPathOne();
            Click(form, "frmPathOne_Load");
            form.Controls["transmission_no"].Text = name;
            form.Controls["transmission_dydj"].Text = voltage;
            form.Controls["transmission_lj"].Text = dir;
            // The Dialogs scope covers only the save click, so the returned list holds just what
            // button1_Click showed.
            using (var dialogs = new Dialogs())
            {
                Click(form, "button1_Click");
                return dialogs.Messages;
            }
        }

        internal static frmPathOne_2 OpenLine(string name)
        {
            // With ksbj true the form opens the line named in text38. text36 is blanked because,
            // with ksbj false, it limits the list to one imported line (see the second half of
            // A_line_opened_by_number…).
            Public.ksbj = true;
            Public.text38 = name;
            Public.text36 = "";
            var form = new frmPathOne_2();
            Click(form, "frmPathOne_2_Load");
            return form;
        }

        /// <summary>Line L1 made in the line window: ZM1-30 (2) at G1 and G2, JG1-24 (1) at G1, shared out and
        /// handed to the foundation selection (基础优化选型, its window closed).</summary>
        internal static void SharedLine(string dir)
        {
            NewLine(Line, dir);
            // Two library towers: a suspension tower and a strain tower, both with an L-type
            // anchor bolt.
            Row("tower", ("tower_no", Tower), ("tower_type", "ZM1"), ("tower_hg", "30"), ("tower_classify", "悬垂型"), ("tower_nmax", "300"), ("tower_tmax", "250"), ("tower_djlsxs", "L型"));
            Row("tower", ("tower_no", "JG1-24"), ("tower_type", "JG1"), ("tower_hg", "24"), ("tower_classify", "耐张型"), ("tower_nmax", "300"), ("tower_tmax", "250"), ("tower_djlsxs", "L型"));
            foreach (string geology in new[] { Geology, "G2" })
            {
                Row("geological", ("geology_no", geology), ("geology_lx", "回填土基础"), ("geology_trlx", "可塑黏土(粉质黏土)"), ("geology_trlb", "人工填土"));
                // Each geology set also gets a geological_trcs row keyed by the same number.
                Row("geological_trcs", ("geology_no", geology));
            }
            frmPathOne_2 form = OpenLine(Line);
            // Counts 2 and 1 give the line three towers in all, which the sharing below must
            // account for.
            foreach (var tower in new[] { new[] { Tower, "2" }, new[] { "JG1-24", "1" } })
            {
                Get<ComboBox>(form, "comboBox2").SelectedItem = tower[0];
                Get<TextBox>(form, "textBox1").Text = tower[1];
                Click(form, "button2_Click");
            }
            foreach (string geology in new[] { Geology, "G2" })
            {
                Get<ComboBox>(form, "comboBox3").SelectedItem = geology;
                Click(form, "button4_Click");
            }
            var share = Get<DataGridView>(form, "dataGridView3");
            // Columns 4 and 5 are the two geology sets (the header check in the sharing test shows
            // four fixed columns first). Row 0 (Tower, 2) gives 1 to Geology and 1 to G2, and row
            // 1 (JG1-24, 1) gives 1 to Geology, so every tower is placed.
            share.Rows[0].Cells[4].Value = share.Rows[0].Cells[5].Value = share.Rows[1].Cells[4].Value = "1";
            // The Dialogs scope takes the foundation selection window that button6_Click opens.
            using (new Dialogs()) Click(form, "button6_Click");
        }

        [Fact]
        public void A_new_line_gets_its_row_table_and_folder_and_a_name_taken_is_refused()
        {
            UseFreshDatabase();
            string dir = TempDir();
            // Exactly one message is shown, the completion notice.
            Assert.Equal(new[] { "线路新建完成" }, NewLine("L1", dir, "500kV"));
            DataRow line = Fill("select * from transmission_line").Rows.Cast<DataRow>().Single();
            // The folder is stored as typed, without the line name appended.
            Assert.Equal(new object[] { "L1", "500kV", dir }, new[] { line["transmission_no"], line["transmission_dydj"], line["transmission_lj"] });
            // Each line gets a table of its own named after it. It is bracketed here and starts
            // empty.
            Assert.Empty(Fill("select * from [L1]").Rows);
            // The folder itself is made one level down, named after the line.
            Assert.True(Directory.Exists(Path.Combine(dir, "L1")));

            // "l1" is refused although "L1" was saved, so the duplicate check ignores case.
            Assert.Equal(new[] { "线路工程名称不能重复,工程中已有此条线路" }, NewLine("l1", dir));
            // A name of only spaces counts as no name.
            Assert.Equal(new[] { "请输入线路名称" }, NewLine(" ", dir));
            // Neither refused attempt added a row.
            Assert.Single(Fill("select * from transmission_line").Rows);
        }

        [Fact]
        public void A_line_opened_by_number_shows_its_record_and_saves_edits()
        {
            UseFreshDatabase();
            string dir = TempDir();
            NewLine("L1", dir, "220kV");
            NewLine("L2", dir, "500kV");
            // L2 is opened rather than the first line, which shows the form selects by the name in
            // text38.
            frmPathOne_2 form = OpenLine("L2");
            var box = Get<GroupBox>(form, "groupBox1");
            Assert.Equal("L2", Get<ComboBox>(form, "comboBox1").Text);
            Assert.Equal("500kV", box.Controls["transmission_dydj"].Text);
            // The line length (transmission_xlcd) is the field edited and saved.
            box.Controls["transmission_xlcd"].Text = "12.5";
            using (new Dialogs()) Click(form, "button1_Click");
            Assert.Equal("12.5", Fill("select transmission_xlcd from transmission_line where transmission_no='L2'").Rows[0][0]);
            // The other line keeps its empty string, so the save is limited to the open line.
            Assert.Equal("", Fill("select transmission_xlcd from transmission_line where transmission_no='L1'").Rows[0][0]);

            // After an import only the imported line (Public.text36) is listed.
            Public.ksbj = false;
            Public.text36 = "L1";
            form = new frmPathOne_2();
            Click(form, "frmPathOne_2_Load");
            // The combo box is bound to a DataTable, and only the imported line is in it.
            Assert.Single(((DataTable)Get<ComboBox>(form, "comboBox1").DataSource).Rows);
            Assert.Equal("L1", Get<ComboBox>(form, "comboBox1").Text);
        }

        [Fact]
        public void Towers_and_geology_sets_come_from_the_libraries_into_the_line_and_go_again()
        {
            UseFreshDatabase();
            NewLine("L1", TempDir());
            // The library rows go straight in by SQL. The test checks only that the form copies
            // them.
            Fill("insert into tower(tower_no,tower_type,tower_hg) values('ZM1-30','ZM1','30')");
            Fill("insert into geological(geology_no,geology_trlx) values('G1','粘性土')");
            Fill("insert into geological_trcs(geology_no,geology_tchd1) values('G1','2')");
            Fill("insert into geological_zjc(geology_no,geology_mz1) values('G1','粉土')");
            frmPathOne_2 form = OpenLine("L1");
            Get<ComboBox>(form, "comboBox2").SelectedItem = "ZM1-30";
            var count = Get<TextBox>(form, "textBox1");
            using (var dialogs = new Dialogs())
            {
                // A count of 0 is refused. 3 is accepted. Adding the same tower again is refused
                // as a duplicate, which gives the two messages below.
                count.Text = "0";
                Click(form, "button2_Click");
                count.Text = "3";
                Click(form, "button2_Click");
                Click(form, "button2_Click");
                Assert.Equal(new[] { "杆塔基数有误，请核对", "线路中已有此杆塔" }, dialogs.Messages);
            }
            DataRow tower = Fill("select * from line_tower").Rows.Cast<DataRow>().Single();
            // line_tower takes type and height from the library row, and the count is stored as
            // text.
            Assert.Equal(new object[] { "L1", "ZM1-30", "ZM1", "30", "3" }, new[] { tower["transmission_no"], tower["tower_no"], tower["tower_type"], tower["tower_hg"], tower["tower_num"] });
            Assert.Equal(1, Get<DataGridView>(form, "dataGridView1").Rows.Count);

            Get<ComboBox>(form, "comboBox3").SelectedItem = "G1";
            // One click copies the geology row and its geological_trcs and geological_zjc rows
            // into the line's own tables.
            Click(form, "button4_Click");
            Assert.Equal("粘性土", Fill("select geology_trlx from line_geological where transmission_no='L1' and geology_no='G1'").Rows[0][0]);
            Assert.Equal("2", Fill("select geology_tchd1 from geological_trcs_line where transmission_no='L1' and geology_no='G1'").Rows[0][0]);
            Assert.Equal("粉土", Fill("select geology_mz1 from geological_zjc_line where transmission_no='L1' and geology_no='G1'").Rows[0][0]);

            // Removing the tower and the geology set clears all four line tables. The library
            // tower in the next assert stays.
            Click(form, "button3_Click");
            Click(form, "button5_Click");
            foreach (string table in new[] { "line_tower", "line_geological", "geological_trcs_line", "geological_zjc_line" })
                Assert.Empty(Fill("select * from " + table).Rows);
            Assert.Single(Fill("select * from tower").Rows);
        }

        [Fact]
        public void Sharing_the_towers_out_among_the_geology_sets_places_them_and_hands_them_to_the_foundation_selection()
        {
            UseFreshDatabase();
            NewLine("L1", TempDir());
            Fill("insert into tower(tower_no,tower_type,tower_hg) values('ZM1-30','ZM1','30')");
            Fill("insert into tower(tower_no,tower_type,tower_hg) values('JG1-24','JG1','24')");
            Fill("insert into geological(geology_no) values('G1')");
            Fill("insert into geological(geology_no) values('G2')");
            frmPathOne_2 form = OpenLine("L1");
            foreach (var tower in new[] { new[] { "ZM1-30", "3" }, new[] { "JG1-24", "1" } })
            {
                Get<ComboBox>(form, "comboBox2").SelectedItem = tower[0];
                Get<TextBox>(form, "textBox1").Text = tower[1];
                Click(form, "button2_Click");
            }
            foreach (string geology in new[] { "G1", "G2" })
            {
                Get<ComboBox>(form, "comboBox3").SelectedItem = geology;
                Click(form, "button4_Click");
            }
            var share = Get<DataGridView>(form, "dataGridView3");
            // Four fixed columns, then one column per geology set in the order the sets were
            // added.
            Assert.Equal(new[] { "杆塔编号", "塔型", "呼高", "基数", "(G1)分配的杆塔数量", "(G2)分配的杆塔数量" }, share.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // G1 gets 2 of ZM1-30's 3 and JG1-24's 1. One ZM1-30 is still unplaced, so the save is
            // refused and no tower_message rows are written.
            share.Rows[0].Cells[4].Value = "2";
            share.Rows[1].Cells[4].Value = "1";
            using (var dialogs = new Dialogs())
            {
                Click(form, "button6_Click");
                Assert.Equal(new[] { "杆塔未分配完成，请核对" }, dialogs.Messages);
            }
            Assert.Empty(Fill("select * from tower_message").Rows);
            // G2 takes the last ZM1-30, so 2 + 1 = 3 and every tower is placed.
            share.Rows[0].Cells[5].Value = "1";
            string[] selection = null;
            // Seen runs while the selection window is shown. It records the line name and the
            // towers offered in its comboBox2.
            using (var dialogs = new Dialogs { Seen = f => selection = new[] { Get<TextBox>(f, "textBox1").Text }.Concat(Get<ComboBox>(f, "comboBox2").Items.Cast<string>()).ToArray() })
            {
                Click(form, "button6_Click");
                Assert.IsType<frmFoundationEdit_1>(dialogs.Forms.Single());
            }
            Assert.Equal(new[] { "L1", "ZM1-30", "JG1-24" }, selection);
            using (var dialogs = new Dialogs { Seen = f => selection = new[] { "textBox2", "textBox3", "textBox5" }.Select(b => Get<TextBox>(f, b).Text).ToArray() })
                Call(form, "dataGridView3_CellDoubleClick", share, new DataGridViewCellEventArgs(5, 0));
            Assert.Equal(new[] { "ZM1-30", "1", "G2" }, selection);

            // Each tower gets one row listing a set per placed tower, so ZM1-30 gives G1,G1,G2.
            // The column name towermessage_gelolgical is used as it stands.
            Assert.Equal(new[] { "ZM1-30 ZM1-30 G1,G1,G2", "JG1-24 JG1-24 G1" },
                Fill("select * from tower_message where towermessage_line='L1' order by ID").Rows.Cast<DataRow>()
                    .Select(r => r["towermessage_no"] + " " + r["towermessage_tower"] + " " + r["towermessage_gelolgical"]));
            // After the save, Arra6, Arra3 and Arra4 hold the tower numbers, types and heights in
            // line order.
            Assert.Equal(new object[] { "ZM1-30", "JG1-24", "ZM1", "JG1", "30", "24" }, Public.Arra6.Cast<object>().Concat(Public.Arra3.Cast<object>()).Concat(Public.Arra4.Cast<object>()));
            // borehole row 0 holds the set names in columns 4 and 5, and borehole1 row 0 holds
            // ZM1-30's counts 2 and 1. JG1-24 has nothing in G2: "" in borehole and "0" in
            // borehole1.
            Assert.Equal(new object[] { 6, "L1", "G1", "G2", "2", "1", "", "0" },
                new object[] { Public.text42, Public.text8, Public.borehole[0, 4], Public.borehole[0, 5], Public.borehole1[0, 4], Public.borehole1[0, 5], Public.borehole[1, 5], Public.borehole1[1, 5] });
            // Reopening the line shows the saved counts again in the share grid.
            Assert.Equal(new[] { "2", "1" }, OpenLine("L1").Controls.Find("dataGridView3", true).Cast<DataGridView>().Single().Rows[0].Cells.Cast<DataGridViewCell>().Skip(4).Select(c => c.Value));
        }

        [Fact]
        public void Deleting_a_line_removes_its_rows_from_every_line_table_and_its_own_table()
        {
            UseFreshDatabase();
            string dir = TempDir();
            NewLine("L1", dir);
            NewLine("L2", dir);
            // These four tables are keyed by towermessage_line. The long list below is keyed by
            // transmission_no.
            string[] byLine = { "tower_message_cs", "tower_message_cs_xx", "tower_message", "tower_message_xx" };
            string[] byNo = { "line_tower", "line_tower_xx", "line_geological", "line_geological_xx", "line_foundation", "line_foundation_xx",
                "foundation_bsxzdssjc", "foundation_bsxzjc", "foundation_bsxzxcsjc", "foundation_bszzjc", "foundation_bszzxcsjc", "foundation_btwzzjc",
                "foundation_btwxzjc", "foundation_bzfhzz", "foundation_ctsyszmjc", "foundation_dctz", "foundation_dz", "foundation_gctz", "foundation_jcgkcc",
                "foundation_qtwjc", "foundation_qtwjc_gbsst", "foundation_tjsjc", "foundation_twxysqgjc", "foundation_ysdmzlsjc", "foundation_ysqggzjc",
                "foundation_ysqgjc", "foundation_yszmjc", "foundation_tjcc", "geological_trcs_line", "geological_trcs_line_xx", "geological_zjc_line",
                "geological_zjc_line_xx", "yhfw" };
            // Pairs each table with its key column so that inserts and checks can be written once.
            var tables = byLine.Select(t => new { t, c = "towermessage_line" }).Concat(byNo.Select(t => new { t, c = "transmission_no" })).ToList();
            foreach (var x in tables)
                foreach (string line in new[] { "L1", "L2" })
                    Fill("insert into " + x.t + "(" + x.c + ") values(?)", line);
            Fill("insert into [L1](tahao) values('1')");

            var form = new frmDeleteLine();
            Click(form, "frmDeleteLine_Load");
            Get<ComboBox>(form, "comboBox1").SelectedValue = "L1";
            // Only checkBox2 is ticked, and the folder survives, as the check on dir\L1 shows.
            Get<CheckBox>(form, "checkBox2").Checked = true;
            using (new Dialogs()) Click(form, "button1_Click");

            foreach (var x in tables.Concat(new[] { new { t = "transmission_line", c = "transmission_no" } }))
                Assert.Equal(new object[] { "L2" }, Fill("select " + x.c + " from " + x.t).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            // The pattern L_ matches two-character names starting with L, so only the per-line
            // tables are listed, and L1's is gone.
            Assert.Equal(new object[] { "L2" }, Fill("select name from sqlite_master where name like 'L_'").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Assert.True(Directory.Exists(Path.Combine(dir, "L1")));

            // With the folder ticked as well, the folder goes and so does every row, _xx tables too.
            Click(form, "frmDeleteLine_Load");
            Get<ComboBox>(form, "comboBox1").SelectedValue = "L2";
            Get<CheckBox>(form, "checkBox1").Checked = true;
            using (new Dialogs()) Click(form, "button1_Click");
            foreach (var x in tables)
                Assert.Empty(Fill("select " + x.c + " from " + x.t).Rows);
            Assert.False(Directory.Exists(Path.Combine(dir, "L2")));

            // A delete that fails shows its error instead of ending without a word.
            NewLine("L3", dir);
            // With yhfw gone, deleting L3 fails partway. The error must name the table, and no
            // success message may follow it.
            Fill("drop table yhfw");
            Click(form, "frmDeleteLine_Load");
            Get<ComboBox>(form, "comboBox1").SelectedValue = "L3";
            using (var dialogs = new Dialogs())
            {
                Click(form, "button1_Click");
                Assert.Contains("yhfw", dialogs.Messages.Last());
                Assert.DoesNotContain("数据库数据删除成功", dialogs.Messages);
            }
        }

        [Fact]
        public void Database_select_points_the_program_at_the_chosen_file()
        {
            // The later call's database is the one in use, which is why the box shows first.
            string second = UseFreshDatabase();
            string first = UseFreshDatabase();
            var form = new frmDbselect();
            Click(form, "frmDbselect_Load");
            var box = Get<TextBox>(form, "textBox1");
            Assert.Equal(first, box.Text);
            using (var dialogs = new Dialogs())
            {
                // A path that does not exist is refused, and Public.str keeps pointing at first.
                box.Text = second + ".missing";
                Click(form, "button2_Click");
                Assert.Equal(new[] { "数据库文件不存在" }, dialogs.Messages);
            }
            Assert.EndsWith(first, Public.str);
            box.Text = second;
            Click(form, "button2_Click");
            // The connection string is rebuilt with the Jet provider and the chosen path.
            Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + second, Public.str);
        }

        [Fact]
        public void Open_line_project_opens_the_picked_line_in_the_line_editor()
        {
            UseFreshDatabase();
            string dir = TempDir();
            NewLine("L1", dir);
            NewLine("L2", dir);
            var form = new frmPathThree();
            Click(form, "frmPathThree_Load");
            Get<ComboBox>(form, "comboBox1").SelectedValue = "L2";
            string opened = null;
            // Seen reads the editor's combo box while it is open, before the Dialogs scope ends.
            using (var dialogs = new Dialogs { Seen = f => opened = Get<ComboBox>(f, "comboBox1").Text })
            {
                Click(form, "button1_Click");
                Assert.IsType<frmPathOne_2>(dialogs.Forms.Single());
            }
            Assert.Equal("L2", opened);
        }
    }
}
