/*
 * Lets the user pick a transmission line by its transmission_no and remove its project folder on
 * disk, its database data, or both. On load, comboBox1 is bound to the transmission_line table.
 * The delete button takes the chosen number from comboBox1.Text and, depending on which of the two
 * check boxes are ticked, it reads the line's folder path from transmission_line.transmission_lj
 * and deletes that folder, runs a fixed sequence of single-statement deletes keyed on that number,
 * or does both. The database part also clears and drops a table named after the line, then calls
 * the load handler again to rebuild the list. Every database step uses a connection built from
 * Public.str, and Public.db picks between two spellings of DELETE.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

#endregion

namespace Tower_foundation
{
    public partial class frmDeleteLine : Form
    {
        #region 构造函数

        /// <summary>
        /// Only builds the designer controls and wires their events. The Load event wired there is
        /// what fills the combo box, so the line list exists only once the form has been shown.
        /// </summary>
        public frmDeleteLine()
        {
            // Creates the combo box, button, label and two check boxes, and hooks button1_Click
            // and frmDeleteLine_Load. The combo box is a DropDownList, so the user can only choose
            // listed entries and cannot type a free line number.
            InitializeComponent();
        }

        #endregion

        #region 事件处理函数区

        /// <summary>
        /// Loads every transmission_line row in ID order and binds the rows to comboBox1, so both
        /// the shown text and the selected value are the transmission_no column. The delete handler
        /// calls this method again after a database delete to rebuild the list. If the table is
        /// empty, the combo box stays empty, its Text is empty, and the click handler then skips
        /// all deletion.
        /// </summary>
        private void frmDeleteLine_Load(object sender, EventArgs e)
        {
            var conn = new OleDbConnection(Public.str);
            // distinct applies to whole rows, so it only folds rows that match in every column.
            // Two rows sharing a transmission_no but differing elsewhere would both be listed.
            var odda = new OleDbDataAdapter(" SELECT distinct * from transmission_line order by ID", conn);
            var dt = new DataSet();
            // Fill leaves a connection it did not open in the state it found it, so the explicit
            // Close below is what releases this one. An exception from Fill skips that Close and
            // propagates out of the Load handler.
            conn.Open();
            odda.Fill(dt, "transmission_line");
            // Display and value members are set before DataSource, so the binding uses
            // transmission_no as soon as the table is attached. Because of the DropDownList style,
            // Text in this form is one of these transmission_no values or empty.
            comboBox1.ValueMember = "transmission_no";
            comboBox1.DisplayMember = "transmission_no";
            // Assigning DataSource again on a later call replaces the old list with the fresh
            // query result. This is how a line whose transmission_line row was deleted drops out
            // of the list after a database delete.
            comboBox1.DataSource = dt.Tables["transmission_line"];
            conn.Close();
        }

        private void deteledb(string tableName)
        {
            var conn = new OleDbConnection(Public.str);
            string sql;
            if (Public.db)
            {
                sql = " delete * from  '" + tableName + "' where towermessage_no like ?";
            }
            else
            {
                sql = " delete  from  '" + tableName + "'  where towermessage_no like ?";
            }
            var odda = new OleDbDataAdapter(sql, conn);
            odda.SelectCommand.Parameters.AddWithValue("?", "%" + comboBox1.Text + "%");
            var dt = new DataSet();
            conn.Open();
            odda.Fill(dt, tableName);
            conn.Close();
        }


        /// 删除文件夹及文件

        /// 文件夹路径
        public static void DeleteFolder(string dir)
        {
            // Empties dir by walking its entries: files are deleted directly, and subfolders are
            // emptied by recursion and then removed. dir itself is left in place. For example,
            // with a.txt and sub\b.txt inside, b.txt, then sub, then a.txt or sub in enumeration
            // order are removed, and dir remains as an empty folder.
            foreach (var d in Directory.GetFileSystemEntries(dir))
            {
                // File.Exists is false for directories, so every entry that is not a file is
                // handled as a folder in the else branch.
                if (File.Exists(d))
                {
                    var fi = new FileInfo(d);
                    // The attribute flags are tested through their text form, which contains
                    // "ReadOnly" whenever that flag is set alongside others. Such a file is reset
                    // to Normal first, because File.Delete refuses to remove a read-only file.
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                    {
                        fi.Attributes = FileAttributes.Normal;
                    }

                    File.Delete(d);
                }
                else
                {
                    var di = new DirectoryInfo(d);
                    // Directory.Delete without the recursive flag only removes empty folders. A
                    // non-empty subfolder is therefore emptied through the recursive call before
                    // it is deleted, and an already empty one goes straight to Delete.
                    if (di.GetFileSystemInfos().Length != 0)
                    {
                        DeleteFolder(di.FullName);
                    }

                    Directory.Delete(d);
                }
            }
        }

        /// <summary>
        /// Runs the chosen deletion for the line currently shown in comboBox1. Ticking only
        /// checkBox1 removes the project folder, ticking only checkBox2 removes the database data,
        /// and ticking both does both, folder first. With neither ticked, the click ends after the
        /// confirmation with nothing changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is evaluated before the empty-text test, so it appears even when no
                // line is selected. Cancel or an empty selection then skip every branch. The three
                // branch conditions below exclude each other, so at most one block runs per click.
                if (
                    MessageBox.Show("\n删除线路同时会删除相关所有数据，请谨慎操作" +
                        "   \n\n\n    确认是否删除(Y/N)", "系统提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Information) == DialogResult.OK && comboBox1.Text != "")
                {
                    // One connection object serves every step, opened and closed around each
                    // statement. Each delete therefore takes effect on its own and the steps run
                    // strictly in the order written. When one throws, the deletes before it stay
                    // done and the rest are skipped by the outer catch, which shows the error.
                    var cnn = new OleDbConnection(Public.str);
                    // Folder-only branch. The database rows stay, so the combo box is not rebuilt
                    // afterwards and the line remains listed.
                    if (checkBox1.Checked && checkBox2.Checked == false)
                    {
                        //获取保存路径
                        var ada =
                            new OleDbDataAdapter(
                                " SELECT * from transmission_line where transmission_no=?",
                                cnn);
                        // OleDb binds parameters by position, not by name, so "?" is only a label.
                        // Each statement in this handler has exactly one placeholder and gets
                        // exactly one value, the selected line number.
                        ada.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        var dtset = new DataSet();
                        cnn.Open();
                        ada.Fill(dtset, "transmission_line");
                        // Rows[0] requires a transmission_line row for the selected number. If
                        // none is returned, this throws, the outer catch shows the message, and no
                        // folder is touched. transmission_lj holds the parent path under which the
                        // line's folder is named after the line number.
                        string lj = dtset.Tables[0].Rows[0]["transmission_lj"].ToString();
                        cnn.Close();
                        // The folder path is transmission_lj joined to the line number by "//".
                        // For example, transmission_lj X and line L1 give X//L1. When that folder
                        // does not exist, the delete is skipped and the success message below is
                        // still shown.
                        if (Directory.Exists(lj + "//" + comboBox1.Text))
                        {
                            var dir = new DirectoryInfo(lj + "//" + comboBox1.Text);
                            // Delete(true) removes the folder together with all of its files and
                            // subfolders in one call. Any IO error it raises ends the handler
                            // through the outer catch before the success message.
                            dir.Delete(true);
                        }

                        MessageBox.Show("工程文件夹及文件删除成功");
                    }

                    // Database-only branch. It deletes every row tied to the line from a fixed
                    // list of tables, one statement per table and in the order written. It then
                    // empties and drops the table named after the line, clears yhfw, and rebuilds
                    // the combo box. No folder is touched.
                    if (checkBox2.Checked && checkBox1.Checked == false)
                    {
                        string sql;
                        // With Public.db set, the Access/Jet form "delete * from" is used;
                        // otherwise the plain "delete from" is used. Both remove the same rows.
                        // The same choice is made again before every statement below.
                        if (Public.db)
                        {
                            sql = " delete * from  transmission_line where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  transmission_line where transmission_no=?";
                        }
                        // The DELETE is sent as the adapter's SelectCommand, and Fill executes it.
                        // It gets no result rows back, so the DataSet stays without data and only
                        // the deletion's side effect matters. A line with no rows in a table
                        // simply deletes nothing there, and the sequence continues.
                        var odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        var dt = new DataSet();
                        cnn.Open();
                        // The name passed to Fill only labels the empty DataSet table. It does not
                        // choose which database table the statement touches; the SQL text does
                        // that.
                        odda.Fill(dt, "transmission_line");
                        cnn.Close();
                        // The tower_message tables are matched on towermessage_line rather than
                        // transmission_no. They still receive the same line number as the
                        // parameter value.
                        if (Public.db)
                        {
                            sql = " delete * from  tower_message_cs where towermessage_line=?";
                        }
                        else
                        {
                            sql = " delete  from  tower_message_cs where towermessage_line=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "tower_message_cs");
                        cnn.Close();
                        // Each base table that has an _xx counterpart is cleared immediately
                        // before it in this branch: tower_message_cs, then tower_message_cs_xx,
                        // and so on.
                        if (Public.db)
                        {
                            sql = " delete * from  tower_message_cs_xx where towermessage_line=?";
                        }
                        else
                        {
                            sql = " delete  from  tower_message_cs_xx where towermessage_line=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "tower_message_cs_xx");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  tower_message where towermessage_line=?";
                        }
                        else
                        {
                            sql = " delete  from  tower_message where towermessage_line=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "tower_message");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  tower_message_xx where towermessage_line=?";
                        }
                        else
                        {
                            sql = " delete  from  tower_message_xx where towermessage_line=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "tower_message_xx");
                        cnn.Close();
                        // From here on, the line_ tables and their _xx counterparts go back to
                        // transmission_no as the key column.
                        if (Public.db)
                        {
                            sql = " delete * from  line_tower where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_tower where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_tower");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  line_tower_xx where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_tower_xx where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_tower_xx");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  line_geological where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_geological where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_geological");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  line_geological_xx where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_geological_xx where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_geological_xx");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  line_foundation where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_foundation where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_foundation");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  line_foundation_xx where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_foundation_xx where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_foundation_xx");
                        cnn.Close();


                        // Twenty-two foundation_ tables follow, each matched on transmission_no.
                        // The combined branch below clears the same twenty-two in the same order.
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bsxzdssjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bsxzdssjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzdssjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bsxzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bsxzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bsxzxcsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bsxzxcsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bszzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bszzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bszzxcsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bszzxcsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bszzxcsjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_btwzzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_btwzzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_btwzzjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_btwxzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_btwxzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_btwxzjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bzfhzz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bzfhzz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bzfhzz");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ctsyszmjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ctsyszmjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ctsyszmjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_dctz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_dctz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_dctz");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_dz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_dz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_dz");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_gctz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_gctz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_gctz");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_jcgkcc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_jcgkcc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_jcgkcc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_qtwjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_qtwjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_qtwjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_qtwjc_gbsst where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_qtwjc_gbsst where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_qtwjc_gbsst");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_tjsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_tjsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_tjsjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_twxysqgjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_twxysqgjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_twxysqgjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ysdmzlsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ysdmzlsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ysdmzlsjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ysqggzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ysqggzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ysqggzjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ysqgjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ysqgjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ysqgjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_yszmjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_yszmjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_yszmjc");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_tjcc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_tjcc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_tjcc");
                        cnn.Close();
                        // Table names cannot be OleDb parameters, so the line number itself is
                        // spliced in as a bracketed table name. Doubling every ] keeps the whole
                        // name inside the brackets; for example, A]1 becomes [A]]1]. This empties
                        // the table named after the line, which is dropped further down.
                        if (Public.db)
                        {
                            sql = " delete * from  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        else
                        {
                            sql = " delete  from  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        // No parameter is added, because this statement has no placeholder.
                        odda = new OleDbDataAdapter(sql, cnn);
                        dt = new DataSet();
                        cnn.Open();
                        // If no table with the line's name exists, this statement throws. The
                        // outer catch shows the message, and the geological_, drop and yhfw steps
                        // after it are not run.
                        odda.Fill(dt, comboBox1.Text);
                        cnn.Close();
                        // The geological_trcs_line and geological_zjc_line tables, each followed
                        // by its _xx counterpart, are matched on transmission_no.
                        if (Public.db)
                        {
                            sql = " delete * from  geological_trcs_line where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  geological_trcs_line where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "geological_trcs_line");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  geological_trcs_line_xx where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  geological_trcs_line_xx where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "geological_trcs_line_xx");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  geological_zjc_line where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  geological_zjc_line where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "geological_zjc_line");
                        cnn.Close();
                        if (Public.db)
                        {
                            sql = " delete * from  geological_zjc_line_xx where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  geological_zjc_line_xx where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "geological_zjc_line_xx");
                        cnn.Close();
                        // Both Public.db branches build the same DROP TABLE text, with the same ]
                        // escaping as the delete on this table above. Once it succeeds, the line's
                        // own table no longer exists, so a repeated delete of the same line would
                        // fail at the per-line delete step.
                        if (Public.db)
                        {
                            sql = "  drop table  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        else
                        {
                            sql = "  drop table  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, comboBox1.Text);
                        cnn.Close();
                        // yhfw is cleared last, after the drop. Any failure in an earlier step
                        // therefore leaves its rows in place.
                        if (Public.db)
                        {
                            sql = " delete * from  yhfw where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  yhfw where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "yhfw");
                        cnn.Close();


                        // Rebuilds the combo box from transmission_line, which no longer holds the
                        // deleted line. Text moves to whatever entry the fresh binding selects, or
                        // becomes empty if no lines remain.
                        frmDeleteLine_Load(sender, e);
                    }

                    // Combined branch. The folder lookup has to run before the transmission_line
                    // row is deleted, because transmission_lj is read from that row. Folder
                    // removal therefore comes first here, and a missing row stops the handler
                    // before anything on disk or in the database is deleted.
                    if (checkBox1.Checked && checkBox2.Checked)
                    {
                        var ada =
                            new OleDbDataAdapter(
                                " SELECT * from transmission_line where transmission_no=?",
                                cnn);
                        ada.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        var dtset = new DataSet();
                        cnn.Open();
                        ada.Fill(dtset, "transmission_line");
                        // Same lookup as in the folder-only branch. If no row is found, this
                        // throws before any deletion, so both the folder and the database data
                        // stay intact.
                        string lj = dtset.Tables[0].Rows[0]["transmission_lj"].ToString();
                        cnn.Close();
                        if (Directory.Exists(lj + "//" + comboBox1.Text))
                        {
                            var dir = new DirectoryInfo(lj + "//" + comboBox1.Text);
                            dir.Delete(true);
                        }

                        // This message box is modal, so the database deletes below start only
                        // after the user closes it.
                        MessageBox.Show("工程文件夹及文件删除成功");
                        // This branch clears the same set of tables as the database-only branch,
                        // in a different order. It clears the base tables first, then the per-line
                        // table and the two geological_ tables, then all seven _xx tables in the
                        // loop, then the drop, and finally yhfw.
                        string sql;
                        if (Public.db)
                        {
                            sql = " delete * from  transmission_line where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  transmission_line where transmission_no=?";
                        }
                        var odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        var dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_foundation");
                        cnn.Close();

                        // tower_message_cs and tower_message are matched on towermessage_line.
                        // Their _xx tables are left for the loop further down.
                        if (Public.db)
                        {
                            sql = " delete * from  tower_message_cs where towermessage_line=?";
                        }
                        else
                        {
                            sql = " delete  from  tower_message_cs where towermessage_line=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "tower_message_cs");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  tower_message where towermessage_line=?";
                        }
                        else
                        {
                            sql = " delete  from  tower_message where towermessage_line=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "tower_message");
                        cnn.Close();


                        // The line_ base tables are keyed on transmission_no. Their _xx tables are
                        // also cleared only in the loop below.
                        if (Public.db)
                        {
                            sql = " delete * from  line_tower where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_tower where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_tower");
                        cnn.Close();


                        if (Public.db)
                        {
                            sql = " delete * from  line_geological where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_geological where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_geological");
                        cnn.Close();


                        if (Public.db)
                        {
                            sql = " delete * from  line_foundation where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  line_foundation where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "line_foundation");
                        cnn.Close();


                        // Same twenty-two foundation_ tables as in the database-only branch, table
                        // for table and in the same order, each matched on transmission_no.
                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bsxzdssjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bsxzdssjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzdssjc");
                        cnn.Close();


                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bsxzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bsxzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bsxzxcsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bsxzxcsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bszzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bszzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bsxzjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bszzxcsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bszzxcsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bszzxcsjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_btwzzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_btwzzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_btwzzjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_btwxzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_btwxzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_btwxzjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_bzfhzz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_bzfhzz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_bzfhzz");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ctsyszmjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ctsyszmjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ctsyszmjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_dctz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_dctz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_dctz");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_dz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_dz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_dz");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_gctz where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_gctz where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_gctz");
                        cnn.Close();


                        if (Public.db)
                        {
                            sql = " delete * from  foundation_jcgkcc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_jcgkcc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_jcgkcc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_qtwjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_qtwjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_qtwjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_qtwjc_gbsst where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_qtwjc_gbsst where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_qtwjc_gbsst");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_tjsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_tjsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_tjsjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_twxysqgjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_twxysqgjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_twxysqgjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ysdmzlsjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ysdmzlsjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ysdmzlsjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ysqggzjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ysqggzjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ysqggzjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_ysqgjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_ysqgjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_ysqgjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_yszmjc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_yszmjc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_yszmjc");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  foundation_tjcc where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  foundation_tjcc where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "foundation_tjcc");
                        cnn.Close();

                        // Same per-line table delete and escaping as in the database-only branch.
                        // If that table is missing, the folder is already gone at this point,
                        // while the geological_, _xx, drop and yhfw steps are skipped.
                        if (Public.db)
                        {
                            sql = " delete * from  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        else
                        {
                            sql = " delete  from  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, comboBox1.Text);
                        cnn.Close();

                        // Only the two geological_ base tables are cleared here. Their _xx
                        // counterparts are in the loop's list.
                        if (Public.db)
                        {
                            sql = " delete * from  geological_trcs_line where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  geological_trcs_line where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "geological_trcs_line");
                        cnn.Close();

                        if (Public.db)
                        {
                            sql = " delete * from  geological_zjc_line where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  geological_zjc_line where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "geological_zjc_line");
                        cnn.Close();
                        // The seven _xx tables that the database-only branch clears go too.
                        foreach (string xx in new[] { "tower_message_cs_xx", "tower_message_xx", "line_tower_xx", "line_geological_xx", "line_foundation_xx", "geological_trcs_line_xx", "geological_zjc_line_xx" })
                        {
                            // The statement is built from the table name. The prefix follows
                            // Public.db, names starting with tower_message take towermessage_line
                            // as the key, and all others take transmission_no. For example,
                            // tower_message_xx gives " delete  from  tower_message_xx where
                            // towermessage_line=?", while line_tower_xx ends in "where
                            // transmission_no=?". The * form is used when Public.db is set.
                            sql = (Public.db ? " delete * from  " : " delete  from  ") + xx + (xx.StartsWith("tower_message") ? " where towermessage_line=?" : " where transmission_no=?");
                            odda = new OleDbDataAdapter(sql, cnn);
                            odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                            dt = new DataSet();
                            cnn.Open();
                            // The DataSet table is labelled with the _xx name and stays empty. If
                            // one _xx table fails, the remaining names in the list, the drop and
                            // the yhfw delete are not reached.
                            odda.Fill(dt, xx);
                            cnn.Close();
                        }

                        // Drops the line's own table only after its rows and all listed tables are
                        // cleared. The text is identical in both Public.db branches.
                        if (Public.db)
                        {
                            sql = "  drop table  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        else
                        {
                            sql = "  drop table  [" + comboBox1.Text.Replace("]", "]]") + "]";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, comboBox1.Text);
                        cnn.Close();

                        // yhfw is the final table cleared in this branch, matched on
                        // transmission_no like most of the others.
                        if (Public.db)
                        {
                            sql = " delete * from  yhfw where transmission_no=?";
                        }
                        else
                        {
                            sql = " delete  from  yhfw where transmission_no=?";
                        }
                        odda = new OleDbDataAdapter(sql, cnn);
                        odda.SelectCommand.Parameters.AddWithValue("?", comboBox1.Text);
                        dt = new DataSet();
                        cnn.Open();
                        odda.Fill(dt, "yhfw");
                        cnn.Close();

                        // Reached only when every statement above has succeeded. An exception
                        // earlier replaces this message with the exception text from the catch.
                        MessageBox.Show("数据库数据删除成功");
                        // Rebinds the combo box so the deleted line disappears from the list, just
                        // as at the end of the database-only branch.
                        frmDeleteLine_Load(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception's message text. Steps completed before the throw are
                // not undone, and the combo box is not rebuilt here, so a partly deleted line can
                // still be listed until the form reloads.
                MessageBox.Show(ex.Message);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
