using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// Shows the anchor-bolt drawing library (Form_boltpz's 查看): the data file that D_Bolt.txt
    /// names for the chosen bolt type, one row per diameter, read-only.
    /// </summary>
    public partial class BoltDrawingForm : Form
    {
        public BoltDrawingForm()
        {
            InitializeComponent();
        }

        private void BoltDrawingForm_Load(object sender, EventArgs e)
        {
            comboBox_boltlx.SelectedIndex = 0;
        }

        // The types are listed in the line order of D_Bolt.txt (L, J normal, J long, ratchet
        // normal, ratchet long, T, double nut), so the index picks the line.
        private void comboBox_boltlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_bolt.Rows.Clear();
            string path = null;
            try
            {
                StreamReader sr = new StreamReader(BL.ProgramPath + "D_Bolt.txt", Encoding.UTF8);
                for (int i = 0; i <= comboBox_boltlx.SelectedIndex; i++)
                {
                    path = sr.ReadLine();
                }
                sr.Close();
            }
            catch
            {
                MessageBox.Show("D_Bolt文件有误！", "地栓绘图数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            textBox_file.Text = path;
            if (path == null || !File.Exists(path))
            {
                MessageBox.Show(path + "文件不存在，请在地栓数据路径配置中重新指定！", "地栓绘图数据");
                return;
            }
            // As pub_lic._读地栓绘图 reads it: the first line holds the count of diameters, each
            // line after it one diameter and its drawing sizes.
            ReadStr rs = new ReadStr();
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            rs.DealString(lines[0]);
            int n = Math.Min(Convert.ToInt32(rs.result[0]), lines.Length - 1);
            for (int i = 1; i <= n; i++)
            {
                rs.DealString(lines[i]);
                while (dataGridView_bolt.Columns.Count < rs.result.Length)
                {
                    dataGridView_bolt.Columns.Add("c" + dataGridView_bolt.Columns.Count, Convert.ToString(dataGridView_bolt.Columns.Count));
                }
                dataGridView_bolt.Rows.Add(rs.result);
            }
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
