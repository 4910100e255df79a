/*
 * Drives FrmMain and the dialogs it opens the way a user would, calling the window's own event
 * handlers by name. It then checks the files, grid cells, text boxes and static BL and Public
 * values the handlers leave behind. Start prepares a program folder and the static paths, and New
 * opens the main window on one foundation family through that family's menu handler. Message
 * boxes, file dialogs and modal dialogs are intercepted only inside using blocks, so their texts
 * and forms can be asserted at that point. Later checks often depend on files an earlier step of
 * the same test wrote.
 */
extern alias program;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    /// <summary>
    /// FrmMain's calculate step, its drawing data and drawings, and the dialogs it opens, each
    /// through the window's own handlers: loads, pile geology, coefficient tables, strength values,
    /// anchor bolts, optimisation ranges.
    /// </summary>
    public class FoundationDesignTests
    {
        /// <summary>
        /// The seven bolt types, written to D_Bolt.txt as one full path per line in this order. The
        /// first, 地栓L型, is the path Form_boltpz later shows in textBox_l.
        /// </summary>
        static readonly string[] Bolts = { "地栓L型", "地栓J型普通", "地栓J型加长", "地栓棘爪型普通", "地栓棘爪型加长", "地栓T型", "地栓双头螺帽型" };

        // The program folder as Mainform_Load leaves it: the shipped files and the bolt list D_Bolt.txt;
        // the working folder is the exe's, where the drawing frames are found (D_set2020.txt).
        static string Start()
        {
            // Set before the copy so that relative lookups, such as the tk frame files, resolve in
            // the exe's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string dir = UseProgramCopy();
            File.WriteAllLines(dir + "D_Bolt.txt", Bolts.Select(b => dir + b + ".txt"), Encoding.UTF8);
            // Public.main and BL.CurrentWorkPath are static and carry over from test to test.
            // Setting them here gives each test the same starting point.
            Public.main = true;
            BL.CurrentWorkPath = dir;
            return dir;
        }

        /// <summary>
        /// Show raises Load, and DoEvents lets pending messages run before the menu handler
        /// switches the window to one foundation family.
        /// </summary>
        static FrmMain New(string menu)
        {
            var f = new FrmMain();
            f.Show();
            Application.DoEvents();
            Click(f, menu);
            return f;
        }

        /// <summary>
        /// The last matching entry of Application.OpenForms, used to reach a window a button has
        /// just opened without blocking.
        /// </summary>
        static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>
        /// Raises the grid's double-click handler for column 0 of the given row, with the form
        /// itself as sender, as a user picking that row would.
        /// </summary>
        static void Pick(Form f, string grid, int row) =>
            Call(f, grid + "_CellDoubleClick", f, new DataGridViewCellEventArgs(0, row));

        // Words of each line, so files compare whatever the spacing.
        static string[] Words(string file) => Words(File.ReadAllLines(file));

        /// <summary>
        /// Splits on spaces only, rejoins with single spaces and drops lines left empty. For
        /// example, "  Q235  0  4" becomes "Q235 0 4".
        /// </summary>
        static string[] Words(string[] lines) =>
            lines.Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "").ToArray();

        // 计算 on a new file: it is saved under the name given, calculated, and its report shown;
        // the drawing data written beside it opens (打开绘图数据) in the family's drawing tab, and
        // 计算 there writes it back through the family's _保存CAD_ writer and draws it in CAD.
        [Theory]
        [InlineData("y型岩石嵌固基础ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("岩石地面重力式基础ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("承台式岩石直锚基础ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("全掏挖基础隔壁碎石ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("单桩基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("框架桩基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("低桩承台基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("人工挖孔桩基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("联合基础ToolStripMenuItem_Click", "tabControl_lhjc_cad")]
        [InlineData("钢管杆板式直柱基础ToolStripMenuItem_Click", "tabControl_ggg_cad")]
        [InlineData("窄基塔窄基基础ToolStripMenuItem1_Click", "tabControl_ggg_cad")]
        [InlineData("钢管杆单桩基础ToolStripMenuItem1_Click", "tabControl_gggzjc_cad")]
        [InlineData("窄基塔低承台桩基础ToolStripMenuItem1_Click", "tabControl_gggzjc_cad")]
        public void Each_family_is_calculated_and_its_drawing_data_opened_saved_and_drawn(string menu, string cadTab)
        {
            string dir = Start();
            var f = New(menu);
            using (var boxes = new MessageBoxes())
            using (new FileDialogs(dir + "f.dat"))
            {
                // Saving to f.dat through the dialog and calculating must raise no message at all.
                Click(f, "toolStripButton_design_Click");
                Assert.Empty(boxes.Texts);
            }
            string[] dat = Words(dir + "f.dat");
            FrmJSS report = Application.OpenForms.OfType<FrmJSS>().Last();
            string[] shown = Words(report.TextBox_jsshu.Lines);
            foreach (FrmJSS r in Application.OpenForms.OfType<FrmJSS>().ToList()) { r.Close(); }
            // The report window shows the words of f_计算书.res, and its text must include dat[1],
            // the second non-blank line of the input.
            Assert.Equal(Words(File.ReadAllLines(dir + "f_计算书.res")), shown);
            Assert.Contains(dat[1], shown);
            Assert.Equal(dir + "f.res", BL.JSSfile);
            // The block after SIZE in f.dat, up to the next line made only of capitals, must match
            // the same block in f.res. Number lines never end the block, because digits are not
            // upper case.
            int size = Array.IndexOf(dat, "SIZE");
            Assert.Equal(dat.Skip(size + 1).TakeWhile(l => !l.All(char.IsUpper)), Words(dir + "f.res").SkipWhile(l => l != "SIZE").Skip(1).TakeWhile(l => !l.All(char.IsUpper)));

            // f.cad is the drawing data the calculation wrote beside f.dat. Its words are kept so
            // they can be compared after the file is rewritten.
            string[] cad = Words(dir + "f.cad");
            using (var boxes = new MessageBoxes())
            using (new FileDialogs(dir + "f.cad"))
            {
                Click(f, "toolStripButton_opencad_Click");
                Assert.True(Get<TabControl>(f, cadTab).Visible);
                Assert.False(Get<TabControl>(f, "tabControl_ttjc_dat").Visible || Get<TabControl>(f, "tabControl_zjc_dat").Visible);
                // Deleting the file first shows that the second 计算 writes it anew from the drawing
                // tab, rather than leaving the old one in place.
                File.Delete(dir + "f.cad");
                Click(f, "toolStripButton_design_Click");
                // With no CAD host, drawing ends with this message, but only after f.cad, f.dxf
                // and the jc.scr script have been written.
                Assert.Equal(new[] { "请先打开中望CAD软件。" }, boxes.Texts);
            }
            // Writing back what was opened must give the same words, so the open and save round
            // trip loses nothing.
            Assert.Equal(cad, Words(dir + "f.cad"));
            Assert.Contains("ENTITIES", File.ReadAllText(dir + "f.dxf"));
            Assert.Contains("DXFIN " + dir + "f.dxf", File.ReadAllText(dir + "jc.scr"));
            f.Dispose();
        }
    
        // The tension foundation's drawing is offered to 拉压合并 with its compression partner; the
        // merged drawing (BL.Mfile) is the one that goes to CAD.
        [Fact]
        public void A_tension_foundations_drawing_is_merged_with_its_compression_partner()
        {
            string dir = Start();
            var f = New("y型岩石嵌固基础ToolStripMenuItem_Click");
            using (new MessageBoxes())
            using (new FileDialogs(dir + "la.dat"))
            {
                // 拉基础 marks the foundation as a tension one, and this is what makes the later 计算
                // on its drawing offer the merge dialog.
                Get<ComboBox>(f, "comboBox_tjjclx").Text = "拉基础";
                Click(f, "toolStripButton_design_Click");
            }
            foreach (FrmJSS r in Application.OpenForms.OfType<FrmJSS>().ToList()) { r.Close(); }
            Assert.Equal("304 1", Words(dir + "la.cad")[1]);
            // The compression partner is drawn outside the window, and the path returned by Draw
            // is typed into the merge dialog below.
            string ya = TFD_D.Drawing.Draw(dir + "ya.cad");
            using (new FileDialogs(dir + "la.cad")) { Click(f, "toolStripButton_opencad_Click"); }
            using (new FileDialogs(dir + "laya.dxf"))
            using (var d = new Dialogs())
            {
                // Seen runs on the modal dialog when it appears. It checks that la.dxf is proposed
                // as the tension drawing, sets the partner, and presses the merge button.
                d.Seen = m =>
                {
                    var lyhb = (FrmLYHB)m;
                    Assert.Equal(dir + "la.dxf", lyhb.TextBox_la.Text);
                    lyhb.TextBox_ya.Text = ya;
                    Call(lyhb, "Button4_Click", lyhb, EventArgs.Empty);
                };
                Click(f, "toolStripButton_design_Click");
                Assert.Single(d.Forms.OfType<FrmLYHB>());
                Assert.Equal(new[] { "请先打开中望CAD软件。" }, d.Messages);
            }
            Assert.Equal(dir + "laya.dxf", BL.Mfile);
            // The merged file holds two ENTITIES sections, one for each drawing. The script then
            // loads laya.dxf instead of la.dxf.
            Assert.Equal(2, File.ReadAllText(dir + "laya.dxf").Split(new[] { "ENTITIES" }, StringSplitOptions.None).Length - 1);
            Assert.StartsWith("DXFIN " + dir + "laya.dxf", File.ReadAllLines(dir + "jc.scr")[0]);
            f.Dispose();
        }

        // Checks of the pile data that refuse the save: nothing is calculated then.
        [Theory]
        [InlineData("textBox_bzbg=2500", "承台厚度应该为桩径的1-2倍。")]
        [InlineData("comboBox_sjbzzxj=2000", "桩中心距小于3倍桩径，请增大桩中心距！")]
        [InlineData("textBox_ctzmkd=3800", "边桩外侧与承台边缘距离过小，请增大承台宽度！")]
        [InlineData("dataGridView_zjc_TU:0:7=0.9", "地质参数里的抗拔系数填写有误，请检查！")]
        public void Pile_data_that_fails_its_checks_is_neither_saved_nor_calculated(string edit, string message)
        {
            string dir = Start();
            var f = New("低桩承台基础ToolStripMenuItem_Click");
            // Valid sizes are set first: pile 800, spacing 2400 (three diameters), cap width 4000,
            // cap height 1200, four piles. The last edit then breaks one check. For example, a
            // height of 2500 exceeds 2 × 800 = 1600, and a spacing of 2000 is below 3 × 800.
            foreach (string e in new[] { "textBox_zj=800", "comboBox_sjbzzxj=2400", "textBox_ctzmkd=4000", "textBox_bzbg=1200", "comboBox_zhuangN=4", edit })
            {
                string[] kv = e.Split('=');
                // An edit named grid:row:cell sets one grid cell instead of a control's text. Here
                // that is row 0, column 7 of the soil grid.
                if (kv[0].Contains(":")) { string[] g = kv[0].Split(':'); Get<DataGridView>(f, g[0]).Rows[int.Parse(g[1])].Cells[int.Parse(g[2])].Value = kv[1]; }
                else { Get<Control>(f, kv[0]).Text = kv[1]; }
            }
            using (var boxes = new MessageBoxes())
            using (new FileDialogs(dir + "p.dat"))
            {
                Click(f, "toolStripButton_design_Click");
                Assert.Equal(new[] { message }, boxes.Texts);
            }
            // A refused check leaves no input file, no result file and no report window.
            Assert.False(File.Exists(dir + "p.dat"));
            Assert.False(File.Exists(dir + "p.res"));
            Assert.Empty(Application.OpenForms.OfType<FrmJSS>());
            f.Dispose();
        }

        // 保存作用力 appends the tower's loads to the load file (line 1 of C_Zname2020.txt);
        // 选择作用力 lists that file in Form_zyl, whose double-click hands the row back.
        [Fact]
        public void Tower_loads_are_saved_to_the_load_file_and_picked_back()
        {
            string dir = Start();
            // C_Zname2020.txt lists three load files. Its first line, zyl.txt, is the tower load
            // file, and it starts with the single row J1.
            File.WriteAllLines(dir + "C_Zname2020.txt", new[] { dir + "zyl.txt", dir + "ggg.txt", dir + "zjt.txt" }, Encoding.UTF8);
            File.WriteAllText(dir + "zyl.txt", "J1 0 9000 800 80 90 -600 60 70\n");
            var f = New("y型岩石嵌固基础ToolStripMenuItem_Click");
            // BL.Mfile supplies the name under which the new row is saved, T5.
            BL.Mfile = "T5";
            string[] boxes = { "textBox_zmgk", "textBox_Na", "textBox_Nx", "textBox_Ny", "textBox_Ta", "textBox_Tx", "textBox_Ty" };
            // Ty is left blank, and it is saved and read back as 0.
            string[] v = { "8500", "1200", "120", "130", "-950", "95", "" };
            for (int i = 0; i < boxes.Length; i++) { Get<TextBox>(f, boxes[i]).Text = v[i]; }
            using (var m = new MessageBoxes())
            {
                Click(f, "button1_Click");
                Assert.Equal(new[] { "作用力保存成功！" }, m.Texts);
            }
            // The new row is appended after J1 in the same layout: name, 0, then zmgk, Na, Nx, Ny,
            // Ta, Tx and Ty.
            Assert.Equal("T5 0 8500 1200 120 130 -950 95 0", File.ReadAllLines(dir + "zyl.txt")[1]);

            foreach (string b in boxes) { Get<TextBox>(f, b).Text = ""; }
            Click(f, "button_xzzyl_Click");
            var zyl = Opened<Form_zyl>();
            // The picker lists both rows, J1 and T5. Double-clicking row 1 closes it and fills the
            // seven boxes from T5.
            Assert.Equal(2, Get<DataGridView>(zyl, "dataGridView_zyl").Rows.Count);
            Pick(zyl, "dataGridView_zyl", 1);
            Assert.True(zyl.IsDisposed);
            Assert.Equal(new[] { "8500", "1200", "120", "130", "-950", "95", "0" }, boxes.Select(b => Get<TextBox>(f, b).Text));
            // Saving a load leaves the list of load files unchanged.
            Assert.Equal(dir + "zyl.txt", File.ReadAllLines(dir + "C_Zname2020.txt")[0]);
            f.Dispose();
        }

        // The frame pile takes a picked load into its load grid: the uplift rows negated.
        [Fact]
        public void A_frame_pile_takes_a_picked_load_into_its_load_grid()
        {
            string dir = Start();
            File.WriteAllLines(dir + "C_Zname2020.txt", new[] { dir + "zyl.txt", "", "" }, Encoding.UTF8);
            // In J1's layout, Na, Nx and Ny are 800, 80 and 90, and Ta, Tx and Ty are 600, 60 and
            // 70.
            File.WriteAllText(dir + "zyl.txt", "J1 0 9000 800 80 90 600 60 70\n");
            var f = New("框架桩基础ToolStripMenuItem_Click");
            Click(f, "button_llxq_Click");
            Pick(Opened<Form_zyl>(), "dataGridView_zyl", 0);
            var hz = Get<DataGridView>(f, "dataGridView_hz2");
            // Row 1 of the load grid gets Ta, Tx and Ty with only Ta negated, so 600 becomes -600.
            // Row 3 gets Na, Nx and Ny unchanged.
            Assert.Equal(new[] { "-600", "60", "70" }, Enumerable.Range(1, 3).Select(c => hz.Rows[1].Cells[c].Value));
            Assert.Equal(new[] { "800", "80", "90" }, Enumerable.Range(1, 3).Select(c => hz.Rows[3].Cells[c].Value));
            f.Dispose();
        }

        // A steel pole's loads come from a workbook (line 2 of C_Zname2020.txt), first sheet.
        [Fact]
        public void Steel_pole_loads_are_picked_from_a_workbook()
        {
            string dir = Start();
            // Builds a workbook with NPOI: each of its two rows is a name followed by four
            // numbers. It is saved as ggg.xlsx and listed as the second load file.
            var wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = wb.CreateSheet("作用力");
            object[][] rows = { new object[] { "G1", 30, 180, 40, 650 }, new object[] { "G2", 36, 240.5, 55, 900 } };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                row.CreateCell(0).SetCellValue((string)rows[r][0]);
                for (int c = 1; c < 5; c++) { row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c])); }
            }
            using (var fs = File.Create(dir + "ggg.xlsx")) { wb.Write(fs); }
            File.WriteAllLines(dir + "C_Zname2020.txt", new[] { dir + "zyl.txt", dir + "ggg.xlsx", "" }, Encoding.UTF8);
            var f = New("钢管杆单桩基础ToolStripMenuItem1_Click");
            Click(f, "button_gggzjcxqzyl_Click");
            var ggg = Opened<Form_gggzyl>();
            var grid = Get<DataGridView>(ggg, "dataGridView_zyl");
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Pick(ggg, "dataGridView_zyl", 1);
            // From row G2, the last three numbers (240.5, 55 and 900) go to the three boxes. The
            // first number, 36, goes to none of them.
            Assert.Equal(new[] { "240.5", "55", "900" }, new[] { "textBox_gggz_xyl", "textBox_gggz_xylx", "textBox_gggz_wjz" }.Select(b => Get<TextBox>(f, b).Text));
            f.Dispose();
        }

        // Design loads become standard ones divided by the combination factor (1.35 when none is
        // chosen), and back; text that is no number is refused.
        [Fact]
        public void Pile_loads_convert_between_design_and_standard_values()
        {
            Start();
            var f = New("单桩基础ToolStripMenuItem_Click");
            // An empty factor falls back to 1.35, so a design value of 1350 gives 1350 / 1.35 =
            // 1000 as the standard value.
            Get<ComboBox>(f, "comboBox_sjbzzzh").Text = "";
            Get<CheckBox>(f, "checkBox_sjtbz").Checked = true;
            Get<TextBox>(f, "textBox_Na_zjc").Text = "1350";
            Assert.Equal("1000", Get<TextBox>(f, "textBox_Nab").Text);
            // With 1.2, -1000 / 1.2 = -833.33, which is shown rounded as -833.
            Get<ComboBox>(f, "comboBox_sjbzzzh").Text = "1.2";
            Get<TextBox>(f, "textBox_Ta_zjc").Text = "-1000";
            Assert.Equal("-833", Get<TextBox>(f, "textBox_Tab").Text);
            using (var m = new MessageBoxes())
            {
                // Text that is not a number raises the message once, and only once.
                Get<TextBox>(f, "textBox_Na_zjc").Text = "1x";
                Assert.Equal(new[] { "作用力输入有误，请检查!" }, m.Texts);
            }
            // In the other direction, a standard value of 100 × 1.2 gives a design value of 120.
            Get<CheckBox>(f, "checkBox_sjtbz").Checked = false;
            Get<CheckBox>(f, "checkBox_bztsj").Checked = true;
            Get<TextBox>(f, "textBox_Nxb").Text = "100";
            Assert.Equal("120", Get<TextBox>(f, "textBox_Nx_zjc").Text);
            // A factor being typed that is no number yet gets the same message.
            using (var m = new MessageBoxes())
            {
                Get<ComboBox>(f, "comboBox_sjbzzzh").Text = "-";
                Get<TextBox>(f, "textBox_Nxb").Text = "200";
                Assert.Equal(new[] { "作用力输入有误，请检查!" }, m.Texts);
            }
            f.Dispose();
        }

        // A pile size box cleared to type a new value leaves the cap drawing as it is until the box
        // holds a number again.
        [Fact]
        public void A_pile_size_box_being_retyped_redraws_the_cap_once_it_holds_a_number()
        {
            Start();
            var f = New("低桩承台基础ToolStripMenuItem_Click");
            foreach (string e in new[] { "textBox_zj=800", "comboBox_sjbzzxj=2400", "textBox_ctzmkd=4000", "comboBox_zhuangN=4" })
                Get<Control>(f, e.Split('=')[0]).Text = e.Split('=')[1];
            // Four piles are set, so the cap drawing is made for four.
            Assert.Equal(4, BL.Num_Pile);
            // Clearing every box leaves the count at 4, because an empty box does not redraw.
            foreach (string box in new[] { "textBox_zj", "textBox_ctzmkd", "comboBox_sjbzzxj", "comboBox_zhuangN" })
                Get<Control>(f, box).Text = "";
            Assert.Equal(4, BL.Num_Pile);
            // The pile count is set first, to 5, and it takes effect once the other three boxes
            // hold numbers again.
            foreach (string e in new[] { "comboBox_zhuangN=5", "textBox_zj=800", "comboBox_sjbzzxj=2400", "textBox_ctzmkd=4000" })
                Get<Control>(f, e.Split('=')[0]).Text = e.Split('=')[1];
            Assert.Equal(5, BL.Num_Pile);
            // Spacing under three diameters is warned of, even where the edge distance is met.
            Get<Control>(f, "comboBox_sjbzzxj").Text = "2000";
            Assert.Equal("桩中心距小于3倍桩径，请增大桩中心距！", Get<Label>(f, "label_zjby").Text);
            f.Dispose();
        }

        // 选择地质 lists the library's geologies (Form_dizhi); the pick fills the pile soil grid.
        [Fact]
        public void A_geology_picked_from_the_library_fills_the_pile_soil_layers()
        {
            Start();
            // A fresh database gets two geologies written directly. A declares one soil layer and
            // B declares two, and B's layers are stored in geological_zjc.
            UseFreshDatabase();
            var conn = new program::System.Data.OleDb.OleDbConnection(Public.str);
            conn.Open();
            foreach (string sql in new[] {
                "insert into geological(geology_no, geology_zjctrcs) values('A', '1')",
                "insert into geological(geology_no, geology_zjctrcs) values('B', '2')",
                "insert into geological_zjc(geology_no, geology_trlx1, geology_mz1, geology_hd1, geology_jbxs1, geology_trlx2, geology_mz2, geology_jxczl2, geology_nmzj2, geology_yxzd2, geology_hd2, geology_jbxs2, geology_jxdczl2) " +
                    "values('B', '黏土', '8', '3', '0.7', '砂土', '20', '80', '30', '10', '12', '0.6', '2500')" })
            {
                new program::System.Data.OleDb.OleDbCommand(sql, conn).ExecuteNonQuery();
            }
            conn.Close();
            var f = New("单桩基础ToolStripMenuItem_Click");
            Click(f, "button_xuanzdizhi_Click");
            var dz = Opened<Form_dizhi>();
            var list = Get<DataGridView>(dz, "dataGridView_dz");
            // Selecting row 1, which is B, shows its two layers in the dialog's soil grid before
            // the pick is confirmed.
            list.CurrentCell = list.Rows[1].Cells[0];
            Assert.Equal(2, Get<DataGridView>(dz, "dataGridView_tu").Rows.Count);
            Click(dz, "button_ok_Click");
            // The layer count and both soil rows reach the window. Row 1 starts with its number,
            // 2, followed by the layer-2 columns in table order. Column 6 holds the thickness,
            // which is 3 for layer 1.
            Assert.Equal("2", Get<ComboBox>(f, "comboBox_TUN_zjc").Text);
            var tu = Get<DataGridView>(f, "dataGridView_zjc_TU");
            Assert.Equal(2, tu.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(new object[] { "2", "砂土", "20", "80", "30", "10", "12", "0.6", "2500" }, Enumerable.Range(0, 9).Select(c => tu.Rows[1].Cells[c].Value));
            Assert.Equal("3", tu.Rows[0].Cells[6].Value);
            f.Dispose();
        }
    
        // 土重度和上拔角 opens Frm_Tzdsbj on C_B4312 (Form_C6120 on C_B6120 for the narrow-base
        // foundation, 503), and the soil's values are read back after it; 承载力修正系数 opens
        // Frm_Czlxzxs; 强度设计值 shows the steel strength table (Form_GGGgfcs is SteelStrengthForm).
        [Fact]
        public void Coefficient_and_strength_tables_open_from_their_buttons()
        {
            string dir = Start();
            var f = New("y型岩石嵌固基础ToolStripMenuItem_Click");
            // Picks the soil whose values the coefficient dialog edits and the window reads back.
            Get<ComboBox>(f, "comboBox_trlx").Text = "可塑黏土(粉质黏土)";
            using (var d = new Dialogs())
            {
                d.Seen = m =>
                {
                    if (m is Frm_Tzdsbj)
                    {
                        Get<DataGridView>(m, "dataGridView_Tzdsbj").Rows[1].Cells[1].Value = "16.5";
                        Click(m, "Tzdsbj_sure_Click");
                    }
                };
                Click(f, "button_trlx_Click");
                Click(f, "button_trlxxy_Click");
                // Both dialogs are modal and appear in the order of the button clicks.
                Assert.Equal(new[] { typeof(Frm_Tzdsbj), typeof(Frm_Czlxzxs) }, d.Forms.Select(m => m.GetType()));
            }
            Assert.Equal("16.5", BL.tzd);
            Assert.Equal("2  16.5  20  可塑黏土", File.ReadAllLines(dir + "C_B4312.txt")[2]);
            Click(f, "button_cssm_Click");
            // The strength table opens without blocking, so it is found among the open forms and
            // closed.
            Opened<SteelStrengthForm>().Close();
            f.Dispose();

            var g = New("窄基塔窄基基础ToolStripMenuItem1_Click");
            using (var d = new Dialogs())
            {
                d.Seen = m =>
                {
                    // The added row is written after the first line of C_B6120.txt, with two
                    // spaces between values.
                    Get<DataGridView>(m, "dataGridView_C6120").Rows.Add("1", "18", "30", "0.4");
                    Click(m, "C6120_sure_Click");
                };
                Click(g, "button_trlx_Click");
                Assert.IsType<Form_C6120>(d.Forms.Single());
            }
            Assert.Equal(new[] { "1  4", "1  18  30  0.4" }, File.ReadAllLines(dir + "C_B6120.txt"));
            g.Dispose();
        }

        // 地栓数据路径配置 opens Form_boltpz on D_Bolt.txt, whose 查看 shows the chosen library
        // (BoltDrawingForm); 地栓绘图 opens a bolt drawing-data file in Form_Bolt, which draws it.
        [Fact]
        public void Anchor_bolt_library_and_drawing_open_from_the_window()
        {
            string dir = Start();
            var f = New("单桩基础ToolStripMenuItem_Click");
            // Stays -1 unless the timer finds the library view. A view that never opens therefore
            // fails the row count check.
            int rows = -1;
            // The library view is modal over Form_boltpz: a timer of its own reads and closes it.
            using (var view = new Timer { Interval = 30 })
            using (var d = new Dialogs())
            {
                // The view is modal over Form_boltpz, so only a timer can reach it. Each tick
                // reads the row count of any visible view and then closes it.
                view.Tick += (o, e) =>
                {
                    foreach (BoltDrawingForm b in Application.OpenForms.OfType<BoltDrawingForm>().Where(b => b.Visible).ToList())
                    {
                        rows = Get<DataGridView>(b, "dataGridView_bolt").Rows.Count;
                        b.Close();
                    }
                };
                view.Start();
                d.Seen = m =>
                {
                    // The dialog opens on the first bolt type's path from D_Bolt.txt, and 查看 then
                    // opens that library.
                    Assert.Equal(dir + "地栓L型.txt", Get<TextBox>(m, "textBox_l").Text);
                    Click(m, "button_ck_Click");
                };
                Click(f, "地栓数据路径配置ToolStripMenuItem_Click");
                Assert.IsType<Form_boltpz>(d.Forms.Single());
            }
            // The view lists as many rows as the count on the first line of the library file.
            Assert.Equal(int.Parse(File.ReadAllLines(dir + "地栓L型.txt")[0].Trim()), rows);
            // A list that cannot be written is reported and the window stays.
            using (var m = new MessageBoxes())
            using (var paths = new Form_boltpz())
            {
                Click(paths, "Form_boltpz_Load");
                // A folder named D_Bolt.txt makes the write fail. The real file is moved aside and
                // is restored afterwards.
                File.Move(dir + "D_Bolt.txt", dir + "D_Bolt.old");
                Directory.CreateDirectory(dir + "D_Bolt.txt");
                Click(paths, "button_save_Click");
                Assert.Equal(new[] { "写D_Bolt文件出错" }, m.Texts);
                Directory.Delete(dir + "D_Bolt.txt");
                File.Move(dir + "D_Bolt.old", dir + "D_Bolt.txt");
            }

            // A bolt drawing-data file with a TYPE section and a BOLT section.
            File.WriteAllLines(dir + "B_p.bcad", new[] { "TYPE", "  401", "BOLT", "  Q235  0  4  36  200", "  B2  0  0", "END" });
            BL.Mfile = "p";
            using (new FileDialogs(dir + "B_p.bcad")) { Click(f, "toolStripButton_bolt_Click"); }
            // Opening the file records its path in BL.BoltName and shows its text in Form_Bolt.
            Assert.Equal(dir + "B_p.bcad", BL.BoltName);
            var bolt = Opened<Form_Bolt>();
            // 36 becomes 42 in the editor. Drawing saves the edited text to the file, then writes
            // B_p.dxf and the script, and ends with the CAD message.
            Get<TextBox>(bolt, "textBox_bcad").Text = Get<TextBox>(bolt, "textBox_bcad").Text.Replace("36", "42");
            using (var m = new MessageBoxes())
            {
                Click(bolt, "button_draw_Click");
                Assert.Equal(new[] { "请先打开中望CAD软件。" }, m.Texts);
            }
            Assert.Contains("  Q235  0  4  42  200", File.ReadAllLines(dir + "B_p.bcad"));
            Assert.StartsWith("DXFIN " + dir + "B_p.dxf", File.ReadAllLines(dir + "jc.scr")[0]);
            bolt.Close();
            f.Dispose();
        }

        // 钢管杆地栓定位盘设计: the plate's sizes are checked, saved as drawing data and drawn.
        [Fact]
        public void Bolt_positioning_plate_is_checked_saved_and_drawn()
        {
            string dir = Start();
            var f = New("钢管杆单桩基础ToolStripMenuItem1_Click");
            Click(f, "钢管杆地栓定位盘设计ToolStripMenuItem_Click");
            var dwp = Opened<Form_dwp>();
            string[] boxes = { "textBox_dssl", "textBox_dszj", "textBox_fbyzj", "textBox_dwpkd", "textBox_dwphd" };
            // A thickness of 0 is refused with the data message. With 10, the data is saved
            // through the file dialog and drawn to dwp.dxf.
            string[] v = { "12", "42", "1100", "160", "0" };
            for (int i = 0; i < 5; i++) { Get<TextBox>(dwp, boxes[i]).Text = v[i]; }
            using (var m = new MessageBoxes())
            {
                Click(dwp, "button_draw_Click");
                Assert.Equal(new[] { "定位盘数据填写有误，请检查！" }, m.Texts);
                Get<TextBox>(dwp, "textBox_dwphd").Text = "10";
                using (new FileDialogs(dir + "dwp.dwp")) { Click(dwp, "button_draw_Click"); }
                Assert.Equal(new[] { "定位盘数据填写有误，请检查！", "请先打开中望CAD软件。" }, m.Texts);
            }
            // Saved as TYPE DWP, then SIZE with the five values in box order.
            Assert.Equal(new[] { "TYPE", "DWP", "SIZE", "12 42 1100 160 10", "END" }, Words(dir + "dwp.dwp"));
            Assert.True(File.Exists(dir + "dwp.dxf"));
            dwp.Close();
            f.Dispose();
        }

        // 优化范围调整 of a pile foundation takes its ranges and steps from the load band: below 1000,
        // between 1000 and 2000, else (1000 itself in the last); capped piles get their own diameters.
        [Theory]
        [InlineData("单桩基础ToolStripMenuItem_Click", "999", "400 1000 100 4000 15000 500")]
        [InlineData("单桩基础ToolStripMenuItem_Click", "1500", "600 1500 100 8000 18000 500")]
        [InlineData("单桩基础ToolStripMenuItem_Click", "1000", "1000 2000 100 10000 25000 500")]
        [InlineData("人工挖孔桩基础ToolStripMenuItem_Click", "1500", "1200 1500 100 8000 18000 500")]
        [InlineData("低桩承台基础ToolStripMenuItem_Click", "1500", "500 800 100 8000 18000 500 600 1000 1200 2000")]
        public void Pile_optimisation_ranges_follow_the_load_band(string menu, string load, string ranges)
        {
            Start();
            var f = New(menu);
            // The band is taken from Ta. For example, 999 is below 1000, so diameters run 400 to
            // 1000; 1000 itself falls in the last band, so they run 1000 to 2000.
            Get<TextBox>(f, "textBox_Ta_zjc").Text = load;
            Click(f, "button_zjcyhfwtz_Click");
            string[] names = { "comboBox_zjmin_gzz", "comboBox_zjmax_gzz", "comboBox_zjbc_gzz", "comboBox_zmsmin_gzz", "comboBox_zmsmax_gzz", "comboBox_zmsbc_gzz", "comboBox_ctgmin_gzz", "comboBox_ctgmax_gzz", "comboBox_sjbzk", "comboBox_sjbzg" };
            string[] want = ranges.Split(' ');
            // Only as many boxes are compared as values are given: six for single piles and ten
            // for the capped pile.
            Assert.Equal(want, names.Take(want.Length).Select(n => Get<ComboBox>(f, n).Text));
            f.Dispose();
        }

        // The same for the excavated foundations, and the steel pole's slab from its flange: the
        // column width range starts at the flange rounded down to hundreds plus 200.
        [Fact]
        public void Excavated_ranges_follow_the_load_and_the_steel_poles_flange()
        {
            Start();
            var f = New("全掏挖基础隔壁碎石ToolStripMenuItem_Click");
            Get<TextBox>(f, "textBox_Ta").Text = "1200";
            Click(f, "button_qtwyhfwtz_Click");
            // With Ta 1200, these are the height and width ranges of the excavated foundation.
            Assert.Equal(new[] { "800", "1500", "1000", "2000" }, new[] { "comboBox_qtwytgdmin", "comboBox_qtwytgdmax", "comboBox_qtwzkmin", "comboBox_qtwzkmax" }.Select(n => Get<ComboBox>(f, n).Text));
            f.Dispose();

            var g = New("钢管杆板式直柱基础ToolStripMenuItem_Click");
            // The flange 1234, rounded down to 1200, plus 200 gives 1400 as the lowest column
            // width.
            Get<TextBox>(g, "textBox_flwj").Text = "1234";
            Get<TextBox>(g, "textBox_gwjx").Text = "800";
            Click(g, "button_dkwyhfwzdtz_Click");
            Assert.Equal(new[] { "1400", "1800", "4400", "5800", "400" }, new[] { "comboBox_ttjc_dkwzkmin", "comboBox_ttjc_dkwzkmax", "comboBox_ttjc_dkwdbkmin", "comboBox_ttjc_dkwdbkmax", "comboBox_ttjc_dkwtjmsmax" }.Select(n => Get<ComboBox>(g, n).Text));
            g.Dispose();
        }

        // 优选 takes the pile's sizes from the ranges, 验算 from the boxes: the switch enables one or
        // the other, for the pile and the steel-pole pile foundations.
        [Fact]
        public void Optimise_or_check_switches_between_ranges_and_sizes()
        {
            Start();
            var f = New("低桩承台基础ToolStripMenuItem_Click");
            // Check mode enables the size boxes and disables the optimisation tab, and optimise
            // mode reverses both.
            Get<RadioButton>(f, "radioButton_ys_zjc").Checked = true;
            Assert.True(Get<TextBox>(f, "textBox_zj").Enabled);
            Assert.False(Get<TabPage>(f, "tabPage_zjc_opti").Enabled);
            Get<RadioButton>(f, "radioButton_yh_zjc").Checked = true;
            Assert.False(Get<TextBox>(f, "textBox_zj").Enabled);
            Assert.True(Get<TabPage>(f, "tabPage_zjc_opti").Enabled);
            f.Dispose();

            var g = New("钢管杆单桩基础ToolStripMenuItem1_Click");
            Get<RadioButton>(g, "radioButton_gggz_ys").Checked = true;
            Assert.True(Get<TextBox>(g, "textBox_gggz_zj").Enabled);
            Get<RadioButton>(g, "radioButton_gggz_yh").Checked = true;
            Assert.False(Get<TextBox>(g, "textBox_gggz_zj").Enabled);
            g.Dispose();
        }
    }
}
