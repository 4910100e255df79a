/*
 * Turns a click on one of the foundation grid's action columns into work on that row's data file,
 * database rows and grid cells. Each action first looks up the row's tower in tower_message_xx and
 * joins three fields of the last matching record into str1, from which the .dat path under
 * Public.text31 is built. "xuanze" fills Public fields and calls button4_Click1. "edit" rebuilds
 * the .dat with datcreate and opens FrmMain modally, saving afterwards if Public.baocun is set.
 * "jsshu" opens the .res report in Notepad. "dat" rebuilds the .dat, runs the solver for the
 * foundation type, writes its sizes back with updatedat, rebuilds the file and refreshes the
 * quantity cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Text.RegularExpressions;//正则表达式命名空间
using System.Reflection;//.net数据命名空间
using DLL_GBTW;
using DLL_GZZ_namespace;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : Form
    {
        /// <summary>
        /// The clicked column's Name picks one of four if-blocks. They test distinct literals, so
        /// at most one runs per click. Every block reads the row through dataGridView1.CurrentRow
        /// rather than e.RowIndex. The shared path pieces come from the CurrentRow cells tower_no1,
        /// foundation_no and geology_no, plus textBox1 and Public.text31.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // One handler covers the whole body. An empty tower_message_xx result, a null cell
            // Value (ToString on null throws) or any file or database failure ends the click with
            // the exception message in an information box. The "dat" branch has its own inner try
            // around reading the file, and that one catches first.
            try
            {
                // Clicks on column headers or row headers report index -1 and are ignored, so
                // nothing below runs and no shared state changes for them.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string tempTowerFoundationFileName = "";
                    // This runs for every cell click, even on columns that match none of the
                    // action names below. Public.main is cleared and BL.JCPT is set to "1" before
                    // any branch decides what to do.
                    Public.main = false;
                    BL.JCPT = "1";
                    Random wumber = new Random();
                    double N1 = 0.9, N2 = 1.1;///随机数变动范围
                    double ZuHeBiao = wumber.NextDouble() * (N2 - N1) + N1;
                    string SaveName = "";

                    // The "xuanze" action only fills shared values. It reads the tower record,
                    // sets Public.text9, text10, text12, text28 and text29 from the row, and hands
                    // off to button4_Click1 without creating or deleting any file.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "xuanze")//点击“选择”
                    {
                        Public.text35 = textBox2.Text;//输入塔位标段
                        Public.text35_1 = textBox5.Text;//杆塔号
                        // Public.str is used as the OLE DB connection string, and each branch
                        // opens a fresh connection of its own.
                        string access_file_database = Public.str;
                        OleDbConnection myConn = new OleDbConnection(access_file_database);
                        // OLE DB binds ? placeholders by position and ignores the @names given
                        // below, so the AddWithValue calls must stay in the order tower, line,
                        // mark. Public.text45 is not bound but spliced straight into the SQL text,
                        // so its string form must already be a valid literal for
                        // towermessage_no_xx, such as a bare number.
                        string myString = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                        OleDbDataAdapter ExecCommand = new OleDbDataAdapter(myString, myConn);
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        // A null Public.text46 ends up bound as an empty string, so the mark
                        // column is compared with "" rather than with DBNull.
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                        DataSet myDataSet = new DataSet();
                        myConn.Open();
                        // Fill runs on the connection already opened above, so the adapter leaves
                        // it open; the explicit Close further down is what releases it.
                        ExecCommand.Fill(myDataSet, "tower_message_xx");
                        // Only the last returned row is used. With no matching record k123 is 0,
                        // so Rows[-1] throws and the outer catch shows the error. The Public
                        // fields assigned after this line then keep their old values.
                        int k123 = myDataSet.Tables[0].Rows.Count;
                        tempTowerFoundationFileName = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        // str1 is towermessage_no, towermessage_no_mark and towermessage_no_xx
                        // joined with no separator. For the values N12, A and 2 it becomes N12A2.
                        // It is a field of the form, so later branches and other methods see the
                        // last value written here.
                        str1 = myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_mark"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_xx"].ToString();
                        // Public.text12 appends the row's geology_no to str1, so N12A2 with G3
                        // gives N12A2G3. The same join forms the stem of the data file name on the
                        // next line.
                        Public.text12 = str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        // The path layout is Public.text31\<textBox1
                        // line>\详细设计\<tower_no1>\<foundation_no>\<str1><geology_no><foundation_no>.dat.
                        // foundation_no therefore appears both as the folder name and as the
                        // file-name suffix.
                        Public.text28 = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        myConn.Close();
                        Public.text9 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text10 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
                        // This is called only after all the Public fields above are assigned, and
                        // it passes this click's sender and event args through unchanged.
                        button4_Click1(sender, e);
                    }
                    // The "edit" action rebuilds the data file from the database before handing it
                    // to FrmMain. Unlike "xuanze", it creates folders and deletes output files
                    // first.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "edit")//点击“保存”
                    {
                        Public.text35 = textBox2.Text;//输入塔位标段
                        Public.text35_1 = textBox5.Text;//杆塔号
                        string access_file_database = Public.str;
                        OleDbConnection myConn = new OleDbConnection(access_file_database);
                        string myString = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                        OleDbDataAdapter ExecCommand = new OleDbDataAdapter(myString, myConn);
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                        DataSet myDataSet = new DataSet();
                        myConn.Open();
                        ExecCommand.Fill(myDataSet, "tower_message_xx");
                        // The same last-row rule as in "xuanze" applies: an empty result throws
                        // here, before any folder is created or any file is deleted.
                        int k123 = myDataSet.Tables[0].Rows.Count;
                        tempTowerFoundationFileName = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        str1 = myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_mark"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_xx"].ToString();
                        Public.text12 = str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text28 = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        myConn.Close();
                        Public.text9 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text10 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
                        // saveFileDialog1 is not shown here. Its FileName property only carries
                        // the .dat path, which later steps read back as the datcreate target and
                        // as BL.CurrentFileName.
                        saveFileDialog1.FileName = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // CreateDirectory builds every missing level of the path, so a new line or
                        // tower gets its whole folder chain in one call.
                        if (!Directory.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString()))
                        {
                            Directory.CreateDirectory(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                        }
                        // The 提资数据 folder directly under 详细设计 is ensured on every save,
                        // independent of tower and foundation.
                        if (!Directory.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\提资数据"))
                        {
                            Directory.CreateDirectory(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\提资数据");
                        }
                        // Each output tied to this foundation is removed before datcreate writes a
                        // new .dat: the .dat itself, .res, _计算书.res, .dxf, .cad and the
                        // L_-prefixed .ycad. Each Exists check gates its own Delete, so outputs
                        // that were never produced are simply passed over.
                        if (File.Exists(saveFileDialog1.FileName) == true)
                        {
                            File.Delete(saveFileDialog1.FileName);
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad");
                        }
                        // The .ycad name puts the L_ prefix before str1, giving
                        // L_<str1><geology_no><foundation_no>.ycad in the same folder as the
                        // others.
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text+ "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\L_" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\L_" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad");
                        }
                        //-------------------------------------------------------------------------
                        datcreate(tempTowerFoundationFileName, saveFileDialog1.FileName, "1", "1", "1", "0");
                        ///通过.dat文件判定是什么基础
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // The freshly written .dat is read back as UTF-8 to find its type code. If
                        // the file is empty, ReadLine returns null and Trim throws into the outer
                        // catch.
                        StreamReader tempDataTypeReader = new StreamReader(saveFileDialog1.FileName, System.Text.Encoding.UTF8);
                        string line = "";
                        // A first line of "基本信息" means one more line is skipped before the type
                        // line is read. Any other first line counts as the header, and the next
                        // line holds the type. So the type sits on line three after a "基本信息"
                        // header and on line two otherwise.
                        if ((line = tempDataTypeReader.ReadLine().Trim()) == "基本信息") tempDataTypeReader.ReadLine();
                        // Runs of whitespace become commas, and the first field is the type code.
                        // A line "101   2  0.5" turns into "101,2,0.5", so typesign is "101".
                        string typesign = Regex.Replace(tempDataTypeReader.ReadLine().Trim(), "\\s+", ",").Split(new char[] { ',' })[0];
                        BL.jctypedat = typesign;
                        // The code-to-name table is many-to-one: 101, 104 and 109 give 台阶式基础, 103
                        // and 106 give 板式斜柱基础, 201 and 204 give 全掏挖基础, and 301, 304 and 305 give
                        // 岩石嵌固基础. The same table is repeated in the "dat" branch.
                        if (typesign == "101")//台阶式基础
                        {
                            BL.TYPENAME = "台阶式基础";
                        }
                        else if (typesign == "102")//板式直柱基础
                        {
                            BL.TYPENAME = "板式直柱基础";
                        }
                        else if (typesign == "103")//板式斜柱基础
                        {
                            BL.TYPENAME = "板式斜柱基础";
                        }
                        else if (typesign == "104")//台阶式基础
                        {
                            BL.TYPENAME = "台阶式基础";
                        }
                        else if (typesign == "105")//板式斜柱地栓式基础
                        {
                            BL.TYPENAME = "板式斜柱地栓式基础";
                        }
                        else if (typesign == "106")//板式斜柱基础
                        {
                            BL.TYPENAME = "板式斜柱基础";
                        }
                        else if (typesign == "107")//板式直柱下沉式基础
                        {
                            BL.TYPENAME = "板式直柱下沉式基础";
                        }
                        else if (typesign == "108")//板式斜柱下沉式基础
                        {
                            BL.TYPENAME = "板式斜柱下沉式基础";
                        }
                        else if (typesign == "109")//台阶式基础
                        {
                            BL.TYPENAME = "台阶式基础";
                        }
                        else if (typesign == "112")//板式直柱斜坡底板基础
                        {
                            BL.TYPENAME = "板式直柱斜坡底板基础";
                        }
                        else if (typesign == "201" || typesign == "204")//全掏挖基础
                        {
                            BL.TYPENAME = "全掏挖基础";
                        }
                        else if (typesign == "202")//半掏挖直柱基础
                        {
                            BL.TYPENAME = "半掏挖直柱基础";
                        }
                        else if (typesign == "203")//半掏挖斜柱基础
                        {
                            BL.TYPENAME = "半掏挖斜柱基础";
                        }
                        else if (typesign == "301" || typesign == "304" || typesign == "305")//岩石嵌固基础
                        {
                            BL.TYPENAME = "岩石嵌固基础";
                        }
                        else if (typesign == "302")//岩石嵌固高柱基础
                        {
                            BL.TYPENAME = "岩石嵌固高柱基础";
                        }
                        else if (typesign == "303")//岩石直锚基础
                        {
                            BL.TYPENAME = "岩石直锚基础";
                        }
                        else if (typesign == "401")//单桩基础
                        {
                            BL.TYPENAME = "单桩基础";
                        }
                        else if (typesign == "402")//框架桩基础
                        {
                            BL.TYPENAME = "框架桩基础";
                        }
                        else if (typesign == "403")//低承台桩基础
                        {
                            BL.TYPENAME = "低承台桩基础";
                        }
                        else if (typesign == "404")//高承台桩基础
                        {
                            BL.TYPENAME = "高承台桩基础";
                        }
                        else if (typesign == "405")//板桩复合直柱基础
                        {
                            BL.TYPENAME = "板桩复合直柱基础";
                        }
                        else if (typesign == "411")//人工挖孔桩基础
                        {
                            BL.TYPENAME = "人工挖孔桩基础";
                        }
                        else
                        {
                            // An unlisted code stops the action here, before FrmMain opens.
                            // BL.jctypedat already holds the unknown code, while BL.TYPENAME keeps
                            // whatever value it had before.
                            MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Closing the reader releases the .dat before FrmMain opens and before
                        // savedat may write to the same path.
                        tempDataTypeReader.Close();
                        tempDataTypeReader.Dispose();
                        // If an FrmMain is already among this form's MDI children, it is only
                        // brought to the front and the handler returns. In that case no modal copy
                        // opens, and savedat and resultdata are not called for this click.
                        foreach (Form formName in this.MdiChildren)
                        {
                            if (formName is FrmMain)
                            {
                                formName.Activate();
                                return;
                            }
                        }

                        using FrmMain frmMain = new FrmMain();
                        // ShowDialog blocks until the user closes FrmMain. The using declaration
                        // disposes the form when this block ends, after the save steps below.
                        frmMain.ShowDialog();
                        this.Text = "基础优化选型";
                        // Public.baocun is read only after the dialog returns, so its value at
                        // that moment decides whether the edited data are stored.
                        if (Public.baocun == true)
                        {
                            // savedat receives the .dat path and the row's foundation_no.
                            // resultdata then gets tempTowerFoundationFileName, which holds that
                            // same foundation_no value.
                            savedat(saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            resultdata(tempTowerFoundationFileName);
                        }
                    }//点击“保存”
                    // The "jsshu" action only locates and displays the report. It sets no Public
                    // fields, though it does overwrite str1, saveFileDialog1.FileName,
                    // BL.CurrentFileName and BL.JSSfile.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "jsshu")//点击“输出计算书”
                    {
                        OleDbConnection myConn = new OleDbConnection(Public.str);
                        string myString = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                        OleDbDataAdapter ExecCommand = new OleDbDataAdapter(myString, myConn);
                        // Like the other top-level lookups, this one binds the row's tower_no1
                        // cell, not textBox4.
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                        DataSet myDataSet = new DataSet();
                        myConn.Open();
                        ExecCommand.Fill(myDataSet, "tower_message_xx");
                        // With no matching record, the Rows[-1] access throws and Notepad is never
                        // started.
                        int k123 = myDataSet.Tables[0].Rows.Count;
                        str1 = myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_mark"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_xx"].ToString();
                        myConn.Close();
                        saveFileDialog1.FileName = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // The report path replaces the last three characters with "res", so
                        // ...\N12A2G3X.dat becomes ...\N12A2G3X.res. This relies on the name
                        // ending in a three-letter extension.
                        BL.JSSfile = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 3, 3) + "res";

                        // Notepad is launched only if the report exists; otherwise the click has
                        // no visible effect. The path handed to it is rebuilt from the same pieces
                        // and equals BL.JSSfile.
                        if (System.IO.File.Exists(BL.JSSfile))
                        {
                            Process.Start("notepad.exe", Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        }
                    }
                    // The "dat" action runs these steps in order: rebuild the .dat and check its
                    // type header, run the solver chosen by the foundation name, and write the
                    // optimised sizes to that type's table. It then rebuilds the .dat from the
                    // updated rows and shows the new concrete and steel totals in the row.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "dat")//点击“更改数据”
                    {
                        OleDbConnection myConn = new OleDbConnection(Public.str);
                        string myString = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                        OleDbDataAdapter ExecCommand = new OleDbDataAdapter(myString, myConn);
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                        ExecCommand.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                        DataSet myDataSet = new DataSet();
                        myConn.Open();
                        ExecCommand.Fill(myDataSet, "tower_message_xx");
                        // An empty result here throws before the folders are created or any file
                        // is deleted, and the outer catch reports it.
                        int k123 = myDataSet.Tables[0].Rows.Count;
                        str1 = myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_mark"].ToString() + myDataSet.Tables[0].Rows[k123 - 1]["towermessage_no_xx"].ToString();
                        Public.text12 = str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
                        Public.text28 = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        Public.text29 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        myConn.Close();
                        saveFileDialog1.FileName = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        if (!Directory.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString()))
                        {
                            Directory.CreateDirectory(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                        }
                        if (!Directory.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\提资数据"))
                        {
                            Directory.CreateDirectory(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\提资数据");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".res");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res") == true)

                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "_计算书.res");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dxf");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad");
                        }
                        if (File.Exists(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\L_" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad") == true)
                        {
                            File.Delete(Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\L_" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".ycad");
                        }
                        //-------------------------------------------------------------------------
                        string str31 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        // The row's foundation_no cell doubles as the foundation type name. str31
                        // holds that same value, and every type test below compares it with names
                        // such as 台阶式基础, not with BL.TYPENAME read from the file.
                        tempTowerFoundationFileName = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
                        // This is the first datcreate pass, with the generic arguments "1", "1",
                        // "1" and a final "0". The later pass, after the database update, passes
                        // the row's tower, foundation and geology values and a final "1".
                        datcreate(str31, saveFileDialog1.FileName, "1", "1", "1", "0");
                        ///通过.dat文件判定是什么基础
                        BL.CurrentFileName = saveFileDialog1.FileName;
                        // BL.JSSfile is derived from the .dat path by the same three-character
                        // swap used in "jsshu".
                        BL.JSSfile = BL.CurrentFileName.Remove(BL.CurrentFileName.Length - 3, 3) + "res";


                        string shujufile = "";
                        // A file-reading error stops the action with its own message before any
                        // solver runs. Examples are a missing file, an empty file (ReadLine
                        // returns null) or a type line with fewer than two fields.
                        try
                        {
                            StreamReader reader = new StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                            string line = reader.ReadLine().Trim();
                            // This branch is stricter than "edit": the first line must be "基本信息"
                            // or "TYPE", and anything else is rejected before the type code is
                            // read.
                            if (line == "基本信息" || line == "TYPE")
                            {
                                if (line == "基本信息") reader.ReadLine();//基本信息一行
                                // This is the same whitespace-to-comma split as in "edit", but
                                // here both the first field (the type code) and the second field
                                // are used.
                                string[] str = Regex.Replace(reader.ReadLine().Trim(), "\\s+", ",").Split(new char[] { ',' });
                                BL.jctypedat = str[0];
                                if (BL.jctypedat == "101")//台阶式基础
                                {
                                    BL.TYPENAME = "台阶式基础";
                                }
                                else if (BL.jctypedat == "102")//板式直柱基础
                                {
                                    BL.TYPENAME = "板式直柱基础";
                                }
                                else if (BL.jctypedat == "103")//板式斜柱基础
                                {
                                    BL.TYPENAME = "板式斜柱基础";
                                }
                                else if (BL.jctypedat == "104")//台阶式基础
                                {
                                    BL.TYPENAME = "台阶式基础";
                                }
                                else if (BL.jctypedat == "105")//板式斜柱地栓式基础
                                {
                                    BL.TYPENAME = "板式斜柱地栓式基础";
                                }
                                else if (BL.jctypedat == "106")//板式斜柱基础
                                {
                                    BL.TYPENAME = "板式斜柱基础";
                                }
                                else if (BL.jctypedat == "107")//板式直柱下沉式基础
                                {
                                    BL.TYPENAME = "板式直柱下沉式基础";
                                }
                                else if (BL.jctypedat == "108")//板式斜柱下沉式基础
                                {
                                    BL.TYPENAME = "板式斜柱下沉式基础";
                                }
                                else if (BL.jctypedat == "109")//台阶式基础
                                {
                                    BL.TYPENAME = "台阶式基础";
                                }
                                else if (BL.jctypedat == "112")//板式直柱斜坡底板基础
                                {
                                    BL.TYPENAME = "板式直柱斜坡底板基础";
                                }
                                else if (BL.jctypedat == "201" || BL.jctypedat == "204")//全掏挖基础
                                {
                                    BL.TYPENAME = "全掏挖基础";
                                }
                                else if (BL.jctypedat == "202")//半掏挖直柱基础
                                {
                                    BL.TYPENAME = "半掏挖直柱基础";
                                }
                                else if (BL.jctypedat == "203")//半掏挖斜柱基础
                                {
                                    BL.TYPENAME = "半掏挖斜柱基础";
                                }
                                else if (BL.jctypedat == "301" || BL.jctypedat == "304" || BL.jctypedat == "305")//岩石嵌固基础
                                {
                                    BL.TYPENAME = "岩石嵌固基础";
                                }
                                else if (BL.jctypedat == "302")//岩石嵌固高柱基础
                                {
                                    BL.TYPENAME = "岩石嵌固高柱基础";
                                }
                                else if (BL.jctypedat == "303")//岩石直锚基础
                                {
                                    BL.TYPENAME = "岩石直锚基础";
                                }
                                else if (BL.jctypedat == "401")//单桩基础
                                {
                                    BL.TYPENAME = "单桩基础";
                                }
                                else if (BL.jctypedat == "402")//框架桩基础
                                {
                                    BL.TYPENAME = "框架桩基础";
                                }
                                else if (BL.jctypedat == "403")//低承台桩基础
                                {
                                    BL.TYPENAME = "低承台桩基础";
                                }
                                else if (BL.jctypedat == "404")//高承台桩基础
                                {
                                    BL.TYPENAME = "高承台桩基础";
                                }
                                else if (BL.jctypedat == "405")//板桩复合直柱基础
                                {
                                    BL.TYPENAME = "板桩复合直柱基础";
                                }
                                else if (BL.jctypedat == "411")//人工挖孔桩基础
                                {
                                    BL.TYPENAME = "人工挖孔桩基础";
                                }
                                else
                                {
                                    // An unknown type code closes the reader and abandons the
                                    // action, so no solver or database update runs.
                                    MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reader.Close();
                                    return;
                                }
                                BL.jctypedat.Remove(1, 2);
                                // BL.yhys takes the second field; for a type line "101 2 0.5" it
                                // is "2". A line with a single field throws IndexOutOfRange into
                                // the catch below.
                                BL.yhys = str[1];
                            }
                            else
                            {
                                // For a header other than the two accepted ones, the action ends
                                // here with a message.
                                MessageBox.Show("请确认打开的是基础数据文件！", "基础计算程序", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            reader.Close();
                        }
                        catch
                        {
                            // Any failure while opening or parsing the file lands here and ends
                            // the click before the solver stage.
                            MessageBox.Show("打开文件出错,请确认数据文件的正确性！", "基础计算程序", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // shujufile is rebuilt from the current str1, which at this point still
                        // comes from the row-based lookup at the top of this branch.
                        shujufile = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".dat";
                        // text1 is the path with its four-character ".dat" removed, so
                        // ...\N12A2G3X.dat becomes ...\N12A2G3X. The otl solvers receive this
                        // stem, while shujufile1 keeps the full .dat path for the DLL_C204,
                        // DLL_GZZ and Wkz411 solvers.
                        string text1 = shujufile.Substring(0, shujufile.Length - 4);
                        string shujufile1 = shujufile;
                        // BL.Mfile keeps only the file name after the last backslash, and the next
                        // line drops its last four characters, so ...\N12A2G3X.dat yields
                        // N12A2G3X.
                        BL.Mfile = shujufile.Remove(0, shujufile.LastIndexOf(@"\") + 1);
                        BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4, 4);
                        // The .res report for this file is removed again before the solvers run.
                        if (File.Exists(BL.JSSfile))
                        {
                            File.Delete(BL.JSSfile);
                        }
                        // Each type branch below tests str31 on its own. The name sets are
                        // disjoint, so at most one solver runs, and a name in none of them goes
                        // straight to the quantity step. 板式直柱斜坡底板基础 is not in this list; it has
                        // its own branch.
                        if (str31 == "台阶式基础" || str31 == "板式直柱基础" || str31 == "板式斜柱基础" || str31 == "板式直柱下沉式基础" || str31 == "板式斜柱下沉式基础" || str31 == "板式斜柱地栓式基础")
                        {
                            otl.Program_Gr myg_Program_Gr = new otl.Program_Gr();
                            // Main_Gr is called with mode 0 and the extension-less stem. Its
                            // results are read afterwards from static members of otl.Program_Gr
                            // (opti_cw, opti_ch, opti_jn, opti_jw, opti_jh), not from this
                            // instance.
                            myg_Program_Gr.Main_Gr(0, text1);

                            // This maps the type name to its database table. Every name admitted
                            // by the condition above gets a table, so ssss31 is never left empty
                            // in this branch.
                            string ssss31 = "";
                            if (str31 == "台阶式基础") { ssss31 = "foundation_tjsjc"; }
                            if (str31 == "板式直柱基础") { ssss31 = "foundation_bszzjc"; }
                            if (str31 == "板式斜柱基础") { ssss31 = "foundation_bsxzjc"; }
                            if (str31 == "板式直柱下沉式基础") { ssss31 = "foundation_bszzxcsjc"; }
                            if (str31 == "板式斜柱下沉式基础") { ssss31 = "foundation_bsxzxcsjc"; }
                            if (str31 == "板式斜柱地栓式基础") { ssss31 = "foundation_bsxzdssjc"; }
 

                            // This lookup repeats the one at the top of the branch, but it takes
                            // the tower from textBox4 instead of the row's tower_no1 cell. It then
                            // overwrites the str1 field with its own result.
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            // The update key str11 is str1 followed by textBox5's text, so N12A2
                            // and G3 give N12A2G3.
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            // Writes opti_cw to foundation_zzkd and opti_ch to foundation_zzgd for
                            // the row matching the line and key. Single quotes in the line text
                            // and key are doubled so they stay inside the SQL string literals.
                            myString1 = "update " + ssss31 + " set foundation_zzkd='" + otl.Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + textBox1.Text.Replace("'", "''") + "'and towermessage_no='" + str11.Replace("'", "''") + "'";
                            updatedat(myString1, ssss31);
                            // BL.TJ_N is taken from opti_jn and sets how many numbered column
                            // pairs the loop below updates.
                            BL.TJ_N = Convert.ToInt32(otl.Program_Gr.opti_jn);

                            string ss311 = "foundation_tjcc";
                            // opti_jw and opti_jh are read from index 1 to match the 1-based
                            // column suffixes. With TJ_N = 3 the loop writes foundation_tjkd1..3
                            // and foundation_tjgd1..3 from opti_jw[1..3] and opti_jh[1..3], and
                            // index 0 is never read. The foundation_tjcc row is picked by key,
                            // foundation type and line together.
                            for (int f = 0; f < BL.TJ_N; f++)
                            {
                                myString1 = "update " + ss311 + " set foundation_tjkd" + Convert.ToString(f + 1) + "='" + otl.Program_Gr.opti_jw[f + 1].ToString() + "',foundation_tjgd" + Convert.ToString(f + 1) + "='" + otl.Program_Gr.opti_jh[f + 1].ToString() + "'where towermessage_no= '" + str11 + "' and foundation_jclx= '" + str31 + "' and transmission_no= '" + textBox1.Text + "'";
                                updatedat(myString1, ss311);
                            }
                            // This is the second datcreate pass, run only after the table updates,
                            // with the row's tower, foundation and geology values and a final "1".
                            // Every solver branch ends with this same call.
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        if (str31 == "板式直柱斜坡底板基础")
                        {
                            otl.Program_Gr myg_Program_Gr = new otl.Program_Gr();
                            // The same otl.Program_Gr solver runs here in mode 1. This type has
                            // its own table, and only the two column values are written, with no
                            // numbered-column loop.
                            myg_Program_Gr.Main_Gr(1, text1);

                            string ssss31 = "foundation_bszzxpdbjc";
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            // Writes only foundation_zzkd and foundation_zzgd, from opti_cw and
                            // opti_ch, into foundation_bszzxpdbjc.
                            myString1 = "update " + ssss31 + " set foundation_zzkd='" + otl.Program_Gr.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Gr.opti_ch.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ssss31);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        if (str31 == "全掏挖基础" || str31 == "半掏挖直柱基础" || str31 == "半掏挖斜柱基础")
                        {
                            otl.Program_Tw myg_Program_Tw = new otl.Program_Tw();
                            // otl.Program_Tw runs in mode 0 on the stem. Its results are the
                            // static members opti_rd, opti_cw, opti_ch, opti_kdw, opti_hu, opti_wu
                            // and opti_hm.
                            myg_Program_Tw.Main_Tw(0, text1);

                            string ssss310 = "";
                            if (str31 == "全掏挖基础") { ssss310 = "foundation_qtwjc"; }
                            if (str31 == "半掏挖直柱基础") { ssss310 = "foundation_btwzzjc"; }
                            if (str31 == "半掏挖斜柱基础") { ssss310 = "foundation_btwxzjc"; }
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            // The first update is common to all three types: opti_rd, opti_cw and
                            // opti_ch go into foundation_zzzjzj, foundation_zzkd and
                            // foundation_zzgd.
                            myString1 = "update " + ssss310 + " set foundation_zzzjzj='" + otl.Program_Tw.opti_rd.ToString() + "',foundation_zzkd='" + otl.Program_Tw.opti_cw.ToString() + "',foundation_zzgd='" + otl.Program_Tw.opti_ch.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ssss310);
                            // The two 半掏挖 types get four more columns, and for them
                            // foundation_kdgd is taken from opti_hu.
                            if (str31 == "半掏挖直柱基础" || str31 == "半掏挖斜柱基础")
                            {
                                myString1 = "update " + ssss310 + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + otl.Program_Tw.opti_hu.ToString() + "',foundation_dbsyzzj='" + otl.Program_Tw.opti_wu.ToString() + "',foundation_dbsyzgd='" + otl.Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                                updatedat(myString1, ssss310);
                            }
                            // The 全掏挖 type writes only foundation_kdkd and foundation_kdgd, and
                            // here foundation_kdgd comes from opti_hm rather than opti_hu.
                            if (str31 == "全掏挖基础")
                            {
                                myString1 = "update " + ssss310 + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw.ToString() + "',foundation_kdgd ='" + otl.Program_Tw.opti_hm.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                                updatedat(myString1, ssss310);
                            }
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");

                        }
                        // This name is compared only with the grid value; none of the type codes
                        // in the file table above map to it.
                        if(str31 == "全掏挖基础(戈壁碎石土)")
                        {
                            // DLL_C204 gets mode 1 and the full .dat path. Its results are read
                            // from the instance members ZB, HT, KDB and KDH after TFD_C204_Main
                            // returns.
                            DLL_C204 dLL_C204 = new DLL_C204(1, shujufile1);
                            dLL_C204.TFD_C204_Main();

                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            string sh31 = "foundation_qtwjc_gbsst";
                            // ZB, HT, KDB and KDH go into foundation_zzkd, foundation_zzgd,
                            // foundation_kdkd and foundation_kdgd of foundation_qtwjc_gbsst.
                            myString1 = "update " + sh31 + " set foundation_zzkd='" + dLL_C204.ZB.ToString() + "',foundation_zzgd ='" + dLL_C204.HT.ToString() + "',foundation_kdkd='" + dLL_C204.KDB.ToString() + "',foundation_kdgd='" + dLL_C204.KDH.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, sh31);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        if (str31 == "岩石嵌固基础" || str31 == "岩石嵌固高柱基础" || str31 == "岩石直锚基础" || str31 == "承台式岩石直锚基础")
                        {
                            otl.Program_Ys myg_Program_Ys = new otl.Program_Ys();
                            // otl.Program_Ys runs in mode 0 on the stem, and its results come from
                            // the static opti_wu, opti_wd and opti_hd.
                            myg_Program_Ys.Main_Ys(0, text1);
                            string ssss311 = "";
                            if (str31 == "岩石嵌固基础") { ssss311 = "foundation_ysqgjc"; }
                            if (str31 == "岩石嵌固高柱基础") { ssss311 = "foundation_ysqggzjc"; }
                            if (str31 == "岩石直锚基础") { ssss311 = "foundation_yszmjc"; }
                            if (str31 == "承台式岩石直锚基础") { ssss311 = "foundation_ctsyszmjc"; }
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            // Only the two 嵌固 types get a database update. 岩石直锚基础 and 承台式岩石直锚基础
                            // run the solver and rebuild the .dat without writing anything back.
                            if (str31 == "岩石嵌固基础" || str31 == "岩石嵌固高柱基础")
                            {
                                // Each result passes through Convert.ToInt32 before it is stored,
                                // so foundation_jdzj, foundation_jdzj1 and foundation_jcsm receive
                                // whole numbers.
                                myString1 = "update " + ssss311 + " set foundation_jdzj='" + Convert.ToInt32(otl.Program_Ys.opti_wu).ToString() + "',foundation_jdzj1 ='" + Convert.ToInt32(otl.Program_Ys.opti_wd).ToString() + "',foundation_jcsm='" + Convert.ToInt32(otl.Program_Ys.opti_hd).ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                                updatedat(myString1, ssss311);
                            }
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        if (str31 == "单桩基础")
                        {
                            // All four pile types use DLL_GZZ in mode 0 on the full .dat path. The
                            // results are the instance members DD and HH, plus CTB, CTH and XJJ
                            // for the cap types.
                            DLL_GZZ tempDLL_GZZ = new DLL_GZZ(0, shujufile1);
                            tempDLL_GZZ.TFD_GZZ_Main();
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            string ss341 = "foundation_dz";
                            // The single pile stores only DD in foundation_zj and HH in
                            // foundation_zsm of foundation_dz.
                            myString1 = "update " + ss341 + " set foundation_zj='" + tempDLL_GZZ.DD.ToString() + "',foundation_zsm ='" + tempDLL_GZZ.HH.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ss341);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        if (str31 == "低承台桩基础")
                        {
                            DLL_GZZ tempDLL_GZZ = new DLL_GZZ(0, shujufile1);
                            tempDLL_GZZ.TFD_GZZ_Main();
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            string ss342 = "foundation_dctz";
                            // The cap types write five columns: DD, HH, CTB, CTH and XJJ go into
                            // foundation_zj, foundation_zsm, foundation_ctkd, foundation_ctgd and
                            // foundation_zzxj.
                            myString1 = "update " + ss342 + " set foundation_zj='" + tempDLL_GZZ.DD.ToString() + "',foundation_zsm ='" + tempDLL_GZZ.HH.ToString() + "',foundation_ctkd='" + tempDLL_GZZ.CTB.ToString() + "',foundation_ctgd='" + tempDLL_GZZ.CTH.ToString() + "',foundation_zzxj='" + tempDLL_GZZ.XJJ.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ss342);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // This uses the same solver and the same five columns as 低承台桩基础; only the
                        // target table, foundation_gctz, differs.
                        if (str31 == "高承台桩基础")
                        {
                            DLL_GZZ tempDLL_GZZ = new DLL_GZZ(0, shujufile1);
                            tempDLL_GZZ.TFD_GZZ_Main();
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            string ss343 = "foundation_gctz";
                            myString1 = "update " + ss343 + " set foundation_zj='" + tempDLL_GZZ.DD.ToString() + "',foundation_zsm ='" + tempDLL_GZZ.HH.ToString() + "',foundation_ctkd='" + tempDLL_GZZ.CTB.ToString() + "',foundation_ctgd='" + tempDLL_GZZ.CTH.ToString() + "',foundation_zzxj='" + tempDLL_GZZ.XJJ.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ss343);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // Again the five-column DLL_GZZ update, this time into foundation_bzfhzz.
                        if (str31 == "板桩复合直柱基础")
                        {
                            DLL_GZZ tempDLL_GZZ = new DLL_GZZ(0, shujufile1);
                            tempDLL_GZZ.TFD_GZZ_Main();
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            string ss348 = "foundation_bzfhzz";
                            myString1 = "update " + ss348 + " set foundation_zj='" + tempDLL_GZZ.DD.ToString() + "',foundation_zsm ='" + tempDLL_GZZ.HH.ToString() + "',foundation_ctkd='" + tempDLL_GZZ.CTB.ToString() + "',foundation_ctgd='" + tempDLL_GZZ.CTH.ToString() + "',foundation_zzxj='" + tempDLL_GZZ.XJJ.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ss348);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        if (str31 == "人工挖孔桩基础")
                        {
                            otl.Program_Wkz411 myg_Program_Wkz411 = new otl.Program_Wkz411();
                            // Main_Wkz411 runs in mode 1 on the full .dat path, and Clear is then
                            // called on the same instance before its Re_ members are read below.
                            myg_Program_Wkz411.Main_Wkz411(1, shujufile1);
                            myg_Program_Wkz411.Clear();
                            
                            string ss345 = "foundation_rgwkz";
                            OleDbConnection myConn1 = new OleDbConnection(Public.str);
                            string myString1 = " SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                            OleDbDataAdapter sdapt1 = new OleDbDataAdapter(myString1, myConn1);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@tower", textBox4.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@line", textBox1.Text);
                            sdapt1.SelectCommand.Parameters.AddWithValue("@mark", Convert.ToString(Public.text46) ?? "");
                            DataSet myDataSet1 = new DataSet();
                            myConn1.Open();
                            sdapt1.Fill(myDataSet1, "tower_message_xx");
                            int k11 = myDataSet1.Tables[0].Rows.Count;
                            str1 = myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_mark"].ToString() + myDataSet1.Tables[0].Rows[k11 - 1]["towermessage_no_xx"].ToString();
                            string str11 = str1 + textBox5.Text;
                            myConn1.Close();
                            // Six results go into foundation_rgwkz: Re_zgjsl, Re_zj, Re_zms,
                            // Re_kdk, Re_kdg and Re_zgjzj fill foundation_zzjsl, foundation_zj,
                            // foundation_zsm, foundation_kdk, foundation_kdg and foundation_zzjzj.
                            myString1 = "update " + ss345 + " set foundation_zzjsl='" + myg_Program_Wkz411.Re_zgjsl.ToString() + "',foundation_zj='" + myg_Program_Wkz411.Re_zj.ToString() + "',foundation_zsm='" + myg_Program_Wkz411.Re_zms.ToString() + "',foundation_kdk='" + myg_Program_Wkz411.Re_kdk.ToString() + "',foundation_kdg='" + myg_Program_Wkz411.Re_kdg.ToString() + "',foundation_zzjzj='" + myg_Program_Wkz411.Re_zgjzj.ToString() + "'where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + str11 + "'";
                            updatedat(myString1, ss345);
                            datcreate(str31, saveFileDialog1.FileName, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), "1");
                        }
                        // The .cad path is built from the current str1. After a solver branch,
                        // that is the value from the branch's textBox4-based lookup, not the
                        // row-based one from the top of this action.
                        shujufile = Public.text31 + @"\" + textBox1.Text + "\\详细设计\\" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + @"\" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + @"\" + str1 + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + ".cad";
                        // The quantity step uses its own name lists. Next to the otl Gr types,
                        // this one also admits 岩石地面重力式基础 and 板式直柱斜坡底板基础.
                        if (str31 == "台阶式基础" || str31 == "板式直柱基础" || str31 == "板式斜柱基础" || str31 == "板式直柱下沉式基础" || str31 == "板式斜柱下沉式基础" || str31 == "板式斜柱地栓式基础" || str31 == "岩石地面重力式基础" || str31 == "板式直柱斜坡底板基础")
                        {
                            cad.Program_Gr myg_Program_Gr = new cad.Program_Gr();
                            // cad.Program_Gr reads the .cad path in mode 0. Re_hnt_all and Re_gj
                            // are written to the foundation_hnt and foundation_gc cells with two
                            // decimals, so 3.14159 shows as 3.14.
                            myg_Program_Gr.Main_Gr(0, shujufile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = myg_Program_Gr.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = myg_Program_Gr.Re_gj.ToString("0.00");
                        }
                        // The 戈壁碎石土 variant shares the cad.Program_Tw quantity step with the other
                        // three 掏挖 types.
                        if (str31 == "全掏挖基础" || str31 == "半掏挖直柱基础" || str31 == "半掏挖斜柱基础" || str31== "全掏挖基础(戈壁碎石土)")
                        {
                            cad.Program_Tw myg_Program_Tw = new cad.Program_Tw();
                            myg_Program_Tw.Main_Tw(0, shujufile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = myg_Program_Tw.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = myg_Program_Tw.Re_gj.ToString("0.00");
                        }
                        // 掏挖型岩石嵌固基础 appears only in this list, so for that name no solver runs,
                        // but the rock quantity step does.
                        if (str31 == "岩石嵌固基础" ||
                                    str31 == "岩石嵌固高柱基础" ||
                                    str31 == "岩石直锚基础" ||
                                    str31 == "承台式岩石直锚基础" ||
                                    str31 == "掏挖型岩石嵌固基础"
                                    )
                        {
                            cad.Program_Ys myg_Program_Ys = new cad.Program_Ys();
                            myg_Program_Ys.Main_Ys(0, shujufile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = myg_Program_Ys.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = myg_Program_Ys.Re_gj.ToString("0.00");
                        }
                        // 人工挖孔桩基础 joins the other four pile types in cad.Program_Gzz, although its
                        // solver above was Wkz411.
                        if (str31 == "单桩基础" || str31 == "低承台桩基础" || str31 == "高承台桩基础" || str31 == "板桩复合直柱基础" || str31 == "人工挖孔桩基础")
                        {
                            cad.Program_Gzz g = new cad.Program_Gzz();
                            g.Main_Gzz(0, shujufile);
                            dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = g.Re_hnt_all.ToString("0.00");
                            dataGridView1.CurrentRow.Cells["foundation_gc"].Value = g.Re_gj.ToString("0.00");
                        }
                        // button4_Click1 runs after the grid cells are updated, with this click's
                        // sender and args. resultdata1 then gets the foundation_no value.
                        button4_Click1(sender, e);
                        resultdata1(tempTowerFoundationFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the branches is shown with its message in an
                // information box, and the handler returns normally. Steps already completed, such
                // as deleted files or written table rows, stay as they are.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
