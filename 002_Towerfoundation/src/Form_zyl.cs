using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// Picks the loads of a tower or pile foundation from the load file (作用力), the sibling of
    /// Form_gggzyl for steel poles. The file is the first line of C_Zname2020.txt (BL.zylname); its
    /// records are the ones FrmMain's 保存作用力 buttons append: name, 0, 根开, Na, Nx, Ny, Ta, Tx, Ty.
    /// </summary>
    public partial class Form_zyl : Form
    {
        private String zyltt = "";
        private String zylggg = "";
        private String zylzjt = "";

        /// <summary>
        /// Hands the chosen row back to the owner: zyl[k] is column k+1, so zyl[1] is the leg
        /// spacing and zyl[2] to zyl[7] are Na, Nx, Ny, Ta, Tx, Ty.
        /// </summary>
        public delegate void mydelegate(string[] zyl);
        public mydelegate change;

        public Form_zyl()
        {
            InitializeComponent();
        }

        private void Form_zyl_Load(object sender, EventArgs e)
        {
            StreamReader sr = new StreamReader(BL.ProgramPath + BL.zylname, Encoding.UTF8);
            try
            {
                // Only the first line belongs to this form; the other two are written back as read.
                zyltt = sr.ReadLine();
                zylggg = sr.ReadLine();
                zylzjt = sr.ReadLine();
                sr.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                sr.Close();
                return;
            }
            if (zyltt != null && zyltt.Contains(".txt"))
            {
                textBox_zyltxt.Text = zyltt;
                Read_txt(zyltt);
                radioButton_txt.Checked = true;
            }
            else
            {
                textBox_zylexcel.Text = zyltt;
                Read_excel(zyltt);
                radioButton_excel.Checked = true;
            }
        }

        public void Read_txt(string Name)
        {
            ReadStr readstr = new ReadStr();
            if (!File.Exists(Name))
            {
                MessageBox.Show(Name + "文件不存在，请重新指定作用力文件！");
                return;
            }
            StreamReader sr = new StreamReader(Name, Encoding.UTF8);
            try
            {
                dataGridView_zyl.Rows.Clear();
                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine();
                    if (line.Trim() == "")
                    {
                        continue;
                    }
                    readstr.DealString(line);
                    int i = dataGridView_zyl.Rows.Add(1);
                    for (int j = 0; j < dataGridView_zyl.Columns.Count && j < readstr.result.Length; j++)
                    {
                        dataGridView_zyl.Rows[i].Cells[j].Value = readstr.result[j];
                    }
                }
                sr.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                sr.Close();
            }
        }

        public void Read_excel(string Name)
        {
            Form_gggzyl.ReadWorkbook(Name, dataGridView_zyl);
        }

        private void button_dkw_Click(object sender, EventArgs e)
        {
            openFileDialog_Sou.Filter = "作用力文件(*.txt)|*.txt";
            openFileDialog_Sou.FileName = "作用力";
            if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                textBox_zyltxt.Text = openFileDialog_Sou.FileName;
                Read_txt(openFileDialog_Sou.FileName);
            }
        }

        private void button_excel_Click(object sender, EventArgs e)
        {
            openFileDialog_Sou.Filter = "(*.xls,*.xlsx)|*.xls;*.xlsx";
            openFileDialog_Sou.FileName = "作用力";
            if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                textBox_zylexcel.Text = openFileDialog_Sou.FileName;
                Read_excel(openFileDialog_Sou.FileName);
            }
        }

        private void radioButton_txt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_txt.Checked)
            {
                button_dkw.Enabled = true;
                textBox_zyltxt.Enabled = true;
                button_excel.Enabled = false;
                textBox_zylexcel.Enabled = false;
            }
        }

        private void radioButton_excel_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_excel.Checked)
            {
                button_excel.Enabled = true;
                textBox_zylexcel.Enabled = true;
                button_dkw.Enabled = false;
                textBox_zyltxt.Enabled = false;
            }
        }

        // Overwrites the text file with the grid, one record a line; blanks are written as 0 so
        // every record keeps its nine fields. A workbook is only read.
        private void button_savezyl_Click(object sender, EventArgs e)
        {
            if (!radioButton_txt.Checked)
            {
                return;
            }
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(textBox_zyltxt.Text, false, Encoding.UTF8);
                dataGridView_zyl.EndEdit();
                for (int i = 0; i < dataGridView_zyl.RowCount; i++)
                {
                    string[] f = new string[dataGridView_zyl.ColumnCount];
                    for (int j = 0; j < f.Length; j++)
                    {
                        f[j] = Convert.ToString(dataGridView_zyl.Rows[i].Cells[j].EditedFormattedValue);
                        if (f[j] == "")
                        {
                            f[j] = "0";
                        }
                    }
                    sw.WriteLine(string.Join(" ", f));
                }
                sw.Close();
                MessageBox.Show("保存成功！");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        private void dataGridView_zyl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string[] zyl = new string[10];
            for (int k = 0; k < 8; k++)
            {
                zyl[k] = Convert.ToString(dataGridView_zyl.Rows[e.RowIndex].Cells[k + 1].Value);
            }
            change(zyl);
            Write_Czname();
            Close();
        }

        private void butto_nexit_Click(object sender, EventArgs e)
        {
            Write_Czname();
            Close();
        }

        /// <summary>
        /// Records the file in use as the first line of C_Zname2020.txt, so the next opening
        /// reloads it and FrmMain's save buttons append to it.
        /// </summary>
        public void Write_Czname()
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(BL.ProgramPath + BL.zylname, false, Encoding.UTF8);
                sw.WriteLine(radioButton_txt.Checked ? textBox_zyltxt.Text : textBox_zylexcel.Text);
                sw.WriteLine(zylggg);
                sw.WriteLine(zylzjt);
                sw.Close();
            }
            catch
            {
                MessageBox.Show("写C_Zname2020文件出错", "架空输电线路铁塔基础", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}
