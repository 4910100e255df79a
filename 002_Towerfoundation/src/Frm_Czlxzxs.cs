/*
 * Shows the width and depth correction coefficients from C_B5220.txt in a grid and writes them
 * back in the same whitespace-separated layout. Load reads a header holding the row count, fills
 * columns 1 and 2 from each following line, then writes 11 fixed soil descriptions into column 0.
 * Confirm saves only when BL.SAVE_QUIT equals "保存". It rebuilds all 11 lines, taking each line's
 * index and short name from code, so those two file fields never reach the grid. A paint handler
 * numbers each row in the row header.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Frm_Czlxzxs : Form
    {
        public Frm_Czlxzxs()
        {
            InitializeComponent();
        }

        private void Frm_Czlxzxs_Load(object sender, EventArgs e)
        {
            Int32 iii = 0;

            DataGridViewCellStyle dataGridViewStyle1 = new DataGridViewCellStyle();
            dataGridViewStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_Czlxzxss.DefaultCellStyle = dataGridViewStyle1;//单元格内容居中显示
            dataGridView_Czlxzxss.RowTemplate.DefaultCellStyle.Font = dataGridView_Czlxzxss.Font;// Mono takes a row's font from its own style alone
            dataGridView_Czlxzxss.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Czlxzxss.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks

            // Each painted row gets its 1-based number drawn by the handler below.
            dataGridView_Czlxzxss.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_Tu_RowPostPaint);


            // BL.ProgramPath is joined straight to the file name with no separator added. The
            // reader is closed on both the normal path and the error path.
            StreamReader zxzxsinput = new StreamReader(BL.ProgramPath + "C_B5220.txt", Encoding.UTF8);
            int zz;
            int mm;
            // Whitespace runs are trimmed and turned into single commas before splitting, so a
            // header "11   4" gives {"11","4"} and zz becomes 11.
            string[] spilt =Regex.Replace(zxzxsinput.ReadLine().Trim(), @"\s+", ",").Split(new Char[] { ',' });
            zz = Convert.ToInt32(spilt[0]);
            mm = Convert.ToInt32(spilt[1]);

            dataGridView_Czlxzxss.Rows.Clear();
            dataGridView_Czlxzxss.Rows.Add(zz);
            for (iii = 0; iii < zz; iii++)
            {
                spilt = Regex.Replace(zxzxsinput.ReadLine().Trim(), @"\s+", ",").Split(new Char[] { ',' });
                // Only fields 1 and 2 are copied, because save regenerates the index and the name.
                // For the line "3  0  1.4  红黏土1" the cells get the strings "0" and "1.4".
                for (int ij = 1; ij < 3; ij++)
                {
                    try
                    {
                        dataGridView_Czlxzxss.Rows[iii].Cells[ij].Value = spilt[ij].ToString();
                    }
                    catch
                    {
                        // A line with fewer than three fields throws on spilt[ij]. The message
                        // gives the 1-based data row. Returning here leaves the form open with
                        // rows partly filled and column 0 empty, since the names below are never
                        // set.
                        MessageBox.Show("C_B5220第" + (iii + 1).ToString() + "行数据有误，请核对",
                         "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        zxzxsinput.Close();
                        return;
                    }
                }

            }
            zxzxsinput.Close();
            // The names are written after the file is read, and the row indexer needs at least 11
            // rows or it throws. Their order matches the fixed order the save writes. The grey
            // back colour sets these cells apart from the coefficient cells.
            dataGridView_Czlxzxss.Rows[0].Cells[0].Value = "淤泥和淤泥质土";
            dataGridView_Czlxzxss.Rows[0].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[1].Cells[0].Value = "(人工填土)  e或IL不小于0.85的粘性土";
            dataGridView_Czlxzxss.Rows[1].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[2].Cells[0].Value = "(红粘土)  含水比αw>0.8 ";
            dataGridView_Czlxzxss.Rows[2].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[3].Cells[0].Value = "(红粘土)  含水比αw≤0.8  ";
            dataGridView_Czlxzxss.Rows[3].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[4].Cells[0].Value = "(大面积压实填土)  压实系数大于0.95、粘粒含量ρc≥10%的粉土  ";
            dataGridView_Czlxzxss.Rows[4].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[5].Cells[0].Value = "(大面积压实填土)  最大干密度大于2.1t/m3的级配砂石  ";
            dataGridView_Czlxzxss.Rows[5].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[6].Cells[0].Value = "(粉土)  粘粒含量ρc≥10%的粉土  ";
            dataGridView_Czlxzxss.Rows[6].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[7].Cells[0].Value = "(粉土)  粘粒含量ρc<10%的粉土 ";
            dataGridView_Czlxzxss.Rows[7].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[8].Cells[0].Value = "e及IL均小于0.85的粘性土  ";
            dataGridView_Czlxzxss.Rows[8].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[9].Cells[0].Value = "粉砂、细砂  (不包括很湿与饱和的稍密状态)";
            dataGridView_Czlxzxss.Rows[9].Cells[0].Style.BackColor = SystemColors.Control;
            dataGridView_Czlxzxss.Rows[10].Cells[0].Value = "中砂、粗砂、砾砂和碎石土";
            dataGridView_Czlxzxss.Rows[10].Cells[0].Style.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// Draws the row number in black, 10 pixels right and 4 down from the row's top-left
        /// corner, using the row's inherited font.
        /// </summary>
        void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush rowNumberBursh = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, rowNumberBursh, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }
        /// <summary>
        /// Cancel closes the dialog without touching the file.
        /// </summary>
        private void Czlxzxs_button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Czlxzxs_sure_Click(object sender, EventArgs e)
        {
            // The file is written only when BL.SAVE_QUIT equals "保存". Any other value
            // closes the dialog without saving, just like Cancel.
            if (BL.SAVE_QUIT == "保存")
            {
                StringWriter zxzxssave = new StringWriter();
                try
                {
                    // The header "11  4" declares 11 rows of four fields, matching the 11 fixed
                    // names on load. Each row holds a 1-based index, ηb, ηd and a short name; an
                    // empty cell is refused. The file is written only once every line is made.
                    zxzxssave.WriteLine("11" + "  " + "4");
                    // Row 0 with ηb "0" and ηd "1.0" becomes "1  0  1.0  淤泥". Only columns 1 and 2
                    // come from the grid.
                    zxzxssave.WriteLine(Convert.ToString(1) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[0].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[0].Cells[2].Value) + "  " + "淤泥");
                    zxzxssave.WriteLine(Convert.ToString(2) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[1].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[1].Cells[2].Value) + "  " + "人工填土");
                    zxzxssave.WriteLine(Convert.ToString(3) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[2].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[2].Cells[2].Value) + "  " + "红黏土1");
                    zxzxssave.WriteLine(Convert.ToString(4) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[3].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[3].Cells[2].Value) + "  " + "红黏土2");
                    zxzxssave.WriteLine(Convert.ToString(5) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[4].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[4].Cells[2].Value) + "  " + "压实填土1");
                    zxzxssave.WriteLine(Convert.ToString(6) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[5].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[5].Cells[2].Value) + "  " + "压实填土2");
                    zxzxssave.WriteLine(Convert.ToString(7) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[6].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[6].Cells[2].Value) + "  " + "粉土1");
                    zxzxssave.WriteLine(Convert.ToString(8) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[7].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[7].Cells[2].Value) + "  " + "粉土2");
                    zxzxssave.WriteLine(Convert.ToString(9) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[8].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[8].Cells[2].Value) + "  " + "黏性土");
                    zxzxssave.WriteLine(Convert.ToString(10) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[9].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[9].Cells[2].Value) + "  " + "粉细砂");
                    zxzxssave.WriteLine(Convert.ToString(11) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[10].Cells[1].Value) + "  " + Public.Field(dataGridView_Czlxzxss.Rows[10].Cells[2].Value) + "  " + "中粗砂");
                    File.WriteAllText(BL.ProgramPath + "C_B5220.txt", zxzxssave.ToString());
                }
                catch
                {
                    // On failure the file keeps its old text and the dialog stays open, so the
                    // values can be corrected and saved again.
                    MessageBox.Show("保存C_B5220.txt数据出错，请核对",
                     "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    zxzxssave.Close();
                    return;
                }
                zxzxssave.Close();
                // The dialog closes only after a successful write, which lets the catch above keep
                // it open on failure.
                Close();
                return;
            }
            this.Close();
        }
    }
}
