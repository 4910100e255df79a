/*
 * Saves foundation results for one project, tower and geology. The two update helpers write one
 * grid row's concrete and steel quantities back to line_foundation. The save handler replaces the
 * matching line_foundation rows with the grid's rows, copies the first ticked row's result files,
 * and adds its totals to DataGridView3. A cell click ticks only the clicked row in the xuanze
 * column, and mouse-up commits that tick so the save handler can read it. Each database step opens
 * a new OleDbConnection from Public.str, binds positional ? parameters and closes the connection
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        /// <summary>
        /// Copies the calculated quantities in Public.hnt and Public.gc into the current grid row,
        /// then writes them to the line_foundation row keyed by project textBox1, foundation a,
        /// tower textBox2 and geology comboBox1. With no current row, CurrentRow is null, the first
        /// line throws and the catch shows the message.
        /// </summary>
        private void resultdata(string a)//更新数据库，把计算结果保存到数据库
        {
            try
            {
                dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = Public.hnt;
                dataGridView1.CurrentRow.Cells["foundation_gc"].Value = Public.gc;
                DataSet ds = new DataSet();
                // OleDb binds ? markers by position, not by name, so the six AddWithValue calls
                // below must stay in marker order: hnt, gc, transmission, foundation, tower,
                // geology.
                string sql = "update line_foundation set foundation_hnt=?,foundation_gc=?" +
   " where transmission_no=? and foundation_no=? and tower_no=? and geology_no=?"; OleDbConnection Conn = new OleDbConnection(Public.str);
                OleDbDataAdapter objCommand = new OleDbDataAdapter(sql, Conn);
                // A null cell is sent as an empty string rather than DBNull, and a null a is
                // handled the same way.
                objCommand.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["foundation_hnt"].Value?.ToString() ?? "");
                objCommand.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["foundation_gc"].Value?.ToString() ?? "");
                objCommand.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                objCommand.SelectCommand.Parameters.AddWithValue("?", a ?? "");
                objCommand.SelectCommand.Parameters.AddWithValue("?", textBox2.Text);
                objCommand.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                Conn.Open();
                // The UPDATE runs as the adapter's select command when Fill executes it; it
                // returns no rows, so ds stays empty and only the update itself has an effect.
                objCommand.Fill(ds, "line_foundation");
                Conn.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Same update as resultdata, but the grid is not changed first: it saves whatever
        /// quantities the current row already holds in its foundation_hnt and foundation_gc cells.
        /// </summary>
        private void resultdata1(string a)//更新数据库，把计算结果保存到数据库
        {
            try
            {
                DataSet ds = new DataSet();
                string sql = "update line_foundation set foundation_hnt=?,foundation_gc=?" +
   " where transmission_no=? and foundation_no=? and tower_no=? and geology_no=?"; OleDbConnection Conn = new OleDbConnection(Public.str);
                OleDbDataAdapter objCommand = new OleDbDataAdapter(sql, Conn);
                objCommand.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["foundation_hnt"].Value?.ToString() ?? "");
                objCommand.SelectCommand.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["foundation_gc"].Value?.ToString() ?? "");
                objCommand.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                objCommand.SelectCommand.Parameters.AddWithValue("?", a ?? "");
                objCommand.SelectCommand.Parameters.AddWithValue("?", textBox2.Text);
                objCommand.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                Conn.Open();
                objCommand.Fill(ds, "line_foundation");
                Conn.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Treats the xuanze checkbox column as a single choice across the grid.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 means a header click, which leaves all ticks
            // unchanged.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Every row's xuanze cell is set on each click, so afterwards only the clicked
                    // row is ticked; clicking an already ticked row keeps it ticked instead of
                    // clearing it.
                    DataGridViewCheckBoxCell checkCell1 = dataGridView1.Rows[i].Cells["xuanze"] as DataGridViewCheckBoxCell;
                    if (i != e.RowIndex)
                    {
                        checkCell1.Value = false;

                    }
                    else
                    {
                        checkCell1.Value = true;
                    }
                }
            }

        }

        /// <summary>
        /// Ends the grid's pending edit so a checkbox clicked in xuanze has its new state in Value
        /// by the time other code reads that column.
        /// </summary>
        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            dataGridView1.EndEdit();
        }
        /// <summary>
        /// Empties dir recursively: files are deleted, subfolders are emptied by a recursive call
        /// and then removed, but dir itself is left in place.
        /// </summary>
        public static void DeleteFolder(string dir)
        {
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (File.Exists(d))
                {
                    FileInfo fi = new FileInfo(d);
                    // Attributes.ToString() lists the set flags, for example "ReadOnly, Archive",
                    // so the substring test finds ReadOnly among others; setting Normal before
                    // File.Delete clears every other attribute as well.
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        fi.Attributes = FileAttributes.Normal;

                    File.Delete(d);//直接删除其中的文件
                }
                else
                {
                    DirectoryInfo d1 = new DirectoryInfo(d);
                    // Only non-empty folders need the recursive call; Directory.Delete(d) without
                    // the recursive flag requires the folder to be empty by the time it runs.
                    if (d1.GetFileSystemInfos().Length != 0)
                    {
                        DeleteFolder(d1.FullName);////递归删除子文件 
                    }
                    Directory.Delete(d);
                }
            }
        }

        /// <summary>
        /// Save handler in three phases: delete the line_foundation rows for the project, tower and
        /// geology; insert one row per grid row; then, for the first ticked row that has both
        /// quantities, copy its result files and write its totals into DataGridView3. The phases
        /// share no transaction, so each earlier phase's writes remain when a later one throws.
        /// </summary>
        private void button4_Click1(object sender, EventArgs e)
        {
            try
            {
                #region 把数据表中该工程基础清空
                // Foundation type names used by the file step, which deletes one target file per
                // name so that only the copied type's file stays in the tower-geology folder.
                string[] nName = { "台阶式基础", "板式直柱基础", "板式直柱斜坡底板基础", "板式斜柱基础", "全掏挖基础", "半掏挖直柱基础", "半掏挖斜柱基础", "岩石嵌固基础",
                "岩石嵌固高柱基础", "掏挖型岩石嵌固基础", "单桩基础", "框架桩基础", "低承台桩基础","高承台桩基础", "板桩复合直柱基础", "人工挖孔桩基础", "板式直柱下沉式基础",
                  "板式斜柱下沉式基础", "板式斜柱地栓式基础", "岩石直锚基础", "承台式岩石直锚基础" };
                OleDbConnection conn = new OleDbConnection(Public.str);//连接数据库
                string sql;
                // Public.db chooses between the Access form "delete *" and the plain "delete" form
                // of the same statement.
                if (Public.db == true)
                {
                    sql = " delete * from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                else
                {
                    sql = " delete  from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                OleDbDataAdapter boat1 = new OleDbDataAdapter(sql, conn);//创建适配器连接对象
                // Delete keys are project textBox1, tower comboBox2 and geology comboBox1; here
                // the tower comes from comboBox2, whereas resultdata takes it from textBox2.
                boat1.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                boat1.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                boat1.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                DataSet boat = new DataSet();
                conn.Open();
                boat1.Fill(boat, "line_foundation");//把数据源数据进行填充 
                conn.Close();
                #endregion
                #region 把datagridview数据写入数据表
                // Reads the same keys again right after the delete, so the result is normally
                // empty; it gives myTable the line_foundation columns and gives the command
                // builder a SELECT to derive its INSERT from.
                OleDbConnection Conn = new OleDbConnection(Public.str);//连接数据库
                OleDbDataAdapter objCommand = new OleDbDataAdapter(
                    " SELECT * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?",
                    Conn);//创建适配器连接对象
                objCommand.SelectCommand.Parameters.AddWithValue("?", textBox1.Text);
                objCommand.SelectCommand.Parameters.AddWithValue("?", comboBox2.Text);
                objCommand.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);

                DataSet ds = new DataSet();
                Conn.Open();
                objCommand.Fill(ds, "line_foundation");//把数据源数据进行填充
                Conn.Close();

                DataTable myTable = ds.Tables["line_foundation"];

                int row_count = dataGridView1.RowCount;
                // Each grid row becomes a new DataRow in the Added state, with its tower and
                // geology taken from its own cells rather than from the combo boxes; for example,
                // three grid rows give three INSERTs.
                for (int j = 0; j < row_count; j++)
                {
                    DataRow curRow;
                    curRow = myTable.NewRow();                                              //使用 NewRow 增加行

                    curRow["transmission_no"] = textBox1.Text;//工程号
                    // Convert.ToString gives an empty string for an empty cell.
                    curRow["foundation_no"] = Convert.ToString(dataGridView1.Rows[j].Cells["foundation_no"].Value);//基础类型
                    curRow["tower_no"] = Convert.ToString(dataGridView1.Rows[j].Cells["tower_no1"].Value);//塔位号
                    curRow["geology_no"] = Convert.ToString(dataGridView1.Rows[j].Cells["geology_no"].Value);//地质号
                    curRow["foundation_hnt"] = Convert.ToString(dataGridView1.Rows[j].Cells["foundation_hnt"].Value);//混凝土量
                    curRow["foundation_gc"] = Convert.ToString(dataGridView1.Rows[j].Cells["foundation_gc"].Value);//钢材量
                    curRow["xuanze"] = dataGridView1.Rows[j].Cells["xuanze"].Value;
                    myTable.Rows.Add(curRow);                                              //使用 Add方法添加进 DataTable
                }

                // The builder derives the INSERT from objCommand's SELECT and has to exist before
                // Update is called.
                OleDbCommandBuilder objCommandBuilder = new OleDbCommandBuilder(objCommand);    //把datatable数据写入数据库
                // With an empty grid GetChanges returns null and nothing is inserted, so the
                // delete above leaves no rows for these keys.
                if (ds.GetChanges() != null)//如果数据集有更改,则更新到数据库
                {
                    objCommand.Update(ds.Tables["line_foundation"]);
                    ds.AcceptChanges();//保存更新过的数据
                }
                #endregion
                #region 生成计算结果
                // Looks for the first ticked row; both branches below return, so at most one row
                // is handled per click, and a grid with no ticked row ends silently.
                for (int f = 0; f < dataGridView1.Rows.Count; f++)
                {
                    int selectedindex = 0;
                    // Convert.ToBoolean(null) is false, so a checkbox that was never set counts as
                    // unticked.
                    bool ssss = Convert.ToBoolean(((DataGridViewCheckBoxCell)dataGridView1.Rows[f].Cells["xuanze"]).Value);
                    if (ssss)
                    {
                        // Both quantities must be non-empty; a null cell makes ToString throw, and
                        // the outer catch reports it.
                        if (ssss == true && dataGridView1.Rows[f].Cells["foundation_hnt"].Value.ToString() != "" && dataGridView1.Rows[f].Cells["foundation_gc"].Value.ToString() != "")
                        {
                            // The target folder is text31, then the project, then tower and
                            // geology joined without a separator, so tower T1 and geology G2 give
                            // folder T1G2; CreateDirectory also creates any missing parent
                            // folders.
                            if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString()))
                            {
                                Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString());//建立文件夹
                            }
                            #region 删除文件
                            // The source file lives in text31\project\tower\foundation and is
                            // named L_ + b + geology + foundation + .ycad. When it exists, the
                            // target copy for every name in nName is deleted first (File.Delete
                            // ignores files that are absent), then the source is copied over with
                            // overwrite.
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".ycad") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".ycad");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".ycad",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                            }
                            // Same delete-then-copy pattern for the .dat file, without the L_
                            // prefix; the blocks below repeat it for .cad, .dxf, .res and
                            // _计算书.res.
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".dat");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat", true);
                            }//dat

                            // Repeats the .dat step with identical paths, so that file is cleared
                            // and copied a second time.
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".dat");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat", true);
                            }//dat

                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".cad") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".cad");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".cad",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".cad", true);
                            }//cad

                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dxf") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".dxf");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dxf",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dxf", true);
                            }//dxf

                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".res") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".res");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".res",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".res", true);
                            }//result

                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "_计算书.res") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + "_计算书.res");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "_计算书.res",
                               Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + "_计算书.res", true);
                            }//result
                            // Tests the ycad just copied into the tower-geology folder; if it is
                            // present, that ycad and the folder's .dat are copied into the
                            // project's 提资数据 folder, after that folder's ycad files are cleared
                            // for every type name with this geology. 提资数据 is not created here, and
                            // the .dat copy needs its source to exist; either one missing throws
                            // into the catch.
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".ycad") == true)
                            {
                                for (int i = 0; i < nName.Length; i++)
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据" + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + nName[i] + ".ycad");
                                }
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".ycad",
                               Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据" + "\\" + "L_" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + dataGridView1.Rows[f].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat",
                               Public.text31 + "\\" + textBox1.Text + "\\" + "提资数据" + "\\" + b + dataGridView1.Rows[f].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[f].Cells["foundation_no"].Value.ToString() + ".dat", true);
                            }//柱子一起提
                            #endregion
                            #region 增加混凝土和钢筋
                            // Removes the DataGridView3 rows for this tower (comboBox2) and
                            // geology (comboBox1) and keeps the last removed position in
                            // selectedindex; with no match it stays 0 and the new row goes at the
                            // top.
                            for (int xxxx = 0; xxxx < DataGridView3.Rows.Count; xxxx++)
                            {
                                if (DataGridView3.Rows[xxxx].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == comboBox2.Text && DataGridView3.Rows[xxxx].Cells["Column1"].Value.ToString() == comboBox1.Text)
                                {
                                    DataGridViewRow row = DataGridView3.Rows[xxxx];

                                    selectedindex = xxxx;
                                    DataGridView3.Rows.Remove(row);
                                }
                            }

                            // A blank row is inserted at that position and then filled, so a
                            // recalculated entry replaces the old one in place; for example, a
                            // match at row 4 is removed and the new row becomes row 4.
                            DataGridViewRow rows = new DataGridViewRow();
                            DataGridView3.Rows.Insert(selectedindex, rows);

                            int index = selectedindex;
                            DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn1"].Value = comboBox2.Text;
                            // Drops "-" and the height from textBox2 and keeps the rest. For
                            // example, "ZB1-24" gives "ZB1" here and "24" in the next column, and
                            // "ZB1-9" gives "ZB1" and "9". Text shorter than two characters throws,
                            // and the message box below reports it.
                            DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn2"].Value = Public.ModuleName(textBox2.Text);
                            // Only the last two characters of textBox2 are used for the height, so
                            // a three-digit height such as "ZB1-100" gives "00".
                            if (textBox2.Text.Substring(textBox2.Text.Length - 2).Contains("-"))
                            {
                                DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn3"].Value = textBox2.Text.Substring(textBox2.Text.Length - 2).Replace("-", "");
                            }
                            else
                            {
                                DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn3"].Value = textBox2.Text.Substring(textBox2.Text.Length - 2);
                            }
                            // Column2 holds the count from textBox3, which also multiplies both
                            // quantities below.
                            DataGridView3.Rows[index].Cells["Column2"].Value = textBox3.Text;
                            DataGridView3.Rows[index].Cells["Column1"].Value = comboBox1.Text;
                            DataGridView3.Rows[index].Cells["Column3"].Value = dataGridView1.Rows[f].Cells["foundation_no"].Value;
                            double htsl = Convert.ToDouble(Convert.ToString(dataGridView1.Rows[f].Cells[ "foundation_hnt"].Value)) * Convert.ToDouble(textBox3.Text);
                            double gjl = Convert.ToDouble(Convert.ToString(dataGridView1.Rows[f].Cells["foundation_gc"].Value)) * Convert.ToDouble(textBox3.Text);
                            DataGridView3.Rows[index].Cells["Column4"].Value = htsl.ToString();
                            DataGridView3.Rows[index].Cells["Column5"].Value = gjl.ToString();
                            #endregion
                            // Makes the new row the current one, so it is selected and scrolled
                            // into view.
                            DataGridView3.CurrentCell = DataGridView3.Rows[index].Cells[0];
                            return;
                        }
                        else
                        {
                            // The ticked row has no concrete or steel value, so no files are
                            // copied and no summary row is written; the database rows were already
                            // rewritten above.
                            MessageBox.Show("选中行没有计算结果，请核对");
                            return;
                        }
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                // A failure in any phase lands here, so a file error after the save leaves the new
                // line_foundation rows in place while the file copies and the summary row are only
                // partly done.
                MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}
