/*
 * Runs a batch foundation calculation over a range of towers and their boreholes, once the check
 * from HaspCheck.ClassHasp passes. Two passes may run one after the other, each on its own OleDb
 * connection. When Public.sfjs1 is set, each borehole's grid rows are first prepared on the UI
 * thread and sorted by foundation name into seven array families. The families are then calculated
 * at the same time, the SQL text the workers collect in the shared list field is executed, the
 * grid is reloaded, and for each borehole the row with the lowest foundation_hnt/foundation_gc
 * cost is ticked. When Public.sfjs is set, each borehole is instead handed in turn to
 * CalculateBorehole. Both passes take their range from Public.fwstart, Public.fwend, Public.text42
 * and Public.borehole, drive the form by writing comboBox2 and comboBox1, lock the controls until
 * they finish, and send any exception to EndRunWithError, which unlocks them and reports it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        /// <summary>
        /// Click handler for button8 that starts the batch run. It first runs CheckHasp and opens
        /// frmFw, then runs the parallel pass and the sequential pass in that order, each guarded
        /// by its own Public flag. Nothing is calculated when the check fails.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            HaspCheck.ClassHasp ch = new HaspCheck.ClassHasp();
            // Any exception from CheckHasp ends the click silently, with no message and no
            // calculation.
            try
            {
                ch.CheckHasp();
            }
            catch
            {
                return;
            }
            // A Check_result of "0" also ends the click silently; any other value lets the run go
            // on.
            if (ch.Check_result == "0")
            {
                return;
            }
            // Public.text6 takes the line text before frmFw opens. frmFw is shown modally with
            // Public.sfgb cleared, and the run continues once it closes, whatever result it
            // returns. The using declaration disposes frmFw when the method exits.
            Public.text6 = this.textBox1.Text;
            using frmFw frmfw = new frmFw();
            Public.sfgb = false;
            frmfw.ShowDialog();

            // jsnum and num are used only by the sequential pass: num is the number of non-empty
            // boreholes, counted first, and jsnum is the position of the current one. Each of the
            // other seven counters is both the fill level of its family's arrays and the next free
            // index in them.
            int jsnum = 0;
            int num = 0;
            int httnum = 0;
            int yztnum = 0;
            int yztgbssnum = 0;
            int ysnum = 0;
            int yssnum = 0;
            int zjcnum = 0;
            int rgwkznum = 0;
            // Each foundation family gets seven parallel arrays indexed by its own counter. The
            // bare array holds the file path stem, "1" the result table name, "2" the
            // tower-number-plus-borehole key, "3" the foundation name, "4" the line, "5" the tower
            // and "6" the borehole. Every array starts with 1000 entries, and a family's seven
            // arrays are doubled together whenever its counter reaches their length.
            string[] htt = new string[1000];
            string[] htt1 = new string[1000];
            string[] htt2 = new string[1000];
            string[] htt3 = new string[1000];
            string[] htt4 = new string[1000];
            string[] htt5 = new string[1000];
            string[] htt6 = new string[1000];
            string[] yzt = new string[1000];
            string[] yzt1 = new string[1000];
            string[] yzt2 = new string[1000];
            string[] yzt3 = new string[1000];
            string[] yzt4 = new string[1000];
            string[] yzt5 = new string[1000];
            string[] yzt6 = new string[1000];
            string[] yztgbss = new string[1000];
            string[] yztgbss1 = new string[1000];
            string[] yztgbss2 = new string[1000];
            string[] yztgbss3 = new string[1000];
            string[] yztgbss4 = new string[1000];
            string[] yztgbss5 = new string[1000];
            string[] yztgbss6 = new string[1000];
            string[] ys = new string[1000];
            string[] ys1 = new string[1000];
            string[] ys2 = new string[1000];
            string[] ys3 = new string[1000];
            string[] ys4 = new string[1000];
            string[] ys5 = new string[1000];
            string[] ys6 = new string[1000];
            string[] yss = new string[1000];
            string[] yss1 = new string[1000];
            string[] yss2 = new string[1000];
            string[] yss3 = new string[1000];
            string[] yss4 = new string[1000];
            string[] yss5 = new string[1000];
            string[] yss6 = new string[1000];
            string[] zjc = new string[1000];
            string[] zjc1 = new string[1000];
            string[] zjc2 = new string[1000];
            string[] zjc3 = new string[1000];
            string[] zjc4 = new string[1000];
            string[] zjc5 = new string[1000];
            string[] zjc6 = new string[1000];
            string[] rgwkz = new string[1000];
            string[] rgwkz1 = new string[1000];
            string[] rgwkz2 = new string[1000];
            string[] rgwkz3 = new string[1000];
            string[] rgwkz4 = new string[1000];
            string[] rgwkz5 = new string[1000];
            string[] rgwkz6 = new string[1000];
            // The dxcjs* workers append SQL statements to this shared list (each append under a
            // lock on it). The statements run on the UI thread only after Parallel.Invoke has
            // returned.
            list = new List<string>();
            // First pass, on a connection that the using block disposes. It does work only when
            // Public.sfjs1 is set; otherwise it just opens and closes the connection.
            using (OleDbConnection oleDbConnection = new OleDbConnection(Public.str))
            {
                try
                {
                    oleDbConnection.Open();
                    if (Public.sfjs1)//多线程计算
                    {
                        Stopwatch stopwatch = new Stopwatch();
                        stopwatch.Start();
                        // The controls stay disabled for the whole pass. If an exception is
                        // thrown, the catch below enables them again and shows the error.
                        this.label13.Visible = true;
                        this.label13.Text = "多线程数据准备，请稍后...";
                        this.groupBox1.Enabled = false;
                        this.button8.Enabled = false;
                        this.button9.Enabled = false;
                        this.dataGridView1.Enabled = false;
                        this.DataGridView3.Enabled = false;
                        this.button5.Enabled = false;
                        this.button6.Enabled = false;
                        this.button10.Enabled = false;
                        //多线程
                        for (int i2 = Public.fwstart - 1; i2 < Public.fwend; i2++)
                        {
                            // comboBox2 takes the tower at the same index in Public.Arra6. Its
                            // text is read again further down, when txt is built for the row.
                            this.comboBox2.Text = Convert.ToString(Public.Arra6[i2]);
                            // Borehole columns start at index 4 and stop before Public.text42. A
                            // null or empty cell is skipped, so a tower's row may contain gaps.
                            for (int i1 = 4; i1 < Public.text42; i1++)
                            {
                                if (Public.borehole[i2, i1] != "" && Public.borehole[i2, i1] != null)
                                {
                                    this.comboBox1.Text = Public.borehole[i2, i1];
                                    // When Public.jcxx or Public.cyxx is set, existing
                                    // line_foundation rows for this line, tower and borehole are
                                    // removed first. The delete is the adapter's select command,
                                    // so Fill runs it. The count below then finds zero rows, and
                                    // the selection form is opened again.
                                    if (Public.jcxx||Public.cyxx)
                                    {
                                        OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" delete * from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?", oleDbConnection);
                                        // OleDb binds the ? placeholders by position, not by the @
                                        // names. The AddWithValue calls must therefore stay in the
                                        // order transmission_no, tower_no, geology_no to match the
                                        // query.
                                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@tower_no", this.textBox2.Text);
                                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@geology_no", this.comboBox1.Text);
                                        DataSet dataSet = new DataSet();
                                        oleDbDataAdapter.Fill(dataSet, "line_foundation");
                                    }
                                    // The count decides whether rows already exist for this line,
                                    // tower and borehole. Only when there are none is
                                    // frmFoundationSelect_1 opened, with Public.text11, text21 and
                                    // text22 carrying the keys and Public.zdjs set.
                                    OleDbCommand oleDbCommand = new OleDbCommand(" SELECT count(*) from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", oleDbConnection);
                                    oleDbCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                                    oleDbCommand.Parameters.AddWithValue("@tower_no", this.textBox2.Text);
                                    oleDbCommand.Parameters.AddWithValue("@geology_no", this.comboBox1.Text);
                                    new DataSet();
                                    // ExecuteScalar returns the count as an object. It is turned
                                    // into text and parsed, so a result of 0 means no stored rows
                                    // for this key.
                                    if (int.Parse(oleDbCommand.ExecuteScalar().ToString()) == 0)
                                    {
                                        Public.text11 = this.textBox1.Text;
                                        Public.text21 = this.comboBox1.Text;
                                        Public.text22 = this.textBox2.Text;
                                        Public.zdjs = true;
                                        frmFoundationSelect_1 frmFoundationSelect_ = new frmFoundationSelect_1();
                                        frmFoundationSelect_.Show();
                                        // The grid is rebound from line_foundation only when the
                                        // form's DialogResult is OK. Otherwise dataGridView1 keeps
                                        // the rows it already shows, and those rows are prepared
                                        // below.
                                        if (frmFoundationSelect_.DialogResult == DialogResult.OK)
                                        {
                                            // The reload uses a second connection, which is closed
                                            // again before Fill. Fill opens and closes a closed
                                            // connection by itself, so the query still runs.
                                            OleDbConnection oleDbConnection2 = new OleDbConnection(Public.str);
                                            string selectCommand = " SELECT distinct * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                                            oleDbConnection2.Open();
                                            OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(selectCommand, oleDbConnection2);
                                            oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text11);
                                            oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text22);
                                            oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text21);
                                            DataSet dataSet2 = new DataSet();
                                            oleDbConnection2.Close();
                                            oleDbDataAdapter2.Fill(dataSet2, "line_foundation");
                                            // The transmission_no and ID columns are hidden after
                                            // binding. Both must exist in the bound table: the
                                            // Columns indexer returns null for a missing name, and
                                            // setting Visible on that null throws.
                                            this.dataGridView1.DataSource = dataSet2.Tables["line_foundation"];
                                            this.dataGridView1.Columns["transmission_no"].Visible = false;
                                            this.dataGridView1.Columns["ID"].Visible = false;
                                            for (int j = 0; j < this.dataGridView1.RowCount; j++)
                                            {
                                                // b still holds the towermessage_no from the most
                                                // recent tower_message lookup, made for an earlier
                                                // row or borehole. That value is written into every
                                                // row's tower_no cell.
                                                this.dataGridView1.Rows[j].Cells["tower_no"].Value = b;
                                            }
                                        }
                                    }
                                    // empty ends up holding the foundation_no of the row being
                                    // processed. That exact name picks the array family below.
                                    string empty = "";
                                    // Every grid row for this borehole is prepared for calculation
                                    // here. Its result cells are cleared, its files are reset,
                                    // datcreate is called, and the row is routed to at most one
                                    // family.
                                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                                    {
                                        // foundation_hnt and foundation_gc are cleared so no
                                        // earlier result stays in the grid for this row while it
                                        // waits to be recalculated.
                                        this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value = null;
                                        this.dataGridView1.Rows[i].Cells["foundation_gc"].Value = null;
                                        OleDbDataAdapter oleDbDataAdapter3 = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oleDbConnection);
                                        oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("@towermessage_tower", this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString());
                                        oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                                        DataSet dataSet3 = new DataSet();
                                        oleDbDataAdapter3.Fill(dataSet3, "tower_message");
                                        // b takes the towermessage_no of the last tower_message
                                        // row that matches the row's tower_no1 and the line. If no
                                        // row matches, count - 1 is -1, Rows[-1] throws, and the
                                        // pass ends through EndRunWithError.
                                        int count = dataSet3.Tables[0].Rows.Count;
                                        b = dataSet3.Tables[0].Rows[count - 1]["towermessage_no"].ToString();
                                        // Public.text12 is b directly followed by geology_no; for
                                        // example, b "N5" and geology "Z1" give "N5Z1". text9 and
                                        // text10 hold the geology and the tower on their own.
                                        Public.text12 = b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                                        Public.text9 = this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString();
                                        Public.text10 = this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString();
                                        // The row's folder is
                                        // Public.text31\line\tower_no1\foundation_no, and it is
                                        // created when missing. File.Delete below throws if the
                                        // folder does not exist, although it does nothing when
                                        // only the file is absent.
                                        if (!Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()))
                                        {
                                            Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString());
                                        }
                                        // A 提资数据 folder directly under the line folder is also
                                        // created when missing, checked once for every row.
                                        if (!Directory.Exists(Public.text31 + "\\" + this.textBox1.Text + "\\提资数据"))
                                        {
                                            Directory.CreateDirectory(Public.text31 + "\\" + this.textBox1.Text + "\\提资数据");
                                        }
                                        // The old .dat and .cad files for this row are removed
                                        // first, so only files written from here on remain. The
                                        // name joins b, geology_no and foundation_no with no
                                        // separator. With text31 "R", line "L1", tower "T5",
                                        // foundation "F", b "N5" and geology "Z1", the .dat path
                                        // is R\L1\T5\F\N5Z1F.dat.
                                        File.Delete(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat");
                                        File.Delete(Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".cad");
                                        // saveFileDialog1.FileName serves only as a holder for the
                                        // .dat path handed to datcreate; no dialog is shown here.
                                        this.saveFileDialog1.FileName = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                        empty = this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                        // datcreate receives the foundation name, the .dat path,
                                        // the tower, the foundation, the geology and "1". It runs
                                        // on the UI thread, before any worker starts.
                                        this.datcreate(empty, this.saveFileDialog1.FileName, this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString(), this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString(), this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString(), "1");
                                        // A second tower_message lookup, this time by comboBox2's
                                        // tower rather than the row's tower_no1. txt is the last
                                        // matching towermessage_no followed by comboBox1's
                                        // borehole, and it fills slot 2 of whichever family the
                                        // row joins. As before, no match makes Rows[-1] throw.
                                        OleDbDataAdapter oleDbDataAdapter4 = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oleDbConnection);
                                        oleDbDataAdapter4.SelectCommand.Parameters.AddWithValue("@towermessage_tower", this.comboBox2.Text);
                                        oleDbDataAdapter4.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                                        DataSet dataSet4 = new DataSet();
                                        oleDbDataAdapter4.Fill(dataSet4, "tower_message");
                                        int count2 = dataSet4.Tables[0].Rows.Count;
                                        string txt = dataSet4.Tables[0].Rows[count2 - 1]["towermessage_no"].ToString() + this.comboBox1.Text;
                                        //多线程赋值
                                        GrowIfFull(httnum, ref htt, ref htt1, ref htt2, ref htt3, ref htt4, ref htt5, ref htt6);
                                        GrowIfFull(yztnum, ref yzt, ref yzt1, ref yzt2, ref yzt3, ref yzt4, ref yzt5, ref yzt6);
                                        GrowIfFull(yztgbssnum, ref yztgbss, ref yztgbss1, ref yztgbss2, ref yztgbss3, ref yztgbss4, ref yztgbss5, ref yztgbss6);
                                        GrowIfFull(ysnum, ref ys, ref ys1, ref ys2, ref ys3, ref ys4, ref ys5, ref ys6);
                                        GrowIfFull(yssnum, ref yss, ref yss1, ref yss2, ref yss3, ref yss4, ref yss5, ref yss6);
                                        GrowIfFull(zjcnum, ref zjc, ref zjc1, ref zjc2, ref zjc3, ref zjc4, ref zjc5, ref zjc6);
                                        GrowIfFull(rgwkznum, ref rgwkz, ref rgwkz1, ref rgwkz2, ref rgwkz3, ref rgwkz4, ref rgwkz5, ref rgwkz6);

                                        // Routing goes by exact foundation name, and each name
                                        // maps to one family and one result table name in slot 1.
                                        // A name that matches none of the checks is still prepared
                                        // and has its files reset, but it joins no family and is
                                        // not calculated in this pass.
                                        if (empty == "台阶式基础")
                                        {
                                            // htt entries store the path stem without an
                                            // extension. The worker dxcjshtt receives it in that
                                            // form.
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_tjsjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            // Only indices below the counter are filled; past it
                                            // the arrays hold nulls. The counter goes to the
                                            // worker with the arrays, passed between slot 4 and
                                            // slot 5.
                                            httnum++;
                                        }
                                        // The remaining htt names follow the same pattern and
                                        // differ only in the table name stored in slot 1.
                                        if (empty == "板式直柱基础")
                                        {
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_bszzjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            httnum++;
                                        }
                                        if (empty == "板式斜柱基础")
                                        {
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_bsxzjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            httnum++;
                                        }
                                        if (empty == "板式直柱下沉式基础")
                                        {
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_bszzxcsjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            httnum++;
                                        }
                                        if (empty == "板式斜柱下沉式基础")
                                        {
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_bsxzxcsjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            httnum++;
                                        }
                                        if (empty == "板式斜柱地栓式基础")
                                        {
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_bsxzdssjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            httnum++;
                                        }
                                        if (empty == "板式直柱斜坡底板基础")
                                        {
                                            htt[httnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            htt1[httnum] = "foundation_bszzxpdbjc";
                                            htt2[httnum] = txt;
                                            htt3[httnum] = empty;
                                            htt4[httnum] = this.textBox1.Text;
                                            htt5[httnum] = this.textBox2.Text;
                                            htt6[httnum] = this.comboBox1.Text;
                                            httnum++;
                                        }
                                        //掏挖基础
                                        if (empty == "全掏挖基础")
                                        {
                                            yzt[yztnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            yzt1[yztnum] = "foundation_qtwjc";
                                            yzt2[yztnum] = txt;
                                            yzt3[yztnum] = empty;
                                            yzt4[yztnum] = this.textBox1.Text;
                                            yzt5[yztnum] = this.textBox2.Text;
                                            yzt6[yztnum] = this.comboBox1.Text;
                                            yztnum++;
                                        }
                                        if (empty == "半掏挖直柱基础")
                                        {
                                            yzt[yztnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            yzt1[yztnum] = "foundation_btwzzjc";
                                            yzt2[yztnum] = txt;
                                            yzt3[yztnum] = empty;
                                            yzt4[yztnum] = this.textBox1.Text;
                                            yzt5[yztnum] = this.textBox2.Text;
                                            yzt6[yztnum] = this.comboBox1.Text;
                                            yztnum++;
                                        }
                                        if (empty == "半掏挖斜柱基础")
                                        {
                                            yzt[yztnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            yzt1[yztnum] = "foundation_btwxzjc";
                                            yzt2[yztnum] = txt;
                                            yzt3[yztnum] = empty;
                                            yzt4[yztnum] = this.textBox1.Text;
                                            yzt5[yztnum] = this.textBox2.Text;
                                            yzt6[yztnum] = this.comboBox1.Text;
                                            yztnum++;
                                        }
                                        // This name has its own family, yztgbss, with the worker
                                        // dxcjsysgb and the table foundation_qtwjc_gbsst, separate
                                        // from the yzt names above.
                                        if (empty == "全掏挖基础(戈壁碎石土)")
                                        {
                                            yztgbss[yztgbssnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            yztgbss1[yztgbssnum] = "foundation_qtwjc_gbsst";
                                            yztgbss2[yztgbssnum] = txt;
                                            yztgbss3[yztgbssnum] = empty;
                                            yztgbss4[yztgbssnum] = this.textBox1.Text;
                                            yztgbss5[yztgbssnum] = this.textBox2.Text;
                                            yztgbss6[yztgbssnum] = this.comboBox1.Text;
                                            yztgbssnum++;
                                        }
                                        //岩石基础
                                        if (empty == "岩石嵌固基础")
                                        {
                                            ys[ysnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            ys1[ysnum] = "foundation_ysqgjc";
                                            ys2[ysnum] = txt;
                                            ys3[ysnum] = empty;
                                            ys4[ysnum] = this.textBox1.Text;
                                            ys5[ysnum] = this.textBox2.Text;
                                            ys6[ysnum] = this.comboBox1.Text;
                                            ysnum++;
                                        }
                                        if (empty == "岩石嵌固高柱基础")
                                        {
                                            ys[ysnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            ys1[ysnum] = "foundation_ysqggzjc";
                                            ys2[ysnum] = txt;
                                            ys3[ysnum] = empty;
                                            ys4[ysnum] = this.textBox1.Text;
                                            ys5[ysnum] = this.textBox2.Text;
                                            ys6[ysnum] = this.comboBox1.Text;
                                            ysnum++;
                                        }
                                        if (empty == "岩石直锚基础")
                                        {
                                            ys[ysnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString();
                                            ys1[ysnum] = "foundation_yszmjc";
                                            ys2[ysnum] = txt;
                                            ys3[ysnum] = empty;
                                            ys4[ysnum] = this.textBox1.Text;
                                            ys5[ysnum] = this.textBox2.Text;
                                            ys6[ysnum] = this.comboBox1.Text;
                                            ysnum++;
                                        }
                                        if (empty == "承台式岩石直锚基础")
                                        {
                                            // From the yss family on, the stored path ends in
                                            // .dat, unlike the stems stored for htt, yzt, yztgbss
                                            // and ys. The matching workers receive it with the
                                            // extension.
                                            yss[yssnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            yss1[yssnum] = "foundation_ctsyszmjc";
                                            yss2[yssnum] = txt;
                                            yss3[yssnum] = empty;
                                            yss4[yssnum] = this.textBox1.Text;
                                            yss5[yssnum] = this.textBox2.Text;
                                            yss6[yssnum] = this.comboBox1.Text;
                                            yssnum++;
                                        }
                                        if (empty == "掏挖型岩石嵌固基础")
                                        {
                                            yss[yssnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            yss1[yssnum] = "foundation_twxysqgjc";
                                            yss2[yssnum] = txt;
                                            yss3[yssnum] = empty;
                                            yss4[yssnum] = this.textBox1.Text;
                                            yss5[yssnum] = this.textBox2.Text;
                                            yss6[yssnum] = this.comboBox1.Text;
                                            yssnum++;
                                        }
                                        //桩基基础
                                        if (empty == "单桩基础")
                                        {
                                            zjc[zjcnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            zjc1[zjcnum] = "foundation_dz";
                                            zjc2[zjcnum] = txt;
                                            zjc3[zjcnum] = empty;
                                            zjc4[zjcnum] = this.textBox1.Text;
                                            zjc5[zjcnum] = this.textBox2.Text;
                                            zjc6[zjcnum] = this.comboBox1.Text;
                                            zjcnum++;
                                        }
                                        if (empty == "低承台桩基础")
                                        {
                                            zjc[zjcnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            zjc1[zjcnum] = "foundation_dctz";
                                            zjc2[zjcnum] = txt;
                                            zjc3[zjcnum] = empty;
                                            zjc4[zjcnum] = this.textBox1.Text;
                                            zjc5[zjcnum] = this.textBox2.Text;
                                            zjc6[zjcnum] = this.comboBox1.Text;
                                            zjcnum++;
                                        }
                                        if (empty == "高承台桩基础")
                                        {
                                            zjc[zjcnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            // This name stores the same table name,
                                            // foundation_dctz, as the name above, and so does the
                                            // next one. Their entries differ only in slot 3, the
                                            // foundation name.
                                            zjc1[zjcnum] = "foundation_dctz";
                                            zjc2[zjcnum] = txt;
                                            zjc3[zjcnum] = empty;
                                            zjc4[zjcnum] = this.textBox1.Text;
                                            zjc5[zjcnum] = this.textBox2.Text;
                                            zjc6[zjcnum] = this.comboBox1.Text;
                                            zjcnum++;
                                        }
                                        if (empty == "板桩复合直柱基础")
                                        {
                                            zjc[zjcnum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            zjc1[zjcnum] = "foundation_dctz";
                                            zjc2[zjcnum] = txt;
                                            zjc3[zjcnum] = empty;
                                            zjc4[zjcnum] = this.textBox1.Text;
                                            zjc5[zjcnum] = this.textBox2.Text;
                                            zjc6[zjcnum] = this.comboBox1.Text;
                                            zjcnum++;
                                        }
                                        //人工挖孔桩基础
                                        if (empty == "人工挖孔桩基础")
                                        {
                                            rgwkz[rgwkznum] = Public.text31 + "\\" + this.textBox1.Text + "\\" + this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + this.dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + this.dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat";
                                            rgwkz1[rgwkznum] = "foundation_rgwkz";
                                            rgwkz2[rgwkznum] = txt;
                                            rgwkz3[rgwkznum] = empty;
                                            rgwkz4[rgwkznum] = this.textBox1.Text;
                                            rgwkz5[rgwkznum] = this.textBox2.Text;
                                            rgwkz6[rgwkznum] = this.comboBox1.Text;
                                            rgwkznum++;
                                        }
                                    }

                                }
                            }
                        }
                        //执行计算
                        label13.Text= "进行多线程计算，请稍后...";
                        // The seven families run at the same time, and Parallel.Invoke blocks the
                        // UI thread until all of them finish. The workers must not touch controls,
                        // and they share only the list field. If any worker throws,
                        // Parallel.Invoke raises an AggregateException, the catch below reports
                        // it, and the database write below does not happen.
                        Parallel.Invoke(() => {dxcjshtt(htt, htt1, htt2, htt3, htt4, httnum, htt5, htt6);},
                                        () => {dxcjsyzt(yzt, yzt1, yzt2, yzt3, yzt4, yztnum, yzt5, yzt6); },
                                        () => {dxcjsysgb(yztgbss, yztgbss1, yztgbss2, yztgbss3, yztgbss4, yztgbssnum, yztgbss5, yztgbss6); },
                                        () => {dxcjsys(ys, ys1, ys2, ys3, ys4, ysnum, ys5, ys6);},
                                        () => {dxcjsyss(yss, yss1, yss2, yss3, yss4, yssnum, yss5, yss6);},
                                        () => {dxcjszjc(zjc, zjc1, zjc2, zjc3, zjc4, zjcnum, zjc5, zjc6);},
                                        () => {dxcjsrgwkz(rgwkz, rgwkz1, rgwkz2, rgwkz3, rgwkz4, rgwkznum, rgwkz5, rgwkz6);});
                        //写入
                        label13.Text= "重新写入数据库，请稍后...";
                        // The collected statements run one at a time on the first connection, in
                        // the order the workers appended them, which depends on thread timing. If
                        // a statement fails, the loop stops, the statements after it are not run,
                        // and the error reaches EndRunWithError.
                        foreach (string str in list)
                        {
                            OleDbCommand oleDbCommand = new OleDbCommand(str, oleDbConnection);
                            oleDbCommand.ExecuteNonQuery();
                        }
                        //重新加载表格
                        frmFoundationEdit_2_Load(sender, e);
                        //重新选择
                        label13.Text= "重新生成结果，请稍后...";
                        // Selection step. The same tower and borehole range is walked again,
                        // setting comboBox2 and comboBox1 as before. For each borehole the grid
                        // rows are priced, and the cheapest is ticked in xuanze.
                        for (int i2 = Public.fwstart - 1; i2 <Public .fwend ; i2++)
                        {
                            this.comboBox2.Text = Convert.ToString(Public.Arra6[i2]);
                            for (int i1 = 4; i1 < Public.text42; i1++)
                            {
                                if (Public.borehole[i2, i1] != "" && Public.borehole[i2, i1] != null)
                                {
                                    this.comboBox1.Text = Public.borehole[i2, i1];
                                    // foundation_price is read again for each borehole, and only
                                    // its first row is used. An empty table makes Rows[0] throw
                                    // and ends the pass. text2 and text3 are the unit prices
                                    // applied below.
                                    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from foundation_price ", oleDbConnection);
                                    DataSet dataSet = new DataSet();
                                    oleDbDataAdapter.Fill(dataSet, "foundation_price");
                                    string text2 = dataSet.Tables[0].Rows[0]["foundation_hnt"].ToString();
                                    string text3 = dataSet.Tables[0].Rows[0]["foundation_gc"].ToString();
                                    string text4 = dataSet.Tables[0].Rows[0]["foundation_wf"].ToString();
                                    string text5 = dataSet.Tables[0].Rows[0]["foundation_xs"].ToString();
                                    // num7 holds the lowest total so far, with 0.0 meaning none
                                    // found yet. The three arrays hold each row's two parts and
                                    // its total, and they stay 0 for rows that are not priced.
                                    double num7 = 0.0;
                                    double[] array = new double[this.dataGridView1.Rows.Count];
                                    double[] array2 = new double[this.dataGridView1.Rows.Count];
                                    double[] array3 = new double[this.dataGridView1.Rows.Count];
                                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                                    {
                                        if (this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value != null && this.dataGridView1.Rows[i].Cells["foundation_gc"].Value != null && this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() != "" && this.dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() != "")
                                        {
                                            array[i] = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString()) * Convert.ToDouble(text2);
                                            array2[i] = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString()) * Convert.ToDouble(text3) / 1000.0;
                                            array3[i] = array[i] + array2[i];
                                            // A total replaces num7 when num7 is still 0 or the
                                            // total is lower. A row whose total is exactly 0
                                            // leaves num7 at 0, so the next priced row replaces
                                            // it.
                                            if (num7 == 0.0 || array3[i] < num7)
                                            {
                                                num7 = array3[i];
                                            }
                                        }
                                        // b is refreshed for every row, so it holds the last row's
                                        // towermessage_no when button4_Click1 is called below.
                                        // Here too, a missing tower_message match makes Rows[-1]
                                        // throw.
                                        OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(" SELECT * from tower_message where towermessage_tower=? and towermessage_line=?", oleDbConnection);
                                        oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("@towermessage_tower", this.dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString());
                                        oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("@towermessage_line", this.textBox1.Text);
                                        DataSet dataSet2 = new DataSet();
                                        oleDbDataAdapter2.Fill(dataSet2, "tower_message");
                                        int count = dataSet2.Tables[0].Rows.Count;
                                        b = dataSet2.Tables[0].Rows[count - 1]["towermessage_no"].ToString();
                                    }
                                    // Every row is unticked, then each row whose total equals num7
                                    // is ticked, selected and made current, and button4_Click1
                                    // runs for it. With ties, several rows are ticked and
                                    // button4_Click1 runs once for each. When no row was priced,
                                    // num7 stays 0 and nothing is ticked.
                                    for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                                    {
                                        this.dataGridView1.Rows[j].Cells["xuanze"].Value = false;
                                        if (array3[j] == num7 && num7 != 0.0)
                                        {
                                            this.dataGridView1.Rows[j].Cells["xuanze"].Value = true;
                                            this.button4_Click1(sender, e);
                                            this.dataGridView1.Rows[j].Selected = true;
                                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[j].Cells[0];
                                        }
                                    }
                                }
                            }
                        }
                        // Public.zdjs is cleared only after both walks finish; on failure
                        // EndRunWithError clears it instead.
                        Public.zdjs = false;
                        stopwatch.Stop();
                        TimeSpan elapsed = stopwatch.Elapsed;
                        // The reported seconds cover preparation, the parallel calculation, the
                        // database write, the reload and the selection step.
                        MessageBox.Show("计算完成," + "用时" + elapsed.TotalSeconds.ToString() + "秒");
                        this.label13.Visible = false;
                        this.groupBox1.Enabled = true;
                        this.button8.Enabled = true;
                        this.button9.Enabled = true;
                        this.dataGridView1.Enabled = true;
                        this.DataGridView3.Enabled = true;
                        this.button5.Enabled = true;
                        this.button6.Enabled = true;
                        this.button10.Enabled = true;
                        // The finally block closes the connection again. Close may be called on an
                        // already closed OleDbConnection without error.
                        oleDbConnection.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from any step end up here, including the AggregateException from
                    // Parallel.Invoke. The method then goes on to the second pass.
                    EndRunWithError(ex);
                }
                finally { oleDbConnection.Close(); }
            }
            // Second pass, on a fresh connection. It is reached whether the first pass ran, was
            // skipped or failed, and it does work only when Public.sfjs is set.
            using (OleDbConnection oleDbConnection = new OleDbConnection(Public.str))
            {
                try
                {
                    oleDbConnection.Open();
                    // Sequential pass. It runs each borehole through CalculateBorehole in order, on
                    // the UI thread.
                    if (Public.sfjs) //非多线程计算
                    {
                        Stopwatch stopwatch = new Stopwatch();
                        stopwatch.Start();
                        // This pass neither shows label13 nor disables button10 while it runs. The
                        // end of the pass enables button10 anyway.
                        this.groupBox1.Enabled = false;
                        this.button8.Enabled = false;
                        this.button9.Enabled = false;
                        this.dataGridView1.Enabled = false;
                        this.DataGridView3.Enabled = false;
                        this.button5.Enabled = false;
                        this.button6.Enabled = false;
                        // The first walk only counts the non-empty boreholes into num, so the
                        // total is complete before any borehole is calculated.
                        for (int i2 = Public.fwstart - 1; i2 < Public.fwend; i2++)
                        {
                            for (int i1 = 4; i1 < Public.text42; i1++)
                            {
                                if (Public.borehole[i2, i1] != "" && Public.borehole[i2, i1] != null)
                                {
                                    num++;
                                }
                            }
                        }
                        for (int i2 = Public.fwstart - 1; i2 < Public.fwend; i2++)
                        {
                            this.comboBox2.Text = Convert.ToString(Public.Arra6[i2]);
                            for (int i1 = 4; i1 < Public.text42; i1++)
                            {
                                if (Public.borehole[i2, i1] != "" && Public.borehole[i2, i1] != null)
                                {
                                    this.comboBox1.Text = Public.borehole[i2, i1];
                                    // This is the same reset-and-select step as in the first pass.
                                    // Rows are deleted when Public.jcxx or Public.cyxx is set, and
                                    // frmFoundationSelect_1 opens only when no line_foundation
                                    // rows remain for this line, tower and borehole.
                                    if (Public.jcxx||Public.cyxx)
                                    {
                                        OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" delete  from  line_foundation where transmission_no = ? and tower_no=? and geology_no=?", oleDbConnection);
                                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@tower_no", this.textBox2.Text);
                                        oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@geology_no", this.comboBox1.Text);
                                        DataSet dataSet1 = new DataSet();
                                        oleDbDataAdapter.Fill(dataSet1, "line_foundation");
                                    }

                                    // The placeholders are bound by position, so the three
                                    // parameters must stay in this order.
                                    OleDbCommand oleDbCommand = new OleDbCommand(" SELECT count(*) from line_foundation where transmission_no = ? and tower_no=? and geology_no=?", oleDbConnection);
                                    oleDbCommand.Parameters.AddWithValue("@transmission_no", this.textBox1.Text);
                                    oleDbCommand.Parameters.AddWithValue("@tower_no", this.textBox2.Text);
                                    oleDbCommand.Parameters.AddWithValue("@geology_no", this.comboBox1.Text);
                                    DataSet dataSet = new DataSet();
                                    if (int.Parse(oleDbCommand.ExecuteScalar().ToString()) == 0)
                                    {

                                        Public.text11 = this.textBox1.Text;
                                        Public.text21 = this.comboBox1.Text;
                                        Public.text22 = this.textBox2.Text;
                                        Public.zdjs = true;
                                        frmFoundationSelect_1 frmFoundationSelect_2 = new frmFoundationSelect_1();
                                        frmFoundationSelect_2.Show();
                                        if (frmFoundationSelect_2.DialogResult == DialogResult.OK)
                                        {
                                            // As in the first pass, this connection is closed
                                            // before Fill and Fill reopens it for the query. The
                                            // grid is then rebound and tower_no is overwritten
                                            // with b.
                                            OleDbConnection oleDbConnection3 = new OleDbConnection(Public.str);
                                            string selectCommand2 = " SELECT distinct * from line_foundation where transmission_no = ? and tower_no=? and geology_no=?";
                                            oleDbConnection3.Open();
                                            OleDbDataAdapter oleDbDataAdapter3 = new OleDbDataAdapter(selectCommand2, oleDbConnection3);
                                            oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text11);
                                            oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text22);
                                            oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text21);
                                            dataSet = new DataSet();
                                            oleDbConnection3.Close();
                                            oleDbDataAdapter3.Fill(dataSet, "line_foundation");
                                            this.dataGridView1.DataSource = dataSet.Tables["line_foundation"];
                                            this.dataGridView1.Columns["transmission_no"].Visible = false;
                                            this.dataGridView1.Columns["ID"].Visible = false;
                                            for (int i = 0; i < this.dataGridView1.RowCount; i++)
                                            {
                                                this.dataGridView1.Rows[i].Cells["tower_no"].Value = b;
                                            }
                                        }
                                    }
                                    // Calculation, storing and cost selection for this borehole
                                    // are all done inside CalculateBorehole. jsnum is its position
                                    // in the run, and num is the total.
                                    CalculateBorehole(sender, e, jsnum, num);
                                    // jsnum goes up only for boreholes that reach
                                    // CalculateBorehole, so it runs from 0 to num - 1.
                                    jsnum++;
                                }
                            }
                        }
                        Public.zdjs = false;
                        stopwatch.Stop();
                        TimeSpan elapsed = stopwatch.Elapsed;
                        MessageBox.Show("计算完成," + "用时" + elapsed.TotalSeconds.ToString() + "秒");
                        this.groupBox1.Enabled = true;
                        this.button8.Enabled = true;
                        this.button9.Enabled = true;
                        this.dataGridView1.Enabled = true;
                        this.DataGridView3.Enabled = true;
                        this.button5.Enabled = true;
                        this.button6.Enabled = true;
                        this.button10.Enabled = true;
                    }
                    // Reached only when nothing threw. The finally block closes the connection
                    // again in every case.
                    oleDbConnection.Close();
                }
                catch (Exception ex)
                {
                    // A failure ends the sequential pass at the current borehole. Boreholes before
                    // it have already been through CalculateBorehole and stay as they are.
                    EndRunWithError(ex);
                }
                finally { oleDbConnection.Close(); }
            }
        }

        /// <summary>
        /// Ends a failed run of either pass: clears the automatic-run flag, unlocks the controls
        /// the pass locked and shows the error.
        /// </summary>
        private void EndRunWithError(Exception ex)
        {
            Public.zdjs = false;
            // label13 is hidden even after the sequential pass, which never shows it.
            this.label13.Visible = false;
            this.groupBox1.Enabled = true;
            this.button8.Enabled = true;
            this.button9.Enabled = true;
            this.dataGridView1.Enabled = true;
            this.DataGridView3.Enabled = true;
            this.button5.Enabled = true;
            this.button6.Enabled = true;
            this.button10.Enabled = true;
            // GetBaseException returns the innermost exception. When a single worker failed inside
            // Parallel.Invoke, that worker's own error is shown; when several failed, the
            // AggregateException message is shown instead.
            MessageBox.Show("计算出错：" + ex.GetBaseException().Message);
        }

        /// <summary>
        /// Keeps one family's seven parallel arrays the same length and makes sure index count is
        /// valid in all of them. It is called before a row is routed, so the write at the family's
        /// counter never falls past the end.
        /// </summary>
        private static void GrowIfFull(int count, ref string[] a, ref string[] a1, ref string[] a2, ref string[] a3, ref string[] a4, ref string[] a5, ref string[] a6)
        {
            // While count is below the length there is room, and the arrays are left as they are.
            if (count < a.Length)
            {
                return;
            }
            // All seven arrays grow to twice the length of the first one. Array.Resize copies the
            // existing entries, so for count 1000 and length 1000 the arrays become 2000 long and
            // entries 0 to 999 are kept.
            int size = a.Length * 2;
            Array.Resize(ref a, size);
            Array.Resize(ref a1, size);
            Array.Resize(ref a2, size);
            Array.Resize(ref a3, size);
            Array.Resize(ref a4, size);
            Array.Resize(ref a5, size);
            Array.Resize(ref a6, size);
        }
    }
}
