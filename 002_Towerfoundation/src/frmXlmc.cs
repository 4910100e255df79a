/*
 * Fills a drop-down with the transmission_no of every transmission_line row. On confirm it stores
 * the chosen name in Public.text8 and that row's transmission_lj in Public.text31, then opens
 * frmPathTwo_2 as a modal dialog. The form closes only if Public.xb is true once that dialog
 * returns; otherwise it stays open for another choice.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 线路名称: picks the line for the detailed design (Public.text8, its project path Public.text31)
    /// and opens frmPathTwo_2; closes once that has built the design tables (Public.xb).
    /// </summary>
    public partial class frmXlmc : Form
    {
        public frmXlmc()
        {
            InitializeComponent();
        }

        private void frmXlmc_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT * from transmission_line order by ID", conn);
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, "transmission_line");
            conn.Close();
            comboBox1.ValueMember = "transmission_no";
            comboBox1.DisplayMember = "transmission_no";
            comboBox1.DataSource = ds.Tables["transmission_line"];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Empty text means nothing is selected, for example when the table has no rows.
            if (comboBox1.Text == "")
            {
                return;
            }
            Public.text8 = comboBox1.Text;
            // The cast works because the DataTable source makes each item a DataRowView.
            Public.text31 = ((DataRowView)comboBox1.SelectedItem)["transmission_lj"].ToString();
            using frmPathTwo_2 frm = new frmPathTwo_2();
            frm.ShowDialog();
            if (Public.xb)
            {
                Close();
            }
        }
    }
}
