/*
 * Shows the foundation rows stored for one tower in the line_foundation_xx table and lets the user
 * pick one of them. The filter keys are read from static fields on Public, and other keys are
 * written back to Public before the geology, tower and foundation-selection forms are opened. On
 * load the text boxes are filled from Public, the grid is bound to a fresh query result and every
 * tower_no cell is overwritten for display. button3 runs the same query again after its selection
 * dialog closes with OK. The xuanze check box column acts as a single choice that is committed on
 * mouse-up, and DeleteFolder is a static helper that empties a directory tree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        internal System.Windows.Forms.DataGridView DataGridView3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn foundation_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn tower_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn tower_no1;
        private System.Windows.Forms.DataGridViewTextBoxColumn geology_no;
        private System.Windows.Forms.DataGridViewButtonColumn dat;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn jsshu;
        private System.Windows.Forms.DataGridViewTextBoxColumn foundation_hnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn foundation_gc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xuanze;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;

        private string b = "";
        ReadStr ds = new ReadStr();

        public frmFoundationEdit_3()
        {
            // Redrawing on resize plus double buffering reduces flicker when the form repaints,
            // and UpdateStyles applies the new flags at once.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
 ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();

            // Removes the title bar's control box, so the window shows no close, minimize or
            // maximize buttons.
            this.ControlBox = false;

            Type dgvtype = typeof(DataGridView);
            // DataGridView.DoubleBuffered is not public, so it is set through reflection with
            // NonPublic binding, and the same PropertyInfo is reused for both grids.
            System.Reflection.PropertyInfo dgvPropertyInfo = dgvtype.GetProperty("DoubleBuffered",
                BindingFlags.Instance | BindingFlags.NonPublic);
            dgvPropertyInfo.SetValue(dataGridView1, true, null);

            dgvPropertyInfo.SetValue(DataGridView3, true, null);

        }

        /// <summary>
        /// Public.text45 must be non-null here because ToString is called on it while the SQL text
        /// is built.
        /// </summary>
        private void frmFoundationEdit_1_Load(object sender, EventArgs e)
        {
            checkBox1.Checked = true;
            checkBox2.Checked = true;
            dataGridView1.DoubleBuffered(true);

            this.textBox1.Text = Public.text8;
            this.textBox2.Text = Public.text61;
            textBox4.Text = Public.text24;
            textBox5.Text = Public.text25;
            textBox3.Text = Public.text26;

            OleDbConnection con = new OleDbConnection(Public.str);
            // Public.text45 is spliced into the SQL without quotes, so its text must read as a
            // valid literal there; for example 3 gives tower_no_xx=3.
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT distinct * from line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark=?", con);
            // OleDb binds ? placeholders by position, not by name, so these four calls must stay
            // in the order transmission_no, tower_no, geology_no, tower_no_mark. A null key is
            // sent as an empty string.
            da.SelectCommand.Parameters.AddWithValue("?", (object)this.textBox1.Text ?? "");
            da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text61 ?? "");
            da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text62 ?? "");
            da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text46 ?? "");
            // This local DataSet hides the ReadStr field of the same name inside this method.
            DataSet ds = new DataSet();
            con.Open();
            da.Fill(ds, "line_foundation_xx");
            this.dataGridView1.DataSource = ds.Tables["line_foundation_xx"];
            dataGridView1.Columns["transmission_no"].Visible = false;
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["tower_no_xx"].Visible = false;
            dataGridView1.Columns["tower_no_mark"].Visible = false;
            con.Close();
            // Every row's tower_no cell is replaced with Public.text24, the same value shown in
            // textBox4. A row whose xuanze box is checked is selected and its first cell made
            // current, so when several rows are checked the last of them holds the current cell.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                this.dataGridView1.Rows[i].Cells["tower_no"].Value = Public.text24;
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells["xuanze"]).Value))
                {
                    dataGridView1.Rows[i].Selected = true;
                    dataGridView1.CurrentCell = (dataGridView1.Rows[i].Cells[0]);
                }

            }
            this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            this.DataGridView3.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("黑体", 11, System.Drawing.FontStyle.Bold);
            this.DataGridView3.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
            dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView3.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // button4_Click1 runs only when the query returned at least one row.
            if (dataGridView1.RowCount > 0)
            {
                button4_Click1(sender, e);
            }
        }

        /// <summary>
        /// Hands the geology key used in the query and the line key to Public, then brings an open
        /// frmGeologicalEdit_2 child forward or else opens a new one modally and disposes it when
        /// it closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Public.text19 = Public.text62;

            Public.text33 = textBox1.Text;

            foreach (Form fm in this.MdiChildren)
            {
                if ((fm is frmGeologicalEdit_2))
                {
                    fm.Activate();
                    return;
                }
            }
            using frmGeologicalEdit_2 frm = new frmGeologicalEdit_2();
            frm.ShowDialog();
        }

        /// <summary>
        /// Hands the tower key used in the query and the line key to Public, then brings an open
        /// frmTowerEdit_2 child forward or else opens a new one modally.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Public.text18 = Public.text61;
            Public.text33 = textBox1.Text;
            Public.text35 = Public.text61;

            foreach (Form fm in this.MdiChildren)
            {
                if ((fm is frmTowerEdit_2))
                {
                    fm.Activate();
                    return;
                }
            }
            using frmTowerEdit_2 frm = new frmTowerEdit_2();
            frm.ShowDialog();
        }
        /// <summary>
        /// Stores the current keys in Public for FoundationSelectForm2 and, when that dialog
        /// returns OK, rebinds the grid to a fresh query.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {

                Public.text11 = textBox1.Text;
                Public.text21 = Public.text62;
                Public.text22 = Public.text61;
                Public.zdjs = false;

                using FoundationSelectForm2 frm = new FoundationSelectForm2();
                frm.ShowDialog();
                // Any result other than OK leaves the rows already in the grid as they were.
                if (frm.DialogResult == DialogResult.OK)
                {

                    OleDbConnection con = new OleDbConnection(Public.str);
                    OleDbDataAdapter da = new OleDbDataAdapter(" SELECT distinct * from line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark=?", con);
                    // The positional order matches the load path: text22 fills tower_no and text21
                    // fills geology_no, and these were copied from text61 and text62 just above.
                    da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text11 ?? "");
                    da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text22 ?? "");
                    da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text21 ?? "");
                    da.SelectCommand.Parameters.AddWithValue("?", (object)Public.text46 ?? "");
                    DataSet ds = new DataSet();
                    con.Open();
                    da.Fill(ds, "line_foundation_xx");
                    this.dataGridView1.DataSource = ds.Tables["line_foundation_xx"];
                    // Unlike the load path, only these two columns are hidden here.
                    dataGridView1.Columns["transmission_no"].Visible = false;
                    dataGridView1.Columns["ID"].Visible = false;
                    con.Close();

                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {

                        // tower_no is taken from textBox4 rather than Public.text24, so a value
                        // the user typed into that box appears in every row.
                        this.dataGridView1.Rows[i].Cells["tower_no"].Value = this.textBox4.Text;

                    }

                }
                frm.Focus();

                // button4 is enabled whether or not the dialog returned OK.
                this.button4.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or the query is shown in a message box instead of
                // propagating.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Repaints the whole grid each time any row's state changes, such as a row becoming
        /// selected.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
            }
            dataGridView1.Refresh();
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes everything inside dir but keeps dir itself. For example, a folder holding a.txt
        /// and sub/b.txt loses a.txt, then b.txt through recursion, then sub, and is left empty.
        /// </summary>
        public static void DeleteFolder(string dir)
        {
            //遍历文件夹
            foreach (string d in System.IO.Directory.GetFileSystemEntries(dir))
            {
                if (System.IO.File.Exists(d))//如果是文件 
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(d);
                    // A read-only file is reset to Normal first, because File.Delete refuses
                    // read-only files.
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        fi.Attributes = System.IO.FileAttributes.Normal;
                    System.IO.File.Delete(d);//直接删除
                }
                else
                {
                    System.IO.DirectoryInfo d1 = new System.IO.DirectoryInfo(d);
                    // Directory.Delete without the recursive flag fails on a non-empty folder, so
                    // the folder's contents are removed by recursion before it is deleted.
                    if (d1.GetFileSystemInfos().Length != 0)
                    {
                        DeleteFolder(d1.FullName);////递归删除子文件夹
                    }
                    System.IO.Directory.Delete(d);//循环删除
                }

            }
        }

        /// <summary>
        /// Clicks on headers report index -1 and are ignored. Clicking any cell of a row checks
        /// that row's xuanze box and clears the others; for example, a click in row 2 of 4 leaves
        /// rows 0, 1 and 3 unchecked.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell c = this.dataGridView1.Rows[i].Cells["xuanze"] as DataGridViewCheckBoxCell;
                    if (i != e.RowIndex)
                    {
                        c.Value = false;
                       
                    }
                    else
                    {
                        c.Value = true;
                    }
                }
            }

        }

        /// <summary>
        /// Commits the pending cell edit as soon as the mouse is released, so a toggled check box
        /// takes its new value at once instead of when the cell loses focus.
        /// </summary>
        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            dataGridView1.EndEdit();

        }
    }
    }
