/*
 * Handles the buttons and grid events of the foundation edit form. button4 replaces the stored
 * line_foundation records for one line, tower and geology with the rows of dataGridView1. For the
 * first ticked row it then prepares the CAD and data files and records the choice as a row of
 * DataGridView3. button5 checks DataGridView3 against the module and geology lists in Public, then
 * rewrites tower_message_cs for the line in module order. Both rebuild a table by deleting the
 * matching records and inserting fresh rows through an OleDbCommandBuilder. button5 assigns b from
 * Public.Arra6 and button4 puts b into file names, so button4's paths use whatever value b was
 * last given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        /// <summary>
        /// 优化成功回填优化计算过的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Any failure here, whether from the database, a file copy or a number parse, ends in
            // the catch below with only a message box. Steps already done stay done, such as the
            // delete below.
            try
            {
                OleDbConnection OleCon2 = new OleDbConnection(Public.str);//创建连接
                string insertstr2 = "";
                // Public.db picks the SQL form: "delete * from" when it is true, plain "delete
                // from" when it is false.
                if (Public.db)
                {
                    insertstr2 = @" delete * from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                else
                {
                     insertstr2 = @" delete  from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";        
                }
                // The DELETE runs as the adapter's SelectCommand through Fill. It returns no rows,
                // so dt2 stays empty and only the delete matters. OleDb parameters bind by
                // position, so the AddWithValue calls must follow the order of the ? marks.
                OleDbDataAdapter OleDa2 = new OleDbDataAdapter(insertstr2, OleCon2);
                OleDa2.SelectCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                OleDa2.SelectCommand.Parameters.AddWithValue("@tower_no", this.textBox2.Text);
                OleDa2.SelectCommand.Parameters.AddWithValue("@geology_no", this.comboBox1.Text);
                DataSet dt2 = new DataSet();
                OleCon2.Open();
                OleDa2.Fill(dt2, "line_foundation");
                OleCon2.Close();

                OleDbConnection OleCon1 = new OleDbConnection(Public.str);//创建连接
                // Selecting by the same keys right after the delete gives an empty table that
                // still carries the schema. It also gives an adapter whose SELECT the command
                // builder can turn into an INSERT.
                OleDbDataAdapter OleDa1 = new OleDbDataAdapter(" SELECT * from line_foundation where transmission_no = ? and tower_no=? and geology_no=? order by tower_no", OleCon1);
                OleDa1.SelectCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                OleDa1.SelectCommand.Parameters.AddWithValue("@tower_no", this.textBox2.Text);
                OleDa1.SelectCommand.Parameters.AddWithValue("@geology_no", this.comboBox1.Text);
                DataSet dt1 = new DataSet();
                OleCon1.Open();
                OleDa1.Fill(dt1, "line_foundation");
                OleCon1.Close();

                DataTable dt11 = dt1.Tables["line_foundation"];
                // Every grid row becomes a new record, ticked or not. The line comes from
                // textBox1, while tower, geology and foundation come from each row's own cells.
                int pt = this.dataGridView1.RowCount;
              
                for (int k = 0; k < pt; k++)
                {
                    DataRow dr = dt11.NewRow();
                    dr["transmission_no"] = this.textBox1.Text;
                    dr["foundation_no"] = this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString();

                    dr["tower_no"] = this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString();

                    dr["geology_no"] = this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString();
                    dr["foundation_hnt"] = this.dataGridView1.Rows[k].Cells["foundation_hnt"].Value.ToString();
                    dr["foundation_gc"] = this.dataGridView1.Rows[k].Cells["foundation_gc"].Value.ToString();
                    // xuanze is stored as the check box cell's raw value.
                    dr["xuanze"] = this.dataGridView1.Rows[k].Cells["xuanze"].Value;//是否选中

                    dt11.Rows.Add(dr);

                }
                // Creating the builder attaches it to OleDa1, so Update below has an INSERT
                // command. No variable is needed to keep it.
                new OleDbCommandBuilder(OleDa1);
                // GetChanges returns null when no rows were added, for example with an empty grid,
                // and then Update is skipped.
                if (dt1.GetChanges() != null)
                {
                    OleDa1.Update(dt1.Tables["line_foundation"]);
                    dt1.AcceptChanges();
                }              
                // Both branches below return, so only the first ticked row is handled and later
                // ticked rows are ignored. When no row is ticked, the method ends after the
                // database save.
                for (int k = 0; k < this.dataGridView1.Rows.Count; k++)
                {
                    // Convert.ToBoolean turns a null cell value into false, so an untouched check
                    // box counts as not ticked.
                    bool selected = Convert.ToBoolean(((DataGridViewCheckBoxCell)this.dataGridView1.Rows[k].Cells["xuanze"]).Value);
                    if (selected)
                    {
                        // The row must have both a concrete and a steel result. A ticked row
                        // missing either shows a message and stops.
                        if(selected && this.dataGridView1.Rows[k].Cells["foundation_hnt"].Value.ToString() != "" && this.dataGridView1.Rows[k].Cells["foundation_gc"].Value.ToString() != "")
                        {
                            //判断地基式样文件夹是否存在，如果不存在则创建，
                            if (!Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString()))
                            {
                                // The folder name joins tower number and geology with no
                                // separator. Tower "Z1" with geology "A" gives the folder Z1A
                                // under the line folder.
                                Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString());

                            }
                            //判断地基式样文件夹是否存在，如果存在则清空，
                            DeleteFolder(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString());//文件夹清空

                            //根据地质条件拷贝默认的cad文件
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString()+ "\\" + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString()  + "\\L_" + b+ this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString()+this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {
                                // The source sits under line\tower\foundation and is named L_ + b
                                // + geology + foundation + ".ycad". With b "M1", geology "A" and
                                // foundation "J1" that is L_M1AJ1.ycad. It is copied under the
                                // same name into the folder cleared above, overwriting.
                                File.Copy(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                            }

                            //判断提资数据文件夹是否存在，如果存在则清空，
                            if (Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据"))
                            {
                                // 提资数据 is one folder per line and is deleted recursively each
                                // time. It therefore holds only the files of the latest row
                                // processed.
                                DirectoryInfo dir = new DirectoryInfo(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据");
                                dir.Delete(true);//执行DirectoryInfo类的Delete方法时,
                            }
                            //判断提资数据文件夹是否存在，如果不存在则创建，
                            if (!Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据"))
                            {
                                // Right after the delete above the folder is always missing, so it
                                // is always recreated here.
                                Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据");

                            }
                            //修改复制文件夹为提资数据
                            //拷贝提资数据格式文件
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() +  "\\" + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString()+ "\\L_" + b + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString()+this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据" + "\\L_" + b + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString()+this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                                // The .dat file has no L_ prefix and comes from the same
                                // foundation folder. It is copied only when the .ycad exists,
                                // because the existence check covers the .ycad alone.
                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + this.dataGridView1.Rows[k].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + "\\" + b+ this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString()+this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".dat", Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据" + "\\"+ b + this.dataGridView1.Rows[k].Cells["geology_no"].Value.ToString() +this.dataGridView1.Rows[k].Cells["foundation_no"].Value.ToString() + ".dat", true);
                            }
                            // Existing DataGridView3 rows with the module in comboBox2 and the
                            // geology in comboBox1 are removed. The row added below then takes
                            // their place.
                            for (int i = 0; i < DataGridView3.Rows.Count; i++)
                            {
                                if (DataGridView3.Rows[i].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == this.comboBox2.Text && DataGridView3.Rows[i].Cells["Column1"].Value.ToString() == this.comboBox1.Text)
                                {
                                    DataGridViewRow row = DataGridView3.Rows[i];//先将选择行赋值给DataGridViewRow
                                    DataGridView3.Rows.Remove(row);//再移除该行
                                }
                            }
                            DataGridViewRow workrow = new DataGridViewRow();    //定义一个DataGridViewRow对象
                            // Rows.Add appends the new row at the end and returns its index, which
                            // the cell writes below use.
                            int workindex = DataGridView3.Rows.Add(workrow);
                            DataGridView3.Rows[workindex].Cells["DataGridViewTextBoxColumn1"].Value = this.comboBox2.Text;
                            // "-" and the height are cut off the tower number to form the name,
                            // and the last two characters become the height. Input shorter than
                            // two characters throws here.
                            DataGridView3.Rows[workindex].Cells["DataGridViewTextBoxColumn2"].Value = Public.ModuleName(this.textBox2.Text);//名称根据杆塔号计算
                            // The height is the last two characters of the tower number with any
                            // "-" removed. "ZM1-30" gives "30" and "ZM1-9" gives "-9", stored as
                            // "9".
                            if (this.textBox2.Text.Substring(this.textBox2.Text.Length - 2).Contains("-"))
                            {
                                DataGridView3.Rows[workindex].Cells["DataGridViewTextBoxColumn3"].Value = this.textBox2.Text.Substring(this.textBox2.Text.Length - 2).Replace("-", "");
                            }
                            else
                            {
                                DataGridView3.Rows[workindex].Cells["DataGridViewTextBoxColumn3"].Value = this.textBox2.Text.Substring(this.textBox2.Text.Length - 2);
                            }
                            // textBox3 holds the tower count, which is stored here and also
                            // multiplies the per-foundation quantities below.
                            DataGridView3.Rows[workindex].Cells["Column2"].Value = this.textBox3.Text;
                            DataGridView3.Rows[workindex].Cells["Column1"].Value = this.comboBox1.Text;
                            DataGridView3.Rows[workindex].Cells["Column3"].Value = this.dataGridView1.Rows[k].Cells["foundation_no"].Value;
                            // Total concrete is the foundation's concrete times the tower count.
                            // For example 12.5 × 4 gives "50". A non-numeric value throws
                            // FormatException, which the catch reports.
                            double gtxhnt = (Convert.ToDouble(Convert.ToString(this.dataGridView1.Rows[k].Cells["foundation_hnt"].Value)) * Convert.ToDouble(this.textBox3.Text));//DataGridView3复制进的地基根数*单个基础混凝土
                            DataGridView3.Rows[workindex].Cells["Column4"].Value = gtxhnt.ToString();
                            double gtxgc = (Convert.ToDouble(Convert.ToString(this.dataGridView1.Rows[k].Cells["foundation_gc"].Value)) * Convert.ToDouble(this.textBox3.Text));//DataGridView3复制进的地基根数*单个钢材
                            DataGridView3.Rows[workindex].Cells["Column5"].Value = gtxgc.ToString();
                            
                            // Ends the scan after the first ticked row has been written to
                            // DataGridView3.
                            return;

                        }
                        else
                        {
                            // Shown when the first ticked row has an empty concrete or steel
                            // value. Nothing is copied and DataGridView3 is unchanged.
                            MessageBox.Show("选中行没有计算结果，请核对");
                            return;
                        }
                        

                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 行状态改变后刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView3_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Repaints DataGridView3 after any row state change, such as a selection.
            DataGridView3.Refresh();//刷新

        }
        /// <summary>
        /// 保存，这一部分的保存是为了保存文件到数据库中，具体保存方法和其他的DataGridView不同，特此注明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            // One connection serves the delete, the select and Update. The catch closes it if an
            // error leaves it open.
            OleDbConnection OleCon = new OleDbConnection(Public.str);//创建连接
            
            try
            {
                // With an empty grid, every tower_message_cs record for the line is deleted and
                // the form is closed. Close does not end this method, and the code below still
                // runs.
                if (DataGridView3.Rows.Count == 0)
                {
                    string con1 = "";
                    if (Public.db)
                    {
                        con1 = @" delete * from  tower_message_cs where towermessage_line=?";
                    }
                    else
                    {
                        con1 = @" delete  from  tower_message_cs where towermessage_line=?";
                    }
                    OleDbDataAdapter OleDa1 = new OleDbDataAdapter(con1, OleCon);
                    OleDa1.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                    DataSet dt3 = new DataSet();
                    OleCon.Open();
                    OleDa1.Fill(dt3, "tower_message_cs");
                    OleCon.Close();
                    Close();//关闭窗体
                }
                //q2检验是否有为计算模块
                bool jxbc = false;
                // For each module q, columns 4 to 14 of Public.borehole row q hold geology
                // conditions. Each non-empty one should have a DataGridView3 row with module b and
                // that geology.
                for (int q = 0; q <Public.Arra6.Count; q++)
                {
                    // b keeps the last module checked after this loop, and button4 reads it when
                    // it builds file names.
                    b = Convert.ToString(Public.Arra6[q]);
                    for (int i = 4; i < 15; i++)
                    {
                        if (Public.borehole[q, i] != "" && Public.borehole[q, i] != null)
                        {
                            // A matching row breaks the search. Reaching the last row without a
                            // match asks whether to continue. With no rows at all the loop body
                            // never runs, so nothing is asked.
                            for (int k = 0; k < DataGridView3.Rows.Count; k++)
                            {
                                //存在未计算的模块且地质条件相应的加1
                                if (DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == b && DataGridView3.Rows[k].Cells["Column1"].Value.ToString() == Public.borehole[q, i])
                                {
                                    break;
                                }
                                else if (k == DataGridView3.Rows.Count - 1)
                                {
                                    if (MessageBox.Show("杆塔模块编号：" + b + "  地质条件：" + Public.borehole[q, i] + "  没有进行优化，是否继续保存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                                    {
                                        // OK sets jxbc, which breaks all three loops, so one
                                        // confirmation skips checking the remaining modules and
                                        // geologies.
                                        jxbc = true;
                                        break;


                                    }
                                    else
                                    {
                                        // Cancel leaves without touching the database, and the
                                        // form stays open.
                                        return;
                                    }
                                }

                            }
                        }
                        if (jxbc)
                        {
                            break;
                        }
                    }
                    if (jxbc)
                    {
                        break;
                    }
                 
               }

                // All records for the line are deleted before the grid is inserted, so the grid
                // replaces them completely.
                string con = "";
                if (Public.db)
                {
                     con = @" delete * from  tower_message_cs where towermessage_line=?";
                }
                else
                {
                    con = @" delete  from  tower_message_cs where towermessage_line=?";
                }
                OleDbDataAdapter OleDa = new OleDbDataAdapter(con, OleCon);
                OleDa.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                DataSet dt = new DataSet();
                OleCon.Open();
                OleDa.Fill(dt, "tower_message_cs");
                OleCon.Close();
                // Re-selecting after the delete gives an empty table with schema, plus an adapter
                // for the command builder below.
                OleDbDataAdapter OleDa2 = new OleDbDataAdapter(" SELECT * from tower_message_cs where towermessage_line=? order by ID", OleCon);
                OleDa2.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                DataSet dt2 = new DataSet();
                OleCon.Open();
                OleDa2.Fill(dt2, "tower_message_cs");
                OleCon.Close();
                DataTable dt1 = dt2.Tables["tower_message_cs"];
                //控制模块顺序

                int z = DataGridView3.RowCount;
                //控制模块顺序

                for (Int32 n = 0; n < Public.Arra6.Count; n++)
                {
                    for (int k = 0; k < z; k++)
                    {
                        if (DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == Public.Arraypx[n] && Public.Arraypx[n] != null && Public.Arraypx[n] != "")
                        {
                            DataRow dr = dt1.NewRow();
                            dr["towermessage_line"] = this.textBox1.Text;
                            dr["towermessage_gtmkbh"] = DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn1"].Value.ToString();
                            dr["towermessage_gtmc"] = DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn2"].Value.ToString();//换算成数据格式的杆塔名称例：WZV001005
                            dr["towermessage_hg"] = DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn3"].Value.ToString();
                            dr["towermessage_gtsl"] = DataGridView3.Rows[k].Cells["Column2"].Value.ToString();
                            dr["towermessage_dztj"] = DataGridView3.Rows[k].Cells["Column1"].Value.ToString();
                            dr["towermessage_xyjc"] = DataGridView3.Rows[k].Cells["Column3"].Value.ToString();
                            dr["towermessage_hnt"] = DataGridView3.Rows[k].Cells["Column4"].Value.ToString();
                            dr["towermessage_gc"] = DataGridView3.Rows[k].Cells["Column5"].Value.ToString();
                            dt1.Rows.Add(dr);
                        }
                    }
                }
                // The builder gives OleDa2 an INSERT, and Update writes only the added rows.
                new OleDbCommandBuilder(OleDa2);
                if (dt2.GetChanges() != null)
                {
                    OleDa2.Update(dt2.Tables["tower_message_cs"]);
                    dt2.AcceptChanges();
                }
                // The form closes first, and the success message appears after it.
                Close();//关闭窗体
                MessageBox.Show("保存成功");

            }
            catch (Exception err)
            {
                // Closes the connection a failed step may have left open before reporting the
                // error.
                OleCon.Close();
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 取消按钮不保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            // Closes without saving, so DataGridView3 edits are dropped. FormClosing still sets
            // DialogResult to OK.
            Close();
        }
        private void frmFoundationEdit_1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Every way of closing, including the cancel button and the window's close box,
                // returns OK to the caller of ShowDialog.
                DialogResult = System.Windows.Forms.DialogResult.OK;//改变窗体返回值为OK
                e.Cancel = false;//执行窗体的Close()


            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void DataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          //双击的时候刷新界面，显示下拉框信息
            try
            {
                // CurrentRow is null when the grid has no rows, and the combo boxes are then left
                // unchanged.
                if (DataGridView3.CurrentRow != null)
                {
                    // Loads the row's module and geology into the combo boxes. button4 then uses
                    // them to pick the line_foundation records and the DataGridView3 row it
                    // replaces.
                    comboBox2.Text = DataGridView3.CurrentRow.Cells["DataGridViewTextBoxColumn1"].Value.ToString();
                    comboBox1.Text = DataGridView3.CurrentRow.Cells["Column1"].Value.ToString();
                }


            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void DataGridView3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右键菜单
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                //若行已是选中状态就不再进行设置
                if (this.DataGridView3.Rows[e.RowIndex].Selected == false)
                {
                    // A right click on an unselected row clears the others so the menu acts on
                    // that row. A right click inside an existing selection keeps it.
                    this.DataGridView3.ClearSelection();
                    this.DataGridView3.Rows[e.RowIndex].Selected = true;
                }
                //只选中一行时设置活动单元格
                // A right click on the row header gives ColumnIndex -1, which names no cell, so
                // the row is only selected.
                if (this.DataGridView3.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                {
                    // Setting CurrentCell makes this row the CurrentRow that the delete menu item
                    // removes.
                    this.DataGridView3.CurrentCell = this.DataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                //弹出操作菜单
                contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //右键删除
            DataGridViewRow row = DataGridView3.CurrentRow;//先将选择行赋值给DataGridViewRow
            // Removes the row from the grid only. tower_message_cs changes when button5 saves.
            DataGridView3.Rows.Remove(row);//再移除该行
        }

        //右键优化范围: takes the ranges of a tower of like uplift for the candidate (frmYouHa)
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // With no current row in dataGridView1 there is nothing to hand over.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // frmYouHa receives the line, tower, foundation and geology through Public static
            // fields, which must be set before the dialog opens.
            Public.text18 = dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString();
            Public.text33 = textBox1.Text;
            Public.text39 = dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString();
            Public.text40 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
            using frmYouHa youha = new frmYouHa();
            youha.ShowDialog();
        }

    }
}
