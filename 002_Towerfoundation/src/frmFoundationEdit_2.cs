/*
 * Writes the rows of dataGridView1 back to the line_foundation table for one line, tower and
 * geology key. It then takes the first checked row that has both result cells filled and copies
 * that row's result files from its foundation folder into a folder for its tower and geology, and
 * on into a 提资数据 folder. The database step deletes the key's rows before inserting the grid's
 * rows. A towermessage_no read from tower_message is kept in the field b and prefixes every copied
 * file name. Finally DataGridView3 gets a row for the processed foundation.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {
        /// <summary>
        /// Works in three stages, in a fixed order: the database save, the lookup of b, then the
        /// file copying for one grid row. Any exception in any stage, including a null cell value
        /// or a missing folder, stops the rest and is shown in a message box. Changes already made
        /// to the table or to files are kept.
        /// </summary>
        private void button4_Click1(object sender, EventArgs e)
        {
            try
            {
                // Twenty foundation names. Before each copy, the target folder's files that carry
                // one of these names in place of foundation_no are deleted. This removes whichever
                // of these variants an earlier save left there, before the current foundation's
                // file is copied in.
                string[] str4 = new string[] { "台阶式基础", "板式直柱基础", "板式斜柱基础", "全掏挖基础", "半掏挖直柱基础", "半掏挖斜柱基础", "岩石嵌固基础", "岩石嵌固高柱基础", "掏挖型岩石嵌固基础", "单桩基础", "框架桩基础", "低承台桩基础", "高承台桩基础", "板桩复合直柱基础", "人工挖孔桩基础", "板式直柱下沉式基础", "板式斜柱下沉式基础", "板式斜柱地栓式基础", "岩石直锚基础", "承台式岩石直锚基础" };
                OleDbConnection connection;
                OleDbDataAdapter adapter;
                DataSet set;
                connection = new OleDbConnection(Public.str);
                string _sql = "";
                // Public.db selects which DELETE syntax is sent. The "delete *" form is
                // Access-style syntax, and the second is the plain SQL form.
                if (Public.db)
                {
                    _sql = " delete * from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                else
                {
                    _sql = " delete  from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                }
                // The DELETE is placed in the adapter's SelectCommand and run through Fill. Fill
                // executes it, so the rows are removed, and no table is filled because no result
                // set comes back. OleDb parameters are positional, so the three AddWithValue calls
                // must stay in the order of the ? marks; their names are not matched.
                adapter = new OleDbDataAdapter(_sql, connection);
                adapter.SelectCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                // Public.text24 may be null. The ?? "" keeps the parameter non-null, so the query
                // still runs and matches tower_no "" instead.
                adapter.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text24 ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@geology_no", this.textBox5.Text);
                set = new DataSet();
                connection.Open();
                adapter.Fill(set, "line_foundation");
                connection.Close();

                // Running the key's SELECT again after the delete returns an empty table with the
                // table's columns. That table gives NewRow its schema and gives the command
                // builder a SELECT to derive its INSERT from.
                connection = new OleDbConnection(Public.str);
                adapter = new OleDbDataAdapter(" SELECT * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text24 ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@geology_no", textBox5.Text);
                set = new DataSet();
                connection.Open();
                adapter.Fill(set, "line_foundation");
                DataTable table = set.Tables["line_foundation"];
                // Every grid row becomes a new Added row. Each cell read with Value.ToString()
                // must be non-null, or the loop throws before anything is saved. tower_no and
                // geology_no come from each row's cells, while the delete above used Public.text24
                // and textBox5, so the delete clears only that key, whatever keys the inserted
                // rows carry.
                int rowCount = this.dataGridView1.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow row2 = table.NewRow();
                    row2["transmission_no"] = this.textBox1.Text;
                    row2["foundation_no"] = this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                    row2["tower_no"] = this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString();
                    row2["geology_no"] = this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                    row2["foundation_hnt"] = this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString();
                    row2["foundation_gc"] = this.dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString();
                    // xuanze is stored as the raw cell value rather than a string, so the checkbox
                    // value keeps its type.
                    row2["xuanze"] = this.dataGridView1.Rows[i].Cells["xuanze"].Value;
                    table.Rows.Add(row2);
                }
                // The builder attaches itself to the adapter and supplies the INSERT that Update
                // needs for the Added rows. It must exist before Update is called, and the
                // connection is still open at this point.
                OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter);
                // GetChanges returns null when no row was added, which happens when the grid is
                // empty, and Update is then skipped. AcceptChanges marks the inserted rows
                // unchanged once Update has written them.
                if (set.GetChanges() != null)
                {
                    adapter.Update(set.Tables["line_foundation"]);
                    set.AcceptChanges();
                }
                connection.Close();
                connection = new OleDbConnection(Public.str);
                // b is looked up with the tower in the grid's current row, not the row processed
                // below. CurrentRow must not be null.
                adapter = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@towermessage_tower", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                adapter.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                set = new DataSet();
                connection.Open();
                adapter.Fill(set, "tower_message");
                // Takes towermessage_no from the last row returned. For example, three matching
                // rows give num2 = 3 and row index 2. With no matching row, num2 - 1 is -1, the
                // indexer throws, and nothing below runs.
                int num2 = set.Tables[0].Rows.Count;
                this.b = set.Tables[0].Rows[num2 - 1]["towermessage_no"].ToString();
                connection.Close();
                // Only one checked row is ever handled: the first that meets either of the two
                // branches below, because both end with return. A checked row with just one of
                // foundation_hnt and foundation_gc empty matches neither branch, so the loop moves
                // on to the next row. An unchecked row is skipped.
                for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                {
                    bool flag2 = Convert.ToBoolean(((DataGridViewCheckBoxCell)this.dataGridView1.Rows[j].Cells["xuanze"]).Value);
                    if (flag2)
                    {
                        if ((flag2 && (this.dataGridView1.Rows[j].Cells["foundation_hnt"].Value.ToString() != "")) && (this.dataGridView1.Rows[j].Cells["foundation_gc"].Value.ToString() != ""))
                        {
                            // The target folder is text31\line\(tower_no1+geology_no), with the
                            // two values joined without a separator. It is created if absent, so
                            // the deletes and copies into it below do not fail for a missing
                            // folder. For example, text31 "D:\P", line "L1", tower "N1" and
                            // geology "G2" give D:\P\L1\N1G2.
                            string str2 = Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString());
                            if (!Directory.Exists(str2))
                            {
                                Directory.CreateDirectory(str2);
                            }
                            // The source .ycad sits in the foundation's own folder,
                            // text31\line\tower\foundation_no, and is named "L_" + b + geology_no
                            // + foundation_no. For example, with b "7" and foundation "F3" it is
                            // D:\P\L1\N1\F3\L_7G2F3.ycad, and the copy at the end of this block
                            // writes D:\P\L1\N1G2\L_7G2F3.ycad.
                            string[] strArray2 = new string[] { Public.text31, @"\", this.textBox1.Text, @"\", this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString(), @"\", this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString(), @"\L_", this.b, this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString(), this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString(), ".ycad" };
                            string path = string.Concat(strArray2);
                            // Each file kind below follows the same pattern: if the source exists,
                            // delete the twenty name variants in the target folder, then copy the
                            // source in with overwrite. File.Delete does not fail for a file that
                            // is not there, so the deletes need no existence check.
                            if (File.Exists(path))
                            {
                                int num4;
                                for (num4 = 0; num4 < str4.Length; num4++)
                                {
                                    strArray2 = new string[] { Public.text31, @"\", this.textBox1.Text, @"\", (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()), @"\L_", this.b, this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString(), str4[num4], ".ycad" };
                                    File.Delete(string.Concat(strArray2));
                                }
                                // fileName rebuilds the same path as path above, and it is the
                                // source of the copy.
                                strArray2 = new string[] { Public.text31, @"\", this.textBox1.Text, @"\", this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString(), @"\", this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString(), @"\L_", this.b, this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString(), this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString(), ".ycad" };
                                string fileName = string.Concat(strArray2);
                                strArray2 = new string[] { Public.text31, @"\", this.textBox1.Text, @"\", (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()), @"\L_", this.b, this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString(), this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString(), ".ycad" };
                                File.Copy(fileName, string.Concat(strArray2), true);
                            }
                            // The .dat, .cad, .dxf and .res results have no "L_" prefix. Their
                            // names are b + geology_no + foundation_no plus the extension, and
                            // they use the same source and target folders as the .ycad.
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat"))
                            {
                                for (int num5 = 0; num5 < str4.Length; num5++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num5] + ".dat");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat", Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat", true);
                            }
                            // Runs the same .dat check, deletes and copy a second time. The target
                            // ends with the same file as after the first pass.
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat"))
                            {
                                for (int num7 = 0; num7 < str4.Length; num7++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num7] + ".dat");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat", Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat", true);
                            }
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".cad"))
                            {
                                for (int num8 = 0; num8 < str4.Length; num8++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num8] + ".cad");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".cad", Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".cad", true);
                            }
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dxf"))
                            {
                                for (int num9 = 0; num9 < str4.Length; num9++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num9] + ".dxf");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dxf", Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dxf", true);
                            }
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".res"))
                            {
                                for (int num10 = 0; num10 < str4.Length; num10++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num10] + ".res");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".res", Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".res", true);
                            }
                            // The "_计算书.res" file has a name distinct from the plain .res, so it
                            // gets its own check, deletes and copy.
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + "_计算书.res"))
                            {
                                for (int num11 = 0; num11 < str4.Length; num11++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num11] + "_计算书.res");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + "_计算书.res", Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + "_计算书.res", true);
                            }
                            // This checks the .ycad in the target folder, which exists if it was
                            // copied just above or was left there by an earlier save. The file is
                            // passed on to the 提资数据 folder under the line folder. That folder is
                            // not created here, so it must already exist, or File.Delete throws
                            // for the missing folder.
                            if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + @"\L_" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {
                                for (int num12 = 0; num12 < str4.Length; num12++)
                                {
                                    File.Delete(Public.text31 + @"\" + this.textBox1.Text + @"\提资数据\L_" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + str4[num12] + ".ycad");
                                }
                                File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + (this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString()) + @"\L_" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + @"\" + this.textBox1.Text + @"\提资数据\L_" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                                // The .dat goes to 提资数据 straight from the foundation folder.
                                // Unlike the .ycad, no name variants are deleted there first, and
                                // the copy happens only when the target .ycad check above passed.
                                if (File.Exists(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat"))
                                {
                                    File.Copy(Public.text31 + @"\" + this.textBox1.Text + @"\" + this.dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString() + @"\" + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + @"\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat", Public.text31 + @"\" + this.textBox1.Text + @"\提资数据\" + this.b + this.dataGridView1.Rows[j].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString() + ".dat", true);
                                }
                            }
                            // Removes earlier DataGridView3 rows whose DataGridViewTextBoxColumn1
                            // equals textBox4 and whose Column1 equals textBox5, so the row added
                            // below stands in for them. The cells read with Value.ToString() must
                            // be non-null.
                            for (int num14 = 0; num14 < this.DataGridView3.Rows.Count; num14++)
                            {
                                if ((this.DataGridView3.Rows[num14].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == this.textBox4.Text) && (this.DataGridView3.Rows[num14].Cells["Column1"].Value.ToString() == this.textBox5.Text))
                                {
                                    DataGridViewRow dataGridViewRow = this.DataGridView3.Rows[num14];
                                    this.DataGridView3.Rows.Remove(dataGridViewRow);
                                }
                            }
                            DataGridViewRow row = new DataGridViewRow();
                            // Rows.Add returns the index of the new row, and every cell assignment
                            // below uses that index.
                            int num15 = this.DataGridView3.Rows.Add(row);
                            this.DataGridView3.Rows[num15].Cells["DataGridViewTextBoxColumn1"].Value = this.textBox4.Text;
                            // Public.text24 is split by position. Everything before "-" and the
                            // height goes to column 2, and the last two characters, with any "-"
                            // removed, go to column 3. For example, "N12-05" gives "N12" and "05",
                            // and "A-1" gives "A" and "1". A value shorter than two characters
                            // throws, and the catch reports it.
                            this.DataGridView3.Rows[num15].Cells["DataGridViewTextBoxColumn2"].Value = Public.ModuleName(Public.text24);
                            if (Public.text24.Substring(Public.text24.Length - 2).Contains("-"))
                            {
                                this.DataGridView3.Rows[num15].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2).Replace("-", "");
                            }
                            else
                            {
                                this.DataGridView3.Rows[num15].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2);
                            }
                            // Column2 and Column1 take textBox3 and textBox5, the form's values,
                            // while Column3 to Column5 come from the processed grid row.
                            this.DataGridView3.Rows[num15].Cells["Column2"].Value = this.textBox3.Text;
                            this.DataGridView3.Rows[num15].Cells["Column1"].Value = this.textBox5.Text;
                            this.DataGridView3.Rows[num15].Cells["Column3"].Value = this.dataGridView1.Rows[j].Cells["foundation_no"].Value;
                            // Convert.ToString turns a null cell into "" rather than throwing.
                            string str3 = Convert.ToString(this.dataGridView1.Rows[j].Cells["foundation_hnt"].Value);
                            string str5 = Convert.ToString(this.dataGridView1.Rows[j].Cells["foundation_gc"].Value);
                            this.DataGridView3.Rows[num15].Cells["Column4"].Value = str3.ToString();
                            this.DataGridView3.Rows[num15].Cells["Column5"].Value = str5.ToString();
                            // Returning here ends the save after the first qualifying checked row,
                            // so later checked rows are not copied.
                            return;
                        }
                        // A checked row with both results empty stops the whole loop with a
                        // warning, even if a later checked row has results.
                        if ((flag2 && (this.dataGridView1.Rows[j].Cells["foundation_hnt"].Value.ToString() == "")) && (this.dataGridView1.Rows[j].Cells["foundation_gc"].Value.ToString() == ""))
                        {
                            MessageBox.Show("选中行没有计算结果，请核对");
                            return;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The message shows only the exception text. The database insert and any file
                // copies made before the failure are not undone.
                MessageBox.Show(exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
