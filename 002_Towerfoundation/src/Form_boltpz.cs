/*
 * Lets the user view and change seven bolt data file paths, which are stored one per line in
 * D_Bolt.txt under BL.ProgramPath. The load handler fills the text boxes from that file, each
 * browse button puts one path into its box through the shared open-file dialog, and the save
 * handler rewrites the file in the same fixed order. Loading and saving must therefore keep the
 * same line order. A further button opens BoltDrawingForm modally.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
namespace Tower_foundation
{
    public partial class Form_boltpz : Form
    {
        public Form_boltpz()
        {
            InitializeComponent();
        }
        private void Form_boltpz_Load(object sender, EventArgs e)
        {
            StreamReader SR = new StreamReader(BL.ProgramPath+"D_Bolt.txt", Encoding.UTF8);
            try
            {
                // ReadLine returns null past the end of the file, so a file with fewer than seven
                // lines leaves the later boxes empty instead of raising an error.
                textBox_l.Text = SR.ReadLine(); textBox_j.Text = SR.ReadLine(); textBox_j1.Text = SR.ReadLine();
                textBox_jz.Text = SR.ReadLine(); textBox_jz1.Text = SR.ReadLine(); textBox_t.Text = SR.ReadLine();
                textBox_st.Text = SR.ReadLine();
            }
            catch
            {
                MessageBox.Show("D_Bolt文件有误！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a read error the form closes itself during Load, before the user can edit
                // anything.
                SR.Close(); Close(); return;
            }
            SR.Close();
        }
        private void button_l_Click(object sender, EventArgs e)
        {
            // The filter is set again on every click because all seven browse buttons share one
            // dialog. The box changes only when the user confirms, so Cancel keeps the old path.
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_l.Text = openFileDialog1.FileName;
            }
        }
        //保存
        private void button_save_Click(object sender, EventArgs e)
        {
            StreamWriter SW = null;
            try
            {
                // Passing append false overwrites the whole file, so every save writes all seven
                // lines again.
                SW = new StreamWriter(BL.ProgramPath + "D_Bolt.txt", false, Encoding.UTF8);
                SW.WriteLine(textBox_l.Text); 
                SW.WriteLine(textBox_j.Text); SW.WriteLine(textBox_j1.Text);
                SW.WriteLine(textBox_jz.Text); SW.WriteLine(textBox_jz1.Text);
                // This order must match the ReadLine order in Form_boltpz_Load, or paths load into
                // the wrong boxes.
                SW.WriteLine(textBox_t.Text); SW.WriteLine(textBox_st.Text);
            }
            catch
            {
                MessageBox.Show("写D_Bolt文件出错","架空输电线路铁塔基础", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // SW is still null if the constructor threw. The form stays open after this error
                // so the user can try again.
                SW?.Close(); return;
            }
            SW.Close();
            // The form closes only after a write that succeeded.
            Close();
        }
        
        private void button_tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_j_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_j.Text = openFileDialog1.FileName;
            }
        }

        private void button_j1_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_j1.Text = openFileDialog1.FileName;
            }
        }

        private void button_jz_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_jz.Text = openFileDialog1.FileName;
            }
        }

        private void button_jz1_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_jz1.Text = openFileDialog1.FileName;
            }
        }

        private void button_t_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_t.Text = openFileDialog1.FileName;
            }
        }

        private void button_st_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_st.Text = openFileDialog1.FileName;
            }
        }

        private void button_ck_Click(object sender, EventArgs e)
        {
            using BoltDrawingForm f = new BoltDrawingForm();
            // The using declaration disposes the drawing form once ShowDialog returns.
            f.ShowDialog();
        }
    }
}
