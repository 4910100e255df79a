/*
 * Opens the application's editing and query forms from menu and button handlers, and also lists
 * lines, resets ID columns and empties the tower table. Most handlers go through ActivateOrShow,
 * which blocks on a modal dialog. Several handlers first call TableHasRows to count a table's
 * rows. They also set static values on Public or BL, such as main, main1, ksbj, text36 and text38,
 * before the dialog opens. Each database step opens an OleDb connection from Public.str, runs one
 * statement and closes it. The ID reset calls RebuildIdColumn once per table in a fixed sequence
 * and stops at the first statement that throws.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Mainform : Form
    {
        //已打开则激活，否则以对话框打开；返回是否新打开了窗体
        private bool ActivateOrShow<T>() where T : Form, new()
        {
            // Only MDI children are searched. Forms created below get no MdiParent and are shown
            // modally, so they never appear in this list; only forms added as MDI children
            // elsewhere can be activated here.
            foreach (Form child in MdiChildren)
            {
                if (child is T)
                {
                    child.Activate();
                    // False tells the caller that no new dialog was shown. OpenLine uses this to
                    // leave the grid as it is.
                    return false;
                }
            }
            using T form = new T();
            // ShowDialog blocks until the user closes the form, so the caller resumes only after
            // that.
            form.ShowDialog();
            return true;
        }

        //检查表中是否有数据，无数据时给出提示
        private bool TableHasRows(string table, string emptyMessage)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            // The table name is joined into the SQL text as is. Callers pass only fixed names
            // written in this file.
            OleDbCommand cmd = new OleDbCommand("Select count(*)from " + table, conn);
            conn.Open();
            // The scalar count goes through ToString and int.Parse. A count of 3 becomes 3 and
            // passes the check; 0 triggers the message.
            int count = int.Parse(cmd.ExecuteScalar().ToString());
            conn.Close();
            if (count == 0)
            {
                MessageBox.Show(emptyMessage);
                return false;
            }
            return true;
        }

        private void OpenGeologicalEditChecked()
        {
            // The flag is set before the row check, so it stays true even when the table is empty
            // and no editor opens.
            Public.main1 = true;
            if (!TableHasRows("geological", "岩土库中无数据，请添加后再次编辑"))
            {
                return;
            }
            ActivateOrShow<frmGeologicalEdit>();
        }

        private void OpenTowerEditChecked()
        {
            Public.main1 = true;
            if (!TableHasRows("tower", "杆塔库中无数据，请添加后再次编辑"))
            {
                return;
            }
            ActivateOrShow<frmTowerEdit>();
        }

        private void OpenLineEditChecked()
        {
            // Both values are reset before the check, unlike OpenLine, which sets ksbj to true and
            // also stores a line number.
            Public.ksbj = false;
            Public.text36 = "";
            if (!TableHasRows("transmission_line", "线路库中无数据，请添加后再次编辑"))
            {
                return;
            }
            ActivateOrShow<frmPathOne_2>();
        }

        //按线路编号打开线路编辑
        private void OpenLine(string lineNo)
        {
            // The shared values are assigned before ActivateOrShow because that call blocks while
            // the dialog is open. Values set afterwards would reach nothing during the dialog.
            Public.text38 = lineNo;
            Public.ksbj = true;
            Public.text36 = "";
            if (ActivateOrShow<frmPathOne_2>())
            {
                // The grid is hidden only when a new dialog was shown, and only after that dialog
                // has closed.
                dataGridView1.Visible = false;
            }
        }

        //最多列出5条线路编号
        private void LoadLineNumbers(string sql)
        {
            // The list is cleared first so repeated loads replace the items instead of adding
            // duplicates.
            comboBoxItem4.Items.Clear();
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            conn.Open();
            adapter.Fill(ds, "transmission_line");
            conn.Close();
            // At most five numbers are listed. With 12 rows the loop adds rows 0 to 4; with 3 rows
            // it adds all 3; with none the list stays empty.
            int count = Math.Min(ds.Tables[0].Rows.Count, 5);
            for (int i = 0; i < count; i++)
            {
                // Each row must have a transmission_no column. The SELECT * queries passed in
                // supply it.
                comboBoxItem4.Items.Add(ds.Tables[0].Rows[i]["transmission_no"].ToString());
            }
        }

        private void buttonItem69_Click(object sender, EventArgs e)
        {
            OpenGeologicalEditChecked();
        }

        private void buttonItem70_Click(object sender, EventArgs e)
        {
            OpenGeologicalEditChecked();
        }

        private void buttonItem47_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmGeologicalAdd>();
        }

        private void buttonItem55_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmGeologicalAdd>();
        }

        private void buttonItem39_Click(object sender, EventArgs e)
        {
            OpenTowerEditChecked();
        }

        private void 单个添加_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmTowerAdd>();
        }

        private void buttonItem66_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmTowerAdds>();
        }

        private void buttonItem34_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem35_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem58_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem34_Click_1(object sender, EventArgs e)
        {
            // The plain line form is opened with no flags set and no row check.
            ActivateOrShow<frmPathOne>();
        }

        //显示线路列表
        private void buttonItem35_Click_1(object sender, EventArgs e)
        {
            // The grid is shown and filled with every transmission_line row each time this runs.
            dataGridView1.Visible = true;
            Public.ksbj = true;
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter adapter = new OleDbDataAdapter(" SELECT * from transmission_line", conn);
            DataSet ds = new DataSet();
            conn.Open();
            adapter.Fill(ds, "transmission_line");
            conn.Close();
            dataGridView1.DataSource = ds.Tables["transmission_line"];
            // Every generated column loses click sorting and sizes itself to the cells currently
            // displayed.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
            ExtensionMethods.DoubleBuffered(dataGridView1, true);
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11f, FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The ID and transmission_towerlj columns stay in the bound table but are hidden from
            // view. Both names must exist in transmission_line.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["transmission_towerlj"].Visible = false;
        }

        private void buttonItem58_Click_1(object sender, EventArgs e)
        {
            // The same line editor is opened as in OpenLineEditChecked, but with no empty-table
            // check.
            Public.ksbj = false;
            Public.text36 = "";
            ActivateOrShow<frmPathOne_2>();
        }

        private void buttonItem86_Click(object sender, EventArgs e)
        {
            // Unlike OpenTowerEditChecked, this opens the tower editor without checking that the
            // tower table has rows.
            Public.main1 = true;
            ActivateOrShow<frmTowerEdit>();
        }

        private void buttonItem87_Click(object sender, EventArgs e)
        {
            Public.main = true;
            ActivateOrShow<FrmMain>();
        }

        private void buttonItem88_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmCanshu>();
        }

        private void buttonItem36_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Mainform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK ends the whole process through Environment.Exit. Cancel keeps the main form open
            // by setting e.Cancel. Every Close handler in this file passes through this prompt.
            if (MessageBox.Show("\n欢迎使用架空输电线路杆塔基础规划设计平台   \n\n\n    确认是否退出(Y/N)", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                e.Cancel = false;
                base.Dispose();
                Environment.Exit(0);
                return;
            }
            e.Cancel = true;
        }

        private void buttonItem89_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonItem46_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            OpenLineEditChecked();
        }

        private void buttonItem68_Click(object sender, EventArgs e)
        {
            OpenLineEditChecked();
        }

        private void btnCustOrder_Click(object sender, EventArgs e)
        {
            Public.main = true;
            ActivateOrShow<FrmMain>();
        }

        private void buttonItem57_Click(object sender, EventArgs e)
        {
            Public.main = true;
            // BL.JCPT is set to "0" here and in no other handler. The other two FrmMain entries
            // leave it unchanged.
            BL.JCPT = "0";
            ActivateOrShow<FrmMain>();
        }

        private void btnMangSet_Click(object sender, EventArgs e)
        {
            OpenTowerEditChecked();
        }

        private void buttonItem30_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmCanshu>();
        }

        private void buttonItem67_Click(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem72_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmDbselect>();
        }

        private void buttonItem73_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmDeleteLine>();
        }

        private void buttonItem74_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmDeleteLine>();
        }

        private void buttonItem85_Click(object sender, EventArgs e)
        {
            Public.main1 = true;
            ActivateOrShow<frmGeologicalEdit>();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem75_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmTowerAdd>();
        }

        private void buttonItem76_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmTowerAdds>();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows. The handler then does nothing.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // The line number comes from the current row's transmission_no cell, not from the cell
            // index in e.
            OpenLine(dataGridView1.CurrentRow.Cells["transmission_no"].Value.ToString());
        }

        //最近添加的线路
        private void buttonItem77_Click(object sender, EventArgs e)
        {
            // Descending ID order puts the highest IDs first, so the five-item cap keeps the most
            // recently numbered lines.
            LoadLineNumbers(" SELECT * from transmission_line order by ID desc ");
        }

        private void comboBoxItem4_Click(object sender, EventArgs e)
        {
            // The combo box's current text is passed on as the line number. An empty text is
            // passed as an empty string.
            OpenLine(comboBoxItem4.Text);
        }

        private void buttonItem77_MouseLeave(object sender, EventArgs e)
        {
        }

        private void buttonItem77_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonItem77_MouseEnter(object sender, EventArgs e)
        {
            // This query has no ORDER BY, so which five lines appear depends on the order the
            // database returns them. A later click replaces them with the ID-descending list.
            LoadLineNumbers(" SELECT * from transmission_line ");
        }

        private void buttonItem78_Click(object sender, EventArgs e)
        {
            ActivateOrShow<frmCanshu>();
        }

        //重置各表的ID值
        private void buttonItem80_Click(object sender, EventArgs e)
        {
            try
            {
                // The tables are reset one after another. A failed statement ends the reset with
                // its error instead of the completion message.
                qinli("line_foundation");
                qinli("line_geological");
                qinli("line_tower");
                qinli("line_foundation_xx");
                // qinli2 builds a composite primary key of ID plus the named number column. qinli
                // builds a key on ID alone.
                qinli2("tower", "tower_no");
                qinli2("tower_message", "towermessage_no");
                qinli("tower_message_cs");
                qinli2("transmission_line", "transmission_no");
                qinli2("geological", "geology_no");
                qinli2("geological_trcs", "geology_no");
                qinli("geological_trcs_line");
                qinli("geological_zjc");
                qinli("geological_zjc_line");
                qinli2("foundation_bsxzdssjc", "towermessage_no");
                qinli2("foundation_bsxzjc", "towermessage_no");
                qinli2("foundation_bsxzxcsjc", "towermessage_no");
                qinli2("foundation_bszzjc", "towermessage_no");
                qinli2("foundation_bszzxcsjc", "towermessage_no");
                qinli2("foundation_btwxzjc", "towermessage_no");
                qinli2("foundation_btwzzjc", "towermessage_no");
                qinli2("foundation_bzfhzz", "towermessage_no");
                qinli2("foundation_ctsyszmjc", "towermessage_no");
                qinli2("foundation_dctz", "towermessage_no");
                qinli2("foundation_dz", "towermessage_no");
                qinli2("foundation_gctz", "towermessage_no");
                qinli2("foundation_qtwjc", "towermessage_no");
                qinli2("foundation_qtwjc_gbsst", "towermessage_no");
                qinli2("foundation_tjsjc", "towermessage_no");
                qinli2("foundation_twxysqgjc", "towermessage_no");
                qinli2("foundation_ysdmzlsjc", "towermessage_no");
                qinli2("foundation_ysqggzjc", "towermessage_no");
                qinli2("foundation_ysqgjc", "towermessage_no");
                qinli2("foundation_yszmjc", "towermessage_no");
                qinli2("foundation_rgwkz", "towermessage_no");
                qinli2("foundation_jcgkcc", "towermessage_no");
                qinli2("foundation_tjcc", "towermessage_no");
                MessageBox.Show("数据库ID值重置完成");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //删除并重建自增ID列及主键
        private void RebuildIdColumn(string table, string primaryKey)
        {
            // One connection serves all four statements. It is opened and closed around each one.
            OleDbConnection conn = new OleDbConnection(Public.str);
            try
            {
                // The order matters. The PrimaryKey constraint includes ID, so it must be dropped
                // before ID can be dropped. ID must be re-added as an autoincrement column before
                // the new key can name it. The constraint must already be named PrimaryKey, or the
                // first statement fails.
                string[] statements =
                {
                    " ALTER TABLE " + table + " DROP Constraint PrimaryKey",
                    " ALTER TABLE " + table + " DROP ID",
                    " alter table " + table + " add ID autoincrement",
                    " alter table " + table + " add CONSTRAINT PrimaryKey PRIMARY KEY (" + primaryKey + ") "
                };
                foreach (string sql in statements)
                {
                    OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
                    DataSet ds = new DataSet();
                    conn.Open();
                    // Fill is used only to run the DDL statement; no rows come back.
                    adapter.Fill(ds, table);
                    conn.Close();
                }
            }
            catch
            {
                // The connection is closed and the error rethrown. The reset sequence in
                // buttonItem80_Click then stops and shows the message, so tables after the failed
                // one are left as they were.
                conn.Close();
                throw;
            }
        }

        private void qinli(string table)
        {
            // Tables reset through this path get a primary key on ID alone.
            RebuildIdColumn(table, "ID");
        }

        private void qinli2(string table, string key)
        {
            // For example, ("tower", "tower_no") gives the key column list "ID,tower_no".
            RebuildIdColumn(table, "ID," + key);
        }

        private void qinli3(string table, string key1, string key2)
        {
            // For example, keys "a" and "b" give the key column list "ID,a,b".
            RebuildIdColumn(table, "ID," + key1 + "," + key2);
        }

        private void timerHY_Tick(object sender, EventArgs e)
        {
        }

        private void buttonItem59_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem54_Click(object sender, EventArgs e)
        {
        }

        //清空杆塔库
        private void buttonItem81_Click(object sender, EventArgs e)
        {
            // Anything other than OK leaves the table untouched.
            if (MessageBox.Show("\n清空杆塔库，请谨慎操作   \n\n\n    确认清空(Y/N)", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Public.str);
            string sql;
            // Public.db picks between two DELETE forms: "delete * from" when true and plain
            // "delete from" when false. Both remove every row of tower.
            if (Public.db)
            {
                sql = " delete * from  tower";
            }
            else
            {
                sql = " delete from  tower";
            }
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            conn.Open();
            // Fill runs the DELETE statement. The completion message follows only if no exception
            // is thrown.
            adapter.Fill(ds, "tower");
            conn.Close();
            MessageBox.Show("清空完成");
        }
    }
}
