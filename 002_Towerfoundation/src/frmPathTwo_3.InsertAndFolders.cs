/*
 * Manages the tower records of one transmission line shown in DataGridView1. Deleting removes the
 * current tower's rows from several Access tables through OleDb, and inserting adds a new tower as
 * a group of five rows. Both then call frmPathTwo_3_Load, button5_Click_1 and frmPathTwo_3_Load
 * again so the grid shows the new state. Other handlers open or create the current tower's
 * detailed-design folder, open a path read from a settings file, or close the form. All database
 * work uses the Public.str connection string; deletes key the line by Public.text8, while inserts
 * write textBox1.Text as the line.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using Microsoft.CSharp.RuntimeBinder;
using DevComponents.DotNetBar;

namespace Tower_foundation
{
    public partial class frmPathTwo_3 : Form
    {
        internal DataGridView DataGridView1;
        internal TextBox textBox1;

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The deleted row's index: the row that takes its place (or the last row) is selected
            // after the grid reloads.
            int xzhs = DataGridView1.CurrentRow.Index;
            // Nothing is touched unless the user answers Yes.
            if (MessageBoxEx.Show("\n是否删除   \n\n\n    删除/取消(Y/N)", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    OleDbConnection conn = new OleDbConnection(Public.str);
                    // Each delete runs through an adapter's Fill on its select command. It matches
                    // the line key Public.text8 and the current row's towermessage_no_xx. OleDb
                    // parameters are positional, so the two AddWithValue calls must stay in the
                    // same order as the two ? marks.
                    OleDbDataAdapter da = new OleDbDataAdapter(" delete * from  tower_message_xx where towermessage_line=? and towermessage_no_xx=?", conn);
                    da.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    da.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
                    DataSet dt = new DataSet();
                    conn.Open();
                    da.Fill(dt, "tower_message_xx");


                    // The same tower key is removed from five more tables in turn. Those tables
                    // name the columns transmission_no and tower_xx or tower_no_xx, and yhfw uses
                    // no_xx.
                    OleDbDataAdapter da1 = new OleDbDataAdapter(" delete * from  line_tower_xx where transmission_no=? and tower_xx=?", conn);
                    da1.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    da1.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
                    DataSet dt1 = new DataSet();
                   
                    da1.Fill(dt1, "line_tower_xx");


                    OleDbDataAdapter da3 = new OleDbDataAdapter(" delete * from  line_geological_xx where transmission_no=? and tower_no_xx=?", conn);
                    da3.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    da3.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
                    DataSet dt3 = new DataSet();
                    da3.Fill(dt3, "line_geological_xx");


                    OleDbDataAdapter da4 = new OleDbDataAdapter(" delete * from  line_foundation_xx where transmission_no=? and tower_no_xx=?", conn);
                    da4.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    da4.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
                    DataSet dt4 = new DataSet();
                    da4.Fill(dt4, "line_foundation_xx");


                    OleDbDataAdapter dal = new OleDbDataAdapter(" delete * from  geological_zjc_line_xx where transmission_no=? and tower_no_xx=?", conn);
                    dal.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    dal.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
                     dt1 = new DataSet();
                   
                    dal.Fill(dt1, "geological_zjc_line_xx");


                    OleDbDataAdapter dall = new OleDbDataAdapter(" delete * from  geological_trcs_line_xx where transmission_no=? and tower_no_xx=?", conn);
                    dall.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    dall.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
                     dt3 = new DataSet();
                    dall.Fill(dt3, "geological_trcs_line_xx");

                    OleDbDataAdapter dalll = new OleDbDataAdapter(" delete * from  yhfw where transmission_no=? and no_xx=?", conn);
                    dalll.SelectCommand.Parameters.AddWithValue("?", Public.text8);
                    // Unlike the other deletes, this key is passed as a string.
                    dalll.SelectCommand.Parameters.AddWithValue("?", DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value.ToString());
                    dt3 = new DataSet();
                    dalll.Fill(dt3, "yhfw");
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // The error is only shown. The refresh below still runs, so the grid reflects
                    // whatever deletes finished before the failure.
                    MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The load is called on both sides of button5_Click_1, the same sequence the
                // insert handler uses.
                frmPathTwo_3_Load(sender, e);
                button5_Click_1(sender, e);
                frmPathTwo_3_Load(sender, e);
                // If the last row was deleted there is nothing to select or edit.
                if (DataGridView1.RowCount == 0)
                {
                    return;
                }
                // Math.Min clamps the old index to the new last row. For example, deleting index 4
                // of 5 rows leaves 4 rows, so row 3 is selected.
                DataGridView1.Rows[Math.Min(xzhs, DataGridView1.RowCount - 1)].Selected = true;

                // Focus then moves to column 1 of the last row, whatever row was selected above,
                // and editing starts there.
                DataGridView1.CurrentCell = this.DataGridView1[1, (this.DataGridView1.RowCount - 1)];
                DataGridView1.BeginEdit(true);
            }
        }



        private void 插入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            OleDbConnection conn = new OleDbConnection(Public.str);


            conn.Open();

            // Only the first four entries are read; they become the towermessage_no_mark of the
            // four child rows.
            string[] sdata = new string[5];
            sdata[0] = "A";
            sdata[1] = "B";
            sdata[2] = "C";
            sdata[3] = "D";




            // The new tower number is the row count plus one. With 7 rows, num_tag is 8 and
            // towermessage_bh is the textBox1 text followed by "-No8".
            int num_tag = (DataGridView1.RowCount + 1);
            string xuhao = "1";
            string towermessage_bh = textBox1.Text + "-" + "No" + (DataGridView1.RowCount + 1).ToString();
            string no_mark = "master";

            string dindian = "点击编辑";
            string sdlb = "0";
            // The current row's 1-based position is stored in towermessage_no_xx_1.
            int xzhs = DataGridView1.CurrentRow.Index + 1;
            // This is the "master" row. The two ? marks are bound in order to towermessage_bh
            // (towermessage_no) and textBox1.Text (towermessage_line). Name, geological, tower and
            // foundation get the dindian text, and the last four columns get "0".
            string savestr54 = "insert into tower_message_xx (towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_name_1,towermessage_gelolgical_1) VALUES ('" + no_mark + "'," + num_tag.ToString() + ","+ xzhs.ToString() + ",?,'" + xuhao + "','" + dindian + "',?,'" + dindian + "','" + dindian + "','" + dindian + "','" + sdlb + "','" + sdlb + "','" + sdlb + "','" + sdlb + "')";
            OleDbCommand myCommand54 = new OleDbCommand(savestr54, conn);
            myCommand54.Parameters.AddWithValue("?", towermessage_bh);
            myCommand54.Parameters.AddWithValue("?", textBox1.Text);
            myCommand54.ExecuteNonQuery();


            // Four more rows follow with marks A to D. Each insert therefore creates five rows
            // sharing the same towermessage_no_xx and towermessage_no_xx_1.
            for (int i = 0; i < 4; i++)
            {
                savestr54 = "insert into tower_message_xx (towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_name_1,towermessage_gelolgical_1) VALUES ('" + sdata[i] + "'," + num_tag.ToString() + "," + xzhs.ToString()+",?,'" + xuhao + "','" + dindian + "',?,'" + dindian + "','" + dindian + "','" + dindian + "','" + sdlb + "','" + sdlb + "','" + sdlb + "','" + sdlb + "')";
                myCommand54 = new OleDbCommand(savestr54, conn);
                myCommand54.Parameters.AddWithValue("?", towermessage_bh);
                myCommand54.Parameters.AddWithValue("?", textBox1.Text);
                myCommand54.ExecuteNonQuery();



            }


            conn.Close();

            // The same load, button5_Click_1, load sequence as after a delete.
            frmPathTwo_3_Load(sender, e);
            button5_Click_1(sender, e);
            frmPathTwo_3_Load(sender, e);


            DataGridView1.BeginEdit(true);
        }


        private void button8_Click(object sender, EventArgs e)
        {
            // Closing the form is the button's whole action.
            this.Close();
        }


        private void button9_Click(object sender, EventArgs e)
        {
            // The file named by BL.D_setname is read as UTF-8. Its first line is skipped, and its
            // second line is handed to Process.Start, which opens it through the shell.
            StreamReader objReader = new StreamReader(BL.D_setname, System.Text.Encoding.UTF8);

            string title = objReader.ReadLine();
            string path31 = objReader.ReadLine();

            Process pl = new Process();
            Process.Start(path31);
        }



        private void 查看文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The folder path is Public.text31, then the textBox1 text, a fixed design subfolder,
            // and the current row's towermessage_name and towermessage_foundation values. If the
            // folder exists it is opened in Explorer. Otherwise it is only created, so a second
            // click opens it.
            if (Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString() + "\\" + DataGridView1.CurrentRow.Cells["towermessage_foundation"].Value.ToString() + "\\"))
            {
                Process.Start("explorer.exe", @Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString() + "\\" + DataGridView1.CurrentRow.Cells["towermessage_foundation"].Value.ToString() + "\\");
            }
            else
            {
                Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString() + "\\" + DataGridView1.CurrentRow.Cells["towermessage_foundation"].Value.ToString() + "\\");
            }
        }


        /// <summary>
        /// These grid columns have the same names as the cell keys the handlers above read, such as
        /// towermessage_no_xx, towermessage_name and towermessage_foundation.
        /// </summary>
        private DataGridViewTextBoxColumn towermessage_no_xx;
        private DataGridViewTextBoxColumn towermessage_no_xx_1;
        private DataGridViewButtonColumn towermessage_name;
        private DataGridViewButtonColumn towermessage_name_1;
        private DataGridViewButtonColumn towermessage_gelolgical;
        private DataGridViewButtonColumn towermessage_gelolgical_1;
        private DataGridViewButtonColumn towermessage_foundation;
        private DataGridViewTextBoxColumn towermessage_hnt;
        private DataGridViewTextBoxColumn towermessage_gc;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
