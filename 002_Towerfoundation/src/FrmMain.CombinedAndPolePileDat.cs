/*
 * Creates, saves and reopens the calculation-data files of the combined foundation (601) and of
 * the steel-pole pile foundations (504, 505). Each new-file method fills its tab with defaults and
 * shows it. Each save method builds section headings and space-separated values in memory,
 * replaces BL.CurrentFileName only once every line is built, and returns 1, or 0 after a message.
 * Each open method reads the same file back line for line, passes each heading to rs.DatCheck, and
 * closes the reader and rethrows on failure. Writer and reader must stay in step: a field moved in
 * one has to move in the other.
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
        /// 新建联合基础数据(601): the combined-foundation tab with the defaults of a new file.
        /// </summary>
        public void _新建DAT文件_联合基础()
        {
            radioButtonyh_lhjc.Checked = true;
            comboBox_ttlx_lhjc.Text = "1、悬垂型";
            radioButton_sjz_lhjc.Checked = true;
            comboBox_hsxs_lhjc.Text = "1.35";
            textBox_Na_lhjc.Text = "1000"; textBox_Nx_lhjc.Text = "100"; textBox_Ny_lhjc.Text = "100";
            textBox_Ta_lhjc.Text = "800"; textBox_Tx_lhjc.Text = "80"; textBox_Ty_lhjc.Text = "80";
            textBox_tzd_lhjc.Text = "17"; textBox_sbj_lhjc.Text = "20"; textBox_fak_lhjc.Text = "150";
            checkBox_dxs_lhjc.Checked = false;
            // Setting Checked to the value it already has raises no CheckedChanged, so the handler
            // is called directly and runs for the new file whatever the box showed before.
            checkBox_dxs_lhjc_CheckedChanged(checkBox_dxs_lhjc, EventArgs.Empty);
            textBox_gsw_lhjc.Text = "0"; textBox_dsw_lhjc.Text = "0";
            comboBox_hnt_lhjc.Text = "C25"; comboBox_gjgg_lhjc.Text = "HRB400";
            textBox_zk_lhjc.Text = "1000"; textBox_zg_lhjc.Text = "3000"; textBox_lt_lhjc.Text = "200";
            textBox_dbzk_lhjc.Text = "6000"; textBox_dbck_lhjc.Text = "3000"; textBox_dbhd_lhjc.Text = "500";
            textBox_lk_lhjc.Text = "600"; textBox_lg_lhjc.Text = "800"; textBox_ms_lhjc.Text = "3000";
            comboBox_dssl_lhjc.Text = "4"; comboBox_dszj_lhjc.Text = "36"; textBox_dsjj_lhjc.Text = "200"; comboBox_boltlx_lhjc.Text = "J型(普通)";
            // One spacing row of 0, 8000, 8000; BL.GK_lhjcN and comboBox_gksl_lhjc are set to the
            // table's count of 1.
            _填表(dataGridView_gk_lhjc, 1);
            dataGridView_gk_lhjc.Rows[0].Cells[0].Value = "0";
            dataGridView_gk_lhjc.Rows[0].Cells[1].Value = "8000";
            dataGridView_gk_lhjc.Rows[0].Cells[2].Value = "8000";
            BL.GK_lhjcN = 1;
            comboBox_gksl_lhjc.Text = "1";
            checkBox_lhjczfxt.Checked = false;
            comboBox_zkmin_lhjc.Text = "800"; comboBox_zkmax_lhjc.Text = "1500";
            comboBox_dbkmin_lhjc.Text = "3000"; comboBox_dbkmax_lhjc.Text = "8000";
            comboBox_msmin_lhjc.Text = "2000"; comboBox_msmax_lhjc.Text = "4000";
            _显示数据页(tabControl_lhjc_dat);
        }

        /// <summary>
        /// 保存联合基础数据 in the sections of _保存DAT_桩基础: TYPE, LOAD, GEOL, WATER, DESI, SIZE, BOLT,
        /// DRAW, OPTI, END.
        /// </summary>
        public int _保存DAT_联合基础()
        {
            // Lines go into memory first and the file is written in one step, so an exception
            // anywhere before WriteAllBytes leaves the file on disk untouched.
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
            try
            {
                sw.WriteLine("TYPE");
                // The second field is 0 when radioButtonyh_lhjc is chosen and 1 otherwise; the
                // reader turns "1" back into radioButtonys_lhjc and anything else into yh.
                sw.WriteLine("  601  " + (radioButtonyh_lhjc.Checked ? "0" : "1"));
                sw.WriteLine("  " + _代码(comboBox_ttlx_lhjc));
                // Design values (1) are turned into standard ones by the factor.
                sw.WriteLine("LOAD");
                sw.WriteLine("  " + (radioButton_sjz_lhjc.Checked ? "1" : "0") + "  " + comboBox_hsxs_lhjc.Text);
                sw.WriteLine("  " + textBox_Na_lhjc.Text + "  " + textBox_Nx_lhjc.Text + "  " + textBox_Ny_lhjc.Text);
                sw.WriteLine("  " + textBox_Ta_lhjc.Text + "  " + textBox_Tx_lhjc.Text + "  " + textBox_Ty_lhjc.Text);
                sw.WriteLine("GEOL");
                sw.WriteLine("  " + textBox_tzd_lhjc.Text + "  " + textBox_sbj_lhjc.Text + "  " + textBox_fak_lhjc.Text);
                sw.WriteLine("WATER");
                sw.WriteLine("  " + (checkBox_dxs_lhjc.Checked ? "1" : "0") + "  " + textBox_gsw_lhjc.Text + "  " + textBox_dsw_lhjc.Text);
                sw.WriteLine("DESI");
                sw.WriteLine("  " + comboBox_hnt_lhjc.Text + "  " + comboBox_gjgg_lhjc.Text);
                sw.WriteLine("SIZE");
                sw.WriteLine("  " + textBox_zk_lhjc.Text + "  " + textBox_zg_lhjc.Text + "  " + textBox_lt_lhjc.Text);
                sw.WriteLine("  " + textBox_dbzk_lhjc.Text + "  " + textBox_dbck_lhjc.Text + "  " + textBox_dbhd_lhjc.Text);
                sw.WriteLine("  " + textBox_lk_lhjc.Text + "  " + textBox_lg_lhjc.Text + "  " + textBox_ms_lhjc.Text);
                sw.WriteLine("BOLT");
                // The bolt type is stored as the code _地栓代码 gives for the name, and the reader
                // turns it back with _地栓类型.
                sw.WriteLine("  " + comboBox_dssl_lhjc.Text + "  " + comboBox_dszj_lhjc.Text + "  " + textBox_dsjj_lhjc.Text + "  " + _地栓代码(comboBox_boltlx_lhjc.Text));
                _写根开(sw, "0", comboBox_gksl_lhjc, dataGridView_gk_lhjc, checkBox_lhjczfxt);
                sw.WriteLine("OPTI");
                // The three min/max pairs must stay in this order, which is the order _打开DAT_联合基础
                // reads them.
                _写范围(sw, comboBox_zkmin_lhjc, comboBox_zkmax_lhjc);
                _写范围(sw, comboBox_dbkmin_lhjc, comboBox_dbkmax_lhjc);
                _写范围(sw, comboBox_msmin_lhjc, comboBox_msmax_lhjc);
                sw.WriteLine("END");
                // Closing the writer flushes it into the memory stream, and ToArray still works on
                // the closed stream.
                sw.Close();
                File.WriteAllBytes(BL.CurrentFileName, ms.ToArray());
            }
            catch
            {
                // 0 tells _保存数据页, and through it _计算存在文件, that nothing was saved.
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存联合基础计算数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                sw.Close();
                return 0;
            }
            // The title is refreshed only after a successful write.
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
            return 1;
        }

        /// <summary>
        /// 打开联合基础数据(601), the file of _保存DAT_联合基础.
        /// </summary>
        public void _打开DAT_联合基础()
        {
            string[] r;
            // Set before reading, so it holds even when the read fails.
            BL.TYPENAME = "联合直柱式基础";
            StreamReader sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
            try
            {
                sr.ReadLine();
                r = _读行(sr);
                if (r[1] == "1") { radioButtonys_lhjc.Checked = true; } else { radioButtonyh_lhjc.Checked = true; }
                _选代码(comboBox_ttlx_lhjc, _读行(sr)[0]);
                // Each section heading is read, trimmed and passed to rs.DatCheck with the name
                // the writer puts there, before the values under it.
                rs.DatCheck(sr.ReadLine().Trim(), "LOAD");
                r = _读行(sr);
                if (r[0] == "1") { radioButton_sjz_lhjc.Checked = true; } else { radioButton_bzz_lhjc.Checked = true; }
                comboBox_hsxs_lhjc.Text = r[1];
                r = _读行(sr);
                textBox_Na_lhjc.Text = r[0]; textBox_Nx_lhjc.Text = r[1]; textBox_Ny_lhjc.Text = r[2];
                r = _读行(sr);
                textBox_Ta_lhjc.Text = r[0]; textBox_Tx_lhjc.Text = r[1]; textBox_Ty_lhjc.Text = r[2];
                rs.DatCheck(sr.ReadLine().Trim(), "GEOL");
                r = _读行(sr);
                textBox_tzd_lhjc.Text = r[0]; textBox_sbj_lhjc.Text = r[1]; textBox_fak_lhjc.Text = r[2];
                rs.DatCheck(sr.ReadLine().Trim(), "WATER");
                r = _读行(sr);
                checkBox_dxs_lhjc.Checked = r[0] == "1";
                // Called directly because assigning an unchanged Checked value raises no event.
                checkBox_dxs_lhjc_CheckedChanged(checkBox_dxs_lhjc, EventArgs.Empty);
                textBox_gsw_lhjc.Text = r[1]; textBox_dsw_lhjc.Text = r[2];
                rs.DatCheck(sr.ReadLine().Trim(), "DESI");
                r = _读行(sr);
                comboBox_hnt_lhjc.Text = r[0]; comboBox_gjgg_lhjc.Text = r[1];
                rs.DatCheck(sr.ReadLine().Trim(), "SIZE");
                r = _读行(sr);
                textBox_zk_lhjc.Text = r[0]; textBox_zg_lhjc.Text = r[1]; textBox_lt_lhjc.Text = r[2];
                r = _读行(sr);
                textBox_dbzk_lhjc.Text = r[0]; textBox_dbck_lhjc.Text = r[1]; textBox_dbhd_lhjc.Text = r[2];
                r = _读行(sr);
                textBox_lk_lhjc.Text = r[0]; textBox_lg_lhjc.Text = r[1]; textBox_ms_lhjc.Text = r[2];
                rs.DatCheck(sr.ReadLine().Trim(), "BOLT");
                r = _读行(sr);
                comboBox_dssl_lhjc.Text = r[0]; comboBox_dszj_lhjc.Text = r[1]; textBox_dsjj_lhjc.Text = r[2];
                comboBox_boltlx_lhjc.Text = _地栓类型(r[3]);
                // BL.GK_lhjcN is passed by ref, so the reader can update the stored spacing count
                // along with the table.
                _读根开(sr, comboBox_gksl_lhjc, dataGridView_gk_lhjc, ref BL.GK_lhjcN);
                rs.DatCheck(sr.ReadLine().Trim(), "OPTI");
                _读范围(sr, comboBox_zkmin_lhjc, comboBox_zkmax_lhjc);
                _读范围(sr, comboBox_dbkmin_lhjc, comboBox_dbkmax_lhjc);
                _读范围(sr, comboBox_msmin_lhjc, comboBox_msmax_lhjc);
                sr.Close();
            }
            catch
            {
                sr.Close();
                // The reader is closed and the exception passed on for the caller to report; the
                // tab is shown only after a complete read.
                throw;
            }
            _显示数据页(tabControl_lhjc_dat);
        }

        /// <summary>
        /// 新建钢管杆基础数据: the step types (501-503) on the tower tab, the pile types (504, 505) on
        /// the steel-pole pile tab, each with the defaults of a new file.
        /// </summary>
        public void _新建DAT文件_钢管杆桩基础()
        {
            // Step types 501-503 are filled on the tower tab by its own new-file method, and
            // BL.CTBH is left untouched on that path.
            if (BL.jctypedat == "501" || BL.jctypedat == "502" || BL.jctypedat == "503")
            {
                _新建DAT文件_铁塔基础();
                return;
            }
            // BL.CTBH stays 0 while the defaults go in and becomes 1 only after the tab is shown;
            // _打开DAT_钢管杆桩基础 follows the same order.
            BL.CTBH = 0;
            radioButton_gggz_yh.Checked = true;
            checkBox_glxs.Checked = false;
            comboBox_gggzjc_hsxs.Text = "1.35";
            textBox_gggz_xyl.Text = "200"; textBox_gggz_xylx.Text = "50"; textBox_gggz_wjz.Text = "500";
            textBox_gggz_xylbz.Text = "148"; textBox_gggz_xylxbz.Text = "37"; textBox_gggz_wjzbz.Text = "370";
            _填表(dataGridView_gggz_tu, 2);
            // Two default layers of nine columns each, with the layer number in column 0;
            // BL.TU_N_gggzjc and comboBox_gggz_TUN are set to the same 2.
            string[,] tu = { { "1", "黏性土", "10", "60", "20", "9", "5", "0.7", "0" }, { "2", "砂土", "20", "80", "30", "10", "15", "0.7", "2000" } };
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 9; j++) { dataGridView_gggz_tu.Rows[i].Cells[j].Value = tu[i, j]; }
            }
            BL.TU_N_gggzjc = 2;
            comboBox_gggz_TUN.Text = "2";
            checkBox_gggz_dxs.Checked = false;
            checkBox_gggz_dxs_CheckedChanged(checkBox_gggz_dxs, EventArgs.Empty);
            comboBox_gggz_trfzd.Text = "10"; textBox_gggz_gsw.Text = "0"; textBox_gggz_dsw.Text = "0";
            textBox_gggz_zj.Text = "1000"; textBox_gggz_zc.Text = "10000"; textBox_gggz_lt.Text = "300";
            comboBox_ZhuangN_zjtzjc.Text = "4"; textBox_zzxj_zjtzjc.Text = "3000"; textBox_ctzk_zjtzjc.Text = "5000"; textBox_ctg_zjtzjc.Text = "1500";
            checkBox_csxx.Checked = false;
            checkBox_csxx_CheckedChanged(checkBox_csxx, EventArgs.Empty);
            comboBox_hnt_gggz.Text = "C30"; comboBox_zjgg_gggz.Text = "HRB400"; comboBox_zjzj_gggz.Text = "22"; textBox_zjsl_gggz.Text = "0";
            _显示数据页(tabControl_gggzjc_dat);
            BL.CTBH = 1;
        }

        /// <summary>
        /// 保存钢管杆桩基础数据(504, 505) in the sections of _保存DAT_桩基础; the layer rows as there.
        /// </summary>
        public int _保存DAT_钢管杆桩基础()
        {
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
            try
            {
                sw.WriteLine("TYPE");
                // Only 505 stores BL.ZJ_GGG as the third field; 504 always writes "0" there.
                sw.WriteLine("  " + BL.jctypedat + "  " + (radioButton_gggz_yh.Checked ? "0" : "1") + "  " + (BL.jctypedat == "505" ? BL.ZJ_GGG : "0"));
                sw.WriteLine("LOAD");
                sw.WriteLine("  " + textBox_gggz_xyl.Text + "  " + textBox_gggz_xylx.Text + "  " + textBox_gggz_wjz.Text);
                sw.WriteLine("  " + textBox_gggz_xylbz.Text + "  " + textBox_gggz_xylxbz.Text + "  " + textBox_gggz_wjzbz.Text);
                sw.WriteLine("  " + (checkBox_glxs.Checked ? "1" : "0") + "  " + comboBox_gggzjc_hsxs.Text);
                sw.WriteLine("GEOL");
                // The layer count is parsed from the combo and kept in BL.TU_N_gggzjc. Text that
                // is not an integer, or a count above the table's rows, throws and ends in the
                // save error.
                BL.TU_N_gggzjc = Convert.ToInt32(comboBox_gggz_TUN.Text);
                sw.WriteLine("  " + comboBox_gggz_TUN.Text);
                // EndEdit commits a cell still being edited so that its value is the one written.
                dataGridView_gggz_tu.EndEdit();
                for (int i = 0; i < BL.TU_N_gggzjc; i++)
                {
                    DataGridViewCellCollection c = dataGridView_gggz_tu.Rows[i].Cells;
                    // Columns 2-8 are written first and the name in column 1 last; column 0, the
                    // number, is not stored. Example: the default first layer gives "  10 60 20 9
                    // 5 0.7  0 黏性土", and the reader puts field 7 back into column 1 and fields 0-6
                    // into columns 2-8.
                    sw.WriteLine("  " + c[2].EditedFormattedValue + " " + c[3].EditedFormattedValue + " " + c[4].EditedFormattedValue + " " + c[5].EditedFormattedValue + " "
                        + c[6].EditedFormattedValue + " " + c[7].EditedFormattedValue + "  " + c[8].EditedFormattedValue + " " + c[1].EditedFormattedValue);
                }
                sw.WriteLine("WATER");
                sw.WriteLine("  " + (checkBox_gggz_dxs.Checked ? "1" : "0") + "  " + comboBox_gggz_trfzd.Text + "  " + textBox_gggz_gsw.Text + "  " + textBox_gggz_dsw.Text);
                sw.WriteLine("DESI");
                sw.WriteLine("  " + (checkBox_csxx.Checked ? "1" : "0") + "  " + comboBox_hnt_gggz.Text + "  " + comboBox_zjgg_gggz.Text + "  " + comboBox_zjzj_gggz.Text + "  " + textBox_zjsl_gggz.Text);
                sw.WriteLine("SIZE");
                sw.WriteLine("  " + textBox_gggz_zj.Text + "  " + textBox_gggz_zc.Text + "  " + textBox_gggz_lt.Text);
                // 505 has a second SIZE line that 504 lacks, and the reader tests the code the
                // same way.
                if (BL.jctypedat == "505")
                {
                    sw.WriteLine("  " + comboBox_ZhuangN_zjtzjc.Text + "  " + textBox_zzxj_zjtzjc.Text + "  " + textBox_ctzk_zjtzjc.Text + "  " + textBox_ctg_zjtzjc.Text);
                }
                sw.WriteLine("END");
                sw.Close();
                File.WriteAllBytes(BL.CurrentFileName, ms.ToArray());
            }
            catch
            {
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                sw.Close();
                return 0;
            }
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
            return 1;
        }

        /// <summary>
        /// 打开钢管杆桩基础数据(504, 505), the file of _保存DAT_钢管杆桩基础.
        /// </summary>
        public void _打开DAT_钢管杆桩基础()
        {
            string[] r;
            BL.CTBH = 0;
            // 504 gives 单桩基础 and any other code gives 低承台桩基础, set before reading.
            BL.TYPENAME = BL.jctypedat == "504" ? "单桩基础" : "低承台桩基础";
            StreamReader sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
            try
            {
                sr.ReadLine();
                r = _读行(sr);
                if (r[1] == "1") { radioButton_gggz_ys.Checked = true; } else { radioButton_gggz_yh.Checked = true; }
                // BL.ZJ_GGG is read only from 505 files; with 504 it keeps its earlier value.
                if (BL.jctypedat == "505") { BL.ZJ_GGG = r[2]; }
                rs.DatCheck(sr.ReadLine().Trim(), "LOAD");
                // The box is cleared before the LOAD lines, so setting it to true from the third
                // LOAD line is always a change and raises CheckedChanged; the factor text is set
                // just before that.
                checkBox_glxs.Checked = false;
                r = _读行(sr);
                textBox_gggz_xyl.Text = r[0]; textBox_gggz_xylx.Text = r[1]; textBox_gggz_wjz.Text = r[2];
                r = _读行(sr);
                textBox_gggz_xylbz.Text = r[0]; textBox_gggz_xylxbz.Text = r[1]; textBox_gggz_wjzbz.Text = r[2];
                r = _读行(sr);
                comboBox_gggzjc_hsxs.Text = r[1];
                checkBox_glxs.Checked = r[0] == "1";
                rs.DatCheck(sr.ReadLine().Trim(), "GEOL");
                // The layer count sizes the table and is kept in BL.TU_N_gggzjc and the combo.
                // Each row is renumbered from 1 because the file holds no layer numbers.
                int n = Convert.ToInt32(_读行(sr)[0]);
                _填表(dataGridView_gggz_tu, n);
                for (int i = 0; i < n; i++)
                {
                    r = _读行(sr);
                    dataGridView_gggz_tu.Rows[i].Cells[0].Value = Convert.ToString(i + 1);
                    dataGridView_gggz_tu.Rows[i].Cells[1].Value = r[7];
                    for (int j = 0; j < 7; j++) { dataGridView_gggz_tu.Rows[i].Cells[j + 2].Value = r[j]; }
                }
                BL.TU_N_gggzjc = n;
                comboBox_gggz_TUN.Text = Convert.ToString(n);
                rs.DatCheck(sr.ReadLine().Trim(), "WATER");
                r = _读行(sr);
                checkBox_gggz_dxs.Checked = r[0] == "1";
                // Called directly because assigning an unchanged Checked value raises no event.
                checkBox_gggz_dxs_CheckedChanged(checkBox_gggz_dxs, EventArgs.Empty);
                comboBox_gggz_trfzd.Text = r[1]; textBox_gggz_gsw.Text = r[2]; textBox_gggz_dsw.Text = r[3];
                rs.DatCheck(sr.ReadLine().Trim(), "DESI");
                r = _读行(sr);
                checkBox_csxx.Checked = r[0] == "1";
                // Run directly for the same reason as the water box.
                checkBox_csxx_CheckedChanged(checkBox_csxx, EventArgs.Empty);
                comboBox_hnt_gggz.Text = r[1]; comboBox_zjgg_gggz.Text = r[2]; comboBox_zjzj_gggz.Text = r[3]; textBox_zjsl_gggz.Text = r[4];
                rs.DatCheck(sr.ReadLine().Trim(), "SIZE");
                r = _读行(sr);
                textBox_gggz_zj.Text = r[0]; textBox_gggz_zc.Text = r[1]; textBox_gggz_lt.Text = r[2];
                if (BL.jctypedat == "505")
                {
                    r = _读行(sr);
                    comboBox_ZhuangN_zjtzjc.Text = r[0]; textBox_zzxj_zjtzjc.Text = r[1]; textBox_ctzk_zjtzjc.Text = r[2]; textBox_ctg_zjtzjc.Text = r[3];
                }
                sr.Close();
            }
            catch
            {
                sr.Close();
                // On failure the reader is closed and the exception rethrown; BL.CTBH then stays 0
                // and the tab is not shown.
                throw;
            }
            _显示数据页(tabControl_gggzjc_dat);
            BL.CTBH = 1;
        }
    }
}
