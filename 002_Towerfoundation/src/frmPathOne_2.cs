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
            comboBox1.DataSource = lines;
            if (Public.ksbj)
            {
                comboBox1.SelectedValue = Public.text38;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView line = comboBox1.SelectedItem as DataRowView;
            if (line == null)
            {
                return;
            }
            foreach (string column in frmPathOne.LineColumns.Skip(1))
            {
                groupBox1.Controls[column].Text = line[column].ToString();
            }
            dataGridView1.DataSource = Fill(" SELECT * from line_tower where transmission_no=? order by ID", comboBox1.Text);
            dataGridView2.DataSource = Fill(" SELECT * from line_geological where transmission_no=? order by ID", comboBox1.Text);
            foreach (DataGridView grid in new[] { dataGridView1, dataGridView2 })
            {
                grid.Columns["ID"].Visible = false;
                grid.Columns["transmission_no"].Visible = false;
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
            CopyRows("tower", "line_tower", "tower_no", comboBox2.Text, "tower_num", textBox1.Text);
            comboBox1_SelectedIndexChanged(sender, e);
        }

        //删除杆塔
        private void button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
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
            comboBox1_SelectedIndexChanged(sender, e);
        }
    }
}
