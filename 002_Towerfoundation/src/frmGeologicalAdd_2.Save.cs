/*
 * Saves a new geological parameter set when button3 is clicked, keyed by the shared Public.text33,
 * Public.text45 and Public.text46 values, which are bound to transmission_no, tower_no_xx and
 * tower_no_mark. The handler first counts existing rows with the same name and key, then checks
 * the name and the check boxes, and only then opens one transaction on the connection. Inside that
 * transaction it writes a row to line_geological_xx and points the matching tower_message_xx row
 * at the new name. It then repeats the same pattern for the dataGridView1 grid
 * (geological_trcs_line_xx) and the dataGridView2 grid (geological_zjc_line_xx): one row for
 * Public.text46 and four more for the marks A to D. The three static helpers build positional '?'
 * markers, bind values in array order and attach the transaction to each command. On success the
 * name goes into Public.text54 and the form closes; any failure rolls back every statement and
 * rethrows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Tower_foundation
{
    public partial class frmGeologicalAdd_2 : Form
    {
        /// <summary>
        /// Returns count question marks joined by commas, one per positional OleDb parameter; count
        /// 3 gives "?,?,?" and count 0 gives an empty string. Callers pass the length of the value
        /// array they bind, so the VALUES list always has as many markers as values. Only the
        /// column list has to be kept in step by hand.
        /// </summary>
        private static string BuildPlaceholders(int count)
        {
            string[] marks = new string[count];
            for (int i = 0; i < count; i++)
            {
                marks[i] = "?";
            }
            return string.Join(",", marks);
        }

        /// <summary>
        /// Creates a command on conn and binds each element of values in array order. OleDb matches
        /// '?' markers by position and not by name, so the "?" name given here plays no part and
        /// the order of values must be the order of the markers in sql. The command comes back
        /// unexecuted and without a transaction; WithTransaction adds that afterwards.
        /// </summary>
        private static OleDbCommand CreateParameterizedCommand(string sql, OleDbConnection conn, object[] values)
        {
            OleDbCommand command = new OleDbCommand(sql, conn);
            foreach (object value in values)
            {
                // A null element, such as an empty grid cell whose Value?.ToString() yields null,
                // is bound as an empty string and not as a database null. Empty inputs are
                // therefore sent as ''.
                command.Parameters.AddWithValue("?", value ?? "");
            }
            return command;
        }

        /// <summary>
        /// Attaches the given transaction to a command and returns the same command.
        /// </summary>
        private static OleDbCommand WithTransaction(OleDbCommand command, OleDbTransaction transaction)
        {
            // This is needed because the connection has a pending local transaction from
            // BeginTransaction. The OleDb provider refuses to execute a command on that connection
            // unless its Transaction property refers to that transaction, so every statement in
            // the save goes through this helper.
            command.Transaction = transaction;
            return command;
        }

        /// <summary>
        /// Checks the form and then writes the whole parameter set in one transaction. The checks
        /// run in a fixed order, and each one ends the handler with a message box: a name already
        /// used for this key, an empty name, then none of checkBox1 to checkBox6 ticked. Only after
        /// all three pass do the fifteen inserts and the one update run.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Public.str is the shared connection string. The same OleDbConnection object is
            // opened twice: first for the duplicate count and later for the transaction.
            string str= Public.str;
            // The duplicate test matches all four key parts, including tower_no_mark =
            // Public.text46. Rows stored under the marks A to D for the same name are matched only
            // when text46 itself equals that letter.
            string sqlCommandText = "Select count(*)from line_geological_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?";
            OleDbConnection conn = new OleDbConnection(str);
            // The values are listed in the order of the four markers: the name first, because
            // geology_no is the first condition in the WHERE clause, then text33, text45 and
            // text46.
            OleDbCommand oCommand = CreateParameterizedCommand(sqlCommandText, conn, new object[] { geology_noTextBox.Text.ToString(), Public.text33, Public.text45, Public.text46 });
            conn.Open();
            // COUNT(*) comes back as a provider numeric object, and ToString followed by int.Parse
            // turns it into an int. A value of 0 means the name is free for this key; any other
            // number stops the save.
            int topID = int.Parse(oCommand.ExecuteScalar().ToString());
            // The connection is closed before the checks, so the early returns below leave no
            // connection open. It is reopened at the transaction step.
            conn.Close();
            // The duplicate test runs before the empty-name test. An empty name is therefore first
            // looked up as '', and it is reported as a duplicate if a row with an empty geology_no
            // already exists for this key.
            if (topID != 0)
            {
                MessageBox.Show("地质参数名称不能重复，请核对");
                return;
            }
            else
            {
                // This compares the raw Text, so a name made only of spaces passes the check and
                // is saved as typed.
                if (geology_noTextBox.Text == "")
                {
                    MessageBox.Show("地质参数名称不能为空，请核对");
                    return;
                }
                else
                {
                    // Only checkBox1 to checkBox6 count as an edit here. checkBox7 is not tested,
                    // so a form with only checkBox7 ticked is refused with the 'not edited'
                    // message, even though its state is saved as s7 below.
                    if ((checkBox1.Checked == false) && (checkBox2.Checked == false) && (checkBox3.Checked == false) && (checkBox4.Checked == false) && (checkBox5.Checked == false) && (checkBox6.Checked == false))
                    {
                        MessageBox.Show("地质参数未编辑，请核对");
                        return;
                    }
                    else
                    {
                        // s1 to s7 hold each check box state as the text '1' or '0'. By position
                        // in the value arrays below, s1 to s7 bind to geology_dxs, geology_rwxwc,
                        // geology_hyxx, geology_twcs, geology_yscs, geology_zcs and geology_zjw,
                        // while comboBox6 binds to geology_lx.
                        string s1 = "";
                        string s2 = "";
                        string s3 = "";
                        string s4 = "";
                        string s5 = "";
                        string s6 = "";
                        string s7 = "";
                        if (checkBox1.Checked == true)
                        {
                            s1 = "1";
                        }
                        else
                        {
                            s1 = "0";
                        }
                        if (checkBox2.Checked == true)
                        {
                            s2 = "1";
                        }
                        else
                        {
                            s2 = "0";
                        }
                        if (checkBox3.Checked == true)
                        {
                            s3 = "1";
                        }
                        else
                        {
                            s3 = "0";
                        }
                        if (checkBox4.Checked == true)
                        {
                            s4 = "1";
                        }
                        else
                        {
                            s4 = "0";
                        }
                        if (checkBox5.Checked == true)
                        {
                            s5 = "1";
                        }
                        else
                        {
                            s5 = "0";
                        }
                        if (checkBox6.Checked == true)
                        {
                            s6 = "1";
                        }
                        else
                        {
                            s6 = "0";
                        }
                        if (checkBox7.Checked == true)
                        {
                            s7 = "1";
                        }
                        else
                        {
                            s7 = "0";
                        }

                        // These forty-five values are matched by position to the forty-five
                        // columns of the INSERT below: the three key parts, then the name, then
                        // the editors in column order. For example, comboBox3 and comboBox5 land
                        // on geology_fhcd and geology_zjctrcs. To add or move a field, change this
                        // array and the column list at the same position, because the placeholders
                        // follow the array length but the columns do not.
                        object[] strArray19 = new object[] { Public.text33, Public.text45, Public.text46, geology_noTextBox.Text, 
                                             comboBox1.Text, comboBox4.Text, geology_trzdTextBox.Text, geology_trsbjTextBox.Text, comboBox2.Text, geology_trkdxzxsTextBox.Text, geology_trsdxzxsTextBox.Text, geology_trczltzzTextBox.Text, geology_trfzd.Text, geology_trgswTextBox.Text, geology_trdswTextBox.Text, geology_trxwcsdTextBox.Text, geology_trylkzjTextBox.Text, 
                                             geology_trxwcjbrxczlTextBox.Text, geology_trnjlTextBox.Text, geology_trnmzjTextBox.Text, geology_trdjxsTextBox.Text, geology_trkbtthdmxtcsTextBox.Text, geology_ysdajxjqqdTextBox.Text, geology_gjysjhxtsjnjqdTextBox.Text, geology_ysysjhxtsjnjqdTextBox.Text, 
                                             geology_ysczlTextBox.Text, comboBox3.Text, comboBox5.Text, geology_dmczdzdwyTextBox.Text, comboBox6.Text, s1, s2, s3, s4, s5, s6, s7, 
                                             geology_slsvxTextBox.Text, geology_slsvzTextBox.Text, geology_hsgdTextBox.Text, geology_cszjdzs.Text, geology_cszjdzhTextBox.Text, geology_zdcssdTextBox.Text, geology_zjwzlwxTextBox.Text, geology_zjwzlwzTextBox.Text };
                        // BuildPlaceholders(45) yields forty-five '?' markers. If the array and
                        // the column list ever differ in length, the database rejects the
                        // statement and the catch block rolls the transaction back.
                        string sqlCommandText1 = "insert into line_geological_xx(transmission_no,tower_no_xx,tower_no_mark,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl," +
                                             "geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) VALUES (" + BuildPlaceholders(strArray19.Length) + ")";

                        // set is the Fill target for most statements below. None of these inserts
                        // or the update returns rows, so Fill serves only to execute them.
                        DataSet set = new DataSet();
                        // This reopens the same connection and starts the one local transaction
                        // that all fifteen inserts and the update share. Nothing becomes permanent
                        // until Commit.
                        conn.Open();
                        OleDbTransaction tx = conn.BeginTransaction();
                        try
                        {
                        // The adapter's Fill runs the INSERT as its select command; this writes
                        // the row keyed by Public.text46.
                        new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText1, conn, strArray19), tx)).Fill(set, "line_geological_xx");

                        // The name is bound twice because both towermessage_gelolgical_1 and
                        // towermessage_gelolgical are set to it. The last three values pick the
                        // row by the same key the duplicate check used. If no tower_message_xx row
                        // matches, the update changes nothing and the save goes on.
                        object[] strArray25 = new object[] { geology_noTextBox.Text.ToString(), geology_noTextBox.Text.ToString(), Public.text33, Public.text45, Public.text46 };
                        string sqlCommandText2 = "update tower_message_xx set towermessage_gelolgical_1= ?,towermessage_gelolgical= ? where  towermessage_line= ? and towermessage_no_xx= ? and towermessage_no_mark= ?";
                        new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText2, conn, strArray25), tx)).Fill(set, "tower_message_xx");
                        // All three per-mark loops share these four letters, and each loop writes
                        // one extra row per letter.
                        string[] strArray3 = new string[] { "A", "B", "C", "D" };
                        for (int i = 0; i < 4; i++)
                        {
                            // The values are the same as strArray19 except at index 2, where the
                            // current letter replaces Public.text46, so each mark row copies every
                            // other field. For example, on the pass with i = 1 the row is stored
                            // with tower_no_mark 'B'.
                            object[] strArray20 = new object[] { Public.text33, Public.text45, strArray3[i], geology_noTextBox.Text, comboBox1.Text, comboBox4.Text, geology_trzdTextBox.Text, 
                                                 geology_trsbjTextBox.Text, comboBox2.Text, geology_trkdxzxsTextBox.Text, geology_trsdxzxsTextBox.Text, geology_trczltzzTextBox.Text, geology_trfzd.Text, 
                                                 geology_trgswTextBox.Text, geology_trdswTextBox.Text, geology_trxwcsdTextBox.Text, geology_trylkzjTextBox.Text, geology_trxwcjbrxczlTextBox.Text, geology_trnjlTextBox.Text, 
                                                 geology_trnmzjTextBox.Text, geology_trdjxsTextBox.Text, geology_trkbtthdmxtcsTextBox.Text, geology_ysdajxjqqdTextBox.Text, geology_gjysjhxtsjnjqdTextBox.Text, 
                                                 geology_ysysjhxtsjnjqdTextBox.Text, geology_ysczlTextBox.Text, comboBox3.Text, comboBox5.Text, geology_dmczdzdwyTextBox.Text, comboBox6.Text, s1, 
                                                 s2, s3, s4, s5, s6, s7, geology_slsvxTextBox.Text, geology_slsvzTextBox.Text, geology_hsgdTextBox.Text, geology_cszjdzs.Text, 
                                                 geology_cszjdzhTextBox.Text, geology_zdcssdTextBox.Text, geology_zjwzlwxTextBox.Text, geology_zjwzlwzTextBox.Text };
                            string sqlCommandText3 = "insert into line_geological_xx(transmission_no,tower_no_xx,tower_no_mark,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl," +
                                                 "geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) VALUES (" + BuildPlaceholders(strArray20.Length) + ")";
                            // Each pass needs its own command because the bound mark differs. All
                            // four inserts run on conn inside tx.
                            new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText3, conn, strArray20), tx)).Fill(set, "line_geological_xx");
                        }
                        // The first connection stays open across the tower insert, the link update
                        // and the four leg inserts, and on through the soil-layer and zjc inserts.
                        // It is closed only after all statements have run.


                    object[] strArray13 = new object[] { Public.text33, Public.text45, Public.text46, geology_noTextBox.Text.ToString(), 
                                                this.dataGridView1.Rows[0].Cells[0].Value?.ToString(), this.dataGridView1.Rows[0].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[1].Cells[0].Value?.ToString(), this.dataGridView1.Rows[1].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[2].Cells[0].Value?.ToString(), this.dataGridView1.Rows[2].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[3].Cells[0].Value?.ToString(), this.dataGridView1.Rows[3].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[4].Cells[0].Value?.ToString(), this.dataGridView1.Rows[4].Cells[1].Value?.ToString() };
                    // strArray13 takes cells 0 and 1 of dataGridView1 rows 0 to 4 as five
                    // (geology_tchdN, geology_trrzN) pairs. That gives 4 key values plus 10 cells,
                    // 14 markers in all. The grid must have at least five rows with two cells
                    // each; a missing one throws while indexing, inside the try, so the whole save
                    // rolls back. Cells with a null Value are sent as ''.
                    string sqlCommandText4 = "insert into geological_trcs_line_xx(transmission_no,tower_no_xx,tower_no_mark,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES (" + BuildPlaceholders(strArray13.Length) + ")";

                    // set3 receives only this single insert into geological_trcs_line_xx.
                    DataSet set3 = new DataSet();
                    // The soil-layer and zjc inserts reuse the first connection, so they run
                    // inside the same transaction as the tower and leg rows.

                    new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText4, conn, strArray13), tx)).Fill(set3, "geological_trcs_line_xx");

                    // Writes the same five grid pairs again for the marks A to D, in the same way
                    // as the four mark rows of line_geological_xx.
                    for (int i = 0; i < 4; i++)
                    {
                        object[] strArray102 = new object[] { Public.text33, Public.text45, strArray3[i], geology_noTextBox.Text.ToString(), 
                                                this.dataGridView1.Rows[0].Cells[0].Value?.ToString(), this.dataGridView1.Rows[0].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[1].Cells[0].Value?.ToString(), this.dataGridView1.Rows[1].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[2].Cells[0].Value?.ToString(), this.dataGridView1.Rows[2].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[3].Cells[0].Value?.ToString(), this.dataGridView1.Rows[3].Cells[1].Value?.ToString(), 
                                                this.dataGridView1.Rows[4].Cells[0].Value?.ToString(), this.dataGridView1.Rows[4].Cells[1].Value?.ToString() };
                        // The statement text is the same as sqlCommandText4; only the value at
                        // index 2 differs from strArray13.
                        string sqlCommandText6 = "insert into geological_trcs_line_xx(transmission_no,tower_no_xx,tower_no_mark,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES (" + BuildPlaceholders(strArray102.Length) + ")";
                        new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText6, conn, strArray102), tx)).Fill(set, "geological_trcs_line_xx");
                    }




                    // strArray12 flattens dataGridView2 row by row over rows 0 to 9 and cells 0 to
                    // 7, so row r, cell c lands at index 4 + 8r + c, giving 4 + 80 = 84 values.
                    // For example, row 2, cell 3 is index 4 + 16 + 3 = 23, which binds to
                    // geology_yxzd3. The grid needs ten rows of eight cells, or the save throws
                    // and rolls back.
                    object[] strArray12 = new object[] { Public.text33, Public.text45, Public.text46, geology_noTextBox.Text.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[0].Value?.ToString(), this.dataGridView2.Rows[0].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[2].Value?.ToString(), this.dataGridView2.Rows[0].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[4].Value?.ToString(), this.dataGridView2.Rows[0].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[6].Value?.ToString(), this.dataGridView2.Rows[0].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[1].Cells[0].Value?.ToString(), this.dataGridView2.Rows[1].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[1].Cells[2].Value?.ToString(), this.dataGridView2.Rows[1].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[1].Cells[4].Value?.ToString(), this.dataGridView2.Rows[1].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[1].Cells[6].Value?.ToString(), this.dataGridView2.Rows[1].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[2].Cells[0].Value?.ToString(), this.dataGridView2.Rows[2].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[2].Cells[2].Value?.ToString(), this.dataGridView2.Rows[2].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[2].Cells[4].Value?.ToString(), this.dataGridView2.Rows[2].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[2].Cells[6].Value?.ToString(), this.dataGridView2.Rows[2].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[3].Cells[0].Value?.ToString(), this.dataGridView2.Rows[3].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[3].Cells[2].Value?.ToString(), this.dataGridView2.Rows[3].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[3].Cells[4].Value?.ToString(), this.dataGridView2.Rows[3].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[3].Cells[6].Value?.ToString(), this.dataGridView2.Rows[3].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[4].Cells[0].Value?.ToString(), this.dataGridView2.Rows[4].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[4].Cells[2].Value?.ToString(), this.dataGridView2.Rows[4].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[4].Cells[4].Value?.ToString(), this.dataGridView2.Rows[4].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[4].Cells[6].Value?.ToString(), this.dataGridView2.Rows[4].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[5].Cells[0].Value?.ToString(), this.dataGridView2.Rows[5].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[5].Cells[2].Value?.ToString(), this.dataGridView2.Rows[5].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[5].Cells[4].Value?.ToString(), this.dataGridView2.Rows[5].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[5].Cells[6].Value?.ToString(), this.dataGridView2.Rows[5].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[6].Cells[0].Value?.ToString(), this.dataGridView2.Rows[6].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[6].Cells[2].Value?.ToString(), this.dataGridView2.Rows[6].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[6].Cells[4].Value?.ToString(), this.dataGridView2.Rows[6].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[6].Cells[6].Value?.ToString(), this.dataGridView2.Rows[6].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[7].Cells[0].Value?.ToString(), this.dataGridView2.Rows[7].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[7].Cells[2].Value?.ToString(), this.dataGridView2.Rows[7].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[7].Cells[4].Value?.ToString(), this.dataGridView2.Rows[7].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[7].Cells[6].Value?.ToString(), this.dataGridView2.Rows[7].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[8].Cells[0].Value?.ToString(), this.dataGridView2.Rows[8].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[8].Cells[2].Value?.ToString(), this.dataGridView2.Rows[8].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[8].Cells[4].Value?.ToString(), this.dataGridView2.Rows[8].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[8].Cells[6].Value?.ToString(), this.dataGridView2.Rows[8].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[9].Cells[0].Value?.ToString(), this.dataGridView2.Rows[9].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[9].Cells[2].Value?.ToString(), this.dataGridView2.Rows[9].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[9].Cells[4].Value?.ToString(), this.dataGridView2.Rows[9].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[9].Cells[6].Value?.ToString(), this.dataGridView2.Rows[9].Cells[7].Value?.ToString() };
                    // For each grid row, the eight columns are geology_mzN, jxczlN, nmzjN, yxzdN,
                    // hdN, jbxsN, jxdczlN and trlxN, with N equal to the row index plus 1. The 84
                    // placeholders again come from the array length.
                    string sqlCommandText5 = "insert into geological_zjc_line_xx(transmission_no,tower_no_xx,tower_no_mark,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES (" + BuildPlaceholders(strArray12.Length) + ")";

                    DataSet set4 = new DataSet();
                    // Inserts the geological_zjc_line_xx row for Public.text46 inside tx.
                    new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText5, conn, strArray12), tx)).Fill(set4, "geological_zjc_line_xx");

                    // Repeats the 84-value row for the marks A to D.
                    for (int i = 0; i < 4; i++)
                    {
                        // This is identical to strArray12 apart from index 2, which holds the
                        // current letter instead of Public.text46.
                        object[] strArray104 = new object[] { Public.text33, Public.text45, strArray3[i], geology_noTextBox.Text.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[0].Value?.ToString(), this.dataGridView2.Rows[0].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[2].Value?.ToString(), this.dataGridView2.Rows[0].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[4].Value?.ToString(), this.dataGridView2.Rows[0].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[0].Cells[6].Value?.ToString(), this.dataGridView2.Rows[0].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[1].Cells[0].Value?.ToString(), this.dataGridView2.Rows[1].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[1].Cells[2].Value?.ToString(), this.dataGridView2.Rows[1].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[1].Cells[4].Value?.ToString(), this.dataGridView2.Rows[1].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[1].Cells[6].Value?.ToString(), this.dataGridView2.Rows[1].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[2].Cells[0].Value?.ToString(), this.dataGridView2.Rows[2].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[2].Cells[2].Value?.ToString(), this.dataGridView2.Rows[2].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[2].Cells[4].Value?.ToString(), this.dataGridView2.Rows[2].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[2].Cells[6].Value?.ToString(), this.dataGridView2.Rows[2].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[3].Cells[0].Value?.ToString(), this.dataGridView2.Rows[3].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[3].Cells[2].Value?.ToString(), this.dataGridView2.Rows[3].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[3].Cells[4].Value?.ToString(), this.dataGridView2.Rows[3].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[3].Cells[6].Value?.ToString(), this.dataGridView2.Rows[3].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[4].Cells[0].Value?.ToString(), this.dataGridView2.Rows[4].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[4].Cells[2].Value?.ToString(), this.dataGridView2.Rows[4].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[4].Cells[4].Value?.ToString(), this.dataGridView2.Rows[4].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[4].Cells[6].Value?.ToString(), this.dataGridView2.Rows[4].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[5].Cells[0].Value?.ToString(), this.dataGridView2.Rows[5].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[5].Cells[2].Value?.ToString(), this.dataGridView2.Rows[5].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[5].Cells[4].Value?.ToString(), this.dataGridView2.Rows[5].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[5].Cells[6].Value?.ToString(), this.dataGridView2.Rows[5].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[6].Cells[0].Value?.ToString(), this.dataGridView2.Rows[6].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[6].Cells[2].Value?.ToString(), this.dataGridView2.Rows[6].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[6].Cells[4].Value?.ToString(), this.dataGridView2.Rows[6].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[6].Cells[6].Value?.ToString(), this.dataGridView2.Rows[6].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[7].Cells[0].Value?.ToString(), this.dataGridView2.Rows[7].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[7].Cells[2].Value?.ToString(), this.dataGridView2.Rows[7].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[7].Cells[4].Value?.ToString(), this.dataGridView2.Rows[7].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[7].Cells[6].Value?.ToString(), this.dataGridView2.Rows[7].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[8].Cells[0].Value?.ToString(), this.dataGridView2.Rows[8].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[8].Cells[2].Value?.ToString(), this.dataGridView2.Rows[8].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[8].Cells[4].Value?.ToString(), this.dataGridView2.Rows[8].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[8].Cells[6].Value?.ToString(), this.dataGridView2.Rows[8].Cells[7].Value?.ToString(), 
                                                
                                                this.dataGridView2.Rows[9].Cells[0].Value?.ToString(), this.dataGridView2.Rows[9].Cells[1].Value?.ToString(), 
                                                this.dataGridView2.Rows[9].Cells[2].Value?.ToString(), this.dataGridView2.Rows[9].Cells[3].Value?.ToString(), 
                                                this.dataGridView2.Rows[9].Cells[4].Value?.ToString(), this.dataGridView2.Rows[9].Cells[5].Value?.ToString(), 
                                                this.dataGridView2.Rows[9].Cells[6].Value?.ToString(), this.dataGridView2.Rows[9].Cells[7].Value?.ToString() };
                        // The statement text is the same as sqlCommandText5; only the bound mark
                        // differs from one pass to the next.
                        string sqlCommandText7 = "insert into geological_zjc_line_xx(transmission_no,tower_no_xx,tower_no_mark,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES (" + BuildPlaceholders(strArray104.Length) + ")";
                        new OleDbDataAdapter(WithTransaction(CreateParameterizedCommand(sqlCommandText7, conn, strArray104), tx)).Fill(set, "geological_zjc_line_xx");
                    }
                    // Commit is reached only after every statement above has succeeded. It makes
                    // all fifteen rows and the tower_message_xx update permanent together.
                    tx.Commit();
                        }
                        catch
                        {
                            // Any exception, whether from the database or from reading a missing
                            // grid row or cell, undoes every statement already run in tx. throw
                            // then rethrows it unchanged, so the handler ends here and the lines
                            // after the finally block are skipped.
                            tx.Rollback();
                            throw;
                        }
                        finally
                        {
                            // Closes the connection whether the save succeeded or failed.
                            conn.Close();
                        }


                    // Public.text54 is set only after a successful commit; a failed save leaves
                    // its previous value in place.
                    Public.text54 = geology_noTextBox.Text;
                    // The form closes only here, after a successful save. On the check failures
                    // above it stays open, so the input can be corrected.
                    Close();
                    
                    }
                }
            }
        }
    }
}
