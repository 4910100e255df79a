/*
 * Lets the user enter many towers at once in a grid whose column j matches towerColumns entry j.
 * Saving runs in two passes. The first pass checks every row and stops at the first bad one before
 * anything is written. The second pass uses one open connection to insert each row whose
 * "type-height" number is not yet in tower, and collects the skipped row numbers for a single
 * message.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 批量添加杆塔到杆塔库（tower）：每行一个杆塔，列同导入的Excel表
    /// </summary>
    public partial class frmTowerAdds : Form
    {
        public frmTowerAdds()
        {
            InitializeComponent();
        }

        //"?,?,?"
        internal static string marks(int count)
        {
            // Builds count placeholders joined by commas; marks(3) gives "?,?,?" and marks(0)
            // gives "".
            string[] s = new string[count];
            for (int i = 0; i < count; i++)
            {
                s[i] = "?";
            }
            return string.Join(",", s);
        }

        private void frmTowerAdds_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < frmTowerAdd.towerColumns.GetLength(0); i++)
            {
                // Each column is named after its database column and captioned with the Excel
                // header.
                dataGridView1.Columns.Add(frmTowerAdd.towerColumns[i, 0], frmTowerAdd.towerColumns[i, 1]);
            }
        }

        private string cell(int row, int col)
        {
            return Convert.ToString(dataGridView1.Rows[row].Cells[col].Value).Trim();
        }

        //保存：先检查各行，再逐行添加，库中已有的杆塔编号不添加
        private void button1_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            int n = frmTowerAdd.towerColumns.GetLength(0);
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Skips the grid's empty new-entry row at the bottom.
                if (dataGridView1.Rows[i].IsNewRow)
                {
                    continue;
                }
                if (cell(i, 0) == "")
                {
                    // Row numbers in messages start at 1 for the user.
                    MessageBox.Show("第" + (i + 1) + "行塔型数据有误，请核对");
                    return;
                }
                if (!Public.isIntergerNonZero(cell(i, 1)))
                {
                    MessageBox.Show("第" + (i + 1) + "行呼高数据有误，请核对");
                    return;
                }
            }
            string s = "";
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].IsNewRow)
                {
                    continue;
                }
                string towerNo = cell(i, 0) + "-" + cell(i, 1);
                OleDbCommand cmd = new OleDbCommand(" SELECT count(*) from tower where tower_no = ?", conn);
                cmd.Parameters.AddWithValue("?", towerNo);
                // The rows inserted earlier in this loop are already in tower, so a repeated
                // number further down the grid is skipped as well.
                if (int.Parse(cmd.ExecuteScalar().ToString()) != 0)
                {
                    // If rows 2 and 5 are already present, s becomes "2,5,".
                    s = s + (i + 1) + ",";
                    continue;
                }
                OleDbCommand ins = new OleDbCommand("insert into tower(tower_no," + frmTowerAdd.towerList() + ") VALUES (?," + marks(n) + ")", conn);
                ins.Parameters.AddWithValue("?", towerNo);
                for (int j = 0; j < n; j++)
                {
                    // Binds the twenty cells in column order after tower_no, matching towerList.
                    ins.Parameters.AddWithValue("?", cell(i, j));
                }
                ins.ExecuteNonQuery();
            }
            conn.Close();
            if (s != "")
            {
                MessageBox.Show("第" + s + "行塔型库中已有");
            }
            // The dialog closes with OK even when some rows were skipped.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
