using System;
using System.IO;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 数据库选择: points Public.str, the connection every form opens, at another database file.
    /// </summary>
    public partial class frmDbselect : Form
    {
        public frmDbselect()
        {
            InitializeComponent();
        }

        private void frmDbselect_Load(object sender, EventArgs e)
        {
            // Everything after "Data Source=" is taken as the path. Without that marker IndexOf
            // gives -1, and the text starts at index 11 (-1 + 12).
            textBox1.Text = Public.str.Substring(Public.str.IndexOf("Data Source=") + "Data Source=".Length);
        }

        //浏览
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "MDB文件(*.mdb)|*.mdb";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = dlg.FileName;
            }
        }

        //确定
        private void button2_Click(object sender, EventArgs e)
        {
            if (!File.Exists(textBox1.Text))
            {
                MessageBox.Show("数据库文件不存在");
                return;
            }
            // The whole string is rebuilt with the Jet 4.0 provider, so nothing else from the old
            // string is kept.
            Public.str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + textBox1.Text;
            Close();
        }
    }
}
