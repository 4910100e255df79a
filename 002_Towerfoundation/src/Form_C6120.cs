/*
 * Fills a four-column grid from C_B6120.txt in BL.ProgramPath when the form loads, and rewrites
 * that file from the grid on confirm. Loading reads the header, takes its first field as the row
 * count, then splits each later line with ReadStr.DealString into rs.result. Saving writes the
 * header and then one line per row, and closes the form only when writing succeeds.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// Edits C_B6120.txt, the soil weight and internal friction angle table of the narrow-base
    /// foundation (503), in the layout pub_lic._读土重度内摩擦角 reads: a header line with the row
    /// count and the field count, then one line per row: code, 土重度, 内摩擦角, 侧压力系数.
    /// </summary>
    public partial class Form_C6120 : Form
    {
        public Form_C6120()
        {
            InitializeComponent();
        }

        private void Form_C6120_Load(object sender, EventArgs e)
        {
            ReadStr rs = new ReadStr();
            StreamReader sr = new StreamReader(BL.ProgramPath + "C_B6120.txt", Encoding.UTF8);
            try
            {
                rs.DealString(sr.ReadLine());
                // Only the header's first field is used; the field count it also holds is ignored
                // here.
                int all = Convert.ToInt32(rs.result[0]);
                dataGridView_C6120.Rows.Clear();
                for (int t = 0; t < all; t++)
                {
                    rs.DealString(sr.ReadLine());
                    dataGridView_C6120.Rows.Add(rs.result[0], rs.result[1], rs.result[2], rs.result[3]);
                }
            }
            catch
            {
                MessageBox.Show("C_B6120文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            sr.Close();
        }

        private void C6120_sure_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value is included in the save.
            dataGridView_C6120.EndEdit();
            StreamWriter sw = new StreamWriter(BL.ProgramPath + "C_B6120.txt", false, Encoding.UTF8);
            try
            {
                // Leaves out the blank new-row placeholder when user row adding is on; for
                // example, 3 data rows plus the placeholder give n = 3.
                int n = dataGridView_C6120.Rows.Count - (dataGridView_C6120.AllowUserToAddRows ? 1 : 0);
                sw.WriteLine(n + "  4");
                for (int i = 0; i < n; i++)
                {
                    DataGridViewRow row = dataGridView_C6120.Rows[i];
                    // An empty cell's null Value concatenates as empty text, so that line ends up
                    // with fewer fields.
                    sw.WriteLine(row.Cells[0].Value + "  " + row.Cells[1].Value + "  " + row.Cells[2].Value + "  " + row.Cells[3].Value);
                }
            }
            catch
            {
                MessageBox.Show("保存C_B6120.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The writer was opened with append false, so the file holds only the lines
                // written before the error, and the form stays open.
                sw.Close();
                return;
            }
            sw.Close();
            Close();
        }

        private void C6120_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
