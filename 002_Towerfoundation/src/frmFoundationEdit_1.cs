/*
 * Lets the user pick a tower from the global tower list and one of its geology boreholes, then
 * lists the foundation rows in the Access table line_foundation for that transmission line, tower
 * and geology number. State is shared through the static Public class. Load reads the line number
 * and tower list, the two selection handlers read the parallel arrays Arra3, Arra4 and Arra6 and
 * the borehole tables, and the buttons write the chosen values back into Public fields before
 * opening the geology, tower or foundation-select dialogs modally. After a dialog returns OK the
 * foundation grid is queried again so it shows what was changed there, and the second grid,
 * DataGridView3, is scrolled, selected or pruned to match the current tower and geology. A static
 * helper compacts an Access file in place through the Jet replication COM object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        private IContainer components;
        private ComboBox comboBox2;
        private Label label2;
        private Label label1;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private Label label3;
        private Button button1;
        private Label label4;
        private Button button2;
        private Button button3;
        private DataGridView dataGridView1;
        private TextBox textBox2;
        private TextBox textBox3;
        private Label label6;
        private SaveFileDialog saveFileDialog1;
        private Button button4;
        private Label label7;
        private Button button5;
        private Button button6;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private Button button7;
        private Button button8;
        private Button button9;
        private GroupBox groupBox1;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal DataGridView DataGridView3;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Label label5;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private ProgressBar progressBar2;
        private Label label12;
        private ProgressBar progressBar1;
        private Timer timer1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private Button button10;
        private Label label13;
        private DataGridViewTextBoxColumn foundation_no;
        private DataGridViewTextBoxColumn tower_no;
        private DataGridViewTextBoxColumn tower_no1;
        private DataGridViewTextBoxColumn geology_no;
        private DataGridViewButtonColumn dat;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn jsshu;
        private DataGridViewTextBoxColumn foundation_hnt;
        private DataGridViewTextBoxColumn foundation_gc;
        private DataGridViewCheckBoxColumn xuanze;
        /// <summary>
        /// Set by both selection handlers to the Public.Arra6 entry that matches the tower chosen
        /// in comboBox2.
        /// </summary>
        string b = "";
        string chucun = "";
        List<string> list = new List<string>();
        public frmFoundationEdit_1()
        {
            //双缓冲
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            // With ControlBox off the title bar has no minimize, maximize or close buttons, so the
            // form is closed by other means.
            this.ControlBox = false;
            // SetStyle above only affects the form itself; DoubleBuffered is protected on Control,
            // so reflection with NonPublic is needed to switch it on for each grid and reduce
            // flicker while rows are redrawn.
            dataGridView1.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView1, true, null);
            DataGridView3.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(DataGridView3, true, null);
        }
        //压缩access
        public static void CompactAccessDB(string strMdbName)
        {
            // Path the compacted copy is written to before it replaces the original file.
            string strTempPathName = Application.StartupPath + "Temp.mdb";

            //创建一个压缩Access数据库的对象
            object objJet = Activator.CreateInstance(
                Type.GetTypeFromProgID("JRO.JetEngine")
                );

            //调用压缩方法。
            object[] args = new object[] 
            {
                string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", strMdbName),
                string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Engine Type=5", strTempPathName)
            };
            // The COM object is late bound, so CompactDatabase is called by name; the first
            // argument opens the source, the second creates the destination in Jet 4.0 format
            // (Engine Type=5).
            objJet.GetType().InvokeMember("CompactDatabase",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                objJet,
                args
                );

            //删除旧的数据库文件
            File.Delete(strMdbName);

            //将压缩后的数据库文件名字改成源数据库名字。
            File.Move(strTempPathName, strMdbName);

            //释放掉压缩对象占用的资源
            System.Runtime.InteropServices.Marshal.ReleaseComObject(objJet);
            objJet = null;
        }
        private void frmFoundationEdit_1_Load(object sender, EventArgs e)
        {
            checkBox1.Checked = true;
            checkBox2.Checked = true;
            // textBox1 holds the transmission line number that every foundation query uses as its
            // first parameter.
            textBox1.Text = Public.text8;
            for (int i = 0; i < Public.Arra6.Count; i++)
            {
                comboBox2.Items.Add(Public.Arra6[i]);
            }
            // Arra6[0] is read without a count check, so an empty tower list throws here and the
            // form fails to load.
            comboBox2.Text = Public.Arra6[0].ToString();

            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            DataGridView3.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            DataGridView3.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView3.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Same setup as the other load handler except that comboBox2 is not filled, so it depends
        /// on the combo already holding the tower list.
        /// </summary>
        private void frmFoundationEdit_2_Load(object sender, EventArgs e)
        {
            checkBox1.Checked = true;
            checkBox2.Checked = true;
            textBox1.Text = Public.text8;
            comboBox2.Text = Public.Arra6[0].ToString();

            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            DataGridView3.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            DataGridView3.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView3.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        //杆塔缩写        
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps the boreholes and borehole text of the previously chosen tower
            // from carrying over.
            comboBox1.Items.Clear();
            textBox3.Text = "";
            for (int i = 0; i < Public.Arra6.Count; i++)
            {
                string j = Convert.ToString(Public.Arra6[i]);
                // Arra6, Arra3, Arra4 and the first index of borehole are parallel by tower
                // position i; textBox2 gets the tower number as Arra3 and Arra4 joined by a dash,
                // e.g. "A" and "7" give "A-7".
                if (comboBox2.Text == j)
                {
                    b = Convert.ToString(Public.Arra6[i]);
                    Public.text18 = Public.Arra3[i] + "-" + Public.Arra4[i];
                    textBox2.Text = Public.Arra3[i] + "-" + Public.Arra4[i];
                    // Borehole columns are read from index 4 up to, but not including,
                    // Public.text42; with text42 = 7 columns 4, 5 and 6 are checked. Each
                    // non-empty entry is added and also assigned to Text, so the last non-empty
                    // one ends up shown.
                    for (int count = 4; count < Public.text42; count++)
                    {
                        if (Public.borehole[i, count] != "" && Public.borehole[i, count] != null)
                        {
                            comboBox1.Items.Add(Public.borehole[i, count]);
                            comboBox1.Text = Public.borehole[i, count];
                        }
                    }
                }
            }
            Public.text20 = comboBox2.Text;
            OleDbConnection conn = new OleDbConnection(Public.str);
            // OleDb binds the ? placeholders by position and ignores the parameter names, so the
            // three AddWithValue calls must stay in the order line, tower, geology.
            OleDbDataAdapter da1 = new OleDbDataAdapter(" SELECT distinct * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", conn);
            da1.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
            da1.SelectCommand.Parameters.AddWithValue("@tower_no", textBox2.Text);
            da1.SelectCommand.Parameters.AddWithValue("@geology_no", comboBox1.Text);
            DataSet ds1 = new DataSet();
            conn.Open();
            da1.Fill(ds1, "line_foundation");
            dataGridView1.DataSource = ds1.Tables["line_foundation"];
            // These lookups assume the table has transmission_no and ID columns; the grid
            // generates its columns from the bound DataTable.
            dataGridView1.Columns["transmission_no"].Visible = false;
            dataGridView1.Columns["ID"].Visible = false;
            conn.Close();
            // tower_no cells are overwritten with the tower abbreviation for display; this edits
            // the bound DataTable in memory only, as no update is sent to the database here.
            for (int m = 0; m < dataGridView1.RowCount; m++)
            {
                dataGridView1.Rows[m].Cells["tower_no"].Value = comboBox2.Text;
            }
             // The selection is cleared and the grid scrolled to the top first, then every row
             // whose tower and geology match is selected and scrolled to; with several matches the
             // last one stays in view.
             if (DataGridView3.RowCount > 0)
             {
                 for (int y = 0; y < DataGridView3.RowCount; y++)
                 {
                     DataGridView3.Rows[y].Selected = false;
                 }
                  DataGridView3.FirstDisplayedScrollingRowIndex = 0;//让第一行可见。
                 DataGridView3.CurrentCell = DataGridView3.Rows[0].Cells["DataGridViewTextBoxColumn1"];
                 for (int y = 0; y < DataGridView3.RowCount; y++)
                 {
                     if (DataGridView3.Rows[y].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == comboBox2.Text && DataGridView3.Rows[y].Cells["Column1"].Value.ToString() == comboBox1.Text)
                     {
                         DataGridView3.FirstDisplayedScrollingRowIndex = y;//让指定行可见。
                         DataGridView3.Rows[y].Selected = true;
                     }
                 }
             }           
        }
        //跳转到地质排孔编辑界面Button1
        private void button1_Click(object sender, EventArgs e)
        {
            // The geology number is passed through text19 and text35_1 and the line number through
            // text33 before the geology editor opens.
            Public.text19 = comboBox1.Text;
            Public.text33 = textBox1.Text;
            Public.text35_1 = comboBox1.Text;
            Public.main1 = false;
            // If this form already owns an open geology editor as an MDI child, that one is
            // brought forward and no new dialog is shown.
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmGeologicalEdit_1)
                {
                    f.Activate();
                    return;
                }
            }
            using frmGeologicalEdit_1 form2 = new frmGeologicalEdit_1();
            form2.ShowDialog();
            if (form2.DialogResult == DialogResult.OK)//下次打开数据编辑界面后，将原来的地质条件删掉
            {
                comboBox1_SelectedIndexChanged(sender, e);
                // Remove shifts later rows up by one, so j is stepped back to recheck the same
                // index; removing row 2 moves the old row 3 to index 2, which would otherwise be
                // skipped.
                for (int j = 0; j < DataGridView3.Rows.Count; j++)
                {
                    if (DataGridView3.Rows[j].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == comboBox2.Text && DataGridView3.Rows[j].Cells["Column1"].Value.ToString() == comboBox1.Text)
                    {
                        DataGridViewRow row = DataGridView3.Rows[j];
                        DataGridView3.Rows.Remove(row);
                        j--;
                    }
                }
            }
        }
        //杆塔主要点儿查询
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same tower lookup as the comboBox2 handler, but comboBox1 is left as it is; textBox3
            // gets the borehole1 value at the same [i, count] position as the chosen borehole and
            // keeps its old text if none matches.
            for (int i = 0; i < Public.Arra6.Count; i++)
            {
                string j = Convert.ToString(Public.Arra6[i]);
                if (comboBox2.Text == j)
                {
                    b = Convert.ToString(Public.Arra6[i]);
                    Public.text18 = Public.Arra3[i] + "-" + Public.Arra4[i];
                    textBox2.Text = Public.Arra3[i] + "-" + Public.Arra4[i];
                    for (int count = 4; count < Public.text42; count++)
                    {
                        if (Public.borehole[i, count] != "" && Public.borehole[i, count] != null && comboBox1.Text == Public.borehole[i, count])
                        {
                            textBox3.Text = Public.borehole1[i, count];
                        }
                    }
                }
            } 

            // The query is run again so the grid follows the newly chosen geology number.
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da1 = new OleDbDataAdapter(" SELECT distinct * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", conn);
            da1.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
            da1.SelectCommand.Parameters.AddWithValue("@tower_no", textBox2.Text);
            da1.SelectCommand.Parameters.AddWithValue("@geology_no", comboBox1.Text);
            DataSet ds1 = new DataSet();
            conn.Open();
            da1.Fill(ds1, "line_foundation");
            dataGridView1.DataSource = ds1.Tables["line_foundation"];
            dataGridView1.Columns["transmission_no"].Visible = false;
            dataGridView1.Columns["ID"].Visible = false;
            conn.Close();
            for (int m = 0; m < dataGridView1.RowCount; m++)
            {
                dataGridView1.Rows[m].Cells["tower_no"].Value = comboBox2.Text;
            }
        }
        //跳转到杆塔地质点儿编辑器界面
        private void button2_Click(object sender, EventArgs e)
        {
            // The tower number goes to other forms through text18 and text35, the line number
            // through text33.
            Public.text18 = textBox2.Text;
            Public.text33 = textBox1.Text;
            Public.text35 = textBox2.Text;
            foreach (Form f in this.MdiChildren)
            {
                if (f is frmTowerEdit_1)
                {
                    f.Activate();
                    return;
                }
            }
            using frmTowerEdit_1 form2 = new frmTowerEdit_1();
            form2.ShowDialog();
        }
        //增加杆塔Button3
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The query after OK reads Public.text11, text22 and text21 rather than the
                // controls, so whatever values the select dialog leaves in those fields decide
                // which rows are listed.
                Public.text11 = textBox1.Text;
                Public.text21 = comboBox1.Text;
                Public.text22 = textBox2.Text;
                Public.zdjs = false;
                using frmFoundationSelect_1 form = new frmFoundationSelect_1();
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    OleDbConnection cona1 = new OleDbConnection(Public.str);
                    OleDbDataAdapter da3 = new OleDbDataAdapter(" SELECT distinct * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", cona1);
                    da3.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text11);
                    da3.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text22);
                    da3.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text21);
                    DataSet ds3 = new DataSet();
                    cona1.Open();
                    da3.Fill(ds3, "line_foundation");
                    dataGridView1.DataSource = ds3.Tables["line_foundation"];
                    dataGridView1.Columns["transmission_no"].Visible = false;
                    dataGridView1.Columns["ID"].Visible = false;
                    cona1.Close();
                    for (int m = 0; m < dataGridView1.RowCount; m++)
                    {
                        dataGridView1.Rows[m].Cells["tower_no"].Value = comboBox2.Text;
                    }
                }
                form.Focus();
                // button4 is enabled whatever the dialog returned, but not when an exception is
                // thrown earlier in the block.
                button4.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the query, is only shown in a message box and
                // the form stays open.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }        
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // The whole grid is repainted on every row state change, such as a row being selected
            // or deselected.
            dataGridView1.Refresh();
        }
        /// <summary>
        /// Fills a DataSet named by a from the given SQL and keeps no result. The connection is
        /// closed after Fill returns or when it throws.
        /// </summary>
        private void updatedat(string sql, string a, params object[] values)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                Public.AddValues(da.SelectCommand, values);
                DataSet ds = new DataSet();
                conn.Open();
                da.Fill(ds, a);
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }     
    }
}
