/*
 * Edits the tower-message grid on this form and writes it back to the tower_message_xx table
 * through OleDb, plus a helper that merges runs of equal cells in one Excel column. A right
 * mouse-down picks the row and current cell that the copy and paste menu items then read and
 * write, and those two handlers share the hnt and gc fields. Adding an entry inserts five rows for
 * the line typed in textBox1, zeroes the measurement columns for that line, writes the grid back
 * with button5_Click_1 and then reloads through frmPathTwo_3_Load. Each database handler opens its
 * own connection from Public.str and binds OleDb "?" parameters by position, so the values must be
 * added in the same order as the placeholders appear in the SQL.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;

namespace Tower_foundation
{
    public partial class frmPathTwo_3 : Form
    {
        /// <summary>
        /// Merges each run of adjacent equal cells in column col, over rows startLine to
        /// startLine+recCount-1. Example: rows 2..6 hold X,X,Y,Y,Z with startLine 2 and recCount 5,
        /// giving merges A2:A3 and A4:A5, while row 6 stays alone.
        /// </summary>
        private void MergeCell(ref Microsoft.Office.Interop.Excel.Worksheet mySheet, int startLine, int recCount, string col)
        {
            // Text is the cell's displayed text, so cells that show the same text are treated as
            // equal. Surrounding spaces are ignored because both sides are trimmed.
            String curstr = mySheet.get_Range(col + startLine.ToString(), col + startLine.ToString()).Text.ToString();
            Microsoft.Office.Interop.Excel.Range r;
            bool isend = false;
            // isend stops the outer loop once the inner loop has reached the last row. Without it
            // the outer loop would walk again over rows that are already merged.
            for (int i = startLine; i <= recCount + startLine - 1 && !isend; i++)
            {
                for (int i1 = i + 1; i1 <= recCount + startLine - 1; i1++)
                {
                    r = mySheet.get_Range(col + i1.ToString(), col + i1.ToString());
                    if (i1 == recCount + startLine - 1)
                        isend = true;
                    if (r.Text.ToString().Trim() == curstr.Trim())
                    {
                        // A longer run of equal cells is merged again into a wider range each
                        // time, so X,X,X gives A2:A3 and then A2:A4.
                        r = mySheet.get_Range(col + i.ToString(), col + i1.ToString());
                        r.MergeCells = true;
                        // Turns off Excel's confirmation prompts on the application that owns the
                        // sheet.
                        r.Application.DisplayAlerts = false;
                        // Writes the run's text back into the top cell of the merge. Only columns
                        // A and C get this; any other column keeps whatever the merge leaves.
                        if (col == "A") { mySheet.Cells[i, 1] = curstr; }
                        else if(col== "C") { mySheet.Cells[i, 3] = curstr; }
                    }
                    else
                    {
                        // A different value ends the run. Setting i to i1-1 means the outer i++
                        // restarts the scan at i1, which becomes the first row of the next run.
                        i = i1 - 1;
                        curstr = mySheet.get_Range(col + i1.ToString(), col + i1.ToString()).Text.ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 右键复制MouseDown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Ignores header clicks (row -1) and the first column (index 0).
                if (e.ColumnIndex > 0 && e.RowIndex >= 0)
                {
                    // Right-clicking inside a multi-row selection keeps that selection.
                    // Right-clicking a row outside it makes that row the only selected row.
                    if (!DataGridView1.Rows[e.RowIndex].Selected)
                    {
                        DataGridView1.ClearSelection();
                        DataGridView1.Rows[e.RowIndex].Selected = true;
                    }

                    // With exactly one row selected, the clicked cell becomes current. CurrentRow
                    // then points at that row for the copy and paste handlers.
                    if (DataGridView1.SelectedRows.Count == 1)
                    {
                        DataGridView1.CurrentCell = DataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    // MousePosition is in screen coordinates, so the menu opens where the cursor
                    // is.
                    contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }
        //复制
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Stores the current row's hnt and gc texts for a later paste. Both cells must hold a
            // value, because ToString on a null Value throws.
            hnt = DataGridView1.CurrentRow.Cells["towermessage_hnt"].Value.ToString();
            gc = DataGridView1.CurrentRow.Cells["towermessage_gc"].Value.ToString();
        }
        //粘贴
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes whatever hnt and gc last received. The pasted values stay in the grid until a
            // save sends them to the database.
            DataGridView1.CurrentRow.Cells["towermessage_hnt"].Value = hnt;
            DataGridView1.CurrentRow.Cells["towermessage_gc"].Value = gc;
            // Puts a visible note in Column2 so a pasted row can be told apart from a typed one.
            DataGridView1.CurrentRow.Cells["Column2"].Value = "警告，此行数据为粘贴数据";
        }
        /// <summary>
        /// 增加数据按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            string[] sz1 = new string[] { "A", "B", "C", "D" };

            // The new entry's number is one past the grid's row count. For example, 3 rows with
            // textBox1 set to "L1" give index 4 and the serial number "L1-No4".
            int index = DataGridView1.RowCount + 1;
            string mark1 = "1";
            string serialnumber = textBox1.Text + "-No" + (DataGridView1.RowCount + 1).ToString();
            string mark = "master";
            string write = "点击编辑";
            string write1 = "0";
            // The first "?" is towermessage_no and the second is towermessage_line, so the serial
            // number must be added before the line text. Text fields get the edit placeholder and
            // numeric fields get "0".
            string updata = "insert into tower_message_xx (towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_name_1,towermessage_gelolgical_1) VALUES ('" + mark + "'," + index.ToString() + "," + index.ToString() + ",?,'" + mark1 + "','" + write + "',?,'" + write + "','" + write + "','" + write + "','" + write1 + "','" + write1 + "','" + write1 + "','" + write1 + "')";
            OleDbCommand comm1 = new OleDbCommand(updata, conn);
            comm1.Parameters.AddWithValue("?", serialnumber);
            comm1.Parameters.AddWithValue("?", textBox1.Text);
            comm1.ExecuteNonQuery();
            // After the master row, four more rows with marks A to D share the same index, serial
            // number and line, so each addition creates five rows.
            for (int i = 0; i < 4; i++)
            {
                updata = "insert into tower_message_xx (towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_name_1,towermessage_gelolgical_1) VALUES ('" + sz1[i] + "'," + index.ToString() + "," + index.ToString() + ",?,'" + mark1 + "','" + write + "',?,'" + write + "','" + write + "','" + write + "','" + write1 + "','" + write1 + "','" + write1 + "','" + write1 + "')";
                comm1 = new OleDbCommand(updata, conn);
                comm1.Parameters.AddWithValue("?", serialnumber);
                comm1.Parameters.AddWithValue("?", textBox1.Text);
                comm1.ExecuteNonQuery();
            }
            // Sets the 41 measurement columns to '0' on every row whose line equals textBox1.Text.
            // The match covers all of that line's rows, not only the five just inserted.
            string bh = "update tower_message_xx set towermessage_jjm='" + write1 + "',towermessage_gtbh='" + write1 + "',towermessage_zxzgc='" + write1 + "',towermessage_sfdb='" + write1 + "',towermessage_fthd='" + write1 + "',towermessage_ftyxyszl='" + write1 + "',towermessage_ttzxzrdmbg='" + write1 + "',towermessage_qsd='" + write1 + "',towermessage_zdbg='" + write1 + "',towermessage_sjlt='" + write1 + "',towermessage_xylt='" + write1 + "',towermessage_hp='" + write1 + "',towermessage_dzqkhz='" + write1 + "',towermessage_jcdh='" + write1 + "',towermessage_jcxs='" + write1 + "',towermessage_jchntc2='" + write1 + "',towermessage_bhm='" + write1 + "',towermessage_dc='" + write1 + "',towermessage_jcgc='" + write1 + "',towermessage_ybgj='" + write1 + "',towermessage_zzkd='" + write1 + "',towermessage_dbkd='" + write1 + "',towermessage_qg='" + write1 + "',towermessage_jcms='" + write1 + "',towermessage_dlxh='" + write1 + "',towermessage_dlzl='" + write1 + "',towermessage_hbhnt='" + write1 + "',towermessage_hbgj='" + write1 + "',towermessage_zdjcbgk='" + write1 + "',towermessage_dbfz='" + write1 + "',towermessage_tszl='" + write1 + "',towermessage_ttzl='" + write1 + "',towermessage_tqz='" + write1 + "',towermessage_tqg='" + write1 + "',towermessage_mmtz='" + write1 + "',towermessage_yjzdmj='" + write1 + "',towermessage_djytl='" + write1 + "',towermessage_ytzl='" + write1 + "',towermessage_ptjcwf='" + write1 + "',towermessage_dbjcwf='" + write1 + "',towermessage_djztf='" + write1 + "' where towermessage_line= ?";

            OleDbCommand comm = new OleDbCommand(bh, conn);
            comm.Parameters.AddWithValue("?", textBox1.Text);
            comm.ExecuteNonQuery();
            conn.Close();
            // button5_Click_1 writes the grid's current values back to the database before
            // frmPathTwo_3_Load reloads the grid.
            button5_Click_1(sender, e);
            frmPathTwo_3_Load(sender, e);
            // Selects the last row after the reload and starts editing its column 1, so the user
            // can type straight into the new entry.
            DataGridView1.Rows[DataGridView1.RowCount - 1].Selected = true;
            DataGridView1.CurrentCell = DataGridView1[1, DataGridView1.RowCount - 1];
            DataGridView1.BeginEdit(true);
        }
        /// <summary>
        /// 选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // If a frmXuanze is already open as an MDI child of this form, it is brought to the
            // front instead of opening a second one.
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i] is frmXuanze)
                {
                    this.MdiChildren[i].Activate();
                    return;
                }
            }
            using frmXuanze frm = new frmXuanze();
            // ShowDialog blocks until the dialog closes, so the reload below sees whatever it
            // changed. The using statement then disposes the form.
            frm.ShowDialog();
            frmPathTwo_3_Load(sender, e);
            return;
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            // The order here must follow the first 54 "?" placeholders in the SET list below,
            // because OleDb fills placeholders by position and ignores the parameter names.
            string[] cols = new string[] { "towermessage_jjm", "towermessage_gtbh", "towermessage_zxzgc", "towermessage_sfdb", "towermessage_fthd", "towermessage_ftyxyszl", "towermessage_ttzxzrdmbg", "towermessage_qsd", "towermessage_zdbg", "towermessage_sjlt", "towermessage_xylt", "towermessage_hp", "towermessage_dzqkhz", "towermessage_jcdh", "towermessage_jcxs", "towermessage_jchntc2", "towermessage_bhm", "towermessage_dc", "towermessage_jcgc", "towermessage_ybgj", "towermessage_zzkd", "towermessage_dbkd", "towermessage_qg", "towermessage_jcms", "towermessage_dlxh", "towermessage_dlzl", "towermessage_hbhnt", "towermessage_hbgj", "towermessage_zdjcbgk", "towermessage_dbfz", "towermessage_tszl", "towermessage_ttzl", "towermessage_tqz", "towermessage_tqg", "towermessage_mmtz", "towermessage_yjzdmj", "towermessage_djytl", "towermessage_ytzl", "towermessage_ptjcwf", "towermessage_dbjcwf", "towermessage_djztf", "towermessage_jcbh", "towermessage_tzbh", "towermessage_tzmc", "towermessage_gdt", "towermessage_gelolgical", "towermessage_name", "towermessage_foundation", "towermessage_no", "towermessage_name", "towermessage_name_1", "towermessage_gelolgical_1", "towermessage_hnt", "towermessage_gc" };
            for (int i = 0; i < DataGridView1.RowCount; i++)
            {
                string bh = "update tower_message_xx set towermessage_jjm=?,towermessage_gtbh=?,towermessage_zxzgc=?,towermessage_sfdb=?,towermessage_fthd=?,towermessage_ftyxyszl=?,towermessage_ttzxzrdmbg=?,towermessage_qsd=?,towermessage_zdbg=?,towermessage_sjlt=?,towermessage_xylt=?,towermessage_hp=?,towermessage_dzqkhz=?,towermessage_jcdh=?,towermessage_jcxs=?,towermessage_jchntc2=?,towermessage_bhm=?,towermessage_dc=?,towermessage_jcgc=?,towermessage_ybgj=?,towermessage_zzkd=?,towermessage_dbkd=?,towermessage_qg=?,towermessage_jcms=?,towermessage_dlxh=?,towermessage_dlzl=?,towermessage_hbhnt=?,towermessage_hbgj=?,towermessage_zdjcbgk=?,towermessage_dbfz=?,towermessage_tszl=?,towermessage_ttzl=?,towermessage_tqz=?,towermessage_tqg=?,towermessage_mmtz=?,towermessage_yjzdmj=?,towermessage_djytl=?,towermessage_ytzl=?,towermessage_ptjcwf=?,towermessage_dbjcwf=?,towermessage_djztf=?,towermessage_jcbh=?,towermessage_tzbh=?,towermessage_tzmc=?,towermessage_gdt=?,towermessage_gelolgical=?,towermessage_tower=?,towermessage_foundation=?,towermessage_no=?,towermessage_name=?,towermessage_name_1=?,towermessage_gelolgical_1=?,towermessage_hnt=?,towermessage_gc=?,towermessage_no_xx=?,towermessage_no_xx_1=? where towermessage_line= ? and towermessage_no_xx=? and towermessage_no_mark=?";
                OleDbCommand comm = new OleDbCommand(bh, conn);
                foreach (string col in cols)
                {
                    // Every listed cell is sent as text. A null cell makes ToString throw before
                    // the row is written.
                    comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells[col].Value.ToString());
                }
                // Placeholders 55 and 56 set no_xx and no_xx_1 from the grid. An empty cell
                // becomes DBNull.
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_xx"].Value ?? DBNull.Value);
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_xx_1"].Value ?? DBNull.Value);
                // The WHERE clause finds each database row by the line in Public.text8, the row's
                // no_xx and its mark (master or A to D).
                comm.Parameters.AddWithValue("?", Convert.ToString(Public.text8));
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_xx"].Value ?? DBNull.Value);
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_mark"].Value.ToString());
                comm.ExecuteNonQuery();
            }
            conn.Close();
            // This message shows only after every grid row has been written.
            MessageBox.Show("保存成功");
        }

        /// <summary>
        /// Writes every grid row back in the same way as button5_Click, but shows no message and
        /// renumbers no_xx_1 by grid position. button3_Click calls it before reloading.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            // This list has 51 columns and must match the first 51 placeholders of the SQL below,
            // which is shorter than the one in button5_Click.
            string[] cols = new string[] { "towermessage_jjm", "towermessage_gtbh", "towermessage_zxzgc", "towermessage_sfdb", "towermessage_fthd", "towermessage_ftyxyszl", "towermessage_ttzxzrdmbg", "towermessage_qsd", "towermessage_zdbg", "towermessage_sjlt", "towermessage_xylt", "towermessage_hp", "towermessage_dzqkhz", "towermessage_jcdh", "towermessage_jcxs", "towermessage_jchntc2", "towermessage_bhm", "towermessage_dc", "towermessage_jcgc", "towermessage_ybgj", "towermessage_zzkd", "towermessage_dbkd", "towermessage_qg", "towermessage_jcms", "towermessage_dlxh", "towermessage_dlzl", "towermessage_hbhnt", "towermessage_hbgj", "towermessage_zdjcbgk", "towermessage_dbfz", "towermessage_tszl", "towermessage_ttzl", "towermessage_tqz", "towermessage_tqg", "towermessage_mmtz", "towermessage_yjzdmj", "towermessage_djytl", "towermessage_ytzl", "towermessage_ptjcwf", "towermessage_dbjcwf", "towermessage_djztf", "towermessage_jcbh", "towermessage_tzbh", "towermessage_tzmc", "towermessage_gdt", "towermessage_name", "towermessage_no", "towermessage_name_1", "towermessage_gelolgical_1", "towermessage_hnt", "towermessage_gc" };
            for (int i = 0; i < DataGridView1.RowCount; i++)
            {
                int dgindex = 0;
                // dgindex is the 1-based grid position; the third row gives 3.
                dgindex = i + 1;
                string bh = "update tower_message_xx set towermessage_jjm=?,towermessage_gtbh=?,towermessage_zxzgc=?,towermessage_sfdb=?,towermessage_fthd=?,towermessage_ftyxyszl=?,towermessage_ttzxzrdmbg=?,towermessage_qsd=?,towermessage_zdbg=?,towermessage_sjlt=?,towermessage_xylt=?,towermessage_hp=?,towermessage_dzqkhz=?,towermessage_jcdh=?,towermessage_jcxs=?,towermessage_jchntc2=?,towermessage_bhm=?,towermessage_dc=?,towermessage_jcgc=?,towermessage_ybgj=?,towermessage_zzkd=?,towermessage_dbkd=?,towermessage_qg=?,towermessage_jcms=?,towermessage_dlxh=?,towermessage_dlzl=?,towermessage_hbhnt=?,towermessage_hbgj=?,towermessage_zdjcbgk=?,towermessage_dbfz=?,towermessage_tszl=?,towermessage_ttzl=?,towermessage_tqz=?,towermessage_tqg=?,towermessage_mmtz=?,towermessage_yjzdmj=?,towermessage_djytl=?,towermessage_ytzl=?,towermessage_ptjcwf=?,towermessage_dbjcwf=?,towermessage_djztf=?,towermessage_jcbh=?,towermessage_tzbh=?,towermessage_tzmc=?,towermessage_gdt=?,towermessage_tower=?,towermessage_no=?,towermessage_name_1=?,towermessage_gelolgical_1=?,towermessage_hnt=?,towermessage_gc=?,towermessage_no_xx=?,towermessage_no_xx_1=? where towermessage_line= ? and towermessage_no_xx=? and towermessage_no_mark=?";
                OleDbCommand comm = new OleDbCommand(bh, conn);
                foreach (string col in cols)
                {
                    comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells[col].Value.ToString());
                }
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_xx"].Value ?? DBNull.Value);
                // no_xx_1 is set from the row's position, not from its cell, so after this call it
                // follows the grid order.
                comm.Parameters.AddWithValue("?", dgindex);
                comm.Parameters.AddWithValue("?", Convert.ToString(Public.text8));
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_xx"].Value ?? DBNull.Value);
                comm.Parameters.AddWithValue("?", DataGridView1.Rows[i].Cells["towermessage_no_mark"].Value.ToString());
                comm.ExecuteNonQuery();
            }
            // The connection is closed only after every row's update has run.
            conn.Close();
        }
    }
}
