/*
 * Runs a foundation calculation on a saved data file and shows its report, and turns a
 * drawing-data file into a drawing opened in CAD. The calculation path first saves whichever data
 * tab is visible through _保存数据页, then hands the file to TFD_C.Calculation.Run. The drawing path
 * saves the visible drawing tab and hands BL.CurrentFileName to TFD_D.Drawing.Draw. Opening a
 * drawing-data file reads its type code into BL.jctypecad and BL.TYPENAME and sends the reader to
 * one of four family readers, which fill controls line by line through _读入, _读根开 and _读列. A reader
 * must take lines in exactly the order its writer puts them, because one skipped or extra line
 * shifts every later field.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        #region 计算

        /// <summary>
        /// 计算存在文件: the data tab on view goes into its file first, then the calculation engine
        /// runs on it and writes the result (.res), the report (_计算书.res), the drawing data (.cad)
        /// and the anchor-bolt drawing data (B_*.bcad) beside it; the report is shown.
        /// </summary>
        public void _计算存在文件(string file)
        {
            // A new file whose save was refused does not exist: the refusal has been shown.
            if (!File.Exists(file) || _保存数据页() == 0)
            {
                return;
            }
            // Both entry points set BL.jsht just before creating a Form_jsjd: 计算 here and 绘图 in
            // _计算.
            BL.jsht = "计算";
            Form_jsjd jsjd = new Form_jsjd();
            jsjd.Show();
            string jss;
            try
            {
                // Only the engine run is guarded. On an exception the progress form is closed, the
                // message is shown and nothing below runs, so BL.JSSfile keeps its old value and
                // no report window opens.
                jss = TFD_C.Calculation.Run(file);
            }
            catch (Exception ex)
            {
                jsjd.Close();
                MessageBox.Show(ex.Message, "基础计算", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            jsjd.Close();
            // As the foundation editors name it: "MGF.dat" gives "MGF.res".
            BL.JSSfile = file.Remove(file.Length - 3, 3) + "res";
            FrmJSS frm = new FrmJSS();
            // The report text is read as UTF-8 from the path Run returned, not from the BL.JSSfile
            // name set above.
            frm.TextBox_jsshu.Text = File.ReadAllText(jss, Encoding.UTF8);
            frm.Show();
        }

        // The writer of the data tab on view, as the 计算 button picks it; 1 when the file is written.
        private int _保存数据页()
        {
            // The first visible tab in this order picks the writer. When none of the three is
            // visible, the steel-pole pile writer runs whatever else is on view. Its 0 or 1 is
            // passed back unchanged, and 0 stops the calculation.
            if (tabControl_ttjc_dat.Visible)
            {
                // Codes 501-503 are steel-pole step foundations laid out on the tower tab but
                // saved by the steel-pole step writer.
                return (BL.jctypedat == "501" || BL.jctypedat == "502" || BL.jctypedat == "503") ? _保存DAT_钢管杆台阶基础() : _保存DAT_铁塔基础();
            }
            if (tabControl_zjc_dat.Visible)
            {
                // Manual dug piles are told apart by BL.TYPENAME, not by code.
                return BL.TYPENAME == "人工挖孔桩基础" ? _保存DAT_人工挖孔桩() : _保存DAT_桩基础();
            }
            if (tabControl_lhjc_dat.Visible)
            {
                return _保存DAT_联合基础();
            }
            return _保存DAT_钢管杆桩基础();
        }

        /// <summary>
        /// 计算 with no data tab on view: the drawing data on view (打开绘图数据) goes back into its
        /// file, the drawing engine makes the drawing from it and the drawing is opened in CAD. A
        /// tension or compression foundation's drawing can first be merged with its partner (拉压合并).
        /// </summary>
        public void _计算()
        {
            // Only the drawing tabs are checked here, and both steel-pole drawing tabs go through
            // one writer.
            if (tabControl_ttjc_cad.Visible) { _保存CAD_铁塔基础(); }
            else if (tabControl_zjc_cad.Visible) { _保存CAD_桩基础(); }
            else if (tabControl_lhjc_cad.Visible) { _保存CAD_联合基础(); }
            else if (tabControl_ggg_cad.Visible || tabControl_gggzjc_cad.Visible) { _保存CAD_钢管杆基础(); }
            else
            {
                // With no drawing tab on view, nothing is saved or drawn.
                MessageBox.Show("请先新建或打开基础计算数据文件，或打开绘图数据文件。", "基础计算");
                return;
            }
            BL.jsht = "绘图";
            Form_jsjd jsjd = new Form_jsjd();
            jsjd.Show();
            // Draw's result goes into a one-element array because _CAD成图 takes an array; the merge
            // below may swap that element for the joined drawing.
            string[] dxf = { TFD_D.Drawing.Draw(BL.CurrentFileName) };
            jsjd.Close();
            // Only tower drawings are merged, and only when BL.laya (read from the drawing file's
            // second line) is not "0". A value of "1" puts this drawing in the tension box, and
            // any other value puts it in the compression box.
            if (tabControl_ttjc_cad.Visible && BL.laya != "0")
            {
                // The merge names the joined drawing in BL.Mfile.
                string mfile = BL.Mfile;
                using FrmLYHB lyhb = new FrmLYHB();
                if (BL.laya == "1") { lyhb.TextBox_la.Text = dxf[0]; }
                else { lyhb.TextBox_ya.Text = dxf[0]; }
                lyhb.ShowDialog();
                // If the dialog leaves BL.Mfile as it was before, the drawing from Draw is opened
                // as it is.
                if (BL.Mfile != mfile)
                {
                    dxf[0] = BL.Mfile;
                }
            }
            pb._CAD成图(dxf);
        }

        #endregion

        #region 绘图数据

        private void toolStripButton_opencad_Click(object sender, EventArgs e)
        {
            // Filter, name, existence checks, title and start folder are all set on every click,
            // so nothing from an earlier use of this dialog carries over.
            openFileDialog_Sou.Filter = "绘图数据文件(*.cad)|*.cad";
            openFileDialog_Sou.FileName = "";
            openFileDialog_Sou.CheckFileExists = true;
            openFileDialog_Sou.CheckPathExists = true;
            openFileDialog_Sou.Title = "打开基础绘图数据文件";
            openFileDialog_Sou.InitialDirectory = BL.CurrentWorkPath;
            if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                _打开CAD(openFileDialog_Sou.FileName);
            }
        }

        private void toolStripButton_bolt_Click(object sender, EventArgs e)
        {
            _打开地栓CAD();
        }

        /// <summary>
        /// Opens a drawing-data file (as the calculation writes it, or _保存CAD_* saved it) into the
        /// drawing tab of its foundation family, by the type code on its second line.
        /// </summary>
        public void _打开CAD(string file)
        {
            // Flat pairs of type code and type name: each code sits at an even index with its name
            // right after it. Several codes share a name, such as 301 and 304, so readers that
            // must tell them apart test BL.jctypecad. Example: "304" is at index 32, so
            // BL.TYPENAME becomes tn[33], 岩石嵌固基础.
            string[] tn = { "101", "台阶式基础", "104", "台阶式基础", "109", "台阶式基础", "102", "板式直柱基础", "107", "板式直柱基础",
                "112", "板式直柱基础", "103", "板式斜柱基础", "106", "板式斜柱基础", "108", "板式斜柱基础", "113", "板式斜柱基础",
                "105", "板式斜柱地栓式基础", "201", "全掏挖基础", "204", "全掏挖基础", "202", "半掏挖直柱基础", "203", "半掏挖斜柱基础",
                "301", "岩石嵌固基础", "304", "岩石嵌固基础", "302", "岩石高柱基础", "303", "岩石直锚基础", "305", "承台式岩石直锚基础",
                "401", "单桩基础", "402", "框架桩基础", "403", "低承台桩基础", "404", "高承台桩基础", "405", "板桩复合直柱基础",
                "411", "人工挖孔桩基础", "601", "联合直柱式基础", "501", "台阶式基础", "502", "板式直柱基础", "503", "窄基基础",
                "504", "单桩基础", "505", "低承台桩基础" };
            StreamReader sr = new StreamReader(file, Encoding.UTF8);
            try
            {
                // The first line is passed over; the type code is the first field of the second
                // line.
                sr.ReadLine();
                string code = _读行(sr)[0];
                int i = Array.IndexOf(tn, code);
                // An unknown code gives -1, and an odd index would mean the field matched a type
                // name rather than a code. Both cases throw and end in the error message below.
                if (i < 0 || i % 2 == 1)
                {
                    throw new InvalidDataException(code);
                }
                BL.jctypecad = code;
                BL.TYPENAME = tn[i + 1];
                // The reader buffers ahead, so the stream is rewound and the buffer dropped. Each
                // family reader then starts again from the first line.
                sr.BaseStream.Position = 0;
                sr.DiscardBufferedData();
                TabControl tab;
                // The first digit picks the family: 4 for piles, 601 for combined, 5 for steel
                // pole (whose reader chooses between two tabs), anything else for tower.
                if (code.StartsWith("4")) { _打开CAD_桩基础(sr); tab = tabControl_zjc_cad; }
                else if (code == "601") { _打开CAD_联合基础(sr); tab = tabControl_lhjc_cad; }
                else if (code.StartsWith("5")) { tab = _打开CAD_钢管杆基础(sr); }
                else { _打开CAD_铁塔基础(sr); tab = tabControl_ttjc_cad; }
                // File name, BL.Mfile, tab visibility and title change only after a reader has
                // gone through its whole file.
                sr.Close();
                BL.CurrentFileName = file;
                BL.Mfile = Path.GetFileNameWithoutExtension(file);
                // All nine tabs, data and drawing, are switched, so afterwards exactly one drawing
                // tab is on view for _计算 to find.
                foreach (TabControl t in new[] { tabControl_ttjc_dat, tabControl_zjc_dat, tabControl_lhjc_dat, tabControl_gggzjc_dat,
                    tabControl_ttjc_cad, tabControl_zjc_cad, tabControl_lhjc_cad, tabControl_ggg_cad, tabControl_gggzjc_cad })
                {
                    t.Visible = t == tab;
                }
                this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + file;
            }
            catch
            {
                // A failure in a reader, such as a field that is not a number, ends here.
                // BL.jctypecad, BL.TYPENAME and the controls filled so far keep what was read,
                // while the tabs, file name and title stay as before.
                sr.Close();
                MessageBox.Show("绘图数据文件有误，请核对", "打开基础绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // The next line of the file into the controls given, field by field; null skips a field.
        private string[] _读入(StreamReader sr, params Control[] c)
        {
            // Fields go to controls by position and stop at the shorter of the two. For _读入(sr, a,
            // null, null, d) and a line of four fields, a gets the first field and d the fourth.
            // Controls beyond the last field keep their text, and the whole split line is returned
            // so callers can use fields that have no control.
            string[] r = _读行(sr);
            for (int i = 0; i < c.Length && i < r.Length; i++)
            {
                if (c[i] != null) { c[i].Text = r[i]; }
            }
            return r;
        }

        // The three leg-spacing columns after "angle count", when there are any.
        private void _读根开(StreamReader sr, Control jd, Control gksl, DataGridView dgv)
        {
            _读入(sr, jd, gksl);
            // The count is taken from the control's text after the read, so a non-number throws;
            // with 0, no columns are read.
            int n = Convert.ToInt32(gksl.Text);
            for (int col = 0; col < 3 && n > 0; col++) { _读列(sr, dgv, col, n); }
        }

        // 打开绘图数据_铁塔基础: the file of _保存CAD_铁塔基础, line for line.
        private void _打开CAD_铁塔基础(StreamReader sr)
        {
            // The flags follow BL.TYPENAME, so code 304 counts as 岩石嵌固基础 (qg). The branches that
            // treat 304 like a dug foundation test the code itself.
            string t = BL.TYPENAME, c = BL.jctypecad;
            bool tj = t == "台阶式基础", bs = t == "板式直柱基础" || t == "板式斜柱基础" || t == "板式斜柱地栓式基础";
            bool tw = t == "全掏挖基础" || t == "半掏挖直柱基础" || t == "半掏挖斜柱基础", qg = t == "岩石嵌固基础" || t == "岩石高柱基础";
            bool zm = t == "岩石直锚基础", ct = t == "承台式岩石直锚基础";
            sr.ReadLine();
            // The second field of the second line is the tension/compression mark, kept in BL.laya
            // for the merge in _计算. "1" ticks tension, "2" ticks compression, and other values
            // tick neither.
            BL.laya = _读行(sr)[1];
            checkBox_HTla.Checked = BL.laya == "1";
            checkBox_HTya.Checked = BL.laya == "2";
            sr.ReadLine();
            if (tj)
            {
                // The step type's first line holds four fields, of which only the first and fourth
                // have a control here.
                _读入(sr, textBox_HTzzzjgg, null, null, textBox_HThntdj); _读入(sr, textBox_HTzzzjzj); _读入(sr, textBox_HTzzzjsl);
            }
            else if (bs)
            {
                _读入(sr, textBox_HTzzzjgg, textBox_HTtjzjgg, textBox_HTdbzjgg, textBox_HThntdj);
                // Codes 112 and 113 lay out the next two lines with an unused third field and a
                // fourth field of their own.
                if (c == "112" || c == "113")
                {
                    _读入(sr, textBox_HTzzzjzj, textBox_HTtjzjzj, null, textBox_HTdbzjzj);
                    _读入(sr, textBox_HTzzzjsl, textBox_HTtjzjsl, null, textBox_dbzjnx_xpjcht);
                }
                else
                {
                    _读入(sr, textBox_HTzzzjzj, textBox_HTtjzjzj, textBox_HTdbzjzj);
                    _读入(sr, textBox_HTzzzjsl, textBox_HTtjzjsl, textBox_HTdbzjsls, textBox_HTdbzjslx);
                }
            }
            else if (tw)
            {
                string[] r = _读入(sr, textBox_HTzzzjgg, textBox_HThntdj);
                // The third field, which has no control, picks the radio button: "0" picks the lty
                // button and anything else the fx one. Full and half dug types use different
                // pairs.
                if (t == "全掏挖基础") { (r[2] == "0" ? radioButton_htqtlty : radioButton_htqtfx).Checked = true; }
                else { (r[2] == "0" ? radioButton_htbtwlty : radioButton_htbtwfx).Checked = true; }
                _读入(sr, textBox_HTzzzjzj); _读入(sr, textBox_HTzzzjsl);
            }
            else if (qg || zm)
            {
                string[] r = _读入(sr, textBox_HThntdj);
                // Here the mark is the second field, and code 304 uses the same radio pair as
                // 全掏挖基础.
                if (c == "304") { (r[1] == "0" ? radioButton_htqtlty : radioButton_htqtfx).Checked = true; }
                else { (r[1] == "0" ? radioButton_htysqglty : radioButton_htysqgfx).Checked = true; }
            }
            else if (ct)
            {
                _读入(sr, textBox_HThntdj);
                _读入(sr, textBox_HTzzzjgg, textBox_htysctzjgg, textBox_htysmjzjgg);
                _读入(sr, textBox_HTzzzjzj, textBox_htysctzjzj, textBox_htysmjzjzj);
                _读入(sr, textBox_HTzzzjsl, textBox_htysctzjsl, textBox_htysmjzjsl);
            }
            // 岩石高柱基础 and code 304 read one more four-field line here; 岩石直锚基础 reads a three-field
            // line instead.
            if (t == "岩石高柱基础" || c == "304") { _读入(sr, textBox_HTzzzjgg, textBox_HTzzzjzj, textBox_HTzzzjsl, textBox_HTbhc); }
            else if (zm) { _读入(sr, textBox_htyszmmkzj, textBox_htyszmmksd, textBox_htmjkdjl); }
            // For the qg types, the second field goes to textBox_HTbhc only for code 304 and is
            // skipped otherwise; 承台式岩石直锚基础 adds a fourth field.
            if (qg) { _读入(sr, textBox_HTjcsl, c == "304" ? textBox_HTbhc : null, textBox_HTdbbhc); }
            else if (zm) { _读入(sr, textBox_HTjcsl); }
            else if (ct) { _读入(sr, textBox_HTjcsl, textBox_HTbhc, textBox_HTdbbhc, textBox_htysctmjbhc); }
            else { _读入(sr, textBox_HTjcsl, textBox_HTbhc, textBox_HTdbbhc); }
            _读入(sr, textBox_HTpjtbl, textBox_HTpmtbl);
            if (tw) { _读入(sr, textBox_htbtwkwbj); }
            else if (qg) { _读入(sr, c == "304" ? textBox_twxysfhbj : textBox_htysfhcbj); }
            else if (zm) { sr.ReadLine(); }
            sr.ReadLine();
            // For step and slab types, the fourth field sets comboBox_HTtjsl, the step count that
            // the table read below uses.
            if (tj || bs) { _读入(sr, comboBox_HTZhuk, textBox_HTZhug, textBox_HTzzlt, comboBox_HTtjsl); }
            else if (tw) { _读入(sr, comboBox_HTZhuk, textBox_HTZhug, textBox_HTzzlt); }
            else if (qg && c == "304")
            {
                _读入(sr, comboBox_HTZhuk, textBox_HTZhug, textBox_HTzzlt);
                _读入(sr, textBox_htqtdbxyzzj, textBox_htqtdbytgd, textBox_htqtdbxyzgd);
            }
            else if (qg) { _读入(sr, textBox_htysjdzj, textBox_htysjdizj); _读入(sr, textBox_HTzzlt, textBox_htysjcms); }
            else if (zm) { _读入(sr, textBox_htyszmfhcbj, textBox_htyszmffhcg, textBox_htyszmfhcsg); sr.ReadLine(); }
            else if (ct)
            {
                _读入(sr, textBox_htysctzzk, textBox_htysctzzg, textBox_HTzzlt, textBox_htysctzzpy);
                _读入(sr, textBox_htysctctk, null, textBox_htysctctg);
                _读入(sr, comboBox_htysctmksl, textBox_htysctmkzj, textBox_htysctmkjj, textBox_htysctmksd);
            }
            // Code 112 stores two two-field lines in place of the step table. Other step and slab
            // types read columns 0 and 1 of the table for n steps, with n taken from
            // comboBox_HTtjsl.
            if ((tj || bs) && c == "112") { _读入(sr, textBox_xpdbsk_ht, textBox_xpdbxk_ht); _读入(sr, textBox_xpdbsg_ht, textBox_xpdbxg_ht); }
            else if (tj || bs)
            {
                int n = Convert.ToInt32(comboBox_HTtjsl.Text);
                _读列(sr, dataGridView_HTtj, 0, n);
                _读列(sr, dataGridView_HTtj, 1, n);
            }
            else if (t == "全掏挖基础") { sr.ReadLine(); _读入(sr, textBox_htqtdbxyzzj, textBox_htqtdbytgd, textBox_htqtdbxyzgd); }
            else if (tw)
            {
                _读入(sr, textBox_htbtwdbsyzzj, textBox_htbtwdbsyzgd);
                _读入(sr, textBox_htbtwdbxyzzj, textBox_htbtwdbytgd, textBox_htbtwdbxyzgd);
            }
            // Inclined slab and half-dug inclined types have a section of their own in place of
            // the one the else branch reads.
            if (t == "板式斜柱基础" || t == "半掏挖斜柱基础")
            {
                sr.ReadLine();
                _读入(sr, textBox_htttzmpd, textBox_htttcmpd);
                _读入(sr, textBox_htjggz, textBox_htjgzk, textBox_htjgzh, textBox_htjgzx, textBox_htjgmj, textBox_htjgsc);
                _读入(sr, textBox_htdbmsdj, comboBox_htdbmszj, textBox_htdbmssl, textBox_htmzxs);
                _读入(sr, comboBox_htttlszj, textBox_htttlssl, comboBox_htttlspl);
                // The first field has no control and chooses between the radio buttons: "1"
                // selects htduijie and anything else htdajie.
                string[] r = _读入(sr, null, textBox_htttzczx, textBox_htttzchd);
                (r[0] == "1" ? radioButton_htduijie : radioButton_htdajie).Checked = true;
            }
            else
            {
                sr.ReadLine();
                _读入(sr, textBox_HTdsdj);
                // The fourth field, after the three with controls, is the code that _地栓类型 turns
                // into the name shown.
                comboBox_htbolttype.Text = _地栓类型(_读入(sr, comboBox_HTdssl, textBox_HTdszj, textBox_HTdsjj)[3]);
                if (t == "板式斜柱地栓式基础") { _读入(sr, textBox_htxcdszmpd, textBox_htxcdscmpd); }
            }
            // One more line is skipped before the angle and leg-spacing block that ends this
            // reader.
            sr.ReadLine();
            _读根开(sr, textBox_HTzjds, comboBox_HTgksl, dataGridView_HTgk);
        }

        // 打开绘图数据_桩基础: the file of _保存CAD_桩基础.
        private void _打开CAD_桩基础(StreamReader sr)
        {
            string t = BL.TYPENAME;
            // cap covers 高承台桩基础, 低承台桩基础 and 板桩复合直柱基础, which share the cap lines; 框架桩基础 and 人工挖孔桩基础
            // each have lines of their own.
            bool kj = t == "框架桩基础", wkz = t == "人工挖孔桩基础";
            bool cap = t == "高承台桩基础" || t == "低承台桩基础" || t == "板桩复合直柱基础";
            sr.ReadLine();
            // Only the second field of the second line has a control.
            _读入(sr, null, comboBox_jcn_zjcht);
            sr.ReadLine();
            _读入(sr, comboBox_HTzzjgg, textBox_HTzzjzj, textBox_HTzzjsl);
            if (kj || cap) { _读入(sr, comboBox_HTzuzjgg, textBox_HTzuzjzj, textBox_HTzuzjsl); }
            if (cap)
            {
                _读入(sr, comboBox_HTctzjgg, textBox_HTctzjzj, textBox_HTctzjsls);
                // The cap's second line fills only the control for its third field.
                _读入(sr, null, null, textBox_HTctzjslx);
            }
            _读入(sr, comboBox_HTzgjgg, textBox_HTzgjzj, textBox_HTzgjjj);
            if (kj || cap)
            {
                // The fourth field has no control and is kept in BL.HTllgjzs. The fifth goes to
                // textBox_HTllbhc for 框架桩基础 and to textBox_HTzzbhc for the cap types.
                string[] r = _读入(sr, comboBox_HTzugjgg, textBox_HTzugjzj, textBox_HTzugjjj, null, kj ? textBox_HTllbhc : textBox_HTzzbhc);
                BL.HTllgjzs = r[3];
            }
            if (cap) { _读入(sr, textBox_zbhc_zjcht, textBox_HTbbhc, comboBox_hnt_zjcht); }
            else if (wkz) { _读入(sr, textBox_zbhc_zjcht, textBox_dbhbh_zjcht, comboBox_hnt_zjcht); }
            else { _读入(sr, textBox_zbhc_zjcht, comboBox_hnt_zjcht); }
            sr.ReadLine();
            if (cap)
            {
                // The pile count sizes the pile table. Column 0 is numbered 1 to n here, and
                // columns 1 to 3 are read from the file. Example: 4 piles gives rows numbered 1-4,
                // each column read for 4 rows.
                _读入(sr, textBox_HTzs);
                int n = Convert.ToInt32(textBox_HTzs.Text);
                _填表(dataGridView_HTzzb, n);
                for (int i = 0; i < n; i++) { dataGridView_HTzzb.Rows[i].Cells[0].Value = Convert.ToString(i + 1); }
                for (int col = 1; col <= 3; col++) { _读列(sr, dataGridView_HTzzb, col, n); }
            }
            if (kj) { _读入(sr, textBox_HTzj, textBox_HTzc, textBox_HTllszgd); }
            else if (t == "高承台桩基础") { _读入(sr, textBox_HTzj, textBox_HTzc); }
            else { _读入(sr, textBox_HTzj, textBox_HTzc, textBox_HTjclt); }
            if (kj) { _读入(sr, textBox_HTlg, textBox_HTlk); }
            else if (cap)
            {
                _读入(sr, textBox_HTzzkd, null, textBox_HTzzgd);
                _读入(sr, textBox_HTctzmk, textBox_HTctcmk, textBox_HTctg);
            }
            if (wkz)
            {
                // The first field of this line ticks checkBox_htkd when it is "1".
                string[] r = _读入(sr, null, textBox_HTkdk, textBox_HTkdg, textBox_HTytg);
                checkBox_htkd.Checked = r[0] == "1";
            }
            _读入(sr, textBox_HTzmgk, textBox_HTcmgk);
            _读入(sr, textBox_HTsjhsw, textBox_HTzdcsx);
            sr.ReadLine();
            // The bolt-type code is the fifth field, after four with controls.
            comboBox_boltlx_zjcht.Text = _地栓类型(_读入(sr, comboBox_dsdj_zjcht, comboBox_dssl_zjcht, comboBox_dszj_zjcht, textBox_dsjj_zjcht)[4]);
            sr.ReadLine();
            _读根开(sr, textBox_zjds_zjcht, comboBox_gksl_zjcht, dataGridView_gk_zjcht);
        }

        // 打开绘图数据_联合基础: the file of _保存CAD_联合基础; its bolt types have their own names.
        private void _打开CAD_联合基础(StreamReader sr)
        {
            // The combined type reads no field from its first three lines.
            sr.ReadLine(); sr.ReadLine();
            sr.ReadLine();
            _读入(sr, comboBox_zz_lhjccad, comboBox_ll_lhjccad, comboBox_db_lhjccad, comboBox_hnt_lhjccad);
            _读入(sr, textBox_zzzj_lhjccad, textBox_zzsl_lhjccad);
            _读入(sr, textBox_llzj_lhjccad, textBox_lls_lhjccad, textBox_llc_lhjccad, textBox_lljj_lhjccad);
            _读入(sr, textBox_dbzj_lhjccad, textBox_dbslz_lhjccad, textBox_dbslc_lhjccad);
            _读入(sr, textBox_zzhbc_lhjccad, textBox_llbhc_lhjccad, textBox_dbbhc_lhjccad);
            _读入(sr, textBox_pjt_lhjccad, textBox_bzt_lhjccad, textBox_pmt_lhjccad);
            sr.ReadLine();
            _读入(sr, textBox_zzk_lhjccad, textBox_zzg_lhjccad, textBox_zzlt_lhjccad);
            _读入(sr, textBox_llk_lhjccad, textBox_llg_lhjccad);
            _读入(sr, textBox_dbzmk_lhjccad, textBox_dbcmk_lhjccad, textBox_dbhd_lhjccad);
            _读入(sr, textBox_zgk_lhjccad, textBox_cgk_lhjccad);
            sr.ReadLine();
            _读入(sr, comboBox_ds_lhjccad);
            string[] lx = { "L型", "J型", "棘爪型", "T型", "双头螺帽型" };
            // This family maps codes B1-B5 to its own names by position, and a code outside the
            // list gives -1 and falls back to J型. Example: "B3" is at index 2, so 棘爪型 is shown.
            int k = Array.IndexOf(new[] { "B1", "B2", "B3", "B4", "B5" }, _读入(sr, comboBox_dss_lhjccad, comboBox_dsz_lhjccad, textBox_dsjj_lhjccad)[3]);
            comboBox_bttypeht_lhjccad.Text = lx[k < 0 ? 1 : k];
            sr.ReadLine();
            _读根开(sr, textBox_jd_lhjccad, comboBox_Gk_lhjccad, dataGridView_htgk_lhjccad);
        }

        // 打开绘图数据_钢管杆基础: the file of _保存CAD_钢管杆基础, 501-503 into the step tab, 504 and 505
        // into the pile tab; the narrow-base tower (窄基塔, BL.ZJ_GGG "ZJT") has lines of its own.
        private TabControl _打开CAD_钢管杆基础(StreamReader sr)
        {
            string c = BL.jctypecad;
            sr.ReadLine();
            // The second field of the second line, kept in BL.ZJ_GGG, counts only for codes 503
            // and 505, where "ZJT" switches on the narrow-base lines.
            BL.ZJ_GGG = _读行(sr)[1];
            bool zjt = (c == "503" || c == "505") && BL.ZJ_GGG == "ZJT";
            label_htzjtggg_gggcad.Text = zjt ? "窄基塔" : "钢管杆";
            // Both steel-pole drawing tabs get the same label, whichever one is shown.
            label_htzjczjtggg_gggzjccad.Text = label_htzjtggg_gggcad.Text;
            sr.ReadLine();
            if (c == "504" || c == "505")
            {
                _读入(sr, comboBox_HTzzjgg_gggzjccad, comboBox_HTctzjgg_gggzjccad, comboBox_htzjczzgg_gggzjccad, comboBox_HThnt_gggzjccad);
                _读入(sr, textBox_HTzzjzj_gggzjccad, textBox_HTctzjzj_gggzjccad, textBox_htzjczzzj_gggzjccad);
                _读入(sr, textBox_HTzzjsl_gggzjccad, textBox_HTctzjslsz_gggzjccad, textBox_HTctzjslsc_gggzjccad, textBox_htzjczzsl_gggzjccad);
                _读入(sr, comboBox_HTzgjgg_gggzjccad, textBox_HTzgjzj_gggzjccad, textBox_HTzgjjj_gggzjccad);
                // Code 505 has one more line here with no control.
                if (c == "505") { sr.ReadLine(); }
                _读入(sr, null, textBox_HTzbhc_gggzjccad, textBox_HTbbhc_gggzjccad, textBox_htzzbhc_gggzjccad);
                sr.ReadLine();
                sr.ReadLine();
                // Only the narrow-base pile layout has this two-field line, so every later line is
                // one further down when zjt is true.
                if (zjt) { _读入(sr, textBox_htzjczmgk_gggzjccad, textBox_htzjccmgk_gggzjccad); }
                if (c == "504")
                {
                    _读入(sr, textBox_HTzj_gggzjccad, textBox_HTzc_gggzjccad, textBox_HTzzyc_gggzjccad);
                    sr.ReadLine();
                    _读入(sr, textBox_hthsw_gggzjccad, textBox_htcsx_gggzjccad);
                }
                else
                {
                    _读入(sr, comboBox_htzs_gggzjccad);
                    // The three lines after the pile count are kept whole in BL.zb1-BL.zb3, not
                    // split into fields.
                    BL.zb1 = sr.ReadLine(); BL.zb2 = sr.ReadLine(); BL.zb3 = sr.ReadLine();
                    _读入(sr, textBox_HTzj_gggzjccad, textBox_HTzc_gggzjccad, textBox_HTzzyc_gggzjccad);
                    // The third field has a control only for the narrow-base tower.
                    _读入(sr, textBox_HTzzkd_gggzjccad, textBox_HTzzgd_gggzjccad, zjt ? comboBox_htzzsl_gggzjccad : null);
                    _读入(sr, textBox_HTctzmk_gggzjccad, textBox_HTctcmk_gggzjccad, textBox_HTctg_gggzjccad, textBox_htzzxj_gggzjccad);
                }
                sr.ReadLine();
                _读入(sr, comboBox_HTdsdj_gggzjccad);
                // The narrow-base line fills three controls and the pole line fills five; in both,
                // the last field of the line is taken as the bolt-type code.
                string[] b = zjt ? _读入(sr, textBox_htzjcdssl_gggzjccad, comboBox_HTdszj_gggzjccad, textBox_htzjcdsjj_gggzjccad)
                    : _读入(sr, textBox_htzjcdssl_gggzjccad, comboBox_HTdszj_gggzjccad, textBox_htflnj_gggzjccad, textBox_htzjcdsjj_gggzjccad, textBox_htflwj_gggzjccad);
                comboBox_boltlxht_gggzjccad.Text = _地栓类型(b[b.Length - 1]);
                return tabControl_gggzjc_cad;
            }
            _读入(sr, textBox_HTzzzjgg_gggcad, textBox_HTtjzjgg_gggcad, textBox_HTdbzjgg_gggcad, textBox_HThntdj_gggcad);
            _读入(sr, textBox_HTzzzjzj_gggcad, textBox_HTtjzjzj_gggcad, textBox_HTdbzjzj_gggcad);
            _读入(sr, textBox_HTzzzjsl_gggcad, textBox_HTtjzjsl_gggcad, textBox_HTdbzjsls_gggcad, textBox_HTdbzjslx_gggcad);
            // Code 503 has one more line here with no control.
            if (c == "503") { sr.ReadLine(); }
            _读入(sr, textBox_HTjcsl_gggcad, textBox_HTbhc_gggcad, textBox_HTdbbhc_gggcad);
            _读入(sr, textBox_HTpjtbl_gggcad, textBox_HTpmtbl_gggcad);
            sr.ReadLine();
            // The narrow-base tower has an extra two-field line before the step line.
            if (zjt) { _读入(sr, textBox_htzmgk_gggcad, textBox_htcmgk_gggcad); }
            _读入(sr, comboBox_HTZhuk_gggcad, textBox_HTZhug_gggcad, textBox_HTzzlt_gggcad, comboBox_HTtjsl_gggcad);
            // The step count just read sets how many steps each of the two step-table columns
            // takes.
            int n = Convert.ToInt32(comboBox_HTtjsl_gggcad.Text);
            _读列(sr, dataGridView_HTtj_gggcad, 0, n);
            _读列(sr, dataGridView_HTtj_gggcad, 1, n);
            sr.ReadLine();
            _读入(sr, textBox_htdsdj_gggcad);
            string[] r = zjt ? _读入(sr, comboBox_HTdssl_gggcad, textBox_HTdszj_gggcad, textBox_HTdsjj_gggcad)
                : _读入(sr, comboBox_HTdssl_gggcad, textBox_HTdszj_gggcad, textBox_HTflnj_gggcad, textBox_HTdsjj_gggcad, textBox_HTflwj_gggcad);
            comboBox_htbolttype_gggcad.Text = _地栓类型(r[r.Length - 1]);
            return tabControl_ggg_cad;
        }

        #endregion
    }
}
