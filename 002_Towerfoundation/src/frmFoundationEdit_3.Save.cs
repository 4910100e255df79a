/*
 * Saves the edited foundation grid for one tower back to the database, then promotes the chosen
 * calculation result files on disk. The handler first deletes the line_foundation_xx rows keyed by
 * the line in textBox1 and four values held in Public. It then inserts one new row per grid row
 * through a command builder. It reads a towermessage_no into the field b, which every result file
 * name below contains. For the first checked grid row with both result columns filled, it copies
 * each result file from that foundation's subfolder into the tower-plus-geology folder, copies the
 * .ycad on to 提资数据, and replaces the matching summary row in DataGridView3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : Form
    {

        #region 修改计算结果

        /// <summary>
        /// Runs three steps in order: replace the database rows, read b, then process the checked
        /// rows. The file step needs b from the second step, and the paths it builds use the same
        /// grid cells that were just saved.
        /// </summary>
        private void button4_Click1(object sender, EventArgs e)
        {
            // Any exception from the database, the file system or the grids ends the handler at
            // the catch below. Work already done is not rolled back: deleted or inserted rows, and
            // files already copied, stay as they are.
            try
            {
                // These twenty names are foundation types. In the delete loops they take the place
                // of foundation_no in a result file name, so saved copies for every listed type
                // are removed before the chosen one is copied in.
                string[] StrFiles = new string[] { "台阶式基础","板式直柱基础","板式斜柱基础","全掏挖基础",
  "半掏挖直柱基础","半掏挖斜柱基础","岩石嵌固基础","岩石嵌固高柱基础","掏挖型岩石嵌固基础","单桩基础", "框架桩基础", "低承台桩基础", "高承台桩基础", "板桩复合直柱基础","人工挖孔桩基础" ,"板式直柱下沉式基础","板式斜柱下沉式基础","板式斜柱地栓式基础","岩石直锚基础","承台式岩石直锚基础"};

                // Each step opens its own connection from the shared connection string in
                // Public.str.
                OleDbConnection myconn = new OleDbConnection(Public.str);
                string strsql = "";
                // When Public.db is true the statement uses the Access/Jet form "delete * from";
                // otherwise it uses plain "delete from". The WHERE clause is the same in both.
                if (Public.db)
                {
                    strsql = " delete * from  line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and tower_no_xx=? and tower_no_mark=?";
                }
                else
                {
                    strsql = " delete  from  line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and tower_no_xx=? and tower_no_mark=?";
                }
                // The DELETE is run as the adapter's SelectCommand, so calling Fill executes it.
                // Because a DELETE returns no result set, ds stays empty.
                OleDbDataAdapter sda = new OleDbDataAdapter(strsql, myconn);
                // OLE DB binds "?" markers by position and ignores the parameter names. These five
                // values must be added in the same order as the markers.
                sda.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                sda.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text61);
                sda.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text62);
                sda.SelectCommand.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                sda.SelectCommand.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                DataSet ds = new DataSet();
                myconn.Open();
                sda.Fill(ds, "line_foundation_xx");
                myconn.Close();
                // The SELECT uses the same five filters as the DELETE, so it normally returns no
                // rows. Fill still loads the column schema that NewRow and the command builder
                // need.
                OleDbConnection myconn1 = new OleDbConnection(Public.str);
                OleDbDataAdapter sda1 = new OleDbDataAdapter(" SELECT * from line_foundation_xx where transmission_no = ? and tower_no=? and geology_no=? and tower_no_xx=? and tower_no_mark=?", myconn1);
                sda1.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                sda1.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text61);
                sda1.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text62);
                sda1.SelectCommand.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                sda1.SelectCommand.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                DataSet ds1 = new DataSet();
                myconn1.Open();
                sda1.Fill(ds1, "line_foundation_xx");
                DataTable dt1 = ds1.Tables["line_foundation_xx"];
                // Every grid row is inserted, whether it is checked or not.
                int count = dataGridView1.RowCount;
                for (int i = 0; i < count; i++)
                {
                    // Rows created by NewRow and added to dt1 are in the Added state, so Update
                    // turns each of them into an INSERT.
                    DataRow newRow1 = dt1.NewRow();
                    newRow1["transmission_no"] = textBox1.Text;
                    // Convert.ToString turns a null cell into "", and a null checkbox is stored
                    // as DBNull, so every grid row reaches Update.
                    newRow1["foundation_no"] = Convert.ToString(dataGridView1.Rows[i].Cells["foundation_no"].Value);
                    // tower_no and geology_no come from each grid row. The DELETE above used
                    // Public.text61 and Public.text62 instead, so rows whose cells differ from
                    // those values are inserted without their earlier copies being removed.
                    newRow1["tower_no"] = Convert.ToString(dataGridView1.Rows[i].Cells["tower_no1"].Value);
                    newRow1["geology_no"] = Convert.ToString(dataGridView1.Rows[i].Cells["geology_no"].Value);
                    newRow1["foundation_hnt"] = Convert.ToString(dataGridView1.Rows[i].Cells["foundation_hnt"].Value);
                    newRow1["foundation_gc"] = Convert.ToString(dataGridView1.Rows[i].Cells["foundation_gc"].Value);
                    newRow1["xuanze"] = dataGridView1.Rows[i].Cells["xuanze"].Value ?? DBNull.Value;
                    // tower_no_xx and tower_no_mark are copied from Public into every row,
                    // matching the DELETE filter.
                    newRow1["tower_no_xx"] = Public.text45;
                    newRow1["tower_no_mark"] = Public.text46;
                    dt1.Rows.Add(newRow1);
                }
                // The builder creates the INSERT from sda1's SELECT text. It must exist before
                // Update is called, or Update has no command for Added rows.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(sda1);
                // With an empty grid nothing was added, GetChanges returns null, and Update is
                // skipped.
                if (ds1.GetChanges() != null)
                {
                    sda1.Update(ds1.Tables["line_foundation_xx"]);
                    ds1.AcceptChanges();
                }
                myconn1.Close();
                
                OleDbConnection myconn2 = new OleDbConnection(Public.str);
                OleDbDataAdapter sda2 = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_name=? and towermessage_line=? and towermessage_no_xx=? and towermessage_no_mark=?", myconn2);
                // This uses the grid row that holds focus, which may not be the checked row
                // processed below.
                sda2.SelectCommand.Parameters.AddWithValue("@towermessage_name", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                sda2.SelectCommand.Parameters.AddWithValue("@towermessage_line", textBox1.Text);
                sda2.SelectCommand.Parameters.AddWithValue("@towermessage_no_xx", Public.text45);
                sda2.SelectCommand.Parameters.AddWithValue("@towermessage_no_mark", Public.text46);
                DataSet ds2 = new DataSet();
                myconn2.Open();
                sda2.Fill(ds2, "tower_message_xx");
                int messagecount = ds2.Tables[0].Rows.Count;
                // Takes towermessage_no from the last matching row and keeps it in the field b. If
                // nothing matches, messagecount is 0, index -1 throws, and the catch reports it.
                b = ds2.Tables[0].Rows[messagecount - 1]["towermessage_no"].ToString();
                 myconn2.Close();
                 // Only the first checked row that has both result columns filled is processed,
                 // because both branches below return.
                 for (int i = 0; i < dataGridView1.Rows.Count; i++)//拷贝正确的文件
                {
                    // Convert.ToBoolean turns a null checkbox value into false, so rows that were
                    // never ticked are skipped.
                    bool title = Convert.ToBoolean(((DataGridViewCheckBoxCell)dataGridView1.Rows[i].Cells["xuanze"]).Value);
                    if (title)//判断被选中行
                    {
                        // A checked row with only one of the two result columns filled matches
                        // neither branch, and the loop moves on to the next row.
                        if (title && dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() != "" && dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() != "")
                        {
                            // The target folder is the tower number joined directly to the geology
                            // number, with no separator. Example: tower "N5" and geology "G1" give
                            // ...\详细设计\N5G1. The folder is created before any delete or copy into
                            // it.
                            if (!Directory.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString()))
                            {
                                Directory.CreateDirectory(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString());
                            }

                            // The source is the per-foundation subfolder
                            // ...\详细设计\<tower>\<foundation>\, and the file name is "L_" + b +
                            // geology + foundation + ".ycad". Example: b "12", geology "G1" and
                            // foundation "台阶式基础" give L_12G1台阶式基础.ycad. If the source file is
                            // missing, this extension is skipped.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".ycad"))
                            {
                                // Shows the full source path of the .ycad before it is copied.
                                MessageBox.Show(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".ycad");
                                // File.Delete does nothing when a file is absent, and the folder
                                // exists at this point. This loop therefore clears only the
                                // variants of this name saved for other foundation types.
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + StrFiles[j] + ".ycad");//删除错误保存文件
                                }

                                // Copies to the same file name inside the tower-plus-geology
                                // folder. Overwrite is true, so an existing copy of the chosen
                                // type is replaced.
                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".ycad", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()   + ".ycad", true);//拷贝正确的正确结果文件
                            }

                            // The .dat, .cad, .dxf, .res and _计算书.res blocks follow the .ycad
                            // pattern, except that their file names have no "L_" prefix.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".dat"))
                            {
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + StrFiles[j] + ".dat");//删除错误保存文件
                                }

                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat", true);//拷贝正确的正确结果文件
                            }

                            // The source and target here are the same as in the .dat block above.
                            // Overwrite is true, so the target ends up holding the same copy.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat"))
                            {
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() +  StrFiles[j] + ".dat");//删除错误保存文件
                                }

                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + ".dat", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()+ ".dat", true);//拷贝正确的正确结果文件
                            }


                            // Same clear-then-copy step for the .cad result.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".cad"))
                            {
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() +StrFiles[j] + ".cad");//删除错误保存文件
                                }

                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".cad", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()   + ".cad", true);//拷贝正确的正确结果文件
                            }

                            // Same clear-then-copy step for the .dxf result.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".dxf"))
                            {
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b +dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + StrFiles[j] + ".dxf");//删除错误保存文件
                                }

                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".dxf", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()   + ".dxf", true);//拷贝正确的正确结果文件
                            }

                            // The delete pattern here ends in StrFiles[j] + ".res", so it does not
                            // match the _计算书.res files handled next.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".res"))
                            {
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + StrFiles[j] + ".res");//删除错误保存文件
                                }

                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".res", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".res", true);//拷贝正确的正确结果文件
                            }

                            // The calculation report file has its own suffix and gets its own
                            // clear-then-copy pass.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + "_计算书.res"))
                            {

                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + StrFiles[j] + "_计算书.res");//删除错误保存文件
                                }

                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + "\\" + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "_计算书.res", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString() + "_计算书.res", true);//拷贝正确的正确结果文件
                            }


                            // Tests the .ycad in the tower-plus-geology folder, which is the file
                            // copied just above. If that earlier copy ran, this step runs too.
                            if (System.IO.File.Exists(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".ycad"))
                            {
                                for (int j = 0; j < StrFiles.Length; j++)//先删除之前保存的错误结果文件
                                {
                                    // The 提资数据 folder is not created here, so it must already
                                    // exist for the deletes and the copy. Names in it contain no
                                    // tower number, only b, geology and foundation.
                                    File.Delete(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\提资数据\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + StrFiles[j] + ".ycad");//删除错误保存文件
                                }

                                // Example: L_12G1台阶式基础.ycad is copied from ...\N5G1\ to
                                // ...\详细设计\提资数据\ under the same name, replacing any earlier copy.
                                System.IO.File.Copy(Public.text31 + "\\" + textBox1.Text + "\\详细设计\\" + dataGridView1.Rows[i].Cells["tower_no1"].Value.ToString() + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + "\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()  + ".ycad", Public.text31 + "\\" + textBox1.Text + "\\详细设计\\提资数据\\L_" + b + dataGridView1.Rows[i].Cells["geology_no"].Value.ToString() + dataGridView1.Rows[i].Cells["foundation_no"].Value.ToString()   + ".ycad", true);//拷贝正确的正确结果文件
                            }


                            // Removes any DataGridView3 row whose first column matches textBox4
                            // and whose Column1 matches textBox5, so the row added below takes its
                            // place.
                            for (int l = 0; l < DataGridView3.Rows.Count; l++)
                            {
                                if (DataGridView3.Rows[l].Cells["DataGridViewTextBoxColumn1"].Value.ToString() == textBox4.Text && DataGridView3.Rows[l].Cells["Column1"].Value.ToString() == textBox5.Text)//判断DataGridView中是否存在该行
                                {
                                    DataGridViewRow gridrow1 = DataGridView3.Rows[l];
                                    DataGridView3.Rows.Remove(gridrow1);//删除原COM出来的记录
                                }
                            }

                            // Rows.Add returns the new row's index, and k is then used to fill
                            // each cell.
                            DataGridViewRow gridrow = new DataGridViewRow();
                            int k = DataGridView3.Rows.Add(gridrow);
                            DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn1"].Value = textBox4.Text;
                            // Public.text24 is split before its number, so it must be at least 2
                            // characters long or Substring throws. Example: "ZM-24" gives "ZM"
                            // here and "24" in column 3. "ZM-9" gives "ZM" here and "-9", which
                            // becomes "9".
                            DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn2"].Value = Public.ModuleName(Public.text24);
                            if (Public.text24.Substring(Public.text24.Length - 2).Contains("-"))
                            {
                                DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2).Replace("-", "");
                            }
                            else
                            {
                                DataGridView3.Rows[k].Cells["DataGridViewTextBoxColumn3"].Value = Public.text24.Substring(Public.text24.Length - 2);
                            }

                            // The remaining cells come from textBox3, textBox5, the processed
                            // row's foundation_no and its two result columns.
                            DataGridView3.Rows[k].Cells["Column2"].Value = textBox3.Text;
                            DataGridView3.Rows[k].Cells["Column1"].Value = textBox5.Text;
                            DataGridView3.Rows[k].Cells["Column3"].Value = dataGridView1.Rows[i].Cells["foundation_no"].Value;
                            // Convert.ToString turns a null cell into an empty string, so Column4
                            // and Column5 get text even when a cell has no value.
                            string foundation_hnt = Convert.ToString(dataGridView1.Rows[i].Cells["foundation_hnt"].Value);
                            string foundation_gc = Convert.ToString(dataGridView1.Rows[i].Cells["foundation_gc"].Value);
                            DataGridView3.Rows[k].Cells["Column4"].Value = foundation_hnt.ToString();
                            DataGridView3.Rows[k].Cells["Column5"].Value = foundation_gc.ToString();

                            // Ends the handler after the first qualifying row, so any later
                            // checked rows are not processed.
                            return;
                        }
                        else if (title && dataGridView1.Rows[i].Cells["foundation_hnt"].Value.ToString() == "" && dataGridView1.Rows[i].Cells["foundation_gc"].Value.ToString() == "")
                        {
                            // Reached only when both result columns of the checked row are empty.
                            // The handler then stops without copying any files.
                            MessageBox.Show("选中行没有计算结果，请核对");
                            return;
                        }
                    }

                }


            }
            catch (Exception eh)
            {
                // Shows only the exception message, with an information icon, and then returns
                // normally.
                MessageBox.Show(eh.Message, "提示",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion



    }


}
