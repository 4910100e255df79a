/*
 * Lists every transmission_line row by transmission_no. On 打开 it sets the Public fields that make
 * frmPathOne_2 open on the chosen line, then shows that form modally.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 打开线路工程: picks a line and opens it in frmPathOne_2, the way the line list does
    /// (Public.text38, Public.ksbj).
    /// </summary>
    public partial class frmPathThree : Form
    {
        public frmPathThree()
        {
            InitializeComponent();
        }

        private void frmPathThree_Load(object sender, EventArgs e)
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
            // An empty list leaves Text empty, and then nothing opens.
            if (comboBox1.Text == "")
            {
                return;
            }
            Public.text38 = comboBox1.Text;
            Public.ksbj = true;
            // Clearing text36 makes frmPathOne_2 list all lines, and because ksbj is set it then
            // selects text38.
            Public.text36 = "";
            using frmPathOne_2 frm = new frmPathOne_2();
            frm.ShowDialog();
            // This picker closes only after the line editor has been closed.
            Close();
        }
    }
}
