/*
 * Edits one line in the OleDb database at Public.str and gets it ready for foundation selection.
 * Every query goes through Fill, and each write opens its own connection, runs and closes it.
 * Choosing a line in comboBox1 fills the line fields, the tower and geology grids and the
 * allocation grid dataGridView3. Each add or delete button writes to the line tables and then
 * calls that same handler, so all three grids are rebuilt from the database. 基础优化选型 turns the
 * allocation grid into tower_message rows and Public fields, and both it and a cell double-click
 * open foundation editors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 线路编辑: one line's transmission_line row and its towers (line_tower, taken from the tower
    /// library with their count) and geology sets (line_geological, geological_trcs_line,
    /// geological_zjc_line, taken from the geology library), which the detailed design builds on.
    /// Opens the line Public.text38 when Public.ksbj is set; lists only Public.text36 after an import.
    /// </summary>
    public partial class frmPathOne_2 : Form
    {
        public frmPathOne_2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OleDb binds parameters by position, not by their "?" names, so the values must come in
        /// the order their placeholders appear in sql. Only the first result table is returned, and
        /// it has no rows when nothing matches.
        /// </summary>
        private DataTable Fill(string sql, params string[] values)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
            foreach (string value in values)
            {
                da.SelectCommand.Parameters.AddWithValue("?", value);
            }
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, "t");
            conn.Close();
            return ds.Tables[0];
        }

        private void frmPathOne_2_Load(object sender, EventArgs e)
        {
            // Both library pick lists are loaded only here, so library rows added while the form
            // is open appear only after it is reopened.
            foreach (DataRow row in Fill(" SELECT tower_no from tower order by ID").Rows)
            {
                comboBox2.Items.Add(row["tower_no"].ToString());
            }
            foreach (DataRow row in Fill(" SELECT geology_no from geological order by ID").Rows)
            {
                comboBox3.Items.Add(row["geology_no"].ToString());
            }
            // Text36 (筛选线路用) holds the line just imported; otherwise every line is listed.
            DataTable lines = Public.text36 == "" ? Fill(" SELECT * from transmission_line order by ID")
                : Fill(" SELECT * from transmission_line where transmission_no=? order by ID", Public.text36);
            comboBox1.ValueMember = "transmission_no";
            comboBox1.DisplayMember = "transmission_no";
            // Binding selects the first row, which runs comboBox1_SelectedIndexChanged and fills
            // the grids. ValueMember is set first so SelectedValue below compares against
            // transmission_no.
            comboBox1.DataSource = lines;
            // After an import the list holds the imported line alone, and that line is shown.
            if (Public.ksbj && Public.text36 == "")
            {
                comboBox1.SelectedValue = Public.text38;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is null when the bound table is empty, and the grids then keep their old
            // contents.
            DataRowView line = comboBox1.SelectedItem as DataRowView;
            if (line == null)
            {
                return;
            }
            // The first LineColumns entry is skipped. Every other name must be both a
            // transmission_line column and the Name of a control in groupBox1, because
            // Controls[name] gives null for a missing control.
            foreach (string column in frmPathOne.LineColumns.Skip(1))
            {
                groupBox1.Controls[column].Text = line[column].ToString();
            }
            dataGridView1.DataSource = Fill(" SELECT * from line_tower where transmission_no=? order by ID", comboBox1.Text);
            dataGridView2.DataSource = Fill(" SELECT * from line_geological where transmission_no=? order by ID", comboBox1.Text);
            foreach (DataGridView grid in new[] { dataGridView1, dataGridView2 })
            {
                // SELECT * makes each grid generate one column per table column, so ID and
                // transmission_no are present and only hidden.
                grid.Columns["ID"].Visible = false;
                grid.Columns["transmission_no"].Visible = false;
            }
            //杆塔地质分配: a row per line tower, a column per line geology with the towers standing on it
            dataGridView3.Columns.Clear();
            dataGridView3.Columns.Add("tower_no", "杆塔编号");
            dataGridView3.Columns.Add("tower_type", "塔型");
            dataGridView3.Columns.Add("tower_hg", "呼高");
            dataGridView3.Columns.Add("tower_num", "基数");
            // Columns from index 4 on are named by geology_no, and later code reads that name back
            // as the geology of the column.
            foreach (DataRow row in ((DataTable)dataGridView2.DataSource).Rows)
            {
                dataGridView3.Columns.Add(row["geology_no"].ToString(), "(" + row["geology_no"] + ")分配的杆塔数量");
            }
            DataTable placed = Fill(" SELECT * from tower_message where towermessage_line=?", comboBox1.Text);
            foreach (DataRow row in ((DataTable)dataGridView1.DataSource).Rows)
            {
                int r = dataGridView3.Rows.Add(row["tower_no"], row["tower_type"], row["tower_hg"], row["tower_num"]);
                for (int c = 4; c < dataGridView3.ColumnCount; c++)
                {
                    // Counts the entries in the tower's comma lists that name this column's
                    // geology. A tower T1 with the list G1,G1,G2 shows 2 under G1 and 1 under G2,
                    // and a tower without tower_message rows shows 0. Quotes are doubled so the
                    // Select filter stays one string literal.
                    dataGridView3.Rows[r].Cells[c].Value = placed.Select("towermessage_tower='" + row["tower_no"].ToString().Replace("'", "''") + "'").SelectMany(p => p["towermessage_gelolgical"].ToString().Split(',')).Count(g => g == dataGridView3.Columns[c].Name).ToString();
                }
            }
            for (int c = 0; c < 4; c++)
            {
                dataGridView3.Columns[c].ReadOnly = true;
            }
        }

        //保存线路信息
        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text == "")
            {
                return;
            }
            string[] columns = frmPathOne.LineColumns.Skip(1).ToArray();
            OleDbConnection conn = new OleDbConnection(Public.str);
            // Column names go into the SQL text and values become parameters, added in placeholder
            // order: column values first, then the line key.
            OleDbCommand cmd = new OleDbCommand("update transmission_line set " + string.Join(",", columns.Select(c => c + "=?")) + " where transmission_no=?", conn);
            foreach (string column in columns)
            {
                cmd.Parameters.AddWithValue("?", groupBox1.Controls[column].Text);
            }
            cmd.Parameters.AddWithValue("?", comboBox1.Text);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            MessageBox.Show("保存成功");
        }

        /// <summary>Copies the library rows with key = value into the line table, under this line.</summary>
        private void CopyRows(string from, string to, string key, string value, string extraColumn, string extraValue)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            foreach (DataRow row in Fill(" SELECT * from " + from + " where " + key + "=?", value).Rows)
            {
                // Each copied row gets the current line's transmission_no, then the optional extra
                // column, then every library column except ID. The target table therefore needs a
                // column of the same name for each of these.
                List<string> columns = new List<string> { "transmission_no" };
                List<object> values = new List<object> { comboBox1.Text };
                if (extraColumn != null)
                {
                    columns.Add(extraColumn);
                    values.Add(extraValue);
                }
                foreach (DataColumn column in row.Table.Columns)
                {
                    if (column.ColumnName != "ID")
                    {
                        columns.Add(column.ColumnName);
                        values.Add(row[column]);
                    }
                }
                OleDbCommand cmd = new OleDbCommand("insert into " + to + "(" + string.Join(",", columns) + ") VALUES (" + string.Join(",", columns.Select(c => "?")) + ")", conn);
                foreach (object v in values)
                {
                    cmd.Parameters.AddWithValue("?", v);
                }
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>
        /// True when this line already has a row where key = value. This check stops a tower or
        /// geology from being added to the same line twice.
        /// </summary>
        private bool LineHas(string table, string key, string value)
        {
            return Fill(" SELECT " + key + " from " + table + " where transmission_no=? and " + key + "=?", comboBox1.Text, value).Rows.Count > 0;
        }

        private void Delete(string table, string key, string value)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand(" delete from " + table + " where transmission_no=? and " + key + "=?", conn);
            cmd.Parameters.AddWithValue("?", comboBox1.Text);
            cmd.Parameters.AddWithValue("?", value);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }

        //添加杆塔
        private void button2_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text == "" || comboBox2.Text == "")
            {
                return;
            }
            if (!Public.isIntergerNonZero(textBox1.Text))
            {
                MessageBox.Show("杆塔基数有误，请核对");
                return;
            }
            if (LineHas("line_tower", "tower_no", comboBox2.Text))
            {
                MessageBox.Show("线路中已有此杆塔");
                return;
            }
            // The tower's library row is copied with tower_num set to the count exactly as typed.
            CopyRows("tower", "line_tower", "tower_no", comboBox2.Text, "tower_num", textBox1.Text);
            // Calling the selection handler directly reloads every grid, so the new tower gets an
            // allocation row with 0 under each geology.
            comboBox1_SelectedIndexChanged(sender, e);
        }

        //删除杆塔
        private void button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Only the line_tower rows are removed. The tower's tower_message row stays until
            // 基础优化选型 sees that the row count has changed and rewrites the line.
            Delete("line_tower", "tower_no", dataGridView1.CurrentRow.Cells["tower_no"].Value.ToString());
            comboBox1_SelectedIndexChanged(sender, e);
        }

        //添加地质
        private void button4_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text == "" || comboBox3.Text == "")
            {
                return;
            }
            if (LineHas("line_geological", "geology_no", comboBox3.Text))
            {
                MessageBox.Show("线路中已有此地质");
                return;
            }
            // A geology set spans three library tables keyed by geology_no, and all three are
            // copied. The duplicate check above only looks at line_geological.
            CopyRows("geological", "line_geological", "geology_no", comboBox3.Text, null, null);
            CopyRows("geological_trcs", "geological_trcs_line", "geology_no", comboBox3.Text, null, null);
            CopyRows("geological_zjc", "geological_zjc_line", "geology_no", comboBox3.Text, null, null);
            comboBox1_SelectedIndexChanged(sender, e);
        }

        //删除地质
        private void button5_Click(object sender, EventArgs e)
        {
            if (dataGridView2.CurrentRow == null)
            {
                return;
            }
            string geology = dataGridView2.CurrentRow.Cells["geology_no"].Value.ToString();
            Delete("line_geological", "geology_no", geology);
            Delete("geological_trcs_line", "geology_no", geology);
            Delete("geological_zjc_line", "geology_no", geology);
            // Rebuilding drops this geology's column. Any positions that were on it must be shared
            // out again before 基础优化选型 accepts the totals.
            comboBox1_SelectedIndexChanged(sender, e);
        }
    
        //基础优化选型: the line's towers (tower_message, a row per tower numbered by the tower number, with
        //the geology of each of its positions) as shared out, and the towers and geology of the line
        //for the foundation selection (Public.Arra6/3/4, borehole/borehole1, text42)
        private void button6_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text == "")
            {
                return;
            }
            List<string[]> positions = new List<string[]>();
            foreach (DataGridViewRow row in dataGridView3.Rows)
            {
                List<string> geologies = new List<string>();
                int sum = 0;
                for (int c = 4; c < dataGridView3.ColumnCount; c++)
                {
                    int n;
                    // A blank or non-numeric cell counts as 0, because TryParse leaves n at 0 when
                    // it fails.
                    int.TryParse(Convert.ToString(row.Cells[c].Value), out n);
                    sum += n;
                    // Each name is repeated once per position, so G1 = 2 and G2 = 1 give G1,G1,G2.
                    for (int k = 0; k < n; k++)
                    {
                        geologies.Add(dataGridView3.Columns[c].Name);
                    }
                }
                // The total is compared with 基数 as text. For example, 2 + 1 against "3" passes,
                // but a total of 2 stops the whole save before anything is written.
                if (sum.ToString() != row.Cells[3].Value.ToString())
                {
                    MessageBox.Show("杆塔未分配完成，请核对");
                    return;
                }
                positions.Add(new[] { row.Cells[0].Value.ToString(), string.Join(",", geologies) });
            }
            // Kept as they are when the sharing is unchanged, so what a line import brought into them
            // (foundation, heights, design numbers) stays.
            DataTable placed = Fill(" SELECT * from tower_message where towermessage_line=? order by ID", comboBox1.Text);
            // Count is tested first, so placed.Rows[i] is only read when both lists have the same
            // length. A different tower or list at any index also counts as a change.
            if (placed.Rows.Count != positions.Count || positions.Where((p, i) => p[0] != placed.Rows[i]["towermessage_tower"].ToString() || p[1] != placed.Rows[i]["towermessage_gelolgical"].ToString()).Any())
            {
                OleDbConnection conn = new OleDbConnection(Public.str);
                // The whole line is replaced on one open connection. All of its tower_message rows
                // are deleted, then one row is inserted per allocation row, in grid order.
                OleDbCommand cmd = new OleDbCommand(" delete from tower_message where towermessage_line=?", conn);
                cmd.Parameters.AddWithValue("?", comboBox1.Text);
                conn.Open();
                cmd.ExecuteNonQuery();
                for (int i = 0; i < positions.Count; i++)
                {
                    cmd = new OleDbCommand("insert into tower_message(towermessage_no,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower) VALUES (?,?,?,?,?)", conn);
                    // The tower number fills towermessage_no, towermessage_name and
                    // towermessage_tower.
                    foreach (string value in new[] { positions[i][0], positions[i][0], comboBox1.Text, positions[i][1], positions[i][0] })
                    {
                        cmd.Parameters.AddWithValue("?", value);
                    }
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            // frmPathTwo_3 builds its export folder from Public.text31 and Public.text8.
            Public.text8 = comboBox1.Text;
            Public.text31 = groupBox1.Controls["transmission_lj"].Text;
            Public.text42 = dataGridView3.ColumnCount;
            Public.Arra6.Clear();
            Public.Arra3.Clear();
            Public.Arra4.Clear();
            foreach (DataGridViewRow row in dataGridView3.Rows)
            {
                Public.Arra6.Add(row.Cells[0].Value.ToString());
                Public.Arra3.Add(row.Cells[1].Value.ToString());
                Public.Arra4.Add(row.Cells[2].Value.ToString());
                // Arraypx and both borehole arrays are indexed by grid row. The borehole arrays
                // are also indexed by grid column from 4 on, so columns 0 to 3 are never written.
                Public.Arraypx[row.Index] = row.Cells[0].Value.ToString();
                for (int c = 4; c < dataGridView3.ColumnCount; c++)
                {
                    Public.borehole1[row.Index, c] = Convert.ToString(row.Cells[c].Value);
                    // borehole1 keeps the count as text. borehole keeps the geology name and is
                    // set to empty only when the count is exactly "0", so a blank cell keeps the
                    // name.
                    Public.borehole[row.Index, c] = Public.borehole1[row.Index, c] == "0" ? "" : dataGridView3.Columns[c].Name;
                }
            }
            using frmFoundationEdit_1 form = new frmFoundationEdit_1();
            FillSummary(form.DataGridView3);
            form.ShowDialog();
        }

        /// <summary>The line's foundations chosen so far (tower_message_cs), as the foundation editors list them.</summary>
        private void FillSummary(DataGridView summary)
        {
            foreach (DataRow row in Fill(" SELECT * from tower_message_cs where towermessage_line=? order by ID", comboBox1.Text).Rows)
            {
                // The eight values fill the first eight columns in this order, so the target grid
                // needs at least eight columns laid out the same way.
                summary.Rows.Add(row["towermessage_gtmkbh"], row["towermessage_gtmc"], row["towermessage_hg"], row["towermessage_gtsl"], row["towermessage_dztj"], row["towermessage_xyjc"], row["towermessage_hnt"], row["towermessage_gc"]);
            }
        }

        //一种杆塔在一种地质上的基础选型
        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and the four fixed columns are ignored, so only a geology
            // count cell opens the editor.
            if (e.RowIndex < 0 || e.ColumnIndex < 4)
            {
                return;
            }
            DataGridViewRow row = dataGridView3.Rows[e.RowIndex];
            using frmFoundationEdit_2 form = new frmFoundationEdit_2();
            form.textBox1.Text = comboBox1.Text;
            // The tower number goes to textBox2, textBox4 and Public.text24. textBox3 gets this
            // cell's count and textBox5 gets the column's geology_no.
            form.textBox2.Text = Public.text24 = row.Cells[0].Value.ToString();
            form.textBox3.Text = Convert.ToString(row.Cells[e.ColumnIndex].Value);
            form.textBox4.Text = row.Cells[0].Value.ToString();
            form.textBox5.Text = dataGridView3.Columns[e.ColumnIndex].Name;
            // Lists line_foundation rows for this line, tower and geology, with the parameters
            // bound in that order.
            form.dataGridView1.DataSource = Fill(" SELECT * from line_foundation where transmission_no=? and tower_no=? and geology_no=?", comboBox1.Text, form.textBox2.Text, form.textBox5.Text);
            form.dataGridView1.Columns["transmission_no"].Visible = false;
            form.dataGridView1.Columns["ID"].Visible = false;
            FillSummary(form.DataGridView3);
            form.ShowDialog();
        }
    }
}
