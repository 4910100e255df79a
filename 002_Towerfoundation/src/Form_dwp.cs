using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 钢管杆地栓定位盘设计: the ring plate that holds a steel pole's anchor bolts in place while
    /// the foundation is cast. Its sizes are saved as a drawing-data file (keyword blocks as the
    /// foundation drawing files: TYPE, SIZE, END), drawn by the drawing engine and opened in CAD.
    /// </summary>
    public partial class Form_dwp : Form
    {
        public Form_dwp()
        {
            InitializeComponent();
        }

        private void button_draw_Click(object sender, EventArgs e)
        {
            TextBox[] sizes = { textBox_dssl, textBox_dszj, textBox_fbyzj, textBox_dwpkd, textBox_dwphd };
            foreach (TextBox t in sizes)
            {
                double v;
                if (!double.TryParse(t.Text, out v) || v <= 0)
                {
                    MessageBox.Show("定位盘数据填写有误，请检查！", "钢管杆地栓定位盘设计", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            saveFileDialog_Sou.Filter = "定位盘绘图数据文件(*.dwp)|*.dwp";
            saveFileDialog_Sou.Title = "保存定位盘绘图数据";
            saveFileDialog_Sou.FileName = "定位盘";
            saveFileDialog_Sou.InitialDirectory = BL.CurrentWorkPath;
            if (saveFileDialog_Sou.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string file = saveFileDialog_Sou.FileName;
            StreamWriter sw = new StreamWriter(file, false, Encoding.UTF8);
            sw.WriteLine("TYPE");
            sw.WriteLine("  DWP");
            sw.WriteLine("SIZE");
            sw.WriteLine("  " + textBox_dssl.Text + "  " + textBox_dszj.Text + "  " + textBox_fbyzj.Text + "  " + textBox_dwpkd.Text + "  " + textBox_dwphd.Text);
            sw.WriteLine("END");
            sw.Close();
            BL.jsht = "绘图";
            Form_jsjd jsjd = new Form_jsjd();
            jsjd.Show();
            string dxf = TFD_D.Drawing.Draw(file);
            jsjd.Close();
            new pub_lic()._CAD成图(new string[] { dxf });
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
