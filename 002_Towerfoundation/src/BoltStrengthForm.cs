/*
 * Loads a table of bolt grades with tensile and shear values from C_XCMS.txt in the program folder
 * into a grid, and writes the grade, tensile and shear columns back when OK is clicked. The file's
 * first line holds a row count followed by a second number, and each later line holds a grade, a
 * tensile value and a shear value separated by whitespace. Ticking a row's box stores that grade's
 * text in BL.Dxlsqdsj and clears the ticks on the other four rows. The tick column is not saved to
 * the file.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Tower_foundation
{
    public partial class BoltStrengthForm : Form
    {
        public BoltStrengthForm()
        {
            InitializeComponent();
        }

        private void Frm_Dxlsqdsj_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle t = new DataGridViewCellStyle();
            t.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_Dxlsqdsj.DefaultCellStyle = t;
            dataGridView_Dxlsqdsj.RowTemplate.DefaultCellStyle.Font = dataGridView_Dxlsqdsj.Font;// Mono takes a row's font from its own style alone
            dataGridView_Dxlsqdsj.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Dxlsqdsj.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks

            // Row numbers are not stored in cells; they are painted after each row is drawn.
            this.dataGridView_Dxlsqdsj.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_Tu_RowPostPaint);
            StreamReader readfile;
            readfile = new StreamReader(BL.ProgramPath + "C_XCMS.txt", Encoding.UTF8);

            int Dx_hs; string[] values;
            // Trimming and then turning each run of whitespace into one comma lets fields be
            // separated by any mix of spaces and tabs; for example, "5  3" becomes "5,3" and
            // splits into ["5","3"].
            values = System.Text.RegularExpressions.Regex.Replace(readfile.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });
            // The first field sets how many data lines to read. The second field must also parse
            // as an integer, but its value is not kept.
            Dx_hs = Convert.ToInt32(values[0]);
            Convert.ToInt32(values[1]);
            // Blank rows are added up front so that the loop can fill cells by row index.
            this.dataGridView_Dxlsqdsj.Rows.Clear(); this.dataGridView_Dxlsqdsj.Rows.Add(Dx_hs);
            for (int i = 0; i < Dx_hs; i++)
            {
                values = System.Text.RegularExpressions.Regex.Replace(readfile.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });
                // A line with fewer than three fields throws on the index. The catch reports the
                // 1-based data line, which does not count the header, then closes the reader and
                // the form.
                try
                {
                    this.dataGridView_Dxlsqdsj.Rows[i].Cells[0].Value = values[0].ToString(); this.dataGridView_Dxlsqdsj.Rows[i].Cells[1].Value = values[1].ToString();
                    this.dataGridView_Dxlsqdsj.Rows[i].Cells[2].Value = values[2].ToString();
                }
                catch
                {
                    MessageBox.Show("C_XCMS.txt第" + (i + 1).ToString() + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    readfile.Close(); this.Close(); return;
                }
            }
            readfile.Close();
        }
        private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush v = new SolidBrush(Color.Black);
            // Draws the 1-based row number in the row's inherited font, 10 px right of and 4 px
            // below the row's top-left corner; for example, RowIndex 0 shows "1".
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, v, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }
        private void Dxlsqdsj_sure_Click(object sender, EventArgs e)
        {
            StreamWriter writefile;
            writefile = new StreamWriter(BL.ProgramPath + "C_XCMS.txt");
            try
            {
                // The header is always "5  3" and exactly five rows are written, so the next load
                // reads five data lines. Fields are joined with two spaces, which the loader's
                // whitespace collapsing turns back into commas. If writing throws, for example
                // because the grid holds fewer than five rows, an error is shown and the form
                // stays open.
                writefile.WriteLine("5" + "  " + "3");
                for (int i = 0; i < 5; i++)
                {
                    writefile.WriteLine(this.dataGridView_Dxlsqdsj.Rows[i].Cells[0].Value + "  " + this.dataGridView_Dxlsqdsj.Rows[i].Cells[1].Value + "  " + this.dataGridView_Dxlsqdsj.Rows[i].Cells[2].Value);
                }
            }
            catch
            {
                MessageBox.Show("保存C_XCMS.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                writefile.Close();
                return;
            }
            writefile.Close();
            this.Close();
        }

        private void dataGridView_Dxlsqdsj_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // EditedFormattedValue is read because, during CellContentClick, a just-clicked
            // checkbox's new state has not yet been committed to Value. The rows are checked in
            // order, so if several read true, the last one sets BL.Dxlsqdsj.
            if ((bool)this.dataGridView_Dxlsqdsj.Rows[0].Cells[3].EditedFormattedValue)
            {
                BL.Dxlsqdsj = "4.8级";
                this.dataGridView_Dxlsqdsj.Rows[1].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[2].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[3].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[4].Cells[3].Value = false;
            }
            if ((bool)this.dataGridView_Dxlsqdsj.Rows[1].Cells[3].EditedFormattedValue)
            {
                BL.Dxlsqdsj = "5.8级";
                this.dataGridView_Dxlsqdsj.Rows[0].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[2].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[3].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[4].Cells[3].Value = false;
            }
            if ((bool)this.dataGridView_Dxlsqdsj.Rows[2].Cells[3].EditedFormattedValue)
            {
                BL.Dxlsqdsj = "6.8级";
                this.dataGridView_Dxlsqdsj.Rows[0].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[1].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[3].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[4].Cells[3].Value = false;
            }
            if ((bool)this.dataGridView_Dxlsqdsj.Rows[3].Cells[3].EditedFormattedValue)
            {
                BL.Dxlsqdsj = "8.8级";
                this.dataGridView_Dxlsqdsj.Rows[0].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[1].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[2].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[4].Cells[3].Value = false;
            }
            if ((bool)this.dataGridView_Dxlsqdsj.Rows[4].Cells[3].EditedFormattedValue)
            {
                BL.Dxlsqdsj = "10.9级";
                this.dataGridView_Dxlsqdsj.Rows[0].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[1].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[2].Cells[3].Value = false;
                this.dataGridView_Dxlsqdsj.Rows[3].Cells[3].Value = false;
            }
        }

        /// <summary>
        /// Closes without writing the file. Any grade already ticked has already been stored in
        /// BL.Dxlsqdsj.
        /// </summary>
        private void Dxlsqdsj_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
