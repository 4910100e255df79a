/*
 * Shows the shear-method critical uplift depth table in a grid, filling its value column from
 * C_B4212.txt in the program path and writing that column back to the same file on confirm. The
 * load handler reads a header line that gives the row count, then one line per row, and puts each
 * line's second field in the third column. It then fills the first two columns with fixed soil
 * names and states. The save handler writes the header and rows in the same whitespace-separated
 * layout, so a value saved in a row is back in that row on the next load.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace Tower_foundation
{
    public partial class Frm_Jqfljsd : Form
    {
        public Frm_Jqfljsd()
        {
            InitializeComponent();
        }


        private void jqf_ljsd_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_Jqfljsd.DefaultCellStyle = style;

            dataGridView_Jqfljsd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridView_Jqfljsd.RowTemplate.DefaultCellStyle.Font = dataGridView_Jqfljsd.Font;// Mono takes a row's font from its own style alone
            dataGridView_Jqfljsd.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Jqfljsd.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks

            this.dataGridView_Jqfljsd.Rows.Clear();
            this.dataGridView_Jqfljsd.Rows.Add(6);
            // With row headers hidden, the grid shows only its three designer columns.
            this.dataGridView_Jqfljsd.RowHeadersVisible = false;

            StreamReader sr = new StreamReader(BL.ProgramPath + "C_B4212.txt", System.Text.Encoding.UTF8);
            int tuzbs;

            // Whitespace runs become commas before splitting, so a header such as " 10   2 "
            // becomes "10,2" and splits into {"10","2"}, whatever mix of spaces or tabs the file
            // uses.
            string[] arrays = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');

            // The first header field sets the row count. The second is converted only so that a
            // non-integer there throws; its value is not kept.
            tuzbs = Convert.ToInt32(arrays[0]);
            Convert.ToInt32(arrays[1]);
            // Replaces the six rows added above with as many rows as the file declares.
            this.dataGridView_Jqfljsd.Rows.Clear();
            this.dataGridView_Jqfljsd.Rows.Add(tuzbs);


            for (int i = 0; i < tuzbs; i++)
            {
                // Each data line is "<row number> <value>". Only field 1, the value, is shown, in
                // the hc column.
                arrays = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');

                try
                {
                    dataGridView_Jqfljsd.Rows[i].Cells[2].Value = arrays[1].ToString();
                }
                catch
                {
                    // A line with fewer than two fields fails the index above. The message gives
                    // its 1-based position among the data lines, then the reader and the form
                    // close before the labels are filled.
                    MessageBox.Show("C_B4212.txt第" + Convert.ToString(i + 1) +
                       "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sr.Close();
                    Close();
                    return;
                }

            }//第i行

            sr.Close();

            // The soil names and states are set in code for ten rows, so the file must declare at
            // least ten. The control colour sets these cells apart from the value column, but they
            // are not made read-only.
            this.dataGridView_Jqfljsd.Rows[0].Cells[0].Value = "黏性土";
            this.dataGridView_Jqfljsd.Rows[0].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[0].Cells[1].Value = "坚硬";
            this.dataGridView_Jqfljsd.Rows[0].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[1].Cells[0].Value = "黏性土";
            this.dataGridView_Jqfljsd.Rows[1].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[1].Cells[1].Value = "可塑";
            this.dataGridView_Jqfljsd.Rows[1].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[2].Cells[0].Value = "黏性土";
            this.dataGridView_Jqfljsd.Rows[2].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[2].Cells[1].Value = "软塑";
            this.dataGridView_Jqfljsd.Rows[2].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[3].Cells[0].Value = "细砂、粉砂、粉土";
            this.dataGridView_Jqfljsd.Rows[3].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[3].Cells[1].Value = "密实";
            this.dataGridView_Jqfljsd.Rows[3].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[4].Cells[0].Value = "细砂、粉砂、粉土";
            this.dataGridView_Jqfljsd.Rows[4].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[4].Cells[1].Value = "中密";
            this.dataGridView_Jqfljsd.Rows[4].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[5].Cells[0].Value = "细砂、粉砂、粉土";
            this.dataGridView_Jqfljsd.Rows[5].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[5].Cells[1].Value = "稍密";
            this.dataGridView_Jqfljsd.Rows[5].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[6].Cells[0].Value = "碎石,粗、中砂";
            this.dataGridView_Jqfljsd.Rows[6].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[6].Cells[1].Value = "砂砾";
            this.dataGridView_Jqfljsd.Rows[6].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[7].Cells[0].Value = "碎石,粗、中砂";
            this.dataGridView_Jqfljsd.Rows[7].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[7].Cells[1].Value = "粗、中砂";
            this.dataGridView_Jqfljsd.Rows[7].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[8].Cells[0].Value = "碎石,粗、中砂";
            this.dataGridView_Jqfljsd.Rows[8].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[8].Cells[1].Value = "细砂";
            this.dataGridView_Jqfljsd.Rows[8].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Jqfljsd.Rows[9].Cells[0].Value = "碎石,粗、中砂";
            this.dataGridView_Jqfljsd.Rows[9].Cells[0].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Jqfljsd.Rows[9].Cells[1].Value = "粉砂";
            this.dataGridView_Jqfljsd.Rows[9].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

        }//function




        /// <summary>
        /// Closes without writing, so C_B4212.txt keeps its contents.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }//function

        private void Jqfljsd_sure_Click(object sender, EventArgs e)
        {
            // The writer opens the file for overwriting, so the old text is replaced by what
            // follows.
            StreamWriter srt = new StreamWriter(BL.ProgramPath + "C_B4212.txt");

            try
            {
                // This header matches what the loader reads: a row count of 10, then the integer
                // 2.
                srt.WriteLine("10" + "  " + "2");

                for (int i = 0; i < 10; i++)
                {
                    // For example, row index 0 holding 2.5 writes "1  2.5". An empty cell writes
                    // only "1  ", which reads back as one field, and the loader reports that line.
                    string line = Convert.ToString(i + 1) + "  " +
                            dataGridView_Jqfljsd.Rows[i].Cells[2].Value?.ToString();

                    srt.WriteLine(line);
                }
            }
            catch
            {
                // The writer is closed here as well, and the form stays open so the values can be
                // corrected.
                MessageBox.Show("保存C_B4212.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                srt.Close();
                return;
            }

            srt.Close();
            this.Close();


        }//fun

    }
}
