/*
 * Lists every row of the tower table in an editable grid and writes all of them back when the user
 * saves. Column names and their Chinese headers come in pairs from frmTowerAdd.towerColumns, and
 * the UPDATE's SET list comes from frmTowerAdd.towerSet(). OleDb binds each "?" by position, so
 * the values are added in towerColumns order with ID last, to fill the WHERE placeholder.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 杆塔库（tower）编辑：列出库中全部杆塔，修改后保存
    /// </summary>
    public partial class frmTowerEdit : Form
    {
        /// <summary>
        /// The loaded tower table, bound to the grid; the save handler reads its rows, which hold
        /// the user's edits.
        /// </summary>
        DataTable dt;

        public frmTowerEdit()
        {
            InitializeComponent();
        }

        private void frmTowerEdit_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT * from tower order by ID", conn);
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, "tower");
            conn.Close();
            dt = ds.Tables["tower"];
            dataGridView1.DataSource = dt;
            // ID stays in dt although hidden, because each UPDATE needs it for its WHERE clause.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["tower_no"].HeaderText = "杆塔编号";
            for (int i = 0; i < frmTowerAdd.towerColumns.GetLength(0); i++)
            {
                dataGridView1.Columns[frmTowerAdd.towerColumns[i, 0]].HeaderText = frmTowerAdd.towerColumns[i, 1];
            }
            //杆塔编号由塔型和呼高组成，不在此修改
            dataGridView1.Columns["tower_no"].ReadOnly = true;
            dataGridView1.Columns["tower_type"].ReadOnly = true;
            dataGridView1.Columns["tower_hg"].ReadOnly = true;
        }

        //保存
        private void button1_Click(object sender, EventArgs e)
        {
            // Both calls push the cell still being edited into dt; without them the last value
            // typed would not be saved.
            dataGridView1.EndEdit();
            BindingContext[dt].EndCurrentEdit();
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            // Every row is written back, changed or not, and each value is sent as text through
            // ToString.
            foreach (DataRow row in dt.Rows)
            {
                OleDbCommand cmd = new OleDbCommand("update tower set " + frmTowerAdd.towerSet() + " where ID=?", conn);
                for (int i = 0; i < frmTowerAdd.towerColumns.GetLength(0); i++)
                {
                    cmd.Parameters.AddWithValue("?", row[frmTowerAdd.towerColumns[i, 0]].ToString());
                }
                cmd.Parameters.AddWithValue("?", row["ID"]);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            // OK tells the caller that the save ran.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
