using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 杆塔序号: moves a tower of the detailed-design schedule (frmPathTwo_3) to another place. On
    /// entry Public.text51 is the tower's place; on OK Public.text52 is that old place and
    /// Public.text51 the new one (the schedule swaps the two).
    /// </summary>
    public partial class frmGtbh : Form
    {
        public frmGtbh()
        {
            InitializeComponent();
        }

        private void frmGtbh_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("SELECT count(*) from tower_message_xx where towermessage_line=? and towermessage_no_mark='master'", conn);
            cmd.Parameters.AddWithValue("?", Public.text8 ?? "");
            conn.Open();
            numericUpDown1.Maximum = Math.Max(1, Convert.ToInt32(cmd.ExecuteScalar()));
            conn.Close();
            numericUpDown1.Value = Math.Min(numericUpDown1.Maximum, Math.Max(1, Public.text51));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Public.text52 = Public.text51;
            Public.text51 = (int)numericUpDown1.Value;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Public.text52 = Public.text51;
            this.Close();
        }
    }
}
