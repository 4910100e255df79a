/*
 * Shows the non-master leg rows of one tower from tower_message_xx in a grid and reloads them on
 * every load. A click in the foundation button column passes that leg's data to
 * frmFoundationEdit_3 through Public static fields, then re-queries the rows so edited values
 * appear. OK sums the shown rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 高低腿: the legs A-D of one tower of the detailed-design schedule (line Public.text8, tower
    /// Public.text43, towermessage_no_xx Public.text44), each with its own foundation (opened in
    /// frmFoundationEdit_3 as the schedule does for the whole tower). OK hands the legs' total
    /// concrete and steel back in Public.text49 and Public.text50.
    /// </summary>
    public partial class frmGdt : Form
    {
        public frmGdt()
        {
            InitializeComponent();
        }

        private void frmGdt_Load(object sender, EventArgs e)
        {
            label1.Text = "序号：" + Public.text56 + "    塔位编号：" + Public.text57 + "    杆塔：" + Public.text43;
            OleDbConnection conn = new OleDbConnection(Public.str);
            // OleDb binds "?" parameters by position, so the two AddWithValue calls must stay in
            // the order line, then tower number. The master row is left out so only leg rows
            // appear, sorted by their mark.
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_line=? and towermessage_no_xx=? and towermessage_no_mark<>'master' order by towermessage_no_mark", conn);
            da.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
            // Public.text44 must hold an integer string, or Convert.ToInt32 throws a
            // FormatException.
            da.SelectCommand.Parameters.AddWithValue("?", Convert.ToInt32(Public.text44));
            DataSet ds = new DataSet();
            conn.Open();
            da.Fill(ds, "tower_message_xx");
            conn.Close();
            // Binding a fresh table on each call is what lets the reload after editing replace the
            // old values.
            DataGridView1.DataSource = ds.Tables[0];
        }

        private void DataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored here.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && DataGridView1.Columns[e.ColumnIndex].Name == "towermessage_foundation")
            {
                DataGridViewRow row = DataGridView1.Rows[e.RowIndex];
                Public.text24 = row.Cells["towermessage_name_1"].Value.ToString();
                Public.text25 = row.Cells["towermessage_gelolgical_1"].Value.ToString();
                Public.text45 = Convert.ToInt32(Public.text44);
                Public.text46 = row.Cells["towermessage_no_mark"].Value.ToString();
                Public.text47 = "";
                Public.text48 = "";
                Public.text61 = row.Cells["towermessage_name"].Value.ToString();
                Public.text62 = row.Cells["towermessage_gelolgical"].Value.ToString();
                using (frmFoundationEdit_3 form = new frmFoundationEdit_3()) form.ShowDialog();
                // Calling the Load handler again re-reads the database once the editor dialog has
                // closed.
                frmGdt_Load(sender, e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            double hnt = 0, gc = 0;
            foreach (DataGridViewRow row in DataGridView1.Rows)
            {
                // A row counts only if both concrete and steel are non-empty (DBNull gives "").
                // For example, rows 1.2/0.3 and 0.8/0.2 plus one blank row give hnt 2 and gc 0.5.
                if (row.Cells["towermessage_hnt"].Value.ToString() != "" && row.Cells["towermessage_gc"].Value.ToString() != "")
                {
                    hnt += Convert.ToDouble(row.Cells["towermessage_hnt"].Value.ToString());
                    gc += Convert.ToDouble(row.Cells["towermessage_gc"].Value.ToString());
                }
            }
            Public.text49 = Convert.ToString(hnt);
            Public.text50 = Convert.ToString(gc);
            this.Close();
        }
    }
}
