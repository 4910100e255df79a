/*
 * Runs a batch calculation over every foundation row in dataGridView1 and then marks the cheapest
 * one. A lock check via HaspCheck.ClassHasp comes first. Each row then passes through the same
 * sequence. It looks up the tower's latest record number, prepares the folder, and writes a .dat
 * input with datcreate. Next comes the optimization routine chosen by the row's foundation type,
 * whose dimensions are written into that type's table through updatedat, followed by a second
 * datcreate. Finally a cad routine runs on the matching .cad path and returns concrete and steel
 * quantities. Prices from foundation_price turn those quantities into a cost per row. After the
 * loop, the row or rows whose cost equals the lowest are checked, selected and handed to
 * button4_Click1. The controls are disabled during the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using Tower_foundation;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {
        #region 计算
        /// <summary>
        /// Click handler that drives the whole calculation. The rows are handled strictly in grid
        /// order. An exception raised outside the inner try blocks stops the remaining rows.
        /// Database writes already made for earlier rows stay in place.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            //判断普通锁是否存在
            HaspCheck.ClassHasp ha1 = new HaspCheck.ClassHasp();
            // A throw from CheckHasp is caught and ends the handler silently, before any control
            // is disabled or any message is shown.
            try
            {
                ha1.CheckHasp();
            }
            catch
            {
                return;
            }
            // A Check_result of "0" also ends the handler without a message. Any other value lets
            // the calculation continue.
            if (ha1.Check_result == "0")
            {
                return;
            }

            try
            {
                // An empty grid is rejected up front. The loops below index rows by position and
                // need at least one row.
                if (dataGridView1.RowCount == 0)
                {
                    MessageBox.Show("请选择基础后计算");
                    return;
                }

                // These controls stay disabled until the end of the try block or the catch. That
                // keeps the grid from changing while rows are addressed by index i and the per-row
                // arrays are filled.
                groupBox1.Enabled = false;
                button8.Enabled = false;

                dataGridView1.Enabled = false;
                DataGridView3.Enabled = false;
                button5.Enabled = false;
                button6.Enabled = false;
                string str;
                string str_dll;

                // The prices come from the first row of foundation_price. If that table is empty,
                // Rows[0] throws, and the outer catch re-enables the controls.
                OleDbConnection conn_price = new OleDbConnection(Public.str);
                OleDbDataAdapter da_price = new OleDbDataAdapter(" SELECT * from foundation_price ", conn_price);
                DataSet ds_price = new DataSet();

                conn_price.Open();
                da_price.Fill(ds_price, "foundation_price");

                string foundation_hntjg = ds_price.Tables[0].Rows[0]["foundation_hnt"].ToString();
                string foundation_gcjg = ds_price.Tables[0].Rows[0]["foundation_gc"].ToString();
                string foundation_wfjg = ds_price.Tables[0].Rows[0]["foundation_wf"].ToString();
                string foundation_xsjg = ds_price.Tables[0].Rows[0]["foundation_xs"].ToString();
                // Tracks the lowest cost seen so far. Zero means no cost has been recorded yet, so
                // a row costing exactly 0 can never become the lowest.
                double foundation_zsc = 0;
                conn_price.Close();

                // There is one slot per grid row in each array. Slots for rows that produce no
                // quantities stay at 0.
                double[] hntjg = new double[dataGridView1.Rows.Count];
                double[] gcjg = new double[dataGridView1.Rows.Count];
                double[] dzjg = new double[dataGridView1.Rows.Count];

                string fj_no = "";
                // Each pass handles one grid row end to end: files, optimization, database
                // updates, quantities and cost.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // The old quantities are cleared first. A row whose cad step yields nothing
                    // then ends up blank instead of keeping figures from an earlier run.
                    dataGridView1.Rows[i].Cells["foundation_hnt"].Value = null;
                    dataGridView1.Rows[i].Cells["foundation_gc"].Value = null;
                    OleDbConnection conn_a = new OleDbConnection(Public.str);
                    // The ? placeholders are positional in OleDb, so the two AddWithValue calls
                    // must stay in this order. The tower comes from the row's tower_no1 cell and
                    // the line comes from textBox1.
                    OleDbDataAdapter da_a = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", conn_a);
                    da_a.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString());
                    da_a.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                    DataSet ds_a = new DataSet();
                    conn_a.Open();
                    da_a.Fill(ds_a, "tower_message");

                    // The last row of the result is used as the tower's record number. If the
                    // query returns no rows, n is 0, Rows[-1] throws, and the outer catch aborts
                    // the whole batch.
                    int n = ds_a.Tables[0].Rows.Count;
                    string fname=ds_a.Tables[0].Rows[n - 1]["towermessage_no"].ToString();
                    // The static Public fields are set for each row before datcreate and the
                    // calculation routines are called in this pass.
                    Public.text12 = fname + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                    conn_a.Close();
                    //text12是数据库数据按时间排序的塔位序号如3a，ct_no是文件夹序号依次加
                    //text9是地质序号
                    //text10是杆塔号如005
                    Public.text9 = dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                    Public.text10 = dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString();
                    //就在原来的文件夹创建.dat，原来的文件夹名与塔型同名
                    if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()))
                    {
                        Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString());
                    }
                    // A sibling folder named 提资数据 is created under the line folder when it is
                    // missing.
                    if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据"))
                    {
                        Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据");
                    }
                    // Stale .dat and .cad files for this row are removed before regeneration.
                    // File.Delete does not throw for a missing file, but it does need the folder,
                    // which the lines above ensure.
                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + fname + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat");
                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + fname + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".cad");

                    // The file name is the record number, then the geology number, then the
                    // foundation type, with a .dat extension. saveFileDialog1.FileName only
                    // carries this path into each datcreate call, and no dialog is shown.
                    saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + fname + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                    fj_no = dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                    // The first datcreate writes the input file before the optimizer runs.
                    datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                    string path_dat = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + fname + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                    // str is the path without its 4-character ".dat" suffix. The otl routines
                    // Program_Gr, Program_Tw and Program_Ys receive this form.
                    str = path_dat.Substring(0, path_dat.Length - 4);
                    // str_dll keeps the full .dat path. DLL_C204, Program_Ys304305, DLL_GZZ and
                    // Program_Wkz411 receive this form.
                    str_dll = path_dat;
                    // BL.Mfile becomes the bare file name without folder or extension. For
                    // example, ...\005\T\3a1T.dat gives "3a1T.dat" and then "3a1T".
                    BL.Mfile = path_dat.Remove(0, path_dat.LastIndexOf(@"\") + 1);
                    BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4, 4);
                    // The optimization groups below use disjoint lists of type names, so at most
                    // one of them runs per row. Each group except the gravel one wraps its work in
                    // its own try/catch. A failure there is swallowed and the row goes on to the
                    // quantity step.
                    if (fj_no == "台阶式基础" || fj_no == "板式直柱基础" || fj_no == "板式斜柱基础" || fj_no == "板式直柱下沉式基础" || fj_no == "板式斜柱下沉式基础"
                        || fj_no == "板式斜柱地栓式基础")
                    {
                        #region 台阶
                        otl.Program_Gr g_1 = new otl.Program_Gr();
                        try
                        {
                            // Program_Gr is called on the extensionless path. Its results are read
                            // afterwards from static opti_ fields on the class, not from the
                            // instance g_1.
                            g_1.Main_Gr(0, str);
                            // Each type name maps to its own table. A type not listed here would
                            // leave the name empty.
                            string str_table_name = "";
                            if (fj_no == "台阶式基础")
                            {
                                str_table_name = "foundation_tjsjc";
                            }
                            if (fj_no == "板式直柱基础")
                            {
                                str_table_name = "foundation_bszzjc";
                            }
                            if (fj_no == "板式斜柱基础")
                            {
                                str_table_name = "foundation_bsxzjc";
                            }
                            if (fj_no == "板式直柱下沉式基础")
                            {
                                str_table_name = "foundation_bszzxcsjc";
                            }
                            if (fj_no == "板式斜柱下沉式基础")
                            {
                                str_table_name = "foundation_bsxzxcsjc";
                            }
                            if (fj_no == "板式斜柱地栓式基础")
                            {
                                str_table_name = "foundation_bsxzdssjc";
                            }


                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            // The record lookup for the update uses textBox4 as the tower rather
                            // than the row's tower_no1 cell. It takes the last matching row and
                            // appends textBox5 to form fname_update.
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();

                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zzkd='" + otl.Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);
                            //坑数量
                            BL.TJ_N = Convert.ToInt32(otl.Program_Gr.opti_jn);
                            string str_table_name2 = "foundation_tjcc";
                            // The opti_jw and opti_jh arrays are read from index 1. For example,
                            // TJ_N = 3 updates foundation_tjkd1/tjgd1 through
                            // foundation_tjkd3/tjgd3 using elements 1 to 3. The foundation_tjcc
                            // rows are also filtered by foundation_jclx equal to the type name.
                            for (int sj_tj = 0; sj_tj < BL.TJ_N; sj_tj++)
                            {
                                str4 = "update " + str_table_name2 + " set foundation_tjkd" + Convert.ToString(sj_tj + 1) + "='" + otl.Program_Gr.opti_jw[sj_tj + 1].ToString() + "',foundation_tjgd" + Convert.ToString(sj_tj + 1) + "='" + otl.Program_Gr.opti_jh[sj_tj + 1].ToString() + "'where towermessage_no= '" + EscapeSqlText(fname_update) + "' and foundation_jclx= '" + EscapeSqlText(fj_no) + "' and transmission_no= '" + EscapeSqlText(textBox1.Text) + "'";
                                updatedat(str4, str_table_name2);
                            }
                            // The second datcreate runs after the optimized dimensions have been
                            // stored, and the later .cad step works from the regenerated files.
                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                        #endregion
                    }

                    // This type has its own optimization branch, but it appears in none of the
                    // quantity lists further down. Its grid quantities therefore stay blank and it
                    // never gets a cost.
                    if (fj_no == "板式直柱斜坡底板基础")
                    {
                        try
                        {
                            otl.Program_Gr g_1 = new otl.Program_Gr();
                            g_1.Main_Gr(0, str);
                            string str_table_name = "foundation_bszzxpdbjc";

                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();

                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zzkd='" + otl.Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                    }

                    // The three excavated types share Program_Tw and read its static opti_ fields.
                    if (fj_no == "全掏挖基础" || fj_no == "半掏挖直柱基础" || fj_no == "半掏挖斜柱基础")
                    {
                        #region 掏挖
                        otl.Program_Tw tw = new otl.Program_Tw();
                        try
                        {
                            tw.Main_Tw(0, str); ;
                            //调用优化程序


                            string str_table_name = "";
                            if (fj_no == "全掏挖基础")
                            {
                                str_table_name = "foundation_qtwjc";
                            }
                            if (fj_no == "半掏挖直柱基础")
                            {
                                str_table_name = "foundation_btwzzjc";
                            }
                            if (fj_no == "半掏挖斜柱基础")
                            {
                                str_table_name = "foundation_btwxzjc";
                            }
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();

                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zzzjzj='" + otl.Program_Tw.opti_rd.ToString() + "',foundation_zzkd='" + otl.Program_Tw.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Tw.opti_ch.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);
                            // The half-excavated types store opti_hu as foundation_kdgd, plus
                            // opti_wu and opti_hm in two more columns.
                            if (fj_no == "半掏挖直柱基础" || fj_no == "半掏挖斜柱基础")
                            {
                                str4 = "update " + str_table_name + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + otl.Program_Tw.opti_hu.ToString() + "',foundation_dbsyzzj='" + otl.Program_Tw.opti_wu.ToString() + "',foundation_dbsyzgd='" + otl.Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                                updatedat(str4, str_table_name);
                            }
                            // The full-excavated type stores opti_hm as foundation_kdgd instead.
                            if (fj_no == "全掏挖基础")
                            {
                                str4 = "update " + str_table_name + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + otl.Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                                updatedat(str4, str_table_name);
                            }

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    // This branch has no inner try. Any exception here, including an empty
                    // tower_message result, goes to the outer catch and stops the remaining rows.
                    if (fj_no == "全掏挖基础(戈壁碎石土)")
                    {

                        // DLL_C204 receives the full .dat path. Its results are read from the
                        // instance properties ZB, HT, KDB and KDH after TFD_C204_Main returns.
                        DLL_GBTW.DLL_C204 dc = new DLL_GBTW.DLL_C204(1, str_dll);

                        dc.TFD_C204_Main();

                        OleDbConnection conn_update = new OleDbConnection(Public.str);
                        string str_update_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                        OleDbDataAdapter da_update_1 = new OleDbDataAdapter(str_update_1, conn_update);
                        da_update_1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                        da_update_1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        DataSet ds_update_1 = new DataSet();

                        conn_update.Open();
                        da_update_1.Fill(ds_update_1, "tower_message");

                        int n1 = ds_update_1.Tables[0].Rows.Count;
                        string fname_update = ds_update_1.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                        conn_update.Close();


                        string str_table_name = "foundation_qtwjc_gbsst";
                        str_update_1 = "update " + str_table_name + " set foundation_zzkd='" + dc.ZB.ToString() + "',foundation_zzgd ='" + dc.HT.ToString() + "',foundation_kdkd='" + dc.KDB.ToString() + "',foundation_kdgd='" + dc.KDH.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                        updatedat(str_update_1, str_table_name);

                        datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                    }
                    // All three rock types run Program_Ys, but only the first two store results.
                    // For 岩石直锚基础, the second datcreate runs without any update.
                    if (fj_no == "岩石嵌固基础" || fj_no == "岩石嵌固高柱基础" || fj_no == "岩石直锚基础")
                    {
                        #region 岩石嵌固
                        otl.Program_Ys y = new otl.Program_Ys();
                        try
                        {
                            y.Main_Ys(0, str);
                            string str_table_name = "";
                            if (fj_no == "岩石嵌固基础")
                            {
                                str_table_name = "foundation_ysqgjc";
                            }
                            if (fj_no == "岩石嵌固高柱基础")
                            {
                                str_table_name = "foundation_ysqggzjc";
                            }
                            if (fj_no == "岩石直锚基础")
                            {
                                str_table_name = "foundation_yszmjc";
                            }
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            if (fj_no == "岩石嵌固基础" || fj_no == "岩石嵌固高柱基础")
                            {
                                //坑深度
                                str4 = "update " + str_table_name + " set foundation_jdzj='" + Convert.ToInt32(otl.Program_Ys.opti_wu).ToString() + "',foundation_jdzj1 ='" + Convert.ToInt32(otl.Program_Ys.opti_wd).ToString() + "',foundation_jcsm='" + Convert.ToInt32(otl.Program_Ys.opti_hd).ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                                updatedat(str4, str_table_name);
                            }

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    // The table name is chosen before the try, and the optimizer receives the full
                    // .dat path. The results come from Re_ properties on the YS00300 instance.
                    if (fj_no == "掏挖型岩石嵌固基础" || fj_no == "承台式岩石直锚基础")
                    {
                        string str_table_name1 = "";
                        if (fj_no == "承台式岩石直锚基础")
                        {
                            str_table_name1 = "foundation_ctsyszmjc";
                        }
                        if (fj_no == "掏挖型岩石嵌固基础")
                        {
                            str_table_name1 = "foundation_twxysqgjc";
                        }

                        try
                        {
                            otl.Program_Ys304305 YS00300 = new otl.Program_Ys304305();
                            YS00300.Main_Ys304305(0, str_dll);

                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            if (fj_no == "承台式岩石直锚基础")
                            {
                                //坑深度
                                str4 = "update " + str_table_name1 + " set foundation_dbzjzj='" + Convert.ToInt32(YS00300.Re_rmd).ToString() + "',foundation_mkzj ='" + Convert.ToInt32(YS00300.Re_mkzj).ToString() + "',foundation_mkjj='" + Convert.ToInt32(YS00300.Re_mkjj).ToString() + "',foundation_mksd='" + Convert.ToInt32(YS00300.Re_mksd).ToString() + "',foundation_ctkd='" + Convert.ToInt32(YS00300.Re_ctk).ToString() + "',foundation_ctgd='" + Convert.ToInt32(YS00300.Re_cth).ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                                updatedat(str4, str_table_name1);
                            }
                            if (fj_no == "掏挖型岩石嵌固基础")
                            {
                                //坑深度
                                str4 = "update " + str_table_name1 + " set foundation_zzkd='" + Convert.ToInt32(YS00300.Re_cw).ToString() + "',foundation_zzgd ='" + Convert.ToInt32(YS00300.Re_ch).ToString() + "',foundation_kdkd='" + Convert.ToInt32(YS00300.Re_kdk).ToString() + "',foundation_kdgd='" + Convert.ToInt32(YS00300.Re_kdh).ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                                updatedat(str4, str_table_name1);
                            }
                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                    }
                    // DLL_GZZ serves all four pile types, from the single pile through the
                    // sheet-pile composite. Each type gets its own table but reads the same DD,
                    // HH, CTB, CTH and XJJ properties.
                    if (fj_no == "单桩基础")
                    {
                        #region 单桩
                        DLL_GZZ_namespace.DLL_GZZ DLL_GZZ_1 = new DLL_GZZ_namespace.DLL_GZZ(0, str_dll);
                        try
                        {
                            DLL_GZZ_1.TFD_GZZ_Main();
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            //把优化参数传到数据库
                            string str_table_name = "foundation_dz";
                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zj='" + DLL_GZZ_1.DD.ToString() + "',foundation_zsm ='" + DLL_GZZ_1.HH.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    if (fj_no == "低承台桩基础")
                    {
                        #region 低承台
                        DLL_GZZ_namespace.DLL_GZZ DLL_GZZ_1 = new DLL_GZZ_namespace.DLL_GZZ(0, str_dll);
                        try
                        {
                            DLL_GZZ_1.TFD_GZZ_Main();
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            //把优化参数传到数据库
                            string str_table_name = "foundation_dctz";
                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zj='" + DLL_GZZ_1.DD.ToString() + "',foundation_zsm ='" + DLL_GZZ_1.HH.ToString() + "',foundation_ctkd='" + DLL_GZZ_1.CTB.ToString() + "',foundation_ctgd='" + DLL_GZZ_1.CTH.ToString() + "',foundation_zzxj='" + DLL_GZZ_1.XJJ.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }

                        #endregion
                    }
                    if (fj_no == "高承台桩基础")
                    {
                        #region 高承台
                        DLL_GZZ_namespace.DLL_GZZ DLL_GZZ_1 = new DLL_GZZ_namespace.DLL_GZZ(0, str_dll);
                        try
                        {
                            DLL_GZZ_1.TFD_GZZ_Main();
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            //把优化参数传到数据库
                            string str_table_name = "foundation_gctz";
                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zj='" + DLL_GZZ_1.DD.ToString() + "',foundation_zsm ='" + DLL_GZZ_1.HH.ToString() + "',foundation_ctkd='" + DLL_GZZ_1.CTB.ToString() + "',foundation_ctgd='" + DLL_GZZ_1.CTH.ToString() + "',foundation_zzxj='" + DLL_GZZ_1.XJJ.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    if (fj_no == "板桩复合直柱基础")
                    {
                        #region 板桩复合
                        DLL_GZZ_namespace.DLL_GZZ DLL_GZZ_1 = new DLL_GZZ_namespace.DLL_GZZ(0, str_dll);
                        try
                        {
                            DLL_GZZ_1.TFD_GZZ_Main();
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            //把优化参数传到数据库
                            string str_table_name = "foundation_bzfhzz";
                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zj='" + DLL_GZZ_1.DD.ToString() + "',foundation_zsm ='" + DLL_GZZ_1.HH.ToString() + "',foundation_ctkd='" + DLL_GZZ_1.CTB.ToString() + "',foundation_ctgd='" + DLL_GZZ_1.CTH.ToString() + "',foundation_zzxj='" + DLL_GZZ_1.XJJ.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }

                        #endregion
                    }
                    if (fj_no == "人工挖孔桩基础")
                    {
                        #region 人工挖孔
                        otl.Program_Wkz411 YS004 = new otl.Program_Wkz411();
                        try
                        {
                            // Program_Wkz411 receives the full .dat path, and six Re_ values are
                            // stored from the instance.
                            YS004.Main_Wkz411(0, str_dll);
                            OleDbConnection conn_fj_update = new OleDbConnection(Public.str);
                            string str_table_name = "foundation_rgwkz";
                            conn_fj_update = new OleDbConnection(Public.str);
                            string str4 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter da_fj_update = new OleDbDataAdapter(str4, conn_fj_update);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            da_fj_update.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet ds_fj_update = new DataSet();
                            conn_fj_update.Open();
                            da_fj_update.Fill(ds_fj_update, "tower_message");
                            int n1 = ds_fj_update.Tables[0].Rows.Count;
                            string fname_update = ds_fj_update.Tables[0].Rows[n1 - 1]["towermessage_no"].ToString() + textBox5.Text;
                            conn_fj_update.Close();
                            //把优化参数传到数据库
                            //坑深度
                            str4 = "update " + str_table_name + " set foundation_zzjsl='" + YS004.Re_zgjsl.ToString() + "',foundation_zj='" + YS004.Re_zj.ToString() + "',foundation_zsm='" + YS004.Re_zms.ToString() + "',foundation_kdk='" + YS004.Re_kdk.ToString() + "',foundation_kdg='" + YS004.Re_kdg.ToString() + "',foundation_zzjzj='" + YS004.Re_zgjzj.ToString() + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(fname_update) + "'";
                            updatedat(str4, str_table_name);

                            datcreate(fj_no, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                        }
                        #endregion
                    }

                    // From here on, str holds the full .cad path. It is passed to the cad routines
                    // that compute the quantities.
                    str = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + fname + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".cad";
                    // The quantity groups cover more types than the optimization groups. 岩石地面重力式基础
                    // appears only here, so it gets quantities without an optimization step.
                    if (fj_no == "台阶式基础" || fj_no == "板式直柱基础" || fj_no == "板式斜柱基础" || fj_no == "板式直柱下沉式基础" || fj_no == "板式斜柱下沉式基础"
                        || fj_no == "板式斜柱地栓式基础" || fj_no == "岩石地面重力式基础")
                    {
                        #region 台阶
                        cad.Program_Gr c_1 = new cad.Program_Gr();
                        try
                        {
                            // A throw from Main_Gr is swallowed. The check below still reads
                            // whatever Re_hnt_all and Re_gj hold on c_1.
                            c_1.Main_Gr(0, str);
                        }
                        catch
                        {
                        }
                        // Both results must be non-zero, compared in their string form. Otherwise
                        // the cells stay null from the clearing at the top of the loop. Values are
                        // shown with two decimals, for example 12.3 becomes "12.30".
                        if (c_1.Re_hnt_all.ToString() != "0" && c_1.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = c_1.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = c_1.Re_gj.ToString("0.00");
                        }
                        #endregion
                    }

                    // The gravel excavated type gets its quantities from the same Program_Tw
                    // routine as the other excavated types.
                    if (fj_no == "全掏挖基础" || fj_no == "半掏挖直柱基础" || fj_no == "半掏挖斜柱基础" || fj_no == "全掏挖基础(戈壁碎石土)")
                    {
                        #region 掏挖
                        cad.Program_Tw c_2 = new cad.Program_Tw();
                        try
                        {
                            c_2.Main_Tw(0, str);
                        }
                        catch
                        {
                        }
                        if (c_2.Re_hnt_all.ToString() != "0" && c_2.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = c_2.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = c_2.Re_gj.ToString("0.00");
                        }

                        #endregion
                    }
                    // Both rock families, including the two handled by Program_Ys304305, share
                    // Program_Ys for quantities.
                    if (fj_no == "岩石嵌固基础" || fj_no == "岩石嵌固高柱基础" || fj_no == "岩石直锚基础" || fj_no == "承台式岩石直锚基础" || fj_no == "掏挖型岩石嵌固基础")
                    {
                        #region 岩石
                        cad.Program_Ys c_5 = new cad.Program_Ys();
                        try
                        {
                            c_5.Main_Ys(0, str);
                        }
                        catch
                        {
                        }
                        if (c_5.Re_hnt_all.ToString() != "0" && c_5.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = c_5.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = c_5.Re_gj.ToString("0.00");
                        }
                        #endregion
                    }
                    // All five pile types share Program_Gzz for quantities.
                    if (fj_no == "单桩基础" || fj_no == "低承台桩基础" || fj_no == "高承台桩基础" || fj_no == "板桩复合直柱基础" || fj_no == "人工挖孔桩基础")
                    {
                        #region 桩基
                        cad.Program_Gzz c_7 = new cad.Program_Gzz();
                        try
                        {
                            c_7.Main_Gzz(0, str);
                        }
                        catch
                        {
                        }
                        if (c_7.Re_hnt_all.ToString() != "0" && c_7.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = c_7.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = c_7.Re_gj.ToString("0.00");
                        }
                        #endregion
                    }

                    //最新版本保存参数到数据库
                    DataSet ds_th = new DataSet();

                    // The UPDATE runs through the adapter's select command, and Fill executes it.
                    // Its ? parameters are bound by position, so the six AddWithValue calls must
                    // keep this order.
                    string str_table_name2E = "update line_foundation set foundation_hnt=?,foundation_gc=? where transmission_no=? and foundation_no=? and tower_no=? and geology_no=?";
                    OleDbConnection con = new OleDbConnection(Public.str);
                    OleDbDataAdapter ddd = new OleDbDataAdapter(str_table_name2E, con);
                    // A null cell is stored as an empty string, so line_foundation also gets
                    // blanks when no quantities were produced.
                    ddd.SelectCommand.Parameters.AddWithValue("@hnt", dataGridView1.Rows[i].Cells["foundation_hnt"].Value?.ToString() ?? "");
                    ddd.SelectCommand.Parameters.AddWithValue("@gc", dataGridView1.Rows[i].Cells["foundation_gc"].Value?.ToString() ?? "");
                    ddd.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                    ddd.SelectCommand.Parameters.AddWithValue("@foundation", fj_no);
                    // The tower and geology in this filter come from textBox2 and textBox5 rather
                    // than from row i's cells. The foundation type comes from the row.
                    ddd.SelectCommand.Parameters.AddWithValue("@tower", textBox2.Text);
                    ddd.SelectCommand.Parameters.AddWithValue("@geology", textBox5.Text);

                    con.Open();
                    ddd.Fill(ds_th, "line_foundation");
                    con.Close();
                    // A cost is computed only when both quantities are present and non-empty.
                    // Otherwise the row's slots stay 0 and it cannot be chosen.
                    if (dataGridView1.Rows[i].Cells["foundation_hnt"].Value != null && dataGridView1.Rows[i].Cells["foundation_gc"].Value != null)
                    {
                        if (dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() != "" && dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() != "")
                        {
                            // For example, a concrete quantity of 12.50 at a price of 500 gives
                            // 6250. Steel of 800 at a price of 5000 gives 800 × 5000 / 1000 =
                            // 4000, so the total is 10250.
                            hntjg[i] = Convert.ToDouble(dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString()) * Convert.ToDouble(foundation_hntjg);
                            gcjg[i] = Convert.ToDouble(dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString()) * Convert.ToDouble(foundation_gcjg)/1000;
                            dzjg[i] = hntjg[i] + gcjg[i];
                            // The first costed row sets the minimum, and later rows replace it
                            // only when they are strictly cheaper. With costs 10250, then 9000,
                            // then 9500, the minimum ends at 9000.
                            if (foundation_zsc == 0 || dzjg[i] < foundation_zsc)
                            {
                                foundation_zsc = dzjg[i];
                            }
                        }
                    }
                    // Progress is reported after each row, with the row index, the total and the
                    // type name.
                    AddProgress3(i, dataGridView1.Rows.Count, fj_no);

                }
                // The second pass clears every check box and then marks the rows matching the
                // minimum. Rows with cost 0 are excluded by the foundation_zsc != 0 test.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells["xuanze"].Value = false;
                    // Costs are compared by exact equality. If two rows tie, each gets its own
                    // message, selection and button4_Click1 call.
                    if (dzjg[i] == foundation_zsc && foundation_zsc != 0)
                    {
                        MessageBox.Show("最经济的选择为：" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "具体为：" + dzjg[i].ToString() + "元");
                        dataGridView1.Rows[i].Cells["xuanze"].Value = true;
                        dataGridView1.Rows[i].Selected = true;
                        // button4_Click1 runs with the chosen row already checked and selected,
                        // reusing this handler's sender and event args.
                        button4_Click1(sender, e);
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                    }
                }
                MessageBox.Show("计算完成");
                // The controls are re-enabled here, and in the catch below when a step fails.
                groupBox1.Enabled = true;
                button8.Enabled = true;

                dataGridView1.Enabled = true;
                DataGridView3.Enabled = true;
                button5.Enabled = true;
                button6.Enabled = true;
            }
            catch (Exception ex)
            {
                // The exception text is shown and the same controls are re-enabled. Rows after the
                // failing one are not processed.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                groupBox1.Enabled = true;
                button8.Enabled = true;

                dataGridView1.Enabled = true;
                DataGridView3.Enabled = true;
                button5.Enabled = true;
                button6.Enabled = true;
            }
            
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into "". For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
    }
}
