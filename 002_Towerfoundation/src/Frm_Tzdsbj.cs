/*
 * Loads soil unit weights and uplift angles from C_B4312.txt under BL.ProgramPath into a read-only
 * grid, and loads one user-defined soil into three text boxes. The confirm button rewrites the
 * whole file from the grid and the text boxes. The two handlers share only that file. The grid
 * rows are created and filled in Load, and the confirm handler later reads grid rows 0 to 9, so
 * Load must have run without error before confirming.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;

namespace Tower_foundation
{
    public partial class Frm_Tzdsbj : Form
    {
        public Frm_Tzdsbj()
        {
            InitializeComponent();
        }
        private void Frm_Tzdsbj_Load(object sender, EventArgs e)
        {
            // The code reads rs.result as the fields of the line last passed to DealString, so
            // each call replaces the previous line's fields.
            ReadStr rs = new ReadStr();
            DataGridViewCellStyle dgvc = new DataGridViewCellStyle();
            dgvc.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_Tzdsbj.DefaultCellStyle = dgvc;
            // Grid rows carry no header text, so this handler paints a row number onto each row
            // after the row is drawn.
            this.dataGridView_Tzdsbj.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_Tu_RowPostPaint);
            dataGridView_Tzdsbj.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridView_Tzdsbj.RowTemplate.DefaultCellStyle.Font = dataGridView_Tzdsbj.Font;// Mono takes a row's font from its own style alone
            dataGridView_Tzdsbj.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Tzdsbj.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            // The first field of the header line is the count of data lines, custom line included.
            // The header "11  4" written on save gives all = 11, which makes 10 grid rows followed
            // by one custom line.
            StreamReader sr = new StreamReader(BL.ProgramPath + @"C_B4312.txt", Encoding.UTF8);
            rs.DealString(sr.ReadLine());
            int all = Convert.ToInt32(rs.result[0]);
            Convert.ToInt32(rs.result[1]);
            dataGridView_Tzdsbj.Rows.Clear();
            // Rows.Add with a count appends that many empty rows. Each table line then fills value
            // columns 1 and 2, while its field 0 (sequence number) and field 3 (short name) are
            // not read.
            dataGridView_Tzdsbj.Rows.Add(all - 1);
            try
            {
                for (int t = 0; t < (all - 1); t++)
                {
                    rs.DealString(sr.ReadLine());
                    this.dataGridView_Tzdsbj.Rows[t].Cells[1].Value = rs.result[1].ToString();
                    this.dataGridView_Tzdsbj.Rows[t].Cells[2].Value = rs.result[2].ToString();
                }
                // The line after the table carries the custom soil: field 1 is unit weight, field
                // 2 is uplift angle, field 3 is name.
                rs.DealString(sr.ReadLine());
                textBox_tzd.Text = rs.result[1];
                textBox_sbj.Text = rs.result[2];
                textBox_trmc.Text = rs.result[3];
            }
            catch
            {
                // Any parse or index error lands here, leaving the rows filled so far and skipping
                // the soil-name column below.
                MessageBox.Show("C_B4312文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sr.Close();
                return;
            }
            sr.Close();

            // Soil names are set in code, not taken from the file, and rows 0 to 9 must exist, so
            // the header count must be at least 11.
            this.dataGridView_Tzdsbj.Rows[0].Cells[0].Value = "(粘土和粉质粘土) 坚硬、硬塑".Trim();
            dataGridView_Tzdsbj.Rows[0].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[1].Cells[0].Value = "(粘土和粉质粘土) 可塑".Trim();
            dataGridView_Tzdsbj.Rows[1].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[2].Cells[0].Value = "(粘土和粉质粘土) 软塑".Trim();
            dataGridView_Tzdsbj.Rows[2].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[3].Cells[0].Value = "(粉土)密实".Trim();
            dataGridView_Tzdsbj.Rows[3].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[4].Cells[0].Value = "(粉土)中密".Trim();
            dataGridView_Tzdsbj.Rows[4].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[5].Cells[0].Value = "(粉土)稍密".Trim();
            dataGridView_Tzdsbj.Rows[5].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[6].Cells[0].Value = "(砂土)砾砂".Trim();
            dataGridView_Tzdsbj.Rows[6].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[7].Cells[0].Value = "(砂土)粗、中砂".Trim();
            dataGridView_Tzdsbj.Rows[7].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[8].Cells[0].Value = "(砂土)细砂".Trim();
            dataGridView_Tzdsbj.Rows[8].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Tzdsbj.Rows[9].Cells[0].Value = "(砂土)粉砂".Trim();
            dataGridView_Tzdsbj.Rows[9].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
        }

        private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush vb = new SolidBrush(System.Drawing.Color.Black);
            // Draws the 1-based row index 10 px right of and 4 px below the row's top-left corner,
            // using the row's inherited font.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture),
                                  e.InheritedRowStyle.Font, vb,
                                  e.RowBounds.Location.X + 10,
                                  e.RowBounds.Location.Y + 4);
        }

        private void Tzdsbj_sure_Click(object sender, EventArgs e)
        {

            // These are fallbacks used when a text box is blank. They differ from the designer's
            // initial text (16, 18), so clearing a box saves 15 or 20, not the shown default.
            string p12 = "15";
            string p13 = "20";
            string p14 = "黄土";
            // Passing false truncates the existing file, so every line is rewritten on each save.
            StreamWriter sw = new StreamWriter(BL.ProgramPath + @"C_B4312.txt", false, Encoding.UTF8);

            try
            {
                // Header "11  4" matches the 10 table lines plus the custom line, which Load turns
                // back into 10 rows. A null cell writes an empty field between the two-space
                // separators.
                sw.WriteLine("11  " + "4");
                sw.WriteLine(Convert.ToString(1) + "  " + this.dataGridView_Tzdsbj.Rows[0].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[0].Cells[2].Value?.ToString() + "  " + "坚硬黏土");
                sw.WriteLine(Convert.ToString(2) + "  " + this.dataGridView_Tzdsbj.Rows[1].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[1].Cells[2].Value?.ToString() + "  " + "可塑黏土");
                sw.WriteLine(Convert.ToString(3) + "  " + this.dataGridView_Tzdsbj.Rows[2].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[2].Cells[2].Value?.ToString() + "  " + "软塑黏土");
                sw.WriteLine(Convert.ToString(4) + "  " + this.dataGridView_Tzdsbj.Rows[3].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[3].Cells[2].Value?.ToString() + "  " + "密实粉土");
                sw.WriteLine(Convert.ToString(5) + "  " + this.dataGridView_Tzdsbj.Rows[4].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[4].Cells[2].Value?.ToString() + "  " + "中密粉土");
                sw.WriteLine(Convert.ToString(6) + "  " + this.dataGridView_Tzdsbj.Rows[5].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[5].Cells[2].Value?.ToString() + "  " + "稍密粉土");
                sw.WriteLine(Convert.ToString(7) + "  " + this.dataGridView_Tzdsbj.Rows[6].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[6].Cells[2].Value?.ToString() + "  " + "砾砂砂土");
                sw.WriteLine(Convert.ToString(8) + "  " + this.dataGridView_Tzdsbj.Rows[7].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[7].Cells[2].Value?.ToString() + "  " + "粗中砂土");
                sw.WriteLine(Convert.ToString(9) + "  " + this.dataGridView_Tzdsbj.Rows[8].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[8].Cells[2].Value?.ToString() + "  " + "细砂砂土");
                sw.WriteLine(Convert.ToString(10) + "  " + this.dataGridView_Tzdsbj.Rows[9].Cells[1].Value?.ToString() + "  " + this.dataGridView_Tzdsbj.Rows[9].Cells[2].Value?.ToString() + "  " + "粉砂砂土");
                // Only an exactly empty string or a single space counts as blank, and any other
                // text, whitespace included, is saved as typed.
                if (textBox_tzd.Text == "" || textBox_tzd.Text == " ")
                {
                }
                else
                {
                    p12 = textBox_tzd.Text;
                }
                if (textBox_sbj.Text == "" || textBox_sbj.Text == " ")
                {
                }
                else
                {
                    p13 = textBox_sbj.Text;
                }
                if (textBox_trmc.Text == "" || textBox_trmc.Text == " ")
                {
                }
                else
                {
                    p14 = textBox_trmc.Text;
                }
                // The custom line uses 0 in place of a sequence number, since Load ignores field
                // 0.
                sw.WriteLine("0 " + p12 + "  " + p13 + "  " + p14);
                // This caption line follows the counted lines, and Load never reads it.
                sw.WriteLine("p24（表4.3.1 - 2）土重度和上拔角");
            }
            catch
            {
                MessageBox.Show("保存C_B4312.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sw.Close();
                return;
            }
            sw.Close();
            // The form closes only after a full write; on error the catch returns early and the
            // form stays open.
            this.Close();
        }
        private void Tzdsbj_cancel_Click(object sender, EventArgs e)
        {
            // Closing without writing discards any edits made in the text boxes.
            this.Close();
        }
    }
}
