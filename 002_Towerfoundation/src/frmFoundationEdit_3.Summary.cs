/*
 * Handlers for a foundation-editing form that write grid data to an OLE DB database and prepare
 * drawing files. button4_Click replaces the line_foundation_xx rows for the current keys with the
 * rows of dataGridView1. It then reads a tower message number into field b. For the first checked
 * row with results, it copies that row's .ycad drawing into two folders under Public.text31 and
 * puts a scaled summary row into DataGridView3. button5_Click replaces the matching
 * tower_message_xx rows with one row per DataGridView3 row, then closes the form. Both handlers
 * share keys through static Public fields (text45, text46, text61, text62) and through textBox1,
 * textBox4 and textBox5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Deletes and re-inserts foundation rows, then stages one drawing and one summary row. The
        /// delete is committed before any row is read from the grid, so a failure later leaves
        /// those keys with no rows.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {


                OleDbConnection objconn1 = new OleDbConnection(Public.str);



                string X;
                // Public.db picks between the "delete *" and the plain "delete" form of the
                // statement; the criteria are the same in both.
                if (Public.db)
                {
                    X = " delete * from  line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";

                }
                else
                {
                    X = " delete  from  line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                }



                OleDbDataAdapter objcmd = new OleDbDataAdapter(X, objconn1);
                // OleDb binds "?" placeholders by position, not by name, so these four values must
                // be added in the order the placeholders appear. Public.text45 is written straight
                // into the SQL text, which is why there are five conditions but only four
                // parameters.
                objcmd.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                objcmd.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text61 ?? "");
                objcmd.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text62 ?? "");
                objcmd.SelectCommand.Parameters.AddWithValue("@towermessage_no_mark", Public.text46 ?? "");
                DataSet ds = new DataSet();
                objconn1.Open();
                // Fill is used only to run the DELETE; no result set comes back, so ds stays
                // empty.
                objcmd.Fill(ds, "line_foundation");
                objconn1.Close();
                OleDbConnection objconn = new OleDbConnection(Public.str);
                // Reloads the same keys after the delete, mainly so dtt has the table's columns
                // for NewRow and so the command builder below has a SELECT to derive an INSERT
                // from.
                OleDbDataAdapter objcmds = new OleDbDataAdapter(" SELECT * from line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?", objconn);
                objcmds.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                objcmds.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text61 ?? "");
                objcmds.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text62 ?? "");
                objcmds.SelectCommand.Parameters.AddWithValue("@towermessage_no_mark", Public.text46 ?? "");
                DataSet dss = new DataSet();
                objconn.Open();
                objcmds.Fill(dss, "line_foundation");
                DataTable dtt = dss.Tables["line_foundation"];
                DataRow dr;


                // One new row per grid row. A null cell makes Value.ToString() throw, which lands
                // in the catch at the end.
                int t5 = dataGridView1.RowCount;
                for (int j = 0; j < t5; j++)
                {
                    dr = dtt.NewRow();
                    dr["transmission_no"] = textBox1.Text;
                    dr["foundation_no"] = dataGridView1.Rows[j].Cells["foundation_no"].Value.ToString();
                    dr["tower_no"] = dataGridView1.Rows[j].Cells["tower_no1"].Value.ToString();
                    dr["geology_no"] = dataGridView1.Rows[j].Cells["geology_no"].Value.ToString();
                    dr["foundation_hnt"] = dataGridView1.Rows[j].Cells["foundation_hnt"].Value.ToString();
                    dr["foundation_gc"] = dataGridView1.Rows[j].Cells["foundation_gc"].Value.ToString();
                    dr["xuanze"] = dataGridView1.Rows[j].Cells["xuanze"].Value;
                    // These row columns take text45 and text46, the same values used as
                    // towermessage_no_xx and towermessage_no_mark in the WHERE clause above.
                    dr["tower_no_xx"] = Public.text45;
                    dr["tower_no_mark"] = Public.text46;
                    dtt.Rows.Add(dr);

                }



                // The builder attaches itself to objcmds and supplies the INSERT command that
                // Update uses for the added rows.
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(objcmds);

                // GetChanges returns null when the grid had no rows, so Update is skipped.
                if (dss.GetChanges() != null)
                {
                    objcmds.Update(dss.Tables["line_foundation"]);
                    dss.AcceptChanges();
                }

                objconn.Close();




                OleDbConnection objconn3 = new OleDbConnection(Public.str);
                // Looks up the tower message for the current grid row's tower to find the number
                // used in drawing file names.
                OleDbDataAdapter objcmd3 = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?", objconn3);
                objcmd3.SelectCommand.Parameters.AddWithValue("@towermessage_tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                objcmd3.SelectCommand.Parameters.AddWithValue("@towermessage_line", textBox1.Text);
                objcmd3.SelectCommand.Parameters.AddWithValue("@towermessage_no_mark", Public.text46 ?? "");
                DataSet ds3 = new DataSet();
                objconn3.Open();
                objcmd3.Fill(ds3, "tower_message_xx");

                int t33 = ds3.Tables[0].Rows.Count;
                // Takes the last returned row. With no rows, t33 - 1 is -1 and the indexer throws,
                // ending the handler through the catch. b is later used in each .ycad file name.
                b = ds3.Tables[0].Rows[t33 - 1]["towermessage_no"].ToString();
                objconn3.Close();
             

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
               
                    // Convert.ToBoolean turns a null checkbox value into false, so unticked and
                    // never-touched rows are both skipped.
                    bool P = Convert.ToBoolean(((DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells["xuanze"]).Value);



                    if (P==true)
                    {
                        // Proceeds only when both computed results are present for the checked
                        // row.
                        if (P == true && dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString()!="" && dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString()!="")
                        {

                            //复制砼图纸

                            if (Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString()))
                            {

                                // Recursive delete, so the per-tower folder (tower number followed
                                // by geology number) holds only the drawing copied next.
                                DirectoryInfo diii = new DirectoryInfo(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString());
                                diii.Delete(true);
                            }

                            if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString()))
                            {
                                Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString());
                            }


                            // Example: root R, line L1, tower T5, foundation F2, geology G3 and b
                            // = 7 give the source R\L1\详细设计\T5\F2\L_7G3F2.ycad. That file is
                            // copied to R\L1\详细设计\T5G3\L_7G3F2.ycad. A missing source is skipped
                            // without a message.
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {

                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                            }


                            //基础图纸
                            if (Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + "详细设计" + "\\" + "提资数据"))
                            {

                                // This folder is shared by all towers of the line and is wiped on
                                // every run, so it keeps only the latest copied drawing.
                                DirectoryInfo diii = new DirectoryInfo(Public.text31 + "\\" + textBox1.Text + "\\" + "详细设计" + "\\" + "提资数据");
                                diii.Delete(true);
                            }
                            if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\" + "详细设计" + "\\" + "提资数据"))
                            {
                                Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\" + "详细设计" + "\\" + "提资数据");
                            }

                            // Same source path as above; the copy overwrites any file of that name
                            // in the shared folder.
                            if (File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad"))
                            {

                                File.Copy(Public.text31 + "\\" + textBox1.Text + "\\" + "详细设计" + "\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + "L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", Public.text31 + "\\" + textBox1.Text + "\\" + "详细设计" + "\\" + "提资数据" + "\\" + "L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".ycad", true);
                            }
                            // Removes summary rows whose first column matches textBox4 and whose
                            // Column1 matches textBox5, so the row added below takes their place.
                            for (int i2 = 0; i2 < DataGridView3.Rows.Count; i2++)
                            {
                                if (DataGridView3.Rows[i2].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == textBox4.Text && DataGridView3.Rows[i2].Cells["Column1"].Value.ToString() == textBox5.Text)
                                {
                                    DataGridViewRow row = DataGridView3.Rows[i2];
                                    DataGridView3.Rows.Remove(row);

                                }

                            }
                            DataGridViewRow rowm = new DataGridViewRow();

                            // Rows.Add returns the new row's index, which is then used to fill its
                            // cells by column name.
                            int index = DataGridView3.Rows.Add(rowm);
                            DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn1"].Value = textBox4.Text;
                            // Public.text24 is split into two parts. For "T1-24",
                            // DataGridViewTextBoxColumn2 gets "T1" and DataGridViewTextBoxColumn3
                            // gets "24"; "T1-9" gives "T1" and "9". A value shorter than two
                            // characters throws here.
                            DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn2"].Value = Public.ModuleName(Public.text24);
                            // Only the last two characters are checked for "-", so only a
                            // one-digit suffix has its dash stripped.
                            if (Public.text24.Substring(Public.text24.Length - 2).Contains("-"))
                            {


                                DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2).Replace("-", "");
                            }
                            else
                            {

                                DataGridView3.Rows[index].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2);
                            }

                            DataGridView3.Rows[index].Cells["Column2"].Value = textBox3.Text;
                            DataGridView3.Rows[index].Cells["Column1"].Value = textBox5.Text;
                            DataGridView3.Rows[index].Cells["Column3"].Value = dataGridView1.Rows[i].Cells["foundation_no"].Value;
                            // Both results are scaled by the quantity in textBox3. For example,
                            // foundation_hnt "12.5" and textBox3 "4" give 50, stored as "50".
                            // Non-numeric text throws, which is caught below.
                            double sass = Convert.ToDouble(Convert.ToString(dataGridView1.Rows[i].Cells["foundation_hnt"].Value)) * Convert.ToDouble(textBox3.Text);
                            double asda = Convert.ToDouble(Convert.ToString(dataGridView1.Rows[i].Cells["foundation_gc"].Value)) * Convert.ToDouble(textBox3.Text);
                            DataGridView3.Rows[index].Cells["Column4"].Value = sass.ToString();
                            DataGridView3.Rows[index].Cells["Column5"].Value = asda.ToString();

                            // Returns after the first checked row that has results, so later
                            // checked rows are not processed.
                            return;
                        }
                        // A checked row with both results empty stops the loop with a message. If
                        // only one of the two is empty, neither branch runs and the loop moves on
                        // to the next row.
                        if (P == true && dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() == "" && dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() == "")
                        {
                            MessageBox.Show("选中行没有计算结果，请核对");

                            return;
                        }


                    }
                    
                }
            }
            catch (Exception ec)
            {
                // Every failure above, from database, file or conversion code, ends here as a
                // message box. Steps already done are not undone.
                MessageBox.Show(ec.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// Renumbers the row headers 1..n whenever a row's state changes, so the numbers stay
        /// continuous after rows are added or removed.
        /// </summary>
        private void DataGridView3_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            for (int i = 0; i < DataGridView3.Rows.Count; i++)
            {
                DataGridView3.Rows[i].HeaderCell.Value = string.Format("{0}", i + 1);
            }
            DataGridView3.Refresh();
        }

        /// <summary>
        /// Saves the summary grid as tower_message_xx rows and closes the form.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {

                // With an empty summary grid nothing is written and no message is shown.
                if (DataGridView3.RowCount != 0)
                {

                    OleDbConnection objconn8 = new OleDbConnection(Public.str);
                    OleDbDataAdapter objcmd8 = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_tower=? and towermessage_line=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?", objconn8);
                    // Uses dataGridView1's current row. If there is no current row, this throws
                    // and the catch shows the message.
                    objcmd8.SelectCommand.Parameters.AddWithValue("@towermessage_tower", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                    objcmd8.SelectCommand.Parameters.AddWithValue("@towermessage_line", textBox1.Text);
                    objcmd8.SelectCommand.Parameters.AddWithValue("@towermessage_no_mark", Public.text46 ?? "");
                    DataSet ds8 = new DataSet();
                    objconn8.Open();
                    objcmd8.Fill(ds8, "tower_message_xx");
                    int t81 = ds8.Tables[0].Rows.Count;
                    // The last row's number is read before the delete below, which may remove the
                    // rows it came from. Zero rows makes the index -1 and throws.
                    string no8 = ds8.Tables[0].Rows[t81 - 1]["towermessage_no"].ToString();



                    OleDbConnection objconnl = new OleDbConnection(Public.str);
                    string XL;
                    // Same choice of DELETE syntax as in button4_Click, here keyed by line, tower
                    // (text61), geology (text62) and the two mark values.
                    if (Public.db)
                    {
                        XL = " delete * from  tower_message_xx where towermessage_line=? and towermessage_tower=? and towermessage_gelolgical=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";

                    }
                    else
                    {
                        XL = " delete  from  tower_message_xx where towermessage_line=? and towermessage_tower=? and towermessage_gelolgical=? and towermessage_no_xx=" + Public.text45.ToString() + " and towermessage_no_mark=?";
                    }

                    OleDbDataAdapter objcmdl = new OleDbDataAdapter(XL, objconnl);
                    objcmdl.SelectCommand.Parameters.AddWithValue("@towermessage_line", textBox1.Text);
                    objcmdl.SelectCommand.Parameters.AddWithValue("@towermessage_tower", Public.text61 ?? "");
                    objcmdl.SelectCommand.Parameters.AddWithValue("@towermessage_gelolgical", Public.text62 ?? "");
                    objcmdl.SelectCommand.Parameters.AddWithValue("@towermessage_no_mark", Public.text46 ?? "");
                    DataSet dsl = new DataSet();
                    objconnl.Open();
                    // Fill again only executes the DELETE; dsl receives nothing.
                    objcmdl.Fill(dsl, "tower_message_xx");
                    objconnl.Close();



                    OleDbConnection objconnz = new OleDbConnection(Public.str);
                    // Loads every row for the line, which gives dtz its schema and the builder a
                    // SELECT. Existing rows are left unchanged, and only the added rows are
                    // inserted.
                    OleDbDataAdapter objcmdz = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_line=? order by ID", objconnz);
                    objcmdz.SelectCommand.Parameters.AddWithValue("@towermessage_line", textBox1.Text);
                    DataSet dsz = new DataSet();
                    objconnz.Open();
                    objcmdz.Fill(dsz, "tower_message_xx");
                    DataTable dtz = dsz.Tables["tower_message_xx"];
                    DataRow drz;


                    int t5 = DataGridView3.RowCount;
                    for (int j = 0; j < t5; j++)
                    {
                        drz = dtz.NewRow();
                        // All rows written in one save share the same message number no8.
                        drz["towermessage_no"] = no8;
                        drz["towermessage_line"] = textBox1.Text;
                        drz["towermessage_name"] = DataGridView3.Rows[j].Cells["DataGridViewTextBoxColumn1"].Value.ToString();
                        drz["towermessage_tower"] = Public.text61;
                        drz["towermessage_gelolgical"] = Public.text62;
                        drz["towermessage_foundation"] = DataGridView3.Rows[j].Cells["Column3"].Value.ToString();
                        drz["towermessage_hnt"] = DataGridView3.Rows[j].Cells["Column4"].Value.ToString();
                        drz["towermessage_gc"] = DataGridView3.Rows[j].Cells["Column5"].Value.ToString();
                        drz["towermessage_no_xx"] = Public.text45;
                        drz["towermessage_no_mark"] = Public.text46;
                        // Stores the root path Public.text31 on each row.
                        drz["towermessage_lj"] = Public.text31;

                        // These are overwritten on each pass, so after the loop text47 and text48
                        // hold the last grid row's values.
                        Public.text47 = DataGridView3.Rows[j].Cells["Column4"].Value.ToString();
                        Public.text48 = DataGridView3.Rows[j].Cells["Column5"].Value.ToString();
                        dtz.Rows.Add(drz);

                    }



                    // Provides the INSERT command for Update; as above, Update runs only when rows
                    // were added.
                    OleDbCommandBuilder cmdz = new OleDbCommandBuilder(objcmdz);

                    if (dsz.GetChanges() != null)
                    {
                        objcmdz.Update(dsz.Tables["tower_message_xx"]);
                        dsz.AcceptChanges();
                    }

                    objconnz.Close();


                    // Closing raises FormClosing, which sets DialogResult to OK. objconn8 is
                    // closed and the message shown only after this call returns.
                    this.Close();
                    objconn8.Close();
                    MessageBox.Show("保存成功");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Closing this way still reports OK, because the FormClosing handler sets it on every
            // close.
            this.Close();
        }

        private void frmFoundationEdit_3_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {

                // Set on every close path, including the cancel-style button, so a caller cannot
                // tell a save from a plain close by DialogResult.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                // Makes sure the close goes ahead.
                e.Cancel = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        private void DataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DataGridView3.CurrentRow != null)
                {
                    // Copies the double-clicked row's two key columns into textBox4 and textBox5.
                    // The next button4 run then replaces that row instead of adding a second one.
                    textBox4.Text = DataGridView3.CurrentRow.Cells["DataGridViewTextBoxColumn1"].Value.ToString();
                    textBox5.Text = DataGridView3.CurrentRow.Cells["Column1"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs a parameterized statement through a data adapter's Fill and discards the result; ta
        /// only names the table inside the throwaway DataSet. Public.AddValues puts values on the
        /// command, which binds them by position, so their order must follow the "?" order in sql.
        /// </summary>
        private void updatedat(string sql, string ta, params object[] values)
        {
            OleDbConnection strconn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(sql, strconn);
            Public.AddValues(da.SelectCommand, values);
            DataSet tems = new DataSet();
            strconn.Open();
            da.Fill(tems, ta);
            strconn.Close();

        }




    }
}
