/*
 * Windows form that loads one line's tower rows from an OLE DB database into a grid, totals two
 * quantities from two tables, and holds helpers that write tower data into Excel worksheets
 * through Office interop. On load, the line key in Public.text8 filters three queries on one
 * connection: the tower rows that fill the grid, a single line_edit row whose boolean fields
 * switch grid columns on or off, and the tower_message_cs rows summed into the first pair of
 * totals. The second pair is summed from the grid's bound rows after the connection has closed.
 * The two sheet writers take a DataTable and an open worksheet from their caller and only set cell
 * contents and formats, leaving saving and closing to that caller. A small pair of methods tests
 * whether a file can be opened for shared read-write access, keeping the opened stream in a field
 * until CloseHandle releases it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
namespace Tower_foundation
{
    public partial class frmPathTwo_3 : Form
    {
        private string hnt;
        private string gc;
        private ComboBox cbo;
        private pub_lic pb = new pub_lic();

        public frmPathTwo_3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the schedule of line Public.text8: one row per tower (its "master" row; the leg rows
        /// A-D stand behind it) in the order of towermessage_no_xx_1, the optional columns chosen for
        /// the line in line_edit (frmXuanze), and the line's quantities: preliminary design
        /// (tower_message_cs), expected (Public.text58/text59, from frmPathTwo_2) and actual (the rows).
        /// </summary>
        private void frmPathTwo_3_Load(object sender, EventArgs e)
        {
            textBox1.Text = Public.text8;
            textBox5.Text = Public.text58;
            TextBox2.Text = Public.text59;
            // The connection is opened before Fill, so Fill leaves it open and the two readers
            // below reuse it until it is closed after the tower_message_cs totals.
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_line=? and towermessage_no_mark='master' order by towermessage_no_xx_1", conn);
            // OLE DB placeholders are positional, so the name "?" does not matter, only the order
            // of the added values; a null line key becomes an empty string and then matches only
            // rows whose line is empty.
            da.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, "tower_message_xx");
            DataGridView1.DataSource = ds.Tables[0];
            // Every name here must be a column of tower_message_xx, otherwise the indexer returns
            // null and setting Visible throws.
            foreach (string col in new string[] { "ID", "towermessage_no", "towermessage_no_mark", "towermessage_line", "towermessage_tower", "towermessage_sjnumber", "towermessage_lj" })
            {
                DataGridView1.Columns[col].Visible = false;
            }
            OleDbCommand cmd = new OleDbCommand("Select * from line_edit where towermessage_line=?", conn);
            cmd.Parameters.AddWithValue("?", Public.text8 ?? "");
            OleDbDataReader reader = cmd.ExecuteReader();
            // Only the first line_edit row for the line is read; with no row the grid keeps the
            // visibility set above.
            if (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // ID and the line key are not switches, and fields with no matching grid
                    // column are ignored. Because this runs after the fixed hide list, a true
                    // value for one of those names shows that column again.
                    if (reader.GetName(i) != "ID" && reader.GetName(i) != "towermessage_line" && DataGridView1.Columns.Contains(reader.GetName(i)))
                    {
                        DataGridView1.Columns[reader.GetName(i)].Visible = Convert.ToBoolean(reader[i]);
                    }
                }
            }
            reader.Close();
            // The cs totals come from tower_message_cs and the sj totals from the rows bound to
            // the grid.
            double csgc = 0, cshnt = 0, sjgc = 0, sjhnt = 0;
            cmd = new OleDbCommand("Select * from tower_message_cs where towermessage_line=?", conn);
            cmd.Parameters.AddWithValue("?", Public.text8 ?? "");
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                if (reader["towermessage_hnt"].ToString() != "" && reader["towermessage_gc"].ToString() != "")
                {
                    csgc += Convert.ToDouble(reader["towermessage_gc"].ToString());
                    cshnt += Convert.ToDouble(reader["towermessage_hnt"].ToString());
                }
            }
            reader.Close();
            conn.Close();
            // Only rows marked 'master' were loaded, so these sums cover one row per tower; the
            // values come from the DataTable already in memory, which is why the connection can be
            // closed first.
            for (int j = 0; j < DataGridView1.RowCount; j++)
            {
                if (DataGridView1.Rows[j].Cells["towermessage_hnt"].Value.ToString() != "" && DataGridView1.Rows[j].Cells["towermessage_gc"].Value.ToString() != "")
                {
                    sjhnt += Convert.ToDouble(DataGridView1.Rows[j].Cells["towermessage_hnt"].Value.ToString());
                    sjgc += Convert.ToDouble(DataGridView1.Rows[j].Cells["towermessage_gc"].Value.ToString());
                }
            }
            // Note the pairing: textBox6 and TextBox3 get the gc totals, textBox7 and TextBox4 the
            // hnt totals.
            textBox6.Text = Convert.ToString(csgc);
            textBox7.Text = Convert.ToString(cshnt);
            TextBox3.Text = Convert.ToString(sjgc);
            TextBox4.Text = Convert.ToString(sjhnt);
        }

        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        // The "file in use" probe of kernel32's _lopen/CloseHandle, which this platform does not
        // have: opening the file for reading and writing (66 = OF_READWRITE | OF_SHARE_DENY_NONE)
        // fails while another program holds it, or when it does not exist.
        private readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        private FileStream lopened;

        /// <summary>
        /// Any failure, such as a missing file, a lock held by another program or denied access,
        /// returns HFILE_ERROR instead of throwing. On success the stream stays in lopened so the
        /// returned raw handle remains valid until CloseHandle.
        /// </summary>
        private IntPtr _lopen(string lpPathName, int iReadWrite)
        {
            try
            {
                lopened = new FileStream(lpPathName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                return lopened.SafeFileHandle.DangerousGetHandle();
            }
            catch (Exception)
            {
                return HFILE_ERROR;
            }
        }

        /// <summary>
        /// Closes the single stream held in lopened whatever hObject is, does nothing when none is
        /// open, and returns true in every case.
        /// </summary>
        private bool CloseHandle(IntPtr hObject)
        {
            if (lopened != null)
            {
                lopened.Close();
                lopened = null;
            }
            return true;
        }

        /// <summary>
        /// Fills the contents list of the line's foundation drawings (CreateExcel2's fixed form): the
        /// title block (C2, the line in L2, the volume in L3), the heading row 11 and, from row 12,
        /// one row per leg of dt: number, drawing number (volume-drawing), drawing name, tower
        /// number, leg, foundation type. Each value goes into the top-left cell of its block.
        /// </summary>
        public void DataTableToSheet2(string title, DataTable dt, _Worksheet m_Sheet, _Workbook m_Book, int startrow)
        {
            m_Sheet.Cells[2, 3] = "基础施工图目录";
            m_Sheet.Cells[2, 12] = title;
            if (dt.Rows.Count > 0)
            {
                // The volume number comes from the first row only; an empty table leaves L3 as it
                // was.
                m_Sheet.Cells[3, 12] = dt.Rows[0]["towermessage_jcbh"].ToString();
            }
            string[] heads = { "序号", "图号", "图纸名称", "塔位编号", "塔腿", "基础型式" };
            int[] cols = { 2, 3, 6, 13, 15, 16 };
            for (int k = 0; k < heads.Length; k++)
            {
                // Headings sit at startrow + 11 and legs begin at startrow + 12; with startrow 0
                // that is row 11 and row 12, with startrow 5 row 16 and row 17.
                m_Sheet.Cells[startrow + 11, cols[k]] = heads[k];
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int row = startrow + 12 + i;
                // Numbering starts at 1 and follows the order of dt, not any field in it.
                m_Sheet.Cells[row, 2] = (i + 1).ToString();
                // Volume and drawing numbers are joined with a hyphen, so "J1" and "03" become
                // "J1-03".
                m_Sheet.Cells[row, 3] = dt.Rows[i]["towermessage_jcbh"].ToString() + "-" + dt.Rows[i]["towermessage_tzbh"].ToString();
                m_Sheet.Cells[row, 6] = dt.Rows[i]["towermessage_tzmc"].ToString();
                m_Sheet.Cells[row, 13] = dt.Rows[i]["towermessage_gtbh"].ToString();
                m_Sheet.Cells[row, 15] = dt.Rows[i]["towermessage_no_mark"].ToString();
                m_Sheet.Cells[row, 16] = dt.Rows[i]["towermessage_foundation"].ToString();
            }
        }

        /// <summary>
        /// Writes a fixed table starting at sheet row 1: eleven formatted headings in row 1, then
        /// one row per row of dt from row 2 down, in the order dt already has.
        /// </summary>
        public  void DataTableToSheet1(string title,DataTable dt, Microsoft.Office.Interop.Excel._Worksheet m_Sheet, Microsoft.Office.Interop.Excel._Workbook m_Book, int startrow)
        {
            int rowNum = dt.Rows.Count;
            int columnNum = dt.Columns.Count;

            // Each of the eleven heading blocks repeats the same steps: the text, then 仿宋 at size
            // 12 with DisplayAlerts turned off around the font change and back on after it,
            // centring in both directions and a continuous border.
            m_Sheet.Cells[1, 1] = "序号";
            m_Sheet.Cells[1, 1].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 1].Font.Name = "仿宋";
            m_Sheet.Cells[1, 1].Font.Size = 12;
            m_Sheet.Cells[1, 1].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 1].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 1].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 1].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 2] = "塔位编号";
            m_Sheet.Cells[1, 2].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 2].Font.Name = "仿宋";
            m_Sheet.Cells[1, 2].Font.Size = 12;
            m_Sheet.Cells[1, 2].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 2].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 2].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 2].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 3] = "杆塔名称";
            m_Sheet.Cells[1, 3].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 3].Font.Name = "仿宋";
            m_Sheet.Cells[1, 3].Font.Size = 12;
            m_Sheet.Cells[1, 3].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 3].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 3].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 3].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 4] = "杆塔呼称高";
            m_Sheet.Cells[1, 4].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 4].Font.Name = "仿宋";
            m_Sheet.Cells[1, 4].Font.Size = 12;
            m_Sheet.Cells[1, 4].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 4].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 4].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 4].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 5] = "中心桩降基面高度(m)";
            m_Sheet.Cells[1, 5].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 5].Font.Name = "仿宋";
            m_Sheet.Cells[1, 5].Font.Size = 12;
            m_Sheet.Cells[1, 5].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 5].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 5].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 5].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 6] = "塔腿";
            m_Sheet.Cells[1, 6].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 6].Font.Name = "仿宋";
            m_Sheet.Cells[1, 6].Font.Size = 12;
            m_Sheet.Cells[1, 6].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 6].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 6].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 6].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 7] = "高低腿配置";
            m_Sheet.Cells[1, 7].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 7].Font.Name = "仿宋";
            m_Sheet.Cells[1, 7].Font.Size = 12;
            m_Sheet.Cells[1, 7].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 7].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 7].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 7].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 8] = "基础主柱加高值";
            m_Sheet.Cells[1, 8].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 8].Font.Name = "仿宋";
            m_Sheet.Cells[1, 8].Font.Size = 12;
            m_Sheet.Cells[1, 8].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 8].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 8].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 8].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 9] = "基础降基面高度";
            m_Sheet.Cells[1, 9].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 9].Font.Name = "仿宋";
            m_Sheet.Cells[1, 9].Font.Size = 12;
            m_Sheet.Cells[1, 9].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 9].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 9].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 9].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 10] = "基础施工图号";
            m_Sheet.Cells[1, 10].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 10].Font.Name = "仿宋";
            m_Sheet.Cells[1, 10].Font.Size = 12;
            m_Sheet.Cells[1, 10].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 10].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 10].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 10].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            m_Sheet.Cells[1, 11] = "基础型式";
            m_Sheet.Cells[1, 11].Application.DisplayAlerts = false;
            m_Sheet.Cells[1, 11].Font.Name = "仿宋";
            m_Sheet.Cells[1, 11].Font.Size = 12;
            m_Sheet.Cells[1, 11].Application.DisplayAlerts = true;
            m_Sheet.Cells[1, 11].HorizontalAlignment = XlHAlign.xlHAlignCenter;
            m_Sheet.Cells[1, 11].VerticalAlignment = XlVAlign.xlVAlignCenter;
            m_Sheet.Cells[1, 11].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            //填充数据
            for (int i = 0; i < rowNum; i++)
            {
                // Formatting here is applied to whole sheet rows at index i + 1, using the same
                // font, alignment and border steps as the headings.
                m_Sheet.Rows[i + 1].Application.DisplayAlerts = false;
                m_Sheet.Rows[i + 1].Font.Name = "仿宋";
                m_Sheet.Rows[i + 1].Font.Size = 12;
                m_Sheet.Rows[i + 1].Application.DisplayAlerts = true;
                m_Sheet.Rows[i + 1].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                m_Sheet.Rows[i + 1].VerticalAlignment = XlVAlign.xlVAlignCenter;
                m_Sheet.Rows[i + 1].Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Column 1 takes the line's ordering field, the same one the form sorts by, rather
                // than a counter.
                m_Sheet.Cells[2 + i, 1] = dt.Rows[i]["towermessage_no_xx_1"].ToString();
                m_Sheet.Cells[2 + i, 2] = dt.Rows[i]["towermessage_gtbh"].ToString();
                m_Sheet.Cells[2 + i, 3] = dt.Rows[i]["towermessage_name"].ToString();
                // Columns 4, 5, 7 and 8 receive the same fixed text in every row; nothing for them
                // is read from dt.
                m_Sheet.Cells[2 + i, 4] = "15";
                m_Sheet.Cells[2 + i, 5] = "5";
                m_Sheet.Cells[2 + i, 6] = dt.Rows[i]["towermessage_no_mark"].ToString();
                m_Sheet.Cells[2 + i, 7] = "-2";
                m_Sheet.Cells[2 + i, 8] = "0";
                m_Sheet.Cells[2 + i, 9] = dt.Rows[i]["towermessage_jjm"].ToString();
                // The drawing cell joins volume, drawing number and drawing name with "+", so
                // "J1", "03" and a name N give "J1+03+N".
                m_Sheet.Cells[2 + i, 10] = dt.Rows[i]["towermessage_jcbh"].ToString()+ "+"
                                            + dt.Rows[i]["towermessage_tzbh"].ToString() + "+"
                                            + dt.Rows[i]["towermessage_tzmc"].ToString();
                // The foundation type is copied as text, like every other value from dt.
                m_Sheet.Cells[2 + i, 11] = dt.Rows[i]["towermessage_foundation"].ToString();
            }
        }
    }
}
