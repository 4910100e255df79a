/*
 * Loads a whitespace-separated table from C_B7410.txt under BL.ProgramPath into the grid when the
 * form opens, and writes the grid back to that same file on confirm. On load, the file's first
 * line gives the row and column counts, the second line is a header that is skipped, and the next
 * row-1 lines fill the grid. Saving writes a fixed count line, a fixed header line, then three
 * grid rows of six cells. Cancel closes the form without writing.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace Tower_foundation
{
    public partial class ConcretePoForm : Form
    {
        public ConcretePoForm()
        {
            InitializeComponent();
        }

        private void ConcretePoForm_Load(object sender, EventArgs e)
        {
          
            int i = 0;
            DataGridViewCellStyle CellStyle = new DataGridViewCellStyle();
            CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_Hntpz.DefaultCellStyle = CellStyle;
            dataGridView_Hntpz.RowTemplate.DefaultCellStyle.Font = dataGridView_Hntpz.Font;// Mono takes a row's font from its own style alone
            dataGridView_Hntpz.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Hntpz.ForeColor, SelectionForeColor = System.Drawing.SystemColors.HighlightText, SelectionBackColor = System.Drawing.SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            dataGridView_Hntpz.RowHeadersVisible = false;
            StreamReader sr = new StreamReader(BL.ProgramPath + "C_B7410.txt", System.Text.Encoding.UTF8);
           
            int row, col;
            // Each run of whitespace becomes a comma before splitting, so "4  6" gives ["4","6"]:
            // row 4 and col 6.
            string[] strArr = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');
            row = Convert.ToInt32(strArr[0]);
            col = Convert.ToInt32(strArr[1]);
            //======清空数据表======          
            dataGridView_Hntpz.Rows.Clear();
            // The row count includes the header line, so a count of 4 gives 3 grid rows.
            dataGridView_Hntpz.Rows.Add(row - 1);

            sr.ReadLine();    //跳过标题行
            for (i = 0; i < row - 1; i++)
            {
              
                strArr = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');
                // A line with fewer than col fields, or a col above the grid's six columns, throws
                // here; the catch reports the data line number counted from 1, then closes both
                // the reader and the form.
                for (int j = 0; j < col; j++)
                {
                    try
                    {
                        dataGridView_Hntpz.Rows[i].Cells[j].Value = strArr[j].ToString();
                    }
                    catch
                    {
                        MessageBox.Show("C_B7410.txt第" + (i + 1).ToString() + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sr.Close();
                        this.Close();
                        return;
                    }
                }

            }

            sr.Close();

        }

        private void Hntpz_sure_Click(object sender, EventArgs e)
        {
            StreamWriter sw = new StreamWriter(BL.ProgramPath + "C_B7410.txt");
            try
            {         
                // This line is read back as 4 rows (header plus three) and 6 columns, which
                // matches the three rows of six cells written below.
                sw.WriteLine("4  6");
                sw.WriteLine("0    1.0  1.2  1.4  1.6  1.8");
                for (int i = 0; i < 3; i++)
                {
                    // An empty cell is written as empty text through the null-conditional.
                    sw.WriteLine(dataGridView_Hntpz.Rows[i].Cells[0].Value?.ToString() + "  " + dataGridView_Hntpz.Rows[i].Cells[1].Value?.ToString() + "  " + dataGridView_Hntpz.Rows[i].Cells[2].Value?.ToString() + "  " + dataGridView_Hntpz.Rows[i].Cells[3].Value?.ToString() + "  " + dataGridView_Hntpz.Rows[i].Cells[4].Value?.ToString() + "  " + dataGridView_Hntpz.Rows[i].Cells[5].Value?.ToString());

                }

            }
            catch
            {
                MessageBox.Show("保存C_B7410.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed save the form stays open, so the values can be corrected and
                // saved again.
                sw.Close();
                return;
            }
            
            sw.Close();
            this.Close();
        }

        private void Hntpz_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
