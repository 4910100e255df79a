/*
 * Handles clicks on dataGridView1 cells and acts by the Name of the clicked column: "xuanze" sets
 * shared path values and calls button4_Click1, "edit" regenerates the row's .dat file and opens
 * FrmMain on it, "jsshu" opens existing result files in Notepad, and "dat" regenerates the .dat,
 * runs a design engine, writes its dimensions to database tables and fills quantity cells from a
 * cad engine. Each branch first reads towermessage_no from the last matching tower_message row and
 * builds file names under Public.text31 from it. State reaches other code through static fields of
 * Public and BL, and any exception ends in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;//Marshal的命名空间
using System.IO;
using System.Diagnostics;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using otl;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {


        
        /// <summary>
        /// Runs on every mouse click inside the grid. A click on a data cell in a column other than
        /// the four named ones only sets Public.main and BL.JCPT and then does nothing else.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // One try covers all four branches, so a failure after files were deleted or tables
            // were updated leaves those changes in place and only reports the exception message.
            try
            {
                // RowIndex or ColumnIndex is -1 for header clicks, and those clicks are ignored
                // here.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // These two shared values are set before the column is checked, so every click
                    // on a data cell changes them, including clicks on columns that have no branch
                    // below.
                    Public.main = false;
                    BL.JCPT = "1";
                    
                    // Holds the row's foundation_no text. In the "dat" branch this text, not the
                    // type code read back from the file, picks the design engine, the result table
                    // and the cad engine.
                    string jichuleixing = "";
                    // Selection column: prepares the shared path values for the row without
                    // touching any file, then hands over to button4_Click1.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "xuanze")
                    {
                        // textBox2 and comboBox1 are copied into Public before the call below, so
                        // code that reads Public.text35 and Public.text35_1 sees the form's
                        // current values.
                        Public.text35 = textBox2.Text;
                        Public.text35_1 = comboBox1.Text;
                        // Each lookup in this handler uses its own new connection, opened just
                        // before Fill and closed after the needed values have been read from the
                        // filled table.
                        OleDbConnection conn11 = new OleDbConnection(Public.str);
                        // OleDb parameters are positional, so the two "?" placeholders take their
                        // values in the order they are added: first the tower number from the
                        // clicked row, then the line number from textBox1.
                        OleDbDataAdapter adp11 = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", conn11);
                        adp11.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                        DataSet myDataSet11 = new DataSet();
                        conn11.Open();
                        adp11.Fill(myDataSet11, "tower_message");
                        // When several tower_message rows match, the last row of the filled table
                        // is used. With no match, i is 0 and Rows[-1] throws, which the outer
                        // catch shows as a message.
                        int i = myDataSet11.Tables[0].Rows.Count;
                        jichuleixing = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        string datmingcheng1 = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString();
                        // Public.text12 is towermessage_no followed directly by geology_no with no
                        // separator; for towermessage_no "M1" and geology_no "G2" it is "M1G2".
                        Public.text12 = datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        // The .dat path is Public.text31\line\tower\foundation_no\ followed by
                        // towermessage_no + geology_no + foundation_no + ".dat". With text31
                        // "root", line "L1", tower "T5", foundation_no "F", towermessage_no "M1"
                        // and geology_no "G2" it is root\L1\T5\F\M1G2F.dat. The other branches
                        // build the same name, and the folder is named after foundation_no just
                        // like the end of the file name.
                        Public.text28 = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // Public.text29 keeps the bare foundation_no of the clicked row.
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        conn11.Close();


                        // geology_no and tower_no1 also go into Public.text9 and Public.text10, so
                        // all of these shared values are in place before button4_Click1 runs.
                        Public.text9 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text10 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
                        // The same sender and event args are passed on. This branch neither
                        // regenerates nor checks the .dat file, so button4_Click1 works with
                        // whatever files already exist for the row.
                        this.button4_Click1(sender, e);

                        
                    }
                    // Edit column: regenerates the row's .dat from scratch, checks its type code,
                    // and opens FrmMain on it; results are saved only if Public.baocun is true
                    // once the dialog has closed.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "edit")
                    {
                        // Same shared-value setup as the selection branch, so Public.text12,
                        // text28, text29, text9 and text10 describe this row while FrmMain is
                        // open.
                        Public.text35 = textBox2.Text;
                        Public.text35_1 = comboBox1.Text;
                        OleDbConnection conn11 = new OleDbConnection(Public.str);
                        OleDbDataAdapter adp11 = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", conn11);
                        adp11.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                        DataSet myDataSet11 = new DataSet();
                        conn11.Open();
                        adp11.Fill(myDataSet11, "tower_message");
                        // Same last-row choice as in the selection branch; an empty result throws
                        // into the outer catch before any file is touched.
                        int i = myDataSet11.Tables[0].Rows.Count;
                        jichuleixing = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        string datmingcheng1 = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString();
                        Public.text12 = datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text28 = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        conn11.Close();


                        Public.text9 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text10 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
                        // saveFileDialog1 is not shown to the user here; its FileName property
                        // carries the .dat path to datcreate, BL.CurrentFileName, the reader below
                        // and savedat.
                        saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // The per-foundation folder is created before datcreate writes into it;
                        // CreateDirectory also creates any missing parent folders, such as the
                        // line and tower levels.
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString()))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                        }
                        // The line-level 提资数据 folder is created beside the tower folders on every
                        // edit, whether or not this branch writes anything into it.
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据"))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据");
                        }
                        // Every output that shares the row's base name is removed before
                        // regeneration: the .dat, the .res, the _计算书.res, the .dxf, the .cad and
                        // the L_-prefixed .ycad, so none of them remains from an earlier state of
                        // the row.
                        if (File.Exists(saveFileDialog1.FileName))
                        {
                            File.Delete(saveFileDialog1.FileName);

                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad");
                        }
                        // The .ycad name puts "L_" in front of the base name instead of only
                        // changing the extension, for example L_M1G2F.ycad next to M1G2F.dat.
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + datmingcheng1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad");
                        }
                        // Writes a fresh .dat for the row's foundation_no. Here the three middle
                        // arguments are the literal "1" and the last is "0", whereas the "dat"
                        // branch later repeats the call with the row's tower, foundation and
                        // geology values and "1".
                        datcreate(jichuleixing, saveFileDialog1.FileName, "1", "1", "1", "0");
                        // BL.CurrentFileName points at the newly written .dat before FrmMain is
                        // created.
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // The file is read as UTF-8; the header comparison below uses Chinese
                        // text, so a file in another encoding would not match it.
                        StreamReader dr = new StreamReader(saveFileDialog1.FileName, Encoding.UTF8);

                        // An optional "基本信息" header and the line after it are skipped. Without
                        // that header, the first line is read and discarded and the type code
                        // comes from the second line. If the file is too short, ReadLine returns
                        // null and Trim throws into the outer catch.
                        if (dr.ReadLine().Trim() == "基本信息")
                        {
                            dr.ReadLine();
                        }
                        // Runs of whitespace become commas and the first token is taken as the
                        // code: the trimmed line "101   2  0.5" becomes "101,2,0.5" and yields
                        // "101". Trimming first keeps an indented line from giving an empty first
                        // token.
                        BL.jctypedat = Regex.Replace(dr.ReadLine().Trim(), @"\s+", ",").Split(',')[0];
                        // Maps the type code to BL.TYPENAME. Several codes share a name: 101, 104
                        // and 109 give 台阶式基础, 103 and 106 give 板式斜柱基础, 201 and 204 give 全掏挖基础, and
                        // 301, 304 and 305 give 岩石嵌固基础.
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
                        else if (BL.jctypedat == "201" || BL.jctypedat == "204")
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
                        else if (BL.jctypedat == "301" || BL.jctypedat == "304" || BL.jctypedat == "305")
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
                            // Any other code stops here with an error box. The reader is closed
                            // and FrmMain is not opened, but the regenerated .dat stays on disk.
                            MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dr.Close();
                            return;
                        }

                        // The reader releases the .dat before FrmMain opens and before savedat
                        // writes to the same path.
                        dr.Close();
                        dr.Dispose();
                        // If an FrmMain is already among this form's MDI children, it is activated
                        // and the handler returns, so no modal FrmMain opens and the save step
                        // below is skipped for this click.
                        foreach (var item in this.MdiChildren)
                        {  //检测是否已经打开
                            if (item is FrmMain)//判断是否为当前窗体
                            {
                                item.Activate();//如果已经打开，则使子窗体成为Mdi容器的当前活动子窗体。
                                return;
                            }
                        }
                       
                        using FrmMain frm = new FrmMain();
                        // ShowDialog blocks until FrmMain closes; everything below runs only after
                        // that.
                        frm.ShowDialog();
                        // Sets this form's caption to 基础优化选型 once the dialog has closed.
                        this.Text = "基础优化选型";
                        // Public.baocun is read only after the dialog has closed; when it is
                        // false, nothing is saved and the grid row is left as it was.
                        if (Public.baocun)
                        {
                            // Writes the .dat at the shared path for this foundation_no, then
                            // refreshes the results for the same foundation type through
                            // resultdata.
                            savedat(saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            this.resultdata(jichuleixing);
                            // The calculation printout runs only when both the foundation_hnt and
                            // foundation_gc cells of the row are non-empty. A DBNull cell converts
                            // to "" and counts as empty, while a null Value would throw into the
                            // outer catch.
                            if (dataGridView1.CurrentRow.Cells["foundation_hnt"].Value.ToString() != "" && dataGridView1.CurrentRow.Cells["foundation_gc"].Value.ToString() != "")
                            {
                                this.button4_Click1(sender, e);//调用计算书打印程序.
               
                            }

                        }

                    }
                    // Result column: runs no calculation; after the tower_message lookup it opens
                    // the row's existing result files in Notepad.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "jsshu")
                    {
										
                        OleDbConnection conn11 = new OleDbConnection(Public.str);
                        // Same positional query as the other branches: tower number from the row
                        // first, then the line from textBox1.
                        OleDbDataAdapter adp11 = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", conn11);
                        adp11.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                        DataSet myDataSet11 = new DataSet();
                        conn11.Open();
                        adp11.Fill(myDataSet11, "tower_message");
                        int i = myDataSet11.Tables[0].Rows.Count;
                        // Only towermessage_no is taken here; unlike the other branches, no Public
                        // values are set by this column.
                        string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString();
                        conn11.Close();
                        // Same base path as the other branches, so the result files opened below
                        // are the ones the "dat" branch regenerates for this row.
                        saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datasss + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // BL.CurrentFileName and BL.JSSfile are updated even when neither result
                        // file exists.
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // Drops the last three characters "dat" and appends "res":
                        // root\L1\T5\F\M1G2F.dat becomes root\L1\T5\F\M1G2F.res. This relies on
                        // the name ending in ".dat".
                        BL.JSSfile = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 3, 3) + "res";
                        // Drops the four characters ".dat" and appends "_计算书.res":
                        // root\L1\T5\F\M1G2F.dat becomes root\L1\T5\F\M1G2F_计算书.res.
                        string jss2 = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 4, 4) + "_计算书.res";
                        // The two files are checked independently, so zero, one or two Notepad
                        // windows can open; Process.Start does not wait for Notepad to close.
                        if (File.Exists(BL.JSSfile))
                        {
                            // The path given to Notepad is rebuilt from the same parts and equals
                            // BL.JSSfile.
                            Process.Start("notepad.exe", Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datasss + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        }
                        if (File.Exists(jss2))
                        {
                            Process.Start("notepad.exe", Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datasss + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        }
                    }
                    // Calculation column: regenerates the .dat, runs the design engine for the
                    // row's foundation type, stores the returned dimensions in the database,
                    // regenerates the .dat again, computes quantities with a cad engine, then
                    // refreshes the results and the printout.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "dat")
                    {

                        OleDbConnection conn = new OleDbConnection(Public.str);
                        OleDbDataAdapter adp = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", conn);
                        adp.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        adp.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                        DataSet myDataSet = new DataSet();
                        conn.Open();
                        adp.Fill(myDataSet, "tower_message");
                        int count = myDataSet.Tables[0].Rows.Count;
                        // count - 1 picks the last matching tower_message row; with no rows this
                        // throws into the outer catch before any folder or file is touched.
                        string datmingcheng = myDataSet.Tables[0].Rows[count - 1]["towermessage_no"].ToString();
                        Public.text12 = datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        // Same shared values as in the other branches, set before any file is
                        // touched.
                        Public.text28 = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        conn.Close();
                        // The dialog's FileName again carries the .dat path through datcreate and
                        // the header check below.
                        saveFileDialog1.FileName = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // Folder creation mirrors the edit branch, so datcreate always has the
                        // foundation folder to write into.
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString()))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                        }
                        if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据"))
                        {
                            Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据");
                        }
                        // Old .dat, .res, _计算书.res, .dxf, .cad and L_ .ycad files for this row are
                        // removed before datcreate writes the new input, as in the edit branch.
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad");
                        }
                        if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad"))
                        {
                            File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + "L_" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad");
                        }
                        // jichuleixing is assigned here, after the cleanup and just before its
                        // first use as datcreate's type argument.
                        jichuleixing = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        // First datcreate call writes the input for the design run; its literal
                        // arguments match the edit branch.
                        datcreate(jichuleixing, saveFileDialog1.FileName, "1", "1", "1", "0");
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // BL.JSSfile is the .res path with the same base name, derived as in the
                        // result column.
                        BL.JSSfile = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 3, 3) + "res";

                        #region //选出改后的基础型号名称
                        // This inner try handles read errors on its own: any failure while reading
                        // the header shows an "打开文件出错" box and returns without reaching the outer
                        // catch.
                        try
                        {
                            StreamReader sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
                            // The first line must be either "基本信息" or "TYPE". After "基本信息" one
                            // more line is skipped; after "TYPE" the very next line holds the
                            // codes.
                            string line = sr.ReadLine().Trim();
                            if (line == "基本信息" || line == "TYPE")
                            {
                                if (line == "基本信息")
                                {
                                    sr.ReadLine();
                                }
                                // Same whitespace-to-comma split as in the edit branch. ss[0] is
                                // the type code and ss[1] goes to BL.yhys, so a data line with a
                                // single token fails at ss[1] and is reported by the inner catch.
                                string[] ss = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');                                
                                BL.jctypedat = ss[0];                                    
                                // Same code-to-name table as the edit branch. The BL.TYPENAME set
                                // here does not choose the engine below; that choice uses
                                // jichuleixing.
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
                                else if (BL.jctypedat == "201" || BL.jctypedat == "204")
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
                                else if (BL.jctypedat == "301" || BL.jctypedat == "304" || BL.jctypedat == "305")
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
                                    // An unknown code closes the reader and returns before any
                                    // engine runs.
                                    MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    sr.Close();
                                    return;
                                }
                                // Second token of the data line, for example "2" from "101,2,0.5".
                                BL.yhys = ss[1];
                                
                            }
                            else
                            {
                                // A first line other than the two accepted headers stops the run
                                // here.
                                MessageBox.Show("请确认打开的是基础数据文件！", "基础计算程序", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                sr.Close();
                                return;
                            }
                            // The reader is closed on the success path before any engine opens the
                            // same .dat.
                            sr.Close();
                        }
                        catch
                        {
                            MessageBox.Show("打开文件出错,请确认数据文件的正确性！", "基础计算程序", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        #endregion

                        // datFile is the same path as saveFileDialog1.FileName.
                        string datFile = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // datpath1 is the path without ".dat": root\L1\T5\F\M1G2F. Program_Gr,
                        // Program_Tw and Program_Ys receive this form, while the other design
                        // engines below receive the full datFile.
                        string datpath1 = datFile.Substring(0, datFile.Length - 4);
                        // BL.Mfile is first everything after the last backslash, then with the
                        // last four characters removed, so root\L1\T5\F\M1G2F.dat gives M1G2F.
                        BL.Mfile = datFile.Remove(0, datFile.LastIndexOf("\\") + 1);
                        BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4, 4);

                        // Deletes the .res at BL.JSSfile right before the design engine runs.
                        if (File.Exists(BL.JSSfile))
                        {
                            File.Delete(BL.JSSfile);
                        }

                        // Dispatch on the row's type name: each block below runs its engine,
                        // writes results with updatedat, then calls datcreate again. A name that
                        // matches no block runs no engine and writes nothing to the database here.
                        if (jichuleixing == "台阶式基础" || jichuleixing == "板式直柱基础" || jichuleixing == "板式斜柱基础" || jichuleixing == "板式直柱下沉式基础" || jichuleixing == "板式斜柱下沉式基础" || jichuleixing == "板式斜柱地栓式基础")
                        {
                            
                            // Program_Gr is run with 1 and the extensionless path. Its results are
                            // read afterwards from static members (opti_cw, opti_ch, opti_jn,
                            // opti_jw, opti_jh), not from the instance.
                            Program_Gr gr = new Program_Gr();
                            gr.Main_Gr(1, datpath1);
                            #region       //设计结果数据库创建
                            // Result table for each of the six names; exactly one of these if
                            // statements matches, because the outer condition lists the same six
                            // names.
                            string kuname3 = "";
                            if (jichuleixing == "台阶式基础")
                            { kuname3 = "foundation_tjsjc"; }
                            if (jichuleixing == "板式直柱基础")
                            { kuname3 = "foundation_bszzjc"; }
                            if (jichuleixing == "板式斜柱基础")
                            { kuname3 = "foundation_bsxzjc"; }
                            if (jichuleixing == "板式直柱下沉式基础")
                            { kuname3 = "foundation_bszzxcsjc"; }
                            if (jichuleixing == "板式斜柱下沉式基础")
                            { kuname3 = "foundation_bsxzxcsjc"; }
                            if (jichuleixing == "板式斜柱地栓式基础")
                            { kuname3 = "foundation_bsxzdssjc"; }

                            
                            // This lookup differs from the one at the top of the branch: the tower
                            // comes from comboBox2 rather than from the row, and comboBox1's text
                            // is appended to towermessage_no to form the key datasss, for example
                            // "M1" + "G2" = "M1G2".
                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            // datasss is matched against the towermessage_no column of the result
                            // tables; zero tower_message rows again makes Rows[-1] throw into the
                            // outer catch.
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();


                            // The numeric results are concatenated into quoted literals. Only
                            // textBox1 and datasss pass through SqlText, which doubles any single
                            // quote in them.
                            str = "update " + kuname3 + " set foundation_zzkd='" + Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            // updatedat receives the finished statement and the table name.
                            this.updatedat(str, kuname3);

                            #region//不同种类基础型号几腿，参数不同

                            // opti_jn is converted to the count N. The loop writes item k, for k
                            // from 1 to N, to columns foundation_tjkdk and foundation_tjgdk from
                            // opti_jw[k] and opti_jh[k], so both arrays are read from index 1. For
                            // N = 3 it issues three updates, for columns ending in 1, 2 and 3.
                            BL.TJ_N = Convert.ToInt32(Program_Gr.opti_jn);
                            string kuname = "foundation_tjcc";
                            for (int iii = 0; iii < BL.TJ_N; iii++)
                            {
                                // Rows of foundation_tjcc are matched by towermessage_no, by the
                                // foundation type name passed through SqlText, and by the line
                                // number.
                                str = "update " + kuname + " set foundation_tjkd" + Convert.ToString(iii + 1) + "='" + Program_Gr.opti_jw[iii + 1].ToString() + "',foundation_tjgd" + Convert.ToString(iii + 1) + "='" + Program_Gr.opti_jh[iii + 1].ToString() + "'where towermessage_no= '" + SqlText(datasss) + "' and foundation_jclx= '" + SqlText(jichuleixing) + "' and transmission_no= '" + SqlText(textBox1.Text) + "'";
                                this.updatedat(str, kuname);
                            }
                            #endregion

                            #endregion
                            // Second datcreate call, after the database update, writes the .dat at
                            // the same path with the row's tower, foundation and geology values
                            // and "1" as the last argument.
                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Same engine and same first update as the group above, but with its own
                        // table foundation_bszzxpdbjc and no per-item loop.
                        if (jichuleixing == "板式直柱斜坡底板基础")
                        {
                            Program_Gr gr = new Program_Gr();
                            // Same arguments as the group above: 1 and the extensionless path.
                            gr.Main_Gr(1, datpath1);
                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_bszzxpdbjc";

                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();
                            str = "update " + kuname3 + " set foundation_zzkd='" + Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);
                            #endregion

                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The three excavated-type names run Program_Tw with 1 and the
                        // extensionless path, and read its static opti_ results.
                        if (jichuleixing == "全掏挖基础" || jichuleixing == "半掏挖直柱基础" || jichuleixing == "半掏挖斜柱基础")
                        {
                            Program_Tw tw = new Program_Tw();
                            tw.Main_Tw(1, datpath1);
                            #region       //设计结果数据库创建
                            string kuname3 = "";
                            if (jichuleixing == "全掏挖基础")
                            { kuname3 = "foundation_qtwjc"; }
                            if (jichuleixing == "半掏挖直柱基础")
                            { kuname3 = "foundation_btwzzjc"; }
                            if (jichuleixing == "半掏挖斜柱基础")
                            { kuname3 = "foundation_btwxzjc"; }

                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            // Common columns for all three names: foundation_zzzjzj,
                            // foundation_zzkd and foundation_zzgd from opti_rd, opti_cw and
                            // opti_ch.
                            str = "update " + kuname3 + " set foundation_zzzjzj='" + Program_Tw.opti_rd.ToString() + "',foundation_zzkd='" + Program_Tw.opti_cw.ToString() + "',foundation_zzgd='" + Program_Tw.opti_ch.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);

                            #region//半掏挖基础型号参数不同

                            // The two half-excavated names add four columns, with opti_hu in
                            // foundation_kdgd and opti_hm in foundation_dbsyzgd. The full name
                            // adds two, with opti_hm in foundation_kdgd, so the same opti_hm
                            // result lands in a different column depending on the type.
                            if (jichuleixing == "半掏挖直柱基础" || jichuleixing == "半掏挖斜柱基础")
                            {
                                str = "update " + kuname3 + " set foundation_kdkd='" + Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + Program_Tw.opti_hu.ToString() + "',foundation_dbsyzzj='" + Program_Tw.opti_wu.ToString() + "',foundation_dbsyzgd='" + Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                                this.updatedat(str, kuname3);
                            }
                            if (jichuleixing == "全掏挖基础")
                            {
                                str = "update " + kuname3 + " set foundation_kdkd='" + Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                                this.updatedat(str, kuname3);
                            }
                            #endregion

                            #endregion
                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");

                        }
                        // This name is not in the Program_Tw group, so it gets its own engine:
                        // DLL_C204 is built with 1 and the full .dat path, and its results are
                        // read from the instance after TFD_C204_Main.
                        if (jichuleixing == "全掏挖基础(戈壁碎石土)")
                        {
                            DLL_GBTW.DLL_C204 dgt = new DLL_GBTW.DLL_C204(1, datFile);
                            dgt.TFD_C204_Main();

                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_qtwjc_gbsst";

                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            // ZB, HT, KDB and KDH go to foundation_zzkd, foundation_zzgd,
                            // foundation_kdkd and foundation_kdgd of foundation_qtwjc_gbsst.
                            str = "update " + kuname3 + " set foundation_zzkd='" + dgt.ZB.ToString() + "',foundation_zzgd ='" + dgt.HT.ToString() + "',foundation_kdkd='" + dgt.KDB.ToString() + "',foundation_kdgd='" + dgt.KDH.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);
                            #endregion

                            // Regenerates the .dat after the update, as in the other blocks.
                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The rock group runs Program_Ys with 1 and the extensionless path; its
                        // results are static opti_ members.
                        if (jichuleixing == "岩石嵌固基础" || jichuleixing == "岩石嵌固高柱基础" || jichuleixing == "岩石直锚基础")
                        {
                            Program_Ys ys = new Program_Ys();
                            ys.Main_Ys(1, datpath1);
                            #region       //设计结果数据库创建
                            string kuname3 = "";
                            if (jichuleixing == "岩石嵌固基础")
                            { kuname3 = "foundation_ysqgjc"; }
                            if (jichuleixing == "岩石嵌固高柱基础")
                            { kuname3 = "foundation_ysqggzjc"; }
                            if (jichuleixing == "岩石直锚基础")
                            { kuname3 = "foundation_yszmjc"; }
                            if (jichuleixing == "承台式岩石直锚基础")
                            { kuname3 = "foundation_ctsyszmjc"; }

                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();



                            #region//不同基础类型计算数据库创建

                            // Only the first two names write to their table here; for 岩石直锚基础 the
                            // engine runs and the .dat is regenerated, but this block issues no
                            // update.
                            if (jichuleixing == "岩石嵌固基础" || jichuleixing == "岩石嵌固高柱基础")
                            {
                                // opti_wu, opti_wd and opti_hd pass through Convert.ToInt32 before
                                // being written, so the stored text is a whole number.
                                str = "update " + kuname3 + " set foundation_jdzj='" + Convert.ToInt32(Program_Ys.opti_wu).ToString() + "',foundation_jdzj1 ='" + Convert.ToInt32(Program_Ys.opti_wd).ToString() + "',foundation_jcsm='" + Convert.ToInt32(Program_Ys.opti_hd).ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                                this.updatedat(str, kuname3);

                            }

                            #endregion

                            #endregion
                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // These two names use Program_Ys304305 with 0 and the full .dat path, and
                        // their results come from the instance's Re_ members.
                        if (jichuleixing == "掏挖型岩石嵌固基础" || jichuleixing == "承台式岩石直锚基础")
                        {
                            string ufosd = "";
                            // The table name ufosd is chosen by type name, and each of the two
                            // names matches one line.
                            if (jichuleixing == "承台式岩石直锚基础")
                            { ufosd = "foundation_ctsyszmjc"; }
                            if (jichuleixing == "掏挖型岩石嵌固基础")
                            { ufosd = "foundation_twxysqgjc"; }
                            Program_Ys304305 usdf = new Program_Ys304305();
                            usdf.Main_Ys304305(0, datFile);
                            #region       //设计结果数据库创建

                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            // 承台式岩石直锚基础 writes six columns, each Re_ value converted with
                            // Convert.ToInt32 first.
                            if (jichuleixing == "承台式岩石直锚基础")
                            {
                                str = "update " + ufosd + " set foundation_dbzjzj='" + Convert.ToInt32(usdf.Re_rmd).ToString() + "',foundation_mkzj ='" + Convert.ToInt32(usdf.Re_mkzj).ToString() + "',foundation_mkjj='" + Convert.ToInt32(usdf.Re_mkjj).ToString() + "',foundation_mksd='" + Convert.ToInt32(usdf.Re_mksd).ToString() + "',foundation_ctkd='" + Convert.ToInt32(usdf.Re_ctk).ToString() + "',foundation_ctgd='" + Convert.ToInt32(usdf.Re_cth).ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                                this.updatedat(str, ufosd);
                            }

                            // 掏挖型岩石嵌固基础 writes four columns from Re_cw, Re_ch, Re_kdk and Re_kdh,
                            // also as whole numbers.
                            if (jichuleixing == "掏挖型岩石嵌固基础")
                            {
                                str = "update " + ufosd + " set foundation_zzkd='" + Convert.ToInt32(usdf.Re_cw).ToString() + "',foundation_zzgd ='" + Convert.ToInt32(usdf.Re_ch).ToString() + "',foundation_kdkd='" + Convert.ToInt32(usdf.Re_kdk).ToString() + "',foundation_kdgd='" + Convert.ToInt32(usdf.Re_kdh).ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                                this.updatedat(str, ufosd);
                            }

                            #endregion

                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Pile types use DLL_GZZ built with 0 and the full .dat path; DD, HH and
                        // the other results are read from the instance after TFD_GZZ_Main has run.
                        if (jichuleixing == "单桩基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ ys = new DLL_GZZ_namespace.DLL_GZZ(0, datFile);
                            ys.TFD_GZZ_Main();

                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_dz";


                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            // The single pile stores only DD and HH, as foundation_zj and
                            // foundation_zsm in foundation_dz.
                            str = "update " + kuname3 + " set foundation_zj='" + ys.DD.ToString() + "',foundation_zsm ='" + ys.HH.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);

                            #endregion

                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The low-cap pile writes DD, HH, CTB, CTH and XJJ to five columns of
                        // foundation_dctz.
                        if (jichuleixing == "低承台桩基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ ys = new DLL_GZZ_namespace.DLL_GZZ(0, datFile);
                            ys.TFD_GZZ_Main();

                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_dctz";


                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            str = "update " + kuname3 + " set foundation_zj='" + ys.DD.ToString() + "',foundation_zsm ='" + ys.HH.ToString() + "',foundation_ctkd='" + ys.CTB.ToString() + "',foundation_ctgd='" + ys.CTH.ToString() + "',foundation_zzxj='" + ys.XJJ.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);

                            #endregion

                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // This block runs the same engine and writes the same five columns to the
                        // same table foundation_dctz as the 低承台桩基础 block.
                        if (jichuleixing == "高承台桩基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ ys = new DLL_GZZ_namespace.DLL_GZZ(0, datFile);
                            ys.TFD_GZZ_Main();

                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_dctz";


                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            str = "update " + kuname3 + " set foundation_zj='" + ys.DD.ToString() + "',foundation_zsm ='" + ys.HH.ToString() + "',foundation_ctkd='" + ys.CTB.ToString() + "',foundation_ctgd='" + ys.CTH.ToString() + "',foundation_zzxj='" + ys.XJJ.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);

                            #endregion

                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Also the same as the 低承台桩基础 block apart from the type name tested,
                        // including the table foundation_dctz.
                        if (jichuleixing == "板桩复合直柱基础")
                        {
                            DLL_GZZ_namespace.DLL_GZZ ys = new DLL_GZZ_namespace.DLL_GZZ(0, datFile);
                            ys.TFD_GZZ_Main();

                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_dctz";


                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            str = "update " + kuname3 + " set foundation_zj='" + ys.DD.ToString() + "',foundation_zsm ='" + ys.HH.ToString() + "',foundation_ctkd='" + ys.CTB.ToString() + "',foundation_ctgd='" + ys.CTH.ToString() + "',foundation_zzxj='" + ys.XJJ.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);

                            #endregion

                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Program_Wkz411 runs with 1 and the full .dat path. Clear is called right
                        // after Main_Wkz411, and the Re_ results are read from the instance after
                        // that.
                        if (jichuleixing == "人工挖孔桩基础")
                        {
                            Program_Wkz411 pr = new Program_Wkz411();
                            pr.Main_Wkz411(1, datFile);
                            pr.Clear();

                            #region       //设计结果数据库创建
                            string kuname3 = "foundation_rgwkz";

                            OleDbConnection conn11 = new OleDbConnection(Public.str);
                            string str = " SELECT * from tower_message where towermessage_tower=? and towermessage_line=?";
                            OleDbDataAdapter adp11 = new OleDbDataAdapter(str, conn11);
                            adp11.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                            adp11.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                            DataSet myDataSet11 = new DataSet();
                            conn11.Open();
                            adp11.Fill(myDataSet11, "tower_message");
                            int i = myDataSet11.Tables[0].Rows.Count;
                            string datasss = myDataSet11.Tables[0].Rows[i - 1]["towermessage_no"].ToString() + comboBox1.Text;
                            conn11.Close();

                            // Six columns of foundation_rgwkz: foundation_zzjsl from Re_zgjsl,
                            // foundation_zj from Re_zj, foundation_zsm from Re_zms, foundation_kdk
                            // and foundation_kdg from Re_kdk and Re_kdg, and foundation_zzjzj from
                            // Re_zgjzj.
                            str = "update " + kuname3 + " set foundation_zzjsl='" + pr.Re_zgjsl.ToString() + "',foundation_zj='" + pr.Re_zj.ToString() + "',foundation_zsm='" + pr.Re_zms.ToString() + "',foundation_kdk='" + pr.Re_kdk.ToString() + "',foundation_kdg='" + pr.Re_kdg.ToString() + "',foundation_zzjzj='" + pr.Re_zgjzj.ToString() + "'where transmission_no= '" + SqlText(textBox1.Text) + "'and towermessage_no='" + SqlText(datasss) + "'";
                            this.updatedat(str, kuname3);
                            #endregion

                            // Last design block; from here on every type name reaches the cad
                            // step, whether or not a design block above matched.
                            this.datcreate(jichuleixing, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        
                        // The .cad path has the same base name as the .dat; each cad engine below
                        // is called with 0 and this path.
                        string cadFile = Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "\\" + datmingcheng + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad";
                        // cad.Program_Gr is a different type from the Program_Gr used for the
                        // design run. This group also lists 岩石地面重力式基础, which has no design block
                        // above.
                        if (jichuleixing == "台阶式基础" || jichuleixing == "板式直柱基础" || jichuleixing == "板式斜柱基础" || jichuleixing == "板式直柱下沉式基础" || jichuleixing == "板式斜柱下沉式基础" || jichuleixing == "板式斜柱地栓式基础" || jichuleixing == "岩石地面重力式基础" || jichuleixing == "板式直柱斜坡底板基础")
                        {
                            
                            cad.Program_Gr prg = new cad.Program_Gr();
                            prg.Main_Gr(0, cadFile);
                            // Re_hnt_all and Re_gj go into the row's foundation_hnt and
                            // foundation_gc cells with two decimals, for example 7.1 becomes
                            // "7.10" and 2 becomes "2.00". These are the cells the edit branch
                            // checks before printing.
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = prg.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = prg.Re_gj.ToString("0.00");
                        }
                        // Excavated group for quantities, including the 戈壁碎石土 variant that had its
                        // own design engine.
                        if (jichuleixing == "全掏挖基础" || jichuleixing == "半掏挖直柱基础" || jichuleixing == "半掏挖斜柱基础" || jichuleixing == "全掏挖基础(戈壁碎石土)")
                        {
                             cad.Program_Tw prt = new cad.Program_Tw();
                             prt.Main_Tw(0, cadFile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = prt.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = prt.Re_gj.ToString("0.00");
                        }
                        // Rock group for quantities, including the two names handled by
                        // Program_Ys304305 above.
                        if (jichuleixing == "岩石嵌固基础" || jichuleixing == "岩石嵌固高柱基础" || jichuleixing == "岩石直锚基础" || jichuleixing == "承台式岩石直锚基础" || jichuleixing == "掏挖型岩石嵌固基础")
                        {
                            cad.Program_Ys pry = new cad.Program_Ys();
                            pry.Main_Ys(0, cadFile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = pry.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = pry.Re_gj.ToString("0.00");
                        }
                        // Pile group for quantities, including 人工挖孔桩基础, which used Program_Wkz411
                        // for design.
                        if (jichuleixing == "单桩基础" || jichuleixing == "低承台桩基础" || jichuleixing == "高承台桩基础" || jichuleixing == "板桩复合直柱基础" || jichuleixing == "人工挖孔桩基础")
                        {
                            cad.Program_Gzz prz = new cad.Program_Gzz();
                            prz.Main_Gzz(0, cadFile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = prz.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = prz.Re_gj.ToString("0.00");
                        }

                        // resultdata1 runs after the grid cells are filled.
                        this.resultdata1(jichuleixing);
                        // The printout runs here without the non-empty check the edit branch
                        // applies to foundation_hnt and foundation_gc.
                        this.button4_Click1(sender, e);//调用计算书打印程序.

                    }
                }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each single
        /// quote: "a'b" becomes "a''b". A null value throws NullReferenceException. Table names,
        /// column names and the numeric results are not passed through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

    }
}
