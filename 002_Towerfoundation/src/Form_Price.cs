/*
 * Edits the unit prices for concrete, steel and excavation, plus the coefficient by which
 * foundation cost rises with burial depth. Load fills the four boxes from the first line of
 * OptiPrice.txt. Save rewrites that file and C_OptiPrice.txt from the boxes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;

namespace Tower_foundation
{
    public partial class Form_Price : Form
    {
        public Form_Price()
        {
            InitializeComponent();
        }

        private void Form_Price_Load(object sender, EventArgs e)
        {
            StreamReader sr = new StreamReader(BL.ProgramPath+ "OptiPrice.txt", Encoding.UTF8);
            string[] strs = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');

            // A first line with fewer than four tokens makes the indexing throw; the form then
            // shows an error and closes.
            try
            {
                textbox_hnt.Text = strs[0]; textbox_gj.Text = strs[1]; 
                textbox_wf.Text = strs[2]; textbox_msxs.Text = strs[3];
            }
            catch
            {
                MessageBox.Show("OptiPrice.txt数据有误，请核对",
                "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close(); sr.Close();return;
            }
            sr.Close();
        }

        private void Dcbhm_save_Click(object sender, EventArgs e)
        {
            // The file is overwritten, not appended, so each save regenerates it whole, including
            // the fixed option lines and the notes after the blank line.
            StreamWriter sw = new StreamWriter(BL.ProgramPath + "OptiPrice.txt", false, Encoding.UTF8);
            sw.WriteLine(textbox_hnt.Text+"  "+textbox_gj.Text + "  " + textbox_wf.Text +"  " + textbox_msxs.Text);
            sw.WriteLine("wj1");
            sw.WriteLine("bh  0.5");
            sw.WriteLine("gxtj1");
            sw.WriteLine("tw1  37");
            sw.WriteLine("");
            sw.WriteLine(" wj：写结果文件 2012-05-30");
            sw.WriteLine(" bh：宽高比； 0.5：宽高比值");
            sw.WriteLine(" gxtj：不等边台阶");
            sw.WriteLine(" tw：基础展开角37度");
            sw.Close();

            sw = new StreamWriter(BL.ProgramPath+ "C_OptiPrice.txt", false, Encoding.UTF8);
            // The concrete and steel prices are followed by the fixed values 50 and 0.3.
            sw.WriteLine(textbox_hnt.Text + "  " + textbox_gj.Text + " 50 0.3");
            sw.Close();
            this.Close();
        }

        private void Dcbhm_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
