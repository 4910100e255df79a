using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// Picks a geology of the library for a pile foundation: the sets of `geological` with their
    /// pile soil layers (`geological_zjc`, as frmGeologicalZhuangEdit keeps them). The pick goes to
    /// the owner through change(layer count, layers), Tu_cs[i, 1..8] being the layer's soil type,
    /// then mz, jxczl, nmzj, yxzd, hd, jbxs, jxdczl (the columns of FrmMain's pile soil grid).
    /// </summary>
    public partial class Form_dizhi : Form
    {
        public delegate void mydelegate(int Num_Tu, string[,] Tu_cs);
        public mydelegate change;

        private static readonly string[] lie = { "trlx", "mz", "jxczl", "nmzj", "yxzd", "hd", "jbxs", "jxdczl" };

        public Form_dizhi()
        {
            InitializeComponent();
        }

        private void Form_dizhi_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter adp = new OleDbDataAdapter("SELECT geology_no, geology_zjctrcs FROM geological ORDER BY ID", conn);
            DataSet ds = new DataSet();
            adp.Fill(ds, "geological");
            dataGridView_dz.Rows.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                dataGridView_dz.Rows.Add(row["geology_no"].ToString(), row["geology_zjctrcs"].ToString());
            }
        }

        // The layers of the geology on the selected row: the layer count is the set's pile layer
        // count (geology_zjctrcs), at most the ten layers the table holds.
        private string[,] _读土层(out int n)
        {
            n = 0;
            if (dataGridView_dz.CurrentRow == null)
            {
                return null;
            }
            int.TryParse(Convert.ToString(dataGridView_dz.CurrentRow.Cells[1].Value), out n);
            n = Math.Max(0, Math.Min(n, 10));
            string[,] tu = new string[n, 9];
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter adp = new OleDbDataAdapter("SELECT * FROM geological_zjc WHERE geology_no=?", conn);
            adp.SelectCommand.Parameters.AddWithValue("?", Convert.ToString(dataGridView_dz.CurrentRow.Cells[0].Value));
            DataSet ds = new DataSet();
            adp.Fill(ds, "geological_zjc");
            if (ds.Tables[0].Rows.Count == 0)
            {
                n = 0;
                return new string[0, 9];
            }
            DataRow r = ds.Tables[0].Rows[0];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    tu[i, j + 1] = r["geology_" + lie[j] + (i + 1)].ToString();
                }
            }
            return tu;
        }

        private void dataGridView_dz_SelectionChanged(object sender, EventArgs e)
        {
            // The grid also reports a change while the closing form takes it down.
            if (dataGridView_tu.IsDisposed)
            {
                return;
            }
            int n;
            string[,] tu = _读土层(out n);
            dataGridView_tu.Rows.Clear();
            for (int i = 0; i < n; i++)
            {
                int k = dataGridView_tu.Rows.Add(1);
                dataGridView_tu.Rows[k].Cells[0].Value = Convert.ToString(i + 1);
                for (int j = 1; j <= 8; j++)
                {
                    dataGridView_tu.Rows[k].Cells[j].Value = tu[i, j];
                }
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            int n;
            string[,] tu = _读土层(out n);
            if (tu == null)
            {
                return;
            }
            change(n, tu);
            Close();
        }

        private void dataGridView_dz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                button_ok_Click(sender, e);
            }
        }

        // 编辑土层: the pile soil layers of the selected set, in frmGeologicalZhuangEdit on the library
        // tables. The layer count and the ground displacement it hands back through Public are the
        // set's own columns, so they are kept there and the list is read again.
        private void button_edit_Click(object sender, EventArgs e)
        {
            if (dataGridView_dz.CurrentRow == null)
            {
                return;
            }
            string no = Convert.ToString(dataGridView_dz.CurrentRow.Cells[0].Value);
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("SELECT geology_zjctrcs, geology_dmczdzdwy FROM geological WHERE geology_no=?", conn);
            cmd.Parameters.AddWithValue("?", no);
            conn.Open();
            OleDbDataReader r = cmd.ExecuteReader();
            r.Read();
            Public.textexra15 = r["geology_zjctrcs"].ToString();
            Public.textexra_15 = r["geology_dmczdzdwy"].ToString();
            r.Close();
            Public.main1 = true;
            Public.text15 = no;
            using (frmGeologicalZhuangEdit form = new frmGeologicalZhuangEdit()) form.ShowDialog();
            cmd = new OleDbCommand("UPDATE geological SET geology_zjctrcs=?, geology_dmczdzdwy=? WHERE geology_no=?", conn);
            cmd.Parameters.AddWithValue("?", Public.textexra15);
            cmd.Parameters.AddWithValue("?", Public.textexra_15);
            cmd.Parameters.AddWithValue("?", no);
            cmd.ExecuteNonQuery();
            conn.Close();
            Form_dizhi_Load(sender, e);
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
