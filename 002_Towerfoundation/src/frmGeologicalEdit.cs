using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 岩土库（geological）编辑：列出库中的岩土参数，选中后用frmGeologicalEdit_1编辑
    /// </summary>
    public partial class frmGeologicalEdit : Form
    {
        public frmGeologicalEdit()
        {
            InitializeComponent();
        }

        private void frmGeologicalEdit_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT geology_no,geology_lx from geological order by ID", conn);
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, "geological");
            conn.Close();
            dataGridView1.DataSource = ds.Tables["geological"];
            dataGridView1.Columns["geology_no"].HeaderText = "岩土名称";
            dataGridView1.Columns["geology_lx"].HeaderText = "地质类型";
        }

        //编辑所选岩土参数
        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            Public.text19 = dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString();
            Public.main1 = true;
            using frmGeologicalEdit_1 frm = new frmGeologicalEdit_1();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frmGeologicalEdit_Load(sender, e);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                button1_Click(sender, e);
            }
        }
    }
}
