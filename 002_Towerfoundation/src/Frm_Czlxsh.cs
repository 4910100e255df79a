using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Frm_Czlxsh : Form
    {
        public Frm_Czlxsh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the Mb/Md/Mc grid from C_B5230.txt. The header gives the row count and the fields
        /// per line, and each following line covers one friction angle.
        /// </summary>
        private void czlxsh_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle dataGridViewStyle1 = new DataGridViewCellStyle();
            dataGridViewStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_czlxsh.DefaultCellStyle = dataGridViewStyle1;//单元格内容居中显示
            dataGridView_czlxsh.RowTemplate.DefaultCellStyle.Font = dataGridView_czlxsh.Font;// Mono takes a row's font from its own style alone
            dataGridView_czlxsh.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_czlxsh.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            dataGridView_czlxsh.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_Tu_RowPostPaint);

            StreamReader czlxshinput=new StreamReader(BL.ProgramPath+"C_B5230.txt",Encoding.UTF8);
            int nn;
            int mm;
            string[] spilt = Regex.Replace(czlxshinput.ReadLine().Trim(), @"\s+", ",").Split(new Char[] { ',' });
            nn = Convert.ToInt32(spilt[0]);
            mm = Convert.ToInt32(spilt[1]);
            dataGridView_czlxsh.Rows.Clear();
            dataGridView_czlxsh.Rows.Add(nn);
            for (int ii = 0; ii < nn; ii++)
            {
                spilt = Regex.Replace(czlxshinput.ReadLine().Trim(), @"\s+", ",").Split(new Char[] { ',' });
                // Fields fill the columns in order: φ, Mb, Md, Mc, then the 取值 check column if the
                // header field count reaches 5.
                for (int jj = 0; jj < mm; jj++)
                {
                    try
                    {
                        dataGridView_czlxsh.Rows[ii].Cells[jj].Value = spilt[jj].ToString();
                    }
                    catch
                    {
                        // Unlike the ηb/ηd dialog, a bad line here closes the form.
                        MessageBox.Show("C_B5230第" + (ii + 1).ToString() + "行数据有误，请核对",
                         "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        czlxshinput.Close();
                        this.Close();
                        return;
                    }
                }
            }
            czlxshinput.Close();
        }
        void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush rowNumberBursh = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, rowNumberBursh, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }
        private void czlxsh_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Czlxsh_sure_Click(object sender, EventArgs e)
        {
            StringWriter czlxshsave = new StringWriter();
            try
            {
                // The header "21  4" pairs with the fixed 21-row loop. The 取值 column is never
                // written, so its state is not kept across a save. A grid with fewer than 21 rows
                // makes the indexer throw, and an empty cell is refused; both land in the catch
                // before the file is written.
                czlxshsave.WriteLine("21" + "  " + "4");
                for (int ii = 0; ii < 21; ii++)
                {
                    czlxshsave.WriteLine(Public.Field(dataGridView_czlxsh.Rows[ii].Cells[0].Value) + "  "
                    + Public.Field(dataGridView_czlxsh.Rows[ii].Cells[1].Value) + "  "
                     + Public.Field(dataGridView_czlxsh.Rows[ii].Cells[2].Value) + "  "
                       + Public.Field(dataGridView_czlxsh.Rows[ii].Cells[3].Value));
                }
                File.WriteAllText(BL.ProgramPath + "C_B5230.txt", czlxshsave.ToString());
            }
            catch
            {
                // On failure the dialog stays open with the edited values, and the file keeps its
                // old text.
                MessageBox.Show("保存C_B5230.txt数据出错，请核对",
                "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                czlxshsave.Close();
                return;
            }
            czlxshsave.Close();
            this.Close();
        }
    }
}
