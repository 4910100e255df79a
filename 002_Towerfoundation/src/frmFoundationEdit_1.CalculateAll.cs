/*
 * Runs a foundation calculation for every row of dataGridView1 when button7 is clicked, after a
 * ClassHasp check passes. For each row it builds a folder and file path, clears old .dat and .cad
 * files, calls datcreate, and chooses a calculation engine by the row's foundation type string.
 * The values the engine exposes are written into that type's foundation table through updatedat,
 * and datcreate runs again. A cad engine then reads the .cad path to fill the concrete and steel
 * cells. These quantities are priced from foundation_price, and the cheapest row is ticked in
 * xuanze.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HaspCheck;
using otl;
using System.IO;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        /// <summary>
        /// Runs the whole batch in one pass on the UI thread. The form's controls are disabled for
        /// the run and enabled again at the end or in the outer catch. A failure inside most engine
        /// branches is swallowed, and the loop moves on to the next row. A failure outside those
        /// branches stops the whole run.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // If CheckHasp throws, or it reports "0" in Check_result, the click returns with no
            // message and nothing else is touched.
            ClassHasp classhasp = new ClassHasp();
            try
            {
                classhasp.CheckHasp();
            }
            catch
            {
                return;
            }
            if (classhasp.Check_result == "0")
            {
                return;
            }

            // One connection serves the run, and it is opened and closed around each query. Two
            // branches below assign a new connection to this variable. Every later query in the
            // run then uses that replacement.
            OleDbConnection conn = new OleDbConnection(Public.str);

            try
            {
                // With no rows, the method returns before any control is disabled, so nothing
                // needs restoring.
                if (dataGridView1.RowCount == 0)
                {
                    MessageBox.Show("请选择基础后计算");
                    return;
                }
                // Input is locked while the loop runs. These controls are unlocked again on the
                // success path and in the outer catch.
                groupBox1.Enabled = false;
                button8.Enabled = false;
                button9.Enabled = false;
                dataGridView1.Enabled = false;
                DataGridView3.Enabled = false;
                button5.Enabled = false;
                button6.Enabled = false;

                // Unit prices come only from the first row of foundation_price. If the table is
                // empty, Rows[0] throws, and the outer catch shows the message and enables the
                // controls again.
                OleDbDataAdapter da8 = new OleDbDataAdapter(" SELECT * from foundation_price ", conn);
                DataSet ds8 = new DataSet();

                conn.Open();
                da8.Fill(ds8, "foundation_price");
                string fhnt = ds8.Tables[0].Rows[0]["foundation_hnt"].ToString();
                string fgc = ds8.Tables[0].Rows[0]["foundation_gc"].ToString();
                string fwf = ds8.Tables[0].Rows[0]["foundation_wf"].ToString();
                string fxs = ds8.Tables[0].Rows[0]["foundation_xs"].ToString();
                // Holds the lowest total price found so far. The value 0 means that no row has
                // been priced yet.
                double averprice = 0;

                conn.Close();

                // Each array has one slot per grid row, indexed by i. A row that never gets both
                // quantities keeps 0 in every array.
                double[] price_hnt = new double[dataGridView1.Rows.Count];
                double[] price_gc = new double[dataGridView1.Rows.Count];
                double[] price_all = new double[dataGridView1.Rows.Count];


                string foundation_lx = "";

                //按行取值             
                for (int i = 0; i < dataGridView1.Rows.Count; i++)

                {
                    //清空初值之后再计算，避免结果重复叠加
                    dataGridView1.Rows[i].Cells["foundation_hnt"].Value = null;
                    // Both cells are set to null here so that the pricing check further down skips
                    // the row when no cad engine fills them.
                    dataGridView1.Rows[i].Cells["foundation_gc"].Value = null;
   
                    // Looks up tower_message by this row's tower_no1 cell and the line in
                    // textBox1. OleDb binds the ? markers by position, so the order of
                    // AddWithValue calls matters and the names do not.
                    OleDbDataAdapter da_tm = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", conn);
                    da_tm.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString());
                    da_tm.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                    DataSet ds_tm = new DataSet();

                    conn.Open(); da_tm.Fill(ds_tm, "tower_message");

                    // If no tower_message row matches, count_tm is 0 and Rows[-1] throws. That
                    // exception is not inside a branch try, so the outer catch ends the whole run.
                    int count_tm = (int)(ds_tm.Tables[0].Rows.Count);

                    // Takes towermessage_no from the last matching row. txm is not declared in
                    // this method, so the value stays set on the form after the click.
                    txm = ds_tm.Tables[0].Rows[count_tm - 1]["towermessage_no"].ToString();

                    // Public.text12 is txm followed by geology_no. This is the same prefix the
                    // .dat and .cad file names use before foundation_no.
                    Public.text12 = txm + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                    conn.Close();

                    // These two shared values are set for the current row before datcreate is
                    // called. They keep the last row's values after the loop ends.
                    Public.text9 = dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                    Public.text10 = dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString();
                    // The folder layout is Public.text31\line\tower\foundation. For example,
                    // text31 "D:\w", line "L1", tower "T5" and foundation type "X" give
                    // D:\w\L1\T5\X.
                    if (!(Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\"
                        + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString())))
                    {
                        Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\"
                            + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString());
                    }
                    // A "提资数据" folder is created under the line folder. Nothing in this method
                    // writes into it.
                    if (!(Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\提资数据")))
                    {
                        Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\提资数据");
                    }
                    // The folder was created just above, so File.Delete does not hit a missing
                    // directory. It does nothing when the file itself is absent.
                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\"
                        + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()
                        + "\\" + txm + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()
                        + ".dat");
                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\"
                        + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()
                        + "\\" + txm + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()
                        + ".cad");

                    // The file name is txm + geology_no + foundation_no + ".dat". For example, txm
                    // "12", geology "A" and foundation "X" give 12AX.dat inside the folder above.
                    // This path is kept in saveFileDialog1.FileName and passed to every datcreate
                    // call for the row.
                    saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\"
                        + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()
                        + "\\" + txm + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";

                    foundation_lx = dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();

                    // First datcreate for the row, before any engine runs. The last argument is
                    // always "1" in this method.
                    datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                        dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                              dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");

                    // p rebuilds the same .dat path as saveFileDialog1.FileName. It is reassigned
                    // to the .cad path further down.
                    string p = Public.text31 + "\\" + textBox1.Text + "\\"
                        + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\"
                        + txm + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";

                    // p3 drops the last four characters, so "...\12AX.dat" becomes "...\12AX". The
                    // Program_Gr, Program_Tw and Program_Ys engines get p3. The Ys304305, GZZ,
                    // C204 and Wkz411 engines get the full path in p2.
                    string p3 = p.Substring(0, p.Length - 4);
                    string p2 = p;

                    // BL.Mfile ends up as the bare file name without its folder or its
                    // four-character extension. For example, "...\12AX.dat" gives "12AX".
                    BL.Mfile = p.Remove(0, p.LastIndexOf("\\") + 1);
                    BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4, 4);

                    DataSet ds;

                    //调用器                   
                    if (foundation_lx == "台阶式基础" || foundation_lx == "板式直柱基础"

                        || foundation_lx == "板式斜柱基础" || foundation_lx == "板式直柱下沉式基础"

                     || foundation_lx == "板式斜柱下沉式基础" || foundation_lx == "板式斜柱地栓式基础")
                    {
                        //计算基础参数
                        Program_Gr ogr = new Program_Gr();
                        try
                        {
                            // Runs the engine on the extensionless path. Its results are read
                            // afterwards from static Program_Gr members.
                            ogr.Main_Gr(0, p3);

                            // Maps the type name to its table. The condition above guarantees that
                            // exactly one of these assignments runs.
                            string table = "";
                            if (foundation_lx == "台阶式基础")
                                table = "foundation_tjsjc";
                            if (foundation_lx == "板式直柱基础")
                                table = "foundation_bszzjc";
                            if (foundation_lx == "板式斜柱基础")
                                table = "foundation_bsxzjc";
                            if (foundation_lx == "板式直柱下沉式基础")
                                table = "foundation_bszzxcsjc";
                            if (foundation_lx == "板式斜柱下沉式基础")
                                table = "foundation_bsxzxcsjc";
                            if (foundation_lx == "板式斜柱地栓式基础")
                                table = "foundation_bsxzdssjc";

                            // This lookup uses comboBox2.Text for the tower, not the row's
                            // tower_no1 cell. So tm depends on the combo selections and is the
                            // same for every row in the run.
                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            // tm is the last matching towermessage_no followed by comboBox1.Text.
                            // Together with textBox1 it selects the row to update.
                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            // Values are concatenated into the SQL as text. Only textBox1 and tm
                            // go through EscapeSqlText, which doubles their single quotes.
                            strsql = "update " + table + " set foundation_zzkd='" + Program_Gr.opti_cw.ToString() + "',foundation_zzgd='"
                                + Program_Gr.opti_ch.ToString() + "'"
                                + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, table);

                            // opti_jn gives the number of steps. Convert.ToInt32 rounds to the
                            // nearest integer, with ties going to the even value.
                            BL.TJ_N = Convert.ToInt32(Program_Gr.opti_jn);
                            string biao = "foundation_tjcc";
                            // Step arrays are read from index 1. With TJ_N = 2, the loop writes
                            // tjkd1/tjgd1 from jw[1]/jh[1], then tjkd2/tjgd2 from jw[2]/jh[2],
                            // each as its own update on foundation_tjcc.
                            for (int ii = 0; ii < BL.TJ_N; ii++)
                            {
                                strsql = "update " + biao + " set foundation_tjkd" + Convert.ToString(ii + 1)
                                    + "='" + Program_Gr.opti_jw[ii + 1].ToString() + "',foundation_tjgd" + Convert.ToString(ii + 1) + "='"
                                   + Program_Gr.opti_jh[ii + 1].ToString() + "'"
                                   + "where towermessage_no= '" + EscapeSqlText(tm) + "' and foundation_jclx= '" + EscapeSqlText(foundation_lx)
                                   + "' and transmission_no= '" + EscapeSqlText(textBox1.Text) + "'";
                                updatedat(strsql, biao);
                            }

                            // datcreate is called a second time with the same arguments, after the
                            // tables have been updated.
                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }

                    }
                    // This type has no step columns. Its engine results go only to the column
                    // width and height fields of foundation_bszzxpdbjc.
                    if (foundation_lx == "板式直柱斜坡底板基础")
                    {
                        //计算基础参数
                        try
                        {
                            Program_Gr ogr = new Program_Gr();
                            ogr.Main_Gr(0, p3);
                            string bszzxpdb = "foundation_bszzxpdbjc";
                            // conn is replaced here, and the replacement is used for the rest of
                            // the run, including the line_foundation update.
                            conn = new OleDbConnection(Public.str);

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";


                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            strsql = "update " + bszzxpdb + " set foundation_zzkd='" + Program_Gr.opti_cw.ToString()
                                + "',foundation_zzgd='" + Program_Gr.opti_ch.ToString() + "'"
                                + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, bszzxpdb);

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                    dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }
                    }

                    // The three excavation types share Program_Tw. All three get the radius, width
                    // and height columns. The extra columns differ by type below.
                    if (foundation_lx == "全掏挖基础" || foundation_lx == "半掏挖直柱基础" || foundation_lx == "半掏挖斜柱基础")
                    {
                        Program_Tw ostw = new Program_Tw();
                        try
                        {
                            // Called with the extensionless path. Results are read from static
                            // Program_Tw members.
                            ostw.Main_Tw(0, p3);

                            string table = "";
                            if (foundation_lx == "全掏挖基础")
                                table = "foundation_qtwjc";
                            if (foundation_lx == "半掏挖直柱基础")
                                table = "foundation_btwzzjc";
                            if (foundation_lx == "半掏挖斜柱基础")
                                table = "foundation_btwxzjc";

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            strsql = "update " + table + " set foundation_zzzjzj='" + Program_Tw.opti_rd.ToString() +
                                "',foundation_zzkd='" + Program_Tw.opti_cw.ToString() + "',foundation_zzgd='" + Program_Tw.opti_ch.ToString() + "'"
                                + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, table);

                            // Only the two half-excavation types write the extra four columns.
                            // foundation_kdgd comes from opti_hu here, but from opti_hm for the
                            // full type.
                            if (foundation_lx == "半掏挖直柱基础" || foundation_lx == "半掏挖斜柱基础")
                            {
                                strsql = "update " + table + " set foundation_kdkd='" + Program_Tw.opti_kdw.ToString()
                                    + "',foundation_kdgd ='" + Program_Tw.opti_hu.ToString()
                                    + "',foundation_dbsyzzj='" + Program_Tw.opti_wu.ToString()
                                    + "',foundation_dbsyzgd='" + Program_Tw.opti_hm.ToString() + "'"
                                    + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                                updatedat(strsql, table);
                            }

                            // The full excavation type writes only the expanded-bottom width and
                            // height. Its height comes from opti_hm.
                            if (foundation_lx == "全掏挖基础")
                            {
                                strsql = "update " + table + " set foundation_kdkd='" + Program_Tw.opti_kdw.ToString() +
                                   "',foundation_kdgd ='" + Program_Tw.opti_hm.ToString() + "'"
                                   + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                                updatedat(strsql, table);
                            }

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }


                    }

                    // This variant is handled by DLL_C204, constructed with 1 and the full .dat
                    // path. No try surrounds this branch, so any failure reaches the outer catch
                    // and stops the remaining rows.
                    if (foundation_lx == "全掏挖基础(戈壁碎石土)")
                    {
                        //计算戈壁碎石土参数
                        //碎 石土只能用在全掏挖基础上                        

                        DLL_GBTW.DLL_C204 dtw = new DLL_GBTW.DLL_C204(1, p2);

                        // The engine runs before the lookup. ZB, HT, KDB and KDH are read from
                        // this instance afterwards.
                        dtw.TFD_C204_Main();

                        string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                        OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                        da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                        da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                        DataSet ds9 = new DataSet();

                        conn.Open();
                        da9.Fill(ds9, "tower_message");

                        int count = (int)(ds9.Tables[0].Rows.Count);

                        string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                        conn.Close();

                        string biao = "foundation_qtwjc_gbsst";


                        // Four values from the C204 instance go into foundation_qtwjc_gbsst in a
                        // single update.
                        strsql = "update " + biao + " set foundation_zzkd='" + dtw.ZB.ToString()
                            + "',foundation_zzgd ='" + dtw.HT.ToString()
                          + "',foundation_kdkd='" + dtw.KDB.ToString()
                            + "',foundation_kdgd='" + dtw.KDH.ToString() + "'"
                         + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                        updatedat(strsql, biao);

                        datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                         dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                               dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                    }

                    // The three rock types share Program_Ys on the extensionless path. Its results
                    // are read from static members.
                    if (foundation_lx == "岩石嵌固基础" || foundation_lx == "岩石嵌固高柱基础" || foundation_lx == "岩石直锚基础")
                    {
                        try
                        {
                            Program_Ys oge = new Program_Ys();
                            oge.Main_Ys(0, p3);

                            string table = "";
                            if (foundation_lx == "岩石嵌固基础")
                                table = "foundation_ysqgjc";
                            if (foundation_lx == "岩石嵌固高柱基础")
                                table = "foundation_ysqggzjc";
                            if (foundation_lx == "岩石直锚基础")
                                table = "foundation_yszmjc";
                            if (foundation_lx == "承台式岩石直锚基础")
                                table = "foundation_ctsyszmjc";

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();


                            // Only the first two rock types write columns. For 岩石直锚基础, no column
                            // is written here and only datcreate runs. Each value is rounded by
                            // Convert.ToInt32 before it is written: 2.5 gives 2 and 3.5 gives 4.
                            if (foundation_lx == "岩石嵌固基础" || foundation_lx == "岩石嵌固高柱基础")
                            {

                                strsql = "update " + table + " set foundation_jdzj='" + Convert.ToInt32(Program_Ys.opti_wu).ToString() + "',foundation_jdzj1 ='" + Convert.ToInt32(Program_Ys.opti_wd).ToString()
                                + "',foundation_jcsm='" + Convert.ToInt32(Program_Ys.opti_hd).ToString()
                                 + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                                updatedat(strsql, table);

                            }

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {

                        }
                    }

                    // These two rock types use Program_Ys304305 on the full .dat path, and their
                    // results are read from the instance.
                    if (foundation_lx == "掏挖型岩石嵌固基础" || foundation_lx == "承台式岩石直锚基础")
                    {
                        string table = "";
                        if (foundation_lx == "承台式岩石直锚基础")
                            table = "foundation_ctsyszmjc";
                        if (foundation_lx == "掏挖型岩石嵌固基础")
                            table = "foundation_twxysqgjc";                        
                        
                        try
                        { 
                            // The table is chosen before the try, from the two type names above.
                            Program_Ys304305 ogh = new Program_Ys304305();
                            ogh.Main_Ys304305(0, p2);

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            if (foundation_lx == "承台式岩石直锚基础")
                            {

                                // Six rounded integers go into foundation_ctsyszmjc. Each one goes
                                // through Convert.ToInt32, so fractional results are rounded to
                                // the nearest even-tie integer.
                                strsql = "update " + table + " set foundation_dbzjzj='" + Convert.ToInt32(ogh.Re_rmd).ToString() +
                                    "',foundation_mkzj ='" + Convert.ToInt32(ogh.Re_mkzj).ToString()
                                  + "',foundation_mkjj='" + Convert.ToInt32(ogh.Re_mkjj).ToString()+
                                  "',foundation_mksd='" + Convert.ToInt32(ogh.Re_mksd).ToString() +
                                  "',foundation_ctkd='" + Convert.ToInt32(ogh.Re_ctk).ToString() +
                                  "',foundation_ctgd='" + Convert.ToInt32(ogh.Re_cth).ToString() +
                                  "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                                updatedat(strsql, table);
                            }

                            if (foundation_lx == "掏挖型岩石嵌固基础")
                            {
                                // The embedded-excavation type writes four rounded values: column
                                // width and height, and expanded-bottom width and height.
                                strsql = "update " + table + " set foundation_zzkd='" + Convert.ToInt32(ogh.Re_cw).ToString() +
                                    "',foundation_zzgd ='" + Convert.ToInt32(ogh.Re_ch).ToString()
                                  + "',foundation_kdkd='" + Convert.ToInt32(ogh.Re_kdk).ToString() +
                                  "',foundation_kdgd='" + Convert.ToInt32(ogh.Re_kdh).ToString()
                                  +
                                  "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                                updatedat(strsql, table);
                            }



                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {

                        }
                    }


                    // The GZZ constructor is outside the try. A failure while constructing it
                    // reaches the outer catch and ends the whole run.
                    if (foundation_lx == "单桩基础")
                    {
                        DLL_GZZ_namespace.DLL_GZZ ogz = new DLL_GZZ_namespace.DLL_GZZ(0, p2);

                        try
                        {
                            ogz.TFD_GZZ_Main();

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            string biao = "foundation_dz";

                            // Single piles write only DD and HH, to foundation_dz.
                            strsql = "update " + biao + " set foundation_zj='" + (ogz.DD).ToString() + "',foundation_zsm ='"
                                + (ogz.HH).ToString()
                             + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, biao);

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }
                    }

                    // Low-cap piles write five GZZ values to foundation_dctz.
                    if (foundation_lx == "低承台桩基础")
                    {
                        DLL_GZZ_namespace.DLL_GZZ ogz1 = new DLL_GZZ_namespace.DLL_GZZ(0, p2);
                        try
                        {
                            ogz1.TFD_GZZ_Main();

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            string biao = "foundation_dctz";

                            // These are the same five columns that the high-cap and pile-slab
                            // branches write. All three branches target foundation_dctz and filter
                            // only by transmission_no and towermessage_no.
                            strsql = "update " + biao + " set foundation_zj='" + (ogz1.DD).ToString() + "',foundation_zsm ='"
                                + (ogz1.HH).ToString() + "',foundation_ctkd='" + (ogz1.CTB).ToString()
                                + "',foundation_ctgd='" + (ogz1.CTH).ToString() + "',foundation_zzxj='"
                                + (ogz1.XJJ).ToString()
                             + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, biao);

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }

                    }

                    // The high-cap pile branch repeats the low-cap branch on a new GZZ instance,
                    // with the same table and columns.
                    if (foundation_lx == "高承台桩基础")
                    {
                        DLL_GZZ_namespace.DLL_GZZ ogz2 = new DLL_GZZ_namespace.DLL_GZZ(0, p2);
                        try
                        {
                            ogz2.TFD_GZZ_Main();

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            string biao = "foundation_dctz";
                            strsql = "update " + biao + " set foundation_zj='" + (ogz2.DD).ToString() +
                                "',foundation_zsm ='" + (ogz2.HH).ToString() + "',foundation_ctkd='"
                                + (ogz2.CTB).ToString() + "',foundation_ctgd='" + (ogz2.CTH).ToString()
                                + "',foundation_zzxj='" + (ogz2.XJJ).ToString() + "'"
                             + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, biao);

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }

                    }

                    // The pile-slab composite type also runs GZZ and writes to foundation_dctz
                    // with the same five columns.
                    if (foundation_lx == "板桩复合直柱基础")
                    {
                        DLL_GZZ_namespace.DLL_GZZ ogz3 = new DLL_GZZ_namespace.DLL_GZZ(0, p2);
                        try
                        {
                            ogz3.TFD_GZZ_Main();

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            string biao = "foundation_dctz";
                            strsql = "update " + biao + " set foundation_zj='" + (ogz3.DD).ToString()
                                + "',foundation_zsm ='" + (ogz3.HH).ToString() + "',foundation_ctkd='"
                                + (ogz3.CTB).ToString() + "',foundation_ctgd='" + (ogz3.CTH).ToString()
                                + "',foundation_zzxj='" + (ogz3.XJJ).ToString() + "'"
                             + "where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, biao);

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                                dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(),
                                                      dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }

                    }

                    // Hand-dug piles use Program_Wkz411 on the full path and write six values to
                    // foundation_rgwkz.
                    if (foundation_lx == "人工挖孔桩基础")
                    {
                        Program_Wkz411 oggz = new Program_Wkz411();
                        try
                        {
                            oggz.Main_Wkz411(0, p2);
                            string rgwk = "foundation_rgwkz";
                            // Like the slope-plate branch, this replaces conn for the rest of the
                            // run.
                            conn = new OleDbConnection(Public.str);

                            string strsql = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";

                            OleDbDataAdapter da9 = new OleDbDataAdapter(strsql, conn);
                            da9.SelectCommand.Parameters.AddWithValue("@tower", comboBox2.Text);
                            da9.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);

                            DataSet ds9 = new DataSet();

                            conn.Open();
                            da9.Fill(ds9, "tower_message");

                            int count = (int)(ds9.Tables[0].Rows.Count);

                            string tm = ds9.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + comboBox1.Text;

                            conn.Close();

                            // Six Wkz411 results are written as text. They are not rounded, unlike
                            // the rock branches.
                            strsql = "update " + rgwk + " set foundation_zzjsl='" + oggz.Re_zgjsl.ToString() + "',foundation_zj='"
                               + oggz.Re_zj.ToString()
                               + "',foundation_zsm='" + oggz.Re_zms.ToString() + "',foundation_kdk='"
                                + oggz.Re_kdk.ToString() + "',foundation_kdg='" + oggz.Re_kdg.ToString() + "',foundation_zzjzj='"
                               + oggz.Re_zgjzj.ToString()
                               + "'where transmission_no= '" + EscapeSqlText(textBox1.Text) + "'and towermessage_no='" + EscapeSqlText(tm) + "'";

                            updatedat(strsql, rgwk);

                            datcreate(foundation_lx, saveFileDialog1.FileName, dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(),
                              dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                        }
                        catch
                        {
                            conn.Close();
                        }
                    }

                    // p now points to the .cad file. It has the same folder and stem as the .dat
                    // file, so "...\12AX.dat" becomes "...\12AX.cad".
                    p = Public.text31 + "\\" + textBox1.Text + "\\"
                        + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" +
                        txm + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".cad";


                    // The cad stage groups types differently from the calculation stage. 岩石地面重力式基础
                    // appears here but in none of the branches above, so only datcreate ran for
                    // it.
                    if (foundation_lx == "台阶式基础" || foundation_lx == "板式直柱基础"

                        || foundation_lx == "板式斜柱基础" || foundation_lx == "板式直柱下沉式基础"

                     || foundation_lx == "板式斜柱下沉式基础" || foundation_lx == "板式斜柱地栓式基础" || foundation_lx == "岩石地面重力式基础" || foundation_lx == "板式直柱斜坡底板基础")
                    {
                        cad.Program_Gr oli = new cad.Program_Gr();
                        try
                        {
                            // If the cad engine throws, the check below still reads whatever
                            // Re_hnt_all and Re_gj hold on this instance.
                            oli.Main_Gr(0, p);
                        }
                        catch { conn.Close(); }
                        // Both quantities must print as something other than "0" before they are
                        // copied. Otherwise the cells stay null from the reset at the top of the
                        // loop.
                        if (oli.Re_hnt_all.ToString() != "0" && oli.Re_gj.ToString() != "0")
                        {
                            // Quantities are stored as text with two decimals. For example, 12.456
                            // becomes "12.46".
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = oli.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = oli.Re_gj.ToString("0.00");
                        }
                    }
                    //全掏挖
                    if (foundation_lx == "全掏挖基础" || foundation_lx == "半掏挖直柱基础" || foundation_lx == "半掏挖斜柱基础" || foundation_lx == "全掏挖基础(戈壁碎石土)")
                    {

                        // All four excavation types, including the gravel variant, share
                        // cad.Program_Tw.
                        cad.Program_Tw ouli = new cad.Program_Tw();
                        try
                        {
                            ouli.Main_Tw(0, p);
                        }
                        catch { conn.Close(); }
                        // The same both-nonzero rule applies here before the quantities are copied
                        // into the grid.
                        if (ouli.Re_hnt_all.ToString() != "0" && ouli.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = ouli.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = ouli.Re_gj.ToString("0.00");
                        }
                    }

                    //岩石基础
                    if (foundation_lx == "岩石嵌固基础" || foundation_lx == "岩石嵌固高柱基础" || foundation_lx == "岩石直锚基础"
                        || foundation_lx == "承台式岩石直锚基础" || foundation_lx == "掏挖型岩石嵌固基础")
                    {
                        // All five rock types share cad.Program_Ys, including the two that were
                        // calculated by Program_Ys304305. This catch is empty.
                        cad.Program_Ys oyr = new cad.Program_Ys();
                        try
                        {
                            oyr.Main_Ys(0, p);
                        }
                        catch { }
                        // If either value prints as "0", the row is left unpriced.
                        if (oyr.Re_hnt_all.ToString() != "0" && oyr.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = oyr.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = oyr.Re_gj.ToString("0.00");
                        }
                    }

                    //单桩基础
                    if (foundation_lx == "单桩基础" || foundation_lx == "低承台桩基础" || foundation_lx == "高承台桩基础" || foundation_lx == "板桩复合直柱基础"
                        || foundation_lx == "人工挖孔桩基础")
                    {
                        // All five pile types, including hand-dug piles, share cad.Program_Gzz.
                        cad.Program_Gzz ors = new cad.Program_Gzz();
                        try
                        {
                            ors.Main_Gzz(0, p);
                        }
                        catch { conn.Close(); }
                        // The same both-nonzero rule applies here before the quantities are copied
                        // into the grid.
                        if (ors.Re_hnt_all.ToString() != "0" && ors.Re_gj.ToString() != "0")
                        {
                            dataGridView1.Rows[i].Cells["foundation_hnt"].Value = ors.Re_hnt_all.ToString("0.00");
                            dataGridView1.Rows[i].Cells["foundation_gc"].Value = ors.Re_gj.ToString("0.00");
                        }
                    }

                    ds = new DataSet();
                    // The UPDATE is run through the adapter's SelectCommand by calling Fill. The
                    // six ? markers bind in order: quantities, line, type, then textBox2.Text and
                    // comboBox1.Text, rather than the row's tower and geology cells.
                    OleDbDataAdapter da10 = new OleDbDataAdapter("update line_foundation set foundation_hnt=?,foundation_gc=?"
                        + " where transmission_no=? and foundation_no=? and tower_no=? and geology_no=?", conn);
                    // A null cell is sent as an empty string rather than DBNull.
                    da10.SelectCommand.Parameters.AddWithValue("@hnt", dataGridView1.Rows[i].Cells["foundation_hnt"].Value?.ToString() ?? "");
                    da10.SelectCommand.Parameters.AddWithValue("@gc", dataGridView1.Rows[i].Cells["foundation_gc"].Value?.ToString() ?? "");
                    da10.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                    da10.SelectCommand.Parameters.AddWithValue("@foundation", foundation_lx);
                    da10.SelectCommand.Parameters.AddWithValue("@tower", textBox2.Text);
                    da10.SelectCommand.Parameters.AddWithValue("@geology", comboBox1.Text);

                    conn.Open();
                    da10.Fill(ds, "line_foundation");
                    conn.Close();

                    // Only rows with both quantity cells non-null and non-empty are priced. The
                    // others keep 0 in all three price arrays.
                    if (dataGridView1.Rows[i].Cells["foundation_hnt"].Value != null && dataGridView1.Rows[i].Cells["foundation_gc"].Value != null && dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() != "" && dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() != "")
                    {
                        // The concrete cost is quantity times foundation_hnt. The text is parsed
                        // with the current culture.
                        price_hnt[i] = Convert.ToDouble(dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString()) *
                            Convert.ToDouble(fhnt);
                        // The steel cost divides by 1000. For example, 800 × 6000 / 1000 = 4800.
                        // With a concrete cost of 12.5 × 500 = 6250, price_all becomes 11050.
                        price_gc[i] = Convert.ToDouble(dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString()) *
                            Convert.ToDouble(fgc) / 1000;
                        price_all[i] = price_hnt[i] + price_gc[i];


                        // Keeps the minimum total. A priced row whose total is exactly 0 leaves
                        // averprice at 0, so it is never treated as the cheapest.
                        if (averprice == 0 || price_all[i] < averprice)
                        {
                            averprice = price_all[i];
                        }

                    }

                    // Progress is reported after each row with the index, the row count and the
                    // type string.
                    AddProgress3(i, dataGridView1.Rows.Count, foundation_lx);
                }
                // The second pass clears every xuanze tick, then ticks each row whose total equals
                // the minimum.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells["xuanze"].Value = false;
                    // If no row was priced, averprice is 0 and no row is ticked. Tied rows are all
                    // ticked.
                    if (price_all[i] == averprice && averprice != 0)
                    {
                        dataGridView1.Rows[i].Cells["xuanze"].Value = true;
                        // button4_Click1 runs once for each ticked row. The last tied row ends up
                        // as the current cell.
                        button4_Click1(sender, e);
                        dataGridView1.Rows[i].Selected = true;

                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                    }


                }
                // This message shows only when every row got through without reaching the outer
                // catch.
                MessageBox.Show("计算完成");

                groupBox1.Enabled = true;
                button8.Enabled = true;
                button9.Enabled = true;
                dataGridView1.Enabled = true;
                DataGridView3.Enabled = true;
                button5.Enabled = true;
                button6.Enabled = true;

            }
            catch (Exception ex)
            {
                // A failure stops the loop at the current row. Rows already processed keep their
                // grid values and database updates, and the remaining rows are skipped.
                conn.Close();
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                groupBox1.Enabled = true;
                button8.Enabled = true;
                button9.Enabled = true;
                dataGridView1.Enabled = true;
                DataGridView3.Enabled = true;
                button5.Enabled = true;
                button6.Enabled = true;
            }

        }

        /// <summary>
        /// Returns "" for null. Otherwise it doubles each single quote, so A'1 becomes A''1 inside
        /// a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
