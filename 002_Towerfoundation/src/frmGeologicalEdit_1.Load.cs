/*
 * Loads one geology record into the edit form and keeps the form's inputs in step with the
 * checkboxes. getinfo reads the first matching row of the geological_trcs table into dataGridView1
 * and of the geological_zjc table into dataGridView2. It also stores the number of matching rows
 * of each table in the fields a and b. Public.main1 chooses the tables: when it is false, the
 * _line tables are used and rows are keyed by both geology number and transmission number;
 * otherwise only the geology number is used. Every such query gets its keys from
 * addGeologyParameters. The checkbox handlers enable groups of inputs and then call
 * checkBoxchange, which derives the foundation type shown in comboBox6. button5 clears stored
 * tower results and foundation choices after a confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmGeologicalEdit_1 : Form
    {

        #region 函数
        /// <summary>
        /// 设置界面的值
        /// </summary>
        private void getinfo()
        {
            // conn1 serves the first reader, conn is opened and closed twice for the two count
            // queries, and conn2 below serves the second reader, so each step works on its own
            // connection or on one the previous step has closed.
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbConnection conn1 = new OleDbConnection(Public.str);
            // The SQL text and addGeologyParameters test the same flag, so the number of '?'
            // markers always equals the number of values added: two for the _line tables, one
            // otherwise.
            string strsql1 = "";
            //菱形和自立塔的不同
            if (Public.main1 == false)
                strsql1 = "Select * from geological_trcs_line where geology_no= ? and transmission_no=?";
            else
                strsql1 = "Select * from geological_trcs where geology_no= ?";

            OleDbCommand com11 = new OleDbCommand(strsql1, conn1);
            // OleDb binds '?' markers by position, not by name, so the geology number has to be
            // added before the transmission number to fill the first marker.
            addGeologyParameters(com11);

            conn1.Open();

            OleDbDataReader dr = com11.ExecuteReader();
            // Only the first matching row is copied; if no row matches, dataGridView1 keeps
            // whatever values it already showed.
            if (dr.Read())
            {
                // Unbinding lets cells be written directly; the grid must already hold at least
                // five rows and two columns, or the Rows or Cells indexer throws
                // ArgumentOutOfRangeException.
                dataGridView1.DataSource = null;
                this.dataGridView1.AutoGenerateColumns = false;
                // Record fields numbered 1 to 5 map to grid rows 0 to 4, tchd into cell 0 and trrz
                // into cell 1; Convert.ToString turns a DBNull field into an empty string.
                dataGridView1.Rows[0].Cells[0].Value = Convert.ToString(dr["geology_tchd1"]);
                dataGridView1.Rows[0].Cells[1].Value = Convert.ToString(dr["geology_trrz1"]);
                dataGridView1.Rows[1].Cells[0].Value = Convert.ToString(dr["geology_tchd2"]);
                dataGridView1.Rows[1].Cells[1].Value = Convert.ToString(dr["geology_trrz2"]);
                dataGridView1.Rows[2].Cells[0].Value = Convert.ToString(dr["geology_tchd3"]);
                dataGridView1.Rows[2].Cells[1].Value = Convert.ToString(dr["geology_trrz3"]);
                dataGridView1.Rows[3].Cells[0].Value = Convert.ToString(dr["geology_tchd4"]);
                dataGridView1.Rows[3].Cells[1].Value = Convert.ToString(dr["geology_trrz4"]);
                dataGridView1.Rows[4].Cells[0].Value = Convert.ToString(dr["geology_tchd5"]);
                dataGridView1.Rows[4].Cells[1].Value = Convert.ToString(dr["geology_trrz5"]);
            }
            dr.Close();
            conn1.Close();

            //以下是获取数据量

            string strsql = "";
            //菱形和自立塔的不同
            if (Public.main1 == false)
                strsql = "Select count(*)from geological_zjc_line where geology_no= ? and transmission_no=?";
            else
                strsql = "Select count(*)from geological_zjc where geology_no= ?";

            // These two counts use the same key filter as the readers and store how many rows
            // match in a (zjc table) and b (trcs table); comboBox6_SelectedIndexChanged recomputes
            // the same pair.
            OleDbCommand com = new OleDbCommand(strsql, conn);
            addGeologyParameters(com);


            conn.Open();
            // ExecuteScalar returns the count as an object, which is turned into text and parsed,
            // so with one matching zjc row a becomes 1.
            a = int.Parse(com.ExecuteScalar().ToString());
            conn.Close();

            //菱形和自立塔的不同
            if (Public.main1 == false)
                strsql = "Select count(*)from geological_trcs_line where geology_no= ? and transmission_no=?";
            else
                strsql = "Select count(*)from geological_trcs where geology_no= ?";


            com = new OleDbCommand(strsql, conn);
            addGeologyParameters(com);


            conn.Open();
            b = int.Parse(com.ExecuteScalar().ToString());
            conn.Close();

            //以下是直接看值
            OleDbConnection conn2 = new OleDbConnection(Public.str);

            string strsql2 = ""; ;
            //菱形和自立塔的不同
            if (Public.main1 == false)
                strsql2 = "Select * from geological_zjc_line where geology_no= ? and transmission_no=?";
            else
                strsql2 = "Select * from geological_zjc where geology_no= ?";

            // Same key rule as above, applied to the zjc table, with the parameters again added in
            // position order.
            OleDbCommand com2 = new OleDbCommand(strsql2, conn2);
            addGeologyParameters(com2);

            conn2.Open();
            dr = com2.ExecuteReader();
            // Again only the first row is copied; dataGridView2 must already hold at least ten
            // rows and eight columns.
            if (dr.Read())
            {
                dataGridView2.DataSource = null;
                this.dataGridView2.AutoGenerateColumns = false;
                // Grid row i takes the eight fields whose names end in i+1, always in the order
                // mz, jxczl, nmzj, yxzd, hd, jbxs, jxdczl, trlx; row 9, for example, reads
                // geology_mz10 through geology_trlx10.
                dataGridView2.Rows[0].Cells[0].Value = Convert.ToString(dr["geology_mz1"]);
                dataGridView2.Rows[0].Cells[1].Value = Convert.ToString(dr["geology_jxczl1"]);
                dataGridView2.Rows[0].Cells[2].Value = Convert.ToString(dr["geology_nmzj1"]);
                dataGridView2.Rows[0].Cells[3].Value = Convert.ToString(dr["geology_yxzd1"]);
                dataGridView2.Rows[0].Cells[4].Value = Convert.ToString(dr["geology_hd1"]);
                dataGridView2.Rows[0].Cells[5].Value = Convert.ToString(dr["geology_jbxs1"]);
                dataGridView2.Rows[0].Cells[6].Value = Convert.ToString(dr["geology_jxdczl1"]);
                dataGridView2.Rows[0].Cells[7].Value = Convert.ToString(dr["geology_trlx1"]);

                dataGridView2.Rows[1].Cells[0].Value = Convert.ToString(dr["geology_mz2"]);
                dataGridView2.Rows[1].Cells[1].Value = Convert.ToString(dr["geology_jxczl2"]);
                dataGridView2.Rows[1].Cells[2].Value = Convert.ToString(dr["geology_nmzj2"]);
                dataGridView2.Rows[1].Cells[3].Value = Convert.ToString(dr["geology_yxzd2"]);
                dataGridView2.Rows[1].Cells[4].Value = Convert.ToString(dr["geology_hd2"]);
                dataGridView2.Rows[1].Cells[5].Value = Convert.ToString(dr["geology_jbxs2"]);
                dataGridView2.Rows[1].Cells[6].Value = Convert.ToString(dr["geology_jxdczl2"]);
                dataGridView2.Rows[1].Cells[7].Value = Convert.ToString(dr["geology_trlx2"]);

                dataGridView2.Rows[2].Cells[0].Value = Convert.ToString(dr["geology_mz3"]);
                dataGridView2.Rows[2].Cells[1].Value = Convert.ToString(dr["geology_jxczl3"]);
                dataGridView2.Rows[2].Cells[2].Value = Convert.ToString(dr["geology_nmzj3"]);
                dataGridView2.Rows[2].Cells[3].Value = Convert.ToString(dr["geology_yxzd3"]);
                dataGridView2.Rows[2].Cells[4].Value = Convert.ToString(dr["geology_hd3"]);
                dataGridView2.Rows[2].Cells[5].Value = Convert.ToString(dr["geology_jbxs3"]);
                dataGridView2.Rows[2].Cells[6].Value = Convert.ToString(dr["geology_jxdczl3"]);
                dataGridView2.Rows[2].Cells[7].Value = Convert.ToString(dr["geology_trlx3"]);

                dataGridView2.Rows[3].Cells[0].Value = Convert.ToString(dr["geology_mz4"]);
                dataGridView2.Rows[3].Cells[1].Value = Convert.ToString(dr["geology_jxczl4"]);
                dataGridView2.Rows[3].Cells[2].Value = Convert.ToString(dr["geology_nmzj4"]);
                dataGridView2.Rows[3].Cells[3].Value = Convert.ToString(dr["geology_yxzd4"]);
                dataGridView2.Rows[3].Cells[4].Value = Convert.ToString(dr["geology_hd4"]);
                dataGridView2.Rows[3].Cells[5].Value = Convert.ToString(dr["geology_jbxs4"]);
                dataGridView2.Rows[3].Cells[6].Value = Convert.ToString(dr["geology_jxdczl4"]);
                dataGridView2.Rows[3].Cells[7].Value = Convert.ToString(dr["geology_trlx4"]);

                dataGridView2.Rows[4].Cells[0].Value = Convert.ToString(dr["geology_mz5"]);
                dataGridView2.Rows[4].Cells[1].Value = Convert.ToString(dr["geology_jxczl5"]);
                dataGridView2.Rows[4].Cells[2].Value = Convert.ToString(dr["geology_nmzj5"]);
                dataGridView2.Rows[4].Cells[3].Value = Convert.ToString(dr["geology_yxzd5"]);
                dataGridView2.Rows[4].Cells[4].Value = Convert.ToString(dr["geology_hd5"]);
                dataGridView2.Rows[4].Cells[5].Value = Convert.ToString(dr["geology_jbxs5"]);
                dataGridView2.Rows[4].Cells[6].Value = Convert.ToString(dr["geology_jxdczl5"]);
                dataGridView2.Rows[4].Cells[7].Value = Convert.ToString(dr["geology_trlx5"]);

                dataGridView2.Rows[5].Cells[0].Value = Convert.ToString(dr["geology_mz6"]);
                dataGridView2.Rows[5].Cells[1].Value = Convert.ToString(dr["geology_jxczl6"]);
                dataGridView2.Rows[5].Cells[2].Value = Convert.ToString(dr["geology_nmzj6"]);
                dataGridView2.Rows[5].Cells[3].Value = Convert.ToString(dr["geology_yxzd6"]);
                dataGridView2.Rows[5].Cells[4].Value = Convert.ToString(dr["geology_hd6"]);
                dataGridView2.Rows[5].Cells[5].Value = Convert.ToString(dr["geology_jbxs6"]);
                dataGridView2.Rows[5].Cells[6].Value = Convert.ToString(dr["geology_jxdczl6"]);
                dataGridView2.Rows[5].Cells[7].Value = Convert.ToString(dr["geology_trlx6"]);

                dataGridView2.Rows[6].Cells[0].Value = Convert.ToString(dr["geology_mz7"]);
                dataGridView2.Rows[6].Cells[1].Value = Convert.ToString(dr["geology_jxczl7"]);
                dataGridView2.Rows[6].Cells[2].Value = Convert.ToString(dr["geology_nmzj7"]);
                dataGridView2.Rows[6].Cells[3].Value = Convert.ToString(dr["geology_yxzd7"]);
                dataGridView2.Rows[6].Cells[4].Value = Convert.ToString(dr["geology_hd7"]);
                dataGridView2.Rows[6].Cells[5].Value = Convert.ToString(dr["geology_jbxs7"]);
                dataGridView2.Rows[6].Cells[6].Value = Convert.ToString(dr["geology_jxdczl7"]);
                dataGridView2.Rows[6].Cells[7].Value = Convert.ToString(dr["geology_trlx7"]);

                dataGridView2.Rows[7].Cells[0].Value = Convert.ToString(dr["geology_mz8"]);
                dataGridView2.Rows[7].Cells[1].Value = Convert.ToString(dr["geology_jxczl8"]);
                dataGridView2.Rows[7].Cells[2].Value = Convert.ToString(dr["geology_nmzj8"]);
                dataGridView2.Rows[7].Cells[3].Value = Convert.ToString(dr["geology_yxzd8"]);
                dataGridView2.Rows[7].Cells[4].Value = Convert.ToString(dr["geology_hd8"]);
                dataGridView2.Rows[7].Cells[5].Value = Convert.ToString(dr["geology_jbxs8"]);
                dataGridView2.Rows[7].Cells[6].Value = Convert.ToString(dr["geology_jxdczl8"]);
                dataGridView2.Rows[7].Cells[7].Value = Convert.ToString(dr["geology_trlx8"]);

                dataGridView2.Rows[8].Cells[0].Value = Convert.ToString(dr["geology_mz9"]);
                dataGridView2.Rows[8].Cells[1].Value = Convert.ToString(dr["geology_jxczl9"]);
                dataGridView2.Rows[8].Cells[2].Value = Convert.ToString(dr["geology_nmzj9"]);
                dataGridView2.Rows[8].Cells[3].Value = Convert.ToString(dr["geology_yxzd9"]);
                dataGridView2.Rows[8].Cells[4].Value = Convert.ToString(dr["geology_hd9"]);
                dataGridView2.Rows[8].Cells[5].Value = Convert.ToString(dr["geology_jbxs9"]);
                dataGridView2.Rows[8].Cells[6].Value = Convert.ToString(dr["geology_jxdczl9"]);
                dataGridView2.Rows[8].Cells[7].Value = Convert.ToString(dr["geology_trlx9"]);

                dataGridView2.Rows[9].Cells[0].Value = Convert.ToString(dr["geology_mz10"]);
                dataGridView2.Rows[9].Cells[1].Value = Convert.ToString(dr["geology_jxczl10"]);
                dataGridView2.Rows[9].Cells[2].Value = Convert.ToString(dr["geology_nmzj10"]);
                dataGridView2.Rows[9].Cells[3].Value = Convert.ToString(dr["geology_yxzd10"]);
                dataGridView2.Rows[9].Cells[4].Value = Convert.ToString(dr["geology_hd10"]);
                dataGridView2.Rows[9].Cells[5].Value = Convert.ToString(dr["geology_jbxs10"]);
                dataGridView2.Rows[9].Cells[6].Value = Convert.ToString(dr["geology_jxdczl10"]);
                dataGridView2.Rows[9].Cells[7].Value = Convert.ToString(dr["geology_trlx10"]);


            }

            dr.Close();
            conn2.Close();
        }

        /// <summary>
        /// 添加地质编号及线路编号参数
        /// </summary>
        private static void addGeologyParameters(OleDbCommand com)
        {
            // Prefixing "" turns the value into a string and a null into an empty string. The
            // transmission number is added only when Public.main1 is false, matching the second
            // '?' that only the _line queries contain; adding it for the other tables would give a
            // command more values than markers.
            com.Parameters.AddWithValue("@geology_no", "" + Public.text19);
            if (Public.main1 == false)
                com.Parameters.AddWithValue("@transmission_no", "" + Public.text33);
        }

        #endregion


        #region 事件

        /// <summary>
        /// Recomputes a and b with the same two count queries as getinfo, then, for any of the five
        /// foundation types that checkBoxchange can set, turns a value of "0" in comboBox4 and
        /// comboBox5 into "1".
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 地质编辑界面

            OleDbConnection conn = new OleDbConnection(Public.str);
            string strsql = "";
            //菱形和自立塔的不同
            if (Public.main1 == false)
                strsql = "Select count(*)from geological_zjc_line where geology_no= ? and transmission_no=?";
            else
                strsql = "Select count(*)from geological_zjc where geology_no= ?";

            OleDbCommand com = new OleDbCommand(strsql, conn);
            addGeologyParameters(com);


            conn.Open();
            a = int.Parse(com.ExecuteScalar().ToString());
            conn.Close();

            //菱形和自立塔的不同
            if (Public.main1 == false)
                strsql = "Select count(*)from geological_trcs_line where geology_no= ? and transmission_no=?";
            else
                strsql = "Select count(*)from geological_trcs where geology_no= ?";


            com = new OleDbCommand(strsql, conn);
            addGeologyParameters(com);


            conn.Open();
            b = int.Parse(com.ExecuteScalar().ToString());
            conn.Close();

            // All five branches act the same; text in comboBox6 outside these five strings changes
            // nothing, and a value other than "0" is kept, so "3" stays "3".
            if (comboBox6.Text == "回填土基础")
            {

                if (comboBox4.Text == "0")
                    comboBox4.Text = "1";
                if (comboBox5.Text == "0")
                    comboBox5.Text = "1";


            }
            if (comboBox6.Text == "原状土基础")
            {
                if (comboBox4.Text == "0")
                    comboBox4.Text = "1";

                if (comboBox5.Text == "0")
                    comboBox5.Text = "1";

            }

            if (comboBox6.Text == "岩石类基础")
            {
                if (comboBox4.Text == "0")
                    comboBox4.Text = "1";

                if (comboBox5.Text == "0")
                    comboBox5.Text = "1";


            }
            if (comboBox6.Text == "桩基础")
            {
                if (comboBox4.Text == "0")
                    comboBox4.Text = "1";

                if (comboBox5.Text == "0")
                    comboBox5.Text = "1";


            }
            if (comboBox6.Text == "多类基础")
            {
                if (comboBox4.Text == "0")
                    comboBox4.Text = "1";
                if (comboBox5.Text == "0")
                    comboBox5.Text = "1";

            }

            #endregion
        }

        #region 未处理的事件
        /// <summary>
        /// These handlers have empty bodies and do nothing when their events fire.
        /// </summary>
        private void geology_trcsLabel_Click(object sender, EventArgs e)
        {

        }



        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void geology_dmczdzdwyTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void geology_dmczdzdwy_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Ticking checkBox1 enables the two water-level text boxes; the trfzd control is enabled
        /// only while comboBox6 reads 回填土基础 or 多类基础. That test reads comboBox6 before
        /// checkBoxchange below updates it, so it sees the type in force before this click.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (comboBox6.Text == "回填土基础" || comboBox6.Text == "多类基础")
                {
                    geology_trfzd.Enabled = true;
                }
                else
                {
                    geology_trfzd.Enabled = false;
                }
                geology_trgswTextBox.Enabled = true;
                geology_trdswTextBox.Enabled = true;
            }
            else
            {
                geology_trfzd.Enabled = false;
                geology_trgswTextBox.Enabled = false;
                geology_trdswTextBox.Enabled = false;
            }
            // Re-derives the foundation type after every change of this box; the checkBox2 to
            // checkBox5 handlers do the same.
            checkBoxchange();
        }

        /// <summary>
        /// Ticking checkBox2 enables three text boxes and clearing it disables them, then the
        /// foundation type is derived again.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                geology_trxwcsdTextBox.Enabled = true;
                geology_trylkzjTextBox.Enabled = true;
                geology_trxwcjbrxczlTextBox.Enabled = true;
            }
            else
            {
                geology_trxwcsdTextBox.Enabled = false;
                geology_trylkzjTextBox.Enabled = false;
                geology_trxwcjbrxczlTextBox.Enabled = false;
            }
            checkBoxchange();
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After OK on the warning dialog, deletes the tower_message_cs rows of the current line
        /// and geology number and resets the foundation choice in line_foundation, then hides this
        /// button and enables button3; Cancel changes nothing.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("\n 强行修改会导致已选择和计算的数据的丢失，请谨慎操作   \n\n\n    确认是否修改(Y/N)", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                OleDbConnection conn = new OleDbConnection(Public.str);
                // Public.db chooses between the 'delete *' form accepted by Access SQL and the
                // standard 'delete from' form; both take the line number and the geology number as
                // positional keys.
                string strsql = "";
                //菱形和自立塔的不同
                if (Public.db == true)
                    strsql = " delete * from  tower_message_cs where towermessage_line=? and towermessage_dztj=?";
                else
                    strsql = " delete from  tower_message_cs where towermessage_line=? and towermessage_dztj=?";



                // The delete is run as the adapter's SelectCommand by Fill; it returns no result
                // set, so the DataSet stays empty and only serves to execute the command.
                OleDbDataAdapter da = new OleDbDataAdapter(strsql, conn);
                da.SelectCommand.Parameters.AddWithValue("@towermessage_line", "" + Public.text33);
                // The geology key here is the text box value, whereas the update below takes
                // Public.text19 as its geology key.
                da.SelectCommand.Parameters.AddWithValue("@towermessage_dztj", geology_noTextBox.Text);



                DataSet dr = new DataSet();
                conn.Open();
                da.Fill(dr, "tower_message_cs");
                conn.Close();

                string sql2;
                string str_null;
                str_null = "";

                bool bool_0 = false;

                // The new values are written into the SQL text: str_null adds empty quotes, and
                // bool_0 is rendered by bool.ToString as False, giving xuanze=False. Only the two
                // keys are parameters, and both are always added, whatever Public.main1 is.
                sql2 = "update line_foundation set foundation_hnt='" + str_null + "',foundation_gc='" + str_null + "',xuanze=" + bool_0 + " where geology_no= ? and transmission_no=?";



                DataSet dr1 = new DataSet();


                OleDbConnection conn1 = new OleDbConnection(Public.str);
                conn1.Open();
                OleDbDataAdapter da1 = new OleDbDataAdapter(sql2, conn1);
                da1.SelectCommand.Parameters.AddWithValue("@geology_no", "" + Public.text19);
                da1.SelectCommand.Parameters.AddWithValue("@transmission_no", "" + Public.text33);



                // Fill again only executes the update; no rows come back into dr1.
                da1.Fill(dr1, "line_foundation");

                conn1.Close();
                // Hiding button5 and enabling button3 happen only after both statements ran
                // without throwing.
                button5.Visible = false;
                button3.Enabled = true;




            }
        }

        /// <summary>
        /// Empty, so closing the form runs no check or save here.
        /// </summary>
        private void frmGeologicalEdit_1_FormClosing(object sender, FormClosingEventArgs e)
        {



        }
        #region 初始化界面
        /// <summary>
        /// Toggles eight inputs together; unlike checkBox1 to checkBox5 it does not call
        /// checkBoxchange, so it never changes the foundation type.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox7.Checked)
            {
                geology_slsvxTextBox.Enabled = true;
                geology_slsvzTextBox.Enabled = true;
                geology_hsgdTextBox.Enabled = true;
                geology_cszjdzs.Enabled = true;
                geology_cszjdzhTextBox.Enabled = true;
                geology_zdcssdTextBox.Enabled = true;
                geology_zjwzlwxTextBox.Enabled = true;
                geology_zjwzlwzTextBox.Enabled = true;

            }
            else
            {
                geology_slsvxTextBox.Enabled = false;
                geology_slsvzTextBox.Enabled = false;
                geology_hsgdTextBox.Enabled = false;
                geology_cszjdzs.Enabled = false;
                geology_cszjdzhTextBox.Enabled = false;
                geology_zdcssdTextBox.Enabled = false;
                geology_zjwzlwxTextBox.Enabled = false;
                geology_zjwzlwzTextBox.Enabled = false;

            }
        }

        /// <summary>
        /// Ticking checkBox3 enables comboBox1, comboBox2, comboBox4, their two buttons, one text
        /// box and dataGridView1, which getinfo fills; clearing it disables them before the type is
        /// derived again.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                comboBox1.Enabled = true;
                button1.Enabled = true;
                comboBox2.Enabled = true;
                button2.Enabled = true;
                geology_trczltzzTextBox.Enabled = true;
                comboBox4.Enabled = true;
                dataGridView1.Enabled = true;

            }
            else
            {
                comboBox1.Enabled = false;
                button1.Enabled = false;
                comboBox2.Enabled = false;
                button2.Enabled = false;
                geology_trczltzzTextBox.Enabled = false;
                comboBox4.Enabled = false;
                dataGridView1.Enabled = false;
            }
            checkBoxchange();
        }

        /// <summary>
        /// Maps the ticked boxes to a foundation type by testing the branches in order, the first
        /// match winning. The first clause of the first test implies its second clause, so 回填土基础 is
        /// chosen whenever checkBox3 is ticked and checkBox4, 5 and 6 are not, whatever checkBox1
        /// and 2 are.
        /// </summary>
        private void checkBoxchange()
        {
            if ((checkBox1.Checked && checkBox2.Checked && checkBox3.Checked && checkBox4.Checked == false && checkBox5.Checked == false && checkBox6.Checked == false) || (checkBox3.Checked && checkBox4.Checked == false && checkBox5.Checked == false && checkBox6.Checked == false))
            {

                comboBox6.Text = "回填土基础";
            }
            else if ((checkBox1.Checked == false && checkBox2.Checked == false && checkBox3.Checked && checkBox4.Checked && checkBox5.Checked == false && checkBox6.Checked == false))
            {
                // Reached only with checkBox3 and 4 ticked and 1, 2, 5 and 6 clear; with 3 ticked
                // and 4 clear the first branch has already matched.
                comboBox6.Text = "原状土基础";

            }
            else if ((checkBox2.Checked == false && checkBox3.Checked == false && checkBox4.Checked == false && checkBox5.Checked == false && checkBox6.Checked))
            {
                // checkBox1 is not tested here, so checkBox6 alone, or checkBox1 together with
                // checkBox6, both give 桩基础.
                comboBox6.Text = "桩基础";
            }
            else if ((checkBox1.Checked == false && checkBox2.Checked == false && checkBox3.Checked == false && checkBox4.Checked == false && checkBox5.Checked && checkBox6.Checked == false))
            {
                // Chosen only when checkBox5 is the single box ticked among the six.
                comboBox6.Text = "岩石类基础";

            }

            else
            {
                // Every other combination, including none ticked, falls through to 多类基础; for
                // example checkBox3, 4 and 5 ticked fails all four tests and lands here.
                comboBox6.Text = "多类基础";

            }
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ticking checkBox4 enables four text boxes and clearing it disables them; the type is
        /// then derived again.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                geology_trnjlTextBox.Enabled = true;
                geology_trnmzjTextBox.Enabled = true;
                geology_trdjxsTextBox.Enabled = true;
                geology_trkbtthdmxtcsTextBox.Enabled = true;


            }
            else
            {
                geology_trnjlTextBox.Enabled = false;
                geology_trnmzjTextBox.Enabled = false;
                geology_trdjxsTextBox.Enabled = false;
                geology_trkbtthdmxtcsTextBox.Enabled = false;
            }
            checkBoxchange();
        }

        /// <summary>
        /// Ticking checkBox5 enables comboBox3 and three text boxes and clearing it disables them;
        /// the type is then derived again.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                geology_ysdajxjqqdTextBox.Enabled = true;
                geology_gjysjhxtsjnjqdTextBox.Enabled = true;
                comboBox3.Enabled = true;
                geology_ysysjhxtsjnjqdTextBox.Enabled = true;


            }
            else
            {
                geology_ysdajxjqqdTextBox.Enabled = false;
                geology_gjysjhxtsjnjqdTextBox.Enabled = false;
                comboBox3.Enabled = false;
                geology_ysysjhxtsjnjqdTextBox.Enabled = false;
            }
            checkBoxchange();
        }

        private void comboBox5_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler does nothing, so it does not call checkBoxchange; checkBox6 is read there
        /// only when another box's handler runs it.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox7_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        #endregion

        #endregion

    }

}
