/*
 * Writes a foundation's hnt and gc values to the line_foundation_xx table, finding the row by the
 * form's text boxes, shared Public fields and a foundation number passed in. resultdata takes the
 * values from Public.hnt and Public.gc and also shows them in the current grid row, while
 * resultdata1 takes them from the current grid row as edited. Both build the same positional OleDb
 * UPDATE, run it through a data adapter and show any exception in a message box.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : Form
       
    {
        private void resultdata(string a)
        {
          
            try
            {
                // The grid cells are set before the database write, so the grid shows the new
                // values even if the update then fails.
                this.dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = Public.hnt;
                this.dataGridView1.CurrentRow.Cells["foundation_gc"].Value =Public.gc;
                
                
                DataSet ds = new System.Data.DataSet();

                // OleDb binds each ? by position, not by name, so the AddWithValue calls below
                // must keep this order: two SET values, then six WHERE keys.
                var strSql = "update line_foundation_xx set foundation_hnt=?, foundation_gc=? where transmission_no=? and foundation_no=? and tower_no=? and geology_no=? and tower_no_xx=? and tower_no_mark=?";

                OleDbConnection t = new OleDbConnection(Public.str);
                OleDbDataAdapter dbda = new OleDbDataAdapter(strSql, t);
                dbda.SelectCommand.Parameters.AddWithValue("@foundation_hnt", SqlText(Public.hnt));
                dbda.SelectCommand.Parameters.AddWithValue("@foundation_gc", SqlText(Public.gc));
                dbda.SelectCommand.Parameters.AddWithValue("@transmission_no", SqlText(textBox1.Text));
                dbda.SelectCommand.Parameters.AddWithValue("@foundation_no", SqlText(a));
                dbda.SelectCommand.Parameters.AddWithValue("@tower_no", SqlText(textBox2.Text));
                dbda.SelectCommand.Parameters.AddWithValue("@geology_no", SqlText(textBox5.Text));
                dbda.SelectCommand.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                dbda.SelectCommand.Parameters.AddWithValue("@tower_no_mark", SqlText(Public.text46));
                t.Open();
                // Fill runs the UPDATE as its select command, and an UPDATE returns no rows, so ds
                // stays empty and only serves as the Fill target.
                dbda.Fill(ds, "line_foundation_xx");
                t.Close();
            }

            catch (Exception ex)
            {
                // A missing current grid row or a failed open also ends up here.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void resultdata1(string a)
        {
             
            try
            {

                DataSet ds = new System.Data.DataSet();

                var strSql = "update line_foundation_xx set foundation_hnt=?, foundation_gc=? where transmission_no=? and foundation_no=? and tower_no=? and geology_no=? and tower_no_xx=? and tower_no_mark=?";

                OleDbConnection t = new OleDbConnection(Public.str);
                OleDbDataAdapter dbda = new OleDbDataAdapter(strSql, t);
                // Reads the cell values the user left in the current row, and SqlText turns a null
                // cell into an empty string.
                dbda.SelectCommand.Parameters.AddWithValue("@foundation_hnt", SqlText(dataGridView1.CurrentRow.Cells["foundation_hnt"].Value));
                dbda.SelectCommand.Parameters.AddWithValue("@foundation_gc", SqlText(dataGridView1.CurrentRow.Cells["foundation_gc"].Value));
                dbda.SelectCommand.Parameters.AddWithValue("@transmission_no", SqlText(textBox1.Text));
                dbda.SelectCommand.Parameters.AddWithValue("@foundation_no", SqlText(a));
                dbda.SelectCommand.Parameters.AddWithValue("@tower_no", SqlText(textBox2.Text));
                dbda.SelectCommand.Parameters.AddWithValue("@geology_no", SqlText(textBox5.Text));
                dbda.SelectCommand.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                dbda.SelectCommand.Parameters.AddWithValue("@tower_no_mark", SqlText(Public.text46));
                t.Open();
                dbda.Fill(ds, "line_foundation_xx");
                t.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Turns any value into its string form for a parameter, for example 12.5 becomes "12.5"
        /// and null becomes "".
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString();
        }

    }
}
