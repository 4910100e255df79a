/*
 * Edits a one-column list of names stored in an OleDb table. The grid shows every row ordered by
 * ID. Add inserts the text box value, and delete removes the grid's current row by its hidden ID.
 * After each insert or delete, getdata reloads the whole table. The subclass changes only the
 * table name and caption, so both tables need ID and agrotype_name columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 土壤类型列表（agrotype_1）的编辑，frmGeologicalEdit_1关闭后重新读取列表
    /// </summary>
    public partial class frmAgrotype1 : Form
    {
        /// <summary>
        /// Every query reads this field, so a subclass can point the form at another table.
        /// </summary>
        protected string table = "agrotype_1";

        public frmAgrotype1()
        {
            InitializeComponent();
        }

        private void frmAgrotype1_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT * from " + table + " order by ID", conn);
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, table);
            conn.Close();
            dataGridView1.DataSource = ds.Tables[table];
            // These lookups by column name throw if the table has no ID or agrotype_name column.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["agrotype_name"].HeaderText = "名称";
        }

        //添加
        private void button1_Click(object sender, EventArgs e)
        {
            // Only an exact empty string is rejected, so a name made of spaces is still inserted.
            if (textBox1.Text == "")
            {
                MessageBox.Show("名称不能为空，请核对");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("insert into " + table + "(agrotype_name) values (?)", conn);
            cmd.Parameters.AddWithValue("?", textBox1.Text);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            textBox1.Text = "";
            getdata();
        }

        //删除所选
        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("delete from " + table + " where ID = ?", conn);
            // OleDb parameters are matched by position, so this value fills the single ?.
            cmd.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["ID"].Value);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            getdata();
        }
    }

    /// <summary>
    /// 土壤类别列表（agrotype_2）的编辑
    /// </summary>
    public class frmAgrotype2 : frmAgrotype1
    {
        public frmAgrotype2()
        {
            // This runs after the base constructor but before Load, so getdata already reads
            // agrotype_2.
            table = "agrotype_2";
            Text = "土壤类别";
        }
    }
}
