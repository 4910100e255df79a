/*
 * Lets the user set min/max search ranges for foundation sizes, plus material and excavation
 * prices, and saves them to text files under BL.ProgramPath. The layout and the file to use both
 * depend on the shared statics BL.TYPENAME and BL.jctypedat. On load, 优化范围默认值 fills type-specific
 * defaults (except for jctypedat "109", which shows its own panel) and the four price boxes are
 * read from OptiPrice.txt. The two radio buttons switch between those defaults and 读上次值, which
 * parses the range file back in the same row order that button1_Click writes it. Confirm writes
 * the range file, OptiPrice.txt and C_OptiPrice.txt, records "确定" in BL.YHyorn and closes; Cancel
 * records "取消".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using System.IO;
using System.Text.RegularExpressions;

namespace Tower_foundation
{
    /// <summary>
    /// 优化设计范围窗体
    /// </summary>
    public class OptimizationRangeForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        /// <summary>
        /// The only public field. InitializeComponent builds it with three columns, the second and
        /// third captioned 最小值 and 最大值, inside dataSet1.
        /// </summary>
        public System.Data.DataTable dataTable_YHFW;
        /// <summary>
        /// Each range is a min/max ComboBox pair. Per the designer labels: tj is label3 (台阶模数,
        /// renamed by the defaults per type), xctj is label4, zk is 主柱宽度, db is 底板宽度 and ms is
        /// 基础埋深, all in mm (label9).
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_tjmin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_tjmax;
        private System.Windows.Forms.ComboBox comboBox_xctjmax;
        private System.Windows.Forms.ComboBox comboBox_xctjmin;
        private System.Windows.Forms.ComboBox comboBox_zkmax;
        private System.Windows.Forms.ComboBox comboBox_zkmin;
        private System.Windows.Forms.ComboBox comboBox_dbmax;
        private System.Windows.Forms.ComboBox comboBox_dbmin;
        private System.Windows.Forms.ComboBox comboBox_msmax;
        private System.Windows.Forms.ComboBox comboBox_msmin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radioButton_sc;
        private System.Windows.Forms.RadioButton radioButton_mr;
        private System.Windows.Forms.Panel panel_jdzkj;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Base spread angle range in degrees (label10). It sits in panel_jdzkj, which 优化范围默认值
        /// shows only for the excavated types other than jctypedat "304".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_jdzkjmax;
        private System.Windows.Forms.ComboBox comboBox_jdzkjmin;
        private System.Windows.Forms.Button button_zkj;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// The four price inputs go to OptiPrice.txt in the order hnt (混凝土, 元/m³), gj (钢筋, 元/吨), wf
        /// (挖方, 元/m³), msxs (造价随埋深增加系数), going by the labels placed beside them.
        /// </summary>
        private System.Windows.Forms.TextBox textbox_msxs;
        private System.Windows.Forms.Label Dcbhm_bhmg;
        private System.Windows.Forms.Label Dcbhm_bhmk2;
        private System.Windows.Forms.TextBox textbox_wf;
        private System.Windows.Forms.Label Dcbhm_bhmk;
        private System.Windows.Forms.Label Dcbhm_dcg2;
        private System.Windows.Forms.TextBox textbox_gj;
        private System.Windows.Forms.Label Dcbhm_dcg;
        private System.Windows.Forms.Label Dcbhm_dcwsk2;
        private System.Windows.Forms.TextBox textbox_hnt;
        private System.Windows.Forms.Label Dcbhm_dcwsk;
        /// <summary>
        /// Panel used only when jctypedat is "109". It holds the zlszz (主柱宽度) and zlsdb (底板宽度)
        /// ranges and covers the main range area. The designer gives its boxes starting texts
        /// 500/800 and 1400/2400.
        /// </summary>
        private System.Windows.Forms.Panel panel_ysdmzlsjcdz;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_zlsdbmax;
        private System.Windows.Forms.ComboBox comboBox_zlsdbmin;
        private System.Windows.Forms.ComboBox comboBox_zlszzmax;
        private System.Windows.Forms.ComboBox comboBox_zlszzmin;

        public OptimizationRangeForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载设置值
        /// </summary>

        private void Frm_YHFW_Load(object sender, EventArgs e)
        {
            // For "109" the defaults method is skipped, so the panel's designer values stand. The
            // panel is added first to Controls, which puts it in front of the range boxes it
            // overlaps.
            if (BL.jctypedat == "109")
            {
                panel_ysdmzlsjcdz.Visible = true;
            }
            else
            {
                // Needed here because radioButton_mr is checked in InitializeComponent before its
                // CheckedChanged handler is attached, so that handler has not run.
                优化范围默认值();
                panel_ysdmzlsjcdz.Visible = false;
            }

            // Only the first line of OptiPrice.txt is used here. button1_Click writes the four
            // prices on that line and fixed flag lines after it.
            StreamReader objReader_yhfw = new StreamReader(BL.ProgramPath + "OptiPrice.txt", System.Text.Encoding.UTF8);
            string strTemp_yhfw = objReader_yhfw.ReadLine().Trim();

            // Whitespace runs become commas, then the line is split. For example, "400  4200  30
            // 0.1" becomes "400,4200,30,0.1", giving four fields.
            string[] stringsLine_yhfw = Regex.Replace((strTemp_yhfw).Trim(), "\\s+", ",").Split(new Char[] { ',' });
            try
            {
                // The indexes follow the order button1_Click writes: concrete, steel, excavation,
                // depth coefficient. A line with fewer than four fields throws here, and boxes
                // filled before the missing field keep their values.
                textbox_hnt.Text = stringsLine_yhfw[0];
                textbox_gj.Text = stringsLine_yhfw[1];
                textbox_wf.Text = stringsLine_yhfw[2];
                textbox_msxs.Text = stringsLine_yhfw[3];
            }
            catch
            {
                // On a short line the form reports the error and closes itself before the reader
                // is released.
                MessageBox.Show("OptiPrice.txt数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                objReader_yhfw.Close();
                return;
            }
            objReader_yhfw.Close();
        }

        /// <summary>
        /// An empty DataError handler, once attached to a grid, stops that grid from showing its
        /// default error dialog.
        /// </summary>
        private void dataGridViewyh_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #region DataGridView行号
        private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            // Draws a 1-based row number (row index 0 shows "1") at 10 px right and 4 px down from
            // the row's top-left corner, in the row's inherited font.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture),
                e.InheritedRowStyle.Font, solidBrush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            string strtiaocan = "";
            // Set before any file is written, so the result stays "确定" even if the write below
            // fails and the form stays open.
            BL.YHyorn = "确定";

            //写优化参数
            if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")  //台阶式
                strtiaocan = BL.ProgramPath + "OptiGx.txt";
            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")//板式基础
                strtiaocan = BL.ProgramPath + "OptiRx.txt";
            else if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")//掏挖式
                strtiaocan = BL.ProgramPath + "OptiTw.txt";
            else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础")//岩石嵌固
                strtiaocan = BL.ProgramPath + "OptiYs.txt";
            // Checked after the TYPENAME chain, so small foundations (503/511/513) always use
            // OptiRx.txt, whatever TYPENAME holds.
            if (BL.jctypedat == "503" || BL.jctypedat == "511" || BL.jctypedat == "513")//小基础
                strtiaocan = BL.ProgramPath + "OptiRx.txt";

            // append is false, so each confirm rewrites the range file from scratch. Each row is
            // "min  max" joined by two spaces.
            StreamWriter objWriter0 = new StreamWriter(strtiaocan, false, System.Text.Encoding.Default);
            try
            {
                // Excavated types write five rows: zk, tj (or a "0   0" placeholder for 全掏挖),
                // xctj, ms, jdzkj. 读上次值 reads them in that order and ignores the placeholder row.
                if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                {
                    objWriter0.WriteLine(comboBox_zkmin.Text + "  " + comboBox_zkmax.Text);
                    if (BL.TYPENAME == "全掏挖基础")
                    {
                        objWriter0.WriteLine("0" + "   " + "0");
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        objWriter0.WriteLine(comboBox_tjmin.Text + "  " + comboBox_tjmax.Text); 
                    }
                    objWriter0.WriteLine(comboBox_xctjmin.Text + "  " + comboBox_xctjmax.Text);
                    objWriter0.WriteLine(comboBox_msmin.Text + "  " + comboBox_msmax.Text);
                    objWriter0.WriteLine(comboBox_jdzkjmin.Text + "  " + comboBox_jdzkjmax.Text);
                }
                else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)"
                    || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    // The "109" layout writes only its own two rows, column width then base width.
                    // The main boxes are not saved for it.
                    if (BL.jctypedat == "109")
                    {
                        objWriter0.WriteLine(comboBox_zlszzmin.Text + "  " + comboBox_zlszzmax.Text);
                        objWriter0.WriteLine(comboBox_zlsdbmin.Text + "  " + comboBox_zlsdbmax.Text);
                    }
                    else
                    {
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
                        {
                            // For the stepped types the tj max box is blank and disabled, so a
                            // literal "0" fills the second field. For example, tjmin "300" gives
                            // the row "300  0", and the reader keeps only the first field.
                            objWriter0.WriteLine(comboBox_tjmin.Text + "  " + "0");
                        }
                        else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            objWriter0.WriteLine(comboBox_tjmin.Text + "  " + comboBox_tjmax.Text);
                        }
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
                        {
                            // The stepped types write a fixed "300" as the max of the bottom step,
                            // since their xctj max box is disabled. The reader again uses only
                            // field 0.
                            objWriter0.WriteLine(comboBox_xctjmin.Text + "  " + "300");
                        }
                        else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            objWriter0.WriteLine(comboBox_xctjmin.Text + "  " + comboBox_xctjmax.Text);
                        }
                        // After the two step rows come zk, db and ms, which is five rows for all
                        // stepped and slab types outside "109".
                        objWriter0.WriteLine(comboBox_zkmin.Text + "  " + comboBox_zkmax.Text);
                        objWriter0.WriteLine(comboBox_dbmin.Text + "  " + comboBox_dbmax.Text);
                        objWriter0.WriteLine(comboBox_msmin.Text + "  " + comboBox_msmax.Text);
                    }
                }
                else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础")
                {
                    // Rock type "304" saves xctj (relabelled 扩底宽度 by the defaults) instead of db.
                    // Both layouts end with the ms row.
                    if (BL.jctypedat == "304")
                    {
                        objWriter0.WriteLine(comboBox_xctjmin.Text + "  " + comboBox_xctjmax.Text);
                        objWriter0.WriteLine(comboBox_zkmin.Text + "  " + comboBox_zkmax.Text);
                        objWriter0.WriteLine(comboBox_msmin.Text + "  " + comboBox_msmax.Text);
                    }
                    else
                    {
                        objWriter0.WriteLine(comboBox_zkmin.Text + "  " + comboBox_zkmax.Text);
                        objWriter0.WriteLine(comboBox_dbmin.Text + "  " + comboBox_dbmax.Text);
                        objWriter0.WriteLine(comboBox_msmin.Text + "  " + comboBox_msmax.Text);
                    }             
                }
                //小基础
                if (BL.jctypedat == "503" || BL.jctypedat == "511" || BL.jctypedat == "513")
                {
                    // Row 1 is a zero placeholder, and the reader skips it without parsing.
                    objWriter0.WriteLine("0" + "   " + "0 ");
                    objWriter0.WriteLine(comboBox_zkmin.Text + "  " + comboBox_zkmax.Text);
                    objWriter0.WriteLine(comboBox_xctjmin.Text + "  " + comboBox_xctjmax.Text);
                    // The xctj range is written a second time with a third field "1". The reader
                    // skips this row.
                    objWriter0.WriteLine(comboBox_xctjmin.Text + "  " + comboBox_xctjmax.Text + "  " + "1");
                    objWriter0.WriteLine(comboBox_msmin.Text + "  " + comboBox_msmax.Text);
                }

                // The writer is closed inside the try and again below. A second Close on a
                // StreamWriter has no effect.
                objWriter0.Close();
            }
            catch
            {
                // Returning here leaves both price files untouched and the form open.
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存优化范围数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                objWriter0.Close();
                return;
            }

            objWriter0.Close();
            //传个钢的单价给C语言


            StreamWriter objWriter_OptiPrice = new StreamWriter(BL.ProgramPath + "OptiPrice.txt", false, System.Text.Encoding.UTF8);
            objWriter_OptiPrice.WriteLine(textbox_hnt.Text + "  " + textbox_gj.Text + "  " + textbox_wf.Text + "  " + textbox_msxs.Text);
            objWriter_OptiPrice.WriteLine("wj1");
            objWriter_OptiPrice.WriteLine("bh" + "  " + "0.5");
            objWriter_OptiPrice.WriteLine("gxtj1");
            objWriter_OptiPrice.WriteLine("tw1" + "  " + "37");
            objWriter_OptiPrice.WriteLine();
            objWriter_OptiPrice.WriteLine(" wj：写结果文件 2012-05-30");
            objWriter_OptiPrice.WriteLine(" bh：宽高比； 0.5：宽高比值");
            objWriter_OptiPrice.WriteLine(" gxtj：不等边台阶");
            objWriter_OptiPrice.WriteLine(" tw：基础展开角37度");
            objWriter_OptiPrice.Close();



            // The variable is reused for a second file holding concrete and steel prices plus the
            // fixed values "50" and "0.3", separated by single spaces after the steel price.
            objWriter_OptiPrice = new StreamWriter(BL.ProgramPath + "C_OptiPrice.txt", false, System.Text.Encoding.UTF8);//造价参数
            objWriter_OptiPrice.WriteLine(textbox_hnt.Text + "  "+textbox_gj.Text + " " + "50" +" "+"0.3");
            objWriter_OptiPrice.Close();
          

            // Closing happens only on a full save. Together with Cancel, this is one of the ways
            // out, since the designer turns off the control box.
            this.Close();

        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            // The result flag is set after Close and Dispose. It is a static on BL, so disposing
            // the form does not affect it.
            this.Close();
            this.Dispose();
            BL.YHyorn = "取消";

        }

        /// <summary>
        /// 读上次参数值，当radioButton读备份值的时候执行该函数
        /// </summary>
        public void 读上次值()
        {
            // Same file choice as button1_Click, but relative. BL.ProgramPath is prefixed when the
            // reader opens, so both methods use the same file for a type.
            string strtiaocan = "";
            //读优化参数
            if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")  //台阶式
                strtiaocan = "OptiGx.txt";
            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")//板式基础
                strtiaocan = "OptiRx.txt";
            else if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")//掏挖式
                strtiaocan = "OptiTw.txt";
            else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础")//岩石嵌固
                strtiaocan = "OptiYs.txt";
            if (BL.jctypedat == "503" || BL.jctypedat == "511" || BL.jctypedat == "513")//小基础
                strtiaocan = "OptiRx.txt";
           



            string[] stringsLine;
            // Starts as null so the catch can use ?. when opening the file itself fails.
            StreamReader objReader = null;
            try
            {
                objReader = new StreamReader(BL.ProgramPath + strtiaocan, System.Text.Encoding.UTF8);
                #region  读取文件
                // The branch order here is excavated, rock, "109", then stepped/slab. The "109"
                // test must come before the stepped/slab test, because "109" rows are laid out
                // differently under the same TYPENAME values.
                if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                {
                    string strTemp = objReader.ReadLine().Trim();
                    // The same split as in Load. A row whose min box was blank when saved trims
                    // down to one field, so [1] throws and control goes to the catch.
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_zkmin.Text = stringsLine[0];
                    comboBox_zkmax.Text = stringsLine[1];

                    if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_tjmin.Text = stringsLine[0];
                        comboBox_tjmax.Text = stringsLine[1]; 
                    }
                    else
                    {
                        // 全掏挖 consumes its placeholder row without parsing it. It blanks and
                        // disables the tj and db pairs it does not use.
                        strTemp = objReader.ReadLine();
                        comboBox_tjmin.Text = "";
                        comboBox_tjmax.Text = "";
                        comboBox_tjmin.Enabled = false;
                        comboBox_tjmax.Enabled = false;
                        comboBox_dbmin.Text = "";
                        comboBox_dbmax.Text = "";
                        comboBox_dbmin.Enabled = false;
                        comboBox_dbmax.Enabled = false;

                    }

                    // Rows 3 to 5 give xctj, ms and the spread angle, matching the write order.
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_xctjmin.Text = stringsLine[0];
                    comboBox_xctjmax.Text = stringsLine[1];
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_msmin.Text = stringsLine[0];
                    comboBox_msmax.Text = stringsLine[1];
                   
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_jdzkjmin.Text = stringsLine[0];
                    comboBox_jdzkjmax.Text = stringsLine[1];
                }
                else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础")
                {
                    // For "304", xctj then zk, mirroring the writer. The shared ms row is read
                    // after the if/else.
                    if (BL.jctypedat == "304")
                    {
                        string strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_xctjmin.Text = stringsLine[0];
                        comboBox_xctjmax.Text = stringsLine[1];
                        strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_zkmin.Text = stringsLine[0];
                        comboBox_zkmax.Text = stringsLine[1];
                    }
                    else
                    {
                        string strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_zkmin.Text = stringsLine[0];
                        comboBox_zkmax.Text = stringsLine[1];
                        strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_dbmin.Text = stringsLine[0];
                        comboBox_dbmax.Text = stringsLine[1];
                    }

                    // The last row of both rock layouts is the burial depth range.
                    string strTemp_ms = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp_ms).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_msmin.Text = stringsLine[0];
                    comboBox_msmax.Text = stringsLine[1];
                }
                else if (BL.jctypedat == "109")
                {
                    // 109 reads back the two rows button1_Click writes for it: column width, then
                    // base width.
                    string strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_zlszzmin.Text = stringsLine[0];
                    comboBox_zlszzmax.Text = stringsLine[1];
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_zlsdbmin.Text = stringsLine[0];
                    comboBox_zlsdbmax.Text = stringsLine[1];
                }
                else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)"
                    || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    // Row 1 is the step row for both stepped and slab types. Only the slab types
                    // use its second field.
                    string strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
                    {
                        // Field 1 here is the writer's fixed "0". The max box is blanked and
                        // disabled instead.
                        comboBox_tjmin.Text = stringsLine[0];
                        comboBox_tjmax.Text = "";
                        comboBox_tjmax.Enabled = false;
                    }
                    else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                    {
                        comboBox_tjmin.Text = stringsLine[0];
                        comboBox_tjmax.Text = stringsLine[1];
                    }

                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
                    {
                        // Field 1 is the writer's fixed "300" and is dropped the same way.
                        strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_xctjmin.Text = stringsLine[0];
                        comboBox_xctjmax.Text = "";
                        comboBox_xctjmax.Enabled = false;

                    }
                    else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                    {

                        strTemp = objReader.ReadLine().Trim();
                        stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                        comboBox_xctjmin.Text = stringsLine[0];
                        comboBox_xctjmax.Text = stringsLine[1];

                    }

                    // Rows 3 to 5 are zk, db and ms, in the write order.
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_zkmin.Text = stringsLine[0];
                    comboBox_zkmax.Text = stringsLine[1];
                   
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_dbmin.Text = stringsLine[0];
                    comboBox_dbmax.Text = stringsLine[1];
                    
                    strTemp = objReader.ReadLine().Trim();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_msmin.Text = stringsLine[0];
                    comboBox_msmax.Text = stringsLine[1];
                    
                }
                //小基础矩型台阶式
                if (BL.jctypedat == "503" || BL.jctypedat == "511" || BL.jctypedat == "513")
                {
                    // Skips the "0 0" placeholder row.
                    objReader.ReadLine();
                    // These ReadLine results are not trimmed until the Regex call. A missing line
                    // gives null, which throws in Trim and goes to the catch.
                    string strTemp = objReader.ReadLine();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_zkmin.Text = stringsLine[0];
                    comboBox_zkmax.Text = stringsLine[1];

                    strTemp = objReader.ReadLine();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_xctjmin.Text = stringsLine[0];
                    comboBox_xctjmax.Text = stringsLine[1];
                    
                    // Skips the repeated xctj row that carries the extra "1" field.
                    objReader.ReadLine();
                    strTemp = objReader.ReadLine();
                    stringsLine = Regex.Replace((strTemp).Trim(), "\\s+", ",").Split(new Char[] { ',' });
                    comboBox_msmin.Text = stringsLine[0];
                    comboBox_msmax.Text = stringsLine[1];
                }
                // The reader is closed here and again after the try. It is also disposed there,
                // which has no further effect on a closed reader.
                objReader.Close();
                #endregion
            }
            catch
            {
                // A missing file, or one for no type of this form, ends here too. A missing line
                // makes ReadLine return null and Trim throw. A short line throws on indexing. All
                // end here, and boxes filled before the failure keep their new values.
                MessageBox.Show("优化范围文件读取错误！", "读优化范围文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                objReader?.Close();
                objReader?.Dispose();
                return;
            }

            objReader.Close();
            objReader.Dispose();
        }



        /// <summary>
        /// 优化范围默认值
        /// </summary>
        public void 优化范围默认值()
        {
            // Three separate if-chains set the step row, the bottom-step row, then the remaining
            // sizes. Later assignments win, and the 503 block at the end overrides all of them.
            if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
            {
                // Disabling the max box matches the writer, which sends "0" for the stepped types.
                comboBox_tjmin.Text = "300";
                comboBox_tjmax.Text = "";
                comboBox_tjmax.Enabled = false; 
            }
            else if ( BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱基础(钢管杆)")
            {
                // Slab types relabel the first pair as the small step height and give it a real
                // 300–400 range.
                label3.Text = "小台阶高度";
                comboBox_tjmin.Text = "300";
                comboBox_tjmax.Text = "400";
            }
            if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
            {
                comboBox_xctjmin.Text = "300";
                comboBox_xctjmax.Text = "";
                comboBox_xctjmax.Enabled = false; 
            }
            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式直柱基础(钢管杆)" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
            {
                // For slab types the second pair becomes the base plate height, 300–500.
                label4.Text = "底板高度";
                comboBox_xctjmin.Text = "300";
                comboBox_xctjmax.Text = "500";

            }

            if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "台阶式基础(钢管杆)")
            {
                // Stepped defaults in mm: column 600–900, base 1900–3800, depth 1800–4000.
                comboBox_zkmin.Text = "600";
                comboBox_zkmax.Text = "900";
                comboBox_dbmin.Text = "1900";
                comboBox_dbmax.Text = "3800";
                comboBox_msmin.Text = "1800";
                comboBox_msmax.Text = "4000";
                // The steel-pole variant first gets the plain stepped values, then overrides only
                // the column and base ranges (1200–2500, 2500–4500).
                if (BL.TYPENAME == "台阶式基础(钢管杆)")
                {
                    comboBox_zkmin.Text = "1200";
                    comboBox_zkmax.Text = "2500";
                    comboBox_dbmin.Text = "2500";
                    comboBox_dbmax.Text = "4500";
                }
                // Replaces the designer list so "0" can be picked as the bottom-step minimum.
                comboBox_xctjmin.Items.Clear();
                comboBox_xctjmin.Items.Add("0");
                comboBox_xctjmin.Items.Add("300");
                comboBox_xctjmin.Items.Add("400");
                comboBox_xctjmin.Items.Add("500");               

                panel_jdzkj.Visible = false;

            }
            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱基础(钢管杆)")
            {
                // Slab defaults: column 700–1000, base 1800–4000, depth 2000–4000. The steel-pole
                // variant then widens column and base as below.
                comboBox_zkmin.Text = "700";
                comboBox_zkmax.Text = "1000";
                comboBox_dbmin.Text = "1800";
                comboBox_dbmax.Text = "4000";
                comboBox_msmin.Text = "2000";
                comboBox_msmax.Text = "4000";
                if (BL.TYPENAME == "板式直柱基础(钢管杆)")
                {
                    comboBox_zkmin.Text = "1200";
                    comboBox_zkmax.Text = "2000";
                    comboBox_dbmin.Text = "2500";
                    comboBox_dbmax.Text = "5500";
                }
                comboBox_xctjmin.Items.Clear();
                comboBox_xctjmin.Items.Add("300");
                comboBox_xctjmin.Items.Add("400");
                comboBox_xctjmin.Items.Add("500");
              
                comboBox_xctjmax.Items.Clear();
                comboBox_xctjmax.Items.Add("400");
                comboBox_xctjmax.Items.Add("500");
                comboBox_xctjmax.Items.Add("600");
             

                panel_jdzkj.Visible = false;
            }
            else if (BL.TYPENAME == "全掏挖基础"||BL.jctypedat == "304")
            {                
                label3.Text = "圆柱高度";
                comboBox_tjmin.Text = "";
                comboBox_tjmax.Text = "";
                comboBox_tjmin.Enabled = false;
                comboBox_tjmax.Enabled = false;
                if (BL.jctypedat == "304")
                {
                    // For "304" the second pair is relabelled as the enlarged-base width, 300–500,
                    // and the angle panel is hidden.
                    label4.Text = "扩底宽度";
                    comboBox_xctjmin.Text = "300";
                    comboBox_xctjmax.Text = "500";

                    comboBox_zkmin.Text = "800";
                    comboBox_zkmax.Text = "1600";
                    panel_jdzkj.Visible = false;
                }
                else
                {
                    // For 全掏挖 the second pair is the frustum height, 500–900. The 40–45° spread
                    // angle panel is shown.
                    label4.Text = "圆台高度";
                    comboBox_xctjmin.Text = "500";
                    comboBox_xctjmax.Text = "900";

                    comboBox_zkmin.Text = "800";
                    comboBox_zkmax.Text = "1000";

                    comboBox_jdzkjmin.Text = "40";
                    comboBox_jdzkjmax.Text = "45";
                    panel_jdzkj.Visible = true;
                }

                // The list items are refilled after the texts are set. Clearing Items does not
                // clear text that was typed or assigned.
                comboBox_xctjmin.Items.Clear();
                comboBox_xctjmin.Items.Add("500");
                comboBox_xctjmin.Items.Add("700");
                comboBox_xctjmin.Items.Add("900");

                comboBox_xctjmax.Items.Clear();
                comboBox_xctjmax.Items.Add("500");
                comboBox_xctjmax.Items.Add("700");
                comboBox_xctjmax.Items.Add("900");
                comboBox_xctjmax.Items.Add("1100");
 
                // The db pair is blanked and disabled because the excavated layouts in
                // button1_Click write no db row.
                comboBox_dbmin.Text = "";
                comboBox_dbmax.Text = "";
                comboBox_dbmin.Enabled = false;
                comboBox_dbmax.Enabled = false;


                comboBox_msmin.Text = "2000";
                comboBox_msmax.Text = "4000";


            }
            else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
            {
                label3.Text = "圆柱高度";
                comboBox_tjmin.Text = "400";
                comboBox_tjmax.Text = "600";
                label4.Text = "圆台高度";
                comboBox_xctjmin.Text = "500";
                comboBox_xctjmax.Text = "900";


                comboBox_zkmin.Text = "500";
                comboBox_zkmax.Text = "1000";
                comboBox_dbmin.Text = "";
                comboBox_dbmax.Text = "";
                comboBox_dbmin.Enabled = false;
                comboBox_dbmax.Enabled = false; 
                comboBox_jdzkjmin.Text = "40";
                comboBox_jdzkjmax.Text = "45";

                comboBox_msmin.Text = "2000";
                comboBox_msmax.Text = "4000";

                comboBox_xctjmin.Items.Clear();
                comboBox_xctjmin.Items.Add("500");
                comboBox_xctjmin.Items.Add("700");
                comboBox_xctjmin.Items.Add("900");

                comboBox_xctjmax.Items.Clear();
                comboBox_xctjmax.Items.Add("500");
                comboBox_xctjmax.Items.Add("700");
                comboBox_xctjmax.Items.Add("900");
                comboBox_xctjmax.Items.Add("1100");

                panel_jdzkj.Visible = true;
            }
            else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" && BL.jctypedat != "304")
            {
                comboBox_tjmin.Text = "";
                comboBox_tjmax.Text = "";
                comboBox_tjmin.Enabled = false;
                comboBox_tjmax.Enabled = false; 
                comboBox_xctjmin.Text = "";
                comboBox_xctjmax.Text = "";
                comboBox_xctjmin.Enabled = false;
                comboBox_xctjmax.Enabled = false; 


                // Rock foundations relabel zk and db as top and bottom diameters: 800–1000 and
                // 1800–3000.
                label5.Text = "基顶直径";
                comboBox_zkmin.Text = "800";
                comboBox_zkmax.Text = "1000";
               
                label6.Text = "基底直径";
                comboBox_dbmin.Text = "1800";
                comboBox_dbmax.Text = "3000";
                
                comboBox_msmin.Text = "2000";
                comboBox_msmax.Text = "3000";

                panel_jdzkj.Visible = false;
            }

            // Small foundation "503" overrides whatever the chains set. Only here is a box
            // switched back on (xctjmax), which the stepped branch may have disabled.
            if (BL.jctypedat == "503")
            {
                comboBox_tjmin.Enabled = false;
                comboBox_tjmax.Enabled = false;
                label4.Text = "台阶高度";
                
                comboBox_dbmin.Enabled = false;
                comboBox_dbmax.Enabled = false;
                
                comboBox_xctjmax.Enabled = true;
                comboBox_tjmin.Text = "";
                comboBox_tjmax.Text = "";
                comboBox_dbmin.Text = "";
                comboBox_dbmax.Text = "";
                comboBox_xctjmin.Items.Clear();
                comboBox_xctjmin.Items.Add("300");
                comboBox_xctjmin.Items.Add("400");
                comboBox_xctjmin.Items.Add("500");
                comboBox_xctjmax.Items.Clear();
                comboBox_xctjmax.Items.Add("300");
                comboBox_xctjmax.Items.Add("400");
                comboBox_xctjmax.Items.Add("500");
                comboBox_xctjmax.Items.Add("600");
                // "0" is not in the new item list. The boxes keep the default DropDown style,
                // which accepts any text.
                comboBox_xctjmin.Text = "0";
                comboBox_xctjmax.Text = "600";
                comboBox_zkmin.Text = "1000";
                comboBox_zkmax.Text = "1500";
                comboBox_msmin.Text = "2500";
                comboBox_msmax.Text = "5000";
                panel_jdzkj.Visible = false;
            }
        }

        /// <summary>
        /// 上次参数值被点击
        /// </summary>
        private void radioButton_sc_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the radio being unchecked. The Checked test makes only
            // the newly selected button act.
            if (radioButton_sc.Checked == true)
                读上次值();
        }
        
        /// <summary>
        /// 默认参数值被点击
        /// </summary>
        private void radioButton_mr_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButton_mr.Checked==true)
               优化范围默认值();
        }

        private void comboBox_xctjmin_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Frm_YHFW_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Wired in InitializeComponent but empty, so closing is never cancelled here.
        /// </summary>
        private void Frm_YHFW_FormClosing(object sender, FormClosingEventArgs e)
        {
        }




        /// <summary>
        /// Show is non-modal, so each click opens another explanation window while this form stays
        /// usable.
        /// </summary>
        private void button_zkj_Click(object sender, EventArgs e)
        {
            Form_zkjiao fzkja = new Form_zkjiao();
            fzkja.Show();
        }

        /// <summary>
        /// The standard designer dispose: components is disposed only when disposing is true and it
        /// is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the button, radio, combo and form events, checks
        /// radioButton_mr, starts both panels hidden and sets ControlBox to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable_YHFW = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.comboBox_tjmin = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_tjmax = new System.Windows.Forms.ComboBox();
            this.comboBox_xctjmax = new System.Windows.Forms.ComboBox();
            this.comboBox_xctjmin = new System.Windows.Forms.ComboBox();
            this.comboBox_zkmax = new System.Windows.Forms.ComboBox();
            this.comboBox_zkmin = new System.Windows.Forms.ComboBox();
            this.comboBox_dbmax = new System.Windows.Forms.ComboBox();
            this.comboBox_dbmin = new System.Windows.Forms.ComboBox();
            this.comboBox_msmax = new System.Windows.Forms.ComboBox();
            this.comboBox_msmin = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.radioButton_sc = new System.Windows.Forms.RadioButton();
            this.radioButton_mr = new System.Windows.Forms.RadioButton();
            this.panel_jdzkj = new System.Windows.Forms.Panel();
            this.button_zkj = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_jdzkjmax = new System.Windows.Forms.ComboBox();
            this.comboBox_jdzkjmin = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textbox_msxs = new System.Windows.Forms.TextBox();
            this.Dcbhm_bhmg = new System.Windows.Forms.Label();
            this.Dcbhm_bhmk2 = new System.Windows.Forms.Label();
            this.textbox_wf = new System.Windows.Forms.TextBox();
            this.Dcbhm_bhmk = new System.Windows.Forms.Label();
            this.Dcbhm_dcg2 = new System.Windows.Forms.Label();
            this.textbox_gj = new System.Windows.Forms.TextBox();
            this.Dcbhm_dcg = new System.Windows.Forms.Label();
            this.Dcbhm_dcwsk2 = new System.Windows.Forms.Label();
            this.textbox_hnt = new System.Windows.Forms.TextBox();
            this.Dcbhm_dcwsk = new System.Windows.Forms.Label();
            this.panel_ysdmzlsjcdz = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_zlsdbmax = new System.Windows.Forms.ComboBox();
            this.comboBox_zlsdbmin = new System.Windows.Forms.ComboBox();
            this.comboBox_zlszzmax = new System.Windows.Forms.ComboBox();
            this.comboBox_zlszzmin = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable_YHFW)).BeginInit();
            this.panel_jdzkj.SuspendLayout();
            this.panel_ysdmzlsjcdz.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(76, 457);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 33);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(263, 457);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 33);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable_YHFW});
            // 
            // dataTable_YHFW
            // 
            this.dataTable_YHFW.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable_YHFW.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "";
            this.dataColumn1.ColumnName = "Column1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "最小值";
            this.dataColumn2.ColumnName = "Column2";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "最大值";
            this.dataColumn3.ColumnName = "Column3";
            // 
            // comboBox_tjmin
            // 
            this.comboBox_tjmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_tjmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_tjmin.FormattingEnabled = true;
            this.comboBox_tjmin.Items.AddRange(new object[] {
            "300",
            "400",
            "500"});
            this.comboBox_tjmin.Location = new System.Drawing.Point(146, 87);
            this.comboBox_tjmin.Name = "comboBox_tjmin";
            this.comboBox_tjmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_tjmin.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(151, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "最小值";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(234, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "最大值";
            // 
            // comboBox_tjmax
            // 
            this.comboBox_tjmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_tjmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_tjmax.FormattingEnabled = true;
            this.comboBox_tjmax.Items.AddRange(new object[] {
            "300",
            "400",
            "500",
            "600"});
            this.comboBox_tjmax.Location = new System.Drawing.Point(231, 87);
            this.comboBox_tjmax.Name = "comboBox_tjmax";
            this.comboBox_tjmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_tjmax.TabIndex = 6;
            // 
            // comboBox_xctjmax
            // 
            this.comboBox_xctjmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_xctjmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_xctjmax.FormattingEnabled = true;
            this.comboBox_xctjmax.Items.AddRange(new object[] {
            "300",
            "400",
            "500"});
            this.comboBox_xctjmax.Location = new System.Drawing.Point(231, 122);
            this.comboBox_xctjmax.Name = "comboBox_xctjmax";
            this.comboBox_xctjmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_xctjmax.TabIndex = 9;
            // 
            // comboBox_xctjmin
            // 
            this.comboBox_xctjmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_xctjmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_xctjmin.FormattingEnabled = true;
            this.comboBox_xctjmin.Items.AddRange(new object[] {
            "300",
            "400",
            "500"});
            this.comboBox_xctjmin.Location = new System.Drawing.Point(146, 122);
            this.comboBox_xctjmin.Name = "comboBox_xctjmin";
            this.comboBox_xctjmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_xctjmin.TabIndex = 8;
            this.comboBox_xctjmin.SelectedIndexChanged += new System.EventHandler(this.comboBox_xctjmin_SelectedIndexChanged);
            // 
            // comboBox_zkmax
            // 
            this.comboBox_zkmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_zkmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_zkmax.FormattingEnabled = true;
            this.comboBox_zkmax.Items.AddRange(new object[] {
            "800",
            "1000",
            "1200",
            "1400",
            "1600",
            "1800",
            "2000"});
            this.comboBox_zkmax.Location = new System.Drawing.Point(231, 159);
            this.comboBox_zkmax.Name = "comboBox_zkmax";
            this.comboBox_zkmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_zkmax.TabIndex = 11;
            // 
            // comboBox_zkmin
            // 
            this.comboBox_zkmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_zkmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_zkmin.FormattingEnabled = true;
            this.comboBox_zkmin.Items.AddRange(new object[] {
            "500",
            "600",
            "700",
            "800",
            "900"});
            this.comboBox_zkmin.Location = new System.Drawing.Point(146, 159);
            this.comboBox_zkmin.Name = "comboBox_zkmin";
            this.comboBox_zkmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_zkmin.TabIndex = 10;
            // 
            // comboBox_dbmax
            // 
            this.comboBox_dbmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_dbmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_dbmax.FormattingEnabled = true;
            this.comboBox_dbmax.Items.AddRange(new object[] {
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000"});
            this.comboBox_dbmax.Location = new System.Drawing.Point(231, 194);
            this.comboBox_dbmax.Name = "comboBox_dbmax";
            this.comboBox_dbmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_dbmax.TabIndex = 13;
            // 
            // comboBox_dbmin
            // 
            this.comboBox_dbmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_dbmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_dbmin.FormattingEnabled = true;
            this.comboBox_dbmin.Items.AddRange(new object[] {
            "1800",
            "2000",
            "2200",
            "2400",
            "2600",
            "2800"});
            this.comboBox_dbmin.Location = new System.Drawing.Point(146, 194);
            this.comboBox_dbmin.Name = "comboBox_dbmin";
            this.comboBox_dbmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_dbmin.TabIndex = 12;
            // 
            // comboBox_msmax
            // 
            this.comboBox_msmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_msmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_msmax.FormattingEnabled = true;
            this.comboBox_msmax.Items.AddRange(new object[] {
            "2000",
            "2200",
            "2400",
            "2600",
            "2800",
            "3000",
            "3200",
            "3400",
            "3600"});
            this.comboBox_msmax.Location = new System.Drawing.Point(231, 229);
            this.comboBox_msmax.Name = "comboBox_msmax";
            this.comboBox_msmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_msmax.TabIndex = 15;
            // 
            // comboBox_msmin
            // 
            this.comboBox_msmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_msmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_msmin.FormattingEnabled = true;
            this.comboBox_msmin.Items.AddRange(new object[] {
            "1800",
            "2000",
            "2200",
            "2400",
            "2600",
            "2800",
            "3000"});
            this.comboBox_msmin.Location = new System.Drawing.Point(146, 229);
            this.comboBox_msmin.Name = "comboBox_msmin";
            this.comboBox_msmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_msmin.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(23, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "台阶模数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(23, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "最下层台阶高度";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(23, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "主柱宽度";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(23, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 19;
            this.label6.Text = "底板宽度";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(23, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.TabIndex = 20;
            this.label7.Text = "基础埋深";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(119, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(177, 20);
            this.label8.TabIndex = 21;
            this.label8.Text = "优化设计取值范围";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(313, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 16);
            this.label9.TabIndex = 22;
            this.label9.Text = "单位(mm)";
            // 
            // radioButton_sc
            // 
            this.radioButton_sc.AutoSize = true;
            this.radioButton_sc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_sc.Location = new System.Drawing.Point(318, 106);
            this.radioButton_sc.Name = "radioButton_sc";
            this.radioButton_sc.Size = new System.Drawing.Size(74, 20);
            this.radioButton_sc.TabIndex = 23;
            this.radioButton_sc.Text = "上次值";
            this.radioButton_sc.UseVisualStyleBackColor = true;
            this.radioButton_sc.CheckedChanged += new System.EventHandler(this.radioButton_sc_CheckedChanged);
            // 
            // radioButton_mr
            // 
            this.radioButton_mr.AutoSize = true;
            this.radioButton_mr.Checked = true;
            this.radioButton_mr.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_mr.Location = new System.Drawing.Point(318, 155);
            this.radioButton_mr.Name = "radioButton_mr";
            this.radioButton_mr.Size = new System.Drawing.Size(74, 20);
            this.radioButton_mr.TabIndex = 24;
            this.radioButton_mr.TabStop = true;
            this.radioButton_mr.Text = "默认值";
            this.radioButton_mr.UseVisualStyleBackColor = true;
            this.radioButton_mr.CheckedChanged += new System.EventHandler(this.radioButton_mr_CheckedChanged);
            // 
            // panel_jdzkj
            // 
            this.panel_jdzkj.Controls.Add(this.button_zkj);
            this.panel_jdzkj.Controls.Add(this.label10);
            this.panel_jdzkj.Controls.Add(this.comboBox_jdzkjmax);
            this.panel_jdzkj.Controls.Add(this.comboBox_jdzkjmin);
            this.panel_jdzkj.Location = new System.Drawing.Point(12, 259);
            this.panel_jdzkj.Name = "panel_jdzkj";
            this.panel_jdzkj.Size = new System.Drawing.Size(423, 50);
            this.panel_jdzkj.TabIndex = 25;
            this.panel_jdzkj.Visible = false;
            // 
            // button_zkj
            // 
            this.button_zkj.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_zkj.Location = new System.Drawing.Point(290, 6);
            this.button_zkj.Name = "button_zkj";
            this.button_zkj.Size = new System.Drawing.Size(102, 33);
            this.button_zkj.TabIndex = 24;
            this.button_zkj.Text = "展开角说明";
            this.button_zkj.UseVisualStyleBackColor = true;
            this.button_zkj.Click += new System.EventHandler(this.button_zkj_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(11, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.TabIndex = 23;
            this.label10.Text = "基底展开角(°)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_jdzkjmax
            // 
            this.comboBox_jdzkjmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_jdzkjmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_jdzkjmax.FormattingEnabled = true;
            this.comboBox_jdzkjmax.Items.AddRange(new object[] {
            "41",
            "43",
            "45",
            "47",
            "50"});
            this.comboBox_jdzkjmax.Location = new System.Drawing.Point(219, 9);
            this.comboBox_jdzkjmax.Name = "comboBox_jdzkjmax";
            this.comboBox_jdzkjmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_jdzkjmax.TabIndex = 22;
            // 
            // comboBox_jdzkjmin
            // 
            this.comboBox_jdzkjmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_jdzkjmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_jdzkjmin.FormattingEnabled = true;
            this.comboBox_jdzkjmin.Items.AddRange(new object[] {
            "35",
            "38",
            "40"});
            this.comboBox_jdzkjmin.Location = new System.Drawing.Point(134, 9);
            this.comboBox_jdzkjmin.Name = "comboBox_jdzkjmin";
            this.comboBox_jdzkjmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_jdzkjmin.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Maroon;
            this.label11.Location = new System.Drawing.Point(118, 325);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(208, 21);
            this.label11.TabIndex = 47;
            this.label11.Text = "基础材料及挖方价格";
            // 
            // textbox_msxs
            // 
            this.textbox_msxs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_msxs.Location = new System.Drawing.Point(380, 400);
            this.textbox_msxs.Name = "textbox_msxs";
            this.textbox_msxs.Size = new System.Drawing.Size(43, 26);
            this.textbox_msxs.TabIndex = 44;
            // 
            // Dcbhm_bhmg
            // 
            this.Dcbhm_bhmg.AutoSize = true;
            this.Dcbhm_bhmg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_bhmg.Location = new System.Drawing.Point(198, 404);
            this.Dcbhm_bhmg.Name = "Dcbhm_bhmg";
            this.Dcbhm_bhmg.Size = new System.Drawing.Size(184, 16);
            this.Dcbhm_bhmg.TabIndex = 46;
            this.Dcbhm_bhmg.Text = "基础造价随埋深增加系数";
            // 
            // Dcbhm_bhmk2
            // 
            this.Dcbhm_bhmk2.AutoSize = true;
            this.Dcbhm_bhmk2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_bhmk2.Location = new System.Drawing.Point(119, 408);
            this.Dcbhm_bhmk2.Name = "Dcbhm_bhmk2";
            this.Dcbhm_bhmk2.Size = new System.Drawing.Size(64, 16);
            this.Dcbhm_bhmk2.TabIndex = 45;
            this.Dcbhm_bhmk2.Text = "(元/m³)";
            // 
            // textbox_wf
            // 
            this.textbox_wf.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_wf.Location = new System.Drawing.Point(75, 404);
            this.textbox_wf.Name = "textbox_wf";
            this.textbox_wf.Size = new System.Drawing.Size(41, 26);
            this.textbox_wf.TabIndex = 42;
            // 
            // Dcbhm_bhmk
            // 
            this.Dcbhm_bhmk.AutoSize = true;
            this.Dcbhm_bhmk.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_bhmk.Location = new System.Drawing.Point(32, 408);
            this.Dcbhm_bhmk.Name = "Dcbhm_bhmk";
            this.Dcbhm_bhmk.Size = new System.Drawing.Size(40, 16);
            this.Dcbhm_bhmk.TabIndex = 43;
            this.Dcbhm_bhmk.Text = "挖方";
            // 
            // Dcbhm_dcg2
            // 
            this.Dcbhm_dcg2.AutoSize = true;
            this.Dcbhm_dcg2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcg2.Location = new System.Drawing.Point(120, 364);
            this.Dcbhm_dcg2.Name = "Dcbhm_dcg2";
            this.Dcbhm_dcg2.Size = new System.Drawing.Size(64, 16);
            this.Dcbhm_dcg2.TabIndex = 40;
            this.Dcbhm_dcg2.Text = "(元/吨)";
            // 
            // textbox_gj
            // 
            this.textbox_gj.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_gj.Location = new System.Drawing.Point(76, 362);
            this.textbox_gj.Name = "textbox_gj";
            this.textbox_gj.Size = new System.Drawing.Size(41, 26);
            this.textbox_gj.TabIndex = 39;
            // 
            // Dcbhm_dcg
            // 
            this.Dcbhm_dcg.AutoSize = true;
            this.Dcbhm_dcg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcg.Location = new System.Drawing.Point(33, 365);
            this.Dcbhm_dcg.Name = "Dcbhm_dcg";
            this.Dcbhm_dcg.Size = new System.Drawing.Size(40, 16);
            this.Dcbhm_dcg.TabIndex = 38;
            this.Dcbhm_dcg.Text = "钢筋";
            // 
            // Dcbhm_dcwsk2
            // 
            this.Dcbhm_dcwsk2.AutoSize = true;
            this.Dcbhm_dcwsk2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcwsk2.Location = new System.Drawing.Point(303, 366);
            this.Dcbhm_dcwsk2.Name = "Dcbhm_dcwsk2";
            this.Dcbhm_dcwsk2.Size = new System.Drawing.Size(56, 14);
            this.Dcbhm_dcwsk2.TabIndex = 37;
            this.Dcbhm_dcwsk2.Text = "(元/m³)";
            // 
            // textbox_hnt
            // 
            this.textbox_hnt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_hnt.Location = new System.Drawing.Point(263, 361);
            this.textbox_hnt.Name = "textbox_hnt";
            this.textbox_hnt.Size = new System.Drawing.Size(38, 26);
            this.textbox_hnt.TabIndex = 41;
            // 
            // Dcbhm_dcwsk
            // 
            this.Dcbhm_dcwsk.AutoSize = true;
            this.Dcbhm_dcwsk.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcwsk.Location = new System.Drawing.Point(208, 365);
            this.Dcbhm_dcwsk.Name = "Dcbhm_dcwsk";
            this.Dcbhm_dcwsk.Size = new System.Drawing.Size(56, 16);
            this.Dcbhm_dcwsk.TabIndex = 36;
            this.Dcbhm_dcwsk.Text = "混凝土";
            // 
            // panel_ysdmzlsjcdz
            // 
            this.panel_ysdmzlsjcdz.Controls.Add(this.label12);
            this.panel_ysdmzlsjcdz.Controls.Add(this.label13);
            this.panel_ysdmzlsjcdz.Controls.Add(this.comboBox_zlsdbmax);
            this.panel_ysdmzlsjcdz.Controls.Add(this.comboBox_zlsdbmin);
            this.panel_ysdmzlsjcdz.Controls.Add(this.comboBox_zlszzmax);
            this.panel_ysdmzlsjcdz.Controls.Add(this.comboBox_zlszzmin);
            this.panel_ysdmzlsjcdz.Location = new System.Drawing.Point(5, 62);
            this.panel_ysdmzlsjcdz.Name = "panel_ysdmzlsjcdz";
            this.panel_ysdmzlsjcdz.Size = new System.Drawing.Size(442, 368);
            this.panel_ysdmzlsjcdz.TabIndex = 193;
            this.panel_ysdmzlsjcdz.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(74, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 25;
            this.label12.Text = "底板宽度";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(74, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 16);
            this.label13.TabIndex = 24;
            this.label13.Text = "主柱宽度";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_zlsdbmax
            // 
            this.comboBox_zlsdbmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_zlsdbmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_zlsdbmax.FormattingEnabled = true;
            this.comboBox_zlsdbmax.Items.AddRange(new object[] {
            "1800",
            "2400",
            "3000",
            "3500",
            "4000"});
            this.comboBox_zlsdbmax.Location = new System.Drawing.Point(248, 68);
            this.comboBox_zlsdbmax.Name = "comboBox_zlsdbmax";
            this.comboBox_zlsdbmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_zlsdbmax.TabIndex = 23;
            this.comboBox_zlsdbmax.Text = "2400";
            // 
            // comboBox_zlsdbmin
            // 
            this.comboBox_zlsdbmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_zlsdbmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_zlsdbmin.FormattingEnabled = true;
            this.comboBox_zlsdbmin.Items.AddRange(new object[] {
            "1400",
            "1600",
            "1800",
            "2000",
            "2200",
            "2400",
            "2600",
            "2800"});
            this.comboBox_zlsdbmin.Location = new System.Drawing.Point(163, 68);
            this.comboBox_zlsdbmin.Name = "comboBox_zlsdbmin";
            this.comboBox_zlsdbmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_zlsdbmin.TabIndex = 22;
            this.comboBox_zlsdbmin.Text = "1400";
            // 
            // comboBox_zlszzmax
            // 
            this.comboBox_zlszzmax.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_zlszzmax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_zlszzmax.FormattingEnabled = true;
            this.comboBox_zlszzmax.Items.AddRange(new object[] {
            "600",
            "800",
            "1000",
            "1200",
            "1400",
            "1600",
            "1800",
            "2000"});
            this.comboBox_zlszzmax.Location = new System.Drawing.Point(248, 33);
            this.comboBox_zlszzmax.Name = "comboBox_zlszzmax";
            this.comboBox_zlszzmax.Size = new System.Drawing.Size(65, 24);
            this.comboBox_zlszzmax.TabIndex = 21;
            this.comboBox_zlszzmax.Text = "800";
            // 
            // comboBox_zlszzmin
            // 
            this.comboBox_zlszzmin.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_zlszzmin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_zlszzmin.FormattingEnabled = true;
            this.comboBox_zlszzmin.Items.AddRange(new object[] {
            "400",
            "500",
            "600",
            "700",
            "800",
            "900"});
            this.comboBox_zlszzmin.Location = new System.Drawing.Point(163, 33);
            this.comboBox_zlszzmin.Name = "comboBox_zlszzmin";
            this.comboBox_zlszzmin.Size = new System.Drawing.Size(65, 24);
            this.comboBox_zlszzmin.TabIndex = 20;
            this.comboBox_zlszzmin.Text = "500";
            // 
            // OptimizationRangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 506);
            this.ControlBox = false;
            this.Controls.Add(this.panel_ysdmzlsjcdz);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textbox_msxs);
            this.Controls.Add(this.Dcbhm_bhmk2);
            this.Controls.Add(this.textbox_wf);
            this.Controls.Add(this.Dcbhm_bhmk);
            this.Controls.Add(this.Dcbhm_dcg2);
            this.Controls.Add(this.textbox_gj);
            this.Controls.Add(this.Dcbhm_dcg);
            this.Controls.Add(this.Dcbhm_dcwsk2);
            this.Controls.Add(this.textbox_hnt);
            this.Controls.Add(this.panel_jdzkj);
            this.Controls.Add(this.radioButton_mr);
            this.Controls.Add(this.radioButton_sc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_msmax);
            this.Controls.Add(this.comboBox_msmin);
            this.Controls.Add(this.comboBox_dbmax);
            this.Controls.Add(this.comboBox_dbmin);
            this.Controls.Add(this.comboBox_zkmax);
            this.Controls.Add(this.comboBox_zkmin);
            this.Controls.Add(this.comboBox_xctjmax);
            this.Controls.Add(this.comboBox_xctjmin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_tjmax);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_tjmin);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Dcbhm_dcwsk);
            this.Controls.Add(this.Dcbhm_bhmg);
            this.Name = "OptimizationRangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优选范围";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_YHFW_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_YHFW_FormClosed);
            this.Load += new System.EventHandler(this.Frm_YHFW_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable_YHFW)).EndInit();
            this.panel_jdzkj.ResumeLayout(false);
            this.panel_jdzkj.PerformLayout();
            this.panel_ysdmzlsjcdz.ResumeLayout(false);
            this.panel_ysdmzlsjcdz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }



}
