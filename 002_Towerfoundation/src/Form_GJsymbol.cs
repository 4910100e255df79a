/*
 * Shows and edits the rebar grade-to-symbol table stored in D_Steel_Symbol.txt under
 * BL.ProgramPath. Loading reads a header line with row and column counts and then fills the grid
 * one line per row. Confirming writes the grid back in the same layout, so a saved file reloads
 * into the same table.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;

namespace Tower_foundation
{
    public partial class Form_GJsymbol : Form
    {
        public Form_GJsymbol()
        {
            InitializeComponent();
        }
        private void Form_GJsymbol_Load(object sender, EventArgs e)
        {
            dataGridView_gjfh.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            int i = 0;
            int p, q;  //数据行数，列数
            StreamReader sr = new StreamReader(BL.ProgramPath + "D_Steel_Symbol.txt", Encoding.UTF8);
            // Runs of whitespace become single commas before splitting, so "3   2" yields "3" and
            // "2".
            string[] strs = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');

            p = Convert.ToInt32(strs[0]); q = Convert.ToInt32(strs[1]);
            this.dataGridView_gjfh.Rows.Clear(); this.dataGridView_gjfh.Rows.Add(p);

            for (i = 0; i < p; i++)
            {
                strs = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');
                for (int j = 0; j < q; j++)
                {
                    // If a line has fewer than q tokens, or q is larger than the grid's two
                    // columns, this throws; the catch reports the 1-based data line number and
                    // stops loading, so later rows stay empty.
                    try { dataGridView_gjfh.Rows[i].Cells[j].Value = strs[j].ToString(); }
                    catch
                    {
                        MessageBox.Show("D_Steel_Symbol.txt第" + (i + 1).ToString() + "行数据有误，请核对",
                        "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sr.Close(); return;
                    }
                }
            }
            sr.Close();
        }
        private void Tusjz_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Tusjz_sure_Click(object sender, EventArgs e)
        {
            int j;
            // AllowUserToAddRows is false, so Count is exactly the data rows, with no trailing
            // new-row placeholder.
            j = dataGridView_gjfh.Rows.Count;
            StreamWriter sw = new StreamWriter(BL.ProgramPath + "D_Steel_Symbol.txt");
            try
            {
                // The header matches what Load expects: the row count, then a fixed column count
                // of 2, e.g. "3  2".
                sw.WriteLine(Convert.ToString(j) + "  2");
                for (int i = 0; i < j; i++)
                {
                    sw.WriteLine(dataGridView_gjfh.Rows[i].Cells[0].Value?.ToString() + "  " + dataGridView_gjfh.Rows[i].Cells[1].Value?.ToString());
                }
            }
            catch
            {
                MessageBox.Show("D_Steel_Symbol.txt数据出错，请核对",
                "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sw.Close(); return;
            }
            sw.Close();
            this.Close();
        }
    }
}
