/*
 * Handles menu clicks on the main MDI form: importing tower records from an Excel sheet into the
 * tower table, filling a drop-down with up to five line names, and opening the line path, line
 * name and line delete dialogs. The import first loads every stored tower number into a list, then
 * checks the sheet's header and each row, and inserts new numbers or updates known ones, one row
 * and one connection at a time. Several handlers write Public fields before showing a modal
 * dialog. Each opener instead activates an MDI child of the same type and returns if one is
 * already open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Imports towers from the chosen workbook's Sheet1; each tower number is built as 塔型 + "-"
        /// + 呼高, and the local list of known numbers decides whether a row is inserted or updates
        /// the stored record.
        /// </summary>
        private void buttonItem82_Click(object sender, EventArgs e)
        {
            //导入铁塔信息
            OleDbConnection OleConn = new OleDbConnection(Public.str);//链接数据库
            string strSql = "select tower_no from tower";
            OleDbCommand OleCmd = new OleDbCommand(strSql, OleConn);
            OleConn.Open();
            OleDbDataReader myreader = OleCmd.ExecuteReader();//执行命令读数据
            // Holds every tower_no from the database; it also grows during the import, so a number
            // that repeats within the sheet is treated as already stored on its second occurrence.
            System.Collections.ArrayList list1 = new System.Collections.ArrayList();
            while (myreader.Read())
            {
                list1.Add(myreader["tower_no"].ToString());
            }
            myreader.Close();
            OleConn.Close();
            //数据库读取完成
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            OpenFileDialog1.Filter = "Excel文件(*.xls)|*.xls|(*.xlsx)|*.xlsx";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = OpenFileDialog1.FileName;
                // Keeps the file name without folder or extension, e.g. "C:\data\towers.xls" gives
                // "towers".
                Public.text13 = path.Substring(path.LastIndexOf("\\") + 1, path.LastIndexOf(".") - path.LastIndexOf("\\") - 1);
                OleDbConnectionStringBuilder sbConnection = new OleDbConnectionStringBuilder();
                sbConnection.DataSource = path;
                bool isXlsx = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase);
                // .xlsx files go through the ACE provider; anything else, including .xls, uses Jet
                // with Excel 8.0 properties.
                sbConnection.Provider = isXlsx ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
                sbConnection.Add("Extended Properties", isXlsx ? "Excel 12.0 Xml" : "Excel 8.0");
                using (OleDbConnection objConn = new OleDbConnection(sbConnection.ConnectionString))
                {
                    DataSet CtlSet = new DataSet();
                    // Only a worksheet named Sheet1 is read; its first row supplies the column
                    // names checked below.
                    OleDbCommand objCmd = new OleDbCommand("Select * from [Sheet1$]", objConn);
                    objConn.Open();


                    using (OleDbDataReader dreader = objCmd.ExecuteReader())
                    {
                        CtlSet.Load(dreader, LoadOption.OverwriteChanges, "Sheet1");
                        DataTable CtlTable = CtlSet.Tables["Sheet1"];
                        string s = "";
                        //验证否数据格式是否正确
                        if (CtlTable.Rows.Count == 0)
                        {
                            MessageBox.Show("无数据，请核对");
                            return;
                        }

                        // The sheet must have exactly 21 columns with these headers in this order;
                        // any other layout is rejected before a row is touched.
                        if (CtlTable.Columns.Count == 21)
                        {
                            if (CtlTable.Columns[0].ColumnName != "铁塔编号" ||
                                CtlTable.Columns[1].ColumnName != "塔型" ||
                                CtlTable.Columns[2].ColumnName != "呼高" ||
                                CtlTable.Columns[3].ColumnName != "种类" ||
                                CtlTable.Columns[4].ColumnName != "规格" ||
                                CtlTable.Columns[5].ColumnName != "N" ||
                                CtlTable.Columns[6].ColumnName != "Nx" ||
                                CtlTable.Columns[7].ColumnName != "Ny" ||
                                CtlTable.Columns[8].ColumnName != "T" ||
                                CtlTable.Columns[9].ColumnName != "Tx" ||
                                CtlTable.Columns[10].ColumnName != "Ty" ||
                                CtlTable.Columns[11].ColumnName != "地脚螺栓种类" ||
                                CtlTable.Columns[12].ColumnName != "地脚螺栓数量" ||
                                CtlTable.Columns[13].ColumnName != "地脚螺栓直径" ||
                                CtlTable.Columns[14].ColumnName != "地脚螺栓间距" ||
                                CtlTable.Columns[15].ColumnName != "地脚螺栓型式" ||
                                CtlTable.Columns[16].ColumnName != "基础正面根开" ||
                                CtlTable.Columns[17].ColumnName != "基础侧面根开" ||
                                CtlTable.Columns[18].ColumnName != "地栓正面根开" ||
                                CtlTable.Columns[19].ColumnName != "地栓侧面根开" ||
                                CtlTable.Columns[20].ColumnName != "铁塔备注")
                            {
                                MessageBox.Show("导入excel文件不是杆塔数据");
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("导入excel文件不是杆塔数据");
                            return;
                        }

                        //检查铁塔窗口是否已经打开
                        foreach (Form childForm in this.MdiChildren)
                        {
                            // An open frmtt1select child stops the import here, before any
                            // database write.
                            if (childForm is frmtt1select)
                            {
                                childForm.Activate();
                                return;
                            }
                        }
                        using frmtt1select frm = new frmtt1select();
                        // The modal dialog runs before the row loop, so Public.tt1, read in the
                        // loop, holds whatever value it has once the dialog closes.
                        frm.ShowDialog();
                        // A failed check returns mid-loop: rows already processed stay written,
                        // and the summary of existing rows is not shown.
                        for (int i = 0; i < CtlTable.Rows.Count; i++)
                        {
                            //验证铁塔编号
                            if (CtlTable.Rows[i]["铁塔编号"].ToString() == "")
                            {
                                MessageBox.Show("铁塔编号数据有误，请核对");
                                return;
                            }
                            //验证铁塔类型
                            if (CtlTable.Rows[i]["塔型"].ToString() == "")
                            {
                                MessageBox.Show("塔型数据有误，请核对");
                                return;
                            }
                            //验证铁塔呼高
                            if (!Public.isIntergerNonZero(CtlTable.Rows[i]["呼高"].ToString()))
                            {
                                MessageBox.Show("呼高数据有误，请核对");
                                return;
                            }
                            // One-based position among data rows, header excluded; it is what the
                            // summary message reports.
                            int ID = i + 1;
                            // E.g. 塔型 "ZM1" and 呼高 "30" give the tower number "ZM1-30".
                            string temp = CtlTable.Rows[i]["塔型"].ToString() + "-" + CtlTable.Rows[i]["呼高"].ToString();


                            // Counts stored rows with this tower number, using its own connection
                            // for each row.
                            OleDbConnection conn = new OleDbConnection(Public.str);
                            OleDbCommand cmd = new OleDbCommand(" SELECT count(*) from tower where tower_no = ?", conn);
                            cmd.Parameters.AddWithValue("?", temp);
                            conn.Open();
                            int cou = int.Parse(cmd.ExecuteScalar().ToString());
                            conn.Close();
                            // Matches against the in-memory list, not the count, so numbers added
                            // earlier in this import also count as existing.
                            if (list1.Contains(temp))//有重复铁塔编号
                            {
                                s = s + System.Convert.ToString(ID) + ",";
                                //将excel表中数据更新到数据库
                                if (CtlTable.Columns.Count == 21 && !Public.tt1)
                                {
                                    // The update runs only when Public.tt1 is false; otherwise the
                                    // row is just listed in the summary.
                                    string strOle = "update tower set tower_type=?,tower_classify=?,tower_hg=?,tower_gg=?,tower_nmax=?,tower_nx=?, tower_ny=?,tower_tmax=?,tower_tx=?,tower_ty=?" +
                                               ",tower_djlszl=?,tower_djlssl=?,tower_djlszj=?,tower_dilsjj=?,tower_djlsxs=?" +
                                               ",tower_jczmgk=?,tower_jccmgk=?,tower_dszmgk=?,tower_dscmgk=?,tower_bz=? where tower_no= ?";
                                    // Order must match the positional ? placeholders in strOle;
                                    // the tower number is bound last for the WHERE clause.
                                    string[] updateColumns = { "塔型", "种类", "呼高", "规格", "N", "Nx", "Ny", "T", "Tx", "Ty",
                                               "地脚螺栓种类", "地脚螺栓数量", "地脚螺栓直径", "地脚螺栓间距", "地脚螺栓型式",
                                               "基础正面根开", "基础侧面根开", "地栓正面根开", "地栓侧面根开", "铁塔备注" };

                                    OleConn = new OleDbConnection(Public.str);
                                    OleConn.Open();
                                    OleDbCommand sqlCmd = new OleDbCommand(strOle, OleConn);
                                    foreach (string column in updateColumns)
                                    {
                                        sqlCmd.Parameters.AddWithValue("?", CtlTable.Rows[i][column].ToString());
                                    }
                                    sqlCmd.Parameters.AddWithValue("?", temp);
                                    sqlCmd.ExecuteNonQuery();
                                    OleConn.Close();
                                }
                            }
                            if (!list1.Contains(temp) && temp != "")//没有重复铁塔编号
                            {
                                // Recording the number now makes a later row with the same 塔型 and
                                // 呼高 take the update path.
                                list1.Add(temp);
                                if (CtlTable.Columns.Count == 21)
                                {
                                    string strOle = "insert into tower(tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_bz) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                                    // Order matches the insert column list after tower_no, which
                                    // is bound first just below.
                                    string[] insertColumns = { "塔型", "种类", "规格", "呼高", "N", "Nx", "Ny", "T", "Tx", "Ty",
                                              "基础正面根开", "基础侧面根开", "地栓正面根开", "地栓侧面根开",
                                              "地脚螺栓种类", "地脚螺栓数量", "地脚螺栓直径", "地脚螺栓间距", "地脚螺栓型式", "铁塔备注" };
                                    OleConn = new OleDbConnection(Public.str);
                                    OleConn.Open();
                                    OleDbCommand sqlCmd = new OleDbCommand(strOle, OleConn);
                                    sqlCmd.Parameters.AddWithValue("?", temp);
                                    foreach (string column in insertColumns)
                                    {
                                        sqlCmd.Parameters.AddWithValue("?", CtlTable.Rows[i][column].ToString());
                                    }
                                    sqlCmd.ExecuteNonQuery();
                                    OleConn.Close();
                                }
                            }
                        }
                        // Shown after every completed import, e.g. duplicates at rows 2 and 5 give
                        // "第2,5,行塔型库中已有"; with no duplicates the list part is empty.
                        MessageBox.Show("第" + s + "行塔型库中已有");
                    }
                    objConn.Close();
                }
            }
        }

        private void buttonItem83_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem90_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refills the drop-down with distinct line names from tower_message_xx, capped at five
        /// entries.
        /// </summary>
        private void buttonItem90_Click_1(object sender, EventArgs e)
        {
            comboBoxItem5.Items.Clear();
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT distinct towermessage_line from tower_message_xx ", conn);
            DataSet myds = new DataSet();
            conn.Open();
            da.Fill(myds, "tower_message_xx");
            conn.Close();

            int count = myds.Tables[0].Rows.Count;//判断记录数
            // E.g. 3 names add all 3, 8 names add only the first 5; with none the list stays
            // empty.
            if (count < 5 && count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    comboBoxItem5.Items.Add(myds.Tables[0].Rows[i]["towermessage_line"].ToString());
                }
            }
            else if (count >= 5)
            {
                for (int i = 0; i < 5; i++)
                {
                    comboBoxItem5.Items.Add(myds.Tables[0].Rows[i]["towermessage_line"].ToString());
                }
            }
        }

        /// <summary>
        /// Stores the chosen line name, loads that line's rows ordered by ID and, when at least two
        /// exist, keeps the second row's towermessage_lj before opening the path dialog.
        /// </summary>
        private void comboBoxItem5_Click(object sender, EventArgs e)
        {
            // Set before the row check, so it changes even when the dialog is not opened.
            Public.text8 = this.comboBoxItem5.Text;
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbDataAdapter da = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_line=? order by ID", conn);
            da.SelectCommand.Parameters.AddWithValue("?", this.comboBoxItem5.Text);
            DataSet myds = new DataSet();
            conn.Open();
            da.Fill(myds, "tower_message_xx");
            int count = myds.Tables[0].Rows.Count;//判断记录数大于等于1
            // Fewer than two rows means there is no Rows[1] to read, so the handler stops here.
            if (count < 2)
            {
                conn.Close();
                return;
            }
            // Index 1 is the second row by ID order, not the first.
            Public.text31 = myds.Tables[0].Rows[1]["towermessage_lj"].ToString();
            conn.Close();
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is frmPathTwo_3)
                {
                    childForm.Activate();
                    return;
                }
            }
            using frmPathTwo_3 frm = new frmPathTwo_3();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clears Public.xb before opening the line name dialog, or before activating an open one.
        /// </summary>
        private void buttonItem84_Click(object sender, EventArgs e)
        {
            Public.xb = false;

            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is frmXlmc)
                {
                    childForm.Activate();
                    return;
                }
            }
            using frmXlmc frm = new frmXlmc();
            frm.ShowDialog();
        }

        private void buttonItem83_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the line delete dialog modally unless one is already an MDI child.
        /// </summary>
        private void buttonItem91_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is frmDeleteLine)
                {
                    childForm.Activate();
                    return;
                }
            }
            using frmDeleteLine frm = new frmDeleteLine();
            frm.ShowDialog();
        }

        private void sideBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same steps as buttonItem84_Click: clears Public.xb, then activates or opens frmXlmc.
        /// </summary>
        private void buttonItem92_Click(object sender, EventArgs e)
        {
            Public.xb = false;

            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is frmXlmc)
                {
                    childForm.Activate();
                    return;
                }
            }
            using frmXlmc frm = new frmXlmc();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps as buttonItem91_Click for a second menu entry.
        /// </summary>
        private void buttonItem93_Click(object sender, EventArgs e)
        {

            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is frmDeleteLine)
                {
                    childForm.Activate();
                    return;
                }
            }
            using frmDeleteLine frm = new frmDeleteLine();
            frm.ShowDialog();
        }

        private void buttonItem96_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is released only on an explicit Dispose, not from a finalizer;
        /// the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
