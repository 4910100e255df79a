/*
 * Builds, saves and loads the tower-foundation data file that backs the tower tab, and fills that
 * tab with defaults for a new file. The type code in BL.jctypedat steers every branch: _塔型 folds
 * the steel-pole codes 501–503 into tower codes, and the _是 overloads test that folded code
 * against the four group arrays or listed codes. Saving writes the sections TYPE, LOAD, GEOL,
 * DESI, SIZE, BOLT or XCJG, DRAW, OPTI and END into memory, and writes the file only once the
 * whole text is built. Opening reads the same sections in the same order and passes each key line
 * to rs.DatCheck, so any change to a line's layout must be made in both writer and reader. The
 * public tower and steel-pole wrappers differ only in the ggg flag, which switches the TYPE tail,
 * the LOAD line and the extra flange value in BOLT.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        // The tower foundations' file is the editors' datcreate layout. Its branches go by the
        // type code: 1xx spread (101, 104, 109 stepped; the others slabs), 2xx excavated, 3xx rock.
        // The steel-pole step types write as their tower twin: 501 and 503 as 101, 502 as 102.
        private static string _塔型()
        {
            // Only the class tests see the folded code; BL.jctypedat keeps 501–503, so direct
            // comparisons such as the "503" tail check in saving still see the pole code, while a
            // direct test like BL.jctypedat == "109" never matches a pole type.
            if (BL.jctypedat == "502") { return "102"; }
            if (BL.jctypedat == "501" || BL.jctypedat == "503") { return "101"; }
            return BL.jctypedat;
        }

        /// <summary>
        /// True when the folded type is one of the given codes; for 502, _是("102") is true although
        /// BL.jctypedat == "102" is false.
        /// </summary>
        private static bool _是(params string[] codes)
        {
            return Array.IndexOf(codes, _塔型()) >= 0;
        }

        /// <summary>
        /// Step types. Every code in the open method's name table falls in exactly one of these
        /// four groups, and _是(group) tests the folded code's membership.
        /// </summary>
        private static readonly string[] 台阶类 = { "101", "104", "109" };
        private static readonly string[] 板式类 = { "102", "103", "105", "106", "107", "108", "112" };
        private static readonly string[] 掏挖类 = { "201", "202", "203", "204" };
        private static readonly string[] 岩石类 = { "301", "302", "303", "304", "305" };

        /// <summary>
        /// With a second array, as in _是(台阶类, 板式类), that array binds to more directly and the test
        /// covers both groups. A call with one array alone binds to the first overload in its
        /// normal form, which gives the same membership test.
        /// </summary>
        private static bool _是(string[] a, params string[] more)
        {
            return Array.IndexOf(a, _塔型()) >= 0 || _是(more);
        }

        /// <summary>
        /// 新建铁塔基础数据: the tower tab with the defaults of a new file, for the type the menu set
        /// (BL.jctypedat, BL.TYPENAME).
        /// </summary>
        public void _新建DAT文件_铁塔基础()
        {
            radioButtonyh.Checked = true;
            comboBox_tjjclx.Text = "普通基础";
            // The variant boxes mirror the menu's type, because saving reads them back to choose
            // between 101 and 104 and between 103 and 106.
            checkBox_zls.Checked = BL.jctypedat == "104";
            checkBox_bzjg.Checked = BL.jctypedat == "106";
            comboBox_ctzmzxgf.Text = "DL/T 5219-2014";
            textBox_Na.Text = "1000"; textBox_Nx.Text = "100"; textBox_Ny.Text = "100";
            textBox_Ta.Text = "800"; textBox_Tx.Text = "80"; textBox_Ty.Text = "80";
            textBox_zmgk.Text = "5000";
            textBox_gxy.Text = "200"; textBox_gxyx.Text = "50"; textBox_gwjx.Text = "500"; textBox_flwj.Text = "1000";
            //地质
            comboBox_trlx.Text = "可塑黏土(粉质黏土)";
            comboBox_djxz.Text = "e或Il<0.85的粘性土";
            textBox_kbcs.Text = "4";
            comboBox_sstdzt.Text = "中密";
            comboBox_ysdmzls_yslb.Text = "软质岩石";
            comboBox_ysdmzls_fhcd.Text = "中等风化";
            comboBox_Tucs.Text = "150";
            comboBox_TUN.Text = "1";
            // Rows must exist before cells are indexed; the single row matches the layer count of
            // "1" in comboBox_TUN, which saving uses as the number of grid rows to write.
            _填表(dataGridView_ttjcTU, 1);
            dataGridView_ttjcTU.Rows[0].Cells[0].Value = "3";
            dataGridView_ttjcTU.Rows[0].Cells[1].Value = "17";
            textBox_trnjl.Text = "20"; textBox_trnmzj.Text = "20"; textBox_trdjxs.Text = "1"; textBox_qtrdts.Text = "300";
            checkBox_dxs.Checked = false; checkBox_xwc.Checked = false;
            comboBox_trfzd.Text = "10"; textBox_Gsw.Text = "0"; textBox_Dsw.Text = "0";
            textBox_Xwcsd.Text = "0"; textBox_trylkzj.Text = "23"; textBox_trxwccz.Text = "0";
            textBox_ysjxkyqd.Text = "30"; textBox_ysjxczl.Text = "500"; textBox_ysjxkjqd.Text = "300"; textBox_ysczl.Text = "0.5";
            checkBox_ysdzck.Checked = false;
            // CheckedChanged is raised only when Checked changes, so the handler is called
            // directly to bring its dependent controls in line even when the box was already
            // clear.
            checkBox_ysdzck_CheckedChanged(checkBox_ysdzck, EventArgs.Empty);
            //配筋
            comboBox_fxxs.Text = "1、悬垂型";
            comboBox_hntdj.Text = "C25";
            comboBox_ltxz.Text = "圆形";
            comboBox_zzgg.Text = "HRB400"; comboBox_tjzjgg.Text = "HRB400"; comboBox_dbzjgg.Text = "HRB400";
            comboBox_zzzj.Text = "20"; comboBox_tjzjzj.Text = "14"; comboBox_dbzjzj.Text = "14";
            textBox_jcsl.Text = "4"; textBox_bhc.Text = "50"; textBox_ctbhc.Text = "50"; textBox_mjbhc.Text = "50";
            textBox_mkzj.Text = "100"; textBox_mksd.Text = "3000"; textBox_mjjkdjl.Text = "0.67";
            //尺寸
            comboBox_Zhuk.Text = "1000"; textBox_Zhug.Text = "3500"; textBox_lt.Text = "200";
            // The step count and the grid's row count must agree, since saving writes as many rows
            // as comboBox_Tjcs says. Here that is two steps of 400 by 400.
            comboBox_Tjcs.Text = "2";
            _填表(dataGridView_Tj, 2);
            for (int i = 0; i < 2; i++)
            {
                dataGridView_Tj.Rows[i].Cells[0].Value = "400";
                dataGridView_Tj.Rows[i].Cells[1].Value = "400";
            }
            comboBox_qtdbyzzj.Text = "300"; comboBox_qtdbytgd.Text = "600"; comboBox_qtdbyzgd.Text = "300";
            comboBox_btwdbsyzzj.Text = "1000"; comboBox_btwdbsyzgd.Text = "1000";
            comboBox_btwdbxyzzj.Text = "300"; comboBox_btwdbytgd.Text = "600"; comboBox_btwdbyzgd.Text = "300";
            textBox_xpdbsk.Text = "3000"; textBox_xpdbxk.Text = "3600"; textBox_xpdbpg.Text = "300"; textBox_xpdbdg.Text = "200";
            comboBox_jcttwz.Text = "A"; comboBox_spfx.Text = "平行"; comboBox_zzqx.Text = "相反";
            textBox_jcszspdjsqj.Text = "0"; textBox_jcdbybzjl.Text = "0";
            textBox_ysjdzj.Text = "1000"; textBox_ysjdizj.Text = "1200"; textBox_ysjclt.Text = "1500"; textBox_ysjcsm.Text = "3000";
            textBox_ffhckd.Text = "1000"; textBox_ffhchd.Text = "500"; textBox_ffhcsg.Text = "1000";
            textBox_zzpy.Text = "0"; textBox_mksl.Text = "4"; textBox_mkjj.Text = "500"; textBox_ctkd.Text = "2000"; textBox_ctgd.Text = "800";
            //地栓
            comboBox_dsdj.Text = "Q235"; comboBox_dssl.Text = "4"; comboBox_dszj.Text = "36"; textBox_dsjj.Text = "200";
            comboBox_boltlx.Text = "J型(普通)";
            textBox_jggz.Text = "L125x10"; textBox_msdj.Text = "Q235"; textBox_mszj.Text = "24";
            textBox_jgzk.Text = "125"; textBox_jgzh.Text = "10"; textBox_jgzx.Text = "0"; textBox_jgmj.Text = "2437";
            textBox_jgzj.Text = "0"; textBox_jgpl.Text = "0"; textBox_jgsl.Text = "4"; textBox_jgsc.Text = "300";
            textBox_ttzmgk.Text = "8000"; textBox_ttcmgk.Text = "8000"; textBox_tt.Text = "20000";
            textBox_skkzm.Text = "1000"; textBox_skkcm.Text = "1000";
            // Runs the button's handler after all the boxes above are filled, so it sees these
            // defaults.
            button_pdjs_Click(button_pdjs, EventArgs.Empty);
            radioButton_duijie.Checked = true;
            textBox_ttzczx.Text = "125"; textBox_ttzchd.Text = "10";
            //根开
            textBox_zjjd.Text = "0";
            // One root-opening row with three columns (0, 8000, 8000); saving writes exactly
            // comboBox_Gk rows from each of the three columns.
            comboBox_Gk.Text = "1";
            _填表(dataGridView_ttjcGK, 1);
            dataGridView_ttjcGK.Rows[0].Cells[0].Value = "0";
            dataGridView_ttjcGK.Rows[0].Cells[1].Value = "8000";
            dataGridView_ttjcGK.Rows[0].Cells[2].Value = "8000";
            checkBox_ttjcfxt.Checked = false;
            //优化范围
            _优化范围默认值_铁塔基础2019();
            _显示数据页(tabControl_ttjc_dat);
        }

        /// <summary>
        /// 保存铁塔基础数据 in the editors' layout: TYPE, LOAD, GEOL, DESI, SIZE, BOLT or XCJG, DRAW,
        /// OPTI, END.
        /// </summary>
        public int _保存DAT_铁塔基础()
        {
            // Returns 1 on success and 0 after a failure has been reported in a message box.
            return _保存DAT_塔(false);
        }

        /// <summary>
        /// 保存钢管杆台阶基础数据(501-503): the tower layout of the step or slab twin, with the pole's
        /// loads (compression, horizontal force, moment) and the flange's outer diameter.
        /// </summary>
        public int _保存DAT_钢管杆台阶基础()
        {
            // Same writer with ggg set. BL.jctypedat keeps 501–503, while the class tests treat
            // 501 and 503 as 101 and 502 as 102.
            return _保存DAT_塔(true);
        }

        private int _保存DAT_塔(bool ggg)
        {
            // The tick boxes choose the variants of two types: 104 the gravity step, 106 the
            // non-standard angle steel.
            if (BL.jctypedat == "101" || BL.jctypedat == "104") { BL.jctypedat = checkBox_zls.Checked ? "104" : "101"; }
            if (BL.jctypedat == "103" || BL.jctypedat == "106") { BL.jctypedat = checkBox_bzjg.Checked ? "106" : "103"; }
            // The text is built in memory, so a failing conversion or a short grid throws before
            // the file is touched and leaves it as it was.
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
            try
            {
                sw.WriteLine("TYPE");
                string tail;
                // The third TYPE field depends on the type. For 305 it is the code year; for poles
                // it is BL.ZJ_GGG on 503 and 0 otherwise; for the rest it is the combo's item
                // index. Math.Max turns -1 (text not among the items) into 0, and opening adds 1
                // to the stored index.
                if (BL.jctypedat == "305") { tail = comboBox_ctzmzxgf.Text == "DL/T 5544-2018" ? "2018" : "2014"; }
                else if (ggg) { tail = BL.jctypedat == "503" ? BL.ZJ_GGG : "0"; }
                else { tail = Convert.ToString(Math.Max(0, comboBox_tjjclx.Items.IndexOf(comboBox_tjjclx.Text))); }
                // 0 when radioButtonyh is checked, otherwise 1; opening checks radioButtonys on
                // "1".
                sw.WriteLine("  " + BL.jctypedat + "  " + (radioButtonyh.Checked ? "0" : "1") + "  " + tail);
                //LOAD
                sw.WriteLine("LOAD");
                // Poles write one load line (gxy, gxyx, gwjx). Towers write two triples, the N
                // line before the T line, which opening reads back in the same order.
                if (ggg)
                {
                    sw.WriteLine("  " + textBox_gxy.Text + "  " + textBox_gxyx.Text + "  " + textBox_gwjx.Text);
                }
                else
                {
                    sw.WriteLine("  " + textBox_Na.Text + "  " + textBox_Nx.Text + "  " + textBox_Ny.Text);
                    sw.WriteLine("  " + textBox_Ta.Text + "  " + textBox_Tx.Text + "  " + textBox_Ty.Text);
                }
                //GEOL
                sw.WriteLine("GEOL");
                // Type 204 is tested first, so its line is the state code, BL.trlx_xy and kbcs
                // rather than the general excavated line further down.
                if (BL.jctypedat == "204")
                {
                    // Called before BL.trlx_xy is read into the line.
                    _读土类型下压修正();
                    sw.WriteLine("  " + _代码(comboBox_sstdzt) + "  " + BL.trlx_xy + "  " + textBox_kbcs.Text);
                }
                else if (BL.jctypedat == "109")
                {
                    // Type 109 writes the two codes from the rock combos here, but it is not in
                    // the rock group, so it still gets the soil-layer lines below.
                    sw.WriteLine("  " + _代码(comboBox_ysdmzls_yslb) + "  " + _代码(comboBox_ysdmzls_fhcd));
                }
                else if (!_是(岩石类))
                {
                    _读土类型();
                    _读土类型下压修正();
                    // Non-rock types other than 204 and 109 write the soil code and BL.trlx_xy,
                    // and excavated types add kbcs as a third field.
                    sw.WriteLine("  " + BL.trlx + "  " + BL.trlx_xy + (_是(掏挖类) ? "  " + textBox_kbcs.Text : ""));
                }
                // Rock types write only this strength line in GEOL, and the reader takes a fourth
                // field only when one is there.
                if (_是(岩石类))
                {
                    sw.WriteLine("  " + textBox_ysjxkyqd.Text + "  " + textBox_ysjxczl.Text + "  " + textBox_ysjxkjqd.Text + "  " + textBox_ysczl.Text);
                }
                else
                {
                    // The layer count comes from comboBox_TUN. A non-number, or more layers than
                    // grid rows, throws and ends the save through the catch.
                    int n = Convert.ToInt32(comboBox_TUN.Text);
                    sw.WriteLine("  " + comboBox_Tucs.Text + "  " + comboBox_TUN.Text);
                    sw.WriteLine("  " + _列(dataGridView_ttjcTU, 0, n));
                    sw.WriteLine("  " + _列(dataGridView_ttjcTU, 1, n));
                    // Types 201–203 (not 204) write zero placeholders on three of the lines. The
                    // reader still consumes those lines but leaves the boxes alone for these
                    // types.
                    bool qtw3 = _是("201", "202", "203");
                    // BL.dxs and BL.xwc are updated from the boxes even when qtw3 writes zeros
                    // instead.
                    BL.dxs = checkBox_dxs.Checked ? "1" : "0";
                    BL.xwc = checkBox_xwc.Checked ? "1" : "0";
                    sw.WriteLine(qtw3 ? "  0  0  0" : "  0  " + BL.dxs + "  " + BL.xwc);
                    // Excavated types write four values and a trailing 0, and the others write "0
                    // 0". The reader always consumes this line but applies it only to excavated
                    // types.
                    if (_是(掏挖类)) { sw.WriteLine("  " + textBox_trnjl.Text + "  " + textBox_trnmzj.Text + "  " + textBox_trdjxs.Text + "  " + textBox_qtrdts.Text + "  0"); }
                    else { sw.WriteLine("  0  0"); }
                    sw.WriteLine(qtw3 ? "  0  0  0" : "  " + comboBox_trfzd.Text + "  " + textBox_Gsw.Text + "  " + textBox_Dsw.Text);
                    sw.WriteLine(qtw3 ? "  0  0  0" : "  " + textBox_Xwcsd.Text + "  " + textBox_trylkzj.Text + "  " + textBox_trxwccz.Text);
                }
                //DESI
                sw.WriteLine("DESI");
                // The first DESI field is the code of comboBox_fxxs and the second the concrete
                // grade. Excavated types and 301–304 add 1 for a square column or 0 for a round
                // one, and 305 adds the weathering code.
                string desi = "  " + _代码(comboBox_fxxs) + "  " + comboBox_hntdj.Text;
                if (_是(掏挖类, "301", "302", "303", "304")) { desi += "  " + (comboBox_ltxz.Text == "正方形" ? "1" : "0"); }
                else if (BL.jctypedat == "305") { desi += "  " + _代码(comboBox_ysdmzls_fhcd); }
                sw.WriteLine(desi);
                // All types except 301–304 (so 305 and every non-rock type) write a grade line and
                // a diameter line. Step types pad each with two zeros, slab types and 305 add the
                // two extra bar sets, and excavated types write the main bar only.
                if (!_是("301", "302", "303", "304"))
                {
                    string gg = "  " + comboBox_zzgg.Text, zj = "  " + comboBox_zzzj.Text;
                    if (_是(台阶类)) { gg += "  0  0"; zj += "  0  0"; }
                    else if (_是(板式类, "305"))
                    {
                        gg += "  " + comboBox_tjzjgg.Text + "  " + comboBox_dbzjgg.Text;
                        zj += "  " + comboBox_tjzjzj.Text + "  " + comboBox_dbzjzj.Text;
                    }
                    sw.WriteLine(gg);
                    sw.WriteLine(zj);
                }
                // Types 302 and 304 write the main bar on a line of their own, and 302 adds the
                // cover. For 303 the leading 2 is a fixed field that the reader skips.
                if (BL.jctypedat == "302") { sw.WriteLine("  " + comboBox_zzgg.Text + "  " + comboBox_zzzj.Text + "  " + textBox_bhc.Text); }
                else if (BL.jctypedat == "304") { sw.WriteLine("  " + comboBox_zzgg.Text + "  " + comboBox_zzzj.Text); }
                else if (BL.jctypedat == "303") { sw.WriteLine("  2  " + textBox_mkzj.Text + "  " + textBox_mksd.Text + "  " + textBox_mjjkdjl.Text); }
                // The count-and-cover line: 305 writes four fields, the other rock types write
                // jcsl and the fixed 45, which the reader ignores, and all others write jcsl and
                // bhc.
                if (BL.jctypedat == "305") { sw.WriteLine("  " + textBox_jcsl.Text + "  " + textBox_bhc.Text + "  " + textBox_ctbhc.Text + "  " + textBox_mjbhc.Text); }
                else if (_是(岩石类)) { sw.WriteLine("  " + textBox_jcsl.Text + "  45"); }
                else { sw.WriteLine("  " + textBox_jcsl.Text + "  " + textBox_bhc.Text); }
                // zmgk is written twice, and the reader keeps only the first.
                sw.WriteLine("  " + textBox_zmgk.Text + "  " + textBox_zmgk.Text);
                //SIZE
                sw.WriteLine("SIZE");
                if (!_是(岩石类))
                {
                    // The fourth field is the step count: 1 for excavated types, 2 for 112,
                    // otherwise comboBox_Tjcs. Rock types skip this line.
                    string js = _是(掏挖类) ? "1" : (BL.jctypedat == "112" ? "2" : comboBox_Tjcs.Text);
                    sw.WriteLine("  " + comboBox_Zhuk.Text + "  " + textBox_Zhug.Text + "  " + textBox_lt.Text + "  " + js);
                }
                if (BL.jctypedat == "112")
                {
                    sw.WriteLine("  " + textBox_xpdbsk.Text + "  " + textBox_xpdbxk.Text);
                    sw.WriteLine("  " + textBox_xpdbpg.Text + "  " + textBox_xpdbdg.Text);
                }
                else if (_是(台阶类, 板式类))
                {
                    // Two lines, one for each grid column, each holding n values.
                    int n = Convert.ToInt32(comboBox_Tjcs.Text);
                    sw.WriteLine("  " + _列(dataGridView_Tj, 0, n));
                    sw.WriteLine("  " + _列(dataGridView_Tj, 1, n));
                }
                else if (_是("201", "204"))
                {
                    // A "0  0" placeholder line that the reader skips before reading the bottom
                    // dimensions.
                    sw.WriteLine("  0  0");
                    sw.WriteLine("  " + comboBox_qtdbyzzj.Text + "  " + comboBox_qtdbytgd.Text + "  " + comboBox_qtdbyzgd.Text);
                }
                else if (_是("202", "203"))
                {
                    sw.WriteLine("  " + comboBox_btwdbsyzzj.Text + "  " + comboBox_btwdbsyzgd.Text);
                    sw.WriteLine("  " + comboBox_btwdbxyzzj.Text + "  " + comboBox_btwdbytgd.Text + "  " + comboBox_btwdbyzgd.Text);
                }
                else if (_是("301", "302"))
                {
                    sw.WriteLine("  " + textBox_ysjdzj.Text + "  " + textBox_ysjdizj.Text);
                    sw.WriteLine("  " + textBox_ysjclt.Text + "  " + textBox_ysjcsm.Text);
                }
                else if (BL.jctypedat == "304")
                {
                    // Type 304 is rock, so the column line was skipped above and is written here,
                    // followed by qtrdts and 0, then the bottom line.
                    sw.WriteLine("  " + comboBox_Zhuk.Text + "  " + textBox_Zhug.Text + "  " + textBox_lt.Text);
                    sw.WriteLine("  " + textBox_qtrdts.Text + "  0");
                    sw.WriteLine("  " + comboBox_qtdbyzzj.Text + "  " + comboBox_qtdbytgd.Text + "  " + comboBox_qtdbyzgd.Text);
                }
                else if (BL.jctypedat == "303")
                {
                    sw.WriteLine("  " + textBox_ffhckd.Text + "  " + textBox_ffhchd.Text + "  " + textBox_ffhcsg.Text);
                    // A placeholder line that the reader skips.
                    sw.WriteLine("  0  0");
                }
                else if (BL.jctypedat == "305")
                {
                    sw.WriteLine("  " + comboBox_Zhuk.Text + "  " + textBox_Zhug.Text + "  " + textBox_lt.Text + "  " + textBox_zzpy.Text);
                    sw.WriteLine("  " + textBox_mksl.Text + "  " + textBox_mkzj.Text + "  " + textBox_mkjj.Text + "  " + textBox_mksd.Text);
                    // ctkd is written twice; the reader takes the first and third fields.
                    sw.WriteLine("  " + textBox_ctkd.Text + "  " + textBox_ctkd.Text + "  " + textBox_ctgd.Text);
                }
                if (_是("107", "108"))
                {
                    // Fields: the code of jcttwz; 90 when 垂直, else 0; 1 when 相同, else -1; then the
                    // two values. The reader maps 90 back to 垂直 and any other value to 平行.
                    sw.WriteLine("  " + _代码(comboBox_jcttwz) + "  " + (comboBox_spfx.Text == "垂直" ? "90" : "0") + "  " + (comboBox_zzqx.Text == "相同" ? "1" : "-1")
                        + "  " + textBox_jcszspdjsqj.Text + "  " + textBox_jcdbybzjl.Text);
                }
                //BOLT 或斜插角钢
                if (_是("103", "106", "108", "203"))
                {
                    sw.WriteLine("XCJG");
                    sw.WriteLine("  " + textBox_jggz.Text + "  " + textBox_msdj.Text + "  1  " + textBox_mszj.Text);
                    sw.WriteLine("  " + textBox_jgzk.Text + "  " + textBox_jgzh.Text + "  " + textBox_jgzx.Text + "  " + textBox_jgmj.Text);
                    sw.WriteLine("  " + textBox_jgzj.Text + "  " + textBox_jgpl.Text + "  " + textBox_jgsl.Text + "  " + textBox_jgsc.Text);
                    sw.WriteLine("  " + textBox_zmpd.Text + "  " + textBox_cmpd.Text);
                    sw.WriteLine("  " + textBox_skkzm.Text + "  " + textBox_skkcm.Text + "  " + textBox_tt.Text + "  " + textBox_ttzmgk.Text + "  " + textBox_ttcmgk.Text);
                    sw.WriteLine("  " + (radioButton_duijie.Checked ? "1" : "0") + "  " + textBox_ttzczx.Text + "  " + textBox_ttzchd.Text);
                }
                else
                {
                    sw.WriteLine("BOLT");
                    sw.WriteLine("  " + comboBox_dsdj.Text);
                    // The bolt-type code is always the last field. Poles insert flwj before it,
                    // which is why the reader takes the type from the last field whatever the
                    // count.
                    sw.WriteLine("  " + comboBox_dssl.Text + "  " + comboBox_dszj.Text + "  " + textBox_dsjj.Text + (ggg ? "  " + textBox_flwj.Text : "") + "  " + _地栓代码(comboBox_boltlx.Text));
                    // Type 105 adds the slope line after the bolt lines.
                    if (BL.jctypedat == "105") { sw.WriteLine("  " + textBox_zmpd.Text + "  " + textBox_cmpd.Text); }
                }
                //DRAW
                int gk = Convert.ToInt32(comboBox_Gk.Text);
                sw.WriteLine("DRAW");
                sw.WriteLine("  " + textBox_zjjd.Text + "  " + comboBox_Gk.Text);
                // Commits any cell still being edited, so its value is written.
                dataGridView_ttjcGK.EndEdit();
                // Writes three column lines when gk > 0 and none when gk is 0. For example, rows
                // (0, 8000, 7000) with checkBox_ttjcfxt ticked give a third line of 8000, copied
                // from the second column.
                for (int col = 0; col < 3 && gk > 0; col++)
                {
                    if (col == 2 && checkBox_ttjcfxt.Checked) { sw.WriteLine("  " + _列(dataGridView_ttjcGK, 1, gk)); }
                    else { sw.WriteLine("  " + _列(dataGridView_ttjcGK, col, gk)); }
                }
                //OPTI
                if (BL.jctypedat != "303")
                {
                    sw.WriteLine("OPTI");
                    if (_是("201", "204"))
                    {
                        _写范围(sw, comboBox_qtwytgdmin, comboBox_qtwytgdmax);
                        // A fixed second line; the reader pairs it with nulls and skips it.
                        sw.WriteLine("0   0");
                        _写范围(sw, comboBox_qtwzkmin, comboBox_qtwzkmax);
                        _写范围(sw, comboBox_qtwmsmin, comboBox_qtwmsmax);
                        _写范围(sw, comboBox_qtwzkjmin, comboBox_qtwzkjmax);
                    }
                    else if (_是("202", "203"))
                    {
                        _写范围(sw, comboBox_btwyzgdmin, comboBox_btwyzgdmax);
                        _写范围(sw, comboBox_btwytgdmin, comboBox_btwytgdmax);
                        _写范围(sw, comboBox_btwzkmin, comboBox_btwzkmax);
                        _写范围(sw, comboBox_btwmsmin, comboBox_btwmsmax);
                        _写范围(sw, comboBox_btwzkjmin, comboBox_btwzkjmax);
                    }
                    else if (BL.jctypedat == "109")
                    {
                        // Type 109 writes two fixed lines instead of box ranges, and the reader
                        // leaves 109's range boxes alone.
                        sw.WriteLine(" 500  1500");
                        sw.WriteLine(" 1400  4000");
                    }
                    else if (_是(台阶类, 板式类))
                    {
                        _写范围(sw, comboBox_ttjc_dkwtjmsmin, comboBox_ttjc_dkwtjmsmax);
                        _写范围(sw, comboBox_ttjc_dkwxctjgdmin, comboBox_ttjc_dkwxctjgdmax);
                        _写范围(sw, comboBox_ttjc_dkwzkmin, comboBox_ttjc_dkwzkmax);
                        _写范围(sw, comboBox_ttjc_dkwdbkmin, comboBox_ttjc_dkwdbkmax);
                        _写范围(sw, comboBox_ttjc_dkwmsmin, comboBox_ttjc_dkwmsmax);
                    }
                    else if (BL.jctypedat == "304")
                    {
                        _写范围(sw, comboBox_qtwytgdmin, comboBox_qtwytgdmax);
                        _写范围(sw, comboBox_qtwzkmin, comboBox_qtwzkmax);
                        _写范围(sw, comboBox_qtwmsmin, comboBox_qtwmsmax);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        _写范围(sw, comboBox_mksdmin, comboBox_mksdmax);
                        _写范围(sw, comboBox_305ctgmin, comboBox_305ctgmax);
                    }
                    else
                    {
                        _写范围(sw, comboBox_ysjcjdzjmin, comboBox_ysjcjdzjmax);
                        _写范围(sw, comboBox_ysjcjdizjmin, comboBox_ysjcjdizjmax);
                        _写范围(sw, comboBox_ysjcmsmin, comboBox_ysjcmsmax);
                    }
                }
                sw.WriteLine("END");
                // Close flushes the writer before the buffer is copied out; MemoryStream.ToArray
                // still works after the stream is closed.
                sw.Close();
                File.WriteAllBytes(BL.CurrentFileName, ms.ToArray());
            }
            catch
            {
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                sw.Close();
                return 0;
            }
            // The title shows the type name and file only after a successful write.
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
            return 1;
        }

        /// <summary>
        /// 打开铁塔基础数据: the tower types' file (from _保存DAT_铁塔基础 or an editor's datcreate)
        /// into the tower tab. A code of no tower type is refused.
        /// </summary>
        public void _打开DAT_铁塔基础()
        {
            // Alternating code and name pairs; a name appears at the odd index after its code.
            string[] tn = { "101", "台阶式基础", "102", "板式直柱基础", "103", "板式斜柱基础", "104", "台阶式基础", "105", "板式斜柱地栓式基础",
                "106", "板式斜柱基础", "107", "板式直柱下沉式基础", "108", "板式斜柱下沉式基础", "109", "台阶式基础", "112", "板式直柱斜坡底板基础",
                "201", "全掏挖基础", "202", "半掏挖直柱基础", "203", "半掏挖斜柱基础", "204", "全掏挖基础", "301", "岩石嵌固基础",
                "302", "岩石嵌固高柱基础", "303", "岩石直锚基础", "304", "岩石嵌固基础", "305", "岩石嵌固基础" };
            int i = Array.IndexOf(tn, BL.jctypedat);
            // Only a match at an even index is a code. An unknown code throws before the file is
            // opened, and BL.TYPENAME is left unchanged.
            if (i < 0 || i % 2 == 1)
            {
                throw new InvalidDataException(BL.jctypedat);
            }
            BL.TYPENAME = tn[i + 1];
            _打开DAT_塔(false);
        }

        /// <summary>
        /// 打开钢管杆台阶基础数据(501-503) into the tower tab.
        /// </summary>
        public void _打开DAT_钢管杆台阶()
        {
            // Codes other than 501 and 502 take the 503 name.
            BL.TYPENAME = BL.jctypedat == "501" ? "台阶式基础" : (BL.jctypedat == "502" ? "板式直柱基础" : "窄基基础");
            _打开DAT_塔(true);
        }

        private void _打开DAT_塔(bool ggg)
        {
            // The file's type code is not read back; every branch follows BL.jctypedat as set
            // before the call.
            string[] r;
            StreamReader sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
            try
            {
                //TYPE
                sr.ReadLine();
                r = _读行(sr);
                if (r[1] == "1") { radioButtonys.Checked = true; } else { radioButtonyh.Checked = true; }
                if (BL.jctypedat == "305") { comboBox_ctzmzxgf.Text = r[2] == "2018" ? "DL/T 5544-2018" : "DL/T 5219-2014"; }
                else if (ggg) { if (BL.jctypedat == "503") { BL.ZJ_GGG = r[2]; } }
                else { _选代码(comboBox_tjjclx, Convert.ToString(Convert.ToInt32(r[2]) + 1)); }
                // The variant boxes follow the code, so the next save writes the same variant.
                checkBox_zls.Checked = BL.jctypedat == "104";
                checkBox_bzjg.Checked = BL.jctypedat == "106";
                //LOAD
                rs.DatCheck(sr.ReadLine().Trim(), "LOAD");
                if (ggg)
                {
                    r = _读行(sr);
                    textBox_gxy.Text = r[0]; textBox_gxyx.Text = r[1]; textBox_gwjx.Text = r[2];
                }
                else
                {
                    r = _读行(sr);
                    textBox_Na.Text = r[0]; textBox_Nx.Text = r[1]; textBox_Ny.Text = r[2];
                    r = _读行(sr);
                    textBox_Ta.Text = r[0]; textBox_Tx.Text = r[1]; textBox_Ty.Text = r[2];
                }
                //GEOL
                rs.DatCheck(sr.ReadLine().Trim(), "GEOL");
                r = _读行(sr);
                // The first GEOL line for rock types is the strength line; older files with three
                // fields keep the box's current ysczl.
                if (_是(岩石类))
                {
                    textBox_ysjxkyqd.Text = r[0]; textBox_ysjxczl.Text = r[1]; textBox_ysjxkjqd.Text = r[2];
                    if (r.Length > 3) { textBox_ysczl.Text = r[3]; }
                }
                else
                {
                    // Type 204 is read before the general branch, matching the writer's order of
                    // state code, class code and kbcs.
                    if (BL.jctypedat == "204")
                    {
                        _选代码(comboBox_sstdzt, r[0]);
                        _选下压代码(r[1]);
                        if (r.Length > 2) { textBox_kbcs.Text = r[2]; }
                    }
                    else if (BL.jctypedat == "109")
                    {
                        _选代码(comboBox_ysdmzls_yslb, r[0]);
                        _选代码(comboBox_ysdmzls_fhcd, r[1]);
                    }
                    else
                    {
                        _选代码(comboBox_trlx, r[0]);
                        _选下压代码(r[1]);
                        if (r.Length > 2) { textBox_kbcs.Text = r[2]; }
                    }
                    // The layer header gives n; _读列 resizes the grid for column 0 before column 1
                    // is filled.
                    r = _读行(sr);
                    comboBox_Tucs.Text = r[0];
                    int n = Convert.ToInt32(r[1]);
                    comboBox_TUN.Text = r[1];
                    _读列(sr, dataGridView_ttjcTU, 0, n);
                    _读列(sr, dataGridView_ttjcTU, 1, n);
                    // All four following lines are always consumed to keep the reader in step, but
                    // they are applied only where the writer wrote real values.
                    bool qtw3 = _是("201", "202", "203");
                    r = _读行(sr);
                    if (!qtw3) { checkBox_dxs.Checked = r[1] == "1"; checkBox_xwc.Checked = r[2] == "1"; }
                    r = _读行(sr);
                    if (_是(掏挖类)) { textBox_trnjl.Text = r[0]; textBox_trnmzj.Text = r[1]; textBox_trdjxs.Text = r[2]; textBox_qtrdts.Text = r[3]; }
                    r = _读行(sr);
                    if (!qtw3) { comboBox_trfzd.Text = r[0]; textBox_Gsw.Text = r[1]; textBox_Dsw.Text = r[2]; }
                    r = _读行(sr);
                    if (!qtw3) { textBox_Xwcsd.Text = r[0]; textBox_trylkzj.Text = r[1]; textBox_trxwccz.Text = r[2]; }
                }
                //DESI
                rs.DatCheck(sr.ReadLine().Trim(), "DESI");
                r = _读行(sr);
                _选代码(comboBox_fxxs, r[0]);
                comboBox_hntdj.Text = r[1];
                // A field value of 1 selects 正方形, and any other value selects 圆形.
                if (_是(掏挖类, "301", "302", "303", "304")) { comboBox_ltxz.Text = r[2] == "1" ? "正方形" : "圆形"; }
                else if (BL.jctypedat == "305") { _选代码(comboBox_ysdmzls_fhcd, r[2]); }
                // Mirrors the writer: two lines for all types but 301–304, with the two extra bar
                // sets taken only for slab types and 305.
                if (!_是("301", "302", "303", "304"))
                {
                    string[] gg = _读行(sr);
                    string[] zj = _读行(sr);
                    comboBox_zzgg.Text = gg[0]; comboBox_zzzj.Text = zj[0];
                    if (_是(板式类, "305"))
                    {
                        comboBox_tjzjgg.Text = gg[1]; comboBox_dbzjgg.Text = gg[2];
                        comboBox_tjzjzj.Text = zj[1]; comboBox_dbzjzj.Text = zj[2];
                    }
                }
                // Types 302 and 304 skipped the grade lines above, so this line is the only source
                // of their main bar.
                if (BL.jctypedat == "302" || BL.jctypedat == "304")
                {
                    r = _读行(sr);
                    comboBox_zzgg.Text = r[0]; comboBox_zzzj.Text = r[1];
                    if (BL.jctypedat == "302") { textBox_bhc.Text = r[2]; }
                }
                else if (BL.jctypedat == "303")
                {
                    r = _读行(sr);
                    // The first field, the writer's fixed 2, is ignored.
                    textBox_mkzj.Text = r[1]; textBox_mksd.Text = r[2]; textBox_mjjkdjl.Text = r[3];
                }
                r = _读行(sr);
                textBox_jcsl.Text = r[0];
                // For rock types other than 305 the second field is the writer's fixed 45 and is
                // not used.
                if (BL.jctypedat == "305") { textBox_bhc.Text = r[1]; textBox_ctbhc.Text = r[2]; textBox_mjbhc.Text = r[3]; }
                else if (!_是(岩石类)) { textBox_bhc.Text = r[1]; }
                textBox_zmgk.Text = _读行(sr)[0];
                //SIZE
                rs.DatCheck(sr.ReadLine().Trim(), "SIZE");
                if (!_是(岩石类))
                {
                    r = _读行(sr);
                    comboBox_Zhuk.Text = r[0]; textBox_Zhug.Text = r[1]; textBox_lt.Text = r[2];
                    // comboBox_Tjcs is taken from the file only for step and slab types other than
                    // 112, because the others write a fixed count there.
                    if (_是(台阶类, 板式类) && BL.jctypedat != "112") { comboBox_Tjcs.Text = r[3]; }
                }
                if (BL.jctypedat == "112")
                {
                    r = _读行(sr);
                    textBox_xpdbsk.Text = r[0]; textBox_xpdbxk.Text = r[1];
                    r = _读行(sr);
                    textBox_xpdbpg.Text = r[0]; textBox_xpdbdg.Text = r[1];
                }
                else if (_是(台阶类, 板式类))
                {
                    // Uses the step count just read, so it is 0 or more only if the file's fourth
                    // field was a number.
                    int n = Convert.ToInt32(comboBox_Tjcs.Text);
                    _读列(sr, dataGridView_Tj, 0, n);
                    _读列(sr, dataGridView_Tj, 1, n);
                }
                else if (_是("201", "204"))
                {
                    // Skips the writer's "0  0" placeholder.
                    sr.ReadLine();
                    r = _读行(sr);
                    comboBox_qtdbyzzj.Text = r[0]; comboBox_qtdbytgd.Text = r[1]; comboBox_qtdbyzgd.Text = r[2];
                }
                else if (_是("202", "203"))
                {
                    r = _读行(sr);
                    comboBox_btwdbsyzzj.Text = r[0]; comboBox_btwdbsyzgd.Text = r[1];
                    r = _读行(sr);
                    comboBox_btwdbxyzzj.Text = r[0]; comboBox_btwdbytgd.Text = r[1]; comboBox_btwdbyzgd.Text = r[2];
                }
                else if (_是("301", "302"))
                {
                    r = _读行(sr);
                    textBox_ysjdzj.Text = r[0]; textBox_ysjdizj.Text = r[1];
                    r = _读行(sr);
                    textBox_ysjclt.Text = r[0]; textBox_ysjcsm.Text = r[1];
                }
                else if (BL.jctypedat == "304")
                {
                    r = _读行(sr);
                    comboBox_Zhuk.Text = r[0]; textBox_Zhug.Text = r[1]; textBox_lt.Text = r[2];
                    // Only the first field is kept; the second is the writer's 0.
                    textBox_qtrdts.Text = _读行(sr)[0];
                    r = _读行(sr);
                    comboBox_qtdbyzzj.Text = r[0]; comboBox_qtdbytgd.Text = r[1]; comboBox_qtdbyzgd.Text = r[2];
                }
                else if (BL.jctypedat == "303")
                {
                    r = _读行(sr);
                    textBox_ffhckd.Text = r[0]; textBox_ffhchd.Text = r[1]; textBox_ffhcsg.Text = r[2];
                    sr.ReadLine();
                }
                else if (BL.jctypedat == "305")
                {
                    r = _读行(sr);
                    comboBox_Zhuk.Text = r[0]; textBox_Zhug.Text = r[1]; textBox_lt.Text = r[2]; textBox_zzpy.Text = r[3];
                    r = _读行(sr);
                    textBox_mksl.Text = r[0]; textBox_mkzj.Text = r[1]; textBox_mkjj.Text = r[2]; textBox_mksd.Text = r[3];
                    r = _读行(sr);
                    // The second field duplicates the first and is skipped.
                    textBox_ctkd.Text = r[0]; textBox_ctgd.Text = r[2];
                }
                if (_是("107", "108"))
                {
                    r = _读行(sr);
                    _选代码(comboBox_jcttwz, r[0]);
                    comboBox_spfx.Text = r[1] == "90" ? "垂直" : "平行";
                    comboBox_zzqx.Text = r[2] == "1" ? "相同" : "相反";
                    textBox_jcszspdjsqj.Text = r[3]; textBox_jcdbybzjl.Text = r[4];
                }
                //BOLT 或斜插角钢
                string key = sr.ReadLine().Trim();
                if (_是("103", "106", "108", "203"))
                {
                    rs.DatCheck(key, "XCJG");
                    r = _读行(sr);
                    textBox_jggz.Text = r[0]; textBox_msdj.Text = r[1]; textBox_mszj.Text = r[3];
                    r = _读行(sr);
                    textBox_jgzk.Text = r[0]; textBox_jgzh.Text = r[1]; textBox_jgzx.Text = r[2]; textBox_jgmj.Text = r[3];
                    r = _读行(sr);
                    textBox_jgzj.Text = r[0]; textBox_jgpl.Text = r[1]; textBox_jgsl.Text = r[2]; textBox_jgsc.Text = r[3];
                    r = _读行(sr);
                    textBox_zmpd.Text = r[0]; textBox_cmpd.Text = r[1];
                    r = _读行(sr);
                    textBox_skkzm.Text = r[0]; textBox_skkcm.Text = r[1]; textBox_tt.Text = r[2]; textBox_ttzmgk.Text = r[3]; textBox_ttcmgk.Text = r[4];
                    r = _读行(sr);
                    // A field of 1 selects the butt joint, and anything else checks
                    // radioButton_dajie.
                    if (r[0] == "1") { radioButton_duijie.Checked = true; } else { radioButton_dajie.Checked = true; }
                    textBox_ttzczx.Text = r[1]; textBox_ttzchd.Text = r[2];
                }
                else
                {
                    rs.DatCheck(key, "BOLT");
                    comboBox_dsdj.Text = _读行(sr)[0];
                    r = _读行(sr);
                    comboBox_dssl.Text = r[0]; comboBox_dszj.Text = r[1];
                    // For example, a tower line "4  36  200  code" gives dsjj 200 and the type
                    // from r[3], while a pole line "4  36  200  1000  code" also gives flwj 1000
                    // and the type from r[4].
                    if (r.Length > 2) { textBox_dsjj.Text = r[2]; }
                    if (ggg) { textBox_flwj.Text = r[3]; }
                    comboBox_boltlx.Text = _地栓类型(r[r.Length - 1]);
                    if (BL.jctypedat == "105")
                    {
                        r = _读行(sr);
                        textBox_zmpd.Text = r[0]; textBox_cmpd.Text = r[1];
                    }
                }
                //DRAW
                rs.DatCheck(sr.ReadLine().Trim(), "DRAW");
                r = _读行(sr);
                textBox_zjjd.Text = r[0];
                comboBox_Gk.Text = r[1];
                // The count is kept in BL.GK_ttjcN as well as the combo; the grid gets that many
                // rows before its three columns are read.
                BL.GK_ttjcN = Convert.ToInt32(r[1]);
                _填表(dataGridView_ttjcGK, BL.GK_ttjcN);
                for (int col = 0; col < 3 && BL.GK_ttjcN > 0; col++) { _读列(sr, dataGridView_ttjcGK, col, BL.GK_ttjcN); }
                //OPTI: the range lines up to END; an editor may write fewer than the type has
                string l = sr.ReadLine();
                if (l != null && l.Trim() == "OPTI")
                {
                    // The boxes are listed as min/max pairs in the file's line order. A null pair
                    // consumes a line without using it, as with the fixed second line of 201 and
                    // 204. Types with no list, 109 and 303 among them, read no range lines.
                    ComboBox[] fw = null;
                    if (_是("201", "204")) { fw = new[] { comboBox_qtwytgdmin, comboBox_qtwytgdmax, null, null, comboBox_qtwzkmin, comboBox_qtwzkmax, comboBox_qtwmsmin, comboBox_qtwmsmax, comboBox_qtwzkjmin, comboBox_qtwzkjmax }; }
                    else if (_是("202", "203")) { fw = new[] { comboBox_btwyzgdmin, comboBox_btwyzgdmax, comboBox_btwytgdmin, comboBox_btwytgdmax, comboBox_btwzkmin, comboBox_btwzkmax, comboBox_btwmsmin, comboBox_btwmsmax, comboBox_btwzkjmin, comboBox_btwzkjmax }; }
                    else if (_是(台阶类, 板式类) && BL.jctypedat != "109") { fw = new[] { comboBox_ttjc_dkwtjmsmin, comboBox_ttjc_dkwtjmsmax, comboBox_ttjc_dkwxctjgdmin, comboBox_ttjc_dkwxctjgdmax, comboBox_ttjc_dkwzkmin, comboBox_ttjc_dkwzkmax, comboBox_ttjc_dkwdbkmin, comboBox_ttjc_dkwdbkmax, comboBox_ttjc_dkwmsmin, comboBox_ttjc_dkwmsmax }; }
                    else if (BL.jctypedat == "304") { fw = new[] { comboBox_qtwytgdmin, comboBox_qtwytgdmax, comboBox_qtwzkmin, comboBox_qtwzkmax, comboBox_qtwmsmin, comboBox_qtwmsmax }; }
                    else if (BL.jctypedat == "305") { fw = new[] { comboBox_mksdmin, comboBox_mksdmax, comboBox_305ctgmin, comboBox_305ctgmax }; }
                    else if (_是("301", "302")) { fw = new[] { comboBox_ysjcjdzjmin, comboBox_ysjcjdzjmax, comboBox_ysjcjdizjmin, comboBox_ysjcjdizjmax, comboBox_ysjcmsmin, comboBox_ysjcmsmax }; }
                    // Stops at the end of the list, at the end of the file or at END, reading one
                    // line per pair. For example, a 304 file with two range lines and then END
                    // fills the ytgd and zk boxes and leaves the ms boxes unchanged.
                    for (int k = 0; fw != null && k < fw.Length && (l = sr.ReadLine()) != null && l.Trim() != "END"; k += 2)
                    {
                        if (fw[k] == null) { continue; }
                        rs.DealString(l);
                        fw[k].Text = rs.result[0];
                        // A line with one field clears the max box.
                        fw[k + 1].Text = rs.result.Length > 1 ? rs.result[1] : "";
                    }
                }
                sr.Close();
            }
            catch
            {
                // The reader is closed and the error passed on; boxes already filled keep the
                // values read before the failure, and the page is not shown.
                sr.Close();
                throw;
            }
            _显示数据页(tabControl_ttjc_dat);
        }

        // The soil class code (BL.trlx_xy) back to its item, by the mapping of
        // _读土类型下压修正; code 2 stands for two items and gives the first.
        private void _选下压代码(string code)
        {
            int k;
            // A code that is not a number becomes 0.
            int.TryParse(code, out k);
            // Codes from 3 up move one item on, so code 3 selects "4" and code 4 selects "5";
            // codes 0–2 are passed through as they are.
            if (k >= 3) { k++; }
            _选代码(comboBox_djxz, Convert.ToString(k));
        }

        // One column of a grid's first n rows on one line, as the steps and layers are written.
        private static string _列(DataGridView dgv, int col, int n)
        {
            // Commits a pending edit first, so the value being typed is included.
            dgv.EndEdit();
            string s = "";
            // Values are joined with two spaces; for example, 400 and 400 give "400  400". n = 0
            // gives an empty string, and an n above the row count throws.
            for (int i = 0; i < n; i++) { s += (i == 0 ? "" : "  ") + dgv.Rows[i].Cells[col].EditedFormattedValue; }
            return s;
        }

        private void _读列(StreamReader sr, DataGridView dgv, int col, int n)
        {
            // Only column 0 resizes the grid, so each grid's column 0 must be read before its
            // other columns.
            if (col == 0) { _填表(dgv, n); }
            string[] r = _读行(sr);
            // A line with fewer than n fields throws.
            for (int i = 0; i < n; i++) { dgv.Rows[i].Cells[col].Value = r[i]; }
        }

        // An optimisation range line: least, then greatest (none when its box is empty).
        private static void _写范围(StreamWriter sw, ComboBox min, ComboBox max)
        {
            // Texts go out as typed; an empty max leaves only the min value and the separator.
            sw.WriteLine(min.Text + "  " + max.Text);
        }

        private void _读范围(StreamReader sr, ComboBox min, ComboBox max)
        {
            // One range line: the first field goes into min, and the second into max, or empty
            // when the line has one field.
            string[] r = _读行(sr);
            min.Text = r[0];
            max.Text = r.Length > 1 ? r[1] : "";
        }
    }
}
