/*
 * Shows the horizontal-load influence coefficient table and keeps it in C_B4211.txt in the program
 * path. Loading reads a row count from the header, then four whitespace-separated fields per row
 * into grid columns 0, 2, 3 and 5. It puts "～" in columns 1 and 4, so each row reads as two ranges
 * under the split column headings. A paint handler hooked at load numbers the rows. Confirm
 * rebuilds the file text from the same four columns; cancel closes without writing.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace Tower_foundation
{
    public partial class Frm_Sphzxs : Form
    {
        public Frm_Sphzxs()
        {
            InitializeComponent();
        }

        private void Sphzxs_jsgc_Click(object sender, EventArgs e)
        {

        }

        private void Frm_Sphzxs_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_Sphzxs.DefaultCellStyle = style;

            // Draws each row's number after the row paints, because the grid leaves row headers
            // blank.
            this.dataGridView_Sphzxs.RowPostPaint +=
            new DataGridViewRowPostPaintEventHandler(
            this.dataGridView_Tu_RowPostPaint);

            dataGridView_Sphzxs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridView_Sphzxs.RowTemplate.DefaultCellStyle.Font = dataGridView_Sphzxs.Font;// Mono takes a row's font from its own style alone
            dataGridView_Sphzxs.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Sphzxs.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks

            StreamReader sr = new StreamReader(BL.ProgramPath + "C_B4211.txt", System.Text.Encoding.UTF8);


            int num;

            // Whitespace runs become commas before splitting. The first header field is the row
            // count, and the second is converted only so that a non-integer there throws.
            string[] arrays = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');

            num = Convert.ToInt32(arrays[0]);
            Convert.ToInt32(arrays[1]);
            dataGridView_Sphzxs.Rows.Clear();
            dataGridView_Sphzxs.Rows.Add(num);

            for (int i = 0; i < num; i++)
            {
                // Each data line must hold at least four fields. Fields 0 and 1 bound the force
                // ratio, fields 2 and 3 bound the coefficient, and each pair straddles a "～"
                // column.
                arrays = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');

                dataGridView_Sphzxs.Rows[i].Cells[0].Value = arrays[0].ToString();
                dataGridView_Sphzxs.Rows[i].Cells[2].Value = arrays[1].ToString();
                dataGridView_Sphzxs.Rows[i].Cells[3].Value = arrays[2].ToString();
                dataGridView_Sphzxs.Rows[i].Cells[5].Value = arrays[3].ToString();
            }

            sr.Close();

            // The tildes and shading are set for three rows, so the file must declare at least
            // three.
            this.dataGridView_Sphzxs.Rows[0].Cells[1].Value = "～";
            this.dataGridView_Sphzxs.Rows[0].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Sphzxs.Rows[0].Cells[4].Value = "～";
            this.dataGridView_Sphzxs.Rows[0].Cells[4].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Sphzxs.Rows[1].Cells[1].Value = "～";
            this.dataGridView_Sphzxs.Rows[1].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Sphzxs.Rows[1].Cells[4].Value = "～";
            this.dataGridView_Sphzxs.Rows[1].Cells[4].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.dataGridView_Sphzxs.Rows[2].Cells[1].Value = "～";
            this.dataGridView_Sphzxs.Rows[2].Cells[1].Style.BackColor = Color.FromKnownColor(KnownColor.Control);
            this.dataGridView_Sphzxs.Rows[2].Cells[4].Value = "～";
            this.dataGridView_Sphzxs.Rows[2].Cells[4].Style.BackColor = Color.FromKnownColor(KnownColor.Control);

        }//function

        /// <summary>
        /// Draws at the row's left edge, 10 pixels in and 4 down, which falls in the row header. It
        /// uses the row's inherited font so the number matches the cells.
        /// </summary>
        private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),
                e.InheritedRowStyle.Font, drawBrush, e.RowBounds.Location.X + 10,
                e.RowBounds.Location.Y + 4);
        }

        private void Sphzxs_sure_Click(object sender, EventArgs e)
        {

            // The text is assembled in a StringWriter and reaches the file in a single call, only
            // after every row has been formatted.
            StringWriter sr = new StringWriter();

            try
            {
                // "3  4" declares three rows of four fields, matching the loop below and what the
                // loader reads.
                sr.WriteLine("3" + "  " + "4");

                for (int i = 0; i < 3; i++)
                {
                    // An empty cell would leave adjacent separators that the loader merges, so
                    // that line would read back with one field fewer: it is refused.
                    string line = Public.Field(dataGridView_Sphzxs.Rows[i].Cells[0].Value) + "  " +
                            Public.Field(dataGridView_Sphzxs.Rows[i].Cells[2].Value) +
                            "  " + Public.Field(dataGridView_Sphzxs.Rows[i].Cells[3].Value)
                            + "  " + Public.Field(dataGridView_Sphzxs.Rows[i].Cells[5].Value);

                    sr.WriteLine(line);
                }

                // The loader stops after the declared row count, so this trailing caption line is
                // never read back.
                sr.WriteLine("p17（表4.2.1-2）水平荷载影响系数γe");
                File.WriteAllText(BL.ProgramPath + "C_B4211.txt", sr.ToString());
            }
            catch
            {
                // The dialog stays open after a failed save so the values can be corrected; the
                // file keeps its old text.
                MessageBox.Show("保存C_B4211.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sr.Close();
                return;
            }

            sr.Close();
            this.Close();

        }

        private void Sphzxs_cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, leaving C_B4211.txt unchanged.
            this.Close();

        }//function

    }
}
