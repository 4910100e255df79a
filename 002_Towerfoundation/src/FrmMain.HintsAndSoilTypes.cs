/*
 * Handles hover, click and value-change events on the main form. Most hover handlers write a
 * one-sentence input hint into label_sm. The soil and tower-type combos turn their selected text
 * into code strings on BL, reread coefficients from table files in the program folder when those
 * files exist, and echo the values in a tooltip and in label_sm. Dimension controls for stepped
 * and belled foundations all call _显示底板宽埋深, which recomputes base width, depth and spread angle
 * from the current text. Menu items for new foundations set BL.CurrentFileName, BL.jctypedat and
 * BL.TYPENAME before calling a template builder. Pile load boxes convert between design and
 * standard loads with one shared factor.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace Tower_foundation
{
    public partial class FrmMain : Form
    {

        #region  事件消息响应------------------------------------------------------------------------

        //选择铁塔结构类型事件
        private void comboBox_fxxs_MouseEnter(object sender, EventArgs e)
        {
            // Maps the displayed text to a tower type code on BL.ttlx. Any text that matches none
            // of the three entries, including empty text, also gives "3".
            if (comboBox_fxxs.Text == "1、悬垂型") { BL.ttlx = "1"; }
            else if (comboBox_fxxs.Text == "2、耐张(0°)转角及悬垂转角型") { BL.ttlx = "2"; }
            else if (comboBox_fxxs.Text == "3、耐张转角、终端、大跨越型") { BL.ttlx = "3"; }
            else { BL.ttlx = "3"; }
            // The coefficient read runs only when the table file exists in the program folder.
            // Without the file, the tooltip and label below show whatever sbwdxs values BL already
            // held.
            if (File.Exists(BL.ProgramPath + @"C_B3016.txt"))
            {
                pb._读基础附加分项系数();//从B3016文件中读取上拔稳定计算时的基础附加分项系数γf;
            }

            // Type code 104 reports BL.sbwdxs_zls and every other type reports BL.sbwdxs, so the
            // hint depends on which foundation type is loaded as well as on the combo.
            if (BL.jctypedat == "104")
            {
                toolTip1.SetToolTip(comboBox_fxxs, "上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs_zls);
                label_sm.Text = "所选择的铁塔类型为:" + comboBox_fxxs.Text + ",上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs_zls;
            }
            else
            {
                toolTip1.SetToolTip(comboBox_fxxs, "上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs);
                label_sm.Text = "所选择的铁塔类型为:" + comboBox_fxxs.Text + ",上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs;
            }
        }
        //选择土壤类型事件
        private void comboBox_djxz_MouseEnter(object sender, EventArgs e)
        {
            // Same text-to-code table as _读土类型下压修正. The second and third entries both map to "2",
            // and unmatched text gives "0".
            if (comboBox_djxz.Text == "淤泥和淤泥质土") { BL.trlx_xy = "1"; }
            else if (comboBox_djxz.Text == "人工填土") { BL.trlx_xy = "2"; }
            else if (comboBox_djxz.Text == "e或I来≥0.85的粘性土") { BL.trlx_xy = "2"; }
            else if (comboBox_djxz.Text == "红粘土（含水比>0.8）") { BL.trlx_xy = "3"; }
            else if (comboBox_djxz.Text == "红粘土（含水比≤0.8）") { BL.trlx_xy = "4"; }
            else if (comboBox_djxz.Text == "大面积压实填土（粉土）") { BL.trlx_xy = "5"; }
            else if (comboBox_djxz.Text == "大面积压实填土（砂石）") { BL.trlx_xy = "6"; }
            else if (comboBox_djxz.Text == "粉土（粘粒含量≥10%）") { BL.trlx_xy = "7"; }
            else if (comboBox_djxz.Text == "粉土（粘粒含量<10%）") { BL.trlx_xy = "8"; }
            else if (comboBox_djxz.Text == "e或Il<0.85的粘性土") { BL.trlx_xy = "9"; }
            else if (comboBox_djxz.Text == "粉砂、细砂") { BL.trlx_xy = "10"; }
            else if (comboBox_djxz.Text == "中砂、粗砂、砂砾和碎石土") { BL.trlx_xy = "11"; }
            else { BL.trlx_xy = "0"; }
            // As with the tower type, the width and depth factors are reread only if the table
            // file is present; otherwise earlier BL.kdxs and BL.sdxs values are shown.
            if (File.Exists(BL.ProgramPath + @"C_B5220.txt"))
            {
                pb._读宽度深度系数5220();//从B4311_5220文件中读取下拔稳定计算时的土的宽度修正系数和深度修正系数;
            }

            toolTip1.SetToolTip(comboBox_djxz, ",宽度修正系数 = " + BL.kdxs + ",深度修正系数 = " + BL.sdxs);
            label_sm.Text = "所选择的土壤类型为:" + comboBox_djxz.Text + ",宽度修正系数 = " + BL.kdxs + ",深度修正系数 = " + BL.sdxs;
        }
        private void comboBox_trlx_MouseEnter(object sender, EventArgs e)
        {
            // Hovering the soil type combo reruns the whole mapping and table read in _读土类型, so
            // BL.trlx follows whatever text is showing at that moment.
            _读土类型();
        }

        private void checkBox_dxs_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "有地下水时选取，由于水位随季节变化，所以分为高水位和低水位，指的是水位线离地面的距离，填正值。";
        }

        private void label97_MouseEnter(object sender, EventArgs e)
        {
            // The label hint and the matching combo hint below carry the same text, so either
            // control explains the buoyant unit weight input.
            label_sm.Text = "位于地下水以下的土壤和基础重度应该按照浮重度计算，土的浮重度根据土的密实度取 8 - 11 (kN/m3)";
        }

        private void comboBox_trfzd_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "位于地下水以下的土壤和基础重度应该按照浮重度计算，土的浮重度根据土的密实度取 8 - 11 (kN/m3)";
        }

        private void textBox_Gsw_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "高水位指水位线离地面较近，用于基础的上拔稳定计算。";
        }

        private void textBox_Dsw_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "低水位指水位线离地面较远，用于基础的下压稳定计算。";
        }

        private void textBox_Xwcsd_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "填写地面线到下卧层顶面的高度。";
        }

        private void textBox_kbcs_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "黏土宜取4，砂类土宜取 2 - 3，戈壁滩碎石土宜取 1 - 1.5。";
        }

        private void comboBox_hntdj_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "岩石类基础或者基础采用强度等级400MPa及以上的钢筋时，混凝土等级最低取C25。";
        }

        private void comboBox_dssl_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "地脚螺栓数量为8时，默认为方形布置，可以在绘图参数里面选择圆形布置。";
        }

        private void radioButtonyh_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "优选时，根据作用力大小来选择优选范围，可以降低优选时间；优选范围同时还可以用来限定基础的埋深、宽度等。";
        }

        private void textBox_zmgk_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "相邻基础最小根开用于相邻2个基础同时上拔时，如果中间有共同土体（或者剪切面）时的计算。";
        }

        private void comboBox_Tucs_MouseEnter(object sender, EventArgs e)
        {
            // The hint shows the bearing capacity correction formula that the width and depth
            // factors from the soil combo feed into.
            label_sm.Text = "用来修正地基承载力特征值 fa=fak + ηb*γ*(b-3) + ηd*γs*(h-0.5)。";
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Starts the viewer executable from the program folder only when it exists; when it is
            // missing, the click does nothing and shows no message.
            if (File.Exists(BL.ProgramPath + "TFD_3D.exe")) { Process.Start(BL.ProgramPath + "TFD_3D.exe"); }
        }

        private void comboBox_zzgg_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "HPB300和HRB335钢筋直径范围(6 - 14)mm；HRB400和HRB500钢筋直径范围(6 - 50)mm。";
        }

        private void checkBox_zls_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "重力式基础是抗拔稳定主要靠基础的自重、不考虑基础上部土体抗拔作用的基础。";
        }

        private void button_savezyl_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "将输入的作用力保存到文件中,下次可以从作用力表中直接选取。";
        }

        private void button_xzzyl_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "从作用力文件中选择已有的作用力。";
        }

        private void comboBox_tjjclx_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "普通基础塔腿4个基础相同；超过60°的转角塔基础可以设计成拉压基础，拉基础和压基础需要分别设计。";
        }

        private void dataGridView_GK_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "在相同铁塔不同呼高的基础设计时，为了减少设计工作量，可以用最高呼高的条件设计基础，其它呼高的基础也按照这个基础配置。";
        }

        private void comboBox_Gk_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "在相同铁塔不同呼高的基础设计时，为了减少设计工作量，可以用最高呼高的条件设计基础，其它呼高的基础也按照这个基础配置。";
        }

        private void label13_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "当基础根开较小时，需要注意铁塔低呼高时基础之间的相碰问题。";
        }

        private void button_pdjs_Click(object sender, EventArgs e)
        {
            if (textBox_ttzmgk.Text != "" && textBox_ttcmgk.Text != "" && textBox_tt.Text != "" && textBox_skkzm.Text != "" && textBox_skkcm.Text != "")
            {
                // Half the difference of the first two widths, divided by the third value, rounded
                // to three decimals. Example: (5000 - 1000) / 2.0 / 4000 = 0.5. A zero divisor
                // gives an infinite double rather than an exception.
                textBox_zmpd.Text = Math.Round((Convert.ToDouble(textBox_ttzmgk.Text) - Convert.ToDouble(textBox_skkzm.Text)) / 2.0 / Convert.ToDouble(textBox_tt.Text), 3).ToString();
                textBox_cmpd.Text = Math.Round((Convert.ToDouble(textBox_ttcmgk.Text) - Convert.ToDouble(textBox_skkcm.Text)) / 2.0 / Convert.ToDouble(textBox_tt.Text), 3).ToString();
            }
        }

        private void comboBox_ysdmzls_yslb_MouseEnter(object sender, EventArgs e)
        {
            // Rock types other than the three listed leave label_sm unchanged. The first two share
            // the 0.4 coefficient and the third gives 0.6.
            if (comboBox_ysdmzls_yslb.Text == "碎石")
            {
                label_sm.Text = "岩石类别为：" + comboBox_ysdmzls_yslb.Text + " 与基础混凝土接触面间的摩阻系数为：0.4,用于基础滑移稳定计算。";
            }
            else if (comboBox_ysdmzls_yslb.Text == "软质岩石")
            {
                label_sm.Text = "岩石类别为：" + comboBox_ysdmzls_yslb.Text + " 与基础混凝土接触面间的摩阻系数为：0.4,用于基础滑移稳定计算。";
            }
            else if (comboBox_ysdmzls_yslb.Text == "硬质岩石")
            {
                label_sm.Text = "岩石类别为：" + comboBox_ysdmzls_yslb.Text + " 与基础混凝土接触面间的摩阻系数为：0.6,用于基础滑移稳定计算。";
            }
        }

        private void comboBox_ysdmzls_fhcd_MouseEnter(object sender, EventArgs e)
        {
            // Each weathering grade shows a fixed anchorage length in multiples of d. Unlisted
            // text leaves the label unchanged.
            if (comboBox_ysdmzls_fhcd.Text == "未风化和微风化")
            {
                label_sm.Text = "岩石风化程度为：" + comboBox_ysdmzls_fhcd.Text + " 锚筋伸入岩石最小锚固长度为：25d。";
            }
            else if (comboBox_ysdmzls_fhcd.Text == "中等风化")
            {
                label_sm.Text = "岩石风化程度为：" + comboBox_ysdmzls_fhcd.Text + " 锚筋伸入岩石最小锚固长度为：35d。";
            }
            else if (comboBox_ysdmzls_fhcd.Text == "强风化")
            {
                label_sm.Text = "岩石风化程度为：" + comboBox_ysdmzls_fhcd.Text + " 锚筋伸入岩石最小锚固长度为：45d。";
            }
        }

        private void 岩石地面重力式基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new-file fields are set before the template builder is called, in the same order
            // the pile menu items below use.
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "109";
            BL.TYPENAME = "台阶式基础";
            // Type 109 shares the tower foundation template.
            _新建DAT文件_铁塔基础();
        }

        private void toolStripButton1_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "查看基础三维图，32位操作系统需要安装vcredist_x86.exe,64位操作系统需要安装vcredist_x64.exe;绘图参数里面选择生成三维MOD文件。";
        }

        private void toolStripButton_opendat_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "打开计算数据文件(*.dat),在默认安装目录(C:TALRODEX_TFD)下有各种基础类型的例题问题。";
        }

        private void toolStripButton_opencad_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "打开绘图数据文件(*.dat),一般用来修改图形的比例，其它均为计算生成无需改动。";
        }

        private void textBox_qtrdts_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "扰动土深：指土体的天然状态被破坏，一般指耕地。";
        }

        private void comboBox_qtdbytgd_MouseEnter(object sender, EventArgs e)
        {
            // The dimension controls share this refresh through their hover, text-change and grid
            // events, so label_sm shows figures that match the current inputs.
            _显示底板宽埋深();
        }

        private void comboBox_boltlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub_lic pl = new pub_lic();
            // A fresh pub_lic is created for each lookup. The diameter list is looked up using the
            // bolt type text.
            label_sm.Text = "所选地栓类型为：" + comboBox_boltlx.Text + ", 地栓绘图库里直径有 " + pl._读地栓库直径(comboBox_boltlx.Text) + " " + ",  可以在“绘图参数”里面的“地栓绘图参数”中查看详细内容";
        }

        private void comboBox_boltlx_MouseEnter(object sender, EventArgs e)
        {
            pub_lic pl = new pub_lic();
            label_sm.Text = "所选地栓类型为：" + comboBox_boltlx.Text + ", 地栓绘图库里直径有 " + pl._读地栓库直径(comboBox_boltlx.Text) + " " + ",  可以在“绘图参数”里面的“地栓绘图参数”中查看详细内容";
        }

        private void comboBox_dszj_MouseEnter(object sender, EventArgs e)
        {
            pub_lic pl = new pub_lic();
            // Hovering the diameter combo still looks up the list by comboBox_boltlx text, so it
            // shows every diameter available for the chosen bolt type.
            label_sm.Text = "所选地栓类型为：" + comboBox_boltlx.Text + ", 地栓绘图库里直径有 " + pl._读地栓库直径(comboBox_boltlx.Text) + " " + ",  可以在“绘图参数”里面的“地栓绘图参数”中查看详细内容";
        }

        private void dataGridView_Tj_MouseEnter(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void comboBox_Zhuk_MouseEnter(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void comboBox_Zhuk_TextChanged(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void textBox_lt_TextChanged(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void textBox_Zhug_TextChanged(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void dataGridView_Tj_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the column named 台阶宽度 recompute here. Other columns are picked up by
            // the hover and mouse-leave refreshes.
            if (dataGridView_Tj.Columns[e.ColumnIndex].Name == "台阶宽度")
            {
                _显示底板宽埋深();
            }
        }

        private void dataGridView_Tj_MouseLeave(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void textBox_lt_MouseEnter(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void textBox_Zhug_MouseEnter(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }
        //显示底板宽，基础埋深及扩底角
        public void _显示底板宽埋深()
        {
            // Commits any cell still being edited, so the loop below reads the typed value from
            // Cells[].Value rather than the value from before the edit.
            dataGridView_Tj.EndEdit();
            int n = 0; //展开阶数
            double kd = 0;//直柱基础或台阶式基础的底板宽
            double md = 0;//直柱基础或台阶式基础的基础埋深
            double curd = 0;//扩底基础的底板直径
            double curde = 0;//扩底基础的叉角角度
            try
            {
                // Type codes 101 to 108 use the stepped layout: centre width plus steps on both
                // sides. Codes 201 and 304 use the belled layout. Any other code leaves label_sm
                // as it was.
                if (BL.jctypedat == "101" || BL.jctypedat == "102" || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106" || BL.jctypedat == "107" || BL.jctypedat == "108")
                {
                    if (comboBox_Tjcs.Text != "")
                    {
                        // An empty step count leaves n at 0, so the loop adds nothing and only the
                        // column width and depth are shown.
                        n = Convert.ToInt32(comboBox_Tjcs.Text);
                    }
                    if (comboBox_Zhuk.Text != "")
                    {
                        kd = Convert.ToDouble(comboBox_Zhuk.Text);
                    }
                    if (textBox_Zhug.Text != "" && textBox_lt.Text != "")
                    {
                        // The starting depth is the column height minus the value in textBox_lt.
                        // The rows of the step grid add their heights to this.
                        md = Convert.ToDouble(textBox_Zhug.Text) - Convert.ToDouble(textBox_lt.Text);
                    }
                    // Each of the first n rows adds twice its width (one step on each side) and
                    // its height. Example: width 800 with rows (200, 300) and (250, 400) gives 800
                    // + 400 + 500 = 1700 mm. A count larger than the grid's row count throws and
                    // ends up in the catch.
                    for (int i = 0; i < n; i++)
                    {
                        if (dataGridView_Tj.Rows[i].Cells[0].Value != null)
                        {
                            kd = kd + 2 * Convert.ToDouble(dataGridView_Tj.Rows[i].Cells[0].Value);
                        }
                        if (dataGridView_Tj.Rows[i].Cells[1].Value != null)
                        {
                            md = md + Convert.ToDouble(dataGridView_Tj.Rows[i].Cells[1].Value);
                        }
                    }
                    label_sm.Text = "基础底板宽度：" + kd.ToString() + " mm;  基础埋深：" + md.ToString() + " mm";
                }
                else if (BL.jctypedat == "201" || BL.jctypedat == "304")
                {
                    // Empty or "0" text keeps curd at 0. Example: a 1200 column with a 500 bell
                    // gives 1200 + 2 × 500 = 2200 mm.
                    if (comboBox_Zhuk.Text != "" && comboBox_qtdbyzzj.Text != "" && comboBox_Zhuk.Text != "0" && comboBox_qtdbyzzj.Text != "0")
                    {
                        curd = Convert.ToDouble(comboBox_Zhuk.Text) + 2 * Convert.ToDouble(comboBox_qtdbyzzj.Text);
                    }
                    if (textBox_Zhug.Text != "" && textBox_lt.Text != "" && comboBox_qtdbytgd.Text != "" && comboBox_qtdbyzgd.Text != "" && textBox_Zhug.Text != "0" && textBox_lt.Text != "0" && comboBox_qtdbytgd.Text != "0" && comboBox_qtdbyzgd.Text != "0")
                    {
                        // All four terms must be non-empty and non-zero, otherwise md stays 0.
                        // Example: 3000 - 200 + 1000 + 300 = 4100 mm.
                        md = Convert.ToDouble(textBox_Zhug.Text) - Convert.ToDouble(textBox_lt.Text) + Convert.ToDouble(comboBox_qtdbytgd.Text) + Convert.ToDouble(comboBox_qtdbyzgd.Text);
                    }
                    if (comboBox_qtdbyzzj.Text != "" && comboBox_qtdbyzzj.Text != "0" && comboBox_qtdbytgd.Text != "" && comboBox_qtdbytgd.Text != "0")
                    {
                        // Arctangent of the horizontal spread over the bell height, converted to
                        // degrees and rounded to one decimal. Example: 500 / 1000 gives atan(0.5)
                        // = 26.565°, shown as 26.6.
                        curde = Math.Round(180 * (Math.Atan(Convert.ToDouble(comboBox_qtdbyzzj.Text) / Convert.ToDouble(comboBox_qtdbytgd.Text))) / Math.PI, 1);
                    }
                    label_sm.Text = "基础扩底直径：" + curd.ToString() + " mm;  基础埋深：" + md.ToString() + " mm; 基底展开角度数 = " + curde.ToString() + "°";
                }
            }
            catch
            {
                // Any exception, whether from number parsing or from a grid row index, ends in
                // this single message, and label_sm keeps its previous text.
                MessageBox.Show("基础尺寸数据填写有误，请检查！");
            }
        }

        private void comboBox_qtdbyzzj_MouseEnter(object sender, EventArgs e)
        {
            _显示底板宽埋深();
        }

        private void doc转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Only existing .docx files can be chosen. The dialog is modal, and this handler does
            // nothing after it closes.
            openFileDialog_Sou.Filter = "word文件(*.docx)|*.docx";
            openFileDialog_Sou.CheckFileExists = true;
            openFileDialog_Sou.CheckPathExists = true;
            openFileDialog_Sou.Title = "打开计算书";
            openFileDialog_Sou.DefaultExt = "word文件(*.docx)|*.docx";
            openFileDialog_Sou.ShowDialog();
          
        }
        //读土类型
        public void _读土类型()
        {
            // Maps soil text to BL.trlx from "1" to "10". Unmatched or empty text gives "0".
            if (comboBox_trlx.Text == "坚硬、硬塑黏土(粉质黏土)") { BL.trlx = "1"; }
            else if (comboBox_trlx.Text == "可塑黏土(粉质黏土)") { BL.trlx = "2"; }
            else if (comboBox_trlx.Text == "软塑黏土(粉质黏土)") { BL.trlx = "3"; }
            else if (comboBox_trlx.Text == "密实粉土") { BL.trlx = "4"; }
            else if (comboBox_trlx.Text == "中密粉土") { BL.trlx = "5"; }
            else if (comboBox_trlx.Text == "稍密粉土") { BL.trlx = "6"; }
            else if (comboBox_trlx.Text == "砂砾") { BL.trlx = "7"; }
            else if (comboBox_trlx.Text == "粗、中砂") { BL.trlx = "8"; }
            else if (comboBox_trlx.Text == "细砂") { BL.trlx = "9"; }
            else if (comboBox_trlx.Text == "粉砂") { BL.trlx = "10"; }
            else { BL.trlx = "0"; }
            // The unit weight and uplift angle are reread only if the table file exists; otherwise
            // BL.tzd and BL.sbj keep their earlier values.
            if (File.Exists(BL.ProgramPath + @"C_B4312.txt"))
            {
                pb._读土重度上拔角4312();//从B4311_4312文件中读取土的计算重度和上拔角;
            }
            // For type codes 201 to 203 only the unit weight is reported. All other types also
            // show the uplift angle BL.sbj.
            if (BL.jctypedat == "201" || BL.jctypedat == "202" || BL.jctypedat == "203")
            {
                toolTip1.SetToolTip(comboBox_trlx, "土壤计算重度 = " + BL.tzd + "kN/m3");
                label_sm.Text = "所选择的土壤类型为:" + comboBox_trlx.Text + ",土壤计算重度 = " + BL.tzd + "kN/m3";
            }
            else
            {
                toolTip1.SetToolTip(comboBox_trlx, "土壤计算重度 = " + BL.tzd + "kN/m3,上拔角 = " + BL.sbj + "°");
                label_sm.Text = "所选择的土壤类型为:" + comboBox_trlx.Text + ",土壤计算重度 = " + BL.tzd + "kN/m3,上拔角 = " + BL.sbj + "°";
            }
        }
        //读土类型
        public void _读土类型下压修正()
        {
            // Same mapping as the hover handler for comboBox_djxz, but callable without a mouse
            // event. It sets BL.trlx_xy and refreshes the same tooltip and label.
            if (comboBox_djxz.Text == "淤泥和淤泥质土") { BL.trlx_xy = "1"; }
            else if (comboBox_djxz.Text == "人工填土") { BL.trlx_xy = "2"; }
            else if (comboBox_djxz.Text == "e或I来≥0.85的粘性土") { BL.trlx_xy = "2"; }
            else if (comboBox_djxz.Text == "红粘土（含水比>0.8）") { BL.trlx_xy = "3"; }
            else if (comboBox_djxz.Text == "红粘土（含水比≤0.8）") { BL.trlx_xy = "4"; }
            else if (comboBox_djxz.Text == "大面积压实填土（粉土）") { BL.trlx_xy = "5"; }
            else if (comboBox_djxz.Text == "大面积压实填土（砂石）") { BL.trlx_xy = "6"; }
            else if (comboBox_djxz.Text == "粉土（粘粒含量≥10%）") { BL.trlx_xy = "7"; }
            else if (comboBox_djxz.Text == "粉土（粘粒含量<10%）") { BL.trlx_xy = "8"; }
            else if (comboBox_djxz.Text == "e或Il<0.85的粘性土") { BL.trlx_xy = "9"; }
            else if (comboBox_djxz.Text == "粉砂、细砂") { BL.trlx_xy = "10"; }
            else if (comboBox_djxz.Text == "中砂、粗砂、砂砾和碎石土") { BL.trlx_xy = "11"; }
            else { BL.trlx_xy = "0"; }
            if (File.Exists(BL.ProgramPath + @"C_B5220.txt"))
            {
                pb._读宽度深度系数5220();//从B4311_5220文件中读取下拔稳定计算时的土的宽度修正系数和深度修正系数;
            }

            toolTip1.SetToolTip(comboBox_djxz, ",宽度修正系数 = " + BL.kdxs + ",深度修正系数 = " + BL.sdxs);
            label_sm.Text = "所选择的土壤类型为:" + comboBox_djxz.Text + ",宽度修正系数 = " + BL.kdxs + ",深度修正系数 = " + BL.sdxs;
        }
        //打开网站
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.talrodex.example");
        }
        //地栓数据路径配置
        private void 地栓数据路径配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using Form_boltpz fbp = new Form_boltpz();
            // The using declaration disposes the dialog when the handler returns, after the modal
            // ShowDialog call has closed.
            fbp.ShowDialog();
        }
        //单桩基础
        private void 单桩基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pile menu items differ only in type code and name. Codes 401 to 405 and 411 all use
            // the pile template builder.
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "401";
            BL.TYPENAME = "单桩基础";
            _新建DAT文件_桩基础();
        }
        //钢筋混凝土预制柱铰接框架式桩基础
        private void 框架桩基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "402";
            BL.TYPENAME = "框架桩基础";
            _新建DAT文件_桩基础();
        }
        //低承台桩基础
        private void 低桩承台基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "403";
            BL.TYPENAME = "低承台桩基础";
            _新建DAT文件_桩基础();
        }
        //高承台桩基础
        private void 高承台基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "404";
            BL.TYPENAME = "高承台桩基础";
            _新建DAT文件_桩基础();
        }
        //是否有地下水；
        private void checkBox_dxs_zjc_CheckedChanged(object sender, EventArgs e)
        {
            // The groundwater group is enabled only while the checkbox is checked. Its fields keep
            // their text when it is disabled.
            if (checkBox_dxs_zjc.Checked == true)
            {
                groupBox_dxs.Enabled = true;
            }
            else
            {
                groupBox_dxs.Enabled = false;
            }
        }
        private void checkBox_zjw_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_zjw.Checked == true)
            {
                panel_zjw.Enabled = true;
            }
            else
            {
                // Unchecking also writes "0" into the two text boxes, so the disabled panel holds
                // zeros rather than earlier entries.
                panel_zjw.Enabled = false;
                textBox_hsgd.Text = "0";
                textBox_cssd.Text = "0";
            }
        }
        //板桩复合直柱基础
        private void 板桩复合基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "405";
            BL.TYPENAME = "板桩复合直柱基础";
            _新建DAT文件_桩基础();
        }
        //人工挖孔直柱桩基础
        private void 人工挖孔桩基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "411";
            BL.TYPENAME = "人工挖孔桩基础";
            _新建DAT文件_桩基础();
        }
        //设置保存作用力
        private void button_savezyl_zjc_Click(object sender, EventArgs e)
        {
            string savaFile = "";
            StreamReader sr = null;
            try
            {
                // The first line of the file at ProgramPath + BL.zylname is taken as the path of
                // the target file. The next two lines are read and discarded. If the file cannot
                // be opened, the exception message is shown and nothing is saved.
                sr = new StreamReader(BL.ProgramPath + BL.zylname, Encoding.UTF8);
                savaFile = sr.ReadLine();
                sr.ReadLine();
                sr.ReadLine();
                sr.Close();
            }
            catch (Exception zylfile)
            {
                MessageBox.Show(zylfile.Message.ToString());
                if (sr != null) { sr.Close(); }
                return;
            }
            // Appending goes ahead only when that first line exists and contains "txt". A null
            // line, which means an empty file, falls to the message below.
            if (savaFile != null && savaFile.Contains("txt"))
            {
                StreamWriter sw = null;
                try
                {

                    // File.AppendText creates the target if it is missing. Empty load boxes are
                    // set to "0" in the form itself before writing, so the user sees the defaults
                    // too.
                    sw = File.AppendText(savaFile);
                    if (textBox_Na_zjc.Text == "") { textBox_Na_zjc.Text = "0"; }
                    if (textBox_Nx_zjc.Text == "") { textBox_Nx_zjc.Text = "0"; }
                    if (textBox_Ny_zjc.Text == "") { textBox_Ny_zjc.Text = "0"; }
                    if (textBox_Ta_zjc.Text == "") { textBox_Ta_zjc.Text = "0"; }
                    if (textBox_Tx_zjc.Text == "") { textBox_Tx_zjc.Text = "0"; }
                    if (textBox_Ty_zjc.Text == "") { textBox_Ty_zjc.Text = "0"; }

                    // Writes one space-separated record of nine fields: BL.Mfile, a literal 0,
                    // textBox_zxgk_zjc, then the six loads. textBox_zxgk_zjc is not defaulted, so
                    // an empty value leaves two adjacent spaces.
                    sw.WriteLine(BL.Mfile + " " + "0" + " " + textBox_zxgk_zjc.Text + " " + textBox_Na_zjc.Text + " " + textBox_Nx_zjc.Text + " " + textBox_Ny_zjc.Text + " " + textBox_Ta_zjc.Text + " " + textBox_Tx_zjc.Text + " " + textBox_Ty_zjc.Text);
                    sw.Flush();
                    sw.Close();
                    MessageBox.Show("作用力保存成功！");
                }
                catch (Exception Excdsaveyl)
                {
                    MessageBox.Show(Excdsaveyl.Message.ToString());
                    // Closes the writer if it was opened before the failure, so the file is not
                    // left held by this process.
                    if (sw != null) { sw.Close(); }
                }
            }
            else
            {
                MessageBox.Show("请在选择作用力界面中，选择从txt文件选取作用力!（程序保存作用力为txt文本格式）");
            }
        }

        private void button_xzzyl_zjc_Click(object sender, EventArgs e)
        {
            Form_zyl zylfrm = new Form_zyl();//打开选取作用力窗口
            // _选中作用力_桩基础 is assigned to the window's change member before Show. Show is non-modal,
            // so this handler returns at once.
            zylfrm.change = _选中作用力_桩基础;
            zylfrm.Show();
        }
        //下压力变标准
        private void textBox_Na_zjc_TextChanged(object sender, EventArgs e)
        {
            // Design loads are divided by bz to give standard loads. bz defaults to 1.35 and is
            // replaced by the combination factor when one is chosen. Example: 1350 / 1.35 = 1000.
            // A non-numeric factor gets the same message as a bad load.
            double bz = 1.35;
            if (checkBox_sjtbz.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Math.Round with no digits rounds to an integer, with midpoints going to the
                    // even value. Example: 100 / 1.35 = 74.07, shown as 74.
                    textBox_Nab.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Na_zjc.Text) / bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //水平力变标准
        private void textBox_Nx_zjc_TextChanged(object sender, EventArgs e)
        {

            double bz = 1.35;
            if (checkBox_sjtbz.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Same conversion as the downward load, applied to the second load into
                    // textBox_Nxb. Example: 270 / 1.35 = 200.
                    textBox_Nxb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Nx_zjc.Text) / bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //侧边力变标准
        private void textBox_Ny_zjc_TextChanged(object sender, EventArgs e)
        {

            double bz = 1.35;
            if (checkBox_sjtbz.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Same division by the factor, written to textBox_Nyb.
                    textBox_Nyb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Ny_zjc.Text) / bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //轴向拔出力变标准
        private void textBox_Ta_zjc_TextChanged(object sender, EventArgs e)
        {
            double bz = 1.35;
            if (checkBox_sjtbz.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Same division by the factor, written to textBox_Tab. The result is rounded
                    // to an integer.
                    textBox_Tab.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Ta_zjc.Text) / bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }

        }
        //水平拔出力变标准
        private void textBox_Tx_zjc_TextChanged(object sender, EventArgs e)
        {
            double bz = 1.35;
            if (checkBox_sjtbz.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Same division by the factor, written to textBox_Txb.
                    textBox_Txb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Tx_zjc.Text) / bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }

        }
        //侧向拔出力变标准
        private void textBox_Ty_zjc_TextChanged(object sender, EventArgs e)
        {
            double bz = 1.35;
            if (checkBox_sjtbz.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Same division by the factor, written to textBox_Tyb.
                    textBox_Tyb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Ty_zjc.Text) / bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }

        }
        //单桩承台扩底选择框
        private void checkBox_kuodi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_kuodi.Checked)
            {
                // The enlarged base inputs and the picture are switched together, so the four
                // fields can be edited only while the picture is visible.
                textBox_kdk.Enabled = true;
                textBox_dbytg.Enabled = true;
                textBox_kdg.Enabled = true;
                comboBox_kdyxgd.Enabled = true;
                pictureBox3.Visible = true;
            }
            else
            {
                textBox_kdk.Enabled = false;
                textBox_dbytg.Enabled = false;
                textBox_kdg.Enabled = false;
                comboBox_kdyxgd.Enabled = false;
                pictureBox3.Visible = false;
            }
        }
        //上拔或下压的标准转为实际作用力
        private void textBox_Nab_TextChanged(object sender, EventArgs e)
        {

            double bz = 1.35;
            // Inverse of the downward conversion, and it runs only while checkBox_bztsj is
            // checked. Example: 1000 × 1.35 = 1350.
            if (checkBox_bztsj.Checked)
            {
                try
                {
                    if (comboBox_sjbzzzh.Text != "") { bz = Convert.ToDouble(comboBox_sjbzzzh.Text); }
                    // Setting textBox_Na_zjc.Text raises its TextChanged handler. That handler
                    // writes back to textBox_Nab only when checkBox_sjtbz is also checked.
                    textBox_Na_zjc.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Nab.Text) * bz));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }

        #endregion
    }
}
