/*
 * Runs a foundation design pass over every row of dataGridView1, and then marks the row whose
 * computed cost is lowest. For each row it writes the solver input file through datcreate. It then
 * runs the solver chosen by the row's foundation type and writes the optimised dimensions back
 * into that type's database table. Next it reads concrete and steel quantities from the matching
 * .cad file and stores them in the grid and in line_foundation. Cost comes from those quantities
 * times the first row of foundation_price. One OleDb connection serves every query in the pass,
 * and the form fields filename, filename1, foundation_count and BL.Mfile carry the current row's
 * paths to the solvers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_1
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' literal in the UPDATE
        /// statements this method builds by string concatenation. For example, A'B becomes A''B. A
        /// null input becomes an empty string instead of throwing.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// For each grid row, creates the folders, builds the .dat path, runs the type-specific
        /// solver, updates the dimension tables, reads the .cad quantities, updates line_foundation
        /// and prices the row. After that, a second pass flags the cheapest row. The position and
        /// total arguments only feed the outer progress display. Any uncaught exception ends the
        /// whole pass, so the rows after it get no results and no cheapest row is chosen.
        /// </summary>
        private void CalculateBorehole(object sender, EventArgs e,int position,int total)
        {
            // This single connection is opened once and reused by every adapter below. The finally
            // block closes it and the using block disposes it, even when the pass fails partway.
            using (System.Data.OleDb.OleDbConnection ole_con = new System.Data.OleDb.OleDbConnection(Public.str))
            {
                try
                {
                    // The Open call must succeed before any Fill. If it fails, control jumps to
                    // the catch below, which shows the message and does nothing else.
                    ole_con.Open();
                    System.Data.OleDb.OleDbDataAdapter ole_da_lv;
                    // Only the first row of foundation_price is ever read. An empty table makes
                    // Rows[0] throw, which aborts the pass through the outer catch.
                    ole_da_lv = new System.Data.OleDb.OleDbDataAdapter("select * from foundation_price", ole_con);
                    System.Data.DataSet dat_ds_lv = new System.Data.DataSet();
                    ole_da_lv.Fill(dat_ds_lv, "foundation_price");
                    string hnt;
                    string gc;
                    hnt = dat_ds_lv.Tables[0].Rows[0]["foundation_hnt"].ToString();
                    gc = dat_ds_lv.Tables[0].Rows[0]["foundation_gc"].ToString();
                    string wf = dat_ds_lv.Tables[0].Rows[0]["foundation_wf"].ToString();
                    string xs = dat_ds_lv.Tables[0].Rows[0]["foundation_xs"].ToString();
                    // min starts at 0 and doubles as the "nothing priced yet" marker. The first
                    // positive total replaces it, and each smaller total after that replaces it
                    // again.
                    double min = 0;
                    // MJ, GJ and ZJ hold one entry per grid row, indexed like the rows. Rows that
                    // never get priced keep 0, which the selection loop treats as "no cost".
                    double[] MJ = new double[this.dataGridView1.Rows.Count];
                    double[] GJ = new double[this.dataGridView1.Rows.Count];
                    double[] ZJ = new double[this.dataGridView1.Rows.Count];

                    ///判断输出基础代号名称
                    string foundation_no1 = "";
                    // Each pass of this loop handles one grid row from start to finish, from the
                    // input file through to its cost.
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        // Both quantity cells are cleared first. If the .cad read below yields
                        // nothing, the row ends with null cells instead of keeping quantities from
                        // an earlier run, and the cost step skips it.
                        this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value = null;
                        this.dataGridView1.Rows[i].Cells["foundation_gc"].Value = null;
                        System.Data.OleDb.OleDbDataAdapter ole_da_count;
                        // OleDb binds the ? markers by position, not by name, so the two
                        // AddWithValue calls must stay in the order tower, then line.
                        ole_da_count = new System.Data.OleDb.OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", ole_con);
                        // The cell's Value.ToString() throws on a null cell, so every row must
                        // have tower_no1, geology_no and foundation_no filled in. Otherwise the
                        // outer catch stops the pass.
                        ole_da_count.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString());
                        ole_da_count.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                        System.Data.DataSet dat_ds_count = new System.Data.DataSet();
                        ole_da_count.Fill(dat_ds_count, "tower_message");
                        //获取基础编号
                        int aaa_count1 = dat_ds_count.Tables[0].Rows.Count;
                        // When several tower_message rows match, the last one returned supplies
                        // the number. When none match, the index becomes -1 and the resulting
                        // exception aborts the pass. The value is stored in the form field
                        // foundation_count, which the file names below use.
                        foundation_count = dat_ds_count.Tables[0].Rows[aaa_count1 - 1]["towermessage_no"].ToString();

                        // These static Public values are rewritten for every row before datcreate
                        // and the solvers run. After the loop they therefore hold the last row's
                        // values.
                        Public.text12 = foundation_count + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                        Public.text9 = this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                        Public.text10 = this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString();
                        ///要判断文件夹路径存不存在，不存在则创建

                        if (System.IO.Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()) == false)
                        {
                            System.IO.Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString());
                        }

                        ///新建工况组合数据
                        if (System.IO.Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\提资数据") == false)
                        {
                            System.IO.Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\提资数据");
                        }
                        

                        // Any .dat and .cad left from an earlier run are removed first. If they
                        // were not, a failed solver or CAD step could leave old quantities to be
                        // read back in. The file name joins foundation_count, geology_no and
                        // foundation_no, for example 7 + G2 + type name + .dat.
                        System.IO.File.Delete(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + foundation_count + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat");
                        System.IO.File.Delete(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + foundation_count + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".cad");
                        // saveFileDialog1.FileName is used only as a holder for the .dat path here
                        // and is passed to every datcreate call for this row. The dialog is never
                        // shown.
                        saveFileDialog1.FileName = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + foundation_count + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";

                        // foundation_no1 decides which solver branch and which CAD reader run
                        // below. It must match one of the exact strings tested, or no solver runs
                        // for the row. The first datcreate call, passing "1", comes before any
                        // solver.
                        foundation_no1 = dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                        //路径传入dat,cad

                        datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");


                        // This rebuilds the same .dat path as saveFileDialog1.FileName, and it
                        // feeds the form fields that the solvers take.
                        string filename_dat1 = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + foundation_count + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";

                        // filename is the path with its last four characters, ".dat", cut off. The
                        // otl Program_Gr, Program_Tw and Program_Ys solvers receive this form. The
                        // other solvers receive filename1, the full path.
                        filename = filename_dat1.Substring(0, filename_dat1.Length - 4);
                        filename1 = filename_dat1;


                        // BL.Mfile keeps only the text after the last backslash, and the next line
                        // drops the 4-character extension. For example, C:\root\L1\T5\F\7G2F.dat
                        // becomes 7G2F.
                        BL.Mfile = filename_dat1.Remove(0, filename_dat1.LastIndexOf("\\") + 1);
                        BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4, 4);

                        #region
                        //基础试算
                        
                        System.Data.DataSet dat_ds1;

                        // This group of six types all go through otl.Program_Gr. The if blocks
                        // that follow are tested independently, and the names they match do not
                        // overlap, so at most one solver branch runs per row.
                        if (foundation_no1 == "台阶式基础" || foundation_no1 == "板式直柱基础" || foundation_no1 == "板式斜柱基础" || foundation_no1 == "板式直柱下沉式基础" || foundation_no1 == "板式斜柱下沉式基础" || foundation_no1 == "板式斜柱地栓式基础")
                        {
                            #region
                            otl.Program_Gr k2 = new otl.Program_Gr();
                            try
                            {
                                // The solver's results are read afterwards from static fields on
                                // otl.Program_Gr, such as opti_cw, opti_ch, opti_jn, opti_jw and
                                // opti_jh. The update statements below depend on this call having
                                // finished first.
                                k2.Main_Gr(0, filename);
                                // sql_text picks the target table from the type name, and each of
                                // the six names maps to exactly one table.
                                string sql_text = "";

                                if (foundation_no1 == "台阶式基础")
                                {
                                    sql_text = "foundation_tjsjc";
                                }
                                if (foundation_no1 == "板式直柱基础")
                                {
                                    sql_text = "foundation_bszzjc";
                                }

                                if (foundation_no1 == "板式斜柱基础")
                                {
                                    sql_text = "foundation_bsxzjc";
                                }
                                if (foundation_no1 == "板式直柱下沉式基础")
                                {
                                    sql_text = "foundation_bszzxcsjc";
                                }
                                if (foundation_no1 == "板式斜柱下沉式基础")
                                {
                                    sql_text = "foundation_bsxzxcsjc";
                                }
                                if (foundation_no1 == "板式斜柱地栓式基础")
                                {
                                    sql_text = "foundation_bsxzdssjc";
                                }
                                // This lookup is keyed on comboBox2 and textBox1, the form's
                                // selected tower and line, not on row i. The record number built
                                // from it, the last matching towermessage_no plus comboBox1's
                                // text, therefore identifies the form's current record.
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                // The solver values go in as quoted text, and only the two key
                                // values pass through SqlLiteral. updatedat receives both the
                                // statement and the table name.
                                sql_sr = "update " + sql_text + " set foundation_zzkd='" + otl.Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_sr, sql_text);
                                // opti_jn gives the number of steps. Convert.ToInt32 rounds a
                                // fractional double to the nearest integer, with ties going to
                                // even.
                                Tower_foundation.BL.TJ_N = Convert.ToInt32(otl.Program_Gr.opti_jn);
                                string foundation_sql = "foundation_tjcc";
                                // The opti_jw and opti_jh arrays are read from index 1, so step m
                                // fills columns foundation_tjkd{m+1} and foundation_tjgd{m+1}. For
                                // example, with TJ_N = 3 the columns tjkd1 to tjkd3 take
                                // opti_jw[1] to opti_jw[3].
                                for (int m = 0; m < Tower_foundation.BL.TJ_N; m++)
                                {
                                    // The foundation_tjcc rows are narrowed further by
                                    // foundation_jclx, so each foundation type keeps its own step
                                    // dimensions under the same record number.
                                    sql_sr = "update " + foundation_sql + " set foundation_tjkd" + Convert.ToString(m + 1) + "='" + otl.Program_Gr.opti_jw[m + 1].ToString() + "',foundation_tjgd" + Convert.ToString(m + 1) + "='" + otl.Program_Gr.opti_jh[m + 1].ToString() + "'where towermessage_no= '" + SqlLiteral(foundation_count_gr) + "' and foundation_jclx= '" + SqlLiteral(foundation_no1) + "' and transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'";
                                    updatedat(sql_sr, foundation_sql);
                                }

                                // datcreate is called again with the same arguments once the
                                // tables hold the solver's dimensions. Because the empty catch
                                // swallows any failure before this point, a failed solve skips
                                // this second call.
                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        #region

                        // This type also uses otl.Program_Gr, but it updates only the column width
                        // and height in its own table and has no step table.
                        if (foundation_no1 == "板式直柱斜坡底板基础")
                        {
                            #region
                            try
                            {
                                otl.Program_Gr aa = new otl.Program_Gr();

                                // The shared static results opti_cw and opti_ch are read right
                                // after this run, so they reflect this row's solve.
                                aa.Main_Gr(0, filename);

                                string sql_text = "foundation_bszzxpdbjc";

                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_test55 = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_test55.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_test55.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);

                                System.Data.DataSet dat_ds55 = new System.Data.DataSet();
                                ole_da_test55.Fill(dat_ds55, "tower_message");
                                int aaa55 = dat_ds55.Tables[0].Rows.Count;

                                // The record number is built the same way as in the other
                                // branches: the last matching towermessage_no plus comboBox1.Text.
                                string foundation_count55 = dat_ds55.Tables[0].Rows[aaa55 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                sql_sr = "update " + sql_text + " set foundation_zzkd='" + otl.Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count55) + "'";
                                updatedat(sql_sr, sql_text);
                                // This branch and the rock-socket branch with a cap build the file
                                // from row i, as the other branches do.
                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        // Three types go through otl.Program_Tw, and its static opti_* fields
                        // supply the values written below.
                        if (foundation_no1 == "全掏挖基础" || foundation_no1 == "半掏挖直柱基础" || foundation_no1 == "半掏挖斜柱基础")
                        {
                            #region
                            otl.Program_Tw k1 = new otl.Program_Tw();

                            try
                            {
                                // Program_Tw receives filename, the path without ".dat", like the
                                // Gr solver.
                                k1.Main_Tw(0, filename);
                                string sql_text = "";

                                if (foundation_no1 == "全掏挖基础")
                                {
                                    sql_text = "foundation_qtwjc";
                                }
                                if (foundation_no1 == "半掏挖直柱基础")
                                {
                                    sql_text = "foundation_btwzzjc";
                                }
                                if (foundation_no1 == "半掏挖斜柱基础")
                                {
                                    sql_text = "foundation_btwxzjc";
                                }
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                // Every Program_Tw type first gets opti_rd, opti_cw and opti_ch
                                // written. A second update then adds the columns that depend on
                                // the type.
                                sql_sr = "update " + sql_text + " set foundation_zzzjzj='" + otl.Program_Tw.opti_rd.ToString() + "',foundation_zzkd='" + otl.Program_Tw.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Tw.opti_ch.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_sr, sql_text);

                                // The two half-excavated types store opti_hu as foundation_kdgd
                                // and also fill the two foundation_dbsyz columns.
                                if (foundation_no1 == "半掏挖直柱基础" || foundation_no1 == "半掏挖斜柱基础")
                                {
                                    sql_sr = "update " + sql_text + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + otl.Program_Tw.opti_hu.ToString() + "',foundation_dbsyzzj='" + otl.Program_Tw.opti_wu.ToString() + "',foundation_dbsyzgd='" + otl.Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                    updatedat(sql_sr, sql_text);
                                }
                                // The full-excavated type stores opti_hm as foundation_kdgd and
                                // sets no further columns.
                                if (foundation_no1 == "全掏挖基础")
                                {
                                    sql_sr = "update " + sql_text + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + otl.Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                    updatedat(sql_sr, sql_text);
                                }

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        // This branch has no try block. A failure in DLL_C204 or in the query
                        // propagates to the outer catch and stops the pass for all remaining rows.
                        if (foundation_no1 == "全掏挖基础(戈壁碎石土)")
                        {
                            #region
                            // DLL_C204 receives filename1, the full .dat path, and exposes its
                            // results as the instance members ZB, HT, KDB and KDH, read below.
                            DLL_GBTW.DLL_C204 x4451 = new DLL_GBTW.DLL_C204(1, filename1);
                            x4451.TFD_C204_Main();
                            string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                            ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                            ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                            System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                            ole_da_text.Fill(dat_ds_gr, "tower_message");
                            int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                            string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                            string sql_text = "foundation_qtwjc_gbsst";
                            // The four instance results go into foundation_qtwjc_gbsst under the
                            // record number built just above.
                            sql_sr = "update " + sql_text + " set foundation_zzkd='" + x4451.ZB.ToString() + "',foundation_zzgd ='" + x4451.HT.ToString() + "',foundation_kdkd='" + x4451.KDB.ToString() + "',foundation_kdgd='" + x4451.KDH.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                            updatedat(sql_sr, sql_text);

                            datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            #endregion
                        }

                        // Three rock types go through otl.Program_Ys. Its results are the static
                        // opti_wu, opti_wd and opti_hd fields.
                        if (foundation_no1 == "岩石嵌固基础" || foundation_no1 == "岩石嵌固高柱基础" || foundation_no1 == "岩石直锚基础")
                        {
                            #region
                            try
                            {
                                // The solver instance is not kept, because its results are read
                                // from static fields instead of from the object.
                                new otl.Program_Ys().Main_Ys(0, filename);
                                string sql_text = "";

                                if (foundation_no1 == "岩石嵌固基础")
                                {
                                    sql_text = "foundation_ysqgjc";
                                }
                                if (foundation_no1 == "岩石嵌固高柱基础")
                                {
                                    sql_text = "foundation_ysqggzjc";
                                }
                                if (foundation_no1 == "岩石直锚基础")
                                {
                                    sql_text = "foundation_yszmjc";
                                }
                                if (foundation_no1 == "承台式岩石直锚基础")
                                {
                                    sql_text = "foundation_ctsyszmjc";
                                }
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                if (foundation_no1 == "岩石嵌固基础" || foundation_no1 == "岩石嵌固高柱基础" || foundation_no1 == "岩石直锚基础")
                                {
                                    // Each Program_Ys value is rounded to an integer with
                                    // Convert.ToInt32 before it is written. A value of 12.5, for
                                    // example, is stored as 12.
                                    sql_sr = "update " + sql_text + " set foundation_jdzj='" + Convert.ToInt32(otl.Program_Ys.opti_wu).ToString() + "',foundation_jdzj1 ='" + Convert.ToInt32(otl.Program_Ys.opti_wd).ToString() + "',foundation_jcsm='" + Convert.ToInt32(otl.Program_Ys.opti_hd).ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                    updatedat(sql_sr, sql_text);
                                }

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        // These two types share Program_Ys304305, and the table name is chosen
                        // before the try block so both updates below can use it.
                        if (foundation_no1 == "掏挖型岩石嵌固基础" || foundation_no1 == "承台式岩石直锚基础")
                        {
                            #region
                            string sql_text1 = "";
                            if (foundation_no1 == "承台式岩石直锚基础")
                            {
                                sql_text1 = "foundation_ctsyszmjc";
                            }
                            if (foundation_no1 == "掏挖型岩石嵌固基础")
                            {
                                sql_text1 = "foundation_twxysqgjc";
                            }
                            try
                            {
                                // Unlike the otl solvers above, this one returns its results
                                // through instance members named Re_*, read from k1 after the Main
                                // call.
                                otl.Program_Ys304305 k1 = new otl.Program_Ys304305();

                                // This solver receives filename1, the full .dat path.
                                k1.Main_Ys304305(0, filename1);
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;

                                // The capped type writes six integer-rounded values, for the
                                // bottom diameter, the anchor diameter, spacing and depth, and the
                                // cap width and height.
                                if (foundation_no1 == "承台式岩石直锚基础")
                                {
                                    sql_sr = "update " + sql_text1 + " set foundation_dbzjzj='" + Convert.ToInt32(k1.Re_rmd).ToString() + "',foundation_mkzj ='" + Convert.ToInt32(k1.Re_mkzj).ToString() + "',foundation_mkjj='" + Convert.ToInt32(k1.Re_mkjj).ToString() + "',foundation_mksd='" + Convert.ToInt32(k1.Re_mksd).ToString() + "',foundation_ctkd='" + Convert.ToInt32(k1.Re_ctk).ToString() + "',foundation_ctgd='" + Convert.ToInt32(k1.Re_cth).ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                    updatedat(sql_sr, sql_text1);
                                }
                                // The excavated rock type writes column and enlarged-base
                                // dimensions, all rounded to integers.
                                if (foundation_no1 == "掏挖型岩石嵌固基础")
                                {
                                    sql_sr = "update " + sql_text1 + " set foundation_zzkd='" + Convert.ToInt32(k1.Re_cw).ToString() + "',foundation_zzgd ='" + Convert.ToInt32(k1.Re_ch).ToString() + "',foundation_kdkd='" + Convert.ToInt32(k1.Re_kdk).ToString() + "',foundation_kdgd='" + Convert.ToInt32(k1.Re_kdh).ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                    updatedat(sql_sr, sql_text1);
                                }

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion

                        }

                        // The single-pile type uses DLL_GZZ and stores DD and HH in foundation_dz.
                        if (foundation_no1 == "单桩基础")
                        {
                            #region
                            // The constructor sits outside the inner try, so an exception thrown
                            // there reaches the outer catch and ends the pass.
                            DLL_GZZ_namespace.DLL_GZZ a451 = new DLL_GZZ_namespace.DLL_GZZ(0, filename1);
                            try
                            {
                                a451.TFD_GZZ_Main();
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                string sql_text1 = "foundation_dz";

                                // DD and HH are written through ToString() without rounding,
                                // unlike the Ys values.
                                sql_sr = "update " + sql_text1 + " set foundation_zj='" + a451.DD.ToString() + "',foundation_zsm ='" + a451.HH.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_sr, sql_text1);

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion

                        }

                        // The low-cap pile type writes pile and cap values, five columns in all,
                        // into foundation_dctz.
                        if (foundation_no1 == "低承台桩基础")
                        {
                            #region
                            DLL_GZZ_namespace.DLL_GZZ b451 = new DLL_GZZ_namespace.DLL_GZZ(0, filename1);
                            try
                            {
                                b451.TFD_GZZ_Main();
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                string sql_text1 = "foundation_dctz";

                                // Besides DD and HH, this statement stores CTB, CTH and XJJ in the
                                // cap columns.
                                sql_sr = "update " + sql_text1 + " set foundation_zj='" + b451.DD.ToString() + "',foundation_zsm ='" + b451.HH.ToString() + "',foundation_ctkd='" + b451.CTB.ToString() + "',foundation_ctgd='" + b451.CTH.ToString() + "',foundation_zzxj='" + b451.XJJ.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_sr, sql_text1);

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        // The high-cap pile type uses the same DLL_GZZ call and the same five
                        // columns as the low-cap branch.
                        if (foundation_no1 == "高承台桩基础")
                        {
                            #region
                            DLL_GZZ_namespace.DLL_GZZ c451 = new DLL_GZZ_namespace.DLL_GZZ(0, filename1);
                            try
                            {
                                c451.TFD_GZZ_Main();
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                // The high-cap result goes to the same foundation_dctz table as
                                // the low-cap result, so the record number alone tells the two
                                // apart.
                                string sql_text1 = "foundation_dctz";

                                sql_sr = "update " + sql_text1 + " set foundation_zj='" + c451.DD.ToString() + "',foundation_zsm ='" + c451.HH.ToString() + "',foundation_ctkd='" + c451.CTB.ToString() + "',foundation_ctgd='" + c451.CTH.ToString() + "',foundation_zzxj='" + c451.XJJ.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_sr, sql_text1);

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        // The slab-pile composite type also uses DLL_GZZ and writes to
                        // foundation_dctz, with the same five columns.
                        if (foundation_no1 == "板桩复合直柱基础")
                        {
                            #region
                            DLL_GZZ_namespace.DLL_GZZ d451 = new DLL_GZZ_namespace.DLL_GZZ(0, filename1);
                            try
                            {
                                d451.TFD_GZZ_Main();
                                string sql_sr = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_sr, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                string sql_text1 = "foundation_dctz";

                                // The update uses d451's own results, which come from this row's
                                // run.
                                sql_sr = "update " + sql_text1 + " set foundation_zj='" + d451.DD.ToString() + "',foundation_zsm ='" + d451.HH.ToString() + "',foundation_ctkd='" + d451.CTB.ToString() + "',foundation_ctgd='" + d451.CTH.ToString() + "',foundation_zzxj='" + d451.XJJ.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_sr, sql_text1);

                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        // The hand-dug pile type uses Program_Wkz411 with the full .dat path and
                        // writes six Re_* results into foundation_rgwkz.
                        if (foundation_no1 == "人工挖孔桩基础")
                        {
                            #region
                            otl.Program_Wkz411 t18 = new otl.Program_Wkz411();
                            try
                            {
                                // Here sql_text first holds the lookup query and is then reused
                                // for the update statement. foundation_sql holds the table name.
                                t18.Main_Wkz411(0, filename1);
                                string foundation_sql = "foundation_rgwkz";
                                string sql_text = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                                System.Data.OleDb.OleDbDataAdapter ole_da_text = new System.Data.OleDb.OleDbDataAdapter(sql_text, ole_con);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@tower", this.comboBox2.Text);
                                ole_da_text.SelectCommand.Parameters.AddWithValue("@line", this.textBox1.Text);
                                System.Data.DataSet dat_ds_gr = new System.Data.DataSet();
                                ole_da_text.Fill(dat_ds_gr, "tower_message");
                                int aaa_gr1 = dat_ds_gr.Tables[0].Rows.Count;
                                string foundation_count_gr = dat_ds_gr.Tables[0].Rows[aaa_gr1 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                // Six instance results are written unrounded under the record
                                // number built above.
                                sql_text = "update " + foundation_sql + " set foundation_zzjsl='" + t18.Re_zgjsl.ToString() + "',foundation_zj='" + t18.Re_zj.ToString() + "',foundation_zsm='" + t18.Re_zms.ToString() + "',foundation_kdk='" + t18.Re_kdk.ToString() + "',foundation_kdg='" + t18.Re_kdg.ToString() + "',foundation_zzjzj='" + t18.Re_zgjzj.ToString() + "'where transmission_no= '" + SqlLiteral(this.textBox1.Text) + "'and towermessage_no='" + SqlLiteral(foundation_count_gr) + "'";
                                updatedat(sql_text, foundation_sql);
                                // As in every other branch, datcreate runs again once the update
                                // is done, and only if no exception occurred before it.
                                datcreate(foundation_no1, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(),"1");
                            }
                            catch { }
                            #endregion
                        }

                        #endregion

                        #endregion

                        //读取cad提量,并赋值


                        string filename_cad1 = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + foundation_count + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".cad";

                        // The CAD reading is grouped by solver family. It runs whether or not a
                        // solver branch above succeeded, so it reads whatever .cad file exists
                        // after that step.
                        if (foundation_no1 == "台阶式基础" || foundation_no1 == "板式直柱基础" || foundation_no1 == "板式斜柱基础" || foundation_no1 == "板式直柱下沉式基础" || foundation_no1 == "板式斜柱下沉式基础" || foundation_no1 == "板式斜柱地栓式基础" || foundation_no1 == "岩石地面重力式基础" || foundation_no1 == "板式直柱斜坡底板基础")
                        {
                            // A new reader is created for each row, so its Re_hnt_all and Re_gj
                            // results belong to this row only.
                            cad.Program_Gr re = new cad.Program_Gr();
                            try
                            {
                                // Any read failure, such as a missing .cad file after the delete
                                // above, is swallowed. The zero test below then decides whether
                                // the cells stay null.
                                re.Main_Gr(0,filename_cad1);
                            }
                            catch
                            { }
                            // Both totals are compared as strings against "0". A reader that
                            // produced nothing, with both values still at zero, leaves the cells
                            // null. A non-zero result is written rounded to two decimals, so
                            // 12.345 becomes "12.35".
                            if(re.Re_hnt_all.ToString() != "0"&&re.Re_gj.ToString() !="0")
                            {
                                this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value = re.Re_hnt_all.ToString("0.00");
                                this.dataGridView1.Rows[i].Cells["foundation_gc"].Value = re.Re_gj.ToString("0.00");
                            }
                        }

                        // The four excavated types share cad.Program_Tw for their quantities.
                        if (foundation_no1 == "全掏挖基础" || foundation_no1 == "半掏挖直柱基础" || foundation_no1 == "半掏挖斜柱基础" || foundation_no1 == "全掏挖基础(戈壁碎石土)")
                        {
                            cad.Program_Tw re1 = new cad.Program_Tw();
                            try
                            {
                                // A failure here is swallowed as well, and the zero check decides
                                // what gets stored.
                                re1.Main_Tw(0, filename_cad1);
                            }
                            catch { }
                            if (re1.Re_hnt_all.ToString() != "0"&&re1.Re_gj.ToString() !="0")
                            {
                                this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value = re1.Re_hnt_all.ToString("0.00");
                                this.dataGridView1.Rows[i].Cells["foundation_gc"].Value = re1.Re_gj.ToString("0.00");
                            }
                        }

                        // The five rock types share cad.Program_Ys for their quantities.
                        if (foundation_no1 == "岩石嵌固基础" || foundation_no1 == "岩石嵌固高柱基础" || foundation_no1 == "岩石直锚基础" || foundation_no1 == "承台式岩石直锚基础" || foundation_no1 == "掏挖型岩石嵌固基础")
                        {
                            cad.Program_Ys re2 = new cad.Program_Ys();
                            try
                            {
                                re2.Main_Ys(0, filename_cad1);
                            }
                            catch { }
                            if (re2.Re_hnt_all.ToString() != "0"&&re2.Re_gj.ToString() !="0")
                            {
                                this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value = re2.Re_hnt_all.ToString("0.00");
                                this.dataGridView1.Rows[i].Cells["foundation_gc"].Value = re2.Re_gj.ToString("0.00");
                            }
                        }

                        // The five pile types share cad.Program_Gzz for their quantities.
                        if (foundation_no1 == "单桩基础" || foundation_no1 == "低承台桩基础" || foundation_no1 == "高承台桩基础" || foundation_no1 == "板桩复合直柱基础" || foundation_no1 == "人工挖孔桩基础")
                        {
                            cad.Program_Gzz re3 = new cad.Program_Gzz();
                            try
                            {
                                re3.Main_Gzz(0, filename_cad1);
                            }
                            catch { }
                            // Only a result where both totals are non-zero is copied into the
                            // grid. Otherwise the cells stay null from the clearing at the top of
                            // the loop.
                            if (re3.Re_hnt_all.ToString() != "0"&&re3.Re_gj.ToString() !="0")
                            {
                                this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value = re3.Re_hnt_all.ToString("0.00");
                                this.dataGridView1.Rows[i].Cells["foundation_gc"].Value = re3.Re_gj.ToString("0.00");
                            }
                        }

                        // The UPDATE is run through an adapter's Fill, so the command executes
                        // against line_foundation and dat_ds1 receives no rows.
                        dat_ds1 = new System.Data.DataSet();
                        System.Data.OleDb.OleDbDataAdapter ole_da_test1;
                        // The six ? markers bind in order: hnt, gc, transmission, foundation,
                        // tower and geology. Reordering the AddWithValue calls would write values
                        // into the wrong columns.
                        ole_da_test1 = new System.Data.OleDb.OleDbDataAdapter("update line_foundation set foundation_hnt=?,foundation_gc=? where transmission_no=? and foundation_no=? and tower_no=? and geology_no=?", ole_con);
                        // Convert.ToString turns a null cell into an empty string, so a row
                        // without quantities stores empty text instead of failing.
                        ole_da_test1.SelectCommand.Parameters.AddWithValue("@hnt", Convert.ToString(this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value));
                        ole_da_test1.SelectCommand.Parameters.AddWithValue("@gc", Convert.ToString(this.dataGridView1.Rows[i].Cells["foundation_gc"].Value));
                        ole_da_test1.SelectCommand.Parameters.AddWithValue("@transmission", this.textBox1.Text);
                        ole_da_test1.SelectCommand.Parameters.AddWithValue("@foundation", foundation_no1);
                        // The tower and geology keys come from textBox2 and comboBox1 rather than
                        // from row i, while the foundation key is the row's type.
                        ole_da_test1.SelectCommand.Parameters.AddWithValue("@tower", this.textBox2.Text);
                        ole_da_test1.SelectCommand.Parameters.AddWithValue("@geology", this.comboBox1.Text);
                        ole_da_test1.Fill(dat_ds1, "line_foundation");


                        // Only a row with both quantity cells non-null and non-empty is priced.
                        // Every other row keeps ZJ[i] = 0.
                        if (this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value != null && this.dataGridView1.Rows[i].Cells["foundation_gc"].Value != null && this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() != "" && this.dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() != "")
                        {

                            // Concrete cost is the quantity times the unit price. For example,
                            // 12.50 × 500 = 6250.
                            MJ[i] = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString()) * Convert.ToDouble(hnt);
                            // Steel cost divides by 1000. For example, 800 × 4000 / 1000 = 3200,
                            // which gives ZJ = 6250 + 3200 = 9450.
                            GJ[i] = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString()) * Convert.ToDouble(gc) / 1000;
                            ZJ[i] = MJ[i] + GJ[i];
                            // A total replaces min when min is still 0 or when the total is
                            // smaller. So with totals 9450, 8800 and 9100, min ends at 8800.
                            if (min == 0 || ZJ[i] < min)
                            {
                                min = ZJ[i];
                            }
                        }

                        // The outer progress shows the position and total counts passed in by the caller,
                        // and the inner progress shows the row position.
                        AddProgress1(position, total, foundation_no1);
                        // The inner label is the row's tower_no and geology_no joined by "-". The
                        // zero-based i is passed as the position.
                        AddProgress(i, this.dataGridView1.Rows.Count, this.dataGridView1.Rows[i].Cells["tower_no"].Value.ToString() + "-" + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString());


                    }

                    // The second pass runs only after every row has been priced, because min is
                    // final only once the first loop has finished.
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        // Every choice flag is reset before the new choice is made, so only rows
                        // matching the final minimum end up checked.
                        this.dataGridView1.Rows[i].Cells["xuanze"].Value = false;
                        // Every row whose total equals min is flagged. With tied totals, several
                        // rows are checked and button4_Click1 runs once for each of them. When
                        // nothing was priced, min is 0 and no row is chosen.
                        if (ZJ[i] == min && min != 0)
                        {
                            this.dataGridView1.Rows[i].Cells["xuanze"].Value = true;
                            // button4_Click1 receives the original sender and arguments, and it
                            // runs before this row is selected and made the current cell.
                            button4_Click1(sender, e);
                            this.dataGridView1.Rows[i].Selected = true;
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[0];

                        }
                    }
                    /////////////////////////////////计算最低造价
                }
                catch (Exception w)
                {
                    // Any exception that escapes the branches above ends up here. This includes an
                    // empty lookup, a null cell, a failed conversion or the Gobi solver. The
                    // message is shown and the remaining rows and the cheapest-row selection are
                    // skipped.
                    MessageBox.Show(w.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                    




                finally
                {
                    // The connection is closed whether the pass completed or failed.
                    ole_con.Close();
                }

            }
        }
    }
}
