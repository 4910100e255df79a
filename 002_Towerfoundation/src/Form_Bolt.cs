using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// The anchor-bolt drawing (地栓绘图): shows the bolt drawing-data file FrmMain._打开地栓CAD
    /// picked (BL.BoltName, a B_*.bcad file) for editing, saves it and draws it.
    /// </summary>
    public partial class Form_Bolt : Form
    {
        public Form_Bolt()
        {
            InitializeComponent();
        }

        private void Form_Bolt_Load(object sender, EventArgs e)
        {
            this.Text = "地栓绘图 - " + BL.BoltName;
            try
            {
                textBox_bcad.Text = File.ReadAllText(BL.BoltName, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "地栓绘图");
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            try
            {
                File.WriteAllText(BL.BoltName, textBox_bcad.Text, Encoding.UTF8);
            }
            catch
            {
                MessageBox.Show("保存文件出错！", "保存地栓绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // Saves the data, has the drawing engine make the drawing from it, and opens that in CAD.
        private void button_draw_Click(object sender, EventArgs e)
        {
            button_save_Click(sender, e);
            BL.jsht = "地栓绘图";
            Form_jsjd jsjd = new Form_jsjd();
            jsjd.Show();
            string dxf = TFD_D.Drawing.Draw(BL.BoltName);
            jsjd.Close();
            new pub_lic()._CAD成图(new string[] { dxf });
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
