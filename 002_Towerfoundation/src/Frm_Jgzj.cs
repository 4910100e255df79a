/*
 * Edits the two tables stored in D_JG.txt under BL.ProgramPath: a four-column table in the left
 * grid and a two-column table in the right grid. On load, the file is read in order: a count line,
 * that many rows for the left grid, then a second count line and its rows for the right grid. Save
 * writes both grids back in the same layout, so a saved file reloads the same way. BL.BOLT_N is
 * reused for both counts, so after either load or save it holds the right grid's row count.
 */
using System;

using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;


namespace Tower_foundation
{
    public partial class Frm_Jgzj : Form
    {
        public Frm_Jgzj()
        {
            InitializeComponent();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Frm_Jgzj_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_Jgzj.DefaultCellStyle = style;
            dataGridView_Jgzj.RowTemplate.DefaultCellStyle.Font = dataGridView_Jgzj.Font;// Mono takes a row's font from its own style alone
            dataGridView_Jgzj.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Jgzj.ForeColor, SelectionForeColor = System.Drawing.SystemColors.HighlightText, SelectionBackColor = System.Drawing.SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            dataGridView_Jgzj1.DefaultCellStyle = style;
            dataGridView_Jgzj1.RowTemplate.DefaultCellStyle.Font = dataGridView_Jgzj1.Font;// Mono takes a row's font from its own style alone
            dataGridView_Jgzj1.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Jgzj1.ForeColor, SelectionForeColor = System.Drawing.SystemColors.HighlightText, SelectionBackColor = System.Drawing.SystemColors.Highlight });// Mono fills in no colour the grid's style lacks

            StreamReader stremreader = new StreamReader(BL.ProgramPath + "D_JG.txt", System.Text.Encoding.UTF8);

            // Every run of whitespace becomes one comma before splitting, so "3   x\ty" splits
            // into "3", "x", "y". Only the first token of the count line is used.
            string[] head = Regex.Replace(stremreader.ReadLine().Trim(), @"\s+", ",").Split(',');
            string[] lines;
            BL.BOLT_N = Convert.ToInt32(head[0].ToString());
     
            dataGridView_Jgzj.Rows.Clear();
            dataGridView_Jgzj.Rows.Add(BL.BOLT_N);//设置行数
            dataGridView_Jgzj.RowHeadersVisible = false;
            for (int j = 0; j < BL.BOLT_N; j++)
            {
                lines = Regex.Replace(stremreader.ReadLine().Trim(), @"\s+", ",").Split(',');
                for (int k = 0; k < 4; k++)
                {
                    try
                    {
                        // A line with fewer than four tokens throws here and is reported by its
                        // row number; tokens beyond the fourth are ignored.
                        dataGridView_Jgzj.Rows[j].Cells[k].Value = lines[k].ToString();
                    }
                    catch
                    {
                        MessageBox.Show("D_JG.txt第" + Convert.ToString(j + 1) + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                }
            }
            // The line right after the left table's rows gives the right table's row count. This
            // overwrites BL.BOLT_N with the second count.
            BL.BOLT_N = Convert.ToInt32(Regex.Replace(stremreader.ReadLine().Trim(), @"\s+", ",").Split(',')[0].ToString());
            dataGridView_Jgzj1.Rows.Clear();
            dataGridView_Jgzj1.Rows.Add(BL.BOLT_N);//设置行数
            dataGridView_Jgzj1.RowHeadersVisible = false;
            for (int j = 0; j < BL.BOLT_N; j++)
            {
                lines = Regex.Replace(stremreader.ReadLine().Trim(), @"\s+", ",").Split(',');
                for (int k = 0; k < 2; k++)
                {
                    try
                    {
                        dataGridView_Jgzj1.Rows[j].Cells[k].Value = lines[k].ToString();
                    }
                    catch
                    {
                        // The row number reported here is the left table's count plus j+1, so with
                        // 3 left rows, a bad first right row is reported as 4.
                        MessageBox.Show("D_JG.txt第" + Convert.ToString(Convert.ToInt32(head[0].ToString()) + j + 1) + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                }
            }

            stremreader.Close();
        }

        private void Jgzj_save_Click(object sender, EventArgs e)
        {
            // Opening the writer this way replaces the file's whole contents, so both tables must
            // be written in full below.
            StreamWriter streamWriter = new StreamWriter(BL.ProgramPath + "D_JG.txt");
            string[,] strArr;
            strArr = BL.ToStringArray(dataGridView_Jgzj, false);
            string r1 = strArr.GetLength(0).ToString();
            string c1 = strArr.GetLength(1).ToString();
            int r = Convert.ToInt32(r1);
            int c = Convert.ToInt32(c1);
            BL.BOLT_N = r;
            string sLine = null;
            // The count line goes first because Load reads it to know how many rows follow.
            streamWriter.Write(BL.BOLT_N.ToString() + "\r\n");
            for (int i = 0; i < r; i++)
            {
                sLine = null;
                // Columns are joined by two spaces, which Load's whitespace collapsing turns back
                // into separate fields.
                sLine = sLine + sLine + strArr[i, 0] + "  " + strArr[i, 1] + "  " + strArr[i, 2] + "  " + strArr[i, 3];
                streamWriter.Write(sLine + "\r\n");
            }
            string[,] strArr1;
            strArr1 = BL.ToStringArray(dataGridView_Jgzj1, false);
            string r11 = strArr1.GetLength(0).ToString();
            string c11 = strArr1.GetLength(1).ToString();
            int r2 = Convert.ToInt32(r11);
            int c2 = Convert.ToInt32(c11);
            // BL.BOLT_N ends as the right table's row count, the same value Load leaves in it.
            BL.BOLT_N = r2;
            string sLine1 = null;
            streamWriter.Write(BL.BOLT_N.ToString() + "\r\n");
            for (int i = 0; i < r2; i++)
            {
                sLine1 = null;
                sLine1 = sLine1 + sLine1 + strArr1[i, 0] + "  " + strArr1[i, 1];
                streamWriter.Write(sLine1 + "\r\n");
            }
            // Closing the writer flushes the buffered text to disk before the form closes.
            streamWriter.Close();
            Close();
        }

        private void Jgzj_cancel_Click(object sender, EventArgs e)
        {
            // Closing without writing leaves D_JG.txt unchanged and drops any edits made in the
            // grids.
            Close();
        }

        private void Jgzj_delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView_Jgzj.Rows.Count > 1)
            {
                this.dataGridView_Jgzj.Rows.Remove(this.dataGridView_Jgzj.CurrentRow);
            }
        }
    }
}
