/*
 * Drives FrmMain through its menu handlers and controls to check how foundation .dat files are
 * created, saved on close, reopened and listed in Menu.ini's recent files. Each test first calls
 * Start, which copies the program folder, writes D_Bolt.txt and sets the static Public.main and
 * BL.CurrentWorkPath; Show then builds the form. Edits are written as "name=value" strings that
 * Put applies and Value reads back, so one string both fills a form and checks the reopened one.
 * OpenAsEditor and SaveOnClose pass files through BL.CurrentFileName, and MessageBoxes answers the
 * save prompt. These statics outlive each test, so every test sets the ones it relies on before
 * showing a form.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.LineFixture;

namespace Tower_foundation.Tests
{
    /// <summary>
    /// FrmMain's .dat files: a new file of each family saved on close and opened again as the
    /// foundation editors open it, the recent-file list of Menu.ini, and the rules of opening.
    /// </summary>
    public class FrmMainTests
    {
        /// <summary>
        /// Bolt type names; Start writes each as dir + name + ".txt" into D_Bolt.txt, one path per
        /// line.
        /// </summary>
        static readonly string[] Bolts = { "地栓L型", "地栓J型普通", "地栓J型加长", "地栓棘爪型普通", "地栓棘爪型加长", "地栓T型", "地栓双头螺帽型" };

        // The program folder as Mainform_Load leaves it: the shipped files and the bolt list D_Bolt.txt.
        static string Start()
        {
            // The returned folder is joined to file names by plain concatenation, so it has to end
            // with a path separator.
            string dir = UseProgramCopy();
            File.WriteAllLines(dir + "D_Bolt.txt", Bolts.Select(b => dir + b + ".txt"), Encoding.UTF8);
            // True is the standalone way in; OpenAsEditor sets it false before showing a form.
            Public.main = true;
            BL.CurrentWorkPath = dir;
            return dir;
        }

        static FrmMain Show()
        {
            var f = new FrmMain();
            f.Show();
            // Handles pending window messages so the form has finished showing before a test reads
            // or clicks its controls.
            Application.DoEvents();
            return f;
        }

        // 帮助 → 使用说明 opens the manual beside the program; none ships, so the reason shows.
        [Fact]
        public void Help_opens_the_manual_or_says_why_not()
        {
            Start();
            var f = Show();
            using (var boxes = new MessageBoxes())
            {
                Click(f, "使用说明ToolStripMenuItem_Click");
                // The expected text is the system's message for a missing file, because no manual
                // is shipped.
                Assert.Equal(new[] { "Cannot find the specified file" }, boxes.Texts);
            }
            f.Dispose();
        }

        // 优化 → 优选范围 edits the ranges of the open file's type in that type's file; 上次值 reads them back.
        [Fact]
        public void Optimisation_ranges_of_the_open_type_are_saved_to_its_file_and_read_back_as_last_values()
        {
            string dir = Start();
            var f = Show();
            string last = null;
            using (new MessageBoxes())
            using (var dialogs = new Dialogs())
            {
                // Choosing the type first decides which range file 优选范围 writes, here OptiTw.txt.
                Click(f, "全掏挖基础隔壁碎石ToolStripMenuItem_Click");
                // Seen runs on the dialog once it appears: the first visit sets the minimum to 850
                // and confirms with button1.
                dialogs.Seen = r => { Get<ComboBox>(r, "comboBox_zkmin").Text = "850"; Click(r, "button1_Click"); };
                Click(f, "button_yxfw_Click");
                // The second visit ticks 上次值 and captures the box after the saved values have been
                // loaded back into it.
                dialogs.Seen = r => { Get<RadioButton>(r, "radioButton_sc").Checked = true; last = Get<ComboBox>(r, "comboBox_zkmin").Text; };
                Click(f, "button_yxfw_Click");
            }
            // The first line holds the minimum and maximum separated by two spaces; 1000 is the
            // maximum that was left untouched.
            Assert.Equal("850  1000", File.ReadLines(dir + "OptiTw.txt").First());
            Assert.Equal("850", last);
            // 109 writes only its column and base widths, and reads those two rows back.
            using (new MessageBoxes())
            using (var dialogs = new Dialogs())
            {
                Click(f, "岩石地面重力式基础ToolStripMenuItem_Click");
                dialogs.Seen = r => { Get<ComboBox>(r, "comboBox_zlsdbmin").Text = "1300"; Click(r, "button1_Click"); };
                Click(f, "button_yxfw_Click");
                dialogs.Seen = r => { Get<RadioButton>(r, "radioButton_sc").Checked = true; last = Get<ComboBox>(r, "comboBox_zlsdbmin").Text; };
                Click(f, "button_yxfw_Click");
                // No message at all, so reading back 109's two rows raised nothing.
                Assert.Empty(dialogs.Messages);
            }
            Assert.Equal("1300", last);
            // Switching back makes the next 优选范围 target OptiTw.txt, which is then deleted.
            Click(f, "全掏挖基础隔壁碎石ToolStripMenuItem_Click");
            // With no file for the type yet, 上次值 says it cannot read one.
            File.Delete(dir + "OptiTw.txt");
            using (var boxes = new MessageBoxes())
            using (var dialogs = new Dialogs { Seen = r => Get<RadioButton>(r, "radioButton_sc").Checked = true })
            {
                Click(f, "button_yxfw_Click");
                // The error may come from a message box or from the dialog itself, so both lists
                // are searched.
                Assert.Contains("优化范围文件读取错误！", boxes.Texts.Concat(dialogs.Messages));
            }
            f.Dispose();
        }

        // The foundation editors' way in: Public.main false and the tower's file in BL.CurrentFileName.
        static FrmMain OpenAsEditor(string file)
        {
            // Set before Show, so the form loads BL.CurrentFileName instead of starting empty.
            Public.main = false;
            BL.CurrentFileName = file;
            return Show();
        }

        // Closes the form on a file named as the save dialog would; a MessageBoxes answers 是否保存.
        static void SaveOnClose(FrmMain f, string file)
        {
            // Set before Close, because a Yes answer to the prompt saves to this name.
            BL.CurrentFileName = file;
            f.Close();
        }

        // "name=value" sets a control's text, "name=✓" ticks it, "grid:row:col=value" a cell.
        static void Put(Form f, string edit)
        {
            // Only kv[1] is used, so a value that contains '=' would be cut short; e.g.
            // "dataGridView_ttjcGK:0:1=9000" sets row 0, column 1 of that grid to the string
            // "9000".
            string[] kv = edit.Split('=');
            if (kv[0].Contains(":"))
            {
                string[] g = kv[0].Split(':');
                Get<DataGridView>(f, g[0]).Rows[int.Parse(g[1])].Cells[int.Parse(g[2])].Value = kv[1];
            }
            else if (kv[1] == "✓") { Check(Get<Control>(f, kv[0]), true); }
            else { Get<Control>(f, kv[0]).Text = kv[1]; }
        }

        /// <summary>
        /// Mirrors Put: a grid cell comes back through Convert.ToString, a tick box as "✓" or "",
        /// and any other control as its Text.
        /// </summary>
        static string Value(Form f, string edit)
        {
            string name = edit.Split('=')[0];
            if (name.Contains(":"))
            {
                string[] g = name.Split(':');
                return Convert.ToString(Get<DataGridView>(f, g[0]).Rows[int.Parse(g[1])].Cells[int.Parse(g[2])].Value);
            }
            Control c = Get<Control>(f, name);
            return c is CheckBox || c is RadioButton ? (Check(c, null) ? "✓" : "") : c.Text;
        }

        /// <summary>
        /// With set null it only reads; otherwise it sets and then returns the state. Any control
        /// that is neither a CheckBox nor a RadioButton throws at the cast.
        /// </summary>
        static bool Check(Control c, bool? set)
        {
            if (c is CheckBox box) { if (set.HasValue) box.Checked = set.Value; return box.Checked; }
            var radio = (RadioButton)c;
            if (set.HasValue) radio.Checked = set.Value;
            return radio.Checked;
        }

        /// <summary>
        /// Each row gives the menu handler, the type code BL.jctypedat should hold, the tab page
        /// set that should be visible, and the edits that must survive a save and reopen.
        /// </summary>
        [Theory]
        [InlineData("y型岩石嵌固基础ToolStripMenuItem_Click", "304", "tabControl_ttjc_dat",
            "textBox_Na=1234;textBox_Ty=66;comboBox_Zhuk=900;textBox_qtrdts=250;comboBox_qtdbyzzj=350;textBox_ysjxczl=600;comboBox_ltxz=正方形;comboBox_qtwmsmax=4500;dataGridView_ttjcGK:0:1=9000")]
        [InlineData("低桩承台基础ToolStripMenuItem_Click", "403", "tabControl_zjc_dat",
            "textBox_Na_zjc=1350;textBox_Nab=1000;textBox_zj=1000;comboBox_sjbzzxj=3000;textBox_ctzmkd=5000;textBox_bzbg=1500;comboBox_zhuangN=5;dataGridView_zjc_TU:1:6=12;comboBox_ctgmax_gzz=900")]
        [InlineData("人工挖孔桩基础ToolStripMenuItem_Click", "411", "tabControl_zjc_dat",
            "textBox_Ta_zjc=900;textBox_zj=1200;checkBox_kuodi=✓;textBox_kdk=1800;comboBox_kdyxgd=250;comboBox_kdmax=500;dataGridView_zjc_TU:0:1=粉土")]
        [InlineData("联合基础ToolStripMenuItem_Click", "601", "tabControl_lhjc_dat",
            "textBox_Na_lhjc=1500;radioButton_bzz_lhjc=✓;textBox_dbzk_lhjc=6500;checkBox_dxs_lhjc=✓;textBox_gsw_lhjc=1.5;comboBox_zkmax_lhjc=1600;dataGridView_gk_lhjc:0:2=7000")]
        [InlineData("钢管杆板式直柱基础ToolStripMenuItem_Click", "502", "tabControl_ttjc_dat",
            "textBox_gxy=300;textBox_gwjx=800;textBox_flwj=1100;comboBox_tjzjgg=HRB500;dataGridView_Tj:1:0=450;comboBox_ttjc_dkwzkmin=1300")]
        [InlineData("钢管杆低承台桩基础ToolStripMenuItem_Click", "505", "tabControl_gggzjc_dat",
            "textBox_gggz_xyl=250;textBox_zzxj_zjtzjc=3200;comboBox_ZhuangN_zjtzjc=9;dataGridView_gggz_tu:0:6=6;checkBox_csxx=✓;textBox_zjsl_gggz=16")]
        public void New_file_of_each_family_is_saved_on_close_and_opens_with_its_values(string menu, string code, string tab, string edits)
        {
            string dir = Start();
            string file = dir + "f" + code + ".dat";
            // Yes answers 是否保存数据文件？, so closing writes the file.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                var f = Show();
                Click(f, menu);
                Assert.Equal(code, BL.jctypedat);
                Assert.True(Get<TabControl>(f, tab).Visible);
                foreach (string e in edits.Split(';')) { Put(f, e); }
                SaveOnClose(f, file);
                Assert.True(Public.baocun);
                Assert.StartsWith("  " + code + "  ", File.ReadLines(file).ElementAt(1));

                var g = OpenAsEditor(file);
                // Opening a file resets the saved flag that the close had set.
                Assert.False(Public.baocun);
                Assert.Equal(code, BL.jctypedat);
                Assert.True(Get<TabControl>(g, tab).Visible);
                // Every edited value must come back exactly as typed, including "✓" for ticked
                // boxes and text in grid cells.
                foreach (string e in edits.Split(';')) { Assert.Equal(e.Split('=')[1], Value(g, e)); }
                // The file just opened is recorded as the newest entry, last in Menu.ini.
                Assert.Equal(file, File.ReadAllLines(dir + "Menu.ini").Last());
                // Across the save and the reopen, the only box shown is the single save prompt.
                Assert.Equal(new[] { "是否保存数据文件？" }, boxes.Texts);
                g.Dispose();
            }
        }

        // A pile spacing with a decimal part passes the checks but not the layout's whole-number
        // step: the save is refused and the file saved before stays as it was.
        [Fact]
        public void A_save_that_fails_partway_leaves_the_earlier_file_as_it_was()
        {
            string dir = Start();
            string file = dir + "f403.dat";
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                var f = Show();
                Click(f, "低桩承台基础ToolStripMenuItem_Click");
                // A 6000 cap width with 3000 spacing and 5 piles passes both the checks and the
                // layout, so this first file is written.
                foreach (string e in "textBox_Na_zjc=1350;textBox_zj=1000;comboBox_sjbzzxj=3000;textBox_ctzmkd=6000;textBox_bzbg=1500;comboBox_zhuangN=5".Split(';')) { Put(f, e); }
                SaveOnClose(f, file);
                string saved = File.ReadAllText(file);

                var g = OpenAsEditor(file);
                // 3000.5 passes the checks but not the layout's whole-number step.
                Put(g, "comboBox_sjbzzxj=3000.5");
                // _保存DAT_桩基础 returns 0 when the save fails.
                Assert.Equal(0, Call(g, "_保存DAT_桩基础"));
                Assert.Equal("保存文件出错，请检查填写数据是否正确！", boxes.Texts.Last());
                // The refused save must not touch the bytes written by the first save.
                Assert.Equal(saved, File.ReadAllText(file));
                g.Dispose();
            }
        }

        [Fact]
        public void Recent_files_keep_ten_and_reopen_from_the_menu()
        {
            // Ten old paths fill the list to its limit before a new file is saved.
            string dir = Start();
            string[] old = Enumerable.Range(0, 10).Select(i => dir + "old" + i + ".dat").ToArray();
            File.WriteAllLines(dir + "Menu.ini", old, Encoding.UTF8);
            var f = Show();
            Click(f, "单桩基础ToolStripMenuItem_Click");
            Put(f, "textBox_zms=12500");
            using (new MessageBoxes(DialogResult.Yes)) { SaveOnClose(f, dir + "new.dat"); }

            var g = OpenAsEditor(dir + "new.dat");
            // old0 drops off the front and the new file is appended, so the file keeps ten paths,
            // oldest first.
            Assert.Equal(old.Skip(1).Concat(new[] { dir + "new.dat" }), File.ReadAllLines(dir + "Menu.ini"));
            ToolStripItemCollection items = Get<ToolStripMenuItem>(g, "数据编辑ToolStripMenuItem").DropDownItems;
            // The menu lists the same ten newest first, from drop-down index 9 through 18.
            Assert.Equal(new[] { dir + "new.dat" }.Concat(old.Skip(1).Reverse()), Enumerable.Range(9, 10).Select(i => items[i].Text));
            Assert.DoesNotContain(items.Cast<ToolStripItem>(), i => i.Text == old[0]);
            g.Dispose();

            // A standalone form, to show that a recent entry can be reopened from the menu alone.
            Public.main = true;
            var h = Show();
            Assert.False(Get<TabControl>(h, "tabControl_zjc_dat").Visible);
            // Index 9 is the newest entry, new.dat.
            Get<ToolStripMenuItem>(h, "数据编辑ToolStripMenuItem").DropDownItems[9].PerformClick();
            Assert.True(Get<TabControl>(h, "tabControl_zjc_dat").Visible);
            // The value typed before the save proves the file really was read.
            Assert.Equal("12500", Get<TextBox>(h, "textBox_zms").Text);
            h.Dispose();
        }

        [Fact]
        public void Closing_without_saving_leaves_baocun_false_and_the_file_unwritten()
        {
            string dir = Start();
            // Set true beforehand so that the assertion after Show proves Show itself clears it.
            Public.baocun = true;
            var f = Show();
            Assert.False(Public.baocun);
            Click(f, "联合基础ToolStripMenuItem_Click");
            // Answering No to the prompt must neither set the flag nor create the file.
            using (new MessageBoxes(DialogResult.No)) { SaveOnClose(f, dir + "no.dat"); }
            Assert.False(Public.baocun);
            Assert.False(File.Exists(dir + "no.dat"));
        }

        [Fact]
        public void Type_code_on_line_2_chooses_the_reader()
        {
            string dir = Start();
            var f = Show();
            Click(f, "低桩承台基础ToolStripMenuItem_Click");
            using (new MessageBoxes(DialogResult.Yes)) { SaveOnClose(f, dir + "p.dat"); }
            string[] lines = File.ReadAllLines(dir + "p.dat");

            // The same pile data under 405 is read by the pile reader as a slab-pile foundation.
            lines[1] = "  405  0";
            File.WriteAllLines(dir + "p405.dat", lines);
            var g = OpenAsEditor(dir + "p405.dat");
            Assert.Equal("板桩复合直柱基础", BL.TYPENAME);
            Assert.True(Get<TabControl>(g, "tabControl_zjc_dat").Visible);
            g.Dispose();

            // Under 601 the combined foundation's reader gets it, and refuses it.
            lines[1] = "  601  0";
            File.WriteAllLines(dir + "p601.dat", lines);
            using (var boxes = new MessageBoxes())
            {
                g = OpenAsEditor(dir + "p601.dat");
                Assert.Contains("基础文件数据有误，请核对", boxes.Texts);
            }
            // A refused file leaves its family's tab page hidden.
            Assert.False(Get<TabControl>(g, "tabControl_lhjc_dat").Visible);
            g.Dispose();
        }

        [Theory]
        [InlineData("TYPE\n  999  0  0\nLOAD\n  1  1  1\n  1  1  1\n")]
        [InlineData("TYPE\n  401  0\n")]
        public void A_bad_file_is_refused_with_the_codes_message(string text)
        {
            string dir = Start();
            File.WriteAllText(dir + "bad.dat", text);
            using (var boxes = new MessageBoxes())
            {
                var g = OpenAsEditor(dir + "bad.dat");
                Assert.Contains("基础文件数据有误，请核对", boxes.Texts);
                Assert.DoesNotContain(new[] { "tabControl_ttjc_dat", "tabControl_zjc_dat", "tabControl_lhjc_dat", "tabControl_gggzjc_dat" },
                    t => Get<TabControl>(g, t).Visible);
                g.Dispose();
            }
            // A refused file is not added to the recent list, which stays empty.
            Assert.Empty(File.ReadAllLines(dir + "Menu.ini"));
        }

        // The editors hand FrmMain the file their datcreate writes; it opens without a message and is
        // written back as it was (but for the pile's concrete line, which _保存DAT_桩基础 writes as 0s).
        [Theory]
        [InlineData("台阶式基础", "101")]
        [InlineData("半掏挖斜柱基础", "203")]
        [InlineData("承台式岩石直锚基础", "305")]
        [InlineData("低承台桩基础", "403")]
        [InlineData("人工挖孔桩基础", "411")]
        public void An_editors_data_file_opens_and_is_written_back_alike(string type, string code)
        {
            // Set up before Start; the folder it returns receives the editor's .dat file.
            string folder = OptimisationLine();
            string dir = Start();
            Fill("update line_tower set tower_djlszl=?", "Q235");
            // Blanks soil layers 2 to 5 of the line's geology.
            Fill("update geological_trcs_line set geology_tchd2=?,geology_tchd3=?,geology_tchd4=?,geology_tchd5=?,geology_trrz2=?,geology_trrz3=?,geology_trrz4=?,geology_trrz5=?", "", "", "", "", "", "", "", "");
            Row("geological_zjc_line", ("transmission_no", Line), ("geology_no", Geology), ("geology_jbxs1", "0.7"), ("geology_trlx1", "黏性土"));
            foreach (string c in new[] { "mz", "jxczl", "nmzj", "yxzd", "hd", "jbxs", "jxdczl", "trlx" })
                for (int i = 2; i <= 10; i++) Fill("update geological_zjc_line set geology_" + c + i + "=?", "");
            string file = Path.Combine(folder, code + ".dat");
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                AddCandidate(new frmFoundationSelect_1(), type);
                foreach (var (c, v) in new[] { ("foundation_type", "普通基础"), ("foundation_jslx", "优选"), ("foundation_lntqddj", "C25"), ("foundation_zzzjgg", "HRB400"),
                    ("foundation_tjzjgg", "HRB400"), ("foundation_dbzjgg", "HRB400"), ("foundation_zclx", "支立于土中"), ("foundation_hsxs", "1.35"), ("foundation_sfkd", "0") })
                    foreach (string t in new[] { "foundation_tjsjc", "foundation_btwxzjc", "foundation_ctsyszmjc", "foundation_dctz", "foundation_rgwkz" })
                        try { Fill("update " + t + " set " + c + "=?", v); } catch { }
                // Tower and geology numbers joined, as the editor expects in text12.
                Public.text12 = Tower + Geology;
                // The code is set before the editor is built, so datcreate writes that type.
                BL.jctypedat = code;
                var editor = new frmFoundationEdit_1();
                editor.Show();
                // datcreate writes the file at the given path; FrmMain then opens that file, and
                // closing it writes the file back.
                Call(editor, "datcreate", type, file, Tower, type, Geology, "1");
                editor.Close();
                string[] before = Words(file);
                var f = OpenAsEditor(file);
                Assert.Equal(code, BL.jctypedat);
                // Opening a well-formed editor file raises no message, and the Yes answer on
                // closing rewrites it.
                Assert.Empty(boxes.Texts);
                f.Close();
                string[] after = Words(file);
                // For pile codes other than 411 (e.g. 403), the whole line after "DESI" is taken
                // from the rewritten file, because _保存DAT_桩基础 writes it as 0s.
                if (code.StartsWith("4") && code != "411") { int d = Array.IndexOf(before, "DESI") + 1; before[d] = after[d]; }
                Assert.Equal(before, after);
            }
        }

        // A file's lines with their spacing evened out, empty lines left out.
        static string[] Words(string file) =>
            File.ReadAllLines(file).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "").ToArray();
    }
}
