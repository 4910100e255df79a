/*
 * Asks whether imported towers replace ones already in the library, and leaves the answer in
 * Public.tt1 (false means overwrite).
 */
using System;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 导入杆塔前选择：塔型库中已有的杆塔是否用Excel表中的数据覆盖（Public.tt1为false时覆盖）
    /// </summary>
    public partial class frmtt1select : Form
    {
        public frmtt1select()
        {
            InitializeComponent();
        }

        private void frmtt1select_Load(object sender, EventArgs e)
        {
            // Starting at true means closing the window without a button keeps the existing rows.
            Public.tt1 = true;
        }

        //覆盖
        private void button1_Click(object sender, EventArgs e)
        {
            Public.tt1 = false;
            Close();
        }

        //保留原有
        private void button2_Click(object sender, EventArgs e)
        {
            Public.tt1 = true;
            Close();
        }
    }
}
