/*
 * Handles the button that expands the line-level tables of the line keyed by Public.text8 into
 * per-position detail tables (the "_xx" tables), then opens frmPathTwo_3 modally. It first makes
 * sure line_edit has a row for the line. The full build runs only when tower_message_xx has no
 * rows for the line; otherwise the method goes straight to the next form. The build checks the
 * grid allocation, clears six detail tables, expands each tower into numbered positions with a
 * "master" row plus "A" to "D" rows, assigns geology from the grid, and splits foundation
 * quantities across the four lettered rows. It then seeds per-position condition, range and
 * dimension rows from template rows. Every step is tied together by Public.text8 and by one rule:
 * the position counters (tower_xx, dz_xx, towermessage_no_xx) must number the same positions in
 * the same order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;
namespace Tower_foundation
{
    public partial class frmPathTwo_2 : System.Windows.Forms.Form
    {
        #region 按钮
        /// <summary>
        /// Click handler that runs the whole build on one connection after the early checks. The
        /// SQL text is built by string concatenation, so Public.text8 and the cell values are
        /// embedded directly in each statement. Control leaves in one of three ways: the allocation
        /// check returns early with a message; the build runs and then opens frmPathTwo_3; or, when
        /// detail rows already exist, frmPathTwo_3 opens without any rebuild. An exception from any
        /// database call ends the handler at that point.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // Copies the two text boxes into shared Public fields before any database work, so
            // other forms can read them even when the handler returns early after the allocation
            // check.
            Public.text58 = textBox5.Text;
            Public.text59 = TextBox2.Text;
            Public.xb = true;
            #region 杆塔明细表智能表格

            #region 线路电站编辑生成
            // A separate connection used only for the line_edit check and insert. It is closed at
            // the end of this block, before the detail-table work opens its own connections.
            OleDbConnection eccn = new OleDbConnection(Public.str);
            eccn.Open();
            // Counts the line_edit rows for the current line by reading them one by one. Only
            // whether the count is zero matters; the column values are not used.
            OleDbCommand ecdg = new OleDbCommand("Select * from line_edit where towermessage_line='" + Public.text8 + "'", eccn);
            OleDbDataReader eccs = ecdg.ExecuteReader();
            int ecxs = 0;
            // Each Read advances one row, so after the loop ecxs holds the number of matching
            // rows. It stays 0 when the line has no line_edit row yet.
            while (eccs.Read())
            {
                ecxs++;
            }
            // Creates the line's line_edit row only the first time. When a row already exists, its
            // stored values are left unchanged, so flags a user changed later are not reset by
            // pressing this button again.
            if (ecxs == 0)
            {
                // Concatenating a bool into SQL text writes its ToString() form, so each of the 40
                // value slots below receives the literal True.
                bool a = true;
                // Inserts one row that holds the line key followed by 40 towermessage_* columns,
                // all set to True. The column list and the value list must stay the same length;
                // adding a column to one without the other makes the statement fail.
                OleDbCommand insert = new OleDbCommand("insert into line_edit(towermessage_line,towermessage_jjm,towermessage_zxzgc,towermessage_sfdb,towermessage_fthd,towermessage_ftyxyszl,towermessage_ttzxzrdmbg,towermessage_qsd,towermessage_zdbg,towermessage_sjlt,towermessage_xylt,towermessage_hp,towermessage_dzqkhz,towermessage_jcdh,towermessage_jcxs,towermessage_jchntc2,towermessage_bhm,towermessage_dc,towermessage_jcgc,towermessage_ybgj,towermessage_zzkd,towermessage_dbkd,towermessage_qg,towermessage_jcms,towermessage_dlxh,towermessage_dlzl,towermessage_hbhnt,towermessage_hbgj,towermessage_zdjcbgk,towermessage_dbfz,towermessage_tszl,towermessage_ttzl,towermessage_tqz,towermessage_tqg,towermessage_mmtz,towermessage_yjzdmj,towermessage_djytl,towermessage_ytzl,towermessage_ptjcwf,towermessage_dbjcwf,towermessage_djztf) VALUES " +
                  "('" + Public.text8 + "'," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + "," +
                      a + ")", eccn);

                // Runs the insert on eccn while the counting reader eccs has not been closed.
                insert.ExecuteNonQuery();

            }
            // Closing the connection ends the line_edit step. The detail build uses new
            // connections from here on.
            eccn.Close();

            #endregion


            #region 杆塔明细表
            // A short-lived connection used only to find out whether this line already has detail
            // rows.
            OleDbConnection mxccn = new OleDbConnection(Public.str);
            mxccn.Open();
            // An existing tower_message_xx row for the line is taken to mean that the detail
            // tables were built before. Its count decides between rebuilding and just opening the
            // next form.
            OleDbCommand mxdg = new OleDbCommand("Select * from tower_message_xx where towermessage_line='" + Public.text8 + "'", mxccn);
            OleDbDataReader mxccs = mxdg.ExecuteReader();
            int mxxs = 0;
            while (mxccs.Read())
            {
                mxxs++;
            }
            // The connection is closed before the grid check. If the check fails and the method
            // returns, no connection is left open from this block.
            mxccn.Close();

            // The rebuild runs only when no tower_message_xx rows exist for the line. Once a build
            // has written those rows, later clicks skip everything down to the else branch and
            // only show frmPathTwo_3.
            if (mxxs == 0)
            {
                // Checks the allocation grid row by row before anything is deleted. A failure
                // returns before the delete statements below, so the detail tables stay untouched;
                // only the line_edit insert above may already have happened. The loop covers the
                // first Arr5.Count grid rows.
                for (int i = 0; i < Arr5.Count; i++)
                {
                    int js = 0;
                    // Columns from index 4 onward hold the per-geology counts for the row. Column
                    // 3 holds the total those counts must add up to.
                    for (int x = 4; x < DataGridView1.ColumnCount; x++)
                    {
                        // Empty or non-numeric cells are rewritten to "0" in the grid itself. The
                        // later geology loop can then treat every visited cell as an integer and
                        // skip the zeros.
                        if (DataGridView1.Rows[i].Cells[x].Value == null || !IsNumeric((DataGridView1.Rows[i].Cells[x].Value).ToString()))
                        {
                            DataGridView1.Rows[i].Cells[x].Value = "0";
                        }

                        // Adds up the count cells of the row. For example, cells 2, "", 3 become
                        // 2, 0, 3, so js = 5. A cell that passes IsNumeric but is not an int32
                        // string (such as "1.5") makes Convert.ToInt32 throw here.
                        js = js + Convert.ToInt32((DataGridView1.Rows[i].Cells[x].Value).ToString());
                    }
                    // Compares the row total in column 3 with the sum of its count cells. With
                    // column 3 = 5 and counts 2, 1, 1, js = 4 and the check fails. Column 3 itself
                    // is not normalised, so a blank or non-integer total throws instead of showing
                    // the message.
                    if (Convert.ToInt32((DataGridView1.Rows[i].Cells[3].Value).ToString()) != js)
                    {
                        // The message says the tower allocation is not complete and asks the user
                        // to check it. Returning here stops the whole build at the first row that
                        // does not balance.
                        MessageBox.Show("杆塔未分配完成，请核对");
                        return;
                    }

                }

                // Holds the four lettered marks "A" to "D" used for the per-leg copies. The array
                // has five slots, but every loop below reads only indexes 0 to 3, so the unset
                // fifth slot is never used.
                string[] towerA = new string[5];
                towerA[0] = "A";
                towerA[1] = "B";
                towerA[2] = "C";
                towerA[3] = "D";
                // This connection carries the delete statements, the compaction gap, and then the
                // whole rebuild until the form opens.
                OleDbConnection mxacc = new OleDbConnection(Public.str);
                mxacc.Open();
                // Each of the six delete statements below follows the same pattern: Public.db
                // picks between the "delete * from" form and the plain "delete from" form. The
                // WHERE clause limits each delete to the current line.
                string type = "";
                if (Public.db == true)
                {
                    type = " delete * from  line_tower_xx where transmission_no='" + Public.text8 + "'";
                }
                else
                {
                    type = " delete from  line_tower_xx where transmission_no='" + Public.text8 + "'";
                }
                // An adapter's Fill runs its command text even when that text is a delete. The
                // rows are removed and the DataSet is left without rows. The same
                // adapter-and-DataSet pattern carries every insert further down.
                OleDbDataAdapter d = new OleDbDataAdapter(type, mxacc);
                DataSet data = new DataSet();
                d.Fill(data, "line_tower_xx");

                // Clears the geology detail rows of the line, so the geology assignment below
                // starts from an empty line_geological_xx for this line.
                if (Public.db == true)
                {
                    type = " delete * from  line_geological_xx where transmission_no='" + Public.text8 + "'";
                }
                else
                {
                    type = " delete from  line_geological_xx where transmission_no='" + Public.text8 + "'";
                }
                d = new OleDbDataAdapter(type, mxacc);
                data = new DataSet();
                d.Fill(data, "line_geological_xx");

                // Clears the layer rows copied per position from geological_trcs_line, which the
                // geology step fills again.
                if (Public.db == true)
                {
                    type = " delete * from  geological_trcs_line_xx where transmission_no='" + Public.text8 + "'";
                }
                else
                {
                    type = " delete from  geological_trcs_line_xx where transmission_no='" + Public.text8 + "'";
                }
                d = new OleDbDataAdapter(type, mxacc);
                data = new DataSet();
                d.Fill(data, "geological_trcs_line_xx");

                // Clears the rows copied per position from geological_zjc_line, the third geology
                // table refilled together with the two above.
                if (Public.db == true)
                {
                    type = " delete * from  geological_zjc_line_xx where transmission_no='" + Public.text8 + "'";
                }
                else
                {
                    type = " delete from  geological_zjc_line_xx where transmission_no='" + Public.text8 + "'";
                }
                d = new OleDbDataAdapter(type, mxacc);
                data = new DataSet();
                d.Fill(data, "geological_zjc_line_xx");

                // Clears the per-position foundation rows. The condition step later reads every
                // line_foundation_xx row of the line, so any stale row left here would get
                // condition rows too.
                if (Public.db == true)
                {
                    type = " delete * from  line_foundation_xx where transmission_no='" + Public.text8 + "'";
                }
                else
                {
                    type = " delete from  line_foundation_xx where transmission_no='" + Public.text8 + "'";
                }
                d = new OleDbDataAdapter(type, mxacc);
                data = new DataSet();
                d.Fill(data, "line_foundation_xx");

                // tower_message_xx is cleared last. Its rows are what the earlier existence check
                // looked at, so the line counts as unbuilt until the new rows are written.
                if (Public.db == true)
                {
                    type = " delete * from  tower_message_xx where towermessage_line='" + Public.text8 + "'";
                }
                else
                {
                    type = " delete from  tower_message_xx where towermessage_line='" + Public.text8 + "'";
                }
                d = new OleDbDataAdapter(type, mxacc);
                data = new DataSet();
                d.Fill(data, "tower_message_xx");
                // The connection is closed before the compaction call, so this method holds no
                // open connection to the database file while it is compacted.
                mxacc.Close();

                try
                {
                    // Compacts the database file in the application's base directory after the
                    // mass delete. Any exception is caught and ignored, so a failed compaction
                    // does not stop the rebuild.
                    frmFoundationEdit_1.CompactAccessDB(System.AppDomain.CurrentDomain.BaseDirectory + "Tower_foundation.mdb");
                }
                catch
                {

                }

                // Reopens the same connection object for the rebuild. It stays open through every
                // insert below until just before frmPathTwo_3 is shown.
                mxacc.Open();
                // "master" marks the row that stands for a whole tower position. The four lettered
                // rows from towerA sit beside it with the same position number.
                string mark = "master";
                // Reads the line's towers from line_tower. Their read order fixes the order in
                // which position numbers are handed out.
                OleDbCommand geo = new OleDbCommand("Select * from line_tower where transmission_no='" + Public.text8 + "'", mxacc);
                OleDbDataReader geos = geo.ExecuteReader();

                // Running position number shared across all towers of the line, starting at 1. The
                // geology step numbers positions the same way through dz_xx, and the two must line
                // up for the geology updates to reach the right rows.
                int tower_xx = 0;

                while (geos.Read())
                {
                    // tower_num is compared as text. A value of "1" takes the single-copy branch,
                    // and any other value is converted to an int and used as a repeat count.
                    if (geos["tower_num"].ToString() != "1")
                    {
                        // A tower_num of 0 makes the loop run zero times, so that tower gets no
                        // positions and takes no position number. A DBNull value makes the
                        // conversion throw.
                        int tower_num = System.Convert.ToInt32(geos["tower_num"]);
                        // Each repeat is a separate position with its own number. For example,
                        // towers T1 (tower_num 1) and T2 (tower_num 3) get positions 1, then 2, 3
                        // and 4.
                        for (int b = 0; b < tower_num; b++)
                        {
                            tower_xx++;
                            // Copies the tower's line_tower columns into a "master" row for this
                            // position, with tower_num written as '1' because each copy stands for
                            // one tower. The select is keyed on the tower number, so if several
                            // line_tower rows share that number, each insert copies all of them.
                            OleDbCommand insert = new OleDbCommand("insert into line_tower_xx(tower_mark,tower_xx,transmission_no,tower_num,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) select '" + mark + "'," + tower_xx + ",'" + Public.text8 + "','" + 1 + "', tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz from line_tower where transmission_no='" + Public.text8 + "'and tower_no='" + geos["tower_no"].ToString() + "'", mxacc);
                            insert.ExecuteNonQuery();
                            // Adds the four lettered rows for the same position by copying the
                            // same source row. With the "master" row that makes five line_tower_xx
                            // rows per position, so the T1/T2 example above yields 20 rows.
                            for (int xx = 0; xx < 4; xx++)
                            {
                                OleDbCommand insertxx = new OleDbCommand("insert into line_tower_xx(tower_mark,tower_xx,transmission_no,tower_num,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) select '" + towerA[xx] + "'," + tower_xx + ",'" + Public.text8 + "','" + 1 + "', tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz from line_tower where transmission_no='" + Public.text8 + "'and tower_no='" + geos["tower_no"].ToString() + "'", mxacc);
                                insertxx.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        // The single-copy case does the same work as one pass of the repeat loop:
                        // one new position number, one "master" row and four lettered rows.
                        tower_xx++;
                        OleDbCommand insert = new OleDbCommand("insert into line_tower_xx(tower_mark,tower_xx,transmission_no,tower_num,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) select '" + mark + "'," + tower_xx + ",'" + Public.text8 + "','" + 1 + "', tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz from line_tower where transmission_no='" + Public.text8 + "'and tower_no='" + geos["tower_no"].ToString() + "'", mxacc);
                        insert.ExecuteNonQuery();
                        for (int xx = 0; xx < 4; xx++)
                        {
                            OleDbCommand insertxx = new OleDbCommand("insert into line_tower_xx(tower_mark,tower_xx,transmission_no,tower_num,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) select '" + towerA[xx] + "'," + tower_xx + ",'" + Public.text8 + "','" + 1 + "', tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz from line_tower where transmission_no='" + Public.text8 + "'and tower_no='" + geos["tower_no"].ToString() + "'", mxacc);
                            insertxx.ExecuteNonQuery();
                        }
                    }

                }

                #region 新建杆塔明细表
                // Reads back only the "master" rows just written. Each one stands for one position
                // and drives the creation of that position's tower_message_xx rows. The query has
                // no ORDER BY.
                OleDbCommand zz = new OleDbCommand("Select * from line_tower_xx where transmission_no='" + Public.text8 + "'and tower_mark='" + mark + "'", mxacc);
                geos = zz.ExecuteReader();

                // ab is the "0" written into every flag column by the update below. At is an empty
                // string, used so that the geology and foundation fields start blank until the
                // later steps fill them.
                string ab = "0";
                string At = "";
                while (geos.Read())
                {
                    // Copies the tower's tower_message row into a "master" tower_message_xx row.
                    // The position number goes into both towermessage_no_xx and
                    // towermessage_no_xx_1, geology and foundation are set blank,
                    // towermessage_name_1 takes towermessage_tower, and towermessage_lj takes
                    // Public.text31. If tower_message has no row with that name for the line,
                    // nothing is inserted, and later lookups for that position find nothing.
                    OleDbCommand insert = new OleDbCommand("insert into tower_message_xx(towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_name_1,towermessage_gelolgical_1,towermessage_lj) select '" + mark + "'," + geos["tower_xx"] + "," + geos["tower_xx"] + ",towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,'" + At + "',towermessage_tower,'" + At + "',towermessage_hnt,towermessage_gc,towermessage_tower,'" + At + "','" + Public.text31 + "' from tower_message where towermessage_line='" + Public.text8 + "'and towermessage_name='" + geos["tower_no"].ToString() + "'", mxacc);
                    insert.ExecuteNonQuery();
                    // Writes the same copy four more times under marks "A" to "D", so each
                    // position has one message row per mark, matching line_tower_xx.
                    for (int xx = 0; xx < 4; xx++)
                    {
                        OleDbCommand insertxx = new OleDbCommand("insert into tower_message_xx(towermessage_no_mark,towermessage_no_xx,towermessage_no_xx_1,towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc,towermessage_name_1,towermessage_gelolgical_1,towermessage_lj) select '" + towerA[xx] + "'," + geos["tower_xx"] + "," + geos["tower_xx"] + ",towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,'" + At + "',towermessage_tower,'" + At + "',towermessage_hnt,towermessage_gc,towermessage_tower,'" + At + "','" + Public.text31 + "' from tower_message where towermessage_line='" + Public.text8 + "'and towermessage_name='" + geos["tower_no"].ToString() + "'", mxacc);
                        insertxx.ExecuteNonQuery();
                    }
                    // Sets towermessage_gtbh and the 40 flag columns named in the line_edit insert
                    // to "0". The WHERE clause selects every row of the line, not only the rows
                    // just inserted, so each pass of the loop resets all the line's rows again.
                    OleDbCommand insertmx = new OleDbCommand("update tower_message_xx set towermessage_jjm='" + ab + "',towermessage_gtbh='" + ab + "',towermessage_zxzgc='" + ab + "',towermessage_sfdb='" + ab + "',towermessage_fthd='" + ab + "',towermessage_ftyxyszl='" + ab + "',towermessage_ttzxzrdmbg='" + ab + "',towermessage_qsd='" + ab + "',towermessage_zdbg='" + ab + "',towermessage_sjlt='" + ab + "',towermessage_xylt='" + ab + "',towermessage_hp='" + ab + "',towermessage_dzqkhz='" + ab + "',towermessage_jcdh='" + ab + "',towermessage_jcxs='" + ab + "',towermessage_jchntc2='" + ab + "',towermessage_bhm='" + ab + "',towermessage_dc='" + ab + "',towermessage_jcgc='" + ab + "',towermessage_ybgj='" + ab + "',towermessage_zzkd='" + ab + "',towermessage_dbkd='" + ab + "',towermessage_qg='" + ab + "',towermessage_jcms='" + ab + "',towermessage_dlxh='" + ab + "',towermessage_dlzl='" + ab + "',towermessage_hbhnt='" + ab + "',towermessage_hbgj='" + ab + "',towermessage_zdjcbgk='" + ab + "',towermessage_dbfz='" + ab + "',towermessage_tszl='" + ab + "',towermessage_ttzl='" + ab + "',towermessage_tqz='" + ab + "',towermessage_tqg='" + ab + "',towermessage_mmtz='" + ab + "',towermessage_yjzdmj='" + ab + "',towermessage_djytl='" + ab + "',towermessage_ytzl='" + ab + "',towermessage_ptjcwf='" + ab + "',towermessage_dbjcwf='" + ab + "',towermessage_djztf='" + ab + "' where towermessage_line= '" + Public.text8 + "'", mxacc);
                    insertmx.ExecuteNonQuery();
                }
                #endregion
                #region 添加主柱地质条件

                #region 新建地质表
                // Loads the line's geology numbers in ID order. Grid column 4 maps to the first
                // geology entry, column 5 to the second, and so on, so the column order of the
                // grid has to follow this ID order.
                OleDbCommand dz = new OleDbCommand(" SELECT * from line_geological where transmission_no='" + Public.text8 + "' order by ID", mxacc);
                OleDbDataReader dzs = dz.ExecuteReader();
                int num1 = 0;
                while (dzs.Read())
                {
                    // Stores the geology numbers in strArr by position. An index past the array's
                    // length throws.
                    strArr[num1] = dzs["geology_no"].ToString();
                    num1++;

                }
                // This reader is closed before the geology loop, because dzs is reused for later
                // readers on the same connection.
                dzs.Close();

                // Second running position counter, starting again from 0. It walks the grid
                // allocation in row-then-column order and is meant to count the same positions as
                // tower_xx, so slot n gets geology from the nth allocated cell.
                int dz_xx = 0;
                // This loop covers every grid row (RowCount), while the check above covered only
                // the first Arr5.Count rows. A row outside that range keeps whatever its cells
                // held.
                for (int i = 0; i < DataGridView1.RowCount; i++)
                {
                    // Column y maps to strArr[y - 4], the geology in ID order that this count
                    // column belongs to.
                    for (int y = 4; y < DataGridView1.ColumnCount; y++)
                    {
                        // Skips cells that are exactly "0", including those the check rewrote from
                        // blank. Any other value is read as a count of positions that get this
                        // column's geology.
                        if (DataGridView1.Rows[i].Cells[y].Value.ToString() != "0")
                        {

                            // Allocates one position per unit of the cell's count. For example,
                            // row 0 with counts 2 and 1 in columns 4 and 5 gives positions 1 and 2
                            // geology strArr[0], and position 3 geology strArr[1].
                            for (int semm = 0; semm < Convert.ToInt32(DataGridView1.Rows[i].Cells[y].Value.ToString()); semm++)
                            {
                                dz_xx++;
                                // Copies this geology's line_geological row into
                                // line_geological_xx as the "master" row for position dz_xx, which
                                // the condition step later looks up by geology, line, position and
                                // mark.
                                OleDbCommand cc = new OleDbCommand("insert into line_geological_xx(tower_no_mark,tower_no_xx,transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) select '" + mark + "'," + dz_xx + ",transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz from line_geological where transmission_no='" + Public.text8 + "'and geology_no='" + strArr[y - 4] + "'", mxacc);
                                cc.ExecuteNonQuery();
                                // Copies the geology's five-layer data from geological_trcs_line
                                // under the same mark and position, so all three geology detail
                                // tables share one key.
                                OleDbCommand cc3 = new OleDbCommand("insert into geological_trcs_line_xx(tower_no_mark,tower_no_xx,transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) select '" + mark + "'," + dz_xx + ",transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5 from geological_trcs_line where transmission_no='" + Public.text8 + "'and geology_no='" + strArr[y - 4] + "'", mxacc);
                                cc3.ExecuteNonQuery();
                                // Copies the ten-layer data from geological_zjc_line in the same
                                // way, under the same mark and position.
                                OleDbCommand cc4 = new OleDbCommand("insert into geological_zjc_line_xx(tower_no_mark,tower_no_xx,transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) select '" + mark + "'," + dz_xx + ",transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10 from geological_zjc_line where transmission_no='" + Public.text8 + "'and geology_no='" + strArr[y - 4] + "'", mxacc);
                                cc4.ExecuteNonQuery();
                                // Writes the geology number into both geology fields of the
                                // "master" message row for this position. The row is found by
                                // towermessage_no_xx = dz_xx, which is why dz_xx has to count
                                // positions exactly as tower_xx did.
                                OleDbCommand cc1 = new OleDbCommand("update tower_message_xx set towermessage_gelolgical='" + strArr[y - 4] + "',towermessage_gelolgical_1 ='" + strArr[y - 4] + "'where towermessage_line='" + Public.text8 + "'and towermessage_no_xx=" + dz_xx + "and towermessage_no_mark='" + mark + "'", mxacc);
                                cc1.ExecuteNonQuery();
                                // Repeats the three geology copies and the message-row update for
                                // marks "A" to "D", so every lettered row of the position gets the
                                // same geology as its "master" row.
                                for (int xx = 0; xx < 4; xx++)
                                {
                                    OleDbCommand cc2 = new OleDbCommand("insert into line_geological_xx(tower_no_mark,tower_no_xx,transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) select '" + towerA[xx] + "'," + dz_xx + ",transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz from line_geological where transmission_no='" + Public.text8 + "'and geology_no='" + strArr[y - 4] + "'", mxacc);
                                    cc2.ExecuteNonQuery();
                                    OleDbCommand cc5 = new OleDbCommand("insert into geological_trcs_line_xx(tower_no_mark,tower_no_xx,transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) select '" + towerA[xx] + "'," + dz_xx + ",transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5 from geological_trcs_line where transmission_no='" + Public.text8 + "'and geology_no='" + strArr[y - 4] + "'", mxacc);
                                    cc5.ExecuteNonQuery();
                                    OleDbCommand cc6 = new OleDbCommand("insert into geological_zjc_line_xx(tower_no_mark,tower_no_xx,transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) select '" + towerA[xx] + "'," + dz_xx + ",transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10 from geological_zjc_line where transmission_no='" + Public.text8 + "'and geology_no='" + strArr[y - 4] + "'", mxacc);
                                    cc6.ExecuteNonQuery();
                                    // Updates the lettered message row that matches the mark and
                                    // position. If the tower step created fewer positions than the
                                    // grid allocates, these updates match no row and change
                                    // nothing.
                                    OleDbCommand cc1xx = new OleDbCommand("update tower_message_xx set towermessage_gelolgical='" + strArr[y - 4] + "',towermessage_gelolgical_1 ='" + strArr[y - 4] + "'where towermessage_line='" + Public.text8 + "'and towermessage_no_xx=" + dz_xx + "and towermessage_no_mark='" + towerA[xx] + "'", mxacc);
                                    cc1xx.ExecuteNonQuery();
                                }
                            }

                        }
                    }
                }
                #endregion
                #region 新建基础表
                // Reads the line's foundation rows. Each row gets expanded onto every position of
                // the tower named in its tower_no.
                OleDbCommand mm = new OleDbCommand("Select * from line_foundation where transmission_no='" + Public.text8 + "'", mxacc);
                geos = mm.ExecuteReader();
                while (geos.Read())
                {
                    // Finds every "master" message row of the tower. This match is by tower name
                    // only, so a foundation row is copied onto each position of that tower,
                    // whatever geology those positions received.
                    OleDbCommand selecta = new OleDbCommand("Select * from tower_message_xx where towermessage_line='" + Public.text8 + "'and towermessage_name='" + geos["tower_no"].ToString() + "'and towermessage_no_mark='" + mark + "'", mxacc);
                    dzs = selecta.ExecuteReader();
                    while (dzs.Read())
                    {
                        // Copies the foundation row unchanged into a "master" line_foundation_xx
                        // row for the position. xuanze is written without quotes, so its text has
                        // to be a valid SQL literal as it stands.
                        OleDbCommand insert1 = new OleDbCommand("insert into line_foundation_xx(tower_no_mark,tower_no_xx,transmission_no,foundation_no,tower_no,geology_no,foundation_hnt,foundation_gc,xuanze) VALUES ('" + mark + "'," + dzs["towermessage_no_xx"] + ",'" + geos["transmission_no"].ToString() + "','" + geos["foundation_no"].ToString() + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','" + geos["foundation_hnt"].ToString() + "','" + geos["foundation_gc"].ToString() + "'," + geos["xuanze"] + ")", mxacc);
                        insert1.ExecuteNonQuery();
                        double hnt = 0;
                        double gc = 0;
                        string s2 = "";
                        string s_gc = "";
                        // The split values stay empty unless both foundation_hnt and foundation_gc
                        // are present. If only one of them is filled, both lettered values are
                        // written empty.
                        if (geos["foundation_hnt"].ToString() != "" && geos["foundation_gc"].ToString() != "")
                        {
                            hnt = System.Convert.ToDouble(geos["foundation_hnt"].ToString());
                            gc = System.Convert.ToDouble(geos["foundation_gc"].ToString());
                            hnt = hnt / 4;
                            gc = gc / 4;
                            s2 = hnt.ToString();
                            s_gc = gc.ToString();
                        }
                        // Inserts the four lettered rows for this position with the quartered
                        // values. All other fields are copied unchanged from the foundation row.
                        for (int xx = 0; xx < 4; xx++)
                        {
                            OleDbCommand insert1xx = new OleDbCommand("insert into line_foundation_xx(tower_no_mark,tower_no_xx,transmission_no,foundation_no,tower_no,geology_no,foundation_hnt,foundation_gc,xuanze) VALUES ('" + towerA[xx] + "'," + dzs["towermessage_no_xx"] + ",'" + geos["transmission_no"].ToString() + "','" + geos["foundation_no"].ToString() + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','" + s2 + "','" + s_gc + "'," + geos["xuanze"] + ")", mxacc);
                            insert1xx.ExecuteNonQuery();
                        }
                    }
                }

                #endregion
                #region 新建基础条件表

                // Walks every foundation detail row of the line, "master" and lettered alike. Each
                // one gets its own condition, range and dimension rows, keyed by cond_no.
                OleDbCommand me = new OleDbCommand("Select * from line_foundation_xx where transmission_no='" + Public.text8 + "'", mxacc);
                geos = me.ExecuteReader();
                while (geos.Read())
                {
                    String foundation_tower = "";
                    String foundation_zlsjc = "";
                    String foundation_cltjjcsl = "";
                    String foundation_lntqddj = "";
                    String foundation_xljczxgk = "";
                    String foundation_jslx = "";
                    String foundation_zzkd = "";
                    String foundation_zzgd = "";
                    String foundation_zzlt = "";
                    String foundation_blc = "";
                    String foundation_tjsl = "";
                    String foundation_zzzjgg = "";
                    String foundation_zzzjzj = "";
                    String foundation_tjzjgg = "";
                    String foundation_tjzjzj = "";
                    String foundation_dbzjgg = "";
                    String foundation_dbzjzj = "";
                    String foundation_jcgksl = "";
                    String foundation_zjjd = "";
                    String foundation_yslb = "";
                    String foundation_ysfhcd = "";
                    String foundation_sgcd = "";
                    String foundation_jsbs = "";
                    String foundation_jglx = "";

                    String geology_no;

                    // Looks up the source message number of this position. The query also requires
                    // the position's assigned geology to equal the foundation row's geology_no, so
                    // when the grid gave the position a different geology, towermessage_no stays
                    // empty.
                    OleDbCommand zl_ = new OleDbCommand("Select * from tower_message_xx where towermessage_gelolgical= '" + geos["geology_no"].ToString() + "'and towermessage_line='" + geos["transmission_no"].ToString() + "'and towermessage_no_xx=" + geos["tower_no_xx"] + "and towermessage_no_mark='" + geos["tower_no_mark"].ToString() + "'and towermessage_name='" + geos["tower_no"].ToString() + "'", mxacc);
                    dzs = zl_.ExecuteReader();
                    string towermessage_no = "";
                    if (dzs.Read())
                    {
                        towermessage_no = dzs["towermessage_no"].ToString();
                    }

                    string jjlx = geos["foundation_no"].ToString();
                    // Builds the key for this position's condition rows by joining the message
                    // number, mark, position number and geology. For example, "N5", "A", 3, "G2"
                    // give "N5A3G2". With an empty message number the key starts at the mark, as
                    // in "A3G2".
                    string cond_no = towermessage_no + geos["tower_no_mark"].ToString() + geos["tower_no_xx"].ToString() + geos["geology_no"].ToString();
                    // The key of the template condition row, which has no mark or position. With
                    // the example above it is "N5G2". Every type branch below copies its template
                    // row from this key.
                    string fcond_no = towermessage_no + geos["geology_no"].ToString();
                    string hcld = "";
                    // hcld replaces foundation_cltjjcsl in each copied template row: "1" for
                    // lettered rows and "4" for the "master" row.
                    if (geos["tower_no_mark"].ToString() == "A" || geos["tower_no_mark"].ToString() == "B" || geos["tower_no_mark"].ToString() == "C" || geos["tower_no_mark"].ToString() == "D")
                    {
                        hcld = "1";
                    }
                    else
                    {
                        hcld = "4";
                    }
                    string ys = "";



                    // Copies the matching line_geological_xx fields into the foundation_* locals
                    // declared above. When no row matches, they keep their empty defaults and
                    // geology_no stays unassigned.
                    OleDbCommand ss = new OleDbCommand("Select * from line_geological_xx where geology_no= '" + geos["geology_no"].ToString() + "'and transmission_no='" + geos["transmission_no"].ToString() + "'and tower_no_xx=" + geos["tower_no_xx"] + "and tower_no_mark='" + geos["tower_no_mark"].ToString() + "'", mxacc);
                    dzs = ss.ExecuteReader();
                    if (dzs.Read())
                    {
                        geology_no = dzs["geology_no"].ToString();
                        foundation_tower = dzs["geology_trcs"].ToString();
                        foundation_zlsjc = dzs["geology_trlx"].ToString();
                        foundation_cltjjcsl = dzs["geology_trzd"].ToString();
                        foundation_lntqddj = dzs["geology_trsbj"].ToString();
                        foundation_xljczxgk = dzs["geology_trlb"].ToString();
                        foundation_jslx = dzs["geology_trkdxzxs"].ToString();
                        foundation_zzkd = dzs["geology_trsdxzxs"].ToString();
                        foundation_zzgd = dzs["geology_trczltzz"].ToString();
                        foundation_zzlt = dzs["geology_trfzd"].ToString();
                        foundation_blc = dzs["geology_trgsw"].ToString();
                        foundation_tjsl = dzs["geology_trdsw"].ToString();
                        foundation_zzzjgg = dzs["geology_trxwcsd"].ToString();
                        foundation_zzzjzj = dzs["geology_trylkzj"].ToString();
                        foundation_tjzjgg = dzs["geology_trxwcjbrxczl"].ToString();
                        foundation_tjzjzj = dzs["geology_trnjl"].ToString();
                        foundation_dbzjgg = dzs["geology_trnmzj"].ToString();
                        foundation_dbzjzj = dzs["geology_trdjxs"].ToString();
                        foundation_jcgksl = dzs["geology_trkbtthdmxtcs"].ToString();
                        foundation_zjjd = dzs["geology_ysdajxjqqd"].ToString();
                        foundation_yslb = dzs["geology_gjysjhxtsjnjqd"].ToString();
                        foundation_ysfhcd = dzs["geology_ysysjhxtsjnjqd"].ToString();
                        foundation_sgcd = dzs["geology_fhcd"].ToString();
                        foundation_jsbs = dzs["geology_zjctrcs"].ToString();
                        foundation_jglx = dzs["geology_dmczdzdwy"].ToString();
                    }
                    dzs.Close();
                    // Loads the line_tower_xx row(s) for this tower, position and mark to read
                    // tower_tmax. The code expects at least one match: with none, numtower is 0
                    // and indexing row -1 throws.
                    OleDbDataAdapter ga = new OleDbDataAdapter(" SELECT * from line_tower_xx where tower_no='" + geos["tower_no"].ToString() + "'and transmission_no='" + geos["transmission_no"].ToString() + "'and tower_xx=" + geos["tower_no_xx"] + "and tower_mark='" + geos["tower_no_mark"].ToString() + "'", mxacc);
                    DataSet table1 = new DataSet();
                    ga.Fill(table1, "line_tower_xx");
                    int numtower = table1.Tables[0].Rows.Count;
                    string maxtower = (table1.Tables[0].Rows[numtower - 1]["tower_tmax"]).ToString();
                    // Each branch below handles one foundation type named by jjlx. The literals
                    // are all different, so at most one branch runs for a row, and a type with no
                    // branch gets no condition rows. The checks are separate ifs, not else-ifs.
                    if (jjlx == "台阶式基础")
                    {
                        // Count checks on cond_no keep this step from adding a second condition
                        // row for the same key when two foundation detail rows produce the same
                        // cond_no.
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_tjsjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            // Copies the template row from fcond_no under the new key, replacing
                            // foundation_cltjjcsl with hcld. If no template row exists, the
                            // insert-select adds nothing, yet the range row below is still
                            // inserted.
                            string atj = "insert into foundation_tjsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_tjsjc where towermessage_no='" + fcond_no + "'";
                            DataSet data3 = new DataSet();
                            OleDbDataAdapter n = new OleDbDataAdapter(atj, mxacc);
                            n.Fill(data3, "foundation_tjsjc");
                            // Picks one of three fixed value sets by tower_tmax: below 1000, above
                            // 1000 and below 2000, or otherwise. Exactly 1000 falls to the third
                            // set, as does 2000 or more; 1500 takes the second.
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','0','300','0','600','900','1900','3800','1800','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','0','300','0','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','0','300','0','1200','2000','3000','6000','3000','5000')";
                            }
                            // The range row is written only together with a new condition row,
                            // inside the same count check, so a key already present gets neither.
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        // Adds the default foundation_tjcc dimension row unless one exists for
                        // this key and type. The check includes the type name, unlike the
                        // condition-table check above.
                        OleDbCommand cel_cc = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc.ExecuteScalar().ToString()) == 0)
                        {
                            string atj = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','400','400','400','400','" + geos["transmission_no"].ToString() + "')";
                            DataSet data3 = new DataSet();
                            OleDbDataAdapter n = new OleDbDataAdapter(atj, mxacc);
                            n.Fill(data3, "foundation_tjcc");
                        }
                        // Adds the default foundation_jcgkcc row in the same way. This table's
                        // type column is spelled foundationg_jclx, and the query has to use that
                        // spelling.
                        OleDbCommand cel1_cc = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc.ExecuteScalar().ToString()) == 0)
                        {
                            string atj = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','4300','4300','" + geos["transmission_no"].ToString() + "')";
                            DataSet data3 = new DataSet();
                            OleDbDataAdapter n = new OleDbDataAdapter(atj, mxacc);
                            n.Fill(data3, "foundation_jcgkcc");
                        }
                    }
                    // Same pattern for this type. The template copy carries three more pairs of
                    // columns than the first type, and the range row fills a different set of yhfw
                    // columns from the first type's.
                    if (jjlx == "板式直柱基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bszzjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atbs = "insert into foundation_bszzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_bszzjc where towermessage_no='" + fcond_no + "'";
                            DataSet data5 = new DataSet();
                            OleDbDataAdapter n5 = new OleDbDataAdapter(atbs, mxacc);
                            n5.Fill(data5, "foundation_bszzjc");
                            // Same three tower_tmax bands as above. The value sets of this type
                            // are also used by the three types that follow it.
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        // This type's default tjcc row has different values from the first type.
                        // Types that share value sets are listed with each branch.
                        OleDbCommand cel_cc8 = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc8.ExecuteScalar().ToString()) == 0)
                        {
                            string atbs = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','500','400','1000','400','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbs, mxacc);
                            n1.Fill(data1, "foundation_tjcc");
                        }
                        // The jcgkcc defaults here are the same as most later types. Only some
                        // rock and pile types use their own values.
                        OleDbCommand cel1_cc8 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc8.ExecuteScalar().ToString()) == 0)
                        {
                            string atbs = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbs, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // This type copies bottom-slab columns (foundation_db*) in place of
                    // foundation_tjsl. Its range rows use the same values as the type above.
                    if (jjlx == "板式直柱斜坡底板基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bszzxpdbjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atdq = "insert into foundation_bszzxpdbjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsk,foundation_dbxk,foundation_dbpg,foundation_dbdg,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsk,foundation_dbxk,foundation_dbpg,foundation_dbdg,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_bszzxpdbjc where towermessage_no='" + fcond_no + "'";
                            DataSet data7 = new DataSet();
                            OleDbDataAdapter n7 = new OleDbDataAdapter(atdq, mxacc);
                            n7.Fill(data7, "foundation_bszzxpdbjc");
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        // This branch adds no foundation_tjcc row. Only the condition, range and
                        // jcgkcc rows are created for this type.
                        OleDbCommand cel1_cc9 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc9.ExecuteScalar().ToString()) == 0)
                        {
                            string atdq = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atdq, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }

                    // This type copies the longest column list among the slab types, including the
                    // foundation_jg* and foundation_tt* groups. A template missing any of those
                    // columns makes the insert-select fail.
                    if (jjlx == "板式斜柱基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bsxzjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atbbx = "insert into foundation_bsxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no from foundation_bsxzjc where towermessage_no='" + fcond_no + "'";
                            DataSet data9 = new DataSet();
                            OleDbDataAdapter n9 = new OleDbDataAdapter(atbbx, mxacc);
                            n9.Fill(data9, "foundation_bsxzjc");
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        // Uses the tjcc values that the two later inclined-column types repeat.
                        // Its jcgkcc values differ from the straight-column types.
                        OleDbCommand cel_cc10 = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc10.ExecuteScalar().ToString()) == 0)
                        {
                            string atbbx = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','400','400','650','300','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbbx, mxacc);
                            n1.Fill(data1, "foundation_tjcc");
                        }
                        OleDbCommand cel1_cc10 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc10.ExecuteScalar().ToString()) == 0)
                        {
                            string atbbx = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','7600','5700','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbbx, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    if (jjlx == "板式直柱下沉式基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bszzxcsjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atbdq = "insert into foundation_bszzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_bszzxcsjc where towermessage_no='" + fcond_no + "'";
                            DataSet data11 = new DataSet();
                            OleDbDataAdapter n11 = new OleDbDataAdapter(atbdq, mxacc);
                            n11.Fill(data11, "foundation_bszzxcsjc");
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        OleDbCommand cel_cc11 = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc11.ExecuteScalar().ToString()) == 0)
                        {
                            string atbdq = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','500','400','1000','400','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbdq, mxacc);
                            n1.Fill(data1, "foundation_tjcc");

                        }
                        OleDbCommand cel1_cc11 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc11.ExecuteScalar().ToString()) == 0)
                        {
                            string atbdq = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbdq, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // Combines the five leading columns of the previous type with the long
                    // inclined-column list. Its tjcc defaults match the inclined-column type, and
                    // its jcgkcc values differ from it in the last figure only.
                    if (jjlx == "板式斜柱下沉式基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bsxzxcsjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atbsxx = "insert into foundation_bsxzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) select '" + cond_no + "',foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no from foundation_bsxzxcsjc where towermessage_no='" + fcond_no + "'";
                            DataSet data13 = new DataSet();
                            OleDbDataAdapter n13 = new OleDbDataAdapter(atbsxx, mxacc);
                            n13.Fill(data13, "foundation_bsxzxcsjc");
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        OleDbCommand cel_cc12 = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc12.ExecuteScalar().ToString()) == 0)
                        {
                            string atbsxx = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','400','400','650','300','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbsxx, mxacc);
                            n1.Fill(data1, "foundation_tjcc");
                        }
                        OleDbCommand cel1_cc12 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc12.ExecuteScalar().ToString()) == 0)
                        {
                            string atbsxx = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','7600','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbsxx, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // A shorter inclined-column copy that includes only the two
                    // foundation_ttzmpd/ttcmpd columns from the long list. Range, tjcc and jcgkcc
                    // defaults match the previous type.
                    if (jjlx == "板式斜柱地栓式基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bsxzdssjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atbsxxds = "insert into foundation_bsxzdssjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_bsxzdssjc where towermessage_no='" + fcond_no + "'";
                            DataSet data15 = new DataSet();
                            OleDbDataAdapter n15 = new OleDbDataAdapter(atbsxxds, mxacc);
                            n15.Fill(data15, "foundation_bsxzdssjc");
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        OleDbCommand cel_cc13 = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc13.ExecuteScalar().ToString()) == 0)
                        {
                            string atbsxxds = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','400','400','650','300','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbsxxds, mxacc);
                            n1.Fill(data1, "foundation_tjcc");
                        }
                        OleDbCommand cel1_cc13 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc13.ExecuteScalar().ToString()) == 0)
                        {
                            string atbsxxds = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','7600','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbsxxds, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // This type copies the two rock columns (foundation_yslb, foundation_ysfhcd)
                    // and writes no range row at all. Only the condition copy and the two
                    // dimension rows are created.
                    if (jjlx == "岩石地面重力式基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_ysdmzlsjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atdb = "insert into foundation_ysdmzlsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_yslb,foundation_ysfhcd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_yslb,foundation_ysfhcd,transmission_no from foundation_ysdmzlsjc where towermessage_no='" + fcond_no + "'";
                            DataSet data15 = new DataSet();
                            OleDbDataAdapter n15 = new OleDbDataAdapter(atdb, mxacc);
                            n15.Fill(data15, "foundation_ysdmzlsjc");
                        }

                        // The tjcc insert here fills only the first width/height pair. The second
                        // pair is left to the table's defaults, unlike the other types, which set
                        // both.
                        OleDbCommand cel_cc14 = new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + cond_no + "'and foundation_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel_cc14.ExecuteScalar().ToString()) == 0)
                        {
                            string atdb = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','700','1900','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1112 = new DataSet();
                            OleDbDataAdapter ndb = new OleDbDataAdapter(atdb, mxacc);
                            ndb.Fill(data1112, "foundation_tjcc");
                        }

                        OleDbCommand cel1_cc14 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc14.ExecuteScalar().ToString()) == 0)
                        {
                            string atdb = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','5640','4640','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1112 = new DataSet();
                            OleDbDataAdapter ndb = new OleDbDataAdapter(atdb, mxacc);
                            ndb.Fill(data1112, "foundation_jcgkcc");
                        }
                    }
                    // The range row of this type uses a different yhfw column group (tw*) with a
                    // base_type literal of its own, and has only two bands instead of three.
                    if (jjlx == "全掏挖基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_qtwjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {

                            string atqtwwj = "insert into foundation_qtwjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_qtwjc where towermessage_no='" + fcond_no + "'";
                            DataSet data2 = new DataSet();
                            OleDbDataAdapter n2 = new OleDbDataAdapter(atqtwwj, mxacc);
                            n2.Fill(data2, "foundation_qtwjc");
                            // Two bands only: tower_tmax below 1000 takes the first set.
                            // Everything else, including exactly 1000, takes the second.
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','原状土基础','500','1200','800','1200','2000','4000','40','45')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','原状土基础','800','1500','1000','2000','3000','6000','40','45')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        OleDbCommand cel1_cc8 = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(cel1_cc8.ExecuteScalar().ToString()) == 0)
                        {
                            string atqtwwj = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atqtwwj, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // This type adds foundation_dbsyz* columns to the template copy. No band is
                    // used: one fixed range row is written whatever tower_tmax is.
                    if (jjlx == "半掏挖直柱基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_btwzzjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {

                            string atdyz = "insert into foundation_btwzzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_btwzzjc where towermessage_no='" + fcond_no + "'";
                            DataSet data4 = new DataSet();
                            OleDbDataAdapter n4 = new OleDbDataAdapter(atdyz, mxacc);
                            n4.Fill(data4, "foundation_btwzzjc");


                            // Fixed range values that do not depend on tower_tmax. The
                            // inclined-column type below writes the identical row.
                            ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twyzgdmin,twyzgdmax,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','原状土基础','400','600','500','900','500','1000','2000','4000','40','45')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");

                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atdyz = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atdyz, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");

                        }

                    }
                    // Combines this type's columns with the long inclined-column group. The range
                    // row and jcgkcc defaults match the type above.
                    if (jjlx == "半掏挖斜柱基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_btwxzjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {

                            string atdyzxz = "insert into foundation_btwxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no from foundation_btwxzjc where towermessage_no='" + fcond_no + "'";
                            DataSet data40 = new DataSet();
                            OleDbDataAdapter n40 = new OleDbDataAdapter(atdyzxz, mxacc);
                            n40.Fill(data40, "foundation_btwxzjc");


                            ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twyzgdmin,twyzgdmax,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','原状土基础','400','600','500','900','500','1000','2000','4000','40','45')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");

                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atdyzxz = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atdyzxz, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");

                        }

                    }
                    // This type copies the extra foundation_sstdzt column and writes no range row.
                    // Its jcgkcc default differs from the plain type of the same family in the
                    // first value.
                    if (jjlx == "全掏挖基础(戈壁碎石土)")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_qtwjc_gbsst WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {


                            // foundation_sstdzt sits in the column list between foundation_zlsjc
                            // and the replaced foundation_cltjjcsl, so the two lists must keep the
                            // same order for hcld to land in the right column.
                            string atqtwjcgbssd = "insert into foundation_qtwjc_gbsst(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_sstdzt,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,foundation_sstdzt,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_qtwjc_gbsst where towermessage_no='" + fcond_no + "'";
                            DataSet data2 = new DataSet();
                            OleDbDataAdapter n2 = new OleDbDataAdapter(atqtwjcgbssd, mxacc);
                            n2.Fill(data2, "foundation_qtwjc_gbsst");


                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atqtwjcgbssd = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','24','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atqtwjcgbssd, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }

                    }
                    // Rock type with a short column list built around foundation_jdzj/jcsm/jclt.
                    // Its range row uses the ysjc* columns and does not depend on tower_tmax.
                    if (jjlx == "岩石嵌固基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_ysqgjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atyqg = "insert into foundation_ysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_ltxz,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_ltxz,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_ysqgjc where towermessage_no='" + fcond_no + "'";
                            DataSet datae = new DataSet();
                            OleDbDataAdapter ne = new OleDbDataAdapter(atyqg, mxacc);
                            ne.Fill(datae, "foundation_ysqgjc");

                            // Fixed rock range values, written under the rock base_type literal.
                            // The next type writes the same row.
                            ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ysjcjdzjmin,ysjcjdzjmax,ysjcjdizjmin,ysjcjdizjmax,ysjcmsmin,ysjcmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','岩石类基础','800','1000','1800','3000','2000','3000')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");



                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atyqg = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atyqg, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // Adds foundation_blc and the main-bar columns to the previous rock list.
                    // Range and jcgkcc rows match the previous type.
                    if (jjlx == "岩石嵌固高柱基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_ysqggzjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atyqggz = "insert into foundation_ysqggzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_blc,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_blc,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_ysqggzjc where towermessage_no='" + fcond_no + "'";
                            DataSet datag = new DataSet();
                            OleDbDataAdapter ng = new OleDbDataAdapter(atyqggz, mxacc);
                            ng.Fill(datag, "foundation_ysqggzjc");


                            ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ysjcjdzjmin,ysjcjdzjmax,ysjcjdizjmin,ysjcjdizjmax,ysjcmsmin,ysjcmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','岩石类基础','800','1000','1800','3000','2000','3000')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atyqggz = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atyqggz, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // Copies the excavated-type column list into this rock type's table. Its range
                    // row uses the qtw* columns, with values of its own and no band.
                    if (jjlx == "掏挖型岩石嵌固基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_twxysqgjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atyqg = "insert into foundation_twxysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_twxysqgjc where towermessage_no='" + fcond_no + "'";
                            DataSet datar = new DataSet();
                            OleDbDataAdapter nx = new OleDbDataAdapter(atyqg, mxacc);
                            nx.Fill(datar, "foundation_twxysqgjc");

                            ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,qtwytgdmin,qtwytgdmax,qtwzkmin,qtwzkmax,qtwmsmin,qtwmsmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','岩石类基础','300','500','800','1600','2000','4000')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atyqg = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','18','5800','5800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atyqg, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // This type writes no range row. Only the condition copy and a jcgkcc row are
                    // created, and the jcgkcc values are its own.
                    if (jjlx == "岩石直锚基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_yszmjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string ataa = "insert into foundation_yszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_mkzj,foundation_mksd,foundation_ffhchd,foundation_ffhckd,foundation_ffhcsg,foundation_mjjkdjl,foundation_jcgksl,foundation_zjjd,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_mkzj,foundation_mksd,foundation_ffhchd,foundation_ffhckd,foundation_ffhcsg,foundation_mjjkdjl,foundation_jcgksl,foundation_zjjd,transmission_no from foundation_yszmjc where towermessage_no='" + fcond_no + "'";
                            DataSet datez = new DataSet();
                            OleDbDataAdapter nz = new OleDbDataAdapter(ataa, mxacc);
                            nz.Fill(datez, "foundation_yszmjc");

                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string ataa = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','27','10800','10800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ataa, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }

                    // Copies a cap-and-anchor column list. The range row fills mksd* and 305ctg*
                    // columns, whose names are used as they stand.
                    if (jjlx == "承台式岩石直锚基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_ctsyszmjc WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string ataaf = "insert into foundation_ctsyszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_ysfhcd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzpy,foundation_ctkd,foundation_ctgd,foundation_mksl,foundation_mkzj,foundation_mksd,foundation_mkjj,foundation_zzbhc,foundation_ctbhc,foundation_zzlt,foundation_mjbhc,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_xljczxgk,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_lntqddj,foundation_ysfhcd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzpy,foundation_ctkd,foundation_ctgd,foundation_mksl,foundation_mkzj,foundation_mksd,foundation_mkjj,foundation_zzbhc,foundation_ctbhc,foundation_zzlt,foundation_mjbhc,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_xljczxgk,transmission_no from foundation_ctsyszmjc where towermessage_no='" + fcond_no + "'";
                            DataSet datai = new DataSet();
                            OleDbDataAdapter ni = new OleDbDataAdapter(ataaf, mxacc);
                            ni.Fill(datai, "foundation_ctsyszmjc");

                            // Fixed range values for this type, with no band. The jcgkcc values
                            // below are also specific to it.
                            ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,mksdmin,mksdmax,305ctgmin,305ctgmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','岩石类基础','3000','6000','500','1500')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string ataaf = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','24','7100','7100','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1612 = new DataSet();
                            OleDbDataAdapter n16 = new OleDbDataAdapter(ataaf, mxacc);
                            n16.Fill(data1612, "foundation_jcgkcc");
                        }
                    }
                    // The first of the pile types. Each copies a pile column list from its
                    // template, writes a pile range row under a shared base_type literal with
                    // three tower_tmax bands, and adds a two-set jcgkcc row.
                    if (jjlx == "单桩基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_dz WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atdz = "insert into foundation_dz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no from foundation_dz where towermessage_no='" + fcond_no + "'";
                            DataSet data13 = new DataSet();
                            OleDbDataAdapter n13 = new OleDbDataAdapter(atdz, mxacc);
                            n13.Fill(data13, "foundation_dz");

                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','400','1000','100','4000','15000','500')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','600','1500','100','8000','18000','500')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','1000','2000','100','10000','25000','500')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");


                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            // Pile types fill two sets of jcgkcc columns (…1 and …2), where the
                            // other types fill only the first set.
                            string atdz = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','8200','8200','24','8800','8800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1612 = new DataSet();
                            OleDbDataAdapter n16 = new OleDbDataAdapter(atdz, mxacc);
                            n16.Fill(data1612, "foundation_jcgkcc");
                        }
                    }
                    // Extends the single-pile columns with cap, connecting-beam and extra-bar
                    // columns. It also copies foundation_jssbj, which the next type leaves out.
                    if (jjlx == "低承台桩基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_dctz WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atdct = "insert into foundation_dctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no from foundation_dctz where towermessage_no='" + fcond_no + "'";
                            DataSet data13 = new DataSet();
                            OleDbDataAdapter n13 = new OleDbDataAdapter(atdct, mxacc);
                            n13.Fill(data13, "foundation_dctz");

                            // Adds the ctg* columns and zxj to the pile range row. The middle and
                            // upper bands use pile values that differ from the single-pile type.
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','400','1000','100','4000','15000','500','300','800','100','3')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','500','800','100','8000','18000','500','600','1000','100','3')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','600','1000','100','10000','25000','500','800','1500','100','3')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }

                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atdct = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','8200','8200','24','8800','8800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1612 = new DataSet();
                            OleDbDataAdapter n16 = new OleDbDataAdapter(atdct, mxacc);
                            n16.Fill(data1612, "foundation_jcgkcc");
                        }
                    }
                    // Same column list and defaults as the type above, except that
                    // foundation_jssbj is not copied.
                    if (jjlx == "高承台桩基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_gctz WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atgct = "insert into foundation_gctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no from foundation_gctz where towermessage_no='" + fcond_no + "'";
                            DataSet data13 = new DataSet();
                            OleDbDataAdapter n13 = new OleDbDataAdapter(atgct, mxacc);
                            n13.Fill(data13, "foundation_gctz");

                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','400','1000','100','4000','15000','500','300','800','100','3')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','500','800','100','8000','18000','500','600','1000','100','3')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','600','1000','100','10000','25000','500','800','1500','100','3')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atgct = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','8200','8200','24','8800','8800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atgct, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // Same as the previous pile types, except that foundation_jssbj is placed
                    // before foundation_sfydxs. The column list and the select list must keep that
                    // same order.
                    if (jjlx == "板桩复合直柱基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_bzfhzz WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atbz = "insert into foundation_bzfhzz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_jssbj,foundation_sfydxs,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_jssbj,foundation_sfydxs,transmission_no from foundation_bzfhzz where towermessage_no='" + fcond_no + "'";
                            DataSet data13 = new DataSet();
                            OleDbDataAdapter n13 = new OleDbDataAdapter(atbz, mxacc);
                            n13.Fill(data13, "foundation_bzfhzz");

                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','400','1000','100','4000','15000','500','300','800','100','3')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','500','800','100','8000','18000','500','600','1000','100','3')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','600','1000','100','10000','25000','500','800','1500','100','3')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atbz = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','8200','8200','24','8800','8800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atbz, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }
                    // This pile type adds the foundation_dspxz and hole/expansion columns (sfkd,
                    // kdk, kdg and others) to its template copy.
                    if (jjlx == "人工挖孔桩基础")
                    {
                        OleDbCommand cel = new OleDbCommand("SELECT count(*) FROM foundation_rgwkz WHERE towermessage_no = '" + cond_no + "'", mxacc);
                        if (int.Parse(cel.ExecuteScalar().ToString()) == 0)
                        {
                            string atrg = "insert into foundation_rgwkz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_dspxz,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_sfkd,foundation_zdbhcg,foundation_kdk,foundation_kdg,foundation_dbytg,foundation_dbyxgd,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) select '" + cond_no + "',foundation_tower,foundation_type,foundation_zlsjc,'" + hcld + "',foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_dspxz,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_sfkd,foundation_zdbhcg,foundation_kdk,foundation_kdg,foundation_dbytg,foundation_dbyxgd,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no from foundation_rgwkz where towermessage_no='" + fcond_no + "'";
                            DataSet data13 = new DataSet();
                            OleDbDataAdapter n13 = new OleDbDataAdapter(atrg, mxacc);
                            n13.Fill(data13, "foundation_rgwkz");

                            // Uses the single-pile band values plus a fixed kdmin/kdmax pair,
                            // which does not change with tower_tmax.
                            if (Convert.ToDouble(maxtower) < 1000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,kdmin,kdmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','400','1000','100','4000','15000','500','100','400')";
                            }
                            else if (Convert.ToDouble(maxtower) > 1000 && Convert.ToDouble(maxtower) < 2000)
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,kdmin,kdmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','600','1500','100','8000','18000','500','100','400')";
                            }
                            else
                            {
                                ys = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,kdmin,kdmax) VALUES ('" + geos["tower_no_xx"].ToString() + "','" + geos["tower_no_mark"].ToString() + "','" + geos["transmission_no"].ToString() + "','" + jjlx + "','" + geos["tower_no"].ToString() + "','" + geos["geology_no"].ToString() + "','桩基础','1000','2000','100','10000','25000','500','100','400')";
                            }
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(ys, mxacc);
                            n1.Fill(data1, "yhfw");
                        }
                        OleDbCommand celad = new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + cond_no + "'and foundationg_jclx='" + jjlx + "'", mxacc);
                        if (int.Parse(celad.ExecuteScalar().ToString()) == 0)
                        {
                            string atrg = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + cond_no + "','" + jjlx + "','21','8200','8200','24','8800','8800','" + geos["transmission_no"].ToString() + "')";
                            DataSet data1 = new DataSet();
                            OleDbDataAdapter n1 = new OleDbDataAdapter(atrg, mxacc);
                            n1.Fill(data1, "foundation_jcgkcc");
                        }
                    }

                }

                #endregion
                #endregion

                // Closes the rebuild connection before the next form opens, so the modal form does
                // not run with this connection still open.
                mxacc.Close();
                using frmPathTwo_3 frmPathTwo_3 = new frmPathTwo_3();
                // Shows the next step modally. The using declaration disposes the form when the
                // enclosing block ends, after the dialog closes.
                frmPathTwo_3.ShowDialog();


            }
            else
            {

                using frmPathTwo_3 frmPathTwo_3 = new frmPathTwo_3();
                // Detail rows already exist, so no rebuild runs. The next step opens with the data
                // from the earlier build, and this form's grid changes are not applied.
                frmPathTwo_3.ShowDialog();
            }

            #endregion

            #endregion

        }



        #endregion
    }
}
