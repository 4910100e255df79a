/*
 * Two dialogs let the user view and edit lookup tables kept as whitespace-separated text files
 * under BL.ProgramPath: φ–λ pairs in C_B4232.txt, and round- and square-base Hc values per soil
 * class in C_B4311.txt. Each Load handler reads a header line of counts, then fills its grid from
 * the data lines that follow, showing a message box when a data line is missing or too short. The
 * confirm button rewrites the whole file from the grid in the layout its loader expects and closes
 * the form. The cancel button closes without writing, so edits are lost.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class UpliftCoefficientForm : System.Windows.Forms.Form
    {
        public UpliftCoefficientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the first line as "rows columns", then copies the first t2 tokens of each of the
        /// next t1 lines into grid cells; on a bad line it reports the 1-based line number and
        /// stops, keeping the rows already filled.
        /// </summary>
        private void Frm_Kbttjqm_Load(object sender, EventArgs e)
        {
            // This style becomes the default for every cell, not only the headers, so all values
            // are centred.
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_Kbttjqm.DefaultCellStyle = columnHeaderStyle;
            this.dataGridView_Kbttjqm.Font = new System.Drawing.Font("宋体", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridView_Kbttjqm.RowTemplate.DefaultCellStyle.Font = dataGridView_Kbttjqm.Font;// Mono takes a row's font from its own style alone
            dataGridView_Kbttjqm.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Kbttjqm.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            this.dataGridView_Kbttjqm.Rows.Clear();
            this.dataGridView_Kbttjqm.Rows.Add(6);
            // Row numbers come from this handler, drawn after each row paints.
            this.dataGridView_Kbttjqm.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Tu_RowPostPaint);

            StreamReader SR_Cu_kouziJbsj = new StreamReader(BL.ProgramPath + "C_B4232.txt", System.Text.Encoding.UTF8);
            int t1, t2;

            // Runs of whitespace become single commas before splitting; for example "  20   0.5 "
            // trims to "20   0.5", becomes "20,0.5" and splits to ["20", "0.5"].
            string data = System.Text.RegularExpressions.Regex.Replace(SR_Cu_kouziJbsj.ReadLine().Trim(), @"\s+", ",");
            string[] datasplit;
            datasplit = data.Split(',');
            t1 = Convert.ToInt32(datasplit[0]);
            t2 = Convert.ToInt32(datasplit[1]);
            // Replaces the six rows added above with exactly as many rows as the header declares.
            this.dataGridView_Kbttjqm.Rows.Clear();
            this.dataGridView_Kbttjqm.Rows.Add(t1);
            for (int i = 0; i < t1; i++)
            {
                string line = SR_Cu_kouziJbsj.ReadLine();
                // A file with fewer data lines than the header promises ends here, leaving the
                // later rows empty.
                if (line == null)
                {
                    System.Windows.Forms.MessageBox.Show("C_B4232.txt第" + Convert.ToString(i + 1) + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SR_Cu_kouziJbsj.Close();
                    return;
                }
                data = System.Text.RegularExpressions.Regex.Replace(line.Trim(), @"\s+", ",");
                datasplit = data.Split(',');

                // If t2 is larger than the grid's two columns, or the line has fewer than t2
                // tokens, the indexing throws and the catch reports the line.
                for (int j = 0; j < t2; j++)
                {
                    try
                    {
                        this.dataGridView_Kbttjqm.Rows[i].Cells[j].Value = datasplit[j].ToString();
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("C_B4232.txt第" + Convert.ToString(i + 1) + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SR_Cu_kouziJbsj.Close();
                        return;
                    }
                }
            }
            SR_Cu_kouziJbsj.Close();
        }
        private void dataGridView_Tu_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.SolidBrush b = new SolidBrush(System.Drawing.Color.Black);
            // Draws the 1-based index (row 0 shows "1") 10 px right and 4 px below the row's
            // top-left corner, in the row's inherited font.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);

        }


        private void Kbttjqm_sure_Click(object sender, EventArgs e)
        {
            // Opening the writer replaces the file's contents before any grid value is read.
            StreamWriter SW_Cu_kouziJbsj = new StreamWriter(BL.ProgramPath + "C_B4232.txt");
            try
            {
                // The header is fixed at 6 rows and 2 columns regardless of how many rows the grid
                // holds; a grid with fewer than 6 rows throws on Rows[i] and is reported, and rows
                // beyond 6 are not saved.
                SW_Cu_kouziJbsj.WriteLine("6" + "  " + "2");
                for (int i = 0; i < 6; i++)
                {
                    // An empty cell writes an empty string, so the line has fewer than two tokens
                    // and the loader later reports it.
                    SW_Cu_kouziJbsj.WriteLine(dataGridView_Kbttjqm.Rows[i].Cells[0].Value?.ToString() + "  " + dataGridView_Kbttjqm.Rows[i].Cells[1].Value?.ToString());
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("保存C_B4232.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SW_Cu_kouziJbsj.Close();
                return;
            }
            SW_Cu_kouziJbsj.Close();
            this.Close();
        }

        /// <summary>
        /// Closes without touching the file.
        /// </summary>
        private void Kbttjqm_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
namespace Tower_foundation
{
    public partial class SoilWeightCriticalDepthForm : System.Windows.Forms.Form
    {
        public SoilWeightCriticalDepthForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads a "rows columns" header and four data lines whose second and third tokens are the
        /// round and square Hc values, then writes fixed soil names and states into the first two
        /// columns.
        /// </summary>
        private void tzfljsd_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Tzfljsd_dataGridView_tuzhong.DefaultCellStyle = columnHeaderStyle;
            // With row headers hidden, the grid shows no row numbers.
            this.Tzfljsd_dataGridView_tuzhong.RowHeadersVisible = false;
            this.Tzfljsd_dataGridView_tuzhong.Font = new System.Drawing.Font("宋体", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Tzfljsd_dataGridView_tuzhong.RowTemplate.DefaultCellStyle.Font = Tzfljsd_dataGridView_tuzhong.Font;// Mono takes a row's font from its own style alone
            Tzfljsd_dataGridView_tuzhong.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = Tzfljsd_dataGridView_tuzhong.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks

            StreamReader SR_Cu_LinJie = new StreamReader(BL.ProgramPath + "C_B4311.txt", System.Text.Encoding.UTF8);
            int t;
            string data = System.Text.RegularExpressions.Regex.Replace(SR_Cu_LinJie.ReadLine().Trim(), @"\s+", ",");
            string[] datasplit;
            datasplit = data.Split(',');
            t = Convert.ToInt32(datasplit[0]);

            // The result is discarded; the call only throws if the second header token is not an
            // integer, and that happens outside the try.
            Convert.ToInt32(datasplit[1]);

            this.Tzfljsd_dataGridView_tuzhong.Rows.Clear();
            // At least four rows are needed, since the fixed rows 0–3 are written below; fewer
            // makes Rows[3] throw and the load is reported as bad.
            this.Tzfljsd_dataGridView_tuzhong.Rows.Add(t);
            try
            {
                data = System.Text.RegularExpressions.Regex.Replace(SR_Cu_LinJie.ReadLine().Trim(), @"\s+", ",");
                datasplit = data.Split(',');
                Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[2].Value = datasplit[1].ToString();
                Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[3].Value = datasplit[2].ToString();
                data = System.Text.RegularExpressions.Regex.Replace(SR_Cu_LinJie.ReadLine().Trim(), @"\s+", ",");
                datasplit = data.Split(',');
                Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[2].Value = datasplit[1].ToString();
                Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[3].Value = datasplit[2].ToString();
                data = System.Text.RegularExpressions.Regex.Replace(SR_Cu_LinJie.ReadLine().Trim(), @"\s+", ",");
                datasplit = data.Split(',');
                Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[2].Value = datasplit[1].ToString();
                Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[3].Value = datasplit[2].ToString();
                // For example " 4  1.5  2.0" becomes "4,1.5,2.0", putting 1.5 in the round-base
                // column and 2.0 in the square-base column of row 0.
                data = System.Text.RegularExpressions.Regex.Replace(SR_Cu_LinJie.ReadLine().Trim(), @"\s+", ",");
                datasplit = data.Split(',');
                Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[2].Value = datasplit[1].ToString();
                Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[3].Value = datasplit[2].ToString();
            }
            catch
            {
                // Covers a missing line, which throws on Trim, a line with fewer than three
                // tokens, and too few rows; the form is closed from inside Load.
                System.Windows.Forms.MessageBox.Show("C_B4311数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SR_Cu_LinJie.Close();
                this.Close();
                return;
            }
            SR_Cu_LinJie.Close();

            // The label cells are filled after reading and shaded with the control colour, which
            // sets them apart from the editable Hc cells.
            Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[0].Value = "  砂类土、粉土";
            Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[1].Value = "   密实~稍密";
            Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[1].Style.BackColor = System.Drawing.SystemColors.Control;

            Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[0].Value = "    粘性土";
            Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[1].Value = "   坚硬~硬塑";
            Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[1].Style.BackColor = System.Drawing.SystemColors.Control;

            Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[0].Value = "    粘性土";
            Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[1].Value = "     可塑";
            Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[1].Style.BackColor = System.Drawing.SystemColors.Control;

            Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[0].Value = "    粘性土";
            Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
            Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[1].Value = "     软塑";
            Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[1].Style.BackColor = System.Drawing.SystemColors.Control;

        }
        /// <summary>
        /// Closes without saving, discarding any edits.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Tzfljsd_sure_Click(object sender, EventArgs e)
        {
            // Writes the header "4  3" and then the grid rows in file order 1, 2, 3, 0, so the
            // loader's mapping of file lines to grid rows is preserved.
            StreamWriter SW_Cu_LinJie = new StreamWriter(BL.ProgramPath + "C_B4311.txt");
            try
            {
                SW_Cu_LinJie.WriteLine("4" + "  " + "3");
                SW_Cu_LinJie.WriteLine(" 1" + "  " + Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[2].Value?.ToString() + "  " + Tzfljsd_dataGridView_tuzhong.Rows[1].Cells[3].Value?.ToString());
                SW_Cu_LinJie.WriteLine(" 2" + "  " + Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[2].Value?.ToString() + "  " + Tzfljsd_dataGridView_tuzhong.Rows[2].Cells[3].Value?.ToString());
                SW_Cu_LinJie.WriteLine(" 3" + "  " + Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[2].Value?.ToString() + "  " + Tzfljsd_dataGridView_tuzhong.Rows[3].Cells[3].Value?.ToString());
                // Grid row 0 goes last with sequence number 4, matching the fourth line the loader
                // reads into row 0.
                SW_Cu_LinJie.WriteLine(" 4" + "  " + Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[2].Value?.ToString() + "  " + Tzfljsd_dataGridView_tuzhong.Rows[0].Cells[3].Value?.ToString());
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("保存C_B4311.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SW_Cu_LinJie.Close();
                return;
            }
            SW_Cu_LinJie.Close();
            this.Close();
        }
    }
}
