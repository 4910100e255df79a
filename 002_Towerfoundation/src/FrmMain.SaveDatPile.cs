/*
 * Checks the pile-foundation inputs on the main form and, if they pass, writes them as a
 * keyword-sectioned text data file to BL.CurrentFileName. A first try block checks cap thickness,
 * edge distance, pile spacing, frame beam size and a soil-grid coefficient range; any failed check
 * or failed conversion shows a message box and returns 0. A second block writes the TYPE, LOAD,
 * GEOL, WATER, DESI, SIZE, BOLT, DRAW and OPTI sections and then END into a UTF-8 MemoryStream. It
 * picks the lines to write from BL.TYPENAME, BL.jctypedat and the states of the controls. Along
 * the way it stores the soil-layer count, pile count, water flags and column count in BL fields.
 * The file is replaced, the window title updated and 1 returned only when every step succeeds.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Resources;
using Microsoft.Win32;
using DevComponents.DotNetBar;
namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 保存基础参数(.dat)桩基础
        /// </summary>
        /// <returns></returns>
        public int _保存DAT_桩基础()
        {
 
            // x holds the distance from the outer face of an edge pile to the cap edge. It starts
            // at 0, so a pile count not handled below leaves it at 0, and the edge-distance check
            // then stops the save.
            double x = 0, a, b, c, wy, z, ss;
            
            try
            {
                // For the four capped types, a is the pile centre spacing, b the pile diameter, c
                // the cap width and wy the cap thickness, all read as doubles. Text that does not
                // parse throws and lands in the catch below.
                if (BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础")
                {
                    a = Convert.ToDouble(comboBox_sjbzzxj.Text);
                    b = Convert.ToDouble(textBox_zj.Text);
                    c = Convert.ToDouble(textBox_ctzmkd.Text);
                    wy = Convert.ToDouble(textBox_bzbg.Text);
                    // A single pile sits at the centre, so the margin is half of what the cap
                    // width leaves after one diameter.
                    if (comboBox_zhuangN.Text == "1")
                    { x = (c - b) / 2; }
                    // Each formula is c/2 minus the outermost pile centre offset minus b/2.
                    // Example: 4 piles with c=3000, a=1500 and b=500 give x = (3000-1500-500)/2 =
                    // 500.
                    if (comboBox_zhuangN.Text=="4"||comboBox_zhuangN.Text=="5")
                    { x = (c - a - b) / 2; }
                    else if(comboBox_zhuangN.Text == "8"||comboBox_zhuangN.Text == "9")
                    { x = (c - 2 * a - b) / 2; }
                    else if (comboBox_zhuangN.Text == "16")
                    { x = (c - 3 * a - b) / 2; }
                    // The cap thickness must lie within [b, 2b]. For example, b=500 accepts any
                    // thickness from 500 to 1000.
                    if (wy > 2 * b || wy < b) { MessageBox.Show("承台厚度应该为桩径的1-2倍。", "保存基础数据文件", MessageBoxButtons.OK,MessageBoxIcon.Stop); return 0; }
                    // The required margin depends on the diameter. Up to 1000 it must be at least
                    // max(b/2, 250); above 1000 it must be at least max(0.3b, 500). In the example
                    // above, x=500 meets max(250, 250).
                    if (b <= 1000)
                    {
                        if (x < b / 2 || x < 250) { MessageBox.Show("边桩外侧与承台边缘距离过小，请增大承台宽度！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0; }
                    }
                    else
                    {
                        if (x < b * 0.3 || x < 500) { MessageBox.Show("边桩外侧与承台边缘距离过小，请增大承台宽度！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0; }
                    }
                    
                    // The spacing rule applies only when there is more than one pile. With a=1500
                    // and b=500 the ratio is exactly 3, which passes.
                    if (comboBox_zhuangN.Text != "1")
                    {
                        if ((a / b) < 3)
                        {
                            MessageBox.Show("桩中心距小于3倍桩径，请增大桩中心距！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0;
                        }
                    }
                }
                else if (BL.TYPENAME == "框架桩基础" && radioButton_ys_zjc.Checked)
                {
                    // For a frame foundation with radioButton_ys_zjc checked, the beam width z
                    // must lie in [0.6b, b] and the beam height ss in [0.8b, b]. For example,
                    // b=800 allows widths from 480 to 800 and heights from 640 to 800.
                    b = Convert.ToDouble(textBox_zj.Text);
                    z = Convert.ToDouble(textBox_lk.Text);
                    ss = Convert.ToDouble(textBox_lg.Text);
                    if (z < b * 0.6 || z > b)
                    { MessageBox.Show("梁宽不满足要求，请检查", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0; }
                    if (ss < b * 0.8 || ss > b)
                    { MessageBox.Show("梁高不满足要求，请检查", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0; }
                }
                // 抗拔系数判断
                for (int kk = 0; kk < BL.TU_N_zjc; kk++)
                {
                    // Column 7 of each soil row must lie in [0.49, 0.81]. The loop runs over
                    // BL.TU_N_zjc rows as that field stands before the GEOL section reassigns it
                    // from comboBox_TUN_zjc.
                    if (0.81 < Convert.ToDouble(dataGridView_zjc_TU.Rows[kk].Cells[7].EditedFormattedValue) || Convert.ToDouble(dataGridView_zjc_TU.Rows[kk].Cells[7].EditedFormattedValue) < 0.49)
                    { MessageBox.Show("地质参数里的抗拔系数填写有误，请检查！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0; }
                }
            }//结束错误捕获
            catch
            {
                // Catches every exception from the checks, including parse errors and missing grid
                // rows, so nothing is written and the method returns 0.
                MessageBox.Show("数据保存出错，请检查数据！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop); return 0;
            }
            //创建写文件
            MemoryStream ms = new MemoryStream();
            // Encoding.UTF8 makes the writer start the stream with a UTF-8 byte order mark.
            StreamWriter sw = new StreamWriter(ms, Encoding.UTF8);
            // The content is built in memory and written to BL.CurrentFileName only after every
            // section has been produced, so a failure inside this block leaves the existing file as it was.
            try
             {
                //TYPE
                sw.WriteLine("TYPE");
                // The trailing flag is 0 when radioButton_yh_zjc is checked and 1 otherwise.
                if (radioButton_yh_zjc.Checked) { sw.WriteLine("  " + BL.jctypedat + "  0"); }
                else { sw.WriteLine("  " + BL.jctypedat + "  1"); }
                // When comboBox_zjc_ttlx matches none of the three texts, TYPE gets no second
                // line.
                if (comboBox_zjc_ttlx.Text == "1、悬垂型") { sw.WriteLine("  1 " + BL.Zfxxs + "  " + comboBox_jcn_zjc.Text); }
                else if (comboBox_zjc_ttlx.Text == "2、耐张(0°)转角及悬垂转角型") { sw.WriteLine("  2 " + BL.Zfxxs + "  " + comboBox_jcn_zjc.Text); }
                else if (comboBox_zjc_ttlx.Text == "3、耐张转角、终端、大跨越型") { sw.WriteLine("  3 " + BL.Zfxxs + "  " + comboBox_jcn_zjc.Text); }
                //写LOAD
                sw.WriteLine("LOAD");
                // The single-pile and capped types take their load values from text boxes. Every
                // other type, including the frame type, reads four rows from dataGridView_hz2.
                if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                {
                    // A single pile always writes a count of 1; the other types write the pile
                    // count as typed.
                    if (BL.TYPENAME == "单桩基础") { sw.WriteLine("  1  1  2"); }
                    else { sw.WriteLine("  " + comboBox_zhuangN.Text + "  1  2"); }
                    sw.WriteLine("  1");
                    sw.WriteLine("  " + textBox_Nx_zjc.Text + " " + textBox_Na_zjc.Text + " " + textBox_Ny_zjc.Text + " 0  0  0");
                    // The second value of each T line is always written negative. For example,
                    // "35" and "-35" both become " -35".
                    sw.WriteLine("  " + textBox_Tx_zjc.Text + " -" + Math.Abs(Convert.ToDouble(textBox_Ta_zjc.Text)) + " " + textBox_Ty_zjc.Text + " 0  0  0");
                    sw.WriteLine("  " + textBox_Nxb.Text + " " + textBox_Nab.Text + " " + textBox_Nyb.Text + " 0  0  0");
                    sw.WriteLine("  " + textBox_Txb.Text + " -" + Math.Abs(Convert.ToDouble(textBox_Tab.Text)) + " " + textBox_Tyb.Text + " 0  0  0");
                }
                else
                {
                    sw.WriteLine("  4  4  1");
                    // EndEdit commits any cell still being edited, so the Value reads below see
                    // it.
                    dataGridView_hz2.EndEdit();
                    sw.WriteLine("  1");
                    // Each of the four cases writes the raw row in column order 2, 1, 3, and then
                    // the same values divided by comboBox_sjbz and rounded to 2 decimals. For
                    // example, 120 with a divisor of 1.2 becomes 100.
                    sw.Write("  " + dataGridView_hz2.Rows[0].Cells[2].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[0].Cells[1].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[0].Cells[3].Value);
                    sw.WriteLine(" 0  0  0");
                    sw.Write("  "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[0].Cells[2].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[0].Cells[1].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[0].Cells[3].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.WriteLine(" 0  0  0");
                    sw.WriteLine("  2");
                    sw.Write("  " + dataGridView_hz2.Rows[1].Cells[2].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[1].Cells[1].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[1].Cells[3].Value);
                    sw.WriteLine(" 0  0  0");
                    sw.Write("  "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[1].Cells[2].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[1].Cells[1].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[1].Cells[3].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.WriteLine(" 0  0  0");
                    sw.WriteLine("  3");
                    sw.Write("  " + dataGridView_hz2.Rows[2].Cells[2].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[2].Cells[1].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[2].Cells[3].Value);
                    sw.WriteLine(" 0  0  0");
                    sw.Write("  "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[2].Cells[2].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[2].Cells[1].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[2].Cells[3].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.WriteLine(" 0  0  0");
                    sw.WriteLine("  4");
                    sw.Write("  " + dataGridView_hz2.Rows[3].Cells[2].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[3].Cells[1].Value);
                    sw.Write(" "); sw.Write(dataGridView_hz2.Rows[3].Cells[3].Value);
                    sw.WriteLine(" 0  0  0");
                    sw.Write("  "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[3].Cells[2].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[3].Cells[1].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.Write(" "); sw.Write(Convert.ToString(Math.Round(Convert.ToDouble(dataGridView_hz2.Rows[3].Cells[3].Value) / Convert.ToDouble(comboBox_sjbz.Text), 2)));
                    sw.WriteLine(" 0  0  0");
                }
                //写GEOL
                sw.WriteLine("GEOL");

                // The stored soil-layer count also bounds the row loop below. If the grid has
                // fewer rows than the count, the index throws and the save is abandoned.
                BL.TU_N_zjc = Convert.ToInt32(comboBox_TUN_zjc.Text);//获取土源数
                string str_z1 = null;//杆塔支立于土中方式
                // Maps the support type to 1, 2 or 3. Any other text falls back to 1.
                if (comboBox_zclx_zjc.Text == "支立于土中") { str_z1 = "1  "; }
                else if (comboBox_zclx_zjc.Text == "风化岩层上") { str_z1 = "2  "; }
                else if (comboBox_zclx_zjc.Text == "嵌固岩层内") { str_z1 = "3  "; }
                else { str_z1 = "1  "; }

                sw.WriteLine("  " + str_z1 + comboBox_TUN_zjc.Text + "  0  0.5 " + textBox_wy_zjc.Text);
                dataGridView_zjc_TU.EndEdit();
                for (int i = 0; i < BL.TU_N_zjc; i++)
                {
                    // Columns 2 to 8 are written in order, with two spaces before column 8. Column
                    // 1 goes last on each row.
                    sw.Write("  " + dataGridView_zjc_TU.Rows[i].Cells[2].EditedFormattedValue); sw.Write(" ");
                    sw.Write(dataGridView_zjc_TU.Rows[i].Cells[3].EditedFormattedValue); sw.Write(" ");
                    sw.Write(dataGridView_zjc_TU.Rows[i].Cells[4].EditedFormattedValue); sw.Write(" ");
                    sw.Write(dataGridView_zjc_TU.Rows[i].Cells[5].EditedFormattedValue); sw.Write(" ");
                    sw.Write(dataGridView_zjc_TU.Rows[i].Cells[6].EditedFormattedValue); sw.Write(" ");
                    sw.Write(dataGridView_zjc_TU.Rows[i].Cells[7].EditedFormattedValue);
                    sw.Write("  "); sw.Write(dataGridView_zjc_TU.Rows[i].Cells[8].EditedFormattedValue); sw.Write(" ");
                    sw.WriteLine(dataGridView_zjc_TU.Rows[i].Cells[1].EditedFormattedValue);
                }
                // Only these two types get the extra GEOL line. For other types the section ends
                // with the soil rows.
                if (BL.TYPENAME == "低承台桩基础") { sw.WriteLine("  " + textBox_tyjdmzxs.Text + "  0"); }
                else if(BL.TYPENAME == "板桩复合直柱基础") {sw.WriteLine("  " + textBox_tyjdmzxs.Text + "  " + textBox_jssbj.Text); }
                //写WATER
                sw.WriteLine("WATER");
                // BL.dxs is kept in shared state because the groundwater-level line below depends
                // on it.
                if (checkBox_dxs_zjc.Checked) { BL.dxs = "1"; }
                else { BL.dxs = "0"; }
                // These two types write zeros in place of the water values. Only the other types
                // read the text boxes and the zjw flag.
                if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                { sw.WriteLine("  0   0   0  " + BL.dxs); }
                else
                {
                    if (checkBox_zjw.Checked) { BL.zjw = "1"; }
                    else { BL.zjw = "0"; }
                    sw.WriteLine("  " + textBox_hsgd.Text + "  " + textBox_cssd.Text + "  " + BL.zjw + "  " + BL.dxs);
                    if (BL.zjw == "1")
                    {
                        sw.WriteLine("  " + textBox_slsx.Text + "  " + textBox_slsz.Text + "  " + textBox_zjwzlx.Text + "  " + textBox_zjwzlz.Text);
                        // Commas in comboBox_zjzh become two spaces. For example, "2,3" is written
                        // as "2  3".
                        sw.WriteLine("  " + comboBox_zjzs.Text + "  " + comboBox_zjzh.Text.Replace(",", "  "));
                    }
                }
                // The two groundwater levels are written only when checkBox_dxs_zjc is checked.
                if (BL.dxs == "1") { sw.WriteLine("  " + textBox_zjc_gsw.Text + "  " + textBox_zjc_dsw.Text); }
                //写DESI
                sw.WriteLine("DESI");
                sw.WriteLine("  " + comboBox_zhntdj.Text + " 0 0  0  0  0");
                // The single-pile type writes one reinforcement line. The frame type adds a beam
                // line and a literal NULL line, and the capped types add two more lines. Any type
                // in neither list gets only the concrete-grade line.
                if (BL.TYPENAME == "单桩基础")
                {
                    sw.WriteLine("  " + comboBox_zjggdz.Text + " " + BL.ZZJ_KLQD + " " + comboBox_zjzjdz.Text + " " + comboBox_gjggdz.Text + " " + BL.ZGJ_KLQD + " " + comboBox_gjzjdz.Text + " " + comboBox_zzjsldz.Text);
                }
                else if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "框架桩基础")
                {
                    sw.WriteLine("  " + comboBox_zzjggbz.Text + " " + BL.ZZJ_KLQD + " " + comboBox_zzjzjbz.Text + " " + comboBox_zgjggbz.Text + " " + BL.ZGJ_KLQD + " " + comboBox_zgjzjbz.Text + " " + comboBox_zzjslct.Text);
                    if (BL.TYPENAME == "框架桩基础")
                    {
                        sw.WriteLine("  " + comboBox_llzjgg.Text + " " + BL.LZJ_KLQD + " " + comboBox_llzjzj.Text + " " + comboBox_llgjgg.Text + " " + BL.LGJ_KLQD + " " + comboBox_llgjzj.Text);
                        sw.WriteLine("  NULL");
                    }
                    else
                    {
                        sw.WriteLine("  " + comboBox_lzzjggbz.Text + " " + BL.ZUZJ_KLQD + " " + comboBox_lzzjzjbz.Text + " " + comboBox_lzgjggbz.Text + " " + BL.ZUGJ_KLQD + " " + comboBox_lzgjzjbz.Text);
                        sw.WriteLine("  " + comboBox_bzjggbz.Text + " " + BL.CTZJ_KLQD + " " + comboBox_bzjzjbz.Text);
                    }
                }
                //写SIZE
                sw.WriteLine("SIZE");
                sw.WriteLine("  " + textBox_zj.Text + " " + textBox_zms.Text);
                // The capped types write the pile spacing twice, once for each direction. Types
                // other than frame write textBox_zxgk_zjc twice.
                if (BL.TYPENAME == "框架桩基础") { sw.WriteLine("  " + textBox_zmgk_zjc.Text + " " + textBox_cmgk_zjc.Text); }
                else if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础") { sw.WriteLine("  " + comboBox_sjbzzxj.Text + " " + comboBox_sjbzzxj.Text); }
                else { sw.WriteLine("  " + textBox_zxgk_zjc.Text + " " + textBox_zxgk_zjc.Text); }
                if (BL.TYPENAME == "框架桩基础") { sw.WriteLine("  " + textBox_lllt.Text); }
                else { sw.WriteLine("  " + textBox_zyc.Text); }
                //写XYZ
                if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                {
                    // Coordinates are written as "x 0 z" lines after a grid header "n n".
                    // Convert.ToInt32 needs integer text here, so a decimal spacing throws and the
                    // save is abandoned. A pile count other than 1, 4, 5, 8, 9 or 16 writes no
                    // coordinates.
                    BL.Num_Pile = Convert.ToInt32(comboBox_zhuangN.Text);
                    if (BL.Num_Pile == 1)
                    {
                        sw.WriteLine("  1  1");
                        sw.WriteLine("  0  0  0");
                    }
                    else if (BL.Num_Pile == 4 || BL.Num_Pile == 5)
                    {
                        sw.WriteLine("  2  2");
                        // Integer division truncates. A spacing of 1500 gives corners at ±750,
                        // written in the order (-,-), (+,-), (-,+), (+,+); the fifth pile of a
                        // 5-pile group sits at the centre.
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / -2) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / -2));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / 2) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / -2));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / -2) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / 2));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / 2) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) / 2));
                        if (BL.Num_Pile == 5) { sw.WriteLine("0 0 0"); }
                    }
                    if (BL.Num_Pile == 8 || BL.Num_Pile == 9)
                    {
                        // The ring of 8 runs (-a,-a), (-a,0), (-a,a), (0,a), (a,a), (a,0), (a,-a),
                        // (0,-a). A 9-pile group adds the centre pile. With a=1200 the first line
                        // is "-1200 0 -1200".
                        sw.WriteLine("  3  3");
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1) + " 0  0");
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text)));
                        sw.WriteLine("0 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text)));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text)) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text)));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text)) + " 0 0");
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text)) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1));
                        sw.WriteLine("0 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1));
                        if (BL.Num_Pile == 9) { sw.WriteLine("0 0 0"); }
                    }
                    if (BL.Num_Pile == 16)
                    {
                        sw.WriteLine("  4  4");
                        // The 4x4 grid uses offsets of ±0.5a and ±1.5a, written row by row with z
                        // rising and x rising within each row. Multiplying by a double can give
                        // decimals; for example, a=1501 gives -2251.5.
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * -0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 0.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5));
                        sw.WriteLine(Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5) + " 0 " + Convert.ToString(Convert.ToInt32(comboBox_sjbzzxj.Text) * 1.5));
                    }
                    // The cap width is written twice, once for each direction, followed by the cap
                    // thickness.
                    sw.WriteLine("  " + textBox_ctzmkd.Text + " " + textBox_ctzmkd.Text + " " + textBox_bzbg.Text);
                    sw.WriteLine("  " + comboBox_sjbzk.Text + " " + comboBox_sjbzg.Text + "  0  0");
                }
                //框架单独写承台尺寸
                else if (BL.TYPENAME == "框架桩基础")
                {
                    sw.WriteLine("  " + textBox_lk.Text + " " + textBox_lg.Text + "  0  0");
                }
                // The closing SIZE line differs by type, and the last branch writes no leading
                // spaces.
                if (BL.TYPENAME == "单桩基础") { sw.WriteLine("  " + textBox_zbhc.Text + " 0  0  0"); }
                else if (BL.TYPENAME == "框架桩基础") { sw.WriteLine("  " + textBox_zbhc.Text + "  " + textBox_lbhc.Text + "  0  0"); }
                else
                { sw.WriteLine(textBox_zbhc.Text + " 0 " + textBox_bzbbhc.Text + " " + textBox_bzlzbhc.Text); }
                //写BOLT
                sw.WriteLine("BOLT");
                // B2 is the default when comboBox_boltlx_zjc matches none of the listed texts.
                str_z1 = "B2";//螺栓类型
                if (comboBox_boltlx_zjc.Text == "L型") { str_z1 = "B1"; }
                else if (comboBox_boltlx_zjc.Text == "J型(普通)") { str_z1 = "B2"; }
                else if (comboBox_boltlx_zjc.Text == "J型(加长)") { str_z1 = "B21"; }
                else if (comboBox_boltlx_zjc.Text == "棘爪型(普通)") { str_z1 = "B3"; }
                else if (comboBox_boltlx_zjc.Text == "棘爪型(加长)") { str_z1 = "B31"; }
                else if (comboBox_boltlx_zjc.Text == "T型") { str_z1 = "B4"; }
                else if (comboBox_boltlx_zjc.Text == "双头螺帽型") { str_z1 = "B5"; }

                sw.WriteLine("  " + comboBox_dsdj_zjc.Text + " " + BL.Dskl + " " + comboBox_dssl_zjc.Text + " " + comboBox_dszj_zjc.Text + " " + textBox_dsjj_zjc.Text);
                sw.WriteLine("  " + str_z1 + "  0  0");
                //写DRAW
                sw.WriteLine("DRAW");
                // BL.GK_zjcN bounds the row loop. If the grid has fewer rows than this count, the
                // save is abandoned.
                BL.GK_zjcN = Convert.ToInt32(comboBox_genkaisl.Text);
                sw.WriteLine("  " + textBox_zjds.Text + " " + comboBox_genkaisl.Text);
                dataGridView_zjcdatgk.EndEdit();//结束编辑，使编辑中的单元格数据得以保存
                // Output is column-major: each of columns 0 to 2 becomes one line holding that
                // column's value for every row. For example, 2 rows give three lines of two values
                // each.
                for (int col = 0; col < 3; col++)
                {
                    for (int r = 0; r < BL.GK_zjcN; r++)
                    {
                        // When checkBox_zjczfxt is checked, column 1 is copied into column 2 of
                        // the grid itself before it is written. This changes what the user sees.
                        if (checkBox_zjczfxt.Checked == true) { dataGridView_zjcdatgk.Rows[r].Cells[2].Value = dataGridView_zjcdatgk.Rows[r].Cells[1].Value; }
                        // The last row ends the line; earlier rows are followed by a space.
                        if (r == BL.GK_zjcN - 1) { sw.WriteLine(dataGridView_zjcdatgk.Rows[r].Cells[col].EditedFormattedValue); } //获取DataGridView的单元使用EditedFormattedValue！
                        else
                        {
                            sw.Write(dataGridView_zjcdatgk.Rows[r].Cells[col].EditedFormattedValue);
                            sw.Write(" ");
                        }
                    }
                }
                //写OPTI
                sw.WriteLine("OPTI");
                // Each OPTI line gives a min, max and step range.
                sw.WriteLine("  " + comboBox_zjmin_gzz.Text + " " + comboBox_zjmax_gzz.Text + " " + comboBox_zjbc_gzz.Text);
                sw.WriteLine("  " + comboBox_zmsmin_gzz.Text + " " + comboBox_zmsmax_gzz.Text + " " + comboBox_zmsbc_gzz.Text);
                // Code 411 adds a two-value range. Codes 403, 404 and 405 add a range from
                // comboBox_ctg*, a fixed line that depends on the code, and a constant 3. Any
                // other code adds nothing.
                if (BL.jctypedat == "411") { sw.WriteLine("  " + comboBox_kdmin.Text + " " + comboBox_kdmax.Text); }
                else if (BL.jctypedat == "403"|| BL.jctypedat == "404" || BL.jctypedat == "405")
                {
                    sw.WriteLine("  " + comboBox_ctgmin_gzz.Text + " " + comboBox_ctgmax_gzz.Text + " " + comboBox_ctgbc_gzz.Text);
                    if (BL.jctypedat == "403" || BL.jctypedat == "405") { sw.WriteLine(" 700 2000 100"); }
                    else { sw.WriteLine(" 1000  3000  100 "); }
                    sw.WriteLine("  3");
                }
                //写入结束符
                sw.WriteLine("END");
                // Close flushes the buffered text into ms. ToArray still works after the stream is
                // closed, so this order is needed for the file to hold the whole content.
                sw.Close();
                // WriteAllBytes creates the file or overwrites an existing one.
                File.WriteAllBytes(BL.CurrentFileName, ms.ToArray());

            }
            catch
            {
                // Any failure while building or writing returns 0 and leaves the window title
                // unchanged.
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                sw.Close(); sw.Dispose();
                return 0;
            }
            // The title shows the version, the foundation type and the saved path only after a
            // successful write.
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
            return 1;
        }
    }
}
