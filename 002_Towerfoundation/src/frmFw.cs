using System;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 计算范围: the range and mode of frmFoundationEdit_1's batch calculation over the tower
    /// modules of the line (Public.Arra6). Sets Public.fwstart/fwend (1-based, inclusive),
    /// Public.sfjs1 (multi-threaded) or Public.sfjs (one after another) and whether the candidate
    /// foundations are picked again (Public.jcxx by geology, Public.cyxx from the default plan);
    /// cancelling clears both mode flags, so nothing runs.
    /// </summary>
    public partial class frmFw : Form
    {
        public frmFw()
        {
            InitializeComponent();
        }

        private void frmFw_Load(object sender, EventArgs e)
        {
            textBox1.Text = Public.text6;
            foreach (object module in Public.Arra6)
            {
                comboBox1.Items.Add(module);
                comboBox2.Items.Add(module);
            }
            if (Public.Arra6.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
                comboBox2.SelectedIndex = Public.Arra6.Count - 1;
            }
            checkBox1.Checked = Public.jcxx;
            checkBox2.Checked = Public.cyxx;
            Public.sfjs = false;
            Public.sfjs1 = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0 || comboBox2.SelectedIndex < comboBox1.SelectedIndex)
            {
                MessageBox.Show("请选择正确的计算范围", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Public.fwstart = comboBox1.SelectedIndex + 1;
            Public.fwend = comboBox2.SelectedIndex + 1;
            Public.sfjs1 = radioButton1.Checked;
            Public.sfjs = radioButton2.Checked;
            Public.jcxx = checkBox1.Checked;
            Public.cyxx = checkBox2.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
