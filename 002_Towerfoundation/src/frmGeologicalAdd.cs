using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 向岩土库（geological）添加岩土参数：输入名称后用frmGeologicalEdit_1填写参数，未保存则不添加
    /// </summary>
    public partial class frmGeologicalAdd : Form
    {
        public frmGeologicalAdd()
        {
            InitializeComponent();
        }

        //在库中建立该名称的记录（土壤层数和桩基础土壤层数取1，同frmGeologicalAdd_2）
        private bool addgeology()
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("地质参数名称不能为空，请核对");
                return false;
            }
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("Select count(*)from geological where geology_no= ?", conn);
            cmd.Parameters.AddWithValue("?", textBox1.Text);
            conn.Open();
            // Names must be unique because geology_no alone picks the record that a cancelled edit
            // deletes.
            if (int.Parse(cmd.ExecuteScalar().ToString()) != 0)
            {
                conn.Close();
                MessageBox.Show("地质参数名称不能重复，请核对");
                return false;
            }
            OleDbCommand ins = new OleDbCommand("insert into geological(geology_no,geology_trcs,geology_zjctrcs) VALUES (?,?,?)", conn);
            ins.Parameters.AddWithValue("?", textBox1.Text);
            ins.Parameters.AddWithValue("?", "1");
            ins.Parameters.AddWithValue("?", "1");
            ins.ExecuteNonQuery();
            conn.Close();
            // Public.text19 carries the new name on; Public.main1 is set as soon as the record is
            // inserted.
            Public.text19 = textBox1.Text;
            Public.main1 = true;
            return true;
        }

        //未保存参数时删去新建的记录
        private void removegeology()
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            // The name is still the one inserted, because this dialog waits while the edit form is
            // open.
            OleDbCommand cmd = new OleDbCommand("delete from geological where geology_no= ?", conn);
            cmd.Parameters.AddWithValue("?", textBox1.Text);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }

        //确定
        private void button1_Click(object sender, EventArgs e)
        {
            // A failed check keeps this dialog open so the name can be corrected.
            if (!addgeology())
            {
                return;
            }
            using frmGeologicalEdit_1 frm = new frmGeologicalEdit_1();
            // Any result but OK, including closing the edit form, deletes the record just
            // inserted. The library then keeps no entry without parameters.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                removegeology();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
