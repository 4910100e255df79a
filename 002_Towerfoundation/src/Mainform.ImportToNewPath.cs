/*
 * Imports one transmission line from an Access .mdb file the user picks into the project database
 * named by Public.str, then moves that line's project folder. The line number is taken from the
 * file name. The import stops if the target already holds that number; otherwise a per-line table
 * is created in the target through ADOX and the source tables are copied one after another. Each
 * section reads the source through conn2 and writes every row through connTagetDB with a
 * parameterised INSERT, stamping the new line number where the table is keyed by line. The tower
 * and geology libraries skip numbers the target already has, and the other tables are appended as
 * they come. Two message boxes report progress, a folder dialog sets the final project path, and
 * then the route form is activated or shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Runs the whole import on the UI thread in one pass, so the window does not respond until
        /// it finishes or a dialog appears. Each INSERT commits on its own and nothing here rolls
        /// back, so rows written before an exception stay in the target database. If the user
        /// cancels the file dialog, the method does nothing.
        /// </summary>
        private void buttonItem44_Click(object sender, EventArgs e)
        {
            // The dialog picks the source file, and its path later becomes the Jet connection
            // string. The filter only lists .mdb files, the format the Jet 4.0 provider below
            // opens.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "MDB文件(*.mdb)|*.mdb";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string strSourcePath, strSourceFileName;
                // Public.lj is shared state: it gets the folder of the chosen file with no
                // trailing backslash. For "D:\work\LineA.mdb" it becomes "D:\work". The folder
                // copies below use Public.lj + "\" + tableName as the source project folder, so
                // the line's folder has to sit beside the .mdb file.
                strSourcePath = dlg.FileName.ToString();
                Public.lj = strSourcePath.Substring(0, strSourcePath.LastIndexOf("\\"));
                strSourceFileName = dlg.FileName;
                // Takes the text between the last backslash and the last dot, which is the file
                // name without its extension. For "D:\work\LineA.mdb", the last "\" is at index 7
                // and the last "." at 13, so Substring(8, 13 - 7 - 1 = 5) gives "LineA". That
                // string is used as the line number, the name of the per-line table and the name
                // of the project folder, so the source file must be named after the line it holds.
                string tableName = strSourceFileName.Substring(strSourceFileName.LastIndexOf("\\") + 1, strSourceFileName.LastIndexOf(".") - strSourceFileName.LastIndexOf("\\") - 1);
                // The source connection string is built straight from the chosen path with the Jet
                // 4.0 OLE DB provider. Every read below goes through a connection made from this
                // string, and nothing is written to it.
                string mdbname = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dlg.FileName;
                // connTagetDB points at the project database and is opened and closed around each
                // single command. Keeping it separate from the source connection lets an INSERT
                // run while a reader on conn2 is still open.
                OleDbConnection connTagetDB = new OleDbConnection(Public.str);
                // Counts target rows whose transmission_no equals the file-derived name. OleDb
                // binds "?" markers by position, so the parameter name given to AddWithValue is
                // only a label.
                OleDbCommand cmdTagetDB = new OleDbCommand("Select count(*)from transmission_line where transmission_no= ?", connTagetDB);
                cmdTagetDB.Parameters.AddWithValue("@transmission_no", tableName);
                connTagetDB.Open();
                // ExecuteScalar returns the COUNT value as an object, and it is turned into text
                // and parsed back to an int for the comparison below.
                int count1 = int.Parse(cmdTagetDB.ExecuteScalar().ToString());
                connTagetDB.Close();
                // A nonzero count means the project already holds a line with this number. The
                // method then returns before any table is created or any row is written, so a
                // refused import leaves the target untouched.
                if (count1 != 0)
                {
                    MessageBox.Show("线路工程名称不能重复,工程中已有此条线路");
                    return;
                }
                // The ADOX catalog is aimed at the same database as connTagetDB. Create builds a
                // new database file from the connection string. When that file already exists,
                // Create raises an error and the empty catch swallows it, so this step only has an
                // effect when the project database is missing.
                string connStr = Public.str;
                ADOX.Catalog cat = new ADOX.Catalog();
                try
                { cat.Create(connStr); }
                catch { }
                ADODB.Connection cn = new ADODB.Connection();
                // The ADODB connection opens the target database and becomes the catalog's active
                // connection, so the table defined next is created inside the project database and
                // not in a separate file.
                cn.Open(connStr, null, null, -1); cat.ActiveConnection = cn;
                // The new table is named after the line number. Because that name comes from a
                // file name, the SQL further down wraps it in square brackets.
                ADOX.Table table = new ADOX.Table();
                table.Name = tableName;
                ADOX.Column cnID = new ADOX.Column();
                // ParentCatalog is set before Properties is touched because ADOX only exposes
                // provider-specific column properties such as AutoIncrement once the column
                // belongs to a catalog.
                cnID.ParentCatalog = cat;
                // ID is an auto-incrementing integer. The later insert into this table leaves ID
                // out of its column list and lets the database number the rows.
                cnID.Type = ADOX.DataTypeEnum.adInteger; cnID.Name = "ID";
                cnID.DefinedSize = 9; cnID.Properties["AutoIncrement"].Value = true;
                table.Columns.Append(cnID, ADOX.DataTypeEnum.adInteger, 0);
                // Declares ID as the primary key, which works together with the auto-increment
                // above to give each imported row a distinct key.
                table.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "ID", "", "");
                // The table gets four text columns of width 50 and zifuchuan of width 255. The
                // later section that fills this table inserts exactly these five columns, so a
                // column added here also needs a matching name and value there.
                table.Columns.Append("tahao", ADOX.DataTypeEnum.adVarWChar, 50);
                table.Columns.Append("taxing", ADOX.DataTypeEnum.adVarWChar, 50);
                table.Columns.Append("hugao", ADOX.DataTypeEnum.adVarWChar, 50);
                table.Columns.Append("jishu", ADOX.DataTypeEnum.adVarWChar, 50);
                table.Columns.Append("zifuchuan", ADOX.DataTypeEnum.adVarWChar, 255);
                // If Append fails, for example because a table of this name already exists, the
                // message is shown and the import carries on. In that case the per-line rows
                // copied later are appended to the existing table.
                try { cat.Tables.Append(table); }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
                // The ADOX references are dropped, DoEvents lets pending window messages run, and
                // then the ADODB connection is closed. All of this happens before the OleDb work
                // starts on the same database.
                table = null;
                cat = null;
                Application.DoEvents(); cn.Close();
                OleDbConnection myconn = new OleDbConnection();
                myconn.CreateCommand(); string s = "";
                #region 线路基本信息
                // conn2 is the single source connection reused by every section below. Each
                // section opens it, runs one reader, then closes the reader and the connection in
                // that order. The close is required because calling Open on an OleDbConnection
                // that is already open throws.
                OleDbConnection conn2 = new OleDbConnection(mdbname);
                // Reads the line's own record from the source by the same file-derived number, so
                // this only finds rows when the source stores the line under its file name.
                OleDbCommand cmd2 = new OleDbCommand("Select * from transmission_line where transmission_no= ?", conn2);
                cmd2.Parameters.AddWithValue("@transmission_no", tableName);
                conn2.Open();
                OleDbDataReader read = cmd2.ExecuteReader();
                // rds collects the source project path, transmission_lj, of the line record. It
                // starts empty so that a source without a matching record falls through to the
                // application-folder branch below.
                string rds = "";
                // Normally one row matches. The loop copes with zero rows, where nothing is
                // inserted, and with several rows, where each is inserted and rds ends up holding
                // the last row's path.
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    // All 13 target columns are filled. The first value is tableName rather than
                    // the source's transmission_no, although the WHERE clause above makes the two
                    // equal.
                    string strVg = "insert into transmission_line(transmission_no,transmission_number,transmission_geolocial,transmission_tower,transmission_foundation,transmission_sjjd,transmission_jchgcdh,transmission_hltzxs,transmission_dydj,transmission_hhs,transmission_xlcd,transmission_towerlj,transmission_lj) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    // connTagetDB opens while the reader on conn2 is still positioned on this row,
                    // which works only because the two are separate connections.
                    connTagetDB.Open();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(strVg, connTagetDB);
                    // The values must keep the order of the column list, because the "?" markers
                    // are matched by position. A database null read through the indexer is
                    // DBNull.Value, and its ToString gives an empty string, so empty source fields
                    // arrive as empty text.
                    Public.AddValues(oda2.SelectCommand, tableName, read["transmission_number"].ToString(), read["transmission_geolocial"].ToString(), read["transmission_tower"].ToString(), read["transmission_foundation"].ToString(), read["transmission_sjjd"].ToString(), read["transmission_jchgcdh"].ToString(), read["transmission_hltzxs"].ToString(), read["transmission_dydj"].ToString(), read["transmission_hhs"].ToString(), read["transmission_xlcd"].ToString(), read["transmission_towerlj"].ToString(), read["transmission_lj"].ToString());
                    // Fill runs the adapter's SelectCommand, which here holds the INSERT. The row
                    // is written as a side effect, and since an INSERT returns no result set, the
                    // DataSet receives no rows. Every section below uses this same Fill-as-insert
                    // pattern.
                    oda2.Fill(ds, "transmission_line");
                    connTagetDB.Close();
                    rds = read["transmission_lj"].ToString();

                }
                read.Close();
                conn2.Close();
                // s gathers the success lines of the first group of sections and is shown once
                // they all finish.
                s = "线路基本信息导入成功\n";
                // When rds names an existing folder, the project folder goes under it.
                // Directory.Exists returns false for the empty string, so a missing line record or
                // an empty path takes the else branch.
                if (Directory.Exists(rds))
                {
                    // The source is the folder named after the line beside the chosen .mdb, and
                    // the destination is the same name under the stored path. transmission_lj
                    // therefore holds the parent folder, and the line's own folder is that path
                    // plus the line number.
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + tableName, rds + "\\" + tableName);

                }
                else
                {
                    // Fallback when the stored path is not usable: the destination becomes a
                    // folder named after the line under the application's base directory.
                    if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\" + tableName))
                    {
                        // Any folder already at that location is deleted with all its contents,
                        // because Delete(true) is recursive, so the copy starts from an empty
                        // location. Files there from an earlier import of the same number are
                        // lost.
                        DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\" + tableName);
                        dir.Delete(true);
                    }

                    // Hands the same source folder and the application-folder destination to
                    // CopyOldLabFilesToNewLab, mirroring the call in the first branch.
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + tableName, AppDomain.CurrentDomain.BaseDirectory + "\\" + tableName);
                }
                #endregion
                #region 杆塔库信息
                // The tower library is read in full, with no line filter, because it is shared by
                // all lines in the project and is merged rather than appended.
                OleDbCommand cmd12 = new OleDbCommand("Select * from tower", conn2);
                conn2.Open();
                read = cmd12.ExecuteReader();
                while (read.Read())
                {
                    // A new command is built for every source row to check whether the target
                    // already has this tower_no. It runs on connTagetDB while the source reader
                    // stays open on conn2.
                    OleDbCommand cmdTagetDB1 = new OleDbCommand("Select count(*)from tower where tower_no= ?", connTagetDB);
                    cmdTagetDB1.Parameters.AddWithValue("@tower_no", read["tower_no"].ToString());
                    connTagetDB.Open();
                    int count = int.Parse(cmdTagetDB1.ExecuteScalar().ToString());
                    connTagetDB.Close();
                    // Only unknown tower numbers are inserted, and a tower whose number already
                    // exists in the target keeps its target values. For example, if the target has
                    // T1 and the source has T1 and T2, only T2 is added. Each insert commits
                    // before the next check, so a number repeated inside the source is also copied
                    // only once, taking the first occurrence.
                    if (count == 0)
                    {
                        DataSet ds = new DataSet();
                        // The 20 tower columns are copied as text in the same order as the column
                        // list. Unlike the line-keyed tables, no value is replaced here.
                        OleDbDataAdapter oda2 = new OleDbDataAdapter(" insert into tower(tower_no,tower_type,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                        Public.AddValues(oda2.SelectCommand, read["tower_no"].ToString(), read["tower_type"].ToString(), read["tower_gg"].ToString(), read["tower_hg"].ToString(), read["tower_nmax"].ToString(), read["tower_nx"].ToString(), read["tower_ny"].ToString(), read["tower_tmax"].ToString(), read["tower_tx"].ToString(), read["tower_ty"].ToString(), read["tower_djlszl"].ToString(), read["tower_djlssl"].ToString(), read["tower_djlszj"].ToString(), read["tower_dilsjj"].ToString(), read["tower_djlsxs"].ToString(), read["tower_jczmgk"].ToString(), read["tower_jccmgk"].ToString(), read["tower_dszmgk"].ToString(), read["tower_dscmgk"].ToString(), read["tower_bz"].ToString());
                        // Here the connection opens after the parameters are attached instead of
                        // before. Either order works as long as it is open when Fill runs.
                        connTagetDB.Open();
                        oda2.Fill(ds, "tower");
                        connTagetDB.Close();
                    }
                }
                read.Close();
                conn2.Close();
                s += "杆塔库导入成功\n";
                #endregion
                #region 地质库信息
                // The geology library is merged the same way as the tower library: every source
                // row is read and inserted only when its geology_no is new to the target.
                OleDbCommand cmdgeo = new OleDbCommand("Select * from geological ", conn2);
                conn2.Open();
                read = cmdgeo.ExecuteReader();
                while (read.Read())
                {
                    // Checks the target for the current geology_no with a fresh command, mirroring
                    // the tower duplicate check above.
                    OleDbCommand cmdTagetDB1 = new OleDbCommand("Select count(*)from geological where geology_no= ?", connTagetDB);
                    cmdTagetDB1.Parameters.AddWithValue("@geology_no", read["geology_no"].ToString());
                    connTagetDB.Open();
                    int count = int.Parse(cmdTagetDB1.ExecuteScalar().ToString());
                    connTagetDB.Close();
                    // A count of zero means the geology number is not yet in the target. Existing
                    // entries are left unchanged and their source versions are ignored.
                    if (count == 0)
                    {
                        DataSet ds = new DataSet();
                        // Copies every geology column as text in the listed order. When a column
                        // is added to the geological table, the column list, the placeholders and
                        // the values list must all grow together.
                        OleDbDataAdapter oda2 = new OleDbDataAdapter(" insert into geological(geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                        Public.AddValues(oda2.SelectCommand, read["geology_no"].ToString(), read["geology_trlx"].ToString(), read["geology_trcs"].ToString(), read["geology_trzd"].ToString(), read["geology_trsbj"].ToString(), read["geology_trlb"].ToString(), read["geology_trkdxzxs"].ToString(), read["geology_trsdxzxs"].ToString(), read["geology_trczltzz"].ToString(), read["geology_trfzd"].ToString(), read["geology_trgsw"].ToString(), read["geology_trdsw"].ToString(), read["geology_trxwcsd"].ToString(), read["geology_trylkzj"].ToString(), read["geology_trxwcjbrxczl"].ToString(), read["geology_trnjl"].ToString(), read["geology_trnmzj"].ToString(), read["geology_trdjxs"].ToString(), read["geology_trkbtthdmxtcs"].ToString(), read["geology_ysdajxjqqd"].ToString(), read["geology_gjysjhxtsjnjqd"].ToString(), read["geology_ysysjhxtsjnjqd"].ToString(), read["geology_ysczl"].ToString(), read["geology_fhcd"].ToString(), read["geology_zjctrcs"].ToString(), read["geology_dmczdzdwy"].ToString(), read["geology_lx"].ToString(), read["geology_dxs"].ToString(), read["geology_rwxwc"].ToString(), read["geology_hyxx"].ToString(), read["geology_twcs"].ToString(), read["geology_yscs"].ToString(), read["geology_zcs"].ToString(), read["geology_zjw"].ToString(), read["geology_slsvx"].ToString(), read["geology_slsvz"].ToString(), read["geology_hsgd"].ToString(), read["geology_cszjdzs"].ToString(), read["geology_cszjdzh"].ToString(), read["geology_zdcssd"].ToString(), read["geology_zjwzlwx"].ToString(), read["geology_zjwzlwz"].ToString());
                        connTagetDB.Open();
                        oda2.Fill(ds, "geological");
                        connTagetDB.Close();
                    }
                }
                read.Close();
                conn2.Close();
                s += "地质库导入成功\n";
                #endregion
                #region 线路杆塔编号外径厚度计算长度
                // Per-line tower records are read only for this line number, so rows of other
                // lines in the same source file are not copied.
                OleDbCommand cmdL = new OleDbCommand("Select * from tower_message_cs where towermessage_line= ?", conn2);
                cmdL.Parameters.AddWithValue("@towermessage_line", tableName);
                conn2.Open();
                read = cmdL.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    // towermessage_line is the first column and receives tableName, and the other
                    // eight values come from the source row in the listed order.
                    string strV = "insert into tower_message_cs(towermessage_line,towermessage_gtmkbh,towermessage_gtmc,towermessage_hg,towermessage_gtsl,towermessage_dztj,towermessage_xyjc,towermessage_hnt,towermessage_gc) VALUES (?,?,?,?,?,?,?,?,?)";
                    connTagetDB.Open();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(strV, connTagetDB);
                    Public.AddValues(oda2.SelectCommand, tableName, read["towermessage_gtmkbh"].ToString(), read["towermessage_gtmc"].ToString(), read["towermessage_hg"].ToString(), read["towermessage_gtsl"].ToString(), read["towermessage_dztj"].ToString(), read["towermessage_xyjc"].ToString(), read["towermessage_hnt"].ToString(), read["towermessage_gc"].ToString());
                    oda2.Fill(ds, "tower_message_cs");
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();
                s += "杆塔信息导入成功\n";
                #endregion
                #region 杆塔配置信息
                // Tower configuration rows of this line are selected by towermessage_line, in the
                // same way as the previous section.
                OleDbCommand cmd4 = new OleDbCommand("Select * from tower_message where towermessage_line= ?", conn2);
                cmd4.Parameters.AddWithValue("@towermessage_line", tableName);
                conn2.Open();
                read = cmd4.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    // In this table towermessage_line is the fourth column, which is why tableName
                    // appears fourth in the values below rather than first.
                    string strV = "insert into tower_message(towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc) VALUES (?,?,?,?,?,?,?,?,?)";
                    connTagetDB.Open();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(strV, connTagetDB);
                    // The indexer returns DBNull.Value, not null, for an empty field, so the "?."
                    // on towermessage_sjnumber behaves like a plain call and produces an empty
                    // string.
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["towermessage_sjnumber"]?.ToString(), read["towermessage_name"].ToString(), tableName, read["towermessage_gelolgical"].ToString(), read["towermessage_tower"].ToString(), read["towermessage_foundation"].ToString(), read["towermessage_hnt"].ToString(), read["towermessage_gc"].ToString());
                    oda2.Fill(ds, "tower_message");
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();
                s += "杆塔信息导入成功\n";
                #endregion
                #region 线路杆塔库信息
                // Copies the line's own tower list. These rows are not checked against existing
                // target rows, because the duplicate-line check at the start already ensures that
                // no rows under this number exist in the project.
                OleDbCommand cmd7 = new OleDbCommand("Select * from line_tower where transmission_no= ?", conn2);
                cmd7.Parameters.AddWithValue("@transmission_no", tableName);
                conn2.Open();
                read = cmd7.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    string strVc = " insert into line_tower(transmission_no,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_num,tower_bz) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    connTagetDB.Open();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(strVc, connTagetDB);
                    // tableName fills transmission_no in first position, followed by the tower
                    // fields, including tower_classify and tower_num, which the shared tower
                    // library does not have.
                    Public.AddValues(oda2.SelectCommand, tableName, read["tower_no"].ToString(), read["tower_type"].ToString(), read["tower_classify"].ToString(), read["tower_gg"].ToString(), read["tower_hg"].ToString(), read["tower_nmax"].ToString(), read["tower_nx"].ToString(), read["tower_ny"].ToString(), read["tower_tmax"].ToString(), read["tower_tx"].ToString(), read["tower_ty"].ToString(), read["tower_djlszl"].ToString(), read["tower_djlssl"].ToString(), read["tower_djlszj"].ToString(), read["tower_dilsjj"].ToString(), read["tower_djlsxs"].ToString(), read["tower_jczmgk"].ToString(), read["tower_jccmgk"].ToString(), read["tower_dszmgk"].ToString(), read["tower_dscmgk"].ToString(), read["tower_num"].ToString(), read["tower_bz"].ToString());
                    oda2.Fill(ds, "line_tower");
                    connTagetDB.Close();

                }
                read.Close();
                conn2.Close();
                s += "线路杆塔信息导入成功\n";
                #endregion
                #region 线路地质库信息
                // Copies the line's geology list. Its columns are transmission_no followed by the
                // same fields as the shared geological table, so the values list matches the
                // geology library list with tableName in front.
                OleDbCommand cmd8 = new OleDbCommand("Select * from line_geological where transmission_no= ?", conn2);
                cmd8.Parameters.AddWithValue("@transmission_no", tableName);
                conn2.Open();
                read = cmd8.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    string strV5 = " insert into line_geological(transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    connTagetDB.Open();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(strV5, connTagetDB);
                    Public.AddValues(oda2.SelectCommand, tableName, read["geology_no"].ToString(), read["geology_trlx"].ToString(), read["geology_trcs"].ToString(), read["geology_trzd"].ToString(), read["geology_trsbj"].ToString(), read["geology_trlb"].ToString(), read["geology_trkdxzxs"].ToString(), read["geology_trsdxzxs"].ToString(), read["geology_trczltzz"].ToString(), read["geology_trfzd"].ToString(), read["geology_trgsw"].ToString(), read["geology_trdsw"].ToString(), read["geology_trxwcsd"].ToString(), read["geology_trylkzj"].ToString(), read["geology_trxwcjbrxczl"].ToString(), read["geology_trnjl"].ToString(), read["geology_trnmzj"].ToString(), read["geology_trdjxs"].ToString(), read["geology_trkbtthdmxtcs"].ToString(), read["geology_ysdajxjqqd"].ToString(), read["geology_gjysjhxtsjnjqd"].ToString(), read["geology_ysysjhxtsjnjqd"].ToString(), read["geology_ysczl"].ToString(), read["geology_fhcd"].ToString(), read["geology_zjctrcs"].ToString(), read["geology_dmczdzdwy"].ToString(), read["geology_lx"].ToString(), read["geology_dxs"].ToString(), read["geology_rwxwc"].ToString(), read["geology_hyxx"].ToString(), read["geology_twcs"].ToString(), read["geology_yscs"].ToString(), read["geology_zcs"].ToString(), read["geology_zjw"].ToString(), read["geology_slsvx"].ToString(), read["geology_slsvz"].ToString(), read["geology_hsgd"].ToString(), read["geology_cszjdzs"].ToString(), read["geology_cszjdzh"].ToString(), read["geology_zdcssd"].ToString(), read["geology_zjwzlwx"].ToString(), read["geology_zjwzlwz"].ToString());
                    oda2.Fill(ds, "line_geological");
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();

                s += "线路地质信息导入成功\n";
                #endregion
                #region 线路基础库信息
                // Copies the line's foundation assignments, which link a tower_no and a geology_no
                // to a foundation_no for this line.
                OleDbCommand cmd10 = new OleDbCommand("Select * from line_foundation where transmission_no= ?", conn2);
                cmd10.Parameters.AddWithValue("@transmission_no", tableName);
                conn2.Open();
                read = cmd10.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(" insert into line_foundation(transmission_no,foundation_no,tower_no,geology_no,foundation_hnt,foundation_gc,xuanze) values(?,?,?,?,?,?,?)", connTagetDB);
                    // xuanze is passed as the raw reader value without ToString, so its database
                    // type, or DBNull for an empty field, goes into the parameter unchanged
                    // instead of becoming text.
                    Public.AddValues(oda2.SelectCommand, tableName, read["foundation_no"].ToString(), read["tower_no"].ToString(), read["geology_no"].ToString(), read["foundation_hnt"].ToString(), read["foundation_gc"].ToString(), read["xuanze"]);
                    connTagetDB.Open();
                    oda2.Fill(ds, "line_foundation");
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();
                s += "线路基础信息导入成功\n";
                #endregion
                #region 杆塔提资信息
                // Reads the per-line table of the source, which must have the same name as the
                // file. Table names cannot be passed as OleDb parameters, so the name is
                // concatenated inside square brackets, which also allows spaces or other
                // characters the file name may contain.
                OleDbCommand cmd15 = new OleDbCommand(" SELECT * from  [" + tableName + "]", conn2);
                conn2.Open();
                read = cmd15.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    // Inserts into the table created through ADOX at the start. Only the five text
                    // columns are listed, and ID is left for the auto-increment to fill.
                    OleDbDataAdapter oda2 = new OleDbDataAdapter(" insert into  [" + tableName + "](tahao,taxing,hugao,jishu,zifuchuan) values(?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["tahao"].ToString(), read["taxing"].ToString(), read["hugao"].ToString(), read["jishu"].ToString(), read["zifuchuan"].ToString());
                    connTagetDB.Open();
                    // The second argument to Fill only names the DataTable inside the DataSet. It
                    // has no effect on which target table receives the row.
                    oda2.Fill(ds, tableName);
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();
                s += "杆塔提资信息导入成功\n";
                #endregion
                #region 线路土壤层数
                // Copies the soil-layer table for this line. Each row holds a geology number and
                // five layers, each given as a tchd/trrz pair.
                OleDbCommand cmd16 = new OleDbCommand("Select * from geological_trcs_line where transmission_no= ?", conn2);
                cmd16.Parameters.AddWithValue("@transmission_no", tableName);
                conn2.Open();
                read = cmd16.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into geological_trcs_line(transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    // Values follow the column list: tableName, geology_no, then tchd1, trrz1
                    // through tchd5, trrz5, which makes 12 values for the 12 markers.
                    Public.AddValues(oda2.SelectCommand, tableName, read["geology_no"].ToString(), read["geology_tchd1"].ToString(), read["geology_trrz1"].ToString(), read["geology_tchd2"].ToString(), read["geology_trrz2"].ToString(), read["geology_tchd3"].ToString(), read["geology_trrz3"].ToString(), read["geology_tchd4"].ToString(), read["geology_trrz4"].ToString(), read["geology_tchd5"].ToString(), read["geology_trrz5"].ToString());
                    connTagetDB.Open();
                    oda2.Fill(ds, "geological_trcs_line");
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();
                s += "线路土壤层数信息导入成功\n";
                #endregion
                #region 桩基础土壤信息
                // Copies the pile-foundation soil table for this line: transmission_no and
                // geology_no followed by ten layers of eight fields each, 82 columns in all.
                OleDbCommand cmd17 = new OleDbCommand("Select * from geological_zjc_line where transmission_no= ?", conn2);
                cmd17.Parameters.AddWithValue("@transmission_no", tableName);
                conn2.Open();
                read = cmd17.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into geological_zjc_line(transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES(?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?,?, ?,?, ?, ?, ?, ?,?)", connTagetDB);
                    // Each layer contributes mz, jxczl, nmzj, yxzd, hd, jbxs, jxdczl and trlx in
                    // that order, repeated for layers 1 to 10. A change to one layer's fields has
                    // to be repeated in all ten groups, both here and in the column list.
                    Public.AddValues(oda2.SelectCommand, tableName, read["geology_no"].ToString(), read["geology_mz1"].ToString(), read["geology_jxczl1"].ToString(), read["geology_nmzj1"].ToString(), read["geology_yxzd1"].ToString(), read["geology_hd1"].ToString(), read["geology_jbxs1"].ToString(), read["geology_jxdczl1"].ToString(), read["geology_trlx1"].ToString(), read["geology_mz2"].ToString(), read["geology_jxczl2"].ToString(), read["geology_nmzj2"].ToString(), read["geology_yxzd2"].ToString(), read["geology_hd2"].ToString(), read["geology_jbxs2"].ToString(), read["geology_jxdczl2"].ToString(), read["geology_trlx2"].ToString(), read["geology_mz3"].ToString(), read["geology_jxczl3"].ToString(), read["geology_nmzj3"].ToString(), read["geology_yxzd3"].ToString(), read["geology_hd3"].ToString(), read["geology_jbxs3"].ToString(), read["geology_jxdczl3"].ToString(), read["geology_trlx3"].ToString(), read["geology_mz4"].ToString(), read["geology_jxczl4"].ToString(), read["geology_nmzj4"].ToString(), read["geology_yxzd4"].ToString(), read["geology_hd4"].ToString(), read["geology_jbxs4"].ToString(), read["geology_jxdczl4"].ToString(), read["geology_trlx4"].ToString(), read["geology_mz5"].ToString(), read["geology_jxczl5"].ToString(), read["geology_nmzj5"].ToString(), read["geology_yxzd5"].ToString(), read["geology_hd5"].ToString(), read["geology_jbxs5"].ToString(), read["geology_jxdczl5"].ToString(), read["geology_trlx5"].ToString(), read["geology_mz6"].ToString(), read["geology_jxczl6"].ToString(), read["geology_nmzj6"].ToString(), read["geology_yxzd6"].ToString(), read["geology_hd6"].ToString(), read["geology_jbxs6"].ToString(), read["geology_jxdczl6"].ToString(), read["geology_trlx6"].ToString(), read["geology_mz7"].ToString(), read["geology_jxczl7"].ToString(), read["geology_nmzj7"].ToString(), read["geology_yxzd7"].ToString(), read["geology_hd7"].ToString(), read["geology_jbxs7"].ToString(), read["geology_jxdczl7"].ToString(), read["geology_trlx7"].ToString(), read["geology_mz8"].ToString(), read["geology_jxczl8"].ToString(), read["geology_nmzj8"].ToString(), read["geology_yxzd8"].ToString(), read["geology_hd8"].ToString(), read["geology_jbxs8"].ToString(), read["geology_jxdczl8"].ToString(), read["geology_trlx8"].ToString(), read["geology_mz9"].ToString(), read["geology_jxczl9"].ToString(), read["geology_nmzj9"].ToString(), read["geology_yxzd9"].ToString(), read["geology_hd9"].ToString(), read["geology_jbxs9"].ToString(), read["geology_jxdczl9"].ToString(), read["geology_trlx9"].ToString(), read["geology_mz10"].ToString(), read["geology_jxczl10"].ToString(), read["geology_nmzj10"].ToString(), read["geology_yxzd10"].ToString(), read["geology_hd10"].ToString(), read["geology_jbxs10"].ToString(), read["geology_jxdczl10"].ToString(), read["geology_trlx10"].ToString());
                    connTagetDB.Open();
                    oda2.Fill(ds, "geological_zjc_line");
                    connTagetDB.Close();
                }
                read.Close();
                conn2.Close();
                s += "线路桩基础土壤信息导入成功\n";
                #endregion
                #region 基础
                // The first summary is shown here, before the foundation tables are copied, and
                // that copying starts only after the user dismisses it. s1 starts empty and
                // collects the messages of the foundation sections.
                MessageBox.Show(s);
                string s1 = "";
                // Foundation tables are read without a WHERE clause. Every row of the source table
                // is copied and gets tableName in transmission_no, so rows that belonged to other
                // lines in the same source file are also stored under this line's number.
                OleDbCommand cmdtjs = new OleDbCommand("Select * from foundation_tjsjc", conn2);
                conn2.Open();
                read = cmdtjs.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    // transmission_no is the last column in the foundation tables, so tableName is
                    // passed last, while towermessage_no keeps its source value.
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_tjsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    // foundation_zlsjc is passed as the raw reader value in every foundation
                    // section, so its database type and nulls carry over, while all other fields
                    // are converted to text.
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_tjsjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();

                s1 += "台阶式基础信息导入成功\n";
                #endregion
                #region 台阶数量
                // Copies foundation step sizes: for each towermessage_no, a foundation type and up
                // to eight steps given as kd/gd pairs, then the line number, 19 columns in all.
                OleDbCommand cmdtjscc = new OleDbCommand("Select * from foundation_tjcc", conn2);
                conn2.Open();
                read = cmdtjscc.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,foundation_tjkd3,foundation_tjgd3,foundation_tjkd4,foundation_tjgd4,foundation_tjkd5,foundation_tjgd5,foundation_tjkd6,foundation_tjgd6,foundation_tjkd7,foundation_tjgd7,foundation_tjkd8,foundation_tjgd8,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_jclx"].ToString(), read["foundation_tjkd1"].ToString(), read["foundation_tjgd1"].ToString(), read["foundation_tjkd2"].ToString(), read["foundation_tjgd2"].ToString(), read["foundation_tjkd3"].ToString(), read["foundation_tjgd3"].ToString(), read["foundation_tjkd4"].ToString(), read["foundation_tjgd4"].ToString(), read["foundation_tjkd5"].ToString(), read["foundation_tjgd5"].ToString(), read["foundation_tjkd6"].ToString(), read["foundation_tjgd6"].ToString(), read["foundation_tjkd7"].ToString(), read["foundation_tjgd7"].ToString(), read["foundation_tjkd8"].ToString(), read["foundation_tjgd8"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_tjcc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "台阶数量及尺寸信息导入成功\n";
                #endregion
                #region 基础根开及尺寸
                // Copies foundation root spacing and sizes. These columns use the prefix
                // "foundationg_", and both the column list and the reader keys must keep that
                // spelling to match the tables.
                OleDbCommand cmdgk = new OleDbCommand("Select * from foundation_jcgkcc", conn2);
                conn2.Open();
                read = cmdgk.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,foundationg_hcg3,foundationg_zmgk3,foundationg_cmgk3,foundationg_hcg4,foundationg_zmgk4,foundationg_cmgk4,foundationg_hcg5,foundationg_zmgk5,foundationg_cmgk5,foundationg_hcg6,foundationg_zmgk6,foundationg_cmgk6,foundationg_hcg7,foundationg_zmgk7,foundationg_cmgk7,foundationg_hcg8,foundationg_zmgk8,foundationg_cmgk8,foundationg_hcg9,foundationg_zmgk9,foundationg_cmgk9,foundationg_hcg10,foundationg_zmgk10,foundationg_cmgk10,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    // Values run as hcg, zmgk, cmgk for groups 1 to 10, which with
                    // towermessage_no, jclx and transmission_no gives 33 values.
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundationg_jclx"].ToString(), read["foundationg_hcg1"].ToString(), read["foundationg_zmgk1"].ToString(), read["foundationg_cmgk1"].ToString(), read["foundationg_hcg2"].ToString(), read["foundationg_zmgk2"].ToString(), read["foundationg_cmgk2"].ToString(), read["foundationg_hcg3"].ToString(), read["foundationg_zmgk3"].ToString(), read["foundationg_cmgk3"].ToString(), read["foundationg_hcg4"].ToString(), read["foundationg_zmgk4"].ToString(), read["foundationg_cmgk4"].ToString(), read["foundationg_hcg5"].ToString(), read["foundationg_zmgk5"].ToString(), read["foundationg_cmgk5"].ToString(), read["foundationg_hcg6"].ToString(), read["foundationg_zmgk6"].ToString(), read["foundationg_cmgk6"].ToString(), read["foundationg_hcg7"].ToString(), read["foundationg_zmgk7"].ToString(), read["foundationg_cmgk7"].ToString(), read["foundationg_hcg8"].ToString(), read["foundationg_zmgk8"].ToString(), read["foundationg_cmgk8"].ToString(), read["foundationg_hcg9"].ToString(), read["foundationg_zmgk9"].ToString(), read["foundationg_cmgk9"].ToString(), read["foundationg_hcg10"].ToString(), read["foundationg_zmgk10"].ToString(), read["foundationg_cmgk10"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_jcgkcc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "基础根开及尺寸信息导入成功\n";
                #endregion
                #region 板式直柱
                // This foundation table extends the step-foundation columns with the tjzj and dbzj
                // pairs before jcgksl and zjjd. The values list mirrors that order exactly.
                OleDbCommand cmdbszz = new OleDbCommand("Select * from foundation_bszzjc", conn2);
                conn2.Open();
                read = cmdbszz.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_bszzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_bszzjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板式直柱基础信息导入成功\n";
                #endregion
                #region 板式斜柱
                // This table adds a long block of jg, ms and tt fields after zjjd. Its column
                // order is repeated in the other tables that carry the same block, so an edit to
                // the shared block has to be applied to each of them.
                OleDbCommand cmdbsxz = new OleDbCommand("Select * from foundation_bsxzjc", conn2);
                conn2.Open();
                read = cmdbsxz.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_bsxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_jggz"].ToString(), read["foundation_jgzk"].ToString(), read["foundation_jgzh"].ToString(), read["foundation_jgsc"].ToString(), read["foundation_jgzx"].ToString(), read["foundation_jgmj"].ToString(), read["foundation_zj"].ToString(), read["foundation_sl"].ToString(), read["foundation_pl"].ToString(), read["foundation_msdj"].ToString(), read["foundation_mszj"].ToString(), read["foundation_ttzmpd"].ToString(), read["foundation_ttcmpd"].ToString(), read["foundation_ttzchd"].ToString(), read["foundation_ttzczx"].ToString(), read["foundation_ljfs"].ToString(), read["foundation_ttskkzmk"].ToString(), read["foundation_ttskkcmk"].ToString(), read["foundation_ttg"].ToString(), read["foundation_ttzmgk"].ToString(), read["foundation_ttcmgk"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_bsxzjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板式斜柱基础信息导入成功\n";
                #endregion
                #region 板式直柱下沉式
                // Here five extra fields follow towermessage_no and come before foundation_tower,
                // so in this table foundation_zlsjc is the ninth value rather than the fourth.
                OleDbCommand cmdbszzxcs = new OleDbCommand("Select * from foundation_bszzxcsjc", conn2);
                conn2.Open();
                read = cmdbszzxcs.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_bszzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_jcttwz"].ToString(), read["foundation_jcszspdjsqj"].ToString(), read["foundation_jcdbybzjl"].ToString(), read["foundation_spfxyxlfx"].ToString(), read["foundation_zzqxfxyspfx"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_bszzxcsjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板式直柱下沉式基础信息导入成功\n";
                #endregion
                #region 板式斜柱下沉式
                // Combines the five leading fields of the previous section with the jg, ms and tt
                // block, and transmission_no still comes last.
                OleDbCommand cmdbsxzxcs = new OleDbCommand("Select * from foundation_bsxzxcsjc", conn2);
                conn2.Open();
                read = cmdbsxzxcs.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_bsxzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_jcttwz"].ToString(), read["foundation_jcszspdjsqj"].ToString(), read["foundation_jcdbybzjl"].ToString(), read["foundation_spfxyxlfx"].ToString(), read["foundation_zzqxfxyspfx"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_jggz"].ToString(), read["foundation_jgzk"].ToString(), read["foundation_jgzh"].ToString(), read["foundation_jgsc"].ToString(), read["foundation_jgzx"].ToString(), read["foundation_jgmj"].ToString(), read["foundation_zj"].ToString(), read["foundation_sl"].ToString(), read["foundation_pl"].ToString(), read["foundation_msdj"].ToString(), read["foundation_mszj"].ToString(), read["foundation_ttzmpd"].ToString(), read["foundation_ttcmpd"].ToString(), read["foundation_ttzchd"].ToString(), read["foundation_ttzczx"].ToString(), read["foundation_ljfs"].ToString(), read["foundation_ttskkzmk"].ToString(), read["foundation_ttskkcmk"].ToString(), read["foundation_ttg"].ToString(), read["foundation_ttzmgk"].ToString(), read["foundation_ttcmgk"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_bsxzxcsjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板式斜柱下沉式基础信息导入成功\n";
                #endregion
                #region 板式斜柱地栓式
                // In this table ttzmpd and ttcmpd come right after xljczxgk, before jslx, which
                // differs from the tables where they sit inside the tt block.
                OleDbCommand cmdbsxzdss = new OleDbCommand("Select * from foundation_bsxzdssjc", conn2);
                conn2.Open();
                read = cmdbsxzdss.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_bsxzdssjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_ttzmpd"].ToString(), read["foundation_ttcmpd"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_bsxzdssjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板式斜柱地栓式基础信息导入成功\n";
                #endregion
                #region 板式直柱斜坡底板
                // This table has the fields dbsk, dbxk, dbpg and dbdg in place of tjsl, and the
                // values list follows that order.
                OleDbCommand cmdbsxzdss1 = new OleDbCommand("Select * from foundation_bszzxpdbjc", conn2);
                conn2.Open();
                read = cmdbsxzdss1.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_bszzxpdbjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsk,foundation_dbxk,foundation_dbpg,foundation_dbdg,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_dbsk"].ToString(), read["foundation_dbxk"].ToString(), read["foundation_dbpg"].ToString(), read["foundation_dbdg"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_bszzxpdbjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板式直柱斜坡底板基础信息导入成功\n";
                #endregion
                #region 岩石地面重力
                // This table ends with the rock fields yslb and ysfhcd just before the line
                // number.
                OleDbCommand cmdysdm = new OleDbCommand("Select * from foundation_ysdmzlsjc", conn2);
                conn2.Open();
                read = cmdysdm.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_ysdmzlsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_yslb,foundation_ysfhcd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_tjsl"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_yslb"].ToString(), read["foundation_ysfhcd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_ysdmzlsjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "岩石地面重力式基础信息导入成功\n";
                #endregion
                #region 全掏挖基础
                // This table carries the kdkd, kdgd, rdts, dbyzgd and ltxz fields between blc and
                // the zzzj pair.
                OleDbCommand cmdqtw = new OleDbCommand("Select * from foundation_qtwjc", conn2);
                conn2.Open();
                read = cmdqtw.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_qtwjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_kdkd"].ToString(), read["foundation_kdgd"].ToString(), read["foundation_rdts"].ToString(), read["foundation_dbyzgd"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_qtwjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "全掏挖基础信息导入成功\n";
                #endregion
                #region 半掏挖直柱基础
                // Like the previous table, with dbsyzzj and dbsyzgd inserted before kdkd.
                OleDbCommand cmdbtwzz = new OleDbCommand("Select * from foundation_btwzzjc", conn2);
                conn2.Open();
                read = cmdbtwzz.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_btwzzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_dbsyzzj"].ToString(), read["foundation_dbsyzgd"].ToString(), read["foundation_kdkd"].ToString(), read["foundation_kdgd"].ToString(), read["foundation_rdts"].ToString(), read["foundation_dbyzgd"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_btwzzjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "半掏挖直柱基础信息导入成功\n";
                #endregion
                #region 半掏挖斜柱基础
                // Like the previous table, followed by the jg, ms and tt block, with
                // transmission_no still the final value.
                OleDbCommand cmdbtwxz = new OleDbCommand("Select * from foundation_btwxzjc", conn2);
                conn2.Open();
                read = cmdbtwxz.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_btwxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_dbsyzzj"].ToString(), read["foundation_dbsyzgd"].ToString(), read["foundation_kdkd"].ToString(), read["foundation_kdgd"].ToString(), read["foundation_rdts"].ToString(), read["foundation_dbyzgd"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_jggz"].ToString(), read["foundation_jgzk"].ToString(), read["foundation_jgzh"].ToString(), read["foundation_jgsc"].ToString(), read["foundation_jgzx"].ToString(), read["foundation_jgmj"].ToString(), read["foundation_zj"].ToString(), read["foundation_sl"].ToString(), read["foundation_pl"].ToString(), read["foundation_msdj"].ToString(), read["foundation_mszj"].ToString(), read["foundation_ttzmpd"].ToString(), read["foundation_ttcmpd"].ToString(), read["foundation_ttzchd"].ToString(), read["foundation_ttzczx"].ToString(), read["foundation_ljfs"].ToString(), read["foundation_ttskkzmk"].ToString(), read["foundation_ttskkcmk"].ToString(), read["foundation_ttg"].ToString(), read["foundation_ttzmgk"].ToString(), read["foundation_ttcmgk"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_btwxzjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "半掏挖斜柱基础信息导入成功\n";
                #endregion
                #region 全掏挖(戈壁碎石土)
                // In this table sstdzt follows foundation_zlsjc, so every later value moves one
                // place compared with the table it otherwise resembles.
                OleDbCommand cmdgzss = new OleDbCommand("Select * from foundation_qtwjc_gbsst", conn2);
                conn2.Open();
                read = cmdgzss.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_qtwjc_gbsst(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_sstdzt,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_sstdzt"].ToString(), read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_kdkd"].ToString(), read["foundation_kdgd"].ToString(), read["foundation_rdts"].ToString(), read["foundation_dbyzgd"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_qtwjc_gbsst");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "全掏挖基础(戈壁碎石土)信息导入成功\n";
                #endregion
                #region 岩石嵌固基础
                // A shorter table: after jslx it has jdzj, jdzj1, jcsm, jclt and ltxz, with no
                // column-size fields.
                OleDbCommand cmdysqg = new OleDbCommand("Select * from foundation_ysqgjc", conn2);
                conn2.Open();
                read = cmdysqg.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_ysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_ltxz,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_jdzj"].ToString(), read["foundation_jdzj1"].ToString(), read["foundation_jcsm"].ToString(), read["foundation_jclt"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_ysqgjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "岩石嵌固基础信息导入成功\n";
                #endregion
                #region 岩石嵌固高柱
                // Like the previous table, with blc and the zzzj pair added.
                OleDbCommand cmdqggz = new OleDbCommand("Select * from foundation_ysqggzjc", conn2);
                conn2.Open();
                read = cmdqggz.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_ysqggzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_blc,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_jdzj"].ToString(), read["foundation_jdzj1"].ToString(), read["foundation_jcsm"].ToString(), read["foundation_jclt"].ToString(), read["foundation_blc"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_ysqggzjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "岩石嵌固高柱基础信息导入成功\n";
                #endregion
                #region 掏挖型岩石嵌固
                // Its column list is the same as the one used two sections earlier for a different
                // foundation table, so the values list is the same too.
                OleDbCommand cmdtwysqg = new OleDbCommand("Select * from foundation_twxysqgjc", conn2);
                conn2.Open();
                read = cmdtwysqg.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_twxysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_blc"].ToString(), read["foundation_kdkd"].ToString(), read["foundation_kdgd"].ToString(), read["foundation_rdts"].ToString(), read["foundation_dbyzgd"].ToString(), read["foundation_ltxz"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_twxysqgjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "掏挖型岩石嵌固基础信息导入成功\n";
                #endregion
                #region 岩石直锚
                // This table holds the fields mkzj, mksd, ffhchd, ffhckd, ffhcsg and mjjkdjl
                // between jslx and jcgksl.
                OleDbCommand cmdysjcsm = new OleDbCommand("Select * from foundation_yszmjc", conn2);
                conn2.Open();
                read = cmdysjcsm.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_yszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_mkzj,foundation_mksd,foundation_ffhchd,foundation_ffhckd,foundation_ffhcsg,foundation_mjjkdjl,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_jslx"].ToString(), read["foundation_mkzj"].ToString(), read["foundation_mksd"].ToString(), read["foundation_ffhchd"].ToString(), read["foundation_ffhckd"].ToString(), read["foundation_ffhcsg"].ToString(), read["foundation_mjjkdjl"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_yszmjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "岩石直锚基础信息导入成功\n";
                #endregion
                #region 承台式岩石直锚
                // Here ysfhcd sits where other tables have xljczxgk, and xljczxgk moves to just
                // before transmission_no.
                OleDbCommand cmdctysjcsm = new OleDbCommand("Select * from foundation_ctsyszmjc", conn2);
                conn2.Open();
                read = cmdctysjcsm.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_ctsyszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_ysfhcd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzpy,foundation_ctkd,foundation_ctgd,foundation_mksl,foundation_mkzj,foundation_mksd,foundation_mkjj,foundation_zzbhc,foundation_ctbhc,foundation_zzlt,foundation_mjbhc,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_xljczxgk,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_ysfhcd"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zzkd"].ToString(), read["foundation_zzgd"].ToString(), read["foundation_zzpy"].ToString(), read["foundation_ctkd"].ToString(), read["foundation_ctgd"].ToString(), read["foundation_mksl"].ToString(), read["foundation_mkzj"].ToString(), read["foundation_mksd"].ToString(), read["foundation_mkjj"].ToString(), read["foundation_zzbhc"].ToString(), read["foundation_ctbhc"].ToString(), read["foundation_zzlt"].ToString(), read["foundation_mjbhc"].ToString(), read["foundation_zzzjgg"].ToString(), read["foundation_zzzjzj"].ToString(), read["foundation_tjzjgg"].ToString(), read["foundation_tjzjzj"].ToString(), read["foundation_dbzjgg"].ToString(), read["foundation_dbzjzj"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_xljczxgk"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_ctsyszmjc");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "承台式岩石直锚基础信息导入成功\n";
                #endregion
                #region 单柱
                // This table mixes foundation fields with soil fields such as slsvx, slsvz and
                // hsgd. It ends with the flags sfyzjw and sfydxs before the line number.
                OleDbCommand cmddz = new OleDbCommand("Select * from foundation_dz", conn2);
                conn2.Open();
                read = cmddz.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_dz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_hsxs"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_zclx"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_zzjgg"].ToString(), read["foundation_zzjzj"].ToString(), read["foundation_zzjsl"].ToString(), read["foundation_zgjgg"].ToString(), read["foundation_zgjzj"].ToString(), read["foundation_slsvx"].ToString(), read["foundation_slsvz"].ToString(), read["foundation_hsgd"].ToString(), read["foundation_cszjdzs"].ToString(), read["foundation_cszjdzh"].ToString(), read["foundation_zdcssd"].ToString(), read["foundation_zjwzlwx"].ToString(), read["foundation_zjwzlwz"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zj"].ToString(), read["foundation_zsm"].ToString(), read["foundation_zbhc"].ToString(), read["foundation_jclt"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_sfyzjw"].ToString(), read["foundation_sfydxs"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_dz");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "单桩基础信息导入成功\n";
                #endregion
                #region 低承台
                // This table extends the previous one with a second set of reinforcement pairs,
                // pile and cap dimensions, and jssbj as the last field before the line number.
                OleDbCommand cmddct = new OleDbCommand("Select * from foundation_dctz", conn2);
                conn2.Open();
                read = cmddct.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into foundation_dctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_hsxs"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_zclx"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_zzjgg"].ToString(), read["foundation_zzjzj"].ToString(), read["foundation_zzjsl"].ToString(), read["foundation_zgjgg"].ToString(), read["foundation_zgjzj"].ToString(), read["foundation_zzjgg1"].ToString(), read["foundation_zzjzj1"].ToString(), read["foundation_ctzjgg"].ToString(), read["foundation_ctzjzj"].ToString(), read["foundation_zgjgg1"].ToString(), read["foundation_zgjzj1"].ToString(), read["foundation_slsvx"].ToString(), read["foundation_slsvz"].ToString(), read["foundation_hsgd"].ToString(), read["foundation_cszjdzs"].ToString(), read["foundation_cszjdzh"].ToString(), read["foundation_zdcssd"].ToString(), read["foundation_zjwzlwx"].ToString(), read["foundation_zjwzlwz"].ToString(), read["foundation_tyhntjcm"].ToString(), read["foundation_zs"].ToString(), read["foundation_zzxj"].ToString(), read["foundation_lzkd"].ToString(), read["foundation_lzgd"].ToString(), read["foundation_lzbhc"].ToString(), read["foundation_ctkd"].ToString(), read["foundation_ctgd"].ToString(), read["foundation_ctbhc"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zj"].ToString(), read["foundation_zsm"].ToString(), read["foundation_zbhc"].ToString(), read["foundation_jclt"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_sfyzjw"].ToString(), read["foundation_sfydxs"].ToString(), read["foundation_jssbj"].ToString(), tableName);
                    connTagetDB.Open();
                    oda2.Fill(ds1, "foundation_dctz");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "低承台桩基础信息导入成功\n";

                #endregion
                #region 高承台
                // Its columns match the previous table except that jssbj is absent. The DataSet
                // and adapter only have different variable names here and are used in the same
                // way.
                OleDbCommand cmdgct = new OleDbCommand("Select * from foundation_gctz", conn2);
                conn2.Open();
                read = cmdgct.ExecuteReader();
                while (read.Read())
                {
                    DataSet df = new DataSet();
                    OleDbDataAdapter odf = new OleDbDataAdapter("insert into foundation_gctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(odf.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_hsxs"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_zclx"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_zzjgg"].ToString(), read["foundation_zzjzj"].ToString(), read["foundation_zzjsl"].ToString(), read["foundation_zgjgg"].ToString(), read["foundation_zgjzj"].ToString(), read["foundation_zzjgg1"].ToString(), read["foundation_zzjzj1"].ToString(), read["foundation_ctzjgg"].ToString(), read["foundation_ctzjzj"].ToString(), read["foundation_zgjgg1"].ToString(), read["foundation_zgjzj1"].ToString(), read["foundation_slsvx"].ToString(), read["foundation_slsvz"].ToString(), read["foundation_hsgd"].ToString(), read["foundation_cszjdzs"].ToString(), read["foundation_cszjdzh"].ToString(), read["foundation_zdcssd"].ToString(), read["foundation_zjwzlwx"].ToString(), read["foundation_zjwzlwz"].ToString(), read["foundation_tyhntjcm"].ToString(), read["foundation_zs"].ToString(), read["foundation_zzxj"].ToString(), read["foundation_lzkd"].ToString(), read["foundation_lzgd"].ToString(), read["foundation_lzbhc"].ToString(), read["foundation_ctkd"].ToString(), read["foundation_ctgd"].ToString(), read["foundation_ctbhc"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zj"].ToString(), read["foundation_zsm"].ToString(), read["foundation_zbhc"].ToString(), read["foundation_jclt"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_sfyzjw"].ToString(), read["foundation_sfydxs"].ToString(), tableName);
                    connTagetDB.Open();
                    odf.Fill(df, "foundation_gctz");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "高承台桩基础信息导入成功\n";
                #endregion
                #region 板桩复合直柱
                // Its column list is the same as the one used two sections earlier, jssbj
                // included. The values list is the same too, with only the variable names changed.
                OleDbCommand cmdbzfh = new OleDbCommand("Select * from foundation_bzfhzz", conn2);
                conn2.Open();
                read = cmdbzfh.ExecuteReader();
                while (read.Read())
                {
                    DataSet dg = new DataSet();
                    OleDbDataAdapter odg = new OleDbDataAdapter("insert into foundation_bzfhzz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(odg.SelectCommand, read["towermessage_no"].ToString(), read["foundation_tower"].ToString(), read["foundation_type"].ToString(), read["foundation_zlsjc"], read["foundation_cltjjcsl"].ToString(), read["foundation_hsxs"].ToString(), read["foundation_lntqddj"].ToString(), read["foundation_zclx"].ToString(), read["foundation_xljczxgk"].ToString(), read["foundation_zzjgg"].ToString(), read["foundation_zzjzj"].ToString(), read["foundation_zzjsl"].ToString(), read["foundation_zgjgg"].ToString(), read["foundation_zgjzj"].ToString(), read["foundation_zzjgg1"].ToString(), read["foundation_zzjzj1"].ToString(), read["foundation_ctzjgg"].ToString(), read["foundation_ctzjzj"].ToString(), read["foundation_zgjgg1"].ToString(), read["foundation_zgjzj1"].ToString(), read["foundation_slsvx"].ToString(), read["foundation_slsvz"].ToString(), read["foundation_hsgd"].ToString(), read["foundation_cszjdzs"].ToString(), read["foundation_cszjdzh"].ToString(), read["foundation_zdcssd"].ToString(), read["foundation_zjwzlwx"].ToString(), read["foundation_zjwzlwz"].ToString(), read["foundation_tyhntjcm"].ToString(), read["foundation_zs"].ToString(), read["foundation_zzxj"].ToString(), read["foundation_lzkd"].ToString(), read["foundation_lzgd"].ToString(), read["foundation_lzbhc"].ToString(), read["foundation_ctkd"].ToString(), read["foundation_ctgd"].ToString(), read["foundation_ctbhc"].ToString(), read["foundation_jslx"].ToString(), read["foundation_zj"].ToString(), read["foundation_zsm"].ToString(), read["foundation_zbhc"].ToString(), read["foundation_jclt"].ToString(), read["foundation_jcgksl"].ToString(), read["foundation_zjjd"].ToString(), read["foundation_sfyzjw"].ToString(), read["foundation_sfydxs"].ToString(), read["foundation_jssbj"].ToString(), tableName);
                    connTagetDB.Open();
                    odg.Fill(dg, "foundation_bzfhzz");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "板桩复合直柱基础导入成功\n";
                #endregion

                #region 优化信息
                // Copies the optimisation ranges for every source row without a filter, placing
                // tableName in transmission_no as the first value.
                OleDbCommand cmdyhfw = new OleDbCommand("Select * from yhfw", conn2);
                conn2.Open();
                read = cmdyhfw.ExecuteReader();
                while (read.Read())
                {
                    DataSet ds1 = new DataSet();
                    // Most fields come as min/max pairs. Column names are used as they are,
                    // including the one that starts with digits, and the reader key uses the same
                    // spelling so the value lands in the matching column.
                    OleDbDataAdapter oda2 = new OleDbDataAdapter("insert into yhfw(transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax,twyzgdmin,twyzgdmax,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twdbkdmin,twzzgdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax,ysjcjdzjmin,ysjcjdzjmax,ysjcjdizjmin,ysjcjdizjmax,ysjcmsmin,ysjcmsmax,qtwytgdmin,qtwytgdmax,qtwzkmin,qtwzkmax,qtwmsmin,qtwmsmax,mksdmin,mksdmax,305ctgmin,305ctgmax,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,kdmin,kdmax,zxj) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", connTagetDB);
                    Public.AddValues(oda2.SelectCommand, tableName, read["foundation_no"].ToString(), read["tower_no"].ToString(), read["geology_no"].ToString(), read["base_type"].ToString(), read["ttjc_dkwtjmsmin"].ToString(), read["ttjc_dkwtjmsmax"].ToString(), read["ttjc_dkwzxctjgdmin"].ToString(), read["ttjc_dkwzxctjgdmax"].ToString(), read["ttjc_dkwxtjmsmin"].ToString(), read["ttjc_dkwxtjmsmax"].ToString(), read["ttjc_dkwdbgdmin"].ToString(), read["ttjc_dkwdbgdmax"].ToString(), read["ttjc_dkwzkmin"].ToString(), read["ttjc_dkwzkmax"].ToString(), read["ttjc_dkwdbkmin"].ToString(), read["ttjc_dkwdbkmax"].ToString(), read["ttjc_dkwmsmin"].ToString(), read["ttjc_dkwmsmax"].ToString(), read["twyzgdmin"].ToString(), read["twyzgdmax"].ToString(), read["twytgdmin"].ToString(), read["twytgdmax"].ToString(), read["twzzkdmin"].ToString(), read["twzzkdmax"].ToString(), read["twdbkdmin"].ToString(), read["twzzgdmax"].ToString(), read["twjcsmmin"].ToString(), read["twjcsmmax"].ToString(), read["twjdzkjmin"].ToString(), read["twjdzkjmax"].ToString(), read["ysjcjdzjmin"].ToString(), read["ysjcjdzjmax"].ToString(), read["ysjcjdizjmin"].ToString(), read["ysjcjdizjmax"].ToString(), read["ysjcmsmin"].ToString(), read["ysjcmsmax"].ToString(), read["qtwytgdmin"].ToString(), read["qtwytgdmax"].ToString(), read["qtwzkmin"].ToString(), read["qtwzkmax"].ToString(), read["qtwmsmin"].ToString(), read["qtwmsmax"].ToString(), read["mksdmin"].ToString(), read["mksdmax"].ToString(), read["305ctgmin"].ToString(), read["305ctgmax"].ToString(), read["zjmin_gzz"].ToString(), read["zjmax_gzz"].ToString(), read["zjbc_gzz"].ToString(), read["zmsmin_gzz"].ToString(), read["zmsmax_gzz"].ToString(), read["zmsbc_gzz"].ToString(), read["ctgmin_gzz"].ToString(), read["ctgmax_gzz"].ToString(), read["ctgbc_gzz"].ToString(), read["kdmin"].ToString(), read["kdmax"].ToString(), read["zxj"].ToString());
                    connTagetDB.Open();
                    oda2.Fill(ds1, "yhfw");
                    connTagetDB.Close();
                }
                read.Close(); conn2.Close();
                s1 += "优化信息导入成功\n  ";
                #endregion
                #region 修改导入后工程路径
                // s1 is shown, and only after it is dismissed does the user choose where the
                // line's project folder should finally live.
                MessageBox.Show(s1);
                FolderBrowserDialog dlgf = new FolderBrowserDialog();
                dlgf.Description = "请选择导入后工程路径";
                // If the user cancels, no folder is copied and transmission_lj keeps the path
                // copied from the source line record, so only the earlier copy to rds or to the
                // application folder remains.
                if (dlgf.ShowDialog() == DialogResult.OK)
                {
                    // Hands the folder beside the source .mdb and a folder named after the line
                    // under the chosen path to CopyOldLabFilesToNewLab. This uses the same source
                    // as the earlier call, not the folder created there.
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + tableName, dlgf.SelectedPath + "\\" + tableName);
                    DataSet ds = new DataSet();
                    // Stores the chosen parent folder, not the folder including the line number,
                    // in transmission_lj, which matches how rds is combined with tableName above.
                    // Parameters are added in the order of the two markers: the path first, then
                    // the line number.
                    OleDbDataAdapter odas = new OleDbDataAdapter("update transmission_line set transmission_lj= ? where transmission_no= ?", connTagetDB);
                    odas.SelectCommand.Parameters.AddWithValue("@transmission_lj", dlgf.SelectedPath);
                    odas.SelectCommand.Parameters.AddWithValue("@transmission_no", tableName);
                    connTagetDB.Open();
                    // As with the inserts, Fill runs the UPDATE as a side effect, and the DataSet
                    // receives no rows.
                    odas.Fill(ds, "transmission_line");
                    connTagetDB.Close();
                }
                #endregion
                // This is set whether or not the folder dialog was accepted, so the route form
                // sees the imported line either way.
                Public.text36 = tableName;//筛选线路用  
                // Looks through the open MDI children for a route form. If one is open, it is
                // brought to the front and the method returns without opening a second copy.
                foreach (Form form in this.MdiChildren)
                {
                    if (form is frmPathOne_2)
                    {
                        form.Activate();
                        return;
                    }
                }
                using frmPathOne_2 path = new frmPathOne_2();
                // When no child route form is open, a new one is shown modally. The using
                // declaration disposes it when the method's block ends, which happens after
                // ShowDialog returns.
                path.ShowDialog();
            }
        }
    }
}
