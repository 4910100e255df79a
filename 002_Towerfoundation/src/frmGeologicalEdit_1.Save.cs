/*
 * Saves the edits from the geological parameter form to an OLE DB database in three separate
 * statements: first the main parameter row, then a five-layer table read from dataGridView1, then
 * a ten-row table read from dataGridView2. Public.main1 picks the table set: when false, each
 * statement targets a *_line table and matches on both geology_no and transmission_no; when true,
 * it targets the plain table and matches on geology_no alone. Each statement is a string of ?
 * markers paired with an ordered value list, and AddParameters binds that list by position. The
 * two grid tables are updated when b (or a) is nonzero and inserted into when it is zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using Microsoft.Win32;
namespace Tower_foundation
{
    public partial class frmGeologicalEdit_1 : Form
    {
        /// <summary>
        /// Runs the three saves in a fixed order, each on its own connection that is opened and
        /// closed around a single Fill call, and closes the form with DialogResult.OK only after
        /// all three have run; an exception from any statement leaves this handler before the
        /// success message.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // An empty number stops the save before anything is written. The text box value itself
            // is used only by the insert branches; the updates match on Public.text19.
            if(geology_noTextBox.Text=="")
            {
                MessageBox.Show("地质参数编号不能为空，请核对");
                return;
            }
            string a1="";
            string a2="";
            string a3="";
            string a4="";
            string a5="";
            string a6="";
            string a7="";
            // Each checkbox becomes the string "1" or "0" for its flag column. The first two also
            // copy that value into BL.dxs and BL.xwc, so BL changes here even if a later statement
            // fails.
            if(checkBox1.Checked == true)
            {
                a1="1";
                BL.dxs = "1";
            }
            else
            {
                a1 = "0";
                BL.dxs = "0";
            }
            if (checkBox2.Checked == true)
            {
                a2 = "1";
                BL.xwc = "1";
            }
            else
            {
                a2 = "0";
                BL.xwc = "0";
            }
            // Flags a3 to a7 are only written to the database and set nothing in BL.
            if (checkBox3.Checked == true)
            {
                a3="1";
            }
            else
            {
                a3 = "0";
            }
            if (checkBox4.Checked == true)
            {
                a4 = "1";
            }
            else
            {
                a4 = "0";
            }
            if (checkBox5.Checked == true)
            {
                a5 = "1";
            }
            else
            {
                a5 = "0";
            }
            if (checkBox6.Checked == true)
            {
                a6 = "1";
            }
            else
            {
                a6 = "0";
            }
            if (checkBox7.Checked == true)
            {
                a7 = "1";
            }
            else
            {
                a7 = "0";
            }

            string sda = "";
            // The order here must mirror the column order in geologicalSet, because the ? markers
            // are bound by position and not by name. There are 41 values for 41 columns, for
            // example a1 is the 26th value and lands in geology_dxs. Inserting or moving a control
            // here without the same change there shifts every later column.
            List<object> sdaValues = new List<object>
            {
                comboBox1.Text,
                comboBox4.Text,
                geology_trzdTextBox.Text,
                geology_trsbjTextBox.Text,
                comboBox2.Text,
                geology_trkdxzxsTextBox.Text,
                geology_trsdxzxsTextBox.Text,
                geology_trczltzzTextBox.Text,
                geology_trfzd.Text,
                geology_trgswTextBox.Text,
                geology_trdswTextBox.Text,
                geology_trxwcsdTextBox.Text,
                geology_trylkzjTextBox.Text,
                geology_trxwcjbrxczlTextBox.Text,
                geology_trnjlTextBox.Text,
                geology_trnmzjTextBox.Text,
                geology_trdjxsTextBox.Text,
                geology_trkbtthdmxtcsTextBox.Text,
                geology_ysdajxjqqdTextBox.Text,
                geology_gjysjhxtsjnjqdTextBox.Text,
                geology_ysysjhxtsjnjqdTextBox.Text,
                comboBox3.Text,
                comboBox5.Text,
                geology_dmczdzdwyTextBox.Text,
                comboBox6.Text,
                a1,
                a2,
                a3,
                a4,
                a5,
                a6,
                a7,
                geology_slsvxTextBox.Text,
                geology_slsvzTextBox.Text,
                geology_hsgdTextBox.Text,
                geology_cszjdzs.Text,
                geology_cszjdzhTextBox.Text,
                geology_zdcssdTextBox.Text,
                geology_zjwzlwxTextBox.Text,
                geology_zjwzlwzTextBox.Text,
                geology_ysczlTextBox.Text
            };
            // Column list for the main row. geology_no is not in it, so an update never changes
            // the record's number.
            string geologicalSet =
                "geology_trlx=?,geology_trcs=?,geology_trzd=?,geology_trsbj=?, geology_trlb=?," +
                "geology_trkdxzxs=?,geology_trsdxzxs=?,geology_trczltzz=?,geology_trfzd=?,geology_trgsw=?," +
                "geology_trdsw=?,geology_trxwcsd=?,geology_trylkzj=?,geology_trxwcjbrxczl=?,geology_trnjl=?," +
                "geology_trnmzj=?,geology_trdjxs=?,geology_trkbtthdmxtcs=?,geology_ysdajxjqqd=?,geology_gjysjhxtsjnjqd=?," +
                "geology_ysysjhxtsjnjqd=?,geology_fhcd=?,geology_zjctrcs=?,geology_dmczdzdwy=?,geology_lx=?," +
                "geology_dxs=?,geology_rwxwc=?,geology_hyxx=?,geology_twcs=?,geology_yscs=?," +
                "geology_zcs=?,geology_zjw=?,geology_slsvx=?,geology_slsvz=?,geology_hsgd=?," +
                "geology_cszjdzs=?,geology_cszjdzh=?,geology_zdcssd=?,geology_zjwzlwx=?,geology_zjwzlwz=?," +
                "geology_ysczl=?";
            // The WHERE values are appended after the 41 SET values, matching the order of the
            // markers: for the *_line table geology_no comes first, then transmission_no.
            if(Public.main1==false)
            {
                sda = "update line_geological set " + geologicalSet +
                    " where geology_no= ? and transmission_no=?";
                // A null key becomes an empty string, so every parameter still gets a value.
                sdaValues.Add(Public.text19 ?? "");
                sdaValues.Add(Public.text33 ?? "");
            }
            else
            {
                sda = "update geological set " + geologicalSet +
                    " where geology_no= ?";
                sdaValues.Add(Public.text19 ?? "");
            }

            DataSet ds = new DataSet();//初始化一个数据集
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();  //连接数据库
            // The UPDATE runs as the adapter's SelectCommand. Fill executes it; because an UPDATE
            // returns no rows, the data set stays empty and only satisfies the call's signature.
            OleDbDataAdapter sda1 = new OleDbDataAdapter(sda,conn);//修改信息更新为数据
            // Parameters must be added before Fill, since Fill is what runs the command.
            AddParameters(sda1, sdaValues);
            if (Public.main1 == false)
            {
                sda1.Fill(ds,"line_geological");//执行插入,更新命令
            }
            else
            {
                sda1.Fill(ds, "geological");//执行插入,更新命令
            }
            
            conn.Close();//关闭数据库
            //保存地质参数数据到本地
            string sql1 = "";
            List<object> sql1Values = new List<object>();
            // Ten columns, that is a thickness and a second value for each of five layers, filled
            // row by row from dataGridView1.
            string trcsSet =
                "geology_tchd1=?,geology_trrz1=?,geology_tchd2=?,geology_trrz2=?, geology_tchd3=?," +
                "geology_trrz3=?,geology_tchd4=?,geology_trrz4=?,geology_tchd5=?,geology_trrz5=?";
            if (Public.main1==false)
            {
                // Update order is grid values first, then keys, because the SET markers come
                // before the WHERE markers.
                if (b!=0)
                {
                    // 5 rows times 2 cells gives exactly the 10 values that trcsSet expects.
                    // dataGridView1 must have at least five rows or the row lookup throws.
                    AddCellValues(sql1Values, dataGridView1, 5, 2);
                    sql1Values.Add(Public.text19 ?? "");
                    sql1Values.Add(Public.text33 ?? "");
                    sql1 = "update geological_trcs_line set " + trcsSet +
                        " where geology_no= ? and transmission_no=?";
                }
                
                if (b == 0)
                {
                    // Insert order is keys first, because transmission_no and geology_no lead the
                    // column list, followed by the same 10 grid values.
                    sql1Values.Add(Public.text33 ?? "");
                    sql1Values.Add(geology_noTextBox.Text);
                    AddCellValues(sql1Values, dataGridView1, 5, 2);
                    // Placeholders is called after the list is full, so the marker count always
                    // equals the value count: 2 + 10 = 12 here.
                    sql1 = "insert into geological_trcs_line(transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES (" +
                        Placeholders(sql1Values.Count) + ")";
                }                
            }
            else
            {
                // Same as the line branch but with geology_no as the only key, which gives 11
                // values.
                if (b != 0)
                {
                    AddCellValues(sql1Values, dataGridView1, 5, 2);
                    sql1Values.Add(Public.text19 ?? "");
                    sql1 = "update geological_trcs set " + trcsSet +
                        " where geology_no= ?";
                }
                if (b == 0)
                {
                    // 1 key + 10 grid values = 11 markers, matching the 11 listed columns.
                    sql1Values.Add(geology_noTextBox.Text);
                    AddCellValues(sql1Values, dataGridView1, 5, 2);
                    sql1 = "insert into geological_trcs(geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES (" +
                        Placeholders(sql1Values.Count) + ")";
                }
                    
            }
            DataSet ds1 = new DataSet();//初始化一个数据集
            OleDbConnection conn1 = new OleDbConnection(Public.str);
            conn1.Open();  //连接数据库
            // Runs only after the main row's statement has finished, on a fresh connection from
            // the same Public.str.
            OleDbDataAdapter sda2 = new OleDbDataAdapter(sql1, conn1);//修改信息更新为数据
            AddParameters(sda2, sql1Values);
            if (Public.main1 == false)
            {
                sda2.Fill(ds1, "geological_trcs_line");//执行插入,更新命令
            }
            else
            {
                sda2.Fill(ds1, "geological_trcs");//执行插入,更新命令
            }
            conn1.Close();//关闭数据库

            //保存自钻参数数据到本地
            string sql = "";
            List<object> sqlValues = new List<object>();
            // Eighty columns: eight fields for each of ten rows, in the same field order as the
            // grid cells.
            string zjcSet =
                "geology_mz1=?,geology_jxczl1=?,geology_nmzj1=?,geology_yxzd1=?,geology_hd1=?,geology_jbxs1=?,geology_jxdczl1=?,geology_trlx1=?," +
                "geology_mz2=?,geology_jxczl2=?,geology_nmzj2=?,geology_yxzd2=?,geology_hd2=?,geology_jbxs2=?,geology_jxdczl2=?,geology_trlx2=?," +
                "geology_mz3=?,geology_jxczl3=?,geology_nmzj3=?,geology_yxzd3=?,geology_hd3=?,geology_jbxs3=?,geology_jxdczl3=?,geology_trlx3=?," +
                "geology_mz4=?,geology_jxczl4=?,geology_nmzj4=?,geology_yxzd4=?,geology_hd4=?,geology_jbxs4=?,geology_jxdczl4=?,geology_trlx4=?," +
                "geology_mz5=?,geology_jxczl5=?,geology_nmzj5=?,geology_yxzd5=?,geology_hd5=?,geology_jbxs5=?,geology_jxdczl5=?,geology_trlx5=?," +
                "geology_mz6=?,geology_jxczl6=?,geology_nmzj6=?,geology_yxzd6=?,geology_hd6=?,geology_jbxs6=?,geology_jxdczl6=?,geology_trlx6=?," +
                "geology_mz7=?,geology_jxczl7=?,geology_nmzj7=?,geology_yxzd7=?,geology_hd7=?,geology_jbxs7=?,geology_jxdczl7=?,geology_trlx7=?," +
                "geology_mz8=?,geology_jxczl8=?,geology_nmzj8=?,geology_yxzd8=?,geology_hd8=?,geology_jbxs8=?,geology_jxdczl8=?,geology_trlx8=?," +
                "geology_mz9=?,geology_jxczl9=?,geology_nmzj9=?,geology_yxzd9=?,geology_hd9=?,geology_jbxs9=?,geology_jxdczl9=?,geology_trlx9=?," +
                "geology_mz10=?,geology_jxczl10=?,geology_nmzj10=?,geology_yxzd10=?,geology_hd10=?,geology_jbxs10=?,geology_jxdczl10=?,geology_trlx10=?";
            if(Public.main1==false)
            {
                if(a!=0)
                {
                    // 10 rows times 8 cells gives the 80 SET values. For example, row 2 (index 1),
                    // cell 4 becomes the 13th value and lands in geology_hd2. dataGridView2 needs
                    // at least ten rows.
                    AddCellValues(sqlValues, dataGridView2, 10, 8);
                    sqlValues.Add(Public.text19 ?? "");
                    sqlValues.Add(Public.text33 ?? "");
                    sql = "update geological_zjc_line set " + zjcSet +
                        " where geology_no= ? and transmission_no=?";
                }
                if (a == 0)
                {
                    // Keys go first again for the insert, so the line table takes 2 + 80 = 82
                    // values and markers.
                    sqlValues.Add(Public.text33 ?? "");
                    sqlValues.Add(geology_noTextBox.Text);
                    AddCellValues(sqlValues, dataGridView2, 10, 8);
                    sql = "insert into geological_zjc_line(transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES (" +
                    Placeholders(sqlValues.Count) + ")";
                }
            }
            else
            { 
                // Without transmission_no the update has 80 + 1 = 81 values.
                if(a!=0)
                {
                    AddCellValues(sqlValues, dataGridView2, 10, 8);
                    sqlValues.Add(Public.text19 ?? "");
                    sql = "update geological_zjc set " + zjcSet +
                        " where geology_no= ?";
                }
                if (a == 0)
                {
                    // The base insert has 1 + 80 = 81 values, matching its 81 columns.
                    sqlValues.Add(geology_noTextBox.Text);
                    AddCellValues(sqlValues, dataGridView2, 10, 8);
                    sql = "insert into geological_zjc(geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES (" +
                    Placeholders(sqlValues.Count) + ")";
                }
            }
            
            DataSet ds2 = new DataSet();//初始化一个数据集
            OleDbConnection conn2 = new OleDbConnection(Public.str);
            conn2.Open();  //连接数据库
            // The last of the three statements. Like the others, it executes through Fill and
            // returns no rows.
            OleDbDataAdapter sda3 = new OleDbDataAdapter(sql, conn2);//修改信息更新为数据
            AddParameters(sda3, sqlValues);
            if (Public.main1 == false)
            {
                sda3.Fill(ds2, "geological_zjc_line");//执行插入,更新命令
            }
            else
            {
                sda3.Fill(ds2, "geological_zjc");//执行插入,更新命令
            }
           
            conn2.Close();//关闭数据库
            MessageBox.Show("修改成功");
            // Public.analogy is reset only on this success path, just before the form reports OK
            // to its caller.
            Public.analogy = false;
            this.DialogResult = DialogResult.OK;
            Close();

        }

        /// <summary>
        /// Appends the grid's cells in row-major order, meaning every cell of row 0 comes before
        /// any cell of row 1. That order is what maps row r, cell c to the column for field c of
        /// layer r+1. Only the first rowCount rows and cellCount cells are read, and any extra rows
        /// or columns are ignored.
        /// </summary>
        private static void AddCellValues(List<object> values, DataGridView grid, int rowCount, int cellCount)
        {
            for (int row = 0; row < rowCount; row++)
            {
                for (int cell = 0; cell < cellCount; cell++)
                {
                    // A null cell, such as an untouched new row, is stored as an empty string.
                    // Otherwise the value's ToString text is used.
                    values.Add(grid.Rows[row].Cells[cell].Value?.ToString() ?? "");
                }
            }
        }

        /// <summary>
        /// Builds a comma-separated list of ? markers, for example count 3 gives "?,?,?". A count
        /// of 0 gives an empty string.
        /// </summary>
        private static string Placeholders(int count)
        {
            return string.Join(",", Enumerable.Repeat("?", count).ToArray());
        }

        /// <summary>
        /// Binds the values to the adapter's SelectCommand in list order. Each call adds to
        /// whatever parameters the command already holds, so it should run once per adapter.
        /// </summary>
        private static void AddParameters(OleDbDataAdapter adapter, List<object> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                // OLE DB matches ? markers by position, so the "@p" names only keep the parameters
                // distinct; values[i] fills the i-th marker.
                adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
            }
        }

    }
}
