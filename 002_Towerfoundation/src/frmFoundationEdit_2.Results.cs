/*
 * Two methods write a foundation's foundation_hnt and foundation_gc values back to
 * line_foundation. The target row is found by transmission, tower and geology numbers from
 * textBox1, textBox2 and textBox5, plus a foundation number passed in. resultdata takes the values
 * from Public.hnt and Public.gc and first copies them into the grid's current row. resultdata1
 * reads them from the current row instead. Both report any error in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {
        /// <summary>
        /// The argument a becomes the foundation_no match in the WHERE clause.
        /// </summary>
        private void resultdata(string a)
        {
            try
            {
                // The grid cells are set before the database call, so the grid shows the new
                // values even if the update below fails.
                dataGridView1.CurrentRow.Cells["foundation_hnt"].Value = Public.hnt; //根基穩定安全性評估結果
                dataGridView1.CurrentRow.Cells["foundation_gc"].Value = Public.gc; //根基穩定安全性評估結果
                DataSet ds = new DataSet();
                // OleDb binds ? placeholders by position, so parameters must be added in this same
                // order; their names are not used for matching.
                string sql = "update line_foundation set foundation_hnt=?,"
                                        + "foundation_gc=? "
                                        + "where transmission_no=? " + "and foundation_no=? " + "and tower_no=? " + "and geology_no=?";
                OleDbConnection conn = new OleDbConnection(Public.str);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                da.SelectCommand.Parameters.AddWithValue("@foundation_hnt", Convert.ToString(Public.hnt) ?? "");
                da.SelectCommand.Parameters.AddWithValue("@foundation_gc", Convert.ToString(Public.gc) ?? "");
                da.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text ?? "");
                da.SelectCommand.Parameters.AddWithValue("@foundation_no", a ?? "");
                da.SelectCommand.Parameters.AddWithValue("@tower_no", textBox2.Text ?? "");
                da.SelectCommand.Parameters.AddWithValue("@geology_no", textBox5.Text ?? "");
                conn.Open();
                // Fill runs the adapter's SelectCommand, which here holds the UPDATE, so no rows
                // are added to ds.
                da.Fill(ds, "line_foundation");
                conn.Close();
            }
            catch (Exception ee)
            {
                // Errors are only shown, not rethrown, so the caller continues either way.
                MessageBox.Show(ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        ////////////////////////////////////  用於修改已入庫數據，為上400KV桿塔數據兼容
        private void resultdata1(string a)
        {
            try
            {
                DataSet ds = new DataSet();
                string sql = "update line_foundation set foundation_hnt=?,"
                                        + "foundation_gc=? "
                                        + "where transmission_no=? " + "and foundation_no=? "
                                        + "and tower_no=? " + "and geology_no=?";
                OleDbConnection conn = new OleDbConnection(Public.str);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                // An empty (null) cell is sent as an empty string through ?. and ??.
                da.SelectCommand.Parameters.AddWithValue("@foundation_hnt", dataGridView1.CurrentRow.Cells["foundation_hnt"].Value?.ToString() ?? "");
                da.SelectCommand.Parameters.AddWithValue("@foundation_gc", dataGridView1.CurrentRow.Cells["foundation_gc"].Value?.ToString() ?? "");
                da.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text ?? "");
                da.SelectCommand.Parameters.AddWithValue("@foundation_no", a ?? "");
                da.SelectCommand.Parameters.AddWithValue("@tower_no", textBox2.Text ?? "");
                da.SelectCommand.Parameters.AddWithValue("@geology_no", textBox5.Text ?? "");
                conn.Open();
                da.Fill(ds, "line_foundation");
                conn.Close();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
