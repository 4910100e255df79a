/*
 * Event handlers of a foundation-editing form: they save a line's foundation grid to the database,
 * build a per-tower summary in a second grid, and save that summary. button4_Click replaces the
 * line_foundation rows for the current line, tower and geology, then reads the latest
 * towermessage_no into b. For the first checked foundation row, it copies that row's .ycad drawing
 * into two folders and puts one row into DataGridView3. Double-clicking a DataGridView3 row loads
 * its keys into textBox4 and textBox5, so the next button4 click replaces that row. button5_Click
 * writes DataGridView3 over the line's tower_message_cs rows and closes the form, and every close
 * reports DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {
        /// <summary>
        /// Works in three stages: replace the foundation rows, read the latest towermessage_no,
        /// then handle the first checked grid row. Any exception, such as a null cell or an empty
        /// tower_message result, jumps to the catch, and database writes from earlier stages stay
        /// in place.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection conn = new OleDbConnection(Public.str);
                string sql = "";
                // The delete runs through an adapter's Fill, which executes the statement, and
                // dsTemp is never read. "delete * from" is the form Microsoft Access accepts, and
                // the other branch uses plain "delete from".
                if (Public.db)
                {
                    sql = " delete * from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                else
                {
                    sql = " delete  from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                OleDbCommand cmdTemp = new OleDbCommand(sql, conn);
                // OleDb binds ? placeholders by position, not by parameter name, so these three
                // must stay in the order transmission_no, tower_no, geology_no used in the SQL.
                cmdTemp.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                cmdTemp.Parameters.AddWithValue("@tower_no", Public.text24);
                cmdTemp.Parameters.AddWithValue("@geology_no", this.textBox5.Text);
                OleDbDataAdapter dpTemp = new OleDbDataAdapter(cmdTemp);
                DataSet dsTemp = new DataSet();
                conn.Open();
                dpTemp.Fill(dsTemp, "line_foundation");
                conn.Close();
                OleDbConnection myconn = new OleDbConnection(Public.str);
                // Uses the same filter as the delete just run, so this SELECT mainly gives the
                // table its columns, which NewRow and the command builder below need.
                OleDbCommand cmd = new OleDbCommand(" SELECT * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", myconn);
                cmd.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                cmd.Parameters.AddWithValue("@tower_no", Public.text24);
                cmd.Parameters.AddWithValue("@geology_no", this.textBox5.Text);
                OleDbDataAdapter dp = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                myconn.Open();
                dp.Fill(ds, "line_foundation");
                DataTable mydata = ds.Tables["line_foundation"];
                // Every grid row becomes a new database row, checked or not. Each inserted
                // tower_no comes from that row's tower_no1 cell, while the delete above matched on
                // Public.text24. A null value in any cell read with ToString throws and skips the
                // Update.
                int row = this.dataGridView1.RowCount;
                for (int i = 0; i < row; i++)
                {
                    DataRow drNew = mydata.NewRow();
                    drNew["transmission_no"] = this.textBox1.Text;
                    drNew["foundation_no"] = this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                    drNew["tower_no"] = this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString();
                    drNew["geology_no"] = this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                    drNew["foundation_hnt"] = this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString();
                    drNew["foundation_gc"] = this.dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString();
                    drNew["xuanze"] = this.dataGridView1.Rows[i].Cells["xuanze"].Value;
                    mydata.Rows.Add(drNew);
                }
                // The builder derives an INSERT from dp's single-table SELECT and must exist
                // before Update runs. GetChanges returns null when no rows were added, as with an
                // empty grid, and then nothing is written.
                OleDbCommandBuilder bulder = new OleDbCommandBuilder(dp);
                if (ds.GetChanges() != null)
                {
                    dp.Update(ds.Tables["line_foundation"]);
                    ds.AcceptChanges();
                }
                myconn.Close();
                //读取数据库最后一次提资编号
                OleDbConnection myconn1 = new OleDbConnection(Public.str);
                // The tower key here is read from dataGridView1.CurrentRow, so a grid with no
                // current row throws at this point.
                OleDbCommand cmd1 = new OleDbCommand(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", myconn1);
                cmd1.Parameters.AddWithValue("@towermessage_tower", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                cmd1.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                OleDbDataAdapter dp1 = new OleDbDataAdapter(cmd1);
                DataSet ds1 = new DataSet();
                myconn1.Open();
                dp1.Fill(ds1, "tower_message");
                // Takes the last row in the order the query returns it, because there is no ORDER
                // BY. With zero rows, n - 1 is -1 and the indexer throws. The value in b becomes
                // part of every .ycad file name below.
                int n = ds1.Tables[0].Rows.Count;
                b = ds1.Tables[0].Rows[n - 1]["towermessage_no"].ToString();
                myconn1.Close();
                // Only one checked row is handled, because both inner branches end in return. A
                // checked row with just one of foundation_hnt and foundation_gc empty matches
                // neither branch, and the loop moves on to the next row.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(((DataGridViewCheckBoxCell)this.dataGridView1.Rows[i].Cells["xuanze"]).Value))
                    {
                        if ((Convert.ToBoolean(((DataGridViewCheckBoxCell)this.dataGridView1.Rows[i].Cells["xuanze"]).Value) == true) && (((DataGridViewTextBoxCell)this.dataGridView1.Rows[i].Cells["foundation_hnt"]).Value.ToString() != "" && ((DataGridViewTextBoxCell)this.dataGridView1.Rows[i].Cells["foundation_gc"]).Value.ToString() != ""))
                        {
                            //如果固定目录存在，则删除该目录，再建新目录
                            if (System.IO.Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString()))
                            {
                                // Folder and file names come from the checked row i, as the
                                // quantities below do.
                                System.IO.DirectoryInfo dirs = new System.IO.DirectoryInfo(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString());
                                // Delete(true) removes the folder together with its contents, so
                                // after it is recreated the folder holds only the drawing copied
                                // next.
                                dirs.Delete(true);
                            }
                            if (!System.IO.Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString()))
                            {
                                System.IO.Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString());
                            }
                            //将文件复制到工程项目目录下
                            if (System.IO.File.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {
                                // Example: with line L1, tower_no1 T5, foundation_no F2, b 3 and
                                // geology_no G1, the source is text31\L1\T5\F2\L_3G1F2.ycad and
                                // the target is text31\L1\T5G1\L_3G1F2.ycad. If the source file is
                                // missing, nothing is copied and no message is shown.
                                System.IO.File.Copy(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                            }

                            // This folder is per line, not per tower, and it is wiped and rebuilt
                            // on every run, so it keeps only the drawing copied in this run.
                            if (System.IO.Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据"))
                            {
                                System.IO.DirectoryInfo dirs = new System.IO.DirectoryInfo(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据");
                                dirs.Delete(true);
                            }
                            if (!System.IO.Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据"))
                            {
                                System.IO.Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据");
                            }
                            if (System.IO.File.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {
                                System.IO.File.Copy(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + "\\" + this.textBox1.Text + "\\" + "提资数据" + "\\L_" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                            }
                            //显示浇制量
                            for (int j = 0; j < this.DataGridView3.Rows.Count; j++)
                            {
                                // Drops any summary row whose DataGridViewTextBoxColumn1 equals
                                // textBox4 and whose Column1 equals textBox5, so the row added
                                // below replaces it instead of duplicating it.
                                if (this.DataGridView3.Rows[j].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == this.textBox4.Text && this.DataGridView3.Rows[j].Cells["Column1"].Value.ToString() == this.textBox5.Text)
                                {
                                    DataGridViewRow removeRow = this.DataGridView3.Rows[j];
                                    this.DataGridView3.Rows.Remove(removeRow);


                                }
                            }
                            // The new summary row is always appended at the end of DataGridView3.
                            // Its keys come from textBox4 and textBox5, not from the checked
                            // foundation row.
                            DataGridViewRow dgvr = new DataGridViewRow();
                            int newrow = this.DataGridView3.Rows.Add(dgvr);
                            this.DataGridView3.Rows[newrow].Cells["DataGridViewTextBoxColumn1"].Value = this.textBox4.Text;
                            // Public.text24 is split into tower name and height: everything before
                            // "-" and the height is the name, and the last two characters are the
                            // height with any "-" dropped. For example "ZM1-24" gives "ZM1" and
                            // "24", and "ZM1-9" gives "ZM1" and "9". Text shorter than two
                            // characters throws.
                            this.DataGridView3.Rows[newrow].Cells["DataGridViewTextBoxColumn2"].Value = Public.ModuleName(Public.text24);
                            if (Public.text24.Substring(Public.text24.Length - 2).Contains("-"))
                            {
                                this.DataGridView3.Rows[newrow].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2).Replace("-", "");
                            }
                            else
                            {
                                this.DataGridView3.Rows[newrow].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2);
                            }
                            // textBox3 is the multiplier for both products below and is also
                            // stored as the row's Column2 value.
                            this.DataGridView3.Rows[newrow].Cells["Column2"].Value = this.textBox3.Text;
                            this.DataGridView3.Rows[newrow].Cells["Column1"].Value = this.textBox5.Text;
                            this.DataGridView3.Rows[newrow].Cells["Column3"].Value = this.dataGridView1.Rows[i].Cells["foundation_no"].Value;
                            // Each per-foundation value is multiplied by textBox3. For example,
                            // foundation_hnt "2.5" with textBox3 "4" gives 10, stored as "10".
                            // Text that is not a number in the current culture throws a
                            // FormatException, which the catch shows.
                            double d1 = Convert.ToDouble(Convert.ToString(this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value)) * Convert.ToDouble(this.textBox3.Text);
                            double d2 = Convert.ToDouble(Convert.ToString(this.dataGridView1.Rows[i].Cells["foundation_gc"].Value)) * Convert.ToDouble(this.textBox3.Text);
                            this.DataGridView3.Rows[newrow].Cells["Column4"].Value = d1.ToString();
                            this.DataGridView3.Rows[newrow].Cells["Column5"].Value = d2.ToString();
                            // Returning here means any checked rows after this one are ignored, so
                            // one click produces at most one summary row.
                            return;

                        }
                        if ((Convert.ToBoolean(((DataGridViewCheckBoxCell)this.dataGridView1.Rows[i].Cells["xuanze"]).Value) == true) && ((((DataGridViewTextBoxCell)this.dataGridView1.Rows[i].Cells["foundation_hnt"]).Value.ToString() == "") && (((DataGridViewTextBoxCell)this.dataGridView1.Rows[i].Cells["foundation_gc"]).Value.ToString() == "")))
                        {

                            // Reached only when both values are empty strings. A null cell throws
                            // in ToString before this point and ends in the catch instead.
                            MessageBox.Show("选中行没有计算结果，请核对");
                            return;
                        }
                    }
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Renumbers every row header from 1 on each row state change, so the numbers follow rows
        /// being added or removed. For example, the row at index 3 shows "4". Refresh repaints the
        /// grid with the new headers.
        /// </summary>
        private void DataGridView3_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            for (int i = 0; i < this.DataGridView3.Rows.Count; i++)
            {
                this.DataGridView3.Rows[i].HeaderCell.Value = string.Format("{0}", i + 1);
            }
            this.DataGridView3.Refresh();
        }
        /// <summary>
        /// Replaces the whole tower_message_cs set for the line in textBox1. It deletes every row
        /// with that line key, whatever the tower or geology, and then inserts one row per
        /// DataGridView3 row in grid order.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection conn = new OleDbConnection(Public.str);
                string sql = "";
                if (Public.db)
                {
                    sql = " delete * from  tower_message_cs where towermessage_line=?";
                }
                else
                {
                    sql = " delete  from  tower_message_cs where towermessage_line=?";
                }
                OleDbCommand cmdTemp = new OleDbCommand(sql, conn);
                // A single positional ? parameter, so the name given here has no effect on
                // binding.
                cmdTemp.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                OleDbDataAdapter dpTemp = new OleDbDataAdapter(cmdTemp);
                DataSet dsTemp = new DataSet();
                conn.Open();
                dpTemp.Fill(dsTemp, "tower_message_cs");
                conn.Close();
                OleDbConnection myconn = new OleDbConnection(Public.str);
                // Runs after the delete with the same filter, so it supplies the table's columns
                // for NewRow and the command builder. ORDER BY ID does not affect the rows
                // inserted.
                OleDbCommand cmd = new OleDbCommand(" SELECT * from tower_message_cs where towermessage_line=? order by ID", myconn);
                cmd.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                OleDbDataAdapter dp = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                myconn.Open();
                dp.Fill(ds, "tower_message_cs");
                DataTable mydata = ds.Tables["tower_message_cs"];
                int row = this.DataGridView3.RowCount;
                for (int i = 0; i < row; i++)
                {
                    DataRow drNew = mydata.NewRow();
                    drNew["towermessage_line"] = this.textBox1.Text;
                    // Every cell is read with ToString, so a null cell throws before Update. In
                    // that case no summary row reaches the database, although the delete has
                    // already run.
                    drNew["towermessage_gtmkbh"] = this.DataGridView3.Rows[i].Cells["DataGridViewTextBoxColumn1"].Value.ToString();
                    drNew["towermessage_gtmc"] = this.DataGridView3.Rows[i].Cells["DataGridViewTextBoxColumn2"].Value.ToString();
                    drNew["towermessage_hg"] = this.DataGridView3.Rows[i].Cells["DataGridViewTextBoxColumn3"].Value.ToString();
                    drNew["towermessage_gtsl"] = this.DataGridView3.Rows[i].Cells["Column2"].Value.ToString();
                    drNew["towermessage_dztj"] = this.DataGridView3.Rows[i].Cells["Column1"].Value.ToString();
                    drNew["towermessage_xyjc"] = this.DataGridView3.Rows[i].Cells["Column3"].Value.ToString();
                    drNew["towermessage_hnt"] = this.DataGridView3.Rows[i].Cells["Column4"].Value.ToString();
                    drNew["towermessage_gc"] = this.DataGridView3.Rows[i].Cells["Column5"].Value.ToString();
                    mydata.Rows.Add(drNew);
                }
                // Builds the INSERT for dp. The Update is skipped when DataGridView3 is empty,
                // which leaves the line with no tower_message_cs rows.
                OleDbCommandBuilder bulder = new OleDbCommandBuilder(dp);
                if (ds.GetChanges() != null)
                {
                    dp.Update(ds.Tables["tower_message_cs"]);
                    ds.AcceptChanges();
                }
                myconn.Close();
                // The form is closed before the confirmation appears, and closing runs
                // frmFoundationEdit_2_FormClosing, which sets DialogResult to OK.
                this.Close();
                MessageBox.Show("保存成功");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets DialogResult to OK on every close, whether from button5, button6 or the window's
        /// close box. A caller reading the result therefore gets OK whichever way the form was
        /// closed. Setting e.Cancel to false lets the close go ahead.
        /// </summary>
        private void frmFoundationEdit_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies the current row's DataGridViewTextBoxColumn1 and Column1 values into textBox4 and
        /// textBox5. The next button4 click removes the DataGridView3 row matching these two boxes
        /// before adding its own, so this is how a summary row gets replaced.
        /// </summary>
        private void DataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DataGridView3.CurrentRow != null)
                {
                    this.textBox4.Text = this.DataGridView3.CurrentRow.Cells["DataGridViewTextBoxColumn1"].Value.ToString();
                    this.textBox5.Text = this.DataGridView3.CurrentRow.Cells["Column1"].Value.ToString();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs sql through an adapter's Fill, with values attached to the select command by
        /// Public.AddValues, and then discards the DataSet. The argument a only names the filled
        /// table. There is no try here, so exceptions reach the caller.
        /// </summary>
        private void updatedat(string sql, string a, params object[] values)
        {
            OleDbConnection con1 = new OleDbConnection(Public.str);
            OleDbDataAdapter da1 = new OleDbDataAdapter(sql, con1);
            Public.AddValues(da1.SelectCommand, values);
            DataSet ds1 = new DataSet();
            con1.Open();
            da1.Fill(ds1, a);
            con1.Close();
        }
    }
}
