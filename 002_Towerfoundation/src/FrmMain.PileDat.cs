/*
 * Fills, reads and writes the pile-foundation data tab. One method loads a new file's defaults.
 * Two readers walk a .dat file section by section (TYPE, LOAD, GEOL, WATER, DESI, SIZE, BOLT,
 * DRAW, then an optional OPTI) into the form's controls. One writer builds the hand-dug pile file
 * in memory and only then writes it to disk. Shared helpers move the soil-layer grid and the
 * leg-spacing grid between stream and grid, and map bolt names to codes and back. Each reader
 * takes lines by position, so it and its writer must agree line for line; the new-file method and
 * both readers hold BL.CTBH at 0 until the tab is shown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 新建桩基础数据(401-405, 411): the pile tab with the defaults of a new file, sized so that
        /// _保存DAT_桩基础's checks pass (cap thickness 1.5 pile diameters, spacing 3 diameters).
        /// </summary>
        public void _新建DAT文件_桩基础()
        {
            // No cap drawing while the boxes are being filled: it needs them all.
            BL.CTBH = 0;
            // A new file starts in optimising mode, so _优化验算改变_桩基础 leaves the sizes greyed out and
            // the ranges below in use.
            radioButton_yh_zjc.Checked = true;
            comboBox_zjc_ttlx.Text = "1、悬垂型";
            comboBox_jcn_zjc.Text = "4";
            BL.Zfxxs = "0";
            checkBox_sjtbz.Checked = false;
            checkBox_bztsj.Checked = false;
            // This factor and comboBox_sjbz below are the ratio the standard loads are derived
            // from; _荷载系数 recovers it when a file is read.
            comboBox_sjbzzzh.Text = "1.35";
            textBox_Na_zjc.Text = "1000"; textBox_Nx_zjc.Text = "100"; textBox_Ny_zjc.Text = "100";
            textBox_Ta_zjc.Text = "800"; textBox_Tx_zjc.Text = "80"; textBox_Ty_zjc.Text = "80";
            // The standard loads are the design loads divided by 1.35 and rounded: 1000/1.35 ≈
            // 741, 100/1.35 ≈ 74, 800/1.35 ≈ 593, 80/1.35 ≈ 59. _荷载系数(1000, 741) therefore gives
            // 1.35 back.
            textBox_Nab.Text = "741"; textBox_Nxb.Text = "74"; textBox_Nyb.Text = "74";
            textBox_Tab.Text = "593"; textBox_Txb.Text = "59"; textBox_Tyb.Text = "59";
            comboBox_sjbz.Text = "1.35";
            _填表(dataGridView_hz2, 4);
            // The frame-pile load grid holds name, vertical, x, y. Uplift cases carry a negative
            // vertical load, as the 402 reader puts them back in column 1.
            string[,] hz = { { "上拔1", "-800", "80", "80" }, { "上拔2", "-800", "80", "80" }, { "下压1", "1000", "100", "100" }, { "下压2", "1000", "100", "100" } };
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++) { dataGridView_hz2.Rows[i].Cells[j].Value = hz[i, j]; }
            }
            //地质
            comboBox_zclx_zjc.Text = "支立于土中";
            textBox_wy_zjc.Text = "10";
            _填表(dataGridView_zjc_TU, 2);
            // Nine columns: layer number, layer name, then the seven values that _写土层 writes from
            // cells 2 to 8. Cell 7 is the factor that the save check keeps within 0.49 to 0.81, so
            // 0.7 passes.
            string[,] tu = { { "1", "黏性土", "10", "60", "20", "9", "5", "0.7", "0" }, { "2", "砂土", "20", "80", "30", "10", "15", "0.7", "2000" } };
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 9; j++) { dataGridView_zjc_TU.Rows[i].Cells[j].Value = tu[i, j]; }
            }
            // The count must equal the row count, because the save check and _写土层 loop over
            // BL.TU_N_zjc rows and not over the grid.
            BL.TU_N_zjc = 2;
            comboBox_TUN_zjc.Text = "2";
            textBox_tyjdmzxs.Text = "0.3";
            textBox_jssbj.Text = "0";
            checkBox_dxs_zjc.Checked = false;
            groupBox_dxs.Enabled = false;
            textBox_zjc_gsw.Text = "0"; textBox_zjc_dsw.Text = "0";
            checkBox_zjw.Checked = false;
            panel_zjw.Enabled = false;
            textBox_hsgd.Text = "0"; textBox_cssd.Text = "0";
            textBox_slsx.Text = "0"; textBox_slsz.Text = "0"; textBox_zjwzlx.Text = "0"; textBox_zjwzlz.Text = "0";
            comboBox_zjzs.Text = "1"; comboBox_zjzh.Text = "1";
            //配筋
            comboBox_zhntdj.Text = "C30";
            textBox_dspxz.Text = "1"; textBox_zdbhcg.Text = "0";
            BL.ZZJ_KLQD = "0"; BL.ZGJ_KLQD = "0"; BL.ZUZJ_KLQD = "0"; BL.ZUGJ_KLQD = "0"; BL.LZJ_KLQD = "0"; BL.LGJ_KLQD = "0"; BL.CTZJ_KLQD = "0";
            comboBox_zjggdz.Text = "HRB400"; comboBox_zjzjdz.Text = "20"; comboBox_gjggdz.Text = "HPB300"; comboBox_gjzjdz.Text = "8"; comboBox_zzjsldz.Text = "0";
            comboBox_zzjggbz.Text = "HRB400"; comboBox_zzjzjbz.Text = "20"; comboBox_zgjggbz.Text = "HPB300"; comboBox_zgjzjbz.Text = "8"; comboBox_zzjslct.Text = "0";
            comboBox_lzzjggbz.Text = "HRB400"; comboBox_lzzjzjbz.Text = "20"; comboBox_lzgjggbz.Text = "HPB300"; comboBox_lzgjzjbz.Text = "8";
            comboBox_bzjggbz.Text = "HRB400"; comboBox_bzjzjbz.Text = "16";
            comboBox_llzjgg.Text = "HRB400"; comboBox_llzjzj.Text = "20"; comboBox_llgjgg.Text = "HPB300"; comboBox_llgjzj.Text = "8";
            //尺寸
            textBox_zj.Text = "800"; textBox_zms.Text = "10000"; textBox_zyc.Text = "200"; textBox_zxgk_zjc.Text = "3000";
            textBox_zmgk_zjc.Text = "3000"; textBox_cmgk_zjc.Text = "3000"; textBox_lllt.Text = "200"; textBox_lk.Text = "600"; textBox_lg.Text = "800";
            // These pass the save checks for an 800 pile: the cap thickness 1200 is 1.5 × 800 and
            // the spacing 2400 is 3 × 800.
            comboBox_zhuangN.Text = "4"; comboBox_sjbzzxj.Text = "2400"; textBox_ctzmkd.Text = "4000"; textBox_bzbg.Text = "1200";
            comboBox_sjbzk.Text = "1000"; comboBox_sjbzg.Text = "1500";
            textBox_zbhc.Text = "50"; textBox_lbhc.Text = "35"; textBox_bzbbhc.Text = "50"; textBox_bzlzbhc.Text = "50";
            checkBox_kuodi.Checked = false;
            textBox_kdk.Text = "1200"; textBox_kdg.Text = "600"; textBox_dbytg.Text = "300"; comboBox_kdyxgd.Text = "200";
            // The handler is called by hand because setting Checked to a value it already has
            // raises no CheckedChanged. Calling it applies the flare boxes' state either way.
            checkBox_kuodi_CheckedChanged(checkBox_kuodi, EventArgs.Empty);
            //地栓
            comboBox_dsdj_zjc.Text = "Q235"; comboBox_dssl_zjc.Text = "4"; comboBox_dszj_zjc.Text = "36"; textBox_dsjj_zjc.Text = "200";
            BL.Dskl = "0";
            comboBox_boltlx_zjc.Text = "J型(普通)";
            //根开
            textBox_zjds.Text = "0";
            // One leg-spacing row of three columns. BL.GK_zjcN and comboBox_genkaisl carry the
            // same count, and _写根开 takes it from the combo as the number of values per line.
            _填表(dataGridView_zjcdatgk, 1);
            dataGridView_zjcdatgk.Rows[0].Cells[0].Value = "0";
            dataGridView_zjcdatgk.Rows[0].Cells[1].Value = "8000";
            dataGridView_zjcdatgk.Rows[0].Cells[2].Value = "8000";
            BL.GK_zjcN = 1;
            comboBox_genkaisl.Text = "1";
            checkBox_zjczfxt.Checked = false;
            //优化范围
            comboBox_zjmin_gzz.Text = "400"; comboBox_zjmax_gzz.Text = "1000"; comboBox_zjbc_gzz.Text = "100";
            comboBox_zmsmin_gzz.Text = "4000"; comboBox_zmsmax_gzz.Text = "15000"; comboBox_zmsbc_gzz.Text = "500";
            comboBox_ctgmin_gzz.Text = "300"; comboBox_ctgmax_gzz.Text = "800"; comboBox_ctgbc_gzz.Text = "100";
            comboBox_kdmin.Text = "100"; comboBox_kdmax.Text = "400";
            _显示数据页(tabControl_zjc_dat);
            BL.CTBH = 1;
        }

        /// <summary>
        /// 打开桩基础数据(401-405): reads the file _保存DAT_桩基础 writes, section by section, into the
        /// pile tab.
        /// </summary>
        public void _打开DAT_桩基础()
        {
            string[] r;
            // If the read fails, the exception is rethrown after the stream closes. The tab is
            // then not shown and BL.CTBH stays 0.
            BL.CTBH = 0;
            StreamReader sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
            try
            {
                //TYPE
                sr.ReadLine();
                r = _读行(sr);
                BL.jctypedat = r[0];
                // A mode flag of 1 means checking (验算); any other value selects optimising.
                if (r[1] == "1") { radioButton_ys_zjc.Checked = true; } else { radioButton_yh_zjc.Checked = true; }
                // Every code other than 401 to 404, 405 included, is named 板桩复合直柱基础.
                if (BL.jctypedat == "401") { BL.TYPENAME = "单桩基础"; }
                else if (BL.jctypedat == "402") { BL.TYPENAME = "框架桩基础"; }
                else if (BL.jctypedat == "403") { BL.TYPENAME = "低承台桩基础"; }
                else if (BL.jctypedat == "404") { BL.TYPENAME = "高承台桩基础"; }
                else { BL.TYPENAME = "板桩复合直柱基础"; }
                // An optional line may sit between the type line and LOAD, holding the tower-type
                // code, BL.Zfxxs and the leg count. When the next line is already LOAD, these
                // controls keep their old values.
                string buh = sr.ReadLine();
                if (buh.Trim() != "LOAD")
                {
                    rs.DealString(buh);
                    _选代码(comboBox_zjc_ttlx, rs.result[0]);
                    BL.Zfxxs = rs.result[1];
                    comboBox_jcn_zjc.Text = rs.result[2];
                    buh = sr.ReadLine();
                }
                //LOAD
                rs.DatCheck(buh.Trim(), "LOAD");
                r = _读行(sr);
                // The pile count is kept, because the SIZE section has one coordinate line per
                // pile to pass over.
                BL.Num_Pile = Convert.ToInt32(r[0]);
                checkBox_sjtbz.Checked = false;
                checkBox_bztsj.Checked = false;
                // The line after the count is skipped. For frame piles this also covers the
                // separator before the first case.
                sr.ReadLine();
                if (BL.jctypedat == "402")
                {
                    // Four cases, each a number line, the design values (x, vertical, y) and the
                    // same divided by comboBox_sjbz, which the ratio gives back.
                    _填表(dataGridView_hz2, 4);
                    string[] mc = { "上拔1", "上拔2", "下压1", "下压2" };
                    for (int i = 0; i < 4; i++)
                    {
                        // Cases after the first have their own separator line; the first one's was
                        // taken above.
                        if (i > 0) { sr.ReadLine(); }
                        r = _读行(sr);
                        dataGridView_hz2.Rows[i].Cells[0].Value = mc[i];
                        dataGridView_hz2.Rows[i].Cells[1].Value = r[1];
                        // The file has x, vertical, y, while the grid has vertical, x, y, so r[1]
                        // goes to cell 1.
                        dataGridView_hz2.Rows[i].Cells[2].Value = r[0];
                        dataGridView_hz2.Rows[i].Cells[3].Value = r[2];
                        string a = r[1];
                        r = _读行(sr);
                        // Only the first case sets the factor. For example, design -800 over
                        // standard -593 gives 1.349, which _荷载系数 maps to "1.35".
                        if (i == 0) { comboBox_sjbz.Text = _荷载系数(a, r[1]); }
                    }
                }
                else
                {
                    // Four lines in order: design compression, design uplift, standard
                    // compression, standard uplift, each x, vertical, y. The factor comes from the
                    // compression verticals, and a stored minus sign is removed from both uplift
                    // verticals.
                    string[] n = _读行(sr);
                    string[] t = _读行(sr);
                    string[] nb = _读行(sr);
                    string[] tb = _读行(sr);
                    comboBox_sjbzzzh.Text = _荷载系数(n[1], nb[1]);
                    textBox_Nx_zjc.Text = n[0]; textBox_Na_zjc.Text = n[1]; textBox_Ny_zjc.Text = n[2];
                    textBox_Tx_zjc.Text = t[0]; textBox_Ta_zjc.Text = t[1].TrimStart('-'); textBox_Ty_zjc.Text = t[2];
                    textBox_Nxb.Text = nb[0]; textBox_Nab.Text = nb[1]; textBox_Nyb.Text = nb[2];
                    textBox_Txb.Text = tb[0]; textBox_Tab.Text = tb[1].TrimStart('-'); textBox_Tyb.Text = tb[2];
                }
                //GEOL
                rs.DatCheck(sr.ReadLine().Trim(), "GEOL");
                r = _读行(sr);
                // The first value is the support-type code. A fifth value, when the line has one,
                // goes to textBox_wy_zjc.
                _选代码(comboBox_zclx_zjc, r[0]);
                if (r.Length > 4) { textBox_wy_zjc.Text = r[4]; }
                // The second value of the same line is the layer count, and that many layer lines
                // follow.
                _读土层(sr, Convert.ToInt32(r[1]));
                // Only 403 and 405 have a further line after the layers; 405 also gives its second
                // value.
                if (BL.jctypedat == "403" || BL.jctypedat == "405")
                {
                    r = _读行(sr);
                    textBox_tyjdmzxs.Text = r[0];
                    if (BL.jctypedat == "405") { textBox_jssbj.Text = r[1]; }
                }
                //WATER
                rs.DatCheck(sr.ReadLine().Trim(), "WATER");
                // The fourth value is the groundwater flag for every type. For 403 and 405 the
                // other three are ignored and BL.zjw is forced to 0.
                r = _读行(sr);
                BL.dxs = r[3];
                BL.zjw = "0";
                if (BL.jctypedat != "403" && BL.jctypedat != "405")
                {
                    textBox_hsgd.Text = r[0]; textBox_cssd.Text = r[1];
                    BL.zjw = r[2];
                    if (BL.zjw == "1")
                    {
                        r = _读行(sr);
                        textBox_slsx.Text = r[0]; textBox_slsz.Text = r[1]; textBox_zjwzlx.Text = r[2]; textBox_zjwzlz.Text = r[3];
                        r = _读行(sr);
                        comboBox_zjzs.Text = r[0];
                        // Everything after the first value is joined with commas. A line "2 1 3"
                        // gives comboBox_zjzs "2" and comboBox_zjzh "1,3".
                        comboBox_zjzh.Text = string.Join(",", r, 1, r.Length - 1);
                    }
                }
                // The tick boxes follow the flags, and their panels are enabled to match, since no
                // change event may fire here.
                checkBox_zjw.Checked = BL.zjw == "1";
                panel_zjw.Enabled = checkBox_zjw.Checked;
                checkBox_dxs_zjc.Checked = BL.dxs == "1";
                groupBox_dxs.Enabled = checkBox_dxs_zjc.Checked;
                // The water-level line is present only when the groundwater flag is 1.
                if (BL.dxs == "1")
                {
                    r = _读行(sr);
                    textBox_zjc_gsw.Text = r[0]; textBox_zjc_dsw.Text = r[1];
                }
                //DESI
                rs.DatCheck(sr.ReadLine().Trim(), "DESI");
                comboBox_zhntdj.Text = _读行(sr)[0];
                r = _读行(sr);
                // 401 fills the single-pile bar boxes from one line. Every other type reads two
                // more lines: 402 fills the beam bars and skips the third line, the rest fill the
                // column bars and then the cap bars.
                if (BL.jctypedat == "401")
                {
                    comboBox_zjggdz.Text = r[0]; BL.ZZJ_KLQD = r[1]; comboBox_zjzjdz.Text = r[2];
                    comboBox_gjggdz.Text = r[3]; BL.ZGJ_KLQD = r[4]; comboBox_gjzjdz.Text = r[5]; comboBox_zzjsldz.Text = r[6];
                }
                else
                {
                    comboBox_zzjggbz.Text = r[0]; BL.ZZJ_KLQD = r[1]; comboBox_zzjzjbz.Text = r[2];
                    comboBox_zgjggbz.Text = r[3]; BL.ZGJ_KLQD = r[4]; comboBox_zgjzjbz.Text = r[5]; comboBox_zzjslct.Text = r[6];
                    r = _读行(sr);
                    if (BL.jctypedat == "402")
                    {
                        comboBox_llzjgg.Text = r[0]; BL.LZJ_KLQD = r[1]; comboBox_llzjzj.Text = r[2];
                        comboBox_llgjgg.Text = r[3]; BL.LGJ_KLQD = r[4]; comboBox_llgjzj.Text = r[5];
                        sr.ReadLine();
                    }
                    else
                    {
                        comboBox_lzzjggbz.Text = r[0]; BL.ZUZJ_KLQD = r[1]; comboBox_lzzjzjbz.Text = r[2];
                        comboBox_lzgjggbz.Text = r[3]; BL.ZUGJ_KLQD = r[4]; comboBox_lzgjzjbz.Text = r[5];
                        r = _读行(sr);
                        comboBox_bzjggbz.Text = r[0]; BL.CTZJ_KLQD = r[1]; comboBox_bzjzjbz.Text = r[2];
                    }
                }
                //SIZE
                rs.DatCheck(sr.ReadLine().Trim(), "SIZE");
                r = _读行(sr);
                textBox_zj.Text = r[0]; textBox_zms.Text = r[1];
                r = _读行(sr);
                // The first value of this line means something different per type: the two leg
                // spacings for 402, the centre spacing for 401, the pile spacing for cap types.
                if (BL.jctypedat == "402") { textBox_zmgk_zjc.Text = r[0]; textBox_cmgk_zjc.Text = r[1]; }
                else if (BL.jctypedat == "401") { textBox_zxgk_zjc.Text = r[0]; }
                else { comboBox_sjbzzxj.Text = r[0]; }
                r = _读行(sr);
                if (BL.jctypedat == "402") { textBox_lllt.Text = r[0]; } else { textBox_zyc.Text = r[0]; }
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405")
                {
                    // The pile coordinates follow the grid line; the writer makes them from the
                    // pile count and spacing, so they are passed over.
                    sr.ReadLine();
                    for (int i = 0; i < BL.Num_Pile; i++) { sr.ReadLine(); }
                    comboBox_zhuangN.Text = Convert.ToString(BL.Num_Pile);
                    r = _读行(sr);
                    // r[1] of this line is not read back.
                    textBox_ctzmkd.Text = r[0]; textBox_bzbg.Text = r[2];
                    r = _读行(sr);
                    comboBox_sjbzk.Text = r[0]; comboBox_sjbzg.Text = r[1];
                }
                else if (BL.jctypedat == "402")
                {
                    r = _读行(sr);
                    textBox_lk.Text = r[0]; textBox_lg.Text = r[1];
                }
                // The cover line: pile cover first; 402 adds beam cover in r[1], and cap types use
                // r[2] and r[3].
                r = _读行(sr);
                textBox_zbhc.Text = r[0];
                if (BL.jctypedat == "402") { textBox_lbhc.Text = r[1]; }
                else if (BL.jctypedat != "401") { textBox_bzbbhc.Text = r[2]; textBox_bzlzbhc.Text = r[3]; }
                //BOLT
                _读地栓(sr, comboBox_dsdj_zjc, comboBox_dssl_zjc, comboBox_dszj_zjc, textBox_dsjj_zjc, comboBox_boltlx_zjc);
                //DRAW
                textBox_zjds.Text = _读根开(sr, comboBox_genkaisl, dataGridView_zjcdatgk, ref BL.GK_zjcN);
                //OPTI
                r = _读行(sr);
                // OPTI is optional. When the line after DRAW has another first word, the ranges
                // keep their current values.
                if (r[0] == "OPTI")
                {
                    r = _读行(sr);
                    comboBox_zjmin_gzz.Text = r[0]; comboBox_zjmax_gzz.Text = r[1]; comboBox_zjbc_gzz.Text = r[2];
                    r = _读行(sr);
                    comboBox_zmsmin_gzz.Text = r[0]; comboBox_zmsmax_gzz.Text = r[1]; comboBox_zmsbc_gzz.Text = r[2];
                    // Only cap types have a third range line.
                    if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405")
                    {
                        r = _读行(sr);
                        comboBox_ctgmin_gzz.Text = r[0]; comboBox_ctgmax_gzz.Text = r[1]; comboBox_ctgbc_gzz.Text = r[2];
                    }
                }
                // The stream is closed on success here and on failure in the catch. The caller
                // gets the original exception.
                sr.Close();
            }
            catch
            {
                sr.Close();
                throw;
            }
            _显示数据页(tabControl_zjc_dat);
            BL.CTBH = 1;
        }

        /// <summary>
        /// 打开人工挖孔桩数据(411), the file of _保存DAT_人工挖孔桩 and the editors' datcreate.
        /// </summary>
        public void _打开DAT_人工挖孔桩()
        {
            string[] r;
            BL.CTBH = 0;
            // Only one type uses this layout, so the name is fixed and the code on the type line
            // is not checked.
            BL.TYPENAME = "人工挖孔桩基础";
            StreamReader sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
            try
            {
                sr.ReadLine();
                r = _读行(sr);
                if (r[1] == "1") { radioButton_ys_zjc.Checked = true; } else { radioButton_yh_zjc.Checked = true; }
                // The third value of the type line is the leg count, which the writer repeats in
                // DESI.
                comboBox_jcn_zjc.Text = r[2];
                //LOAD: design values (vertical, x, y), then the standard ones
                rs.DatCheck(sr.ReadLine().Trim(), "LOAD");
                checkBox_sjtbz.Checked = false;
                checkBox_bztsj.Checked = false;
                // This layout lists vertical, x, y. The writer stores the design uplift as a
                // magnitude and the standard uplift with a minus sign, so only the latter is
                // trimmed.
                string[] n = _读行(sr);
                string[] t = _读行(sr);
                string[] nb = _读行(sr);
                string[] tb = _读行(sr);
                comboBox_sjbzzzh.Text = _荷载系数(n[0], nb[0]);
                textBox_Na_zjc.Text = n[0]; textBox_Nx_zjc.Text = n[1]; textBox_Ny_zjc.Text = n[2];
                textBox_Ta_zjc.Text = t[0]; textBox_Tx_zjc.Text = t[1]; textBox_Ty_zjc.Text = t[2];
                textBox_Nab.Text = nb[0]; textBox_Nxb.Text = nb[1]; textBox_Nyb.Text = nb[2];
                textBox_Tab.Text = tb[0].TrimStart('-'); textBox_Txb.Text = tb[1]; textBox_Tyb.Text = tb[2];
                //GEOL
                rs.DatCheck(sr.ReadLine().Trim(), "GEOL");
                // Here the layer count stands alone on its own line.
                _读土层(sr, Convert.ToInt32(_读行(sr)[0]));
                // The groundwater line always has three values, because the writer puts "0 0 0"
                // when the flag is off.
                r = _读行(sr);
                BL.dxs = r[0];
                checkBox_dxs_zjc.Checked = BL.dxs == "1";
                groupBox_dxs.Enabled = checkBox_dxs_zjc.Checked;
                textBox_zjc_gsw.Text = r[1]; textBox_zjc_dsw.Text = r[2];
                //DESI
                rs.DatCheck(sr.ReadLine().Trim(), "DESI");
                r = _读行(sr);
                // The tower type and support type are stored as codes and mapped back to items by
                // _选代码. A fourth value, when present, fills textBox_dspxz.
                _选代码(comboBox_zjc_ttlx, r[0]);
                comboBox_zhntdj.Text = r[1];
                _选代码(comboBox_zclx_zjc, r[2]);
                if (r.Length > 3) { textBox_dspxz.Text = r[3]; }
                r = _读行(sr);
                // A line with only two values leaves the bar count at "0".
                comboBox_zjggdz.Text = r[0]; comboBox_zjzjdz.Text = r[1]; comboBox_zzjsldz.Text = r.Length > 2 ? r[2] : "0";
                r = _读行(sr);
                comboBox_gjggdz.Text = r[0]; comboBox_gjzjdz.Text = r[1];
                r = _读行(sr);
                // r[0] repeats the leg count written into DESI and is not read back.
                textBox_zbhc.Text = r[1]; textBox_zdbhcg.Text = r[2];
                r = _读行(sr);
                comboBox_kdyxgd.Text = r[0]; textBox_wy_zjc.Text = r[1]; textBox_zxgk_zjc.Text = r[2];
                //SIZE
                rs.DatCheck(sr.ReadLine().Trim(), "SIZE");
                r = _读行(sr);
                textBox_zj.Text = r[0]; textBox_zms.Text = r[1]; textBox_zyc.Text = r[2];
                r = _读行(sr);
                // The three flare sizes are read only when the flag is 1; otherwise the boxes keep
                // their values.
                checkBox_kuodi.Checked = r[0] == "1";
                if (checkBox_kuodi.Checked) { textBox_kdk.Text = r[1]; textBox_kdg.Text = r[2]; textBox_dbytg.Text = r[3]; }
                checkBox_kuodi_CheckedChanged(checkBox_kuodi, EventArgs.Empty);
                //BOLT
                rs.DatCheck(sr.ReadLine().Trim(), "BOLT");
                comboBox_dsdj_zjc.Text = _读行(sr)[0];
                r = _读行(sr);
                comboBox_dssl_zjc.Text = r[0]; comboBox_dszj_zjc.Text = r[1]; textBox_dsjj_zjc.Text = r[2];
                // The fourth value is the bolt code, mapped back to its type name.
                comboBox_boltlx_zjc.Text = _地栓类型(r[3]);
                //DRAW
                textBox_zjds.Text = _读根开(sr, comboBox_genkaisl, dataGridView_zjcdatgk, ref BL.GK_zjcN);
                //OPTI
                r = _读行(sr);
                if (r[0] == "OPTI")
                {
                    r = _读行(sr);
                    comboBox_zjmin_gzz.Text = r[0]; comboBox_zjmax_gzz.Text = r[1]; comboBox_zjbc_gzz.Text = r[2];
                    r = _读行(sr);
                    comboBox_zmsmin_gzz.Text = r[0]; comboBox_zmsmax_gzz.Text = r[1]; comboBox_zmsbc_gzz.Text = r[2];
                    r = _读行(sr);
                    // The third range line here is the flare range, with two values, where the cap
                    // reader has a cap-height range.
                    comboBox_kdmin.Text = r[0]; comboBox_kdmax.Text = r[1];
                }
                sr.Close();
            }
            catch
            {
                sr.Close();
                throw;
            }
            _显示数据页(tabControl_zjc_dat);
            BL.CTBH = 1;
        }

        /// <summary>
        /// 保存人工挖孔桩数据(411) in the layout of the editors' datcreate: no cap, and a flared
        /// base when 扩底 is ticked.
        /// </summary>
        public int _保存DAT_人工挖孔桩()
        {
            // Returns 0 after any message and 1 once the file is written.
            try
            {
                // 抗拔系数判断, as _保存DAT_桩基础 does.
                for (int kk = 0; kk < BL.TU_N_zjc; kk++)
                {
                    // Cell 7 of each layer must lie within 0.49 to 0.81: 0.7 passes, 0.45 stops
                    // the save. A cell that does not convert lands in the catch below. The count
                    // used is the one set by the last read, new file or save, because the combo's
                    // value is taken only further down.
                    if (0.81 < Convert.ToDouble(dataGridView_zjc_TU.Rows[kk].Cells[7].EditedFormattedValue) || Convert.ToDouble(dataGridView_zjc_TU.Rows[kk].Cells[7].EditedFormattedValue) < 0.49)
                    { MessageBox.Show("地质参数里的抗拔系数填写有误，请检查！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0; }
                }
            }
            catch
            {
                MessageBox.Show("数据保存出错，请检查数据！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0;
            }
            // Lines are built in memory, so a failed conversion leaves the existing file on disk
            // unchanged.
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
            try
            {
                sw.WriteLine("TYPE");
                // The mode flag is 0 for optimising and 1 for checking, which the reader tests as
                // "1".
                sw.WriteLine("  411  " + (radioButton_yh_zjc.Checked ? "0" : "1") + "  " + comboBox_jcn_zjc.Text);
                sw.WriteLine("LOAD");
                sw.WriteLine("  " + textBox_Na_zjc.Text + "  " + textBox_Nx_zjc.Text + "  " + textBox_Ny_zjc.Text);
                // The design uplift is written as a magnitude. The standard uplift below always
                // gets a minus sign: "593" and "-593" both give "-593".
                sw.WriteLine("  " + Math.Abs(Convert.ToDouble(textBox_Ta_zjc.Text)) + "  " + textBox_Tx_zjc.Text + "  " + textBox_Ty_zjc.Text);
                sw.WriteLine("  " + textBox_Nab.Text + "  " + textBox_Nxb.Text + "  " + textBox_Nyb.Text);
                sw.WriteLine("  -" + Math.Abs(Convert.ToDouble(textBox_Tab.Text)) + "  " + textBox_Txb.Text + "  " + textBox_Tyb.Text);
                sw.WriteLine("GEOL");
                // The layer count comes from the combo and drives _写土层's row loop.
                BL.TU_N_zjc = Convert.ToInt32(comboBox_TUN_zjc.Text);
                sw.WriteLine("  " + comboBox_TUN_zjc.Text);
                _写土层(sw);
                BL.dxs = checkBox_dxs_zjc.Checked ? "1" : "0";
                if (BL.dxs == "1") { sw.WriteLine("  1 " + textBox_zjc_gsw.Text + " " + textBox_zjc_dsw.Text); }
                else { sw.WriteLine("  0  0  0"); }
                sw.WriteLine("DESI");
                // Both combos are written as item codes; text that is no item gives 0, which the
                // reader maps to the last item.
                sw.WriteLine("  " + _代码(comboBox_zjc_ttlx) + "  " + comboBox_zhntdj.Text + "  " + _代码(comboBox_zclx_zjc) + "  " + textBox_dspxz.Text);
                sw.WriteLine("  " + comboBox_zjggdz.Text + "  " + comboBox_zjzjdz.Text + "  " + comboBox_zzjsldz.Text);
                sw.WriteLine("  " + comboBox_gjggdz.Text + "  " + comboBox_gjzjdz.Text);
                // The leg count appears a second time here, to keep the layout the reader expects.
                sw.WriteLine("  " + comboBox_jcn_zjc.Text + "  " + textBox_zbhc.Text + "  " + textBox_zdbhcg.Text);
                sw.WriteLine("  " + comboBox_kdyxgd.Text + "  " + textBox_wy_zjc.Text + "  " + textBox_zxgk_zjc.Text);
                sw.WriteLine("SIZE");
                sw.WriteLine("  " + textBox_zj.Text + "  " + textBox_zms.Text + "  " + textBox_zyc.Text);
                // Four values either way, so the reader's line always has r[0] to r[3].
                if (checkBox_kuodi.Checked) { sw.WriteLine("  1  " + textBox_kdk.Text + " " + textBox_kdg.Text + " " + textBox_dbytg.Text); }
                else { sw.WriteLine("  0  0  0  0"); }
                sw.WriteLine("BOLT");
                sw.WriteLine("  " + comboBox_dsdj_zjc.Text);
                // An unknown bolt name is written as B2.
                sw.WriteLine("  " + comboBox_dssl_zjc.Text + "  " + comboBox_dszj_zjc.Text + "  " + textBox_dsjj_zjc.Text + "  " + _地栓代码(comboBox_boltlx_zjc.Text));
                // The DRAW section; with checkBox_zjczfxt ticked, the front spacing is also copied
                // into the grid's side column.
                _写根开(sw, textBox_zjds.Text, comboBox_genkaisl, dataGridView_zjcdatgk, checkBox_zjczfxt);
                sw.WriteLine("OPTI");
                sw.WriteLine("  " + comboBox_zjmin_gzz.Text + " " + comboBox_zjmax_gzz.Text + " " + comboBox_zjbc_gzz.Text);
                sw.WriteLine("  " + comboBox_zmsmin_gzz.Text + " " + comboBox_zmsmax_gzz.Text + " " + comboBox_zmsbc_gzz.Text);
                sw.WriteLine("  " + comboBox_kdmin.Text + " " + comboBox_kdmax.Text);
                sw.WriteLine("END");
                // Closing flushes the writer into ms. ToArray still works on a closed
                // MemoryStream.
                sw.Close();
                File.WriteAllBytes(BL.CurrentFileName, ms.ToArray());
            }
            catch
            {
                // Any failure while building the lines ends here, before WriteAllBytes, so no file
                // is written.
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                sw.Close();
                return 0;
            }
            // The title is refreshed because _保存 may have given the file a new name.
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
            return 1;
        }

        // Layer rows as _保存DAT_桩基础 writes them: cells 2 to 8, then the layer name of cell 1.
        private void _写土层(StreamWriter sw)
        {
            // Any open cell edit is ended before the rows are written.
            dataGridView_zjc_TU.EndEdit();
            for (int i = 0; i < BL.TU_N_zjc; i++)
            {
                DataGridViewCellCollection c = dataGridView_zjc_TU.Rows[i].Cells;
                // The name goes last, so the reader finds it as the eighth value; a name with
                // spaces would shift it.
                sw.WriteLine("  " + c[2].EditedFormattedValue + " " + c[3].EditedFormattedValue + " " + c[4].EditedFormattedValue + " " + c[5].EditedFormattedValue + " "
                    + c[6].EditedFormattedValue + " " + c[7].EditedFormattedValue + "  " + c[8].EditedFormattedValue + " " + c[1].EditedFormattedValue);
            }
        }

        /// <summary>
        /// The inverse of _写土层: the grid is rebuilt with n rows numbered 1 to n. Each line's first
        /// seven values fill cells 2 to 8 and its eighth fills the name. The count goes to
        /// BL.TU_N_zjc and the combo.
        /// </summary>
        private void _读土层(StreamReader sr, int n)
        {
            _填表(dataGridView_zjc_TU, n);
            for (int i = 0; i < n; i++)
            {
                string[] r = _读行(sr);
                dataGridView_zjc_TU.Rows[i].Cells[0].Value = Convert.ToString(i + 1);
                dataGridView_zjc_TU.Rows[i].Cells[1].Value = r[7];
                for (int j = 0; j < 7; j++) { dataGridView_zjc_TU.Rows[i].Cells[j + 2].Value = r[j]; }
            }
            BL.TU_N_zjc = n;
            comboBox_TUN_zjc.Text = Convert.ToString(n);
        }

        // The design/standard factor whose ratio the two loads show, as the editors' savedat
        // finds foundation_hsxs; 1.35 when none fits.
        private static string _荷载系数(string design, string standard)
        {
            try
            {
                // Signs do not matter because the ratio is taken as a magnitude. 1000/741 = 1.3495
                // matches "1.35", and 1000/769 = 1.3004 matches "1.30".
                double x = Math.Abs(Convert.ToDouble(design) / Convert.ToDouble(standard));
                foreach (string s in new[] { "1.30", "1.35", "1.40" })
                {
                    if (Math.Abs(x - Convert.ToDouble(s)) < 0.01) { return s; }
                }
            }
            catch { }
            // Also reached when a value does not convert, or when a zero standard load makes the
            // ratio infinite or NaN.
            return "1.35";
        }

        // The bolt codes of the BOLT section, as the writers map them (B2 when nothing matches).
        private static string _地栓代码(string boltlx)
        {
            // The two tables pair by index, so they, and those in _地栓类型, must keep the same order.
            string[] lx = { "L型", "J型(普通)", "J型(加长)", "棘爪型(普通)", "棘爪型(加长)", "T型", "双头螺帽型" };
            string[] dm = { "B1", "B2", "B21", "B3", "B31", "B4", "B5" };
            int i = Array.IndexOf(lx, boltlx);
            return i < 0 ? "B2" : dm[i];
        }

        /// <summary>
        /// The inverse of _地栓代码: an unknown code gives J型(普通), the name of the writer's fallback
        /// B2.
        /// </summary>
        private static string _地栓类型(string code)
        {
            string[] lx = { "L型", "J型(普通)", "J型(加长)", "棘爪型(普通)", "棘爪型(加长)", "T型", "双头螺帽型" };
            string[] dm = { "B1", "B2", "B21", "B3", "B31", "B4", "B5" };
            int i = Array.IndexOf(dm, code);
            return i < 0 ? "J型(普通)" : lx[i];
        }

        // The pile BOLT section of _保存DAT_桩基础: grade, anchoring flag, count, diameter, spacing,
        // then the bolt code.
        private void _读地栓(StreamReader sr, ComboBox dj, ComboBox sl, ComboBox zj, TextBox jj, ComboBox lx)
        {
            // Two lines after the header: five values, then the bolt code alone.
            rs.DatCheck(sr.ReadLine().Trim(), "BOLT");
            string[] r = _读行(sr);
            dj.Text = r[0]; BL.Dskl = r[1]; sl.Text = r[2]; zj.Text = r[3]; jj.Text = r[4];
            lx.Text = _地栓类型(_读行(sr)[0]);
        }

        // DRAW: the grounding value and leg-spacing count, then the grid column by column.
        private void _写根开(StreamWriter sw, string jd, ComboBox gksl, DataGridView dgv, CheckBox fxt)
        {
            sw.WriteLine("DRAW");
            // A count that is not a number throws here, and the exception reaches the caller's
            // catch.
            int n = Convert.ToInt32(gksl.Text);
            sw.WriteLine("  " + jd + " " + gksl.Text);
            dgv.EndEdit();
            // Each of the three columns becomes one line of n values. Rows (0, 8000, 8000) and (1,
            // 9000, 9000) give "0 1", "8000 9000", "8000 9000". When n is 0, only the header lines
            // are written.
            for (int col = 0; col < 3 && n > 0; col++)
            {
                string line = "";
                for (int r = 0; r < n; r++)
                {
                    // A square tower has one spacing: the front one stands for the side too.
                    if (fxt.Checked) { dgv.Rows[r].Cells[2].Value = dgv.Rows[r].Cells[1].Value; }
                    // The copy happens during the first column's pass, so by column 2 the side
                    // spacings already equal the front ones.
                    line += (r == 0 ? "" : " ") + dgv.Rows[r].Cells[col].EditedFormattedValue;
                }
                sw.WriteLine(line);
            }
        }

        /// <summary>
        /// The inverse of _写根开. It returns the grounding value, sets count and the combo to n, and
        /// fills column col from the col-th line. With n of 0, no column lines are read, matching
        /// the writer.
        /// </summary>
        private string _读根开(StreamReader sr, ComboBox gksl, DataGridView dgv, ref int count)
        {
            rs.DatCheck(sr.ReadLine().Trim(), "DRAW");
            string[] r = _读行(sr);
            string jd = r[0];
            int n = Convert.ToInt32(r[1]);
            _填表(dgv, n);
            for (int col = 0; col < 3 && n > 0; col++)
            {
                r = _读行(sr);
                for (int i = 0; i < n; i++) { dgv.Rows[i].Cells[col].Value = r[i]; }
            }
            count = n;
            gksl.Text = Convert.ToString(n);
            return jd;
        }
    }
}
