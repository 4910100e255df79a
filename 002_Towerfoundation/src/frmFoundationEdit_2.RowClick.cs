/*
 * Handles clicks on the foundation grid. Depending on the clicked column, it shows a foundation
 * plan, opens the editor on a regenerated data file, opens the result text in Notepad, or reruns
 * the optimization for the row's foundation type. Each branch first looks up the row's tower and
 * line in tower_message and stores towermessage_no from the last matching row in the form field
 * text3. It then builds the per-row path
 * Public.text31\line\tower\foundation\(text3+geology+foundation).dat. The edit and dat branches
 * delete old outputs, call datcreate to write a fresh .dat, and read its type line back into
 * BL.jctypedat and BL.TYPENAME. State passes between steps through static fields on Public and BL,
 * the field text3 and saveFileDialog1.FileName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;
using cad;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {
       
        /// <summary>
        /// Dispatches on the Name of the clicked column: "xuanze", "edit", "jsshu" or "dat". A
        /// click on any other column only sets Public.main and BL.JCPT and does nothing else. All
        /// row values are read from dataGridView1.CurrentRow, not from e.RowIndex. The cells
        /// tower_no1, foundation_no and geology_no must hold non-null values, because each is read
        /// with Value.ToString(). Any exception not caught by an inner handler ends up in the outer
        /// catch, which shows ex.Message.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A single try wraps all four branches. A database error, a missing file, an empty
            // lookup result or a null cell value stops the handler part-way and shows the
            // exception text in a message box. Anything already written by then stays as it is,
            // including deleted files, created directories and updated table rows.
            try
            {
                int i;
                // Header clicks report -1 for the row (column header) or the column (row header),
                // so this check stops them from reaching the per-row code that indexes cells.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // These two static flags are set on every cell click, before the column is
                    // checked, so they change even when the clicked column has no branch below.
                    Public.main = false;
                    BL.JCPT = "1";
                    Random r = new Random();
                    double r1 = 0.9;
                    double r2 = 1.1;
                    double d = r.NextDouble() * (r2 - r1);
                    string text;
                    int ii;
                   
                    // Plan display: sets the shared Public fields that describe the selected row,
                    // then calls button4_Click1. No files are touched here.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "xuanze")            //显示基础平面图
                    {
                        // Copies the two text boxes into static fields so they are in place before
                        // button4_Click1 runs at the end of this branch.
                        Public.text35 = textBox2.Text;
                        Public.text35_1 = textBox5.Text;
                        //找出现在使用的基础方案是哪一分解表
                        OleDbConnection oConn = new OleDbConnection(Public.str);
                        // Positional OleDb parameters are matched by order, not by the @ names, so
                        // tower must be added before line to fill the two ? marks.
                        OleDbDataAdapter ada1 = new OleDbDataAdapter(
                        " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oConn);//根据塔号和线路名称查询特定的基础分解表
                        ada1.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        DataSet set1 = new DataSet();
                        oConn.Open();
                        ada1.Fill(set1, "tower_message");
                        // When several rows match, the last one in fill order is used. The query
                        // has no ORDER BY, so that order is whatever the provider returns. When
                        // nothing matches, count is 0 and Rows[-1] throws, which the outer catch
                        // reports.
                        int count = set1.Tables[0].Rows.Count;
                        text = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        // text3 is a form field, not a local, so the value picked here stays set
                        // after this branch and is reused by later path building in the same
                        // click.
                        text3 = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString();
                        Public.text12 = text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        // Example with text31 = D:\w, line L1, tower N5, foundation F, text3 T1
                        // and geology G2: the result is D:\w\L1\N5\F\T1G2F.dat. The foundation
                        // value appears twice, once as the folder and once at the end of the file
                        // name.
                        Public.text28 = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        oConn.Close();

                        // Geology and tower numbers are set after the connection is closed but
                        // still before button4_Click1, which is the last call in this branch.
                        Public.text9 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text10 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
                        // Passes the grid's sender and mouse event args on to the button handler
                        // instead of a button click.
                        button4_Click1(sender, e);
                    }
                    // Manual edit: regenerates the row's .dat from the database, checks its type
                    // code, and opens FrmMain modally on it. The results are saved back only if
                    // Public.baocun is set after the dialog closes.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "edit")            //手动编辑基础方案
                    {
                        Public.text35 = textBox2.Text;
                        Public.text35_1 = textBox5.Text;
                        //找出现在使用的基础方案是哪一分解表
                        OleDbConnection oConn = new OleDbConnection(Public.str);

                        OleDbDataAdapter ada1 = new OleDbDataAdapter(
                        " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oConn);//根据塔号和线路名称查询特定的基础分解表
                        ada1.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        DataSet set1 = new DataSet();
                        oConn.Open();
                        ada1.Fill(set1, "tower_message");
                        int count = set1.Tables[0].Rows.Count;
                        text = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        text3 = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString();
                        Public.text12 = text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text28 = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        oConn.Close();
                        Public.text9 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text10 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
                        // saveFileDialog1.FileName is used only as a holder for the .dat path. No
                        // dialog is shown in this handler, and later calls such as datcreate and
                        // savedat receive the path from here.
                        saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // Makes sure the tower\foundation folder exists before any file is deleted
                        // or created in it. CreateDirectory also creates the line and tower
                        // folders if they are missing.
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString()))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                        }
                        // A 提资数据 folder is created directly under the line folder, next to the
                        // tower folders, whether or not it is used later in this click.
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\提资数据"))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\提资数据");
                        }
                        // Removes the .dat and every derived output for this row (.res, _计算书.res,
                        // .dxf, .cad and the L_-prefixed .ycad), so nothing from an earlier run
                        // remains next to the new .dat written below.
                        if (File.Exists(saveFileDialog1.FileName))
                        {
                            File.Delete(saveFileDialog1.FileName);
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad");
                        // This output carries an "L_" prefix before text3, so its name differs
                        // from the other outputs in more than the extension.
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad");
                        // The constant arguments "1","1","1","0" are passed in place of the row's
                        // tower, foundation and geology values that the dat branch passes on its
                        // second call. text is the row's foundation_no.
                        datcreate(text, saveFileDialog1.FileName, "1", "1", "1", "0");

                        // BL.CurrentFileName is set here so code run from FrmMain can use the same
                        // .dat path.
                        BL.CurrentFileName = saveFileDialog1.FileName;

                        //读类型
                        StreamReader aa0 = new StreamReader(saveFileDialog1.FileName, System.Text.Encoding.UTF8);
                        if (aa0.ReadLine().Trim() == "基本信息")
                        {
                            string dataline = aa0.ReadLine();
                        }

                        // Runs of whitespace become single commas before splitting, so "101   3"
                        // becomes "101,3" and then ["101","3"]. Only the first token, the type
                        // code, is used in this branch.
                        string[] jctypenew = Regex.Replace(aa0.ReadLine().Trim(), @"\s+", ",").Split(',');

                        BL.jctypedat = jctypenew[0];
                        // Maps the numeric type code to the type name stored in BL.TYPENAME. Codes
                        // 101, 104 and 109 map to the same name, as do 103 and 106. Codes 201 and
                        // 204 share one name, and 301, 304 and 305 share another.
                        if (BL.jctypedat == "101")
                        {
                            BL.TYPENAME = "台阶式基础";
                        }
                        else if (BL.jctypedat == "102")
                        {
                            BL.TYPENAME = "板式直柱基础";
                        }
                        else if (BL.jctypedat == "103")
                        {
                            BL.TYPENAME = "板式斜柱基础";
                        }
                        else if (BL.jctypedat == "104")
                        {
                            BL.TYPENAME = "台阶式基础";
                        }
                        else if (BL.jctypedat == "105")
                        {
                            BL.TYPENAME = "板式斜柱地栓式基础";
                        }
                        else if (BL.jctypedat == "106")
                        {
                            BL.TYPENAME = "板式斜柱基础";
                        }
                        else if (BL.jctypedat == "107")
                        {
                            BL.TYPENAME = "板式直柱下沉式基础";
                        }
                        else if (BL.jctypedat == "108")
                        {
                            BL.TYPENAME = "板式斜柱下沉式基础";
                        }
                        else if (BL.jctypedat == "109")
                        {
                            BL.TYPENAME = "台阶式基础";
                        }
                        else if (BL.jctypedat == "112")
                        {
                            BL.TYPENAME = "板式直柱斜坡底板基础";
                        }
                        else if (BL.jctypedat == "201" | BL.jctypedat == "204")
                        {
                            BL.TYPENAME = "全掏挖基础";
                        }
                        else if (BL.jctypedat == "202")
                        {
                            BL.TYPENAME = "半掏挖直柱基础";
                        }
                        else if (BL.jctypedat == "203")
                        {
                            BL.TYPENAME = "半掏挖斜柱基础";
                        }
                        else if (BL.jctypedat == "301" | BL.jctypedat == "304" | BL.jctypedat == "305")
                        {
                            BL.TYPENAME = "岩石嵌固基础";
                        }
                        else if (BL.jctypedat == "302")
                        {
                            BL.TYPENAME = "岩石嵌固高柱基础";
                        }
                        else if (BL.jctypedat == "303")
                        {
                            BL.TYPENAME = "岩石直锚基础";
                        }
                        else if (BL.jctypedat == "401")
                        {
                            BL.TYPENAME = "单桩基础";
                        }
                        else if (BL.jctypedat == "402")
                        {
                            BL.TYPENAME = "框架桩基础";
                        }
                        else if (BL.jctypedat == "403")
                        {
                            BL.TYPENAME = "低承台桩基础";
                        }
                        else if (BL.jctypedat == "404")
                        {
                            BL.TYPENAME = "高承台桩基础";
                        }
                        else if (BL.jctypedat == "405")
                        {
                            BL.TYPENAME = "板桩复合直柱基础";
                        }
                        else if (BL.jctypedat == "411")
                        {
                            BL.TYPENAME = "人工挖孔桩基础";
                        }
                        else
                        {
                            // An unknown code ends the handler before FrmMain opens. Since the
                            // file was just written by datcreate, reaching this means datcreate
                            // produced a type line outside this table.
                            MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        aa0.Close();
                        aa0.Dispose();

                        // If a FrmMain is already open as an MDI child of this form, it is brought
                        // to the front and the handler returns. In that case no new dialog opens
                        // and nothing is saved.
                        for (ii = 0; ii < MdiChildren.Length; ii++)
                        {
                            System.Windows.Forms.Form ChildForm = MdiChildren[ii] as System.Windows.Forms.Form;
                            if (ChildForm is FrmMain)
                            {
                                ChildForm.Activate();
                                return;
                            }
                        }
                        using FrmMain vvv = new FrmMain();
                        vvv.ShowDialog();
                        this.Text = "基础优化选型";
                        // Public.baocun is read only after the modal dialog returns. The save path
                        // (savedat, then resultdata) runs only when that flag is true.
                        if (Public.baocun)
                        {
                            savedat(saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            resultdata(text);
                            // The plan is redrawn only when both the concrete (foundation_hnt) and
                            // steel (foundation_gc) cells of the row are non-empty after
                            // resultdata.
                            if (dataGridView1.CurrentRow.Cells["foundation_hnt"].Value.ToString() != "" && dataGridView1.CurrentRow.Cells["foundation_gc"].Value.ToString() != "")
                            {
                                button4_Click1(sender, e);
                            }
                        }
                    }
                    // Calculation report: rebuilds the row's path and opens its .res file in
                    // Notepad. If the file does not exist, nothing happens and no message is
                    // shown.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "jsshu")            //显示计算书
                    {
                        OleDbConnection oConn = new OleDbConnection(Public.str);
                        OleDbDataAdapter ada1 = new OleDbDataAdapter(
                        " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oConn);//根据塔号和线路名称查询特定的基础分解表
                        ada1.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        DataSet set1 = new DataSet();
                        oConn.Open();
                        ada1.Fill(set1, "tower_message");
                        int count = set1.Tables[0].Rows.Count;
                        // This branch sets only text3, not the Public fields set by the other
                        // branches, because it runs no further steps that use them.
                        text3 = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString();
                        oConn.Close();
                        saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // Strips the last three characters and appends "res", so ...\T1G2F.dat
                        // becomes ...\T1G2F.res. This relies on the path ending in a three-letter
                        // extension.
                        BL.JSSfile = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 3, 3) + "res";
                        // The path given to Notepad is built again from the cells. It is the same
                        // string as BL.JSSfile, which is the one checked for existence.
                        if (File.Exists(BL.JSSfile)) System.Diagnostics.Process.Start("notepad.exe", Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");

                    }
                    // Optimization: regenerates the row's .dat, reads its type, and runs the
                    // optimizer chosen by the row's foundation name. It writes the optimal sizes
                    // into that type's table, writes the .dat again, then recalculates concrete
                    // and steel for the grid.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "dat")
                    {
                        OleDbConnection oConn0 = new OleDbConnection(Public.str);
                        OleDbDataAdapter ada0 = new OleDbDataAdapter(
                        " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oConn0);//根据塔号和线路名称查询特定的基础分解表
                        ada0.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ada0.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        DataSet set0 = new DataSet();
                        oConn0.Open();
                        ada0.Fill(set0, "tower_message");
                        int count0 = set0.Tables[0].Rows.Count;
                        text3 = set0.Tables[0].Rows[count0 - 1]["towermessage_no"].ToString();
                        // Same shared Public fields as in the plan branch, set here because
                        // button4_Click1 is called at the end of this branch too.
                        Public.text12 = text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text28 = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        oConn0.Close();
                        // The .dat path is kept in saveFileDialog1.FileName because both datcreate
                        // calls and the later BL.CurrentFileName take it from there.
                        saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString()))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                        }
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\提资数据"))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\提资数据");
                        }
                        // Deletes the old .dat and all derived outputs before the optimizer runs,
                        // so results and drawings from a previous run cannot be mistaken for new
                        // ones.
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad");
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad"))
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad");
                        // The foundation_no cell holds the type name itself. Each type block below
                        // compares text against these names, so a name with no matching block
                        // skips optimization and recalculation entirely.
                        text = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        // First write of the .dat, using the same constant flag arguments as the
                        // edit branch. The second write, after the table updates, passes the row's
                        // real tower, foundation and geology values and "1" last.
                        datcreate(text, saveFileDialog1.FileName, "1", "1", "1", "0");

                        BL.CurrentFileName = saveFileDialog1.FileName;
                        BL.JSSfile = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 3, 3) + "res";
                        // Errors from reading the new .dat are caught here and reported with a
                        // file-error message. This includes a missing file, too few lines or too
                        // few tokens, and the handler returns before any optimizer runs.
                        try
                        {
                            StreamReader aa = new StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                            string s = aa.ReadLine().Trim();
                            // Two header forms are accepted. After 基本信息 one extra line is skipped,
                            // while after TYPE the type line follows at once. Any other first line
                            // is rejected.
                            if (s == "基本信息" || s == "TYPE")
                            {
                                if (s == "基本信息")
                                {
                                    string dataline = aa.ReadLine();
                                }
                                // The type line is split into tokens as in the edit branch. Here
                                // the second token is needed as well.
                                string[] aaa = Regex.Replace(aa.ReadLine().Trim(), @"\s+", ",").Split(',');
                                BL.jctypedat = aaa[0];
                                if (BL.jctypedat == "101")
                                {
                                    BL.TYPENAME = "台阶式基础";
                                }
                                else if (BL.jctypedat == "102")
                                {
                                    BL.TYPENAME = "板式直柱基础";
                                }
                                else if (BL.jctypedat == "103")
                                {
                                    BL.TYPENAME = "板式斜柱基础";
                                }
                                else if (BL.jctypedat == "104")
                                {
                                    BL.TYPENAME = "台阶式基础";
                                }
                                else if (BL.jctypedat == "105")
                                {
                                    BL.TYPENAME = "板式斜柱地栓式基础";
                                }
                                else if (BL.jctypedat == "106")
                                {
                                    BL.TYPENAME = "板式斜柱基础";
                                }
                                else if (BL.jctypedat == "107")
                                {
                                    BL.TYPENAME = "板式直柱下沉式基础";
                                }
                                else if (BL.jctypedat == "108")
                                {
                                    BL.TYPENAME = "板式斜柱下沉式基础";
                                }
                                else if (BL.jctypedat == "109")
                                {
                                    BL.TYPENAME = "台阶式基础";
                                }
                                else if (BL.jctypedat == "112")
                                {
                                    BL.TYPENAME = "板式直柱斜坡底板基础";
                                }
                                else if (BL.jctypedat == "201" | BL.jctypedat == "204")
                                {
                                    BL.TYPENAME = "全掏挖基础";
                                }
                                else if (BL.jctypedat == "202")
                                {
                                    BL.TYPENAME = "半掏挖直柱基础";
                                }
                                else if (BL.jctypedat == "203")
                                {
                                    BL.TYPENAME = "半掏挖斜柱基础";
                                }
                                else if (BL.jctypedat == "301" | BL.jctypedat == "304" | BL.jctypedat == "305")
                                {
                                    BL.TYPENAME = "岩石嵌固基础";
                                }
                                else if (BL.jctypedat == "302")
                                {
                                    BL.TYPENAME = "岩石嵌固高柱基础";
                                }
                                else if (BL.jctypedat == "303")
                                {
                                    BL.TYPENAME = "岩石直锚基础";
                                }
                                else if (BL.jctypedat == "401")
                                {
                                    BL.TYPENAME = "单桩基础";
                                }
                                else if (BL.jctypedat == "402")
                                {
                                    BL.TYPENAME = "框架桩基础";
                                }
                                else if (BL.jctypedat == "403")
                                {
                                    BL.TYPENAME = "低承台桩基础";
                                }
                                else if (BL.jctypedat == "404")
                                {
                                    BL.TYPENAME = "高承台桩基础";
                                }
                                else if (BL.jctypedat == "405")
                                {
                                    BL.TYPENAME = "板桩复合直柱基础";
                                }
                                else if (BL.jctypedat == "411")
                                {
                                    BL.TYPENAME = "人工挖孔桩基础";
                                }
                                else
                                {
                                    // The reader is closed before returning on an unknown type
                                    // code.
                                    MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    aa.Close();
                                    return;
                                }
                                BL.jctypedat.Remove(1, 2);
                                // BL.yhys takes the second token of the type line. A type line
                                // with a single token throws IndexOutOfRange, which the inner
                                // catch reports as a file error.
                                BL.yhys = aaa[1];
                            }
                            else
                            {
                                // A first line that is neither header also returns here, with a
                                // different message from the unknown-code case.
                                MessageBox.Show("请确认打开的是基础数据文件！", "基础计算程序", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            aa.Close();
                        }
                        catch
                        {
                            // Any failure while reading the type line lands here. Because the
                            // handler returns, the table updates and recalculation below are
                            // skipped for this click.
                            MessageBox.Show("打开文件出错,请确认数据文件的正确性！", "基础计算程序", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        // Rebuilt from the cells rather than taken from saveFileDialog1.FileName.
                        // It produces the same .dat path.
                        string open_file_name = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // Drops the last four characters, ".dat". Main_Gr, Main_Tw and Main_Ys
                        // receive this extension-less path, while the other optimizers below
                        // receive the full .dat path.
                        string open_file_name_1 = open_file_name.Substring(0, open_file_name.Length - 4);

                        // BL.Mfile becomes the bare file stem. For example, D:\w\L1\N5\F\T1G2F.dat
                        // loses everything up to the last backslash and then its last four
                        // characters, leaving T1G2F.
                        BL.Mfile = open_file_name.Remove(0, open_file_name.LastIndexOf("\\") + 1);
                        BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4, 4);
                        // Removes the .res report again right before optimization. It was already
                        // deleted above, but this uses the BL.JSSfile form of the path.
                        if (File.Exists(BL.JSSfile)) File.Delete(BL.JSSfile);
                        // Step and slab types. Main_Gr with mode 0 runs the optimizer, and its
                        // results are then read from static fields of otl.Program_Gr (opti_cw,
                        // opti_ch, opti_jn, opti_jw, opti_jh), not from the instance.
                        if (text == "台阶式基础" | text == "板式直柱基础" | text == "板式斜柱基础" | text == "板式直柱下沉式基础" | text == "板式斜柱下沉式基础" | text == "板式斜柱地栓式基础")
                        {
                            otl.Program_Gr vvvv = new otl.Program_Gr();
                            vvvv.Main_Gr(0, open_file_name_1);
                            string abcd = "";
                            // Picks the database table for the type. Each of the six names in the
                            // condition above sets abcd to exactly one table, so abcd is never
                            // left empty inside this block.
                            if (text == "台阶式基础")
                            {
                                abcd = "foundation_tjsjc";
                            }
                            if (text == "板式直柱基础")
                            {
                                abcd = "foundation_bszzjc";
                            }
                            if (text == "板式斜柱基础")
                            {
                                abcd = "foundation_bsxzjc";
                            }
                            if (text == "板式直柱下沉式基础")
                            {
                                abcd = "foundation_bszzxcsjc";
                            }
                            if (text == "板式斜柱下沉式基础")
                            {
                                abcd = "foundation_bsxzxcsjc";
                            }
                            if (text == "板式斜柱地栓式基础")
                            {
                                abcd = "foundation_bsxzdssjc";
                            }

                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            // Unlike the path lookup, which uses the grid's tower_no1, this lookup
                            // takes the tower from textBox4. The rows updated below depend on that
                            // text box matching the clicked row.
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                      
                            // The row key is the last towermessage_no plus textBox5's text. For
                            // example, T1 with G2 in the text box gives the key T1G2.
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            // Column values are inserted as quoted strings. Free-text parts (line
                            // and code) have single quotes doubled, while the table name comes
                            // only from the fixed strings chosen above.
                            str_1 = "update " + abcd + " set foundation_zzkd='" + Convert.ToString(otl.Program_Gr.opti_cw) + "',foundation_zzgd='" + Convert.ToString(otl.Program_Gr.opti_ch) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            // updatedat receives both the full SQL and the table name.
                            updatedat(str_1, abcd);

                            // The tier count comes from the optimizer's static opti_jn, converted
                            // with Convert.ToInt32, which rounds to the nearest integer.
                            BL.TJ_N = Convert.ToInt32(otl.Program_Gr.opti_jn);
                            string abcd_tj = "foundation_tjcc";

                            // Tier arrays are 1-based. With TJ_N = 2 the loop writes
                            // foundation_tjkd1/tjgd1 from opti_jw[1]/opti_jh[1] and
                            // foundation_tjkd2/tjgd2 from opti_jw[2]/opti_jh[2]. opti_jw[0] is
                            // never read. With TJ_N = 0 nothing is written to foundation_tjcc.
                            for (i = 0; i < BL.TJ_N; i++)
                            {
                                str_1 = "update " + abcd_tj + " set foundation_tjkd" +
                                  Convert.ToString(i + 1) + "='" + Convert.ToString(otl.Program_Gr.opti_jw[i + 1]) + "',foundation_tjgd" + Convert.ToString(i + 1) + "='" + Convert.ToString(otl.Program_Gr.opti_jh[i + 1]) + "'where towermessage_no= '" + code.Replace("'", "''") + "' and foundation_jclx= '" + text.Replace("'", "''") + "' and transmission_no= '" + textBox1.Text.Replace("'", "''") + "'";
                                updatedat(str_1, abcd_tj);
                            }
                            // Second .dat write, done after the tables hold the optimized sizes.
                            // This call passes the row's tower, foundation and geology values,
                            // with "1" as the last flag.
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The sloped-base slab type uses the same optimizer class as the step
                        // types but with mode 1. Only column width and height are written, and no
                        // tier rows are updated.
                        if (text == "板式直柱斜坡底板基础")
                        {
                            otl.Program_Gr ccc = new otl.Program_Gr();
                            ccc.Main_Gr(1, open_file_name_1);
                            string abcd_xd = "foundation_bszzxpdbjc";
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            str_1 = "update " + abcd_xd + " set foundation_zzkd='" + Convert.ToString(otl.Program_Gr.opti_cw) + "',foundation_zzgd='" + Convert.ToString(otl.Program_Gr.opti_ch) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd_xd);
                            datcreate(text,saveFileDialog1.FileName,dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(),dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(),dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(),"1");
                        }                 
                        // Excavated types. Main_Tw results come from static fields of
                        // otl.Program_Tw, and every type in this group writes column diameter,
                        // width and height first.
                        if (text == "全掏挖基础" | text == "半掏挖直柱基础" | text == "半掏挖斜柱基础")
                        {
                            otl.Program_Tw ddd = new otl.Program_Tw();
                            ddd.Main_Tw(0, open_file_name_1);
                            string abcd = "";
                            if (text == "全掏挖基础") abcd = "foundation_qtwjc";
                            if (text == "半掏挖直柱基础") abcd = "foundation_btwzzjc";
                            if (text == "半掏挖斜柱基础") abcd = "foundation_btwxzjc";
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                           
                            // opti_rd goes to foundation_zzzjzj, opti_cw to foundation_zzkd, and
                            // opti_ch to foundation_zzgd.
                            str_1 = "update " + abcd + " set foundation_zzzjzj='" + Convert.ToString(otl.Program_Tw.opti_rd) + "',foundation_zzkd='" + Convert.ToString(otl.Program_Tw.opti_cw) + "',foundation_zzgd='" + Convert.ToString(otl.Program_Tw.opti_ch) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            // The two half-excavated types also store four base sizes. opti_hu
                            // goes to foundation_kdgd, and opti_wu and opti_hm go to the dbsyz
                            // columns.
                            if (text == "半掏挖直柱基础" | text == "半掏挖斜柱基础")
                            {
                                str_1 = "update " + abcd + " set foundation_kdkd='" + Convert.ToString(otl.Program_Tw.opti_kdw) + "',foundation_kdgd ='" + Convert.ToString(otl.Program_Tw.opti_hu) + "',foundation_dbsyzzj='" + Convert.ToString(otl.Program_Tw.opti_wu) + "',foundation_dbsyzgd='" + Convert.ToString(otl.Program_Tw.opti_hm) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                                updatedat(str_1, abcd);
                            }
                            // The full-excavated type stores only two base sizes. Its
                            // foundation_kdgd takes opti_hm, whereas the half-excavated types use
                            // opti_hu for that column.
                            if (text == "全掏挖基础")
                            {
                                str_1 = "update " + abcd + " set foundation_kdkd='" + Convert.ToString(otl.Program_Tw.opti_kdw) + "',foundation_kdgd ='" + Convert.ToString(otl.Program_Tw.opti_hm) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                                updatedat(str_1, abcd);
                            }
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // This variant name appears only in this block and the excavated
                        // recalculation group below. The optimizer is created with mode 1 and the
                        // full .dat path, and its results are read from instance properties after
                        // TFD_C204_Main.
                        if (text == "全掏挖基础(戈壁碎石土)")    
                        {
                            DLL_GBTW.DLL_C204 gbStrArr = new DLL_GBTW.DLL_C204(1, open_file_name);
                            gbStrArr.TFD_C204_Main();
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            string abcd = "foundation_qtwjc_gbsst";
                            // ZB and HT become column width and height, and KDB and KDH become
                            // base width and height, in the variant's own table.
                            str_1 = "update " + abcd + " set foundation_zzkd='" + Convert.ToString(gbStrArr.ZB) + "',foundation_zzgd ='" + Convert.ToString(gbStrArr.HT) + "',foundation_kdkd='" + Convert.ToString(gbStrArr.KDB) + "',foundation_kdgd='" + Convert.ToString(gbStrArr.KDH) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Rock types. Main_Ys results are static fields of otl.Program_Ys.
                        if (text == "岩石嵌固基础" | text == "岩石嵌固高柱基础" | text == "岩石直锚基础")
                        {
                            otl.Program_Ys eee = new otl.Program_Ys();
                            eee.Main_Ys(0, open_file_name_1);
                            string abc = "";
                            if (text == "岩石嵌固基础") abc = "foundation_ysqgjc";
                            if (text == "岩石嵌固高柱基础") abc = "foundation_ysqggzjc";
                            if (text == "岩石直锚基础") abc = "foundation_yszmjc";

                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();

                            // Only the two embedded types are written back to their table. For
                            // 岩石直锚基础 abc is set but no update runs, and only the .dat is
                            // rewritten.
                            if (text == "岩石嵌固基础" | text == "岩石嵌固高柱基础")
                            {
                                // Values here go through Convert.ToInt32, which rounds to the
                                // nearest integer, with halves going to the even neighbour. So 2.5
                                // is stored as 2 and 3.5 as 4, while the other types store the
                                // full Convert.ToString text.
                                str_1 =
                                    "update " + abc + " set foundation_jdzj='" + Convert.ToInt32(otl.Program_Ys.opti_wu) + "',foundation_jdzj1 ='" + Convert.ToInt32(otl.Program_Ys.opti_wd) + "',foundation_jcsm='" +
                                    Convert.ToInt32(otl.Program_Ys.opti_hd) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                                updatedat(str_1, abc);
                            }
                          
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Two more rock variants share one optimizer instance, given mode 0 and
                        // the full .dat path. Their results are read from instance Re_* properties
                        // after Main_Ys304305 returns.
                        if (text == "掏挖型岩石嵌固基础" | text == "承台式岩石直锚基础")
                        {
                            string def = "";
                            if (text == "承台式岩石直锚基础") def = "foundation_ctsyszmjc";
                            if (text == "掏挖型岩石嵌固基础") def = "foundation_twxysqgjc";
                            otl.Program_Ys304305 ddd1 = new otl.Program_Ys304305();
                            ddd1.Main_Ys304305(0, open_file_name);
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            // Six integer-rounded sizes are stored for this variant: base
                            // diameter, anchor diameter, spacing and depth, and cap width and
                            // height.
                            if (text == "承台式岩石直锚基础")
                            {
                                str_1 = "update " + def + " set foundation_dbzjzj='" + Convert.ToInt32(ddd1.Re_rmd) + "',foundation_mkzj ='" + Convert.ToInt32(ddd1.Re_mkzj) + "',foundation_mkjj='" +
                                        Convert.ToInt32(ddd1.Re_mkjj) + "',foundation_mksd='" + Convert.ToInt32(ddd1.Re_mksd) + "',foundation_ctkd='" + Convert.ToInt32(ddd1.Re_ctk) + "',foundation_ctgd='" + Convert.ToInt32(ddd1.Re_cth) +
                                    "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                                updatedat(str_1, def);
                            }
                            // Four integer-rounded sizes are stored for this variant: column width
                            // and height, and base width and height.
                            if (text == "掏挖型岩石嵌固基础")
                            {
                                str_1 = "update " + def + " set foundation_zzkd='" + Convert.ToInt32(ddd1.Re_cw) + "',foundation_zzgd ='" + Convert.ToInt32(ddd1.Re_ch) + "',foundation_kdkd='" +
                                        Convert.ToInt32(ddd1.Re_kdk) + "',foundation_kdgd='" + Convert.ToInt32(ddd1.Re_kdh) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                                updatedat(str_1, def);
                            }
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                               .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The pile types share DLL_GZZ, which is given mode 0 and the full .dat
                        // path. After TFD_GZZ_Main, its DD and HH become pile diameter and embed
                        // depth.
                        if (text == "单桩基础")     //TFD_C400
                        {
                            DLL_GZZ_namespace.DLL_GZZ gzzStrArr = new DLL_GZZ_namespace.DLL_GZZ(0, open_file_name);
                            gzzStrArr.TFD_GZZ_Main();
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            string abcd = "foundation_dz";
                            // The single-pile type stores only the two pile sizes.
                            str_1 = "update " + abcd + " set foundation_zj='" + Convert.ToString(gzzStrArr.DD) + "',foundation_zsm ='" + Convert.ToString(gzzStrArr.HH) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The low-cap pile runs the same steps as the single pile and also stores
                        // cap width (CTB), cap height (CTH) and column slope (XJJ).
                        if (text == "低承台桩基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ gzzStrArr = new DLL_GZZ_namespace.DLL_GZZ(0, open_file_name);
                            gzzStrArr.TFD_GZZ_Main();
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            string abcd = "foundation_dctz";
                            // Same five columns as the high-cap and plate-pile blocks below, each
                            // in its own table.
                            str_1 = "update " + abcd + " set foundation_zj='" + Convert.ToString(gzzStrArr.DD) + "',foundation_zsm ='" + Convert.ToString(gzzStrArr.HH) + "',foundation_ctkd='" + Convert.ToString(gzzStrArr.CTB) + "',foundation_ctgd='" + Convert.ToString(gzzStrArr.CTH) + "',foundation_zzxj='" + Convert.ToString(gzzStrArr.XJJ) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The high-cap pile differs from the low-cap block only in the target
                        // table.
                        if (text == "高承台桩基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ gzzStrArr = new DLL_GZZ_namespace.DLL_GZZ(0, open_file_name);
                            gzzStrArr.TFD_GZZ_Main();
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            string abcd = "foundation_gctz";
                            str_1 = "update " + abcd + " set foundation_zj='" + Convert.ToString(gzzStrArr.DD) + "',foundation_zsm ='" + Convert.ToString(gzzStrArr.HH) + "',foundation_ctkd='" + Convert.ToString(gzzStrArr.CTB) + "',foundation_ctgd='" + Convert.ToString(gzzStrArr.CTH) + "',foundation_zzxj='" + Convert.ToString(gzzStrArr.XJJ) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The plate-pile composite also differs only in the target table name.
                        if (text == "板桩复合直柱基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ gzzStrArr = new DLL_GZZ_namespace.DLL_GZZ(0, open_file_name);
                            gzzStrArr.TFD_GZZ_Main();
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            string abcd = "foundation_bzfhzz";
                            str_1 = "update " + abcd + " set foundation_zj='" + Convert.ToString(gzzStrArr.DD) + "',foundation_zsm ='" + Convert.ToString(gzzStrArr.HH) + "',foundation_ctkd='" + Convert.ToString(gzzStrArr.CTB) + "',foundation_ctgd='" + Convert.ToString(gzzStrArr.CTH) + "',foundation_zzxj='" + Convert.ToString(gzzStrArr.XJJ) + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Main_Wkz411 runs with mode 1 on the full path. Clear is called right
                        // after it, and the Re_* properties are still read afterwards, so this
                        // code depends on Clear leaving those results in place.
                        if (text == "人工挖孔桩基础") //TFD_C411
                        {
                            otl.Program_Wkz411 wkzStrArr = new otl.Program_Wkz411();
                            wkzStrArr.Main_Wkz411(1, open_file_name);
                            wkzStrArr.Clear();
                            string abcd = "foundation_rgwkz";
                            OleDbConnection oConn = new OleDbConnection(Public.str);
                            string str_1 = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter ada1 = new OleDbDataAdapter(str_1, oConn);
                            ada1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            ada1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            DataSet set1 = new DataSet();
                            oConn.Open();
                            ada1.Fill(set1, "tower_message");
                            int count = set1.Tables[0].Rows.Count;
                            string code = set1.Tables[0].Rows[count - 1]["towermessage_no"].ToString() + textBox5.Text;
                            oConn.Close();
                            // Six results are written: bar count, pile diameter, embed depth, base
                            // width, base height and bar diameter.
                            str_1 = "update " + abcd + " set foundation_zzjsl='" + wkzStrArr.Re_zgjsl.ToString() + "',foundation_zj='" + wkzStrArr.Re_zj.ToString() + "',foundation_zsm='" + wkzStrArr.Re_zms.ToString() + "',foundation_kdk='" + wkzStrArr.Re_kdk.ToString() + "',foundation_kdg='" + wkzStrArr.Re_kdg.ToString() + "',foundation_zzjzj='" + wkzStrArr.Re_zgjzj.ToString() + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + code.Replace("'", "''") + "'";
                            updatedat(str_1, abcd);
                            datcreate(text, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow
                                .Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The same stem is used with the .cad extension for the recalculation
                        // below.
                        open_file_name = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + text3 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad";
                        // Gravity-type group for the recalculation. It includes 岩石地面重力式基础, which
                        // has no optimizer block above, so for that name only this step and the
                        // steps after it run.
                        if (text == "台阶式基础" | text == "板式直柱基础" | text == "板式斜柱基础" | text == "板式直柱下沉式基础" | text == "板式斜柱下沉式基础" | text == "板式斜柱地栓式基础" | text == "岩石地面重力式基础" | text == "板式直柱斜坡底板基础")
                        {
                            Program_Gr bbb = new Program_Gr();
                            bbb.Main_Gr(0, open_file_name);
                            // The totals are written into the grid as text with two decimals, so
                            // 3.456 shows as 3.46 and 7 shows as 7.00. These cells are the ones
                            // the edit branch checks before redrawing.
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = bbb.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = bbb.Re_gj.ToString("0.00");
                        }
                        // The excavated group here includes the gobi-gravel variant, even though
                        // that variant was optimized by a different class.
                        if (text == "全掏挖基础" | text == "半掏挖直柱基础" | text == "半掏挖斜柱基础" | text == "全掏挖基础(戈壁碎石土)")
                        {
                            Program_Tw bbb = new Program_Tw();
                            bbb.Main_Tw(0, open_file_name);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = bbb.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = bbb.Re_gj.ToString("0.00");
                        }
                        // Both 304/305-style rock variants are recalculated with Program_Ys, like
                        // the other rock types.
                        if (text == "岩石嵌固基础" | text == "岩石嵌固高柱基础" | text == "岩石直锚基础" | text == "承台式岩石直锚基础" | text == "掏挖型岩石嵌固基础")
                        {
                            Program_Ys bbb = new Program_Ys();
                            bbb.Main_Ys(0, open_file_name);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = bbb.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = bbb.Re_gj.ToString("0.00");
                        }
                        // All five pile names, including the manually dug pile, are recalculated
                        // with Program_Gzz.
                        if (text == "单桩基础" | text == "低承台桩基础" | text == "高承台桩基础" | text == "板桩复合直柱基础" | text == "人工挖孔桩基础")
                        {
                            Program_Gzz bbb = new Program_Gzz();
                            bbb.Main_Gzz(0, open_file_name);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = bbb.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = bbb.Re_gj.ToString("0.00");
                        }
                        // resultdata1 runs after the grid cells are updated, taking the foundation
                        // name.
                        resultdata1(text);
                        // The plan is redrawn from the Public fields set at the start of this
                        // branch.
                        button4_Click1(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports any uncaught exception from the whole handler using only its message
                // text.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



    }
}
