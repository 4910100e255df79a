/*
 * Edits up to ten soil layers of one pile foundation record, keyed by a geology number from
 * Public.text15. Public.main1 chooses the table: geological_zjc, or geological_zjc_line, which is
 * also keyed by Public.text6. Load counts matching records into a, makes sure the grid has ten
 * rows and fills them through getdata. Picking a layer count N in comboBox5 rebuilds ten rows,
 * seeds the first N with fixed defaults, overlays any stored values through getdata and hides rows
 * N to 9. The OK button updates the record when a is nonzero and inserts one when it is zero,
 * binding 80 cell values. Closing copies the layer count and displacement text back into Public.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmGeologicalZhuangEdit : Form
    {
        /// <summary>
        /// Number of stored records matching this geology number, and the transmission number too
        /// when Public.main1 is false. It is counted once in Load and never recounted after a save.
        /// button1_Click uses it to choose UPDATE when nonzero and INSERT when zero.
        /// </summary>
        int a;
        public frmGeologicalZhuangEdit()
        {
            // InitializeComponent creates the grid with its eight designer columns and no rows.
            // Because AllowUserToAddRows is false, rows exist only once Load or the layer-count
            // handler adds them.
            InitializeComponent();

        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void geology_mzLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the layer-count list, N from "0" to "10". Each branch rebuilds exactly ten blank
        /// rows and seeds rows 0 to N-1 with the same defaults. It then calls getdata, so a stored
        /// record overwrites all ten rows, and hides rows N to 9. Hidden rows keep their values,
        /// and button1_Click still saves them. Text that matches no branch leaves the grid as it
        /// was.
        /// </summary>
        private void comboBox5_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (comboBox5.Text == "0")
            {


                // With N = 0 all ten rows are still built, then all of them are hidden.
                dataGridView2.Rows.Clear();
                // Ten rows are needed even here, because getdata writes to every index from 0 to 9
                // and would fail on a shorter grid.
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                // No defaults are seeded for N = 0, so the rows stay blank unless a stored record
                // fills them.
                getdata();
                for (int i = 0; i < 10; i++)
                {
                    dataGridView2.Rows[i].Visible = false;
                }
            }
            // N = 1: row 0 gets the defaults, and rows 1 to 9 stay blank until getdata runs.
            if (comboBox5.Text == "1")
            {
                // Clearing first drops the rows, values and hidden flags left by an earlier
                // selection, so every branch starts from ten fresh, visible rows.
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 1; i++)
                {
                    // Cell indices follow the order of Columns.AddRange in the designer (Column1,
                    // Column4, Column2, Column5, Column6, Column7, Column8, Column9), not the
                    // numbers in the column names. So index 7 is the soil-type combo column, and
                    // its default is one of that column's items.
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                // The defaults are visible only when no record is found. When getdata reads a
                // record, it replaces every cell, these included, with the stored text.
                getdata();
                // Hiding rows instead of removing them keeps all ten rows addressable by getdata
                // and button1_Click.
                dataGridView2.Rows[1].Visible = false;
                dataGridView2.Rows[2].Visible = false;
                dataGridView2.Rows[3].Visible = false;
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;


            }
            // N = 2: rows 0 and 1 are seeded and rows 2 to 9 are hidden.
            if (comboBox5.Text == "2")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 2; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[2].Visible = false;
                dataGridView2.Rows[3].Visible = false;
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 3: rows 0 to 2 are seeded and rows 3 to 9 are hidden. With a stored record, rows
            // 3 to 9 still hold its layers 4 to 10 while invisible, and a save writes them back
            // unchanged.
            if (comboBox5.Text == "3")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 3; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }

                getdata();
                dataGridView2.Rows[3].Visible = false;
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 4: rows 0 to 3 are seeded and rows 4 to 9 are hidden.
            if (comboBox5.Text == "4")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 4; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 5: rows 0 to 4 are seeded and rows 5 to 9 are hidden.
            if (comboBox5.Text == "5")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 5; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 6: rows 0 to 5 are seeded and rows 6 to 9 are hidden.
            if (comboBox5.Text == "6")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 6; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 7: rows 0 to 6 are seeded and rows 7 to 9 are hidden.
            if (comboBox5.Text == "7")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 7; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 8: rows 0 to 7 are seeded and rows 8 and 9 are hidden.
            if (comboBox5.Text == "8")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 8; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 9: rows 0 to 8 are seeded and only row 9 is hidden.
            if (comboBox5.Text == "9")
            {
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 9; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();
                dataGridView2.Rows[9].Visible = false;
            }
            // N = 10: all ten rows are seeded and none are hidden.
            if (comboBox5.Text == "10")
            {


                // No visibility loop follows in this branch. The fresh rows created after the
                // clear are visible by default, so rows hidden by an earlier, smaller N show
                // again.
                dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++)
                {
                    System.Windows.Forms.DataGridViewRow newDataRow = new System.Windows.Forms.DataGridViewRow();
                    dataGridView2.Rows.Add(newDataRow);
                }
                for (int i = 0; i < 10; i++)
                {
                    dataGridView2.Rows[i].Cells[0].Value = "7000";
                    dataGridView2.Rows[i].Cells[1].Value = "60";
                    dataGridView2.Rows[i].Cells[2].Value = "0";
                    dataGridView2.Rows[i].Cells[3].Value = "16";
                    dataGridView2.Rows[i].Cells[4].Value = "5";
                    dataGridView2.Rows[i].Cells[5].Value = "0.7";
                    dataGridView2.Rows[i].Cells[6].Value = "400";
                    dataGridView2.Rows[i].Cells[7].Value = "粘性土";
                }
                getdata();

            }

        }

        /// <summary>
        /// Reads the first record matching the geology number shown in textBox1, plus Public.text6
        /// as the transmission number when Public.main1 is false. It copies that record's 80 layer
        /// fields into rows 0 to 9. When no record matches, the grid keeps whatever values it had.
        /// The caller must make sure the grid already has at least ten rows.
        /// </summary>
        private void getdata()
        {
            OleDbConnection myConn = new OleDbConnection(Public.str);
            string sqlStr = "";
            // Public.main1 true reads geological_zjc keyed by geology_no alone. False reads
            // geological_zjc_line keyed by geology_no and transmission_no.
            if (Public.main1 == false)
            {
                sqlStr = "Select * from geological_zjc_line where geology_no=? and transmission_no=?";
            }
            else
            {
                sqlStr = "Select * from geological_zjc where geology_no=?";
            }
            OleDbCommand myCmd = new OleDbCommand(sqlStr, myConn);
            // OleDb binds ? placeholders by position, not by the name given here. The geology
            // number must therefore be added before the transmission number to match the WHERE
            // clause.
            myCmd.Parameters.AddWithValue("@geology_no", textBox1.Text);
            if (Public.main1 == false)
            {
                // Appending "" turns Public.text6 into a string, and a null value becomes an empty
                // string.
                myCmd.Parameters.AddWithValue("@transmission_no", Public.text6 + "");
            }
            myConn.Open();

            OleDbDataReader objRead = myCmd.ExecuteReader();
            // Only the first matching record is read; any further matches are ignored.
            if (objRead.Read())
            {
                // The grid stays unbound, using the designer columns, so the code can write cell
                // values by row and cell index.
                dataGridView2.DataSource = null;
                dataGridView2.AutoGenerateColumns = false;
                // A field suffix from 1 to 10 maps to row index 0 to 9. Within a row, the fields
                // go to cells 0 to 7 in the same order button1_Click writes them back. ToString
                // gives an empty string for a NULL field (DBNull).
                dataGridView2.Rows[0].Cells[0].Value = objRead["geology_mz1"].ToString();
                dataGridView2.Rows[0].Cells[1].Value = objRead["geology_jxczl1"].ToString();
                dataGridView2.Rows[0].Cells[2].Value = objRead["geology_nmzj1"].ToString();
                dataGridView2.Rows[0].Cells[3].Value = objRead["geology_yxzd1"].ToString();
                dataGridView2.Rows[0].Cells[4].Value = objRead["geology_hd1"].ToString();
                dataGridView2.Rows[0].Cells[5].Value = objRead["geology_jbxs1"].ToString();
                dataGridView2.Rows[0].Cells[6].Value = objRead["geology_jxdczl1"].ToString();
                dataGridView2.Rows[0].Cells[7].Value = objRead["geology_trlx1"].ToString();

                // Layer 2 goes into row 1 in the same way, and the pattern repeats up to layer 10.
                dataGridView2.Rows[1].Cells[0].Value = objRead["geology_mz2"].ToString();
                dataGridView2.Rows[1].Cells[1].Value = objRead["geology_jxczl2"].ToString();
                dataGridView2.Rows[1].Cells[2].Value = objRead["geology_nmzj2"].ToString();
                dataGridView2.Rows[1].Cells[3].Value = objRead["geology_yxzd2"].ToString();
                dataGridView2.Rows[1].Cells[4].Value = objRead["geology_hd2"].ToString();
                dataGridView2.Rows[1].Cells[5].Value = objRead["geology_jbxs2"].ToString();
                dataGridView2.Rows[1].Cells[6].Value = objRead["geology_jxdczl2"].ToString();
                dataGridView2.Rows[1].Cells[7].Value = objRead["geology_trlx2"].ToString();

                dataGridView2.Rows[2].Cells[0].Value = objRead["geology_mz3"].ToString();
                dataGridView2.Rows[2].Cells[1].Value = objRead["geology_jxczl3"].ToString();
                dataGridView2.Rows[2].Cells[2].Value = objRead["geology_nmzj3"].ToString();
                dataGridView2.Rows[2].Cells[3].Value = objRead["geology_yxzd3"].ToString();
                dataGridView2.Rows[2].Cells[4].Value = objRead["geology_hd3"].ToString();
                dataGridView2.Rows[2].Cells[5].Value = objRead["geology_jbxs3"].ToString();
                dataGridView2.Rows[2].Cells[6].Value = objRead["geology_jxdczl3"].ToString();
                dataGridView2.Rows[2].Cells[7].Value = objRead["geology_trlx3"].ToString();

                dataGridView2.Rows[3].Cells[0].Value = objRead["geology_mz4"].ToString();
                dataGridView2.Rows[3].Cells[1].Value = objRead["geology_jxczl4"].ToString();
                dataGridView2.Rows[3].Cells[2].Value = objRead["geology_nmzj4"].ToString();
                dataGridView2.Rows[3].Cells[3].Value = objRead["geology_yxzd4"].ToString();
                dataGridView2.Rows[3].Cells[4].Value = objRead["geology_hd4"].ToString();
                dataGridView2.Rows[3].Cells[5].Value = objRead["geology_jbxs4"].ToString();
                dataGridView2.Rows[3].Cells[6].Value = objRead["geology_jxdczl4"].ToString();
                dataGridView2.Rows[3].Cells[7].Value = objRead["geology_trlx4"].ToString();

                dataGridView2.Rows[4].Cells[0].Value = objRead["geology_mz5"].ToString();
                dataGridView2.Rows[4].Cells[1].Value = objRead["geology_jxczl5"].ToString();
                dataGridView2.Rows[4].Cells[2].Value = objRead["geology_nmzj5"].ToString();
                dataGridView2.Rows[4].Cells[3].Value = objRead["geology_yxzd5"].ToString();
                dataGridView2.Rows[4].Cells[4].Value = objRead["geology_hd5"].ToString();
                dataGridView2.Rows[4].Cells[5].Value = objRead["geology_jbxs5"].ToString();
                dataGridView2.Rows[4].Cells[6].Value = objRead["geology_jxdczl5"].ToString();
                dataGridView2.Rows[4].Cells[7].Value = objRead["geology_trlx5"].ToString();

                dataGridView2.Rows[5].Cells[0].Value = objRead["geology_mz6"].ToString();
                dataGridView2.Rows[5].Cells[1].Value = objRead["geology_jxczl6"].ToString();
                dataGridView2.Rows[5].Cells[2].Value = objRead["geology_nmzj6"].ToString();
                dataGridView2.Rows[5].Cells[3].Value = objRead["geology_yxzd6"].ToString();
                dataGridView2.Rows[5].Cells[4].Value = objRead["geology_hd6"].ToString();
                dataGridView2.Rows[5].Cells[5].Value = objRead["geology_jbxs6"].ToString();
                dataGridView2.Rows[5].Cells[6].Value = objRead["geology_jxdczl6"].ToString();
                dataGridView2.Rows[5].Cells[7].Value = objRead["geology_trlx6"].ToString();

                dataGridView2.Rows[6].Cells[0].Value = objRead["geology_mz7"].ToString();
                dataGridView2.Rows[6].Cells[1].Value = objRead["geology_jxczl7"].ToString();
                dataGridView2.Rows[6].Cells[2].Value = objRead["geology_nmzj7"].ToString();
                dataGridView2.Rows[6].Cells[3].Value = objRead["geology_yxzd7"].ToString();
                dataGridView2.Rows[6].Cells[4].Value = objRead["geology_hd7"].ToString();
                dataGridView2.Rows[6].Cells[5].Value = objRead["geology_jbxs7"].ToString();
                dataGridView2.Rows[6].Cells[6].Value = objRead["geology_jxdczl7"].ToString();
                dataGridView2.Rows[6].Cells[7].Value = objRead["geology_trlx7"].ToString();

                dataGridView2.Rows[7].Cells[0].Value = objRead["geology_mz8"].ToString();
                dataGridView2.Rows[7].Cells[1].Value = objRead["geology_jxczl8"].ToString();
                dataGridView2.Rows[7].Cells[2].Value = objRead["geology_nmzj8"].ToString();
                dataGridView2.Rows[7].Cells[3].Value = objRead["geology_yxzd8"].ToString();
                dataGridView2.Rows[7].Cells[4].Value = objRead["geology_hd8"].ToString();
                dataGridView2.Rows[7].Cells[5].Value = objRead["geology_jbxs8"].ToString();
                dataGridView2.Rows[7].Cells[6].Value = objRead["geology_jxdczl8"].ToString();
                dataGridView2.Rows[7].Cells[7].Value = objRead["geology_trlx8"].ToString();

                dataGridView2.Rows[8].Cells[0].Value = objRead["geology_mz9"].ToString();
                dataGridView2.Rows[8].Cells[1].Value = objRead["geology_jxczl9"].ToString();
                dataGridView2.Rows[8].Cells[2].Value = objRead["geology_nmzj9"].ToString();
                dataGridView2.Rows[8].Cells[3].Value = objRead["geology_yxzd9"].ToString();
                dataGridView2.Rows[8].Cells[4].Value = objRead["geology_hd9"].ToString();
                dataGridView2.Rows[8].Cells[5].Value = objRead["geology_jbxs9"].ToString();
                dataGridView2.Rows[8].Cells[6].Value = objRead["geology_jxdczl9"].ToString();
                dataGridView2.Rows[8].Cells[7].Value = objRead["geology_trlx9"].ToString();

                // Layer 10 fills row 9, the last index, which the ten-row setup guarantees exists.
                dataGridView2.Rows[9].Cells[0].Value = objRead["geology_mz10"].ToString();
                dataGridView2.Rows[9].Cells[1].Value = objRead["geology_jxczl10"].ToString();
                dataGridView2.Rows[9].Cells[2].Value = objRead["geology_nmzj10"].ToString();
                dataGridView2.Rows[9].Cells[3].Value = objRead["geology_yxzd10"].ToString();
                dataGridView2.Rows[9].Cells[4].Value = objRead["geology_hd10"].ToString();
                dataGridView2.Rows[9].Cells[5].Value = objRead["geology_jbxs10"].ToString();
                dataGridView2.Rows[9].Cells[6].Value = objRead["geology_jxdczl10"].ToString();
                dataGridView2.Rows[9].Cells[7].Value = objRead["geology_trlx10"].ToString();


            }
            objRead.Close();
            myConn.Close();

        }

        /// <summary>
        /// Copies the geology number, layer count and displacement text from Public fields into the
        /// controls. It then counts matching records into a, pads the grid to ten rows, loads the
        /// stored values and styles the grid.
        /// </summary>
        private void frmGeologicalZhuangEdit_Load(object sender, EventArgs e)
        {
            textBox1.Text = Public.text15;
            // Setting Text on this drop-down list selects the matching item, which raises the
            // layer-count handler. That handler builds, fills and hides rows before the count
            // query below runs.
            comboBox5.Text = Public.textexra15;
            geology_dmczdzdwyTextBox.Text = Public.textexra_15;
            OleDbConnection myConn = new OleDbConnection(Public.str);
            string sqlStr = "";
            if (Public.main1 == false)
            {
                sqlStr = "Select count(*) from geological_zjc_line where geology_no=? and transmission_no=?";
            }
            else
            {
                sqlStr = "Select count(*) from geological_zjc where geology_no=?";
            }

            OleDbCommand myCmd = new OleDbCommand(sqlStr, myConn);
            myCmd.Parameters.AddWithValue("@geology_no", textBox1.Text);
            if (Public.main1 == false)
            {
                myCmd.Parameters.AddWithValue("@transmission_no", Public.text6 + "");
            }
            myConn.Open();
            // The count is parsed from its string form. Zero means no record exists yet, so OK
            // will insert one.
            a = int.Parse(myCmd.ExecuteScalar().ToString());
            myConn.Close();
            // If the layer count matched no list item, the selection handler has built no rows,
            // and this loop pads the grid to ten. If the handler ran, the count is already ten and
            // the loop does nothing.
            while (dataGridView2.Rows.Count < 10)
            {
                dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
            }
            // Repeats the read the selection handler may already have done. getdata does not touch
            // visibility, so rows hidden by that handler stay hidden.
            getdata();
            dataGridView2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView2.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
            dataGridView2.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


        }

        /// <summary>
        /// Writes all ten rows, visible or hidden, to the table chosen by Public.main1, then closes
        /// the form. An existing record (a nonzero) is updated in place; otherwise a new one is
        /// inserted. The layer count and displacement box are in neither statement; they reach
        /// Public only in FormClosing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (a != 0)
            {

                string sqlStr = "";
                DataSet myDS = new DataSet();

                if (Public.main1)
                {

                    // 80 placeholders in layer order, eight per layer, followed by the key
                    // placeholder of the WHERE clause. The line-table version below ends with two
                    // key placeholders.
                    sqlStr = "update geological_zjc set geology_mz1=?,geology_jxczl1=?,geology_nmzj1=?,geology_yxzd1=?,geology_hd1=?,geology_jbxs1=?,geology_jxdczl1=?,geology_trlx1=?" +
                       ",geology_mz2=?,geology_jxczl2=?,geology_nmzj2=?,geology_yxzd2=?,geology_hd2=?,geology_jbxs2=?,geology_jxdczl2=?,geology_trlx2=?" +
                       ",geology_mz3=?,geology_jxczl3=?,geology_nmzj3=?,geology_yxzd3=?,geology_hd3=?,geology_jbxs3=?,geology_jxdczl3=?,geology_trlx3=?" +
                       ",geology_mz4=?,geology_jxczl4=?,geology_nmzj4=?,geology_yxzd4=?,geology_hd4=?,geology_jbxs4=?,geology_jxdczl4=?,geology_trlx4=?" +
                       ",geology_mz5=?,geology_jxczl5=?,geology_nmzj5=?,geology_yxzd5=?,geology_hd5=?,geology_jbxs5=?,geology_jxdczl5=?,geology_trlx5=?" +
                       ",geology_mz6=?,geology_jxczl6=?,geology_nmzj6=?,geology_yxzd6=?,geology_hd6=?,geology_jbxs6=?,geology_jxdczl6=?,geology_trlx6=?" +
                       ",geology_mz7=?,geology_jxczl7=?,geology_nmzj7=?,geology_yxzd7=?,geology_hd7=?,geology_jbxs7=?,geology_jxdczl7=?,geology_trlx7=?" +
                       ",geology_mz8=?,geology_jxczl8=?,geology_nmzj8=?,geology_yxzd8=?,geology_hd8=?,geology_jbxs8=?,geology_jxdczl8=?,geology_trlx8=?" +
                       ",geology_mz9=?,geology_jxczl9=?,geology_nmzj9=?,geology_yxzd9=?,geology_hd9=?,geology_jbxs9=?,geology_jxdczl9=?,geology_trlx9=?" +
                       ",geology_mz10=?,geology_jxczl10=?,geology_nmzj10=?,geology_yxzd10=?,geology_hd10=?,geology_jbxs10=?,geology_jxdczl10=?,geology_trlx10=?" +
                       " where geology_no=?";
                }
                else
                {

                    sqlStr = "update geological_zjc_line set geology_mz1=?,geology_jxczl1=?,geology_nmzj1=?,geology_yxzd1=?,geology_hd1=?,geology_jbxs1=?,geology_jxdczl1=?,geology_trlx1=?" +
                      ",geology_mz2=?,geology_jxczl2=?,geology_nmzj2=?,geology_yxzd2=?,geology_hd2=?,geology_jbxs2=?,geology_jxdczl2=?,geology_trlx2=?" +
                      ",geology_mz3=?,geology_jxczl3=?,geology_nmzj3=?,geology_yxzd3=?,geology_hd3=?,geology_jbxs3=?,geology_jxdczl3=?,geology_trlx3=?" +
                      ",geology_mz4=?,geology_jxczl4=?,geology_nmzj4=?,geology_yxzd4=?,geology_hd4=?,geology_jbxs4=?,geology_jxdczl4=?,geology_trlx4=?" +
                      ",geology_mz5=?,geology_jxczl5=?,geology_nmzj5=?,geology_yxzd5=?,geology_hd5=?,geology_jbxs5=?,geology_jxdczl5=?,geology_trlx5=?" +
                      ",geology_mz6=?,geology_jxczl6=?,geology_nmzj6=?,geology_yxzd6=?,geology_hd6=?,geology_jbxs6=?,geology_jxdczl6=?,geology_trlx6=?" +
                      ",geology_mz7=?,geology_jxczl7=?,geology_nmzj7=?,geology_yxzd7=?,geology_hd7=?,geology_jbxs7=?,geology_jxdczl7=?,geology_trlx7=?" +
                      ",geology_mz8=?,geology_jxczl8=?,geology_nmzj8=?,geology_yxzd8=?,geology_hd8=?,geology_jbxs8=?,geology_jxdczl8=?,geology_trlx8=?" +
                      ",geology_mz9=?,geology_jxczl9=?,geology_nmzj9=?,geology_yxzd9=?,geology_hd9=?,geology_jbxs9=?,geology_jxdczl9=?,geology_trlx9=?" +
                      ",geology_mz10=?,geology_jxczl10=?,geology_nmzj10=?,geology_yxzd10=?,geology_hd10=?,geology_jbxs10=?,geology_jxdczl10=?,geology_trlx10=?" +
                      " where geology_no=? and transmission_no=?";
                }
                // The statement runs through the adapter's SelectCommand, and Fill executes it.
                // UPDATE and INSERT return no rows, so nothing is loaded into myDS.
                OleDbConnection myConn = new OleDbConnection(Public.str);

                OleDbDataAdapter myDA = new OleDbDataAdapter(sqlStr, myConn);
                // Values are bound row by row, then cell by cell, which matches the placeholder
                // order. The name "@p" + (i*8+j) is only a label. For example, row 2, cell 3 gives
                // @p19, the 20th value, which binds to geology_yxzd3. Convert.ToString turns an
                // empty (null) cell into an empty string.
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        myDA.SelectCommand.Parameters.AddWithValue("@p" + (i * 8 + j), Convert.ToString(dataGridView2.Rows[i].Cells[j].Value));
                    }
                }
                // The key comes from Public.text15, the same value Load put into the read-only
                // textBox1. It must be added after the 80 layer values because the WHERE clause
                // follows the SET list.
                myDA.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text15 + "");
                if (!Public.main1)
                {
                    myDA.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text6 + "");
                }

                myConn.Open();
                if (Public.main1)
                {
                    myDA.Fill(myDS, "geological_zjc");
                }
                else
                {
                    myDA.Fill(myDS, "geological_zjc_line");
                }


                myConn.Close();
            }
            // This is checked separately from the branch above, but a != 0 and a == 0 exclude each
            // other, so exactly one statement runs per click.
            if (a == 0)
            {
                string sqlStr1 = "";
                if (Public.main1)
                {

                    sqlStr1 = "insert into geological_zjc(geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2," +
                        "geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4," +
                        "geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6," +
                        "geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9," +
                        "geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) " +
                        "VALUES (?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" + ")";


                }
                else
                {
                    // For the line table, the column list starts with transmission_no and then
                    // geology_no. The VALUES list therefore opens with two key placeholders before
                    // the 80 layer values, while the other table has one.
                    sqlStr1 = "insert into geological_zjc_line(transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2," +
                        "geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4," +
                        "geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6," +
                        "geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9," +
                        "geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) " +
                        "VALUES (?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" +
                        ",?,?,?,?,?,?,?,?" + ")";
                }
                DataSet myDS = new DataSet();
                OleDbConnection myConn = new OleDbConnection(Public.str);

                myConn.Open();
                OleDbDataAdapter myDA = new OleDbDataAdapter(sqlStr1, myConn);
                // Here the keys are bound first, transmission number before geology number, to
                // mirror the INSERT column order. This is the reverse of the UPDATE, where the
                // keys come last.
                if (!Public.main1)
                {
                    myDA.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text6 + "");
                }
                myDA.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text15 + "");
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        myDA.SelectCommand.Parameters.AddWithValue("@p" + (i * 8 + j), Convert.ToString(dataGridView2.Rows[i].Cells[j].Value));
                    }
                }
                if (Public.main1)
                {
                    myDA.Fill(myDS, "geological_zjc");
                }
                else
                {
                    myDA.Fill(myDS, "geological_zjc_line");
                }

                myConn.Close();

            }
            // Closing raises FormClosing, which copies the layer count and displacement back to
            // Public.
            this.Close();

        }

        /// <summary>
        /// Cancel writes nothing to the database, but it still goes through FormClosing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every close, whichever way the form is closed. It stores the current layer count
        /// and displacement text in Public and sets DialogResult to OK, so the caller sees OK after
        /// cancel as well. Setting e.Cancel to false lets the close proceed.
        /// </summary>
        private void frmGeologicalZhuangEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            Public.textexra15 = comboBox5.Text;
            Public.textexra_15 = geology_dmczdzdwyTextBox.Text;

            DialogResult = DialogResult.OK;
            e.Cancel = false;
        }
    }
}
