/*
 * Lets the user load a pole force table from a text file or from the first sheet of a workbook,
 * edit it in a five-column grid, save it back as text, and hand one row's three force values to
 * whoever set the change callback. On load the form reads a three-line settings file at
 * BL.ProgramPath + BL.zylname, whose second line is the table path: it is treated as text when it
 * contains ".txt" and as a workbook otherwise. Save and Save As write each row as one
 * space-separated line in the same column order Read_txt reads back. Write_Czname rewrites the
 * settings file, keeping the first and third lines read at load and taking the second from the
 * path box that the checked radio button selects; it runs on exit, after Save As and after a row
 * is chosen.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace Tower_foundation
{
    public partial class Form_gggzyl : Form
    {
        /// <summary>
        /// First line of the settings file, read in Form_gggzyl_Load and written back unchanged by
        /// Write_Czname.
        /// </summary>
        private String zyltt = "";
        /// <summary>
        /// Second line of the settings file: the table path used at load. Write_Czname writes the
        /// current path box instead of this value.
        /// </summary>
        private String zylggg = "";
        /// <summary>
        /// Third line of the settings file, kept and written back as the last line by Write_Czname.
        /// </summary>
        private String zylzjt = "";

        public delegate void mydelegate(string[] zyl);//声明委托
        /// <summary>
        /// Callback that receives the values picked by double-click. The opener must assign it
        /// before a row is double-clicked, because CellDoubleClick invokes it directly.
        /// </summary>
        public mydelegate change;

        public Form_gggzyl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overwrites the file named in the text path box with the grid rows. It does nothing while
        /// the workbook radio button is checked.
        /// </summary>
        private void button_savezyl_Click(object sender, EventArgs e)//保存
        {
            int tt = 0;
            if (radioButton_txt.Checked == true)
            {
                StreamWriter sw = null;
                try
                {
                    sw = new StreamWriter(textBox_zyltxt.Text, false, Encoding.UTF8);
                    // Commits a cell still being edited, so its typed value is included in the
                    // file.
                    dataGridView_zyl.EndEdit();
                    tt = dataGridView_zyl.RowCount;
                    for (int i = 0; i < tt; i++)
                    {
                        // Only columns 0 to 3 are checked. An empty cell is set to "0" so every
                        // line keeps five space-separated fields; for example, a row "P1", "",
                        // "120", "", "35" is written as "P1 0 120 0 35".
                        for (int j = 0; j < 4; j++)
                        {
                            if (Convert.ToString(dataGridView_zyl.Rows[i].Cells[j].EditedFormattedValue) == "")
                            {
                                dataGridView_zyl.Rows[i].Cells[j].Value = "0";
                            }
                        }

                        sw.Write(dataGridView_zyl.Rows[i].Cells[0].EditedFormattedValue);
                        sw.Write(" ");
                        sw.Write(dataGridView_zyl.Rows[i].Cells[1].EditedFormattedValue);
                        sw.Write(" ");
                        sw.Write(dataGridView_zyl.Rows[i].Cells[2].EditedFormattedValue);
                        sw.Write(" ");
                        sw.Write(dataGridView_zyl.Rows[i].Cells[3].EditedFormattedValue);

                        sw.Write(" ");
                        sw.WriteLine(dataGridView_zyl.Rows[i].Cells[4].EditedFormattedValue);
                    }
                    sw.Close();
                    MessageBox.Show("保存成功！");
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
        }

        private void Form_gggzyl_Load(object sender, EventArgs e)
        {
            // The grid font and alternating row colour set here replace the sizes from the
            // designer.
            dataGridView_zyl.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));//字体大小
            dataGridView_zyl.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;//隔行背景
            dataGridView_zyl.AlternatingRowsDefaultCellStyle.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));//字体大小//隔行颜色

            //读取钢管杆文件
            StreamReader sr = new StreamReader(BL.ProgramPath + BL.zylname, Encoding.UTF8);
            // A read error ends the load here, so the grid stays empty and neither radio button is
            // changed.
            try
            {
                zyltt = sr.ReadLine();
                zylggg = sr.ReadLine();
                zylzjt = sr.ReadLine();
                sr.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                sr.Close();
                return;
            }

            // Setting Checked raises that button's CheckedChanged, which enables the matching path
            // box and open button and disables the other pair.
            if (zylggg.Contains(".txt"))
            {
                textBox_zyltxt.Text = zylggg;
                Read_txt(zylggg);
                radioButton_txt.Checked = true;
            }
            else
            {
                textBox_zylexcel.Text = zylggg;
                Read_excel(zylggg);
                radioButton_excel.Checked = true;
            }
        }

        private void button_dkw_Click(object sender, EventArgs e)//打开
        {
            // Loading a new text file replaces the grid contents. The new path is kept in the
            // settings file only when Write_Czname runs later.
            openFileDialog_Sou.Filter = "*.TXT|*.TXT|*.txt|";
            openFileDialog_Sou.FileName = "钢管杆作用力";
            if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                textBox_zyltxt.Text = openFileDialog_Sou.FileName;
                Read_txt(openFileDialog_Sou.FileName);
            }
        }

        private void button_excel_Click(object sender, EventArgs e)//打开excel
        {
            openFileDialog_Sou.Filter = "(*.xls,*.xlsx)|*.xls;*.xlsx";
            openFileDialog_Sou.FileName = "钢管杆作用力";
            if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                textBox_zylexcel.Text = openFileDialog_Sou.FileName;
                Read_excel(openFileDialog_Sou.FileName);
            }
        }

        /// <summary>
        /// Saves the current path choice to the settings file before closing.
        /// </summary>
        private void butto_nexit_Click(object sender, EventArgs e)
        {
            Write_Czname();
            this.Close();
        }

        /// <summary>
        /// Replaces the grid with one row per line of the file. Each line is split by
        /// ReadStr.DealString, and its first five result entries fill the five columns in order:
        /// name, height, compression, horizontal force, moment.
        /// </summary>
        public void Read_txt(string Name)
        {
            ReadStr readstr = new ReadStr();
            int i = 0;
            if (File.Exists(Name))
            {
                StreamReader sr = new StreamReader(Name, Encoding.UTF8);
                try
                {
                    dataGridView_zyl.Rows.Clear();
                    while (sr.Peek() >= 0)
                    {
                        readstr.DealString(sr.ReadLine());
                        // Rows.Add(1) appends one blank row, and the counter i tracks its index so
                        // that cells are filled by position.
                        dataGridView_zyl.Rows.Add(1);
                        dataGridView_zyl.Rows[i].Cells[0].Value = readstr.result[0];//名称
                        dataGridView_zyl.Rows[i].Cells[1].Value = readstr.result[1];//钢管杆高度
                        dataGridView_zyl.Rows[i].Cells[2].Value = readstr.result[2];//下压力
                        dataGridView_zyl.Rows[i].Cells[3].Value = readstr.result[3];//水平力
                        dataGridView_zyl.Rows[i].Cells[4].Value = readstr.result[4];//弯矩
                        i++;
                    }
                    sr.Close();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    sr.Close();
                }
            }
            else
            {
                MessageBox.Show(Name + "文件不存在，请重新指定作用力文件！");
            }
        }

        public void Read_excel(string Name)
        {
            ReadWorkbook(Name, dataGridView_zyl);
        }

        /// <summary>
        /// Fills the grid from the first sheet of the workbook (.xls or .xlsx), one row per sheet
        /// row and one column per grid column, as Read_txt does for a text file; empty rows are
        /// left out. Form_zyl reads its workbooks the same way.
        /// </summary>
        internal static void ReadWorkbook(string Name, DataGridView grid)
        {
            if (!File.Exists(Name))
            {
                MessageBox.Show(Name + "文件不存在，请重新指定作用力文件！");
                return;
            }
            try
            {
                NPOI.SS.UserModel.ISheet sheet;
                using (FileStream fs = new FileStream(Name, FileMode.Open, FileAccess.Read))
                {
                    sheet = NPOI.SS.UserModel.WorkbookFactory.Create(fs).GetSheetAt(0);
                }
                NPOI.SS.UserModel.DataFormatter text = new NPOI.SS.UserModel.DataFormatter();
                grid.Rows.Clear();
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                    // A sheet row counts as data only when it exists and its first cell formats to
                    // non-empty text. Blank lines and rows with no name are skipped, so sheet row
                    // numbers and grid row numbers can differ.
                    if (row == null || text.FormatCellValue(row.GetCell(0)) == "")
                    {
                        continue;
                    }
                    int i = grid.Rows.Add(1);
                    // Columns beyond the grid's column count are ignored, and missing cells are
                    // formatted to whatever DataFormatter returns for them.
                    for (int c = 0; c < grid.Columns.Count; c++)
                    {
                        grid.Rows[i].Cells[c].Value = text.FormatCellValue(row.GetCell(c));
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Each radio handler acts only for the button that became checked, so the button being
        /// unchecked leaves the enable states alone.
        /// </summary>
        private void radioButton_txt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_txt.Checked == true)
            {
                button_dkw.Enabled = true;
                textBox_zyltxt.Enabled = true;
                button_excel.Enabled = false;
                textBox_zylexcel.Enabled = false;
            }
        }

        private void radioButton_excel_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_excel.Checked == true)
            {
                button_excel.Enabled = true;
                textBox_zylexcel.Enabled = true;
                button_dkw.Enabled = false;
                textBox_zyltxt.Enabled = false;
            }
        }

        /// <summary>
        /// A right-click on a data row clears every row and cell selection, selects that row, and
        /// offers a menu item that deletes it. Clicks on headers or empty space give a RowIndex
        /// below 0 and do nothing.
        /// </summary>
        private void dataGridView_zyl_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            int row_mouse = dgv.HitTest(e.X, e.Y).ColumnIndex;
            int row = dgv.HitTest(e.X, e.Y).RowIndex;
            if (e.Button == MouseButtons.Right)
            {
                if (row < 0 || (dgv.AllowUserToAddRows == true && row == dgv.Rows.Count - 1))
                {
                    return;
                }
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dgv.Rows[i].Selected = false;
                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        dgv.Rows[i].Cells[j].Selected = false;
                    }
                }
                dgv.Rows[row].Selected = true;
                ContextMenuStrip cms = new ContextMenuStrip();
                ToolStripMenuItem tsmi = new ToolStripMenuItem("删除本行");
                // The handler captures row at the time of the click, so it removes the row that
                // was right-clicked even if the selection changes before the menu item is chosen.
                tsmi.Click += delegate
                {
                    dgv.Rows.RemoveAt(row);
                };
                cms.Items.Add(tsmi);
                cms.Show(dgv, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Sends the current row's compression, horizontal force and moment, in that order, in
        /// entries 0 to 2 of a ten-entry array; for example, a row with values 120, 15 and 35 gives
        /// {"120","15","35"} followed by seven nulls. It then saves the settings and closes the
        /// form.
        /// </summary>
        private void dataGridView_zyl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string[] zyl = new string[10];
            zyl[0] = Convert.ToString(dataGridView_zyl.Rows[dataGridView_zyl.CurrentRow.Index].Cells[2].Value);
            zyl[1] = Convert.ToString(dataGridView_zyl.Rows[dataGridView_zyl.CurrentRow.Index].Cells[3].Value);
            zyl[2] = Convert.ToString(dataGridView_zyl.Rows[dataGridView_zyl.CurrentRow.Index].Cells[4].Value);
            change(zyl);
            Write_Czname();
            this.Close();
        }

        /// <summary>
        /// Writes the grid to a file chosen by the user, in the same format as
        /// button_savezyl_Click, and then points the text path box at that file. The &amp;&amp;
        /// stops the dialog from opening while the workbook button is checked, but Write_Czname
        /// still runs in that case.
        /// </summary>
        private void button_saveon_Click(object sender, EventArgs e)
        {
            int tt = 0;
            saveFileDialog1.Filter = "作用力文件(*.txt)|*.txt";
            saveFileDialog1.Title = "保存作用力";
            saveFileDialog1.DefaultExt = "作用力文件(*.txt)|*.txt";
            if (radioButton_txt.Checked == true && saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = null;
                try
                {
                    sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.UTF8);

                    dataGridView_zyl.EndEdit();
                    tt = dataGridView_zyl.RowCount;
                    for (int i = 0; i < tt; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            if (Convert.ToString(dataGridView_zyl.Rows[i].Cells[j].EditedFormattedValue) == "")
                            {
                                dataGridView_zyl.Rows[i].Cells[j].Value = "0";
                            }
                        }

                        sw.Write(dataGridView_zyl.Rows[i].Cells[0].EditedFormattedValue);
                        sw.Write(" ");
                        sw.Write(dataGridView_zyl.Rows[i].Cells[1].EditedFormattedValue);
                        sw.Write(" ");
                        sw.Write(dataGridView_zyl.Rows[i].Cells[2].EditedFormattedValue);
                        sw.Write(" ");
                        sw.Write(dataGridView_zyl.Rows[i].Cells[3].EditedFormattedValue);

                        sw.Write(" ");
                        sw.WriteLine(dataGridView_zyl.Rows[i].Cells[4].EditedFormattedValue);
                    }
                    sw.Close();
                    MessageBox.Show("保存成功！");
                    string name = saveFileDialog1.FileName;
                    textBox_zyltxt.Text = name;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    // A failed save returns before Write_Czname, so the settings file keeps its
                    // previous path.
                    return;
                }
            }
            Write_Czname();
        }

        public void Write_Czname()
        {
            //保存"钢管杆作用力"文件名
            StreamWriter sw = null;
            try
            {
                // The file is opened for overwriting and recreated with exactly three lines. Its
                // second line is set from the path box that matches the checked radio button.
                sw = new StreamWriter(BL.ProgramPath + BL.zylname);
                sw.WriteLine(this.zyltt);
                if (radioButton_txt.Checked == true)
                {
                    sw.WriteLine(textBox_zyltxt.Text);
                }
                else
                {
                    sw.WriteLine(textBox_zylexcel.Text);
                }
                sw.WriteLine(this.zylzjt);
                sw.Close();
            }
            catch
            {
                MessageBox.Show("写C_Zname2019文件出错", "架空输电线路铁塔基础", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}
