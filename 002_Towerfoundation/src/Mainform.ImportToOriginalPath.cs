/*
 * Imports one transmission line from a user-chosen .mdb file into the project database given by
 * Public.str, then shows the foundation design form. The line name is the chosen file's name
 * without its extension, and the handler stops at once if transmission_line already holds that
 * name. ADOX then creates or reuses the project database and adds a table named after the line.
 * After that, table by table, a reader on its own source connection streams rows, and each row
 * becomes one INSERT run on the shared connection condulic, which is opened and closed around each
 * statement.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.IO;
using DevComponents.DotNetBar;


namespace Tower_foundation
{
	/// <summary>
	/// Mainform 的摘要说明。
	/// </summary>
	public partial class Mainform : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole import on the UI thread when the item is clicked. There is no
        /// transaction: each INSERT commits on its own. If a later stage throws, the rows from
        /// earlier stages stay in the project database, and the exception leaves the handler before
        /// either summary message or the form activation is reached.
        /// </summary>
        private void buttonItem45_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            // Only .mdb files are listed, which matches the Jet 4.0 OLE DB provider used below to
            // open the chosen file.
            f.Filter = "MDB文件(*.mdb)|*.mdb";
            // Cancelling the dialog leaves the method with nothing read, created or copied.
            if (f.ShowDialog() == DialogResult.OK)
            {
                string newmdbstr = f.FileName.ToString();
                string s = f.FileName;
                // Keeps the folder of the chosen file in shared static state. The folder copy
                // further down uses Public.lj + "\\" + xlname as its source. Example: for
                // D:\proj\LineA.mdb the last backslash is at index 7, so Public.lj becomes
                // D:\proj.
                Public.lj = newmdbstr.Substring(0, newmdbstr.LastIndexOf("\\"));
                // Takes the text between the last backslash and the last dot as the line name. For
                // D:\proj\LineA.mdb the backslash is at 7 and the dot at 13, so Substring(8, 13 -
                // 7 - 1) = Substring(8, 5) gives LineA. A file named Line.A.mdb keeps its inner
                // dot and yields Line.A. This name filters every line-scoped query, is written
                // into every transmission_no field below, and names the new table.
                string xlname = s.Substring(s.LastIndexOf("\\") + 1, s.LastIndexOf(".") - s.LastIndexOf("\\") - 1);


                //创建基础设计mdb数据库，并且将导入的数据库数据导入到这个数据库
                //数据库路径
                string oldmdbpath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + f.FileName;
                //判断是否重复
                OleDbConnection condulic = new OleDbConnection(Public.str);
                // condulic, built on Public.str, is the only connection this handler writes
                // through. The duplicate check runs on it before anything else, so a repeated
                // import exits with nothing created or copied. The query uses a positional ?
                // marker.
                OleDbCommand cmdcondu1 = new OleDbCommand("Select count(*)from transmission_line where transmission_no= ?", condulic);
                // OleDb binds parameters by position, so the @transmission_no name is only a
                // label; what matters is that this is the first and only value added for the
                // single ? marker.
                cmdcondu1.Parameters.AddWithValue("@transmission_no", xlname);
                condulic.Open();
                // count(*) returns exactly one row, so ExecuteScalar has a value here. It is
                // parsed through its string form into an int.
                int i3 = int.Parse(cmdcondu1.ExecuteScalar().ToString());
                condulic.Close();
                // Any non-zero count, for example 1 when this line was imported before, ends the
                // handler at the message below. At that point the database, the line table and the
                // folders have not been touched.
                if (i3 != 0)
                {
                    MessageBox.Show("线路工程名称不能重复,工程中已有此条线路");
                    return;
                }

                // The project connection string serves as both the ADOX catalog string and the
                // ADODB connection string. The line table is therefore created in the same
                // database file that condulic writes to for the rest of the import.
                string connectionPath = Public.str;

                //获得数据库连接
                //创建数据库
                ADOX.Catalog CaTalog = new ADOX.Catalog();
                try
                {
                    // Catalog.Create throws when the database file already exists. The empty catch
                    // lets execution continue to the Open below, so this step creates a new
                    // project database on first use and reuses the existing one after that.
                    CaTalog.Create(connectionPath);
                }
                catch
                {

                }
                //连接数据库
                ADODB.Connection cnn = new ADODB.Connection();
                // Opens the project database through ADODB so the catalog can be bound to a live
                // connection. The connection is closed again before the OleDb stages start.
                cnn.Open(connectionPath, null, null, -1);
                // Binding the catalog to the open connection is what lets Tables.Append at the end
                // of this block write the new table into the file.
                CaTalog.ActiveConnection = cnn;

                //创建表
                ADOX.Table srcTable = new ADOX.Table();
                // The table carries the line name, so each imported line gets its own table in the
                // project database. Further down it is filled from the source file's table of the
                // same name, with the matching five text columns.
                srcTable.Name = xlname;

                //表增加主键
                ADOX.Column desColumn1 = new ADOX.Column();
                // ParentCatalog must be set before Properties is read. Provider-specific
                // properties such as AutoIncrement only exist once the column is tied to a
                // catalog.
                desColumn1.ParentCatalog = CaTalog;
                desColumn1.Type = ADOX.DataTypeEnum.adInteger;
                desColumn1.Name = "ID";
                desColumn1.DefinedSize = 9;
                // With AutoIncrement, the engine numbers ID itself. That is why the INSERT that
                // fills this table lists only the five text columns and leaves ID out.
                desColumn1.Properties["AutoIncrement"].Value = true;
                srcTable.Columns.Append(desColumn1, ADOX.DataTypeEnum.adInteger, 0);
                // Defines the primary key, named PrimaryKey, on ID alone. The three trailing empty
                // strings leave the related-table arguments unset, since this is not a foreign
                // key.
                srcTable.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "ID", "", "");
                //表增加字段
                srcTable.Columns.Append("tahao", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("taxing", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("hugao", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("jishu", ADOX.DataTypeEnum.adVarWChar, (50));
                // zifuchuan gets 255 characters, the widest a Jet text column allows, while the
                // other four get 50.
                srcTable.Columns.Append("zifuchuan", ADOX.DataTypeEnum.adVarWChar, (255));

                //将创建的表添加到库中
                try
                {
                    // Writes the table definition into the database. If this fails, for example
                    // because a table with the line's name already exists, the error text is shown
                    // and the import carries on. Rows are then appended to whatever table of that
                    // name is already there.
                    CaTalog.Tables.Append(srcTable);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // 释放资源
                srcTable = null;
                CaTalog = null;
                // Lets the UI handle pending window messages before the long run of imports below.
                // The catalog and table references are dropped just before this, and the ADODB
                // connection is closed right after.
                Application.DoEvents();
                // 关闭连接
                cnn.Close();


                //**********************************************
                //建立基础设计的数据库成功
                //开始导入基础设计的基本信息
                OleDbConnection myconn = new OleDbConnection();
                myconn.CreateCommand();

                //*****************************导入信息开始
                string text = "";

                // Each source table gets its own connection to the chosen file, held open while
                // that table's reader runs. Writes go through condulic instead, because a
                // connection with an open DataReader cannot run another command.
                OleDbConnection shijiecon = new OleDbConnection(oldmdbpath);
                // Reads only rows whose transmission_no equals the name taken from the file name.
                // If the file was renamed after the line was saved, nothing matches and no line
                // row is copied.
                OleDbCommand simddde1 = new OleDbCommand("Select * from transmission_line where transmission_no= ?", shijiecon);
                simddde1.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon.Open();
                // The reader streams rows forward only. Every INSERT below runs while it is still
                // open, which is why a second connection handles the writes.
                OleDbDataReader odrm = simddde1.ExecuteReader();

                // Holds the transmission_lj value of the last matching row. It stays empty when no
                // row matches, which Directory.Exists reports as not existing, so the folder copy
                // then falls through to the application-folder branches.
                string jichuLJ = "";
                // Every matching row is inserted. If there are several, jichuLJ ends up holding
                // the last row's path.
                while (odrm.Read())
                {
                    // The DataSet only satisfies Fill's signature. An INSERT returns no rows, so
                    // the DataSet stays empty and is discarded on each pass.
                    System.Data.DataSet dsleg1 = new DataSet();
                    // transmission_no is written from xlname rather than from the source row.
                    // Every value passes through SqlText and sits inside single quotes, so all
                    // thirteen values in the list go in as quoted text in the same order as the
                    // column names.
                    string wordd = "insert into transmission_line(transmission_no,transmission_number,transmission_geolocial,transmission_tower,transmission_foundation,transmission_sjjd,transmission_jchgcdh,transmission_hltzxs,transmission_dydj,transmission_hhs,transmission_xlcd,transmission_towerlj,transmission_lj) VALUES ('" + SqlText(xlname) + "','" + SqlText(odrm["transmission_number"]) + "','" + SqlText(odrm["transmission_geolocial"]) + "','" + SqlText(odrm["transmission_tower"]) + "','" + SqlText(odrm["transmission_foundation"]) + "','" + SqlText(odrm["transmission_sjjd"]) + "','" + SqlText(odrm["transmission_jchgcdh"]) + "','" + SqlText(odrm["transmission_hltzxs"]) + "','" + SqlText(odrm["transmission_dydj"]) + "','" + SqlText(odrm["transmission_hhs"]) + "','" + SqlText(odrm["transmission_xlcd"]) + "','" + SqlText(odrm["transmission_towerlj"]) + "','" + SqlText(odrm["transmission_lj"]) + "')";
                    // Opening and closing condulic around each row leaves it closed between
                    // statements and between stages. Each later stage depends on that, because
                    // Open on an already open connection throws.
                    condulic.Open();
                    OleDbDataAdapter errm3 = new OleDbDataAdapter(wordd, condulic);
                    // Fill runs the INSERT as the adapter's select command. The statement returns
                    // no result set, so no table is added to the DataSet, and the row is committed
                    // as soon as the command completes.
                    errm3.Fill(dsleg1, "transmission_line");
                    condulic.Close();
                    // The source's transmission_lj is kept after the insert and becomes the
                    // destination folder for the file copy below.
                    jichuLJ = odrm["transmission_lj"].ToString();

                }
                // The reader is closed before its connection. The next stage opens a fresh
                // connection to the same file.
                odrm.Close();
                shijiecon.Close();
                // text collects one status line per finished stage. It is shown as a single
                // message once the geological_zjc_line stage is done.
                text = "线路基本信息导入成功\n";

                //判断销毁的路径的文件夹是否存在，如果存在就直接复制过去，如果不存在，就先创建一个文件目录，然后复制过去
                if (Directory.Exists(jichuLJ))
                {
                    // Runs when the folder recorded in the source row exists on this machine. The
                    // line's folder beside the chosen .mdb (Public.lj\xlname) is passed first and
                    // jichuLJ\xlname second. Example: with Public.lj D:\proj, xlname LineA and
                    // jichuLJ E:\work, the arguments are D:\proj\LineA and E:\work\LineA.
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + xlname, jichuLJ + "\\" + xlname);
                }
                else if (Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname) == true)
                {
                    // Otherwise the second argument becomes a folder named after the line under
                    // the application's base directory. A folder already there is removed first.
                    System.IO.DirectoryInfo dirinfo01 = new System.IO.DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                    // Delete(true) removes the folder together with all its files and subfolders.
                    // Whatever an earlier import left under that name is gone before the copy
                    // call.
                    dirinfo01.Delete(true);
                    System.Windows.Forms.MessageBox.Show(Public.lj + "\\" + xlname);
                    System.Windows.Forms.MessageBox.Show(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                    // Same first argument as above. The second is BaseDirectory\xlname, which the
                    // line before just removed.
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + xlname, System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Public.lj + "\\" + xlname);
                    System.Windows.Forms.MessageBox.Show(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                    // Reached when neither jichuLJ nor the base-directory folder exists. The
                    // second argument therefore names a folder that does not exist yet at this
                    // call.
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + xlname, System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                }

                //读取杆塔库
                OleDbConnection shijiecon1 = new OleDbConnection(oldmdbpath);
                // Reads the source file's whole tower library with no line filter. Each row is
                // then checked against the project's tower table by tower_no before it is
                // inserted.
                OleDbCommand aadd = new OleDbCommand("Select * from tower", shijiecon1);
                shijiecon1.Open();
                OleDbDataReader odrm1 = aadd.ExecuteReader();

                // The check and the insert both run on condulic while odrm1 keeps shijiecon1 busy
                // with the source rows.
                while (odrm1.Read())
                {
                    //判断是否重复
                    OleDbCommand cmdheer1 = new OleDbCommand("Select count(*)from tower where tower_no= ?", condulic);
                    // tower_no is passed as its string form to the single ? marker of the count
                    // query built just above.
                    cmdheer1.Parameters.AddWithValue("@tower_no", odrm1["tower_no"].ToString());
                    condulic.Open();
                    int i4 = int.Parse(cmdheer1.ExecuteScalar().ToString());
                    condulic.Close();
                    // A row is inserted only when the count is 0, so existing project entries win.
                    // If the project has Z1 and the file has Z1 and Z2, only Z2 is added and Z1
                    // keeps its project values. Each insert commits before the next row's check,
                    // so a tower_no repeated within the file is added only once.
                    if (i4 == 0)
                    {
                        System.Data.DataSet dsleg1 = new DataSet();
                        // The column list has no transmission_no, so library rows are not tied to
                        // the imported line. All twenty values are quoted SqlText output taken
                        // straight from the source row, tower_no included.
                        OleDbDataAdapter gg1 = new OleDbDataAdapter(" insert into tower(tower_no,tower_type,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) values('" + SqlText(odrm1["tower_no"]) + "','" + SqlText(odrm1["tower_type"]) + "','" + SqlText(odrm1["tower_gg"]) + "','" + SqlText(odrm1["tower_hg"]) + "','" + SqlText(odrm1["tower_nmax"]) + "','" + SqlText(odrm1["tower_nx"]) + "','" + SqlText(odrm1["tower_ny"]) + "','" + SqlText(odrm1["tower_tmax"]) + "','" + SqlText(odrm1["tower_tx"]) + "','" + SqlText(odrm1["tower_ty"]) + "','" + SqlText(odrm1["tower_djlszl"]) + "','" + SqlText(odrm1["tower_djlssl"]) + "','" + SqlText(odrm1["tower_djlszj"]) + "','" + SqlText(odrm1["tower_dilsjj"]) + "','" + SqlText(odrm1["tower_djlsxs"]) + "','" + SqlText(odrm1["tower_jczmgk"]) + "','" + SqlText(odrm1["tower_jccmgk"]) + "','" + SqlText(odrm1["tower_dszmgk"]) + "','" + SqlText(odrm1["tower_dscmgk"]) + "','" + SqlText(odrm1["tower_bz"]) + "')", condulic);
                        condulic.Open();
                        // The INSERT runs here, between its own Open and Close of condulic, while
                        // the source reader stays open on its separate connection.
                        gg1.Fill(dsleg1, "tower");
                        condulic.Close();

                    }
                }
                odrm1.Close();
                shijiecon1.Close();
                // The tower stage is reported as done after every source row has been either
                // inserted or skipped as already present.
                text += "杆塔库导入成功\n";

                //读取地质库
                OleDbConnection shijiecon2 = new OleDbConnection(oldmdbpath);
                // The geological library is merged the same way as the towers: all source rows are
                // read, and each geology_no is looked up in the project before inserting.
                OleDbCommand aadd1 = new OleDbCommand("Select * from geological ", shijiecon2);
                shijiecon2.Open();
                OleDbDataReader odrm2 = aadd1.ExecuteReader();

                while (odrm2.Read())
                {
                    //判断是否重复
                    OleDbCommand cmdheer2 = new OleDbCommand("Select count(*)from geological where geology_no= ?", condulic);
                    // geology_no is bound by position to the count query's single ? marker, in its
                    // string form.
                    cmdheer2.Parameters.AddWithValue("@geology_no", odrm2["geology_no"].ToString());
                    condulic.Open();
                    int i5 = int.Parse(cmdheer2.ExecuteScalar().ToString());

                    condulic.Close();
                    // Zero means the geology_no is new to the project. Otherwise the source row is
                    // skipped and the project keeps its own values for that number. A number
                    // repeated inside the source file is added only once, because the first insert
                    // commits before the next check.
                    if (i5 == 0)
                    {
                        System.Data.DataSet dsleg2 = new DataSet();
                        // Every geology field is copied as quoted text in the order of the column
                        // list. The same list, with transmission_no added in front, is used for
                        // line_geological further down.
                        OleDbDataAdapter gg2 = new OleDbDataAdapter(" insert into geological(geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) values('" + SqlText(odrm2["geology_no"]) + "','" + SqlText(odrm2["geology_trlx"]) + "','" + SqlText(odrm2["geology_trcs"]) + "','" + SqlText(odrm2["geology_trzd"]) + "','" + SqlText(odrm2["geology_trsbj"]) + "','" + SqlText(odrm2["geology_trlb"]) + "','" + SqlText(odrm2["geology_trkdxzxs"]) + "','" + SqlText(odrm2["geology_trsdxzxs"]) + "','" + SqlText(odrm2["geology_trczltzz"]) + "','" + SqlText(odrm2["geology_trfzd"]) + "','" + SqlText(odrm2["geology_trgsw"]) + "','" + SqlText(odrm2["geology_trdsw"]) + "','" + SqlText(odrm2["geology_trxwcsd"]) + "','" + SqlText(odrm2["geology_trylkzj"]) + "','" + SqlText(odrm2["geology_trxwcjbrxczl"]) + "','" + SqlText(odrm2["geology_trnjl"]) + "','" + SqlText(odrm2["geology_trnmzj"]) + "','" + SqlText(odrm2["geology_trdjxs"]) + "','" + SqlText(odrm2["geology_trkbtthdmxtcs"]) + "','" + SqlText(odrm2["geology_ysdajxjqqd"]) + "','" + SqlText(odrm2["geology_gjysjhxtsjnjqd"]) + "','" + SqlText(odrm2["geology_ysysjhxtsjnjqd"]) + "','" + SqlText(odrm2["geology_ysczl"]) + "','" + SqlText(odrm2["geology_fhcd"]) + "','" + SqlText(odrm2["geology_zjctrcs"]) + "','" + SqlText(odrm2["geology_dmczdzdwy"]) + "','" + SqlText(odrm2["geology_lx"]) + "','" + SqlText(odrm2["geology_dxs"]) + "','" + SqlText(odrm2["geology_rwxwc"]) + "','" + SqlText(odrm2["geology_hyxx"]) + "','" + SqlText(odrm2["geology_twcs"]) + "','" + SqlText(odrm2["geology_yscs"]) + "','" + SqlText(odrm2["geology_zcs"]) + "','" + SqlText(odrm2["geology_zjw"]) + "','" + SqlText(odrm2["geology_slsvx"]) + "','" + SqlText(odrm2["geology_slsvz"]) + "','" + SqlText(odrm2["geology_hsgd"]) + "','" + SqlText(odrm2["geology_cszjdzs"]) + "','" + SqlText(odrm2["geology_cszjdzh"]) + "','" + SqlText(odrm2["geology_zdcssd"]) + "','" + SqlText(odrm2["geology_zjwzlwx"]) + "','" + SqlText(odrm2["geology_zjwzlwz"]) + "')", condulic);
                        condulic.Open();
                        gg2.Fill(dsleg2, "geological");
                        condulic.Close();

                    }
                }
                odrm2.Close();
                shijiecon2.Close();
                // Reported once the whole source geological table has been walked, whether or not
                // any row was new.
                text += "地质库导入成功\n";

                //读取杆塔信息中的表数据
                OleDbConnection shijiecon3 = new OleDbConnection(oldmdbpath);
                // Tower records of the line are selected by towermessage_line, the line-name
                // column in this table, instead of transmission_no.
                OleDbCommand aadd2 = new OleDbCommand("Select * from tower_message_cs where towermessage_line= ?", shijiecon3);
                aadd2.Parameters.AddWithValue("@towermessage_line", xlname);
                shijiecon3.Open();
                OleDbDataReader odrm3 = aadd2.ExecuteReader();

                // No duplicate check is made in this stage. Every source row whose
                // towermessage_line matches is inserted.
                while (odrm3.Read())
                {
                    System.Data.DataSet dsleg3 = new DataSet();
                    // towermessage_line is filled from xlname. The other eight values come from
                    // the source row in the order of the column list.
                    string aw3 = "insert into tower_message_cs(towermessage_line,towermessage_gtmkbh,towermessage_gtmc,towermessage_hg,towermessage_gtsl,towermessage_dztj,towermessage_xyjc,towermessage_hnt,towermessage_gc) VALUES ('" + SqlText(xlname) + "','" + SqlText(odrm3["towermessage_gtmkbh"]) + "','" + SqlText(odrm3["towermessage_gtmc"]) + "','" + SqlText(odrm3["towermessage_hg"]) + "','" + SqlText(odrm3["towermessage_gtsl"]) + "','" + SqlText(odrm3["towermessage_dztj"]) + "','" + SqlText(odrm3["towermessage_xyjc"]) + "','" + SqlText(odrm3["towermessage_hnt"]) + "','" + SqlText(odrm3["towermessage_gc"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter err4 = new OleDbDataAdapter(aw3, condulic);
                    err4.Fill(dsleg3, "tower_message_cs");
                    condulic.Close();
                }
                odrm3.Close();
                shijiecon3.Close();
                // The status line is added after the reader below is closed and before the next
                // table is opened.
                text += "杆塔信息导入成功\n";


                //读取杆塔信息2019版中的表数据
                OleDbConnection shijiecon5 = new OleDbConnection(oldmdbpath);
                // This table uses the same towermessage_line filter as tower_message_cs above but
                // has its own columns, including towermessage_no, which every foundation table
                // below also carries.
                OleDbCommand aadd4 = new OleDbCommand("Select * from tower_message where towermessage_line= ?", shijiecon5);
                aadd4.Parameters.AddWithValue("@towermessage_line", xlname);
                shijiecon5.Open();
                OleDbDataReader odrm5 = aadd4.ExecuteReader();

                while (odrm5.Read())
                {
                    System.Data.DataSet dsleg5 = new DataSet();
                    // towermessage_line is fourth in the column list and takes xlname there.
                    // Values must keep the same order as the column names, because Jet pairs them
                    // by position, not by name.
                    string aw5 = "insert into tower_message(towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc) VALUES ('" + SqlText(odrm5["towermessage_no"]) + "','" + SqlText(odrm5["towermessage_sjnumber"]) + "','" + SqlText(odrm5["towermessage_name"]) + "','" + SqlText(xlname) + "','" + SqlText(odrm5["towermessage_gelolgical"]) + "','" + SqlText(odrm5["towermessage_tower"]) + "','" + SqlText(odrm5["towermessage_foundation"]) + "','" + SqlText(odrm5["towermessage_hnt"]) + "','" + SqlText(odrm5["towermessage_gc"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter err4 = new OleDbDataAdapter(aw5, condulic);
                    err4.Fill(dsleg5, "tower_message");
                    condulic.Close();
                }
                odrm5.Close();
                shijiecon5.Close();
                // The same status text as the previous stage is appended again, so the first
                // summary shows that line twice.
                text += "杆塔信息导入成功\n";


                //线路关联杆塔库数据导入
                OleDbConnection shijiecon7 = new OleDbConnection(oldmdbpath);
                // line_tower holds the line's own tower rows, selected by transmission_no. Unlike
                // the shared tower library, every matching row is inserted without a tower_no
                // check.
                OleDbCommand addd6 = new OleDbCommand("Select * from line_tower where transmission_no= ?", shijiecon7);
                addd6.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon7.Open();
                OleDbDataReader odrm7 = addd6.ExecuteReader();

                while (odrm7.Read())
                {
                    System.Data.DataSet dsleg7 = new DataSet();
                    // Compared with the library INSERT, this list adds transmission_no (from
                    // xlname) at the front, tower_classify after tower_type, and tower_num before
                    // tower_bz.
                    string aw7 = " insert into line_tower(transmission_no,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_num,tower_bz) values('" + SqlText(xlname) + "','" + SqlText(odrm7["tower_no"]) + "','" + SqlText(odrm7["tower_type"]) + "','" + SqlText(odrm7["tower_classify"]) + "','" + SqlText(odrm7["tower_gg"]) + "','" + SqlText(odrm7["tower_hg"]) + "','" + SqlText(odrm7["tower_nmax"]) + "','" + SqlText(odrm7["tower_nx"]) + "','" + SqlText(odrm7["tower_ny"]) + "','" + SqlText(odrm7["tower_tmax"]) + "','" + SqlText(odrm7["tower_tx"]) + "','" + SqlText(odrm7["tower_ty"]) + "','" + SqlText(odrm7["tower_djlszl"]) + "','" + SqlText(odrm7["tower_djlssl"]) + "','" + SqlText(odrm7["tower_djlszj"]) + "','" + SqlText(odrm7["tower_dilsjj"]) + "','" + SqlText(odrm7["tower_djlsxs"]) + "','" + SqlText(odrm7["tower_jczmgk"]) + "','" + SqlText(odrm7["tower_jccmgk"]) + "','" + SqlText(odrm7["tower_dszmgk"]) + "','" + SqlText(odrm7["tower_dscmgk"]) + "','" + SqlText(odrm7["tower_num"]) + "','" + SqlText(odrm7["tower_bz"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter err6 = new OleDbDataAdapter(aw7, condulic);
                    // The row is committed as Fill runs the statement. The DataSet table name
                    // given here only labels the unused DataSet.
                    err6.Fill(dsleg7, "line_tower");
                    condulic.Close();
                }
                odrm7.Close();
                shijiecon7.Close();
                // Marks the end of the line-tower stage, after its reader and connection are
                // closed.
                text += "线路杆塔信息导入成功\n";

                //线路关联地质库数据导入
                OleDbConnection shijiecon9 = new OleDbConnection(oldmdbpath);
                // line_geological rows are selected by transmission_no and copied without a
                // duplicate check.
                OleDbCommand addd8 = new OleDbCommand("Select * from line_geological where transmission_no= ?", shijiecon9);
                addd8.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon9.Open();
                OleDbDataReader odrm9 = addd8.ExecuteReader();

                while (odrm9.Read())
                {
                    System.Data.DataSet dsleg9 = new DataSet();
                    // Each row is written with xlname as transmission_no, followed by the full
                    // geology column list used for the library table, in the same order.
                    string aw9 = " insert into line_geological(transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) values('" + SqlText(xlname) + "','" + SqlText(odrm9["geology_no"]) + "','" + SqlText(odrm9["geology_trlx"]) + "','" + SqlText(odrm9["geology_trcs"]) + "','" + SqlText(odrm9["geology_trzd"]) + "','" + SqlText(odrm9["geology_trsbj"]) + "','" + SqlText(odrm9["geology_trlb"]) + "','" + SqlText(odrm9["geology_trkdxzxs"]) + "','" + SqlText(odrm9["geology_trsdxzxs"]) + "','" + SqlText(odrm9["geology_trczltzz"]) + "','" + SqlText(odrm9["geology_trfzd"]) + "','" + SqlText(odrm9["geology_trgsw"]) + "','" + SqlText(odrm9["geology_trdsw"]) + "','" + SqlText(odrm9["geology_trxwcsd"]) + "','" + SqlText(odrm9["geology_trylkzj"]) + "','" + SqlText(odrm9["geology_trxwcjbrxczl"]) + "','" + SqlText(odrm9["geology_trnjl"]) + "','" + SqlText(odrm9["geology_trnmzj"]) + "','" + SqlText(odrm9["geology_trdjxs"]) + "','" + SqlText(odrm9["geology_trkbtthdmxtcs"]) + "','" + SqlText(odrm9["geology_ysdajxjqqd"]) + "','" + SqlText(odrm9["geology_gjysjhxtsjnjqd"]) + "','" + SqlText(odrm9["geology_ysysjhxtsjnjqd"]) + "','" + SqlText(odrm9["geology_ysczl"]) + "','" + SqlText(odrm9["geology_fhcd"]) + "','" + SqlText(odrm9["geology_zjctrcs"]) + "','" + SqlText(odrm9["geology_dmczdzdwy"]) + "','" + SqlText(odrm9["geology_lx"]) + "','" + SqlText(odrm9["geology_dxs"]) + "','" + SqlText(odrm9["geology_rwxwc"]) + "','" + SqlText(odrm9["geology_hyxx"]) + "','" + SqlText(odrm9["geology_twcs"]) + "','" + SqlText(odrm9["geology_yscs"]) + "','" + SqlText(odrm9["geology_zcs"]) + "','" + SqlText(odrm9["geology_zjw"]) + "','" + SqlText(odrm9["geology_slsvx"]) + "','" + SqlText(odrm9["geology_slsvz"]) + "','" + SqlText(odrm9["geology_hsgd"]) + "','" + SqlText(odrm9["geology_cszjdzs"]) + "','" + SqlText(odrm9["geology_cszjdzh"]) + "','" + SqlText(odrm9["geology_zdcssd"]) + "','" + SqlText(odrm9["geology_zjwzlwx"]) + "','" + SqlText(odrm9["geology_zjwzlwz"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter err8 = new OleDbDataAdapter(aw9, condulic);
                    err8.Fill(dsleg9, "line_geological");
                    condulic.Close();
                }
                odrm9.Close();
                shijiecon9.Close();
                text += "线路地质信息导入成功\n";

                //线路基础库数据导入
                OleDbConnection shijiecon11 = new OleDbConnection(oldmdbpath);
                // line_foundation rows carrying foundation_no, tower_no and geology_no are
                // selected by transmission_no.
                OleDbCommand addd10 = new OleDbCommand("Select * from line_foundation where transmission_no= ?", shijiecon11);
                addd10.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon11.Open();
                OleDbDataReader odrm11 = addd10.ExecuteReader();

                while (odrm11.Read())
                {
                    System.Data.DataSet dsleg11 = new DataSet();
                    // xuanze is the only value here that goes through SqlValue. It is placed
                    // unquoted, so a DBNull field becomes NULL; if the field holds a Boolean, its
                    // ToString gives the bare literal True or False. The other values stay quoted
                    // text.
                    OleDbDataAdapter err10 = new OleDbDataAdapter(" insert into line_foundation(transmission_no,foundation_no,tower_no,geology_no,foundation_hnt,foundation_gc,xuanze) values('" + SqlText(xlname) + "','" + SqlText(odrm11["foundation_no"]) + "','" + SqlText(odrm11["tower_no"]) + "','" + SqlText(odrm11["geology_no"]) + "','" + SqlText(odrm11["foundation_hnt"]) + "','" + SqlText(odrm11["foundation_gc"]) + "'," + SqlValue(odrm11["xuanze"]) + ")", condulic);
                    condulic.Open();
                    err10.Fill(dsleg11, "line_foundation");
                    condulic.Close();
                }
                odrm11.Close();
                shijiecon11.Close();
                // Reported after all line_foundation rows are copied. The next stage reads the
                // per-line table created at the start.
                text += "线路基础信息导入成功\n";




                //线路杆塔提资
                OleDbConnection shijiecon13 = new OleDbConnection(oldmdbpath);
                // Reads the source table named after the line, the counterpart of the table
                // created through ADOX above. The square brackets let Jet accept a name with
                // spaces or other characters not allowed in a bare identifier. If the file has no
                // such table, ExecuteReader throws here, after the earlier stages have already
                // been committed.
                OleDbCommand addd12 = new OleDbCommand(" SELECT * from  [" + xlname + "]", shijiecon13);
                shijiecon13.Open();
                OleDbDataReader odrm13 = addd12.ExecuteReader();

                while (odrm13.Read())
                {
                    System.Data.DataSet ggg13 = new DataSet();
                    // Only the five text columns are listed. ID is left out because the target
                    // table numbers rows itself, so source ID values are not carried over.
                    OleDbDataAdapter err12 = new OleDbDataAdapter(" insert into  [" + xlname + "](tahao,taxing,hugao,jishu,zifuchuan) values('" + SqlText(odrm13["tahao"]) + "','" + SqlText(odrm13["taxing"]) + "','" + SqlText(odrm13["hugao"]) + "','" + SqlText(odrm13["jishu"]) + "','" + SqlText(odrm13["zifuchuan"]) + "')", condulic);
                    condulic.Open();
                    // The DataSet table label is the line name. No table is actually created,
                    // since the INSERT returns no rows.
                    err12.Fill(ggg13, xlname);
                    condulic.Close();
                }
                odrm13.Close();
                shijiecon13.Close();
                text += "杆塔提资信息导入成功\n";


                //线路土壤层数库数据导入
                OleDbConnection shijiecon15 = new OleDbConnection(oldmdbpath);
                // Filtered by transmission_no like the other line tables. Each row holds five
                // numbered pairs, geology_tchd1..5 and geology_trrz1..5.
                OleDbCommand addd14 = new OleDbCommand("Select * from geological_trcs_line where transmission_no= ?", shijiecon15);
                addd14.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon15.Open();
                OleDbDataReader odrm15 = addd14.ExecuteReader();

                while (odrm15.Read())
                {
                    System.Data.DataSet dsleg15 = new DataSet();
                    // The pairs are written in order 1 to 5, each tchd followed by its trrz,
                    // matching the column list position for position, with xlname first.
                    string aw15 = "insert into geological_trcs_line(transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES ('" + SqlText(xlname) + "','" + SqlText(odrm15["geology_no"]) + "','" + SqlText(odrm15["geology_tchd1"]) + "','" + SqlText(odrm15["geology_trrz1"]) + "','" + SqlText(odrm15["geology_tchd2"]) + "','" + SqlText(odrm15["geology_trrz2"]) + "','" + SqlText(odrm15["geology_tchd3"]) + "','" + SqlText(odrm15["geology_trrz3"]) + "','" + SqlText(odrm15["geology_tchd4"]) + "','" + SqlText(odrm15["geology_trrz4"]) + "','" + SqlText(odrm15["geology_tchd5"]) + "','" + SqlText(odrm15["geology_trrz5"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter err14 = new OleDbDataAdapter(aw15, condulic);
                    err14.Fill(dsleg15, "geological_trcs_line");
                    condulic.Close();
                }
                odrm15.Close();
                shijiecon15.Close();
                text += "线路土壤层数信息导入成功\n";


                //线路桩基础土壤参数信息导入
                OleDbConnection shijiecon17 = new OleDbConnection(oldmdbpath);
                // geological_zjc_line rows are selected by transmission_no. Each carries ten
                // numbered groups of eight fields: mz, jxczl, nmzj, yxzd, hd, jbxs, jxdczl and
                // trlx.
                OleDbCommand addd16 = new OleDbCommand("Select * from geological_zjc_line where transmission_no= ?", shijiecon17);
                addd16.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon17.Open();
                OleDbDataReader odrm17 = addd16.ExecuteReader();

                while (odrm17.Read())
                {
                    System.Data.DataSet dsleg17 = new DataSet();
                    // Some separators read "', '" with a space after the comma. The space falls
                    // outside the quotes, where Jet ignores it, so the stored values are still
                    // exactly the SqlText output.
                    string aw17 = "insert into geological_zjc_line(transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES('" + SqlText(xlname) + "','" + SqlText(odrm17["geology_no"]) + "','" + SqlText(odrm17["geology_mz1"]) + "', '" + SqlText(odrm17["geology_jxczl1"]) + "','" + SqlText(odrm17["geology_nmzj1"]) + "', '" + SqlText(odrm17["geology_yxzd1"]) + "', '" + SqlText(odrm17["geology_hd1"]) + "', '" + SqlText(odrm17["geology_jbxs1"]) + "', '" + SqlText(odrm17["geology_jxdczl1"]) + "','" + SqlText(odrm17["geology_trlx1"]) + "','" + SqlText(odrm17["geology_mz2"]) + "', '" + SqlText(odrm17["geology_jxczl2"]) + "','" + SqlText(odrm17["geology_nmzj2"]) + "', '" + SqlText(odrm17["geology_yxzd2"]) + "', '" + SqlText(odrm17["geology_hd2"]) + "', '" + SqlText(odrm17["geology_jbxs2"]) + "', '" + SqlText(odrm17["geology_jxdczl2"]) + "','" + SqlText(odrm17["geology_trlx2"]) + "','" + SqlText(odrm17["geology_mz3"]) + "', '" + SqlText(odrm17["geology_jxczl3"]) + "','" + SqlText(odrm17["geology_nmzj3"]) + "', '" + SqlText(odrm17["geology_yxzd3"]) + "', '" + SqlText(odrm17["geology_hd3"]) + "', '" + SqlText(odrm17["geology_jbxs3"]) + "', '" + SqlText(odrm17["geology_jxdczl3"]) + "','" + SqlText(odrm17["geology_trlx3"]) + "','" + SqlText(odrm17["geology_mz4"]) + "', '" + SqlText(odrm17["geology_jxczl4"]) + "','" + SqlText(odrm17["geology_nmzj4"]) + "', '" + SqlText(odrm17["geology_yxzd4"]) + "', '" + SqlText(odrm17["geology_hd4"]) + "', '" + SqlText(odrm17["geology_jbxs4"]) + "', '" + SqlText(odrm17["geology_jxdczl4"]) + "','" + SqlText(odrm17["geology_trlx4"]) + "','" + SqlText(odrm17["geology_mz5"]) + "', '" + SqlText(odrm17["geology_jxczl5"]) + "','" + SqlText(odrm17["geology_nmzj5"]) + "', '" + SqlText(odrm17["geology_yxzd5"]) + "', '" + SqlText(odrm17["geology_hd5"]) + "', '" + SqlText(odrm17["geology_jbxs5"]) + "', '" + SqlText(odrm17["geology_jxdczl5"]) + "','" + SqlText(odrm17["geology_trlx5"]) + "','" + SqlText(odrm17["geology_mz6"]) + "', '" + SqlText(odrm17["geology_jxczl6"]) + "','" + SqlText(odrm17["geology_nmzj6"]) + "', '" + SqlText(odrm17["geology_yxzd6"]) + "', '" + SqlText(odrm17["geology_hd6"]) + "', '" + SqlText(odrm17["geology_jbxs6"]) + "', '" + SqlText(odrm17["geology_jxdczl6"]) + "','" + SqlText(odrm17["geology_trlx6"]) + "','" + SqlText(odrm17["geology_mz7"]) + "', '" + SqlText(odrm17["geology_jxczl7"]) + "','" + SqlText(odrm17["geology_nmzj7"]) + "', '" + SqlText(odrm17["geology_yxzd7"]) + "', '" + SqlText(odrm17["geology_hd7"]) + "', '" + SqlText(odrm17["geology_jbxs7"]) + "', '" + SqlText(odrm17["geology_jxdczl7"]) + "','" + SqlText(odrm17["geology_trlx7"]) + "','" + SqlText(odrm17["geology_mz8"]) + "', '" + SqlText(odrm17["geology_jxczl8"]) + "','" + SqlText(odrm17["geology_nmzj8"]) + "', '" + SqlText(odrm17["geology_yxzd8"]) + "', '" + SqlText(odrm17["geology_hd8"]) + "', '" + SqlText(odrm17["geology_jbxs8"]) + "', '" + SqlText(odrm17["geology_jxdczl8"]) + "','" + SqlText(odrm17["geology_trlx8"]) + "','" + SqlText(odrm17["geology_mz9"]) + "', '" + SqlText(odrm17["geology_jxczl9"]) + "','" + SqlText(odrm17["geology_nmzj9"]) + "', '" + SqlText(odrm17["geology_yxzd9"]) + "', '" + SqlText(odrm17["geology_hd9"]) + "', '" + SqlText(odrm17["geology_jbxs9"]) + "', '" + SqlText(odrm17["geology_jxdczl9"]) + "','" + SqlText(odrm17["geology_trlx9"]) + "','" + SqlText(odrm17["geology_mz10"]) + "', '" + SqlText(odrm17["geology_jxczl10"]) + "','" + SqlText(odrm17["geology_nmzj10"]) + "', '" + SqlText(odrm17["geology_yxzd10"]) + "', '" + SqlText(odrm17["geology_hd10"]) + "', '" + SqlText(odrm17["geology_jbxs10"]) + "', '" + SqlText(odrm17["geology_jxdczl10"]) + "','" + SqlText(odrm17["geology_trlx10"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter err16 = new OleDbDataAdapter(aw17, condulic);
                    err16.Fill(dsleg17, "geological_zjc_line");
                    condulic.Close();
                }
                odrm17.Close();
                shijiecon17.Close();
                //*****************************导入信息结束
                text += "线路桩基础土壤信息导入成功\n";
               // The first summary lists the line-level stages. It appears before any foundation
               // table is imported, and because MessageBox.Show is modal, the import waits until
               // the user closes it.
               MessageBox.Show(text);

               //提条基础参数基础库数据导入
                string text1 = "";
                //台阶式基础
                OleDbConnection shijiecon19 = new OleDbConnection(oldmdbpath);
                // The foundation tables are read without a WHERE clause. Every row in each source
                // table is copied and stamped with xlname as transmission_no, whatever line it was
                // saved under in the file.
                OleDbCommand addd18 = new OleDbCommand("Select * from foundation_tjsjc", shijiecon19);
                shijiecon19.Open();
                OleDbDataReader odrm19 = addd18.ExecuteReader();

                while (odrm19.Read())
                {
                    System.Data.DataSet dsleg19 = new DataSet();
                    // foundation_zlsjc goes through SqlValue unquoted, so its value sits between
                    // bare commas: "'," before it and ",'" after it. The rest are quoted SqlText
                    // values, and transmission_no comes last from xlname.
                    OleDbDataAdapter err18 = new OleDbDataAdapter("insert into foundation_tjsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm19["towermessage_no"]) + "','" + SqlText(odrm19["foundation_tower"]) + "','" + SqlText(odrm19["foundation_type"]) + "'," + SqlValue(odrm19["foundation_zlsjc"]) + ",'" + SqlText(odrm19["foundation_cltjjcsl"]) + "','" + SqlText(odrm19["foundation_lntqddj"]) + "','" + SqlText(odrm19["foundation_xljczxgk"]) + "','" + SqlText(odrm19["foundation_jslx"]) + "','" + SqlText(odrm19["foundation_zzkd"]) + "','" + SqlText(odrm19["foundation_zzgd"]) + "','" + SqlText(odrm19["foundation_zzlt"]) + "','" + SqlText(odrm19["foundation_blc"]) + "','" + SqlText(odrm19["foundation_tjsl"]) + "','" + SqlText(odrm19["foundation_zzzjgg"]) + "','" + SqlText(odrm19["foundation_zzzjzj"]) + "','" + SqlText(odrm19["foundation_jcgksl"]) + "','" + SqlText(odrm19["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err18.Fill(dsleg19, "foundation_tjsjc");
                    condulic.Close();
                }
                odrm19.Close();
                shijiecon19.Close();
                // text1 gathers the foundation stages for the second summary, kept apart from
                // text, which has already been shown.
                text1 += "台阶式基础信息导入成功\n";


                //台阶式基础台阶数量点及尺寸信息
                OleDbConnection shijiecon21 = new OleDbConnection(oldmdbpath);
                // Also copied whole. Rows carry towermessage_no and foundation_jclx followed by
                // eight numbered tjkd/tjgd pairs.
                OleDbCommand addd20 = new OleDbCommand("Select * from foundation_tjcc", shijiecon21);
                shijiecon21.Open();
                OleDbDataReader odrm21 = addd20.ExecuteReader();

                while (odrm21.Read())
                {
                    System.Data.DataSet dsleg21 = new DataSet();
                    // This table has no foundation_zlsjc column, so every value, transmission_no
                    // included, is quoted text.
                    OleDbDataAdapter err20 = new OleDbDataAdapter("insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,foundation_tjkd3,foundation_tjgd3,foundation_tjkd4,foundation_tjgd4,foundation_tjkd5,foundation_tjgd5,foundation_tjkd6,foundation_tjgd6,foundation_tjkd7,foundation_tjgd7,foundation_tjkd8,foundation_tjgd8,transmission_no) VALUES ('" + SqlText(odrm21["towermessage_no"]) + "','" + SqlText(odrm21["foundation_jclx"]) + "','" + SqlText(odrm21["foundation_tjkd1"]) + "','" + SqlText(odrm21["foundation_tjgd1"]) + "','" + SqlText(odrm21["foundation_tjkd2"]) + "','" + SqlText(odrm21["foundation_tjgd2"]) + "','" + SqlText(odrm21["foundation_tjkd3"]) + "','" + SqlText(odrm21["foundation_tjgd3"]) + "','" + SqlText(odrm21["foundation_tjkd4"]) + "','" + SqlText(odrm21["foundation_tjgd4"]) + "','" + SqlText(odrm21["foundation_tjkd5"]) + "','" + SqlText(odrm21["foundation_tjgd5"]) + "','" + SqlText(odrm21["foundation_tjkd6"]) + "','" + SqlText(odrm21["foundation_tjgd6"]) + "','" + SqlText(odrm21["foundation_tjkd7"]) + "','" + SqlText(odrm21["foundation_tjgd7"]) + "','" + SqlText(odrm21["foundation_tjkd8"]) + "','" + SqlText(odrm21["foundation_tjgd8"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err20.Fill(dsleg21, "foundation_tjcc");
                    condulic.Close();
                }
                odrm21.Close();
                shijiecon21.Close();
                text1 += "台阶数量及尺寸信息导入成功\n";


                //台阶式基础根开及尺寸信息
                OleDbConnection shijiecon23 = new OleDbConnection(oldmdbpath);
                // This table's fields use the prefix foundationg_ rather than foundation_. The
                // names must match the source and project columns exactly, so they stay as
                // spelled.
                OleDbCommand addd22 = new OleDbCommand("Select * from foundation_jcgkcc", shijiecon23);
                shijiecon23.Open();
                OleDbDataReader odrm23 = addd22.ExecuteReader();

                while (odrm23.Read())
                {
                    System.Data.DataSet dsleg23 = new DataSet();
                    // Ten numbered triples (hcg, zmgk, cmgk) follow towermessage_no and
                    // foundationg_jclx, all quoted, with transmission_no last.
                    OleDbDataAdapter err22 = new OleDbDataAdapter("insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,foundationg_hcg3,foundationg_zmgk3,foundationg_cmgk3,foundationg_hcg4,foundationg_zmgk4,foundationg_cmgk4,foundationg_hcg5,foundationg_zmgk5,foundationg_cmgk5,foundationg_hcg6,foundationg_zmgk6,foundationg_cmgk6,foundationg_hcg7,foundationg_zmgk7,foundationg_cmgk7,foundationg_hcg8,foundationg_zmgk8,foundationg_cmgk8,foundationg_hcg9,foundationg_zmgk9,foundationg_cmgk9,foundationg_hcg10,foundationg_zmgk10,foundationg_cmgk10,transmission_no) VALUES ('" + SqlText(odrm23["towermessage_no"]) + "','" + SqlText(odrm23["foundationg_jclx"]) + "','" + SqlText(odrm23["foundationg_hcg1"]) + "','" + SqlText(odrm23["foundationg_zmgk1"]) + "','" + SqlText(odrm23["foundationg_cmgk1"]) + "','" + SqlText(odrm23["foundationg_hcg2"]) + "','" + SqlText(odrm23["foundationg_zmgk2"]) + "','" + SqlText(odrm23["foundationg_cmgk2"]) + "','" + SqlText(odrm23["foundationg_hcg3"]) + "','" + SqlText(odrm23["foundationg_zmgk3"]) + "','" + SqlText(odrm23["foundationg_cmgk3"]) + "','" + SqlText(odrm23["foundationg_hcg4"]) + "','" + SqlText(odrm23["foundationg_zmgk4"]) + "','" + SqlText(odrm23["foundationg_cmgk4"]) + "','" + SqlText(odrm23["foundationg_hcg5"]) + "','" + SqlText(odrm23["foundationg_zmgk5"]) + "','" + SqlText(odrm23["foundationg_cmgk5"]) + "','" + SqlText(odrm23["foundationg_hcg6"]) + "','" + SqlText(odrm23["foundationg_zmgk6"]) + "','" + SqlText(odrm23["foundationg_cmgk6"]) + "','" + SqlText(odrm23["foundationg_hcg7"]) + "','" + SqlText(odrm23["foundationg_zmgk7"]) + "','" + SqlText(odrm23["foundationg_cmgk7"]) + "','" + SqlText(odrm23["foundationg_hcg8"]) + "','" + SqlText(odrm23["foundationg_zmgk8"]) + "','" + SqlText(odrm23["foundationg_cmgk8"]) + "','" + SqlText(odrm23["foundationg_hcg9"]) + "','" + SqlText(odrm23["foundationg_zmgk9"]) + "','" + SqlText(odrm23["foundationg_cmgk9"]) + "','" + SqlText(odrm23["foundationg_hcg10"]) + "','" + SqlText(odrm23["foundationg_zmgk10"]) + "','" + SqlText(odrm23["foundationg_cmgk10"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err22.Fill(dsleg23, "foundation_jcgkcc");
                    condulic.Close();
                }
                odrm23.Close();
                shijiecon23.Close();
                text1 += "基础根开及尺寸信息导入成功\n";


                //板式直柱基础
                OleDbConnection shijiecon25 = new OleDbConnection(oldmdbpath);
                // Copied whole, like every foundation table in this second part.
                OleDbCommand addd24 = new OleDbCommand("Select * from foundation_bszzjc", shijiecon25);
                shijiecon25.Open();
                OleDbDataReader odrm25 = addd24.ExecuteReader();

                while (odrm25.Read())
                {
                    System.Data.DataSet dsleg25 = new DataSet();
                    // Same leading columns as foundation_tjsjc, plus the tjzj and dbzj pairs
                    // before jcgksl. foundation_zlsjc stays fourth and unquoted via SqlValue.
                    OleDbDataAdapter err24 = new OleDbDataAdapter("insert into foundation_bszzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm25["towermessage_no"]) + "','" + SqlText(odrm25["foundation_tower"]) + "','" + SqlText(odrm25["foundation_type"]) + "'," + SqlValue(odrm25["foundation_zlsjc"]) + ",'" + SqlText(odrm25["foundation_cltjjcsl"]) + "','" + SqlText(odrm25["foundation_lntqddj"]) + "','" + SqlText(odrm25["foundation_xljczxgk"]) + "','" + SqlText(odrm25["foundation_jslx"]) + "','" + SqlText(odrm25["foundation_zzkd"]) + "','" + SqlText(odrm25["foundation_zzgd"]) + "','" + SqlText(odrm25["foundation_zzlt"]) + "','" + SqlText(odrm25["foundation_blc"]) + "','" + SqlText(odrm25["foundation_tjsl"]) + "','" + SqlText(odrm25["foundation_zzzjgg"]) + "','" + SqlText(odrm25["foundation_zzzjzj"]) + "','" + SqlText(odrm25["foundation_tjzjgg"]) + "','" + SqlText(odrm25["foundation_tjzjzj"]) + "','" + SqlText(odrm25["foundation_dbzjgg"]) + "','" + SqlText(odrm25["foundation_dbzjzj"]) + "','" + SqlText(odrm25["foundation_jcgksl"]) + "','" + SqlText(odrm25["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err24.Fill(dsleg25, "foundation_bszzjc");
                    condulic.Close();
                }
                odrm25.Close();
                shijiecon25.Close();
                text1 += "板式直柱基础信息导入成功\n";

                //板式斜柱基础
                OleDbConnection shijiecon27 = new OleDbConnection(oldmdbpath);
                // Shares the foundation_bszzjc columns and adds a long run of jg, ms, tt and other
                // fields before transmission_no.
                OleDbCommand addd26 = new OleDbCommand("Select * from foundation_bsxzjc", shijiecon27);
                shijiecon27.Open();
                OleDbDataReader odrm27 = addd26.ExecuteReader();

                while (odrm27.Read())
                {
                    System.Data.DataSet dsleg27 = new DataSet();
                    // Values follow the column list one to one. Adding or moving a column means
                    // changing both lists at the same position, since a missing or shifted value
                    // makes Jet reject the statement or store values in the wrong fields.
                    OleDbDataAdapter err26 = new OleDbDataAdapter("insert into foundation_bsxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + SqlText(odrm27["towermessage_no"]) + "','" + SqlText(odrm27["foundation_tower"]) + "','" + SqlText(odrm27["foundation_type"]) + "'," + SqlValue(odrm27["foundation_zlsjc"]) + ",'" + SqlText(odrm27["foundation_cltjjcsl"]) + "','" + SqlText(odrm27["foundation_lntqddj"]) + "','" + SqlText(odrm27["foundation_xljczxgk"]) + "','" + SqlText(odrm27["foundation_jslx"]) + "','" + SqlText(odrm27["foundation_zzkd"]) + "','" + SqlText(odrm27["foundation_zzgd"]) + "','" + SqlText(odrm27["foundation_zzlt"]) + "','" + SqlText(odrm27["foundation_blc"]) + "','" + SqlText(odrm27["foundation_tjsl"]) + "','" + SqlText(odrm27["foundation_zzzjgg"]) + "','" + SqlText(odrm27["foundation_zzzjzj"]) + "','" + SqlText(odrm27["foundation_tjzjgg"]) + "','" + SqlText(odrm27["foundation_tjzjzj"]) + "','" + SqlText(odrm27["foundation_dbzjgg"]) + "','" + SqlText(odrm27["foundation_dbzjzj"]) + "','" + SqlText(odrm27["foundation_jcgksl"]) + "','" + SqlText(odrm27["foundation_zjjd"]) + "','" + SqlText(odrm27["foundation_jggz"]) + "','" + SqlText(odrm27["foundation_jgzk"]) + "','" + SqlText(odrm27["foundation_jgzh"]) + "','" + SqlText(odrm27["foundation_jgsc"]) + "','" + SqlText(odrm27["foundation_jgzx"]) + "','" + SqlText(odrm27["foundation_jgmj"]) + "','" + SqlText(odrm27["foundation_zj"]) + "','" + SqlText(odrm27["foundation_sl"]) + "','" + SqlText(odrm27["foundation_pl"]) + "','" + SqlText(odrm27["foundation_msdj"]) + "','" + SqlText(odrm27["foundation_mszj"]) + "','" + SqlText(odrm27["foundation_ttzmpd"]) + "','" + SqlText(odrm27["foundation_ttcmpd"]) + "','" + SqlText(odrm27["foundation_ttzchd"]) + "','" + SqlText(odrm27["foundation_ttzczx"]) + "','" + SqlText(odrm27["foundation_ljfs"]) + "','" + SqlText(odrm27["foundation_ttskkzmk"]) + "','" + SqlText(odrm27["foundation_ttskkcmk"]) + "','" + SqlText(odrm27["foundation_ttg"]) + "','" + SqlText(odrm27["foundation_ttzmgk"]) + "','" + SqlText(odrm27["foundation_ttcmgk"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err26.Fill(dsleg27, "foundation_bsxzjc");
                    condulic.Close();
                }
                odrm27.Close();
                shijiecon27.Close();
                text1 += "板式斜柱基础信息导入成功\n";

                //板式直柱下沉式基础
                OleDbConnection shijiecon29 = new OleDbConnection(oldmdbpath);
                // Carries five extra fields, foundation_jcttwz through foundation_zzqxfxyspfx,
                // straight after towermessage_no.
                OleDbCommand addd28 = new OleDbCommand("Select * from foundation_bszzxcsjc", shijiecon29);
                shijiecon29.Open();
                OleDbDataReader odrm29 = addd28.ExecuteReader();

                while (odrm29.Read())
                {
                    System.Data.DataSet dsleg29 = new DataSet();
                    // Because of the five extra leading fields, the unquoted foundation_zlsjc
                    // value is ninth here instead of fourth: towermessage_no, the five extras,
                    // foundation_tower and foundation_type come before it.
                    OleDbDataAdapter err28 = new OleDbDataAdapter("insert into foundation_bszzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm29["towermessage_no"]) + "','" + SqlText(odrm29["foundation_jcttwz"]) + "','" + SqlText(odrm29["foundation_jcszspdjsqj"]) + "','" + SqlText(odrm29["foundation_jcdbybzjl"]) + "','" + SqlText(odrm29["foundation_spfxyxlfx"]) + "','" + SqlText(odrm29["foundation_zzqxfxyspfx"]) + "','" + SqlText(odrm29["foundation_tower"]) + "','" + SqlText(odrm29["foundation_type"]) + "'," + SqlValue(odrm29["foundation_zlsjc"]) + ",'" + SqlText(odrm29["foundation_cltjjcsl"]) + "','" + SqlText(odrm29["foundation_lntqddj"]) + "','" + SqlText(odrm29["foundation_xljczxgk"]) + "','" + SqlText(odrm29["foundation_jslx"]) + "','" + SqlText(odrm29["foundation_zzkd"]) + "','" + SqlText(odrm29["foundation_zzgd"]) + "','" + SqlText(odrm29["foundation_zzlt"]) + "','" + SqlText(odrm29["foundation_blc"]) + "','" + SqlText(odrm29["foundation_tjsl"]) + "','" + SqlText(odrm29["foundation_zzzjgg"]) + "','" + SqlText(odrm29["foundation_zzzjzj"]) + "','" + SqlText(odrm29["foundation_tjzjgg"]) + "','" + SqlText(odrm29["foundation_tjzjzj"]) + "','" + SqlText(odrm29["foundation_dbzjgg"]) + "','" + SqlText(odrm29["foundation_dbzjzj"]) + "','" + SqlText(odrm29["foundation_jcgksl"]) + "','" + SqlText(odrm29["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err28.Fill(dsleg29, "foundation_bszzxcsjc");
                    condulic.Close();
                }
                odrm29.Close();
                shijiecon29.Close();
                text1 += "板式直柱下沉式基础信息导入成功\n";

                //板式斜柱下沉式基础
                OleDbConnection shijiecon31 = new OleDbConnection(oldmdbpath);
                // Combines the leading fields of foundation_bszzxcsjc with the long trailing field
                // run of foundation_bsxzjc.
                OleDbCommand addd30 = new OleDbCommand("Select * from foundation_bsxzxcsjc", shijiecon31);
                shijiecon31.Open();
                OleDbDataReader odrm31 = addd30.ExecuteReader();

                while (odrm31.Read())
                {
                    System.Data.DataSet dsleg31 = new DataSet();
                    // foundation_zlsjc is again ninth and unquoted. The trailing run from
                    // foundation_jggz to foundation_ttcmgk matches foundation_bsxzjc's order, with
                    // transmission_no last.
                    OleDbDataAdapter err30 = new OleDbDataAdapter("insert into foundation_bsxzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + SqlText(odrm31["towermessage_no"]) + "','" + SqlText(odrm31["foundation_jcttwz"]) + "','" + SqlText(odrm31["foundation_jcszspdjsqj"]) + "','" + SqlText(odrm31["foundation_jcdbybzjl"]) + "','" + SqlText(odrm31["foundation_spfxyxlfx"]) + "','" + SqlText(odrm31["foundation_zzqxfxyspfx"]) + "','" + SqlText(odrm31["foundation_tower"]) + "','" + SqlText(odrm31["foundation_type"]) + "'," + SqlValue(odrm31["foundation_zlsjc"]) + ",'" + SqlText(odrm31["foundation_cltjjcsl"]) + "','" + SqlText(odrm31["foundation_lntqddj"]) + "','" + SqlText(odrm31["foundation_xljczxgk"]) + "','" + SqlText(odrm31["foundation_jslx"]) + "','" + SqlText(odrm31["foundation_zzkd"]) + "','" + SqlText(odrm31["foundation_zzgd"]) + "','" + SqlText(odrm31["foundation_zzlt"]) + "','" + SqlText(odrm31["foundation_blc"]) + "','" + SqlText(odrm31["foundation_tjsl"]) + "','" + SqlText(odrm31["foundation_zzzjgg"]) + "','" + SqlText(odrm31["foundation_zzzjzj"]) + "','" + SqlText(odrm31["foundation_tjzjgg"]) + "','" + SqlText(odrm31["foundation_tjzjzj"]) + "','" + SqlText(odrm31["foundation_dbzjgg"]) + "','" + SqlText(odrm31["foundation_dbzjzj"]) + "','" + SqlText(odrm31["foundation_jcgksl"]) + "','" + SqlText(odrm31["foundation_zjjd"]) + "','" + SqlText(odrm31["foundation_jggz"]) + "','" + SqlText(odrm31["foundation_jgzk"]) + "','" + SqlText(odrm31["foundation_jgzh"]) + "','" + SqlText(odrm31["foundation_jgsc"]) + "','" + SqlText(odrm31["foundation_jgzx"]) + "','" + SqlText(odrm31["foundation_jgmj"]) + "','" + SqlText(odrm31["foundation_zj"]) + "','" + SqlText(odrm31["foundation_sl"]) + "','" + SqlText(odrm31["foundation_pl"]) + "','" + SqlText(odrm31["foundation_msdj"]) + "','" + SqlText(odrm31["foundation_mszj"]) + "','" + SqlText(odrm31["foundation_ttzmpd"]) + "','" + SqlText(odrm31["foundation_ttcmpd"]) + "','" + SqlText(odrm31["foundation_ttzchd"]) + "','" + SqlText(odrm31["foundation_ttzczx"]) + "','" + SqlText(odrm31["foundation_ljfs"]) + "','" + SqlText(odrm31["foundation_ttskkzmk"]) + "','" + SqlText(odrm31["foundation_ttskkcmk"]) + "','" + SqlText(odrm31["foundation_ttg"]) + "','" + SqlText(odrm31["foundation_ttzmgk"]) + "','" + SqlText(odrm31["foundation_ttcmgk"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err30.Fill(dsleg31, "foundation_bsxzxcsjc");
                    condulic.Close();
                }
                odrm31.Close();
                shijiecon31.Close();
                text1 += "板式斜柱下沉式基础信息导入成功\n";

                //板式斜柱地栓
                OleDbConnection shijiecon33 = new OleDbConnection(oldmdbpath);
                // Column order differs from its neighbours: foundation_ttzmpd and
                // foundation_ttcmpd sit among the leading fields.
                OleDbCommand addd32 = new OleDbCommand("Select * from foundation_bsxzdssjc", shijiecon33);
                shijiecon33.Open();
                OleDbDataReader odrm33 = addd32.ExecuteReader();

                while (odrm33.Read())
                {
                    System.Data.DataSet dsleg33 = new DataSet();
                    // foundation_ttzmpd and foundation_ttcmpd come right after foundation_xljczxgk
                    // and before foundation_jslx. foundation_zlsjc stays fourth and unquoted.
                    OleDbDataAdapter err32 = new OleDbDataAdapter("insert into foundation_bsxzdssjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm33["towermessage_no"]) + "','" + SqlText(odrm33["foundation_tower"]) + "','" + SqlText(odrm33["foundation_type"]) + "'," + SqlValue(odrm33["foundation_zlsjc"]) + ",'" + SqlText(odrm33["foundation_cltjjcsl"]) + "','" + SqlText(odrm33["foundation_lntqddj"]) + "','" + SqlText(odrm33["foundation_xljczxgk"]) + "','" + SqlText(odrm33["foundation_ttzmpd"]) + "','" + SqlText(odrm33["foundation_ttcmpd"]) + "','" + SqlText(odrm33["foundation_jslx"]) + "','" + SqlText(odrm33["foundation_zzkd"]) + "','" + SqlText(odrm33["foundation_zzgd"]) + "','" + SqlText(odrm33["foundation_zzlt"]) + "','" + SqlText(odrm33["foundation_blc"]) + "','" + SqlText(odrm33["foundation_tjsl"]) + "','" + SqlText(odrm33["foundation_zzzjgg"]) + "','" + SqlText(odrm33["foundation_zzzjzj"]) + "','" + SqlText(odrm33["foundation_tjzjgg"]) + "','" + SqlText(odrm33["foundation_tjzjzj"]) + "','" + SqlText(odrm33["foundation_dbzjgg"]) + "','" + SqlText(odrm33["foundation_dbzjzj"]) + "','" + SqlText(odrm33["foundation_jcgksl"]) + "','" + SqlText(odrm33["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err32.Fill(dsleg33, "foundation_bsxzdssjc");
                    condulic.Close();
                }
                odrm33.Close();
                shijiecon33.Close();
                text1 += "板式斜柱地栓式基础信息导入成功\n";


                //板式直柱斜坡底板基础信息导入
                OleDbConnection shijiecon35 = new OleDbConnection(oldmdbpath);
                // This table has no tjsl column; four db fields take its place.
                OleDbCommand addd34 = new OleDbCommand("Select * from foundation_bszzxpdbjc", shijiecon35);
                shijiecon35.Open();
                OleDbDataReader odrm35 = addd34.ExecuteReader();

                while (odrm35.Read())
                {
                    System.Data.DataSet dsleg35 = new DataSet();
                    // foundation_dbsk, foundation_dbxk, foundation_dbpg and foundation_dbdg follow
                    // foundation_blc, where the stepped tables put foundation_tjsl.
                    OleDbDataAdapter err34 = new OleDbDataAdapter("insert into foundation_bszzxpdbjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsk,foundation_dbxk,foundation_dbpg,foundation_dbdg,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm35["towermessage_no"]) + "','" + SqlText(odrm35["foundation_tower"]) + "','" + SqlText(odrm35["foundation_type"]) + "'," + SqlValue(odrm35["foundation_zlsjc"]) + ",'" + SqlText(odrm35["foundation_cltjjcsl"]) + "','" + SqlText(odrm35["foundation_lntqddj"]) + "','" + SqlText(odrm35["foundation_xljczxgk"]) + "','" + SqlText(odrm35["foundation_jslx"]) + "','" + SqlText(odrm35["foundation_zzkd"]) + "','" + SqlText(odrm35["foundation_zzgd"]) + "','" + SqlText(odrm35["foundation_zzlt"]) + "','" + SqlText(odrm35["foundation_blc"]) + "','" + SqlText(odrm35["foundation_dbsk"]) + "','" + SqlText(odrm35["foundation_dbxk"]) + "','" + SqlText(odrm35["foundation_dbpg"]) + "','" + SqlText(odrm35["foundation_dbdg"]) + "','" + SqlText(odrm35["foundation_zzzjgg"]) + "','" + SqlText(odrm35["foundation_zzzjzj"]) + "','" + SqlText(odrm35["foundation_tjzjgg"]) + "','" + SqlText(odrm35["foundation_tjzjzj"]) + "','" + SqlText(odrm35["foundation_dbzjgg"]) + "','" + SqlText(odrm35["foundation_dbzjzj"]) + "','" + SqlText(odrm35["foundation_jcgksl"]) + "','" + SqlText(odrm35["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err34.Fill(dsleg35, "foundation_bszzxpdbjc");
                    condulic.Close();
                }
                odrm35.Close();
                shijiecon35.Close();
                text1 += "板式直柱斜坡底板基础信息导入成功\n";


                ////岩石地面重力式
                OleDbConnection shijiecon37 = new OleDbConnection(oldmdbpath);
                // Column set close to foundation_tjsjc, with two more fields at the end.
                OleDbCommand addd36 = new OleDbCommand("Select * from foundation_ysdmzlsjc", shijiecon37);
                shijiecon37.Open();
                OleDbDataReader odrm37 = addd36.ExecuteReader();

                while (odrm37.Read())
                {
                    System.Data.DataSet dsleg37 = new DataSet();
                    // Ends with foundation_yslb and foundation_ysfhcd before transmission_no.
                    // foundation_zlsjc stays fourth and unquoted.
                    OleDbDataAdapter err36 = new OleDbDataAdapter("insert into foundation_ysdmzlsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_yslb,foundation_ysfhcd,transmission_no) VALUES ('" + SqlText(odrm37["towermessage_no"]) + "','" + SqlText(odrm37["foundation_tower"]) + "','" + SqlText(odrm37["foundation_type"]) + "'," + SqlValue(odrm37["foundation_zlsjc"]) + ",'" + SqlText(odrm37["foundation_cltjjcsl"]) + "','" + SqlText(odrm37["foundation_lntqddj"]) + "','" + SqlText(odrm37["foundation_xljczxgk"]) + "','" + SqlText(odrm37["foundation_jslx"]) + "','" + SqlText(odrm37["foundation_zzkd"]) + "','" + SqlText(odrm37["foundation_zzgd"]) + "','" + SqlText(odrm37["foundation_zzlt"]) + "','" + SqlText(odrm37["foundation_blc"]) + "','" + SqlText(odrm37["foundation_tjsl"]) + "','" + SqlText(odrm37["foundation_zzzjgg"]) + "','" + SqlText(odrm37["foundation_zzzjzj"]) + "','" + SqlText(odrm37["foundation_jcgksl"]) + "','" + SqlText(odrm37["foundation_zjjd"]) + "','" + SqlText(odrm37["foundation_yslb"]) + "','" + SqlText(odrm37["foundation_ysfhcd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err36.Fill(dsleg37, "foundation_ysdmzlsjc");
                    condulic.Close();
                }
                odrm37.Close();
                shijiecon37.Close();
                text1 += "岩石地面重力式基础信息导入成功\n";

                ////全掏挖式基础
                OleDbConnection shijiecon39 = new OleDbConnection(oldmdbpath);
                // Here kdkd, kdgd, rdts, dbyzgd and ltxz follow foundation_blc in place of tjsl.
                OleDbCommand addd38 = new OleDbCommand("Select * from foundation_qtwjc", shijiecon39);
                shijiecon39.Open();
                OleDbDataReader odrm39 = addd38.ExecuteReader();

                while (odrm39.Read())
                {
                    System.Data.DataSet dsleg39 = new DataSet();
                    // Values run in the same order as the column list, with foundation_zlsjc
                    // unquoted and transmission_no from xlname at the end.
                    OleDbDataAdapter err38 = new OleDbDataAdapter("insert into foundation_qtwjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm39["towermessage_no"]) + "','" + SqlText(odrm39["foundation_tower"]) + "','" + SqlText(odrm39["foundation_type"]) + "'," + SqlValue(odrm39["foundation_zlsjc"]) + ",'" + SqlText(odrm39["foundation_cltjjcsl"]) + "','" + SqlText(odrm39["foundation_lntqddj"]) + "','" + SqlText(odrm39["foundation_xljczxgk"]) + "','" + SqlText(odrm39["foundation_jslx"]) + "','" + SqlText(odrm39["foundation_zzkd"]) + "','" + SqlText(odrm39["foundation_zzgd"]) + "','" + SqlText(odrm39["foundation_zzlt"]) + "','" + SqlText(odrm39["foundation_blc"]) + "','" + SqlText(odrm39["foundation_kdkd"]) + "','" + SqlText(odrm39["foundation_kdgd"]) + "','" + SqlText(odrm39["foundation_rdts"]) + "','" + SqlText(odrm39["foundation_dbyzgd"]) + "','" + SqlText(odrm39["foundation_ltxz"]) + "','" + SqlText(odrm39["foundation_zzzjgg"]) + "','" + SqlText(odrm39["foundation_zzzjzj"]) + "','" + SqlText(odrm39["foundation_jcgksl"]) + "','" + SqlText(odrm39["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err38.Fill(dsleg39, "foundation_qtwjc");
                    condulic.Close();
                }
                odrm39.Close();
                shijiecon39.Close();
                text1 += "全掏挖基础信息导入成功\n";

                ////半掏挖直柱基础
                OleDbConnection shijiecon41 = new OleDbConnection(oldmdbpath);
                // Like foundation_qtwjc, with foundation_dbsyzzj and foundation_dbsyzgd inserted
                // before foundation_kdkd.
                OleDbCommand addd40 = new OleDbCommand("Select * from foundation_btwzzjc", shijiecon41);
                shijiecon41.Open();
                OleDbDataReader odrm41 = addd40.ExecuteReader();

                while (odrm41.Read())
                {
                    System.Data.DataSet dsleg41 = new DataSet();
                    // The two extra dbsy values follow foundation_blc. Everything else matches
                    // foundation_qtwjc's order.
                    OleDbDataAdapter err40 = new OleDbDataAdapter("insert into foundation_btwzzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm41["towermessage_no"]) + "','" + SqlText(odrm41["foundation_tower"]) + "','" + SqlText(odrm41["foundation_type"]) + "'," + SqlValue(odrm41["foundation_zlsjc"]) + ",'" + SqlText(odrm41["foundation_cltjjcsl"]) + "','" + SqlText(odrm41["foundation_lntqddj"]) + "','" + SqlText(odrm41["foundation_xljczxgk"]) + "','" + SqlText(odrm41["foundation_jslx"]) + "','" + SqlText(odrm41["foundation_zzkd"]) + "','" + SqlText(odrm41["foundation_zzgd"]) + "','" + SqlText(odrm41["foundation_zzlt"]) + "','" + SqlText(odrm41["foundation_blc"]) + "','" + SqlText(odrm41["foundation_dbsyzzj"]) + "','" + SqlText(odrm41["foundation_dbsyzgd"]) + "','" + SqlText(odrm41["foundation_kdkd"]) + "','" + SqlText(odrm41["foundation_kdgd"]) + "','" + SqlText(odrm41["foundation_rdts"]) + "','" + SqlText(odrm41["foundation_dbyzgd"]) + "','" + SqlText(odrm41["foundation_ltxz"]) + "','" + SqlText(odrm41["foundation_zzzjgg"]) + "','" + SqlText(odrm41["foundation_zzzjzj"]) + "','" + SqlText(odrm41["foundation_jcgksl"]) + "','" + SqlText(odrm41["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err40.Fill(dsleg41, "foundation_btwzzjc");
                    condulic.Close();
                }
                odrm41.Close();
                shijiecon41.Close();
                text1 += "半掏挖直柱基础信息导入成功\n";

                ////半掏挖斜柱基础
                OleDbConnection shijiecon43 = new OleDbConnection(oldmdbpath);
                // foundation_btwzzjc's columns plus the same trailing jg, ms and tt run as the
                // slanted-column tables.
                OleDbCommand addd42 = new OleDbCommand("Select * from foundation_btwxzjc", shijiecon43);
                shijiecon43.Open();
                OleDbDataReader odrm43 = addd42.ExecuteReader();

                while (odrm43.Read())
                {
                    System.Data.DataSet dsleg43 = new DataSet();
                    // The trailing run starts at foundation_jggz right after foundation_zjjd and
                    // ends at foundation_ttcmgk, just before transmission_no.
                    OleDbDataAdapter err42 = new OleDbDataAdapter("insert into foundation_btwxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + SqlText(odrm43["towermessage_no"]) + "','" + SqlText(odrm43["foundation_tower"]) + "','" + SqlText(odrm43["foundation_type"]) + "'," + SqlValue(odrm43["foundation_zlsjc"]) + ",'" + SqlText(odrm43["foundation_cltjjcsl"]) + "','" + SqlText(odrm43["foundation_lntqddj"]) + "','" + SqlText(odrm43["foundation_xljczxgk"]) + "','" + SqlText(odrm43["foundation_jslx"]) + "','" + SqlText(odrm43["foundation_zzkd"]) + "','" + SqlText(odrm43["foundation_zzgd"]) + "','" + SqlText(odrm43["foundation_zzlt"]) + "','" + SqlText(odrm43["foundation_blc"]) + "','" + SqlText(odrm43["foundation_dbsyzzj"]) + "','" + SqlText(odrm43["foundation_dbsyzgd"]) + "','" + SqlText(odrm43["foundation_kdkd"]) + "','" + SqlText(odrm43["foundation_kdgd"]) + "','" + SqlText(odrm43["foundation_rdts"]) + "','" + SqlText(odrm43["foundation_dbyzgd"]) + "','" + SqlText(odrm43["foundation_ltxz"]) + "','" + SqlText(odrm43["foundation_zzzjgg"]) + "','" + SqlText(odrm43["foundation_zzzjzj"]) + "','" + SqlText(odrm43["foundation_jcgksl"]) + "','" + SqlText(odrm43["foundation_zjjd"]) + "','" + SqlText(odrm43["foundation_jggz"]) + "','" + SqlText(odrm43["foundation_jgzk"]) + "','" + SqlText(odrm43["foundation_jgzh"]) + "','" + SqlText(odrm43["foundation_jgsc"]) + "','" + SqlText(odrm43["foundation_jgzx"]) + "','" + SqlText(odrm43["foundation_jgmj"]) + "','" + SqlText(odrm43["foundation_zj"]) + "','" + SqlText(odrm43["foundation_sl"]) + "','" + SqlText(odrm43["foundation_pl"]) + "','" + SqlText(odrm43["foundation_msdj"]) + "','" + SqlText(odrm43["foundation_mszj"]) + "','" + SqlText(odrm43["foundation_ttzmpd"]) + "','" + SqlText(odrm43["foundation_ttcmpd"]) + "','" + SqlText(odrm43["foundation_ttzchd"]) + "','" + SqlText(odrm43["foundation_ttzczx"]) + "','" + SqlText(odrm43["foundation_ljfs"]) + "','" + SqlText(odrm43["foundation_ttskkzmk"]) + "','" + SqlText(odrm43["foundation_ttskkcmk"]) + "','" + SqlText(odrm43["foundation_ttg"]) + "','" + SqlText(odrm43["foundation_ttzmgk"]) + "','" + SqlText(odrm43["foundation_ttcmgk"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err42.Fill(dsleg43, "foundation_btwxzjc");
                    condulic.Close();
                }
                odrm43.Close();
                shijiecon43.Close();
                text1 += "半掏挖斜柱基础信息导入成功\n";


                //全掏（戈壁碎石土）
                OleDbConnection shijiecon45 = new OleDbConnection(oldmdbpath);
                // Same columns as foundation_qtwjc plus foundation_sstdzt.
                OleDbCommand addd44 = new OleDbCommand("Select * from foundation_qtwjc_gbsst", shijiecon45);
                shijiecon45.Open();
                OleDbDataReader odrm45 = addd44.ExecuteReader();

                while (odrm45.Read())
                {
                    System.Data.DataSet dsleg45 = new DataSet();
                    // foundation_sstdzt sits right after the unquoted foundation_zlsjc, so the
                    // SqlValue call is followed by ",'" to open that field's quote.
                    OleDbDataAdapter err44 = new OleDbDataAdapter("insert into foundation_qtwjc_gbsst(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_sstdzt,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm45["towermessage_no"]) + "','" + SqlText(odrm45["foundation_tower"]) + "','" + SqlText(odrm45["foundation_type"]) + "'," + SqlValue(odrm45["foundation_zlsjc"]) + ",'" + SqlText(odrm45["foundation_sstdzt"]) + "','" + SqlText(odrm45["foundation_cltjjcsl"]) + "','" + SqlText(odrm45["foundation_lntqddj"]) + "','" + SqlText(odrm45["foundation_xljczxgk"]) + "','" + SqlText(odrm45["foundation_jslx"]) + "','" + SqlText(odrm45["foundation_zzkd"]) + "','" + SqlText(odrm45["foundation_zzgd"]) + "','" + SqlText(odrm45["foundation_zzlt"]) + "','" + SqlText(odrm45["foundation_blc"]) + "','" + SqlText(odrm45["foundation_kdkd"]) + "','" + SqlText(odrm45["foundation_kdgd"]) + "','" + SqlText(odrm45["foundation_rdts"]) + "','" + SqlText(odrm45["foundation_dbyzgd"]) + "','" + SqlText(odrm45["foundation_ltxz"]) + "','" + SqlText(odrm45["foundation_zzzjgg"]) + "','" + SqlText(odrm45["foundation_zzzjzj"]) + "','" + SqlText(odrm45["foundation_jcgksl"]) + "','" + SqlText(odrm45["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err44.Fill(dsleg45, "foundation_qtwjc_gbsst");
                    condulic.Close();
                }
                odrm45.Close();
                shijiecon45.Close();
                text1 += "全掏挖基础(戈壁碎石土)信息导入成功\n";


                ////岩石嵌固
                OleDbConnection shijiecon47 = new OleDbConnection(oldmdbpath);
                // Has no zzkd, zzgd or blc fields. It uses jdzj, jdzj1, jcsm and jclt instead.
                OleDbCommand addd46 = new OleDbCommand("Select * from foundation_ysqgjc", shijiecon47);
                shijiecon47.Open();
                OleDbDataReader odrm47 = addd46.ExecuteReader();

                while (odrm47.Read())
                {
                    System.Data.DataSet dsleg47 = new DataSet();
                    // After foundation_jslx come jdzj, jdzj1, jcsm, jclt and ltxz, then jcgksl,
                    // zjjd and transmission_no.
                    OleDbDataAdapter err46 = new OleDbDataAdapter("insert into foundation_ysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_ltxz,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm47["towermessage_no"]) + "','" + SqlText(odrm47["foundation_tower"]) + "','" + SqlText(odrm47["foundation_type"]) + "'," + SqlValue(odrm47["foundation_zlsjc"]) + ",'" + SqlText(odrm47["foundation_cltjjcsl"]) + "','" + SqlText(odrm47["foundation_lntqddj"]) + "','" + SqlText(odrm47["foundation_xljczxgk"]) + "','" + SqlText(odrm47["foundation_jslx"]) + "','" + SqlText(odrm47["foundation_jdzj"]) + "','" + SqlText(odrm47["foundation_jdzj1"]) + "','" + SqlText(odrm47["foundation_jcsm"]) + "','" + SqlText(odrm47["foundation_jclt"]) + "','" + SqlText(odrm47["foundation_ltxz"]) + "','" + SqlText(odrm47["foundation_jcgksl"]) + "','" + SqlText(odrm47["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err46.Fill(dsleg47, "foundation_ysqgjc");
                    condulic.Close();
                }
                odrm47.Close();
                shijiecon47.Close();
                text1 += "岩石嵌固基础信息导入成功\n";

                ////岩石嵌固高柱
                OleDbConnection shijiecon49 = new OleDbConnection(oldmdbpath);
                // foundation_ysqgjc's columns plus foundation_blc and the zzzj pair.
                OleDbCommand addd48 = new OleDbCommand("Select * from foundation_ysqggzjc", shijiecon49);
                shijiecon49.Open();
                OleDbDataReader odrm49 = addd48.ExecuteReader();

                while (odrm49.Read())
                {
                    System.Data.DataSet dsleg49 = new DataSet();
                    // foundation_blc sits between foundation_jclt and foundation_ltxz. The zzzj
                    // pair follows ltxz.
                    OleDbDataAdapter err48 = new OleDbDataAdapter("insert into foundation_ysqggzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_blc,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm49["towermessage_no"]) + "','" + SqlText(odrm49["foundation_tower"]) + "','" + SqlText(odrm49["foundation_type"]) + "'," + SqlValue(odrm49["foundation_zlsjc"]) + ",'" + SqlText(odrm49["foundation_cltjjcsl"]) + "','" + SqlText(odrm49["foundation_lntqddj"]) + "','" + SqlText(odrm49["foundation_xljczxgk"]) + "','" + SqlText(odrm49["foundation_jslx"]) + "','" + SqlText(odrm49["foundation_jdzj"]) + "','" + SqlText(odrm49["foundation_jdzj1"]) + "','" + SqlText(odrm49["foundation_jcsm"]) + "','" + SqlText(odrm49["foundation_jclt"]) + "','" + SqlText(odrm49["foundation_blc"]) + "','" + SqlText(odrm49["foundation_ltxz"]) + "','" + SqlText(odrm49["foundation_zzzjgg"]) + "','" + SqlText(odrm49["foundation_zzzjzj"]) + "','" + SqlText(odrm49["foundation_jcgksl"]) + "','" + SqlText(odrm49["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err48.Fill(dsleg49, "foundation_ysqggzjc");
                    condulic.Close();
                }
                odrm49.Close();
                shijiecon49.Close();
                text1 += "岩石嵌固高柱基础信息导入成功\n";


                ////岩石掏挖
                OleDbConnection shijiecon51 = new OleDbConnection(oldmdbpath);
                // Uses the same column list as foundation_qtwjc, read from its own source table.
                OleDbCommand addd50 = new OleDbCommand("Select * from foundation_twxysqgjc", shijiecon51);
                shijiecon51.Open();
                OleDbDataReader odrm51 = addd50.ExecuteReader();

                while (odrm51.Read())
                {
                    System.Data.DataSet dsleg51 = new DataSet();
                    // Only the table name differs from the foundation_qtwjc insert. The values and
                    // their order are the same.
                    OleDbDataAdapter err50 = new OleDbDataAdapter("insert into foundation_twxysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm51["towermessage_no"]) + "','" + SqlText(odrm51["foundation_tower"]) + "','" + SqlText(odrm51["foundation_type"]) + "'," + SqlValue(odrm51["foundation_zlsjc"]) + ",'" + SqlText(odrm51["foundation_cltjjcsl"]) + "','" + SqlText(odrm51["foundation_lntqddj"]) + "','" + SqlText(odrm51["foundation_xljczxgk"]) + "','" + SqlText(odrm51["foundation_jslx"]) + "','" + SqlText(odrm51["foundation_zzkd"]) + "','" + SqlText(odrm51["foundation_zzgd"]) + "','" + SqlText(odrm51["foundation_zzlt"]) + "','" + SqlText(odrm51["foundation_blc"]) + "','" + SqlText(odrm51["foundation_kdkd"]) + "','" + SqlText(odrm51["foundation_kdgd"]) + "','" + SqlText(odrm51["foundation_rdts"]) + "','" + SqlText(odrm51["foundation_dbyzgd"]) + "','" + SqlText(odrm51["foundation_ltxz"]) + "','" + SqlText(odrm51["foundation_zzzjgg"]) + "','" + SqlText(odrm51["foundation_zzzjzj"]) + "','" + SqlText(odrm51["foundation_jcgksl"]) + "','" + SqlText(odrm51["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err50.Fill(dsleg51, "foundation_twxysqgjc");
                    condulic.Close();
                }
                odrm51.Close();
                shijiecon51.Close();
                text1 += "掏挖型岩石嵌固基础信息导入成功\n";


                ////岩石直锚
                OleDbConnection shijiecon53 = new OleDbConnection(oldmdbpath);
                // Its own set after foundation_jslx: mkzj, mksd, three ffhc fields and mjjkdjl.
                OleDbCommand addd52 = new OleDbCommand("Select * from foundation_yszmjc", shijiecon53);
                shijiecon53.Open();
                OleDbDataReader odrm53 = addd52.ExecuteReader();

                while (odrm53.Read())
                {
                    System.Data.DataSet dsleg53 = new DataSet();
                    // foundation_zlsjc stays fourth and unquoted. The table has no zzkd or blc
                    // fields.
                    OleDbDataAdapter err52 = new OleDbDataAdapter("insert into foundation_yszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_mkzj,foundation_mksd,foundation_ffhchd,foundation_ffhckd,foundation_ffhcsg,foundation_mjjkdjl,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + SqlText(odrm53["towermessage_no"]) + "','" + SqlText(odrm53["foundation_tower"]) + "','" + SqlText(odrm53["foundation_type"]) + "'," + SqlValue(odrm53["foundation_zlsjc"]) + ",'" + SqlText(odrm53["foundation_cltjjcsl"]) + "','" + SqlText(odrm53["foundation_lntqddj"]) + "','" + SqlText(odrm53["foundation_xljczxgk"]) + "','" + SqlText(odrm53["foundation_jslx"]) + "','" + SqlText(odrm53["foundation_mkzj"]) + "','" + SqlText(odrm53["foundation_mksd"]) + "','" + SqlText(odrm53["foundation_ffhchd"]) + "','" + SqlText(odrm53["foundation_ffhckd"]) + "','" + SqlText(odrm53["foundation_ffhcsg"]) + "','" + SqlText(odrm53["foundation_mjjkdjl"]) + "','" + SqlText(odrm53["foundation_jcgksl"]) + "','" + SqlText(odrm53["foundation_zjjd"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err52.Fill(dsleg53, "foundation_yszmjc");
                    condulic.Close();
                }
                odrm53.Close();
                shijiecon53.Close();
                text1 += "岩石直锚基础信息导入成功\n";


                ////承台式岩石锚杆
                OleDbConnection shijiecon55 = new OleDbConnection(oldmdbpath);
                // foundation_xljczxgk is moved near the end of this table's list.
                OleDbCommand addd54 = new OleDbCommand("Select * from foundation_ctsyszmjc", shijiecon55);
                shijiecon55.Open();
                OleDbDataReader odrm55 = addd54.ExecuteReader();

                while (odrm55.Read())
                {
                    System.Data.DataSet dsleg55 = new DataSet();
                    // foundation_ysfhcd takes the seventh place where other tables have
                    // foundation_xljczxgk. foundation_xljczxgk instead comes just before
                    // transmission_no.
                    OleDbDataAdapter err54 = new OleDbDataAdapter("insert into foundation_ctsyszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_ysfhcd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzpy,foundation_ctkd,foundation_ctgd,foundation_mksl,foundation_mkzj,foundation_mksd,foundation_mkjj,foundation_zzbhc,foundation_ctbhc,foundation_zzlt,foundation_mjbhc,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_xljczxgk,transmission_no) VALUES ('" + SqlText(odrm55["towermessage_no"]) + "','" + SqlText(odrm55["foundation_tower"]) + "','" + SqlText(odrm55["foundation_type"]) + "'," + SqlValue(odrm55["foundation_zlsjc"]) + ",'" + SqlText(odrm55["foundation_cltjjcsl"]) + "','" + SqlText(odrm55["foundation_lntqddj"]) + "','" + SqlText(odrm55["foundation_ysfhcd"]) + "','" + SqlText(odrm55["foundation_jslx"]) + "','" + SqlText(odrm55["foundation_zzkd"]) + "','" + SqlText(odrm55["foundation_zzgd"]) + "','" + SqlText(odrm55["foundation_zzpy"]) + "','" + SqlText(odrm55["foundation_ctkd"]) + "','" + SqlText(odrm55["foundation_ctgd"]) + "','" + SqlText(odrm55["foundation_mksl"]) + "','" + SqlText(odrm55["foundation_mkzj"]) + "','" + SqlText(odrm55["foundation_mksd"]) + "','" + SqlText(odrm55["foundation_mkjj"]) + "','" + SqlText(odrm55["foundation_zzbhc"]) + "','" + SqlText(odrm55["foundation_ctbhc"]) + "','" + SqlText(odrm55["foundation_zzlt"]) + "','" + SqlText(odrm55["foundation_mjbhc"]) + "','" + SqlText(odrm55["foundation_zzzjgg"]) + "','" + SqlText(odrm55["foundation_zzzjzj"]) + "','" + SqlText(odrm55["foundation_tjzjgg"]) + "','" + SqlText(odrm55["foundation_tjzjzj"]) + "','" + SqlText(odrm55["foundation_dbzjgg"]) + "','" + SqlText(odrm55["foundation_dbzjzj"]) + "','" + SqlText(odrm55["foundation_jcgksl"]) + "','" + SqlText(odrm55["foundation_zjjd"]) + "','" + SqlText(odrm55["foundation_xljczxgk"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err54.Fill(dsleg55, "foundation_ctsyszmjc");
                    condulic.Close();
                }
                odrm55.Close();
                shijiecon55.Close();
                text1 += "承台式岩石直锚基础信息导入成功\n";


                //单桩
                OleDbConnection shijiecon57 = new OleDbConnection(oldmdbpath);
                // Pile table: alongside foundation fields, it carries soil values also found in
                // geological (slsvx, slsvz, hsgd and others) plus sfyzjw and sfydxs.
                OleDbCommand addd56 = new OleDbCommand("Select * from foundation_dz", shijiecon57);
                shijiecon57.Open();
                OleDbDataReader odrm57 = addd56.ExecuteReader();

                while (odrm57.Read())
                {
                    System.Data.DataSet dsleg57 = new DataSet();
                    // foundation_hsxs follows foundation_cltjjcsl, and foundation_zclx follows
                    // foundation_lntqddj. The rest keep the column list order, ending with sfyzjw,
                    // sfydxs and transmission_no.
                    OleDbDataAdapter err56 = new OleDbDataAdapter("insert into foundation_dz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + SqlText(odrm57["towermessage_no"]) + "','" + SqlText(odrm57["foundation_tower"]) + "','" + SqlText(odrm57["foundation_type"]) + "'," + SqlValue(odrm57["foundation_zlsjc"]) + ",'" + SqlText(odrm57["foundation_cltjjcsl"]) + "','" + SqlText(odrm57["foundation_hsxs"]) + "','" + SqlText(odrm57["foundation_lntqddj"]) + "','" + SqlText(odrm57["foundation_zclx"]) + "','" + SqlText(odrm57["foundation_xljczxgk"]) + "','" + SqlText(odrm57["foundation_zzjgg"]) + "','" + SqlText(odrm57["foundation_zzjzj"]) + "','" + SqlText(odrm57["foundation_zzjsl"]) + "','" + SqlText(odrm57["foundation_zgjgg"]) + "','" + SqlText(odrm57["foundation_zgjzj"]) + "','" + SqlText(odrm57["foundation_slsvx"]) + "','" + SqlText(odrm57["foundation_slsvz"]) + "','" + SqlText(odrm57["foundation_hsgd"]) + "','" + SqlText(odrm57["foundation_cszjdzs"]) + "','" + SqlText(odrm57["foundation_cszjdzh"]) + "','" + SqlText(odrm57["foundation_zdcssd"]) + "','" + SqlText(odrm57["foundation_zjwzlwx"]) + "','" + SqlText(odrm57["foundation_zjwzlwz"]) + "','" + SqlText(odrm57["foundation_jslx"]) + "','" + SqlText(odrm57["foundation_zj"]) + "','" + SqlText(odrm57["foundation_zsm"]) + "','" + SqlText(odrm57["foundation_zbhc"]) + "','" + SqlText(odrm57["foundation_jclt"]) + "','" + SqlText(odrm57["foundation_jcgksl"]) + "','" + SqlText(odrm57["foundation_zjjd"]) + "','" + SqlText(odrm57["foundation_sfyzjw"]) + "','" + SqlText(odrm57["foundation_sfydxs"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err56.Fill(dsleg57, "foundation_dz");
                    condulic.Close();
                }
                odrm57.Close();
                shijiecon57.Close();
                text1 += "单桩基础信息导入成功\n";


                ////低承台桩
                OleDbConnection shijiecon59 = new OleDbConnection(oldmdbpath);
                // Extends foundation_dz with second reinforcement pairs, cap and column sizes, and
                // foundation_jssbj.
                OleDbCommand addd58 = new OleDbCommand("Select * from foundation_dctz", shijiecon59);
                shijiecon59.Open();
                OleDbDataReader odrm59 = addd58.ExecuteReader();

                while (odrm59.Read())
                {
                    System.Data.DataSet dsleg59 = new DataSet();
                    // foundation_jssbj comes last before transmission_no. foundation_gctz below
                    // has the same list without it.
                    OleDbDataAdapter err58 = new OleDbDataAdapter("insert into foundation_dctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES ('" + SqlText(odrm59["towermessage_no"]) + "','" + SqlText(odrm59["foundation_tower"]) + "','" + SqlText(odrm59["foundation_type"]) + "'," + SqlValue(odrm59["foundation_zlsjc"]) + ",'" + SqlText(odrm59["foundation_cltjjcsl"]) + "','" + SqlText(odrm59["foundation_hsxs"]) + "','" + SqlText(odrm59["foundation_lntqddj"]) + "','" + SqlText(odrm59["foundation_zclx"]) + "','" + SqlText(odrm59["foundation_xljczxgk"]) + "','" + SqlText(odrm59["foundation_zzjgg"]) + "','" + SqlText(odrm59["foundation_zzjzj"]) + "','" + SqlText(odrm59["foundation_zzjsl"]) + "','" + SqlText(odrm59["foundation_zgjgg"]) + "','" + SqlText(odrm59["foundation_zgjzj"]) + "','" + SqlText(odrm59["foundation_zzjgg1"]) + "','" + SqlText(odrm59["foundation_zzjzj1"]) + "','" + SqlText(odrm59["foundation_ctzjgg"]) + "','" + SqlText(odrm59["foundation_ctzjzj"]) + "','" + SqlText(odrm59["foundation_zgjgg1"]) + "','" + SqlText(odrm59["foundation_zgjzj1"]) + "','" + SqlText(odrm59["foundation_slsvx"]) + "','" + SqlText(odrm59["foundation_slsvz"]) + "','" + SqlText(odrm59["foundation_hsgd"]) + "','" + SqlText(odrm59["foundation_cszjdzs"]) + "','" + SqlText(odrm59["foundation_cszjdzh"]) + "','" + SqlText(odrm59["foundation_zdcssd"]) + "','" + SqlText(odrm59["foundation_zjwzlwx"]) + "','" + SqlText(odrm59["foundation_zjwzlwz"]) + "','" + SqlText(odrm59["foundation_tyhntjcm"]) + "','" + SqlText(odrm59["foundation_zs"]) + "','" + SqlText(odrm59["foundation_zzxj"]) + "','" + SqlText(odrm59["foundation_lzkd"]) + "','" + SqlText(odrm59["foundation_lzgd"]) + "','" + SqlText(odrm59["foundation_lzbhc"]) + "','" + SqlText(odrm59["foundation_ctkd"]) + "','" + SqlText(odrm59["foundation_ctgd"]) + "','" + SqlText(odrm59["foundation_ctbhc"]) + "','" + SqlText(odrm59["foundation_jslx"]) + "','" + SqlText(odrm59["foundation_zj"]) + "','" + SqlText(odrm59["foundation_zsm"]) + "','" + SqlText(odrm59["foundation_zbhc"]) + "','" + SqlText(odrm59["foundation_jclt"]) + "','" + SqlText(odrm59["foundation_jcgksl"]) + "','" + SqlText(odrm59["foundation_zjjd"]) + "','" + SqlText(odrm59["foundation_sfyzjw"]) + "','" + SqlText(odrm59["foundation_sfydxs"]) + "','" + SqlText(odrm59["foundation_jssbj"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err58.Fill(dsleg59, "foundation_dctz");
                    condulic.Close();
                }
                odrm59.Close();
                shijiecon59.Close();
                text1 += "低承台桩基础信息导入成功\n";


                ////高承台桩
                OleDbConnection shijiecon61 = new OleDbConnection(oldmdbpath);
                // Same structure as foundation_dctz, minus foundation_jssbj.
                OleDbCommand addd60 = new OleDbCommand("Select * from foundation_gctz", shijiecon61);
                shijiecon61.Open();
                OleDbDataReader odrm61 = addd60.ExecuteReader();

                while (odrm61.Read())
                {
                    System.Data.DataSet dsleg61 = new DataSet();
                    // The list ends with foundation_sfydxs and transmission_no. There is no
                    // foundation_jssbj in this table.
                    OleDbDataAdapter err60 = new OleDbDataAdapter("insert into foundation_gctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + SqlText(odrm61["towermessage_no"]) + "','" + SqlText(odrm61["foundation_tower"]) + "','" + SqlText(odrm61["foundation_type"]) + "'," + SqlValue(odrm61["foundation_zlsjc"]) + ",'" + SqlText(odrm61["foundation_cltjjcsl"]) + "','" + SqlText(odrm61["foundation_hsxs"]) + "','" + SqlText(odrm61["foundation_lntqddj"]) + "','" + SqlText(odrm61["foundation_zclx"]) + "','" + SqlText(odrm61["foundation_xljczxgk"]) + "','" + SqlText(odrm61["foundation_zzjgg"]) + "','" + SqlText(odrm61["foundation_zzjzj"]) + "','" + SqlText(odrm61["foundation_zzjsl"]) + "','" + SqlText(odrm61["foundation_zgjgg"]) + "','" + SqlText(odrm61["foundation_zgjzj"]) + "','" + SqlText(odrm61["foundation_zzjgg1"]) + "','" + SqlText(odrm61["foundation_zzjzj1"]) + "','" + SqlText(odrm61["foundation_ctzjgg"]) + "','" + SqlText(odrm61["foundation_ctzjzj"]) + "','" + SqlText(odrm61["foundation_zgjgg1"]) + "','" + SqlText(odrm61["foundation_zgjzj1"]) + "','" + SqlText(odrm61["foundation_slsvx"]) + "','" + SqlText(odrm61["foundation_slsvz"]) + "','" + SqlText(odrm61["foundation_hsgd"]) + "','" + SqlText(odrm61["foundation_cszjdzs"]) + "','" + SqlText(odrm61["foundation_cszjdzh"]) + "','" + SqlText(odrm61["foundation_zdcssd"]) + "','" + SqlText(odrm61["foundation_zjwzlwx"]) + "','" + SqlText(odrm61["foundation_zjwzlwz"]) + "','" + SqlText(odrm61["foundation_tyhntjcm"]) + "','" + SqlText(odrm61["foundation_zs"]) + "','" + SqlText(odrm61["foundation_zzxj"]) + "','" + SqlText(odrm61["foundation_lzkd"]) + "','" + SqlText(odrm61["foundation_lzgd"]) + "','" + SqlText(odrm61["foundation_lzbhc"]) + "','" + SqlText(odrm61["foundation_ctkd"]) + "','" + SqlText(odrm61["foundation_ctgd"]) + "','" + SqlText(odrm61["foundation_ctbhc"]) + "','" + SqlText(odrm61["foundation_jslx"]) + "','" + SqlText(odrm61["foundation_zj"]) + "','" + SqlText(odrm61["foundation_zsm"]) + "','" + SqlText(odrm61["foundation_zbhc"]) + "','" + SqlText(odrm61["foundation_jclt"]) + "','" + SqlText(odrm61["foundation_jcgksl"]) + "','" + SqlText(odrm61["foundation_zjjd"]) + "','" + SqlText(odrm61["foundation_sfyzjw"]) + "','" + SqlText(odrm61["foundation_sfydxs"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err60.Fill(dsleg61, "foundation_gctz");
                    condulic.Close();
                }
                odrm61.Close();
                shijiecon61.Close();
                text1 += "高承台桩基础信息导入成功\n";


                ////板桩复合直柱基础
                OleDbConnection shijiecon161 = new OleDbConnection(oldmdbpath);
                // Uses the same column list as foundation_dctz, foundation_jssbj included.
                OleDbCommand addd160 = new OleDbCommand("Select * from foundation_bzfhzz", shijiecon161);
                shijiecon161.Open();
                OleDbDataReader odrm161 = addd160.ExecuteReader();

                while (odrm161.Read())
                {
                    System.Data.DataSet dsleg161 = new DataSet();
                    // Only the table name differs from the foundation_dctz insert.
                    OleDbDataAdapter err160 = new OleDbDataAdapter("insert into foundation_bzfhzz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES ('" + SqlText(odrm161["towermessage_no"]) + "','" + SqlText(odrm161["foundation_tower"]) + "','" + SqlText(odrm161["foundation_type"]) + "'," + SqlValue(odrm161["foundation_zlsjc"]) + ",'" + SqlText(odrm161["foundation_cltjjcsl"]) + "','" + SqlText(odrm161["foundation_hsxs"]) + "','" + SqlText(odrm161["foundation_lntqddj"]) + "','" + SqlText(odrm161["foundation_zclx"]) + "','" + SqlText(odrm161["foundation_xljczxgk"]) + "','" + SqlText(odrm161["foundation_zzjgg"]) + "','" + SqlText(odrm161["foundation_zzjzj"]) + "','" + SqlText(odrm161["foundation_zzjsl"]) + "','" + SqlText(odrm161["foundation_zgjgg"]) + "','" + SqlText(odrm161["foundation_zgjzj"]) + "','" + SqlText(odrm161["foundation_zzjgg1"]) + "','" + SqlText(odrm161["foundation_zzjzj1"]) + "','" + SqlText(odrm161["foundation_ctzjgg"]) + "','" + SqlText(odrm161["foundation_ctzjzj"]) + "','" + SqlText(odrm161["foundation_zgjgg1"]) + "','" + SqlText(odrm161["foundation_zgjzj1"]) + "','" + SqlText(odrm161["foundation_slsvx"]) + "','" + SqlText(odrm161["foundation_slsvz"]) + "','" + SqlText(odrm161["foundation_hsgd"]) + "','" + SqlText(odrm161["foundation_cszjdzs"]) + "','" + SqlText(odrm161["foundation_cszjdzh"]) + "','" + SqlText(odrm161["foundation_zdcssd"]) + "','" + SqlText(odrm161["foundation_zjwzlwx"]) + "','" + SqlText(odrm161["foundation_zjwzlwz"]) + "','" + SqlText(odrm161["foundation_tyhntjcm"]) + "','" + SqlText(odrm161["foundation_zs"]) + "','" + SqlText(odrm161["foundation_zzxj"]) + "','" + SqlText(odrm161["foundation_lzkd"]) + "','" + SqlText(odrm161["foundation_lzgd"]) + "','" + SqlText(odrm161["foundation_lzbhc"]) + "','" + SqlText(odrm161["foundation_ctkd"]) + "','" + SqlText(odrm161["foundation_ctgd"]) + "','" + SqlText(odrm161["foundation_ctbhc"]) + "','" + SqlText(odrm161["foundation_jslx"]) + "','" + SqlText(odrm161["foundation_zj"]) + "','" + SqlText(odrm161["foundation_zsm"]) + "','" + SqlText(odrm161["foundation_zbhc"]) + "','" + SqlText(odrm161["foundation_jclt"]) + "','" + SqlText(odrm161["foundation_jcgksl"]) + "','" + SqlText(odrm161["foundation_zjjd"]) + "','" + SqlText(odrm161["foundation_sfyzjw"]) + "','" + SqlText(odrm161["foundation_sfydxs"]) + "','" + SqlText(odrm161["foundation_jssbj"]) + "','" + SqlText(xlname) + "')", condulic);
                    condulic.Open();
                    err160.Fill(dsleg161, "foundation_bzfhzz");
                    condulic.Close();
                }
                odrm161.Close();
                shijiecon161.Close();
                text1 += "板桩复合直柱基础导入成功\n";

                ////优化信息导入 
                OleDbConnection sjcon161 = new OleDbConnection(oldmdbpath);
                // yhfw rows are copied whole, like the foundation tables, with xlname written as
                // transmission_no first.
                OleDbCommand sjadd160 = new OleDbCommand("Select * from yhfw", sjcon161);
                sjcon161.Open();
                OleDbDataReader sjodr161 = sjadd160.ExecuteReader();

                while (sjodr161.Read())
                {
                    System.Data.DataSet sjdsleg161 = new DataSet();
                    // The statement spans many source lines joined by +. Each value is the field's
                    // ToString wrapped in quotes, so a DBNull field becomes '' and min and max
                    // columns alike go in as text. Value order has to track the column list, which
                    // runs foundation_no, tower_no, geology_no and base_type, then the paired min
                    // and max columns.
                    OleDbDataAdapter sjerr160 = new OleDbDataAdapter("insert into yhfw(transmission_no,foundation_no,tower_no,geology_no,base_type,"+
                                                "ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,"+
                                               "ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax,twyzgdmin," +
                                               "twyzgdmax,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twdbkdmin,twzzgdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax,"+
                                               "ysjcjdzjmin,ysjcjdzjmax,ysjcjdizjmin,ysjcjdizjmax,ysjcmsmin,ysjcmsmax,qtwytgdmin,qtwytgdmax,qtwzkmin,qtwzkmax,qtwmsmin,"+
                                              "qtwmsmax,mksdmin,mksdmax,305ctgmin,305ctgmax,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,"+
                                              "ctgbc_gzz,kdmin,kdmax,zxj) VALUES ('" + xlname + "','" + sjodr161["foundation_no"].ToString() + "','" + sjodr161["tower_no"].ToString() +
                                              "','" + sjodr161["geology_no"].ToString() + "','" + sjodr161["base_type"].ToString() + "','" + sjodr161["ttjc_dkwtjmsmin"].ToString() + 
                                              "','" + sjodr161["ttjc_dkwtjmsmax"].ToString() + "','" + sjodr161["ttjc_dkwzxctjgdmin"].ToString() + "','" + sjodr161["ttjc_dkwzxctjgdmax"].ToString() + 
                                              "','" + sjodr161["ttjc_dkwxtjmsmin"].ToString() + "','" + sjodr161["ttjc_dkwxtjmsmax"].ToString() + "','" + sjodr161["ttjc_dkwdbgdmin"].ToString() + 
                                              "','" + sjodr161["ttjc_dkwdbgdmax"].ToString() + "','" + sjodr161["ttjc_dkwzkmin"].ToString() + "','" + sjodr161["ttjc_dkwzkmax"].ToString() + 
                                              "','" + sjodr161["ttjc_dkwdbkmin"].ToString() + "','" + sjodr161["ttjc_dkwdbkmax"].ToString() + "','" + sjodr161["ttjc_dkwmsmin"].ToString() + 
                                              "','" + sjodr161["ttjc_dkwmsmax"].ToString() + "','" + sjodr161["twyzgdmin"].ToString() + "','" + sjodr161["twyzgdmax"].ToString() + 
                                              "','" + sjodr161["twytgdmin"].ToString() + "','" + sjodr161["twytgdmax"].ToString() + "','" + sjodr161["twzzkdmin"].ToString() + 
                                              "','" + sjodr161["twzzkdmax"].ToString() + "','" + sjodr161["twdbkdmin"].ToString() + "','" + sjodr161["twzzgdmax"].ToString() + 
                                              "','" + sjodr161["twjcsmmin"].ToString() + "','" + sjodr161["twjcsmmax"].ToString() + "','" + sjodr161["twjdzkjmin"].ToString() + 
                                              "','" + sjodr161["twjdzkjmax"].ToString() + "','" + sjodr161["ysjcjdzjmin"].ToString() + "','" + sjodr161["ysjcjdzjmax"].ToString() + 
                                              "','" + sjodr161["ysjcjdizjmin"].ToString() + "','" + sjodr161["ysjcjdizjmax"].ToString() + "','" + sjodr161["ysjcmsmin"].ToString() + 
                                              "','" + sjodr161["ysjcmsmax"].ToString() + "','" + sjodr161["qtwytgdmin"].ToString() + "','" + sjodr161["qtwytgdmax"].ToString() + 
                                              "','" + sjodr161["qtwzkmin"].ToString() + "','" + sjodr161["qtwzkmax"].ToString() + "','" + sjodr161["qtwmsmin"].ToString() + 
                                              "','" + sjodr161["qtwmsmax"].ToString() + "','" + sjodr161["mksdmin"].ToString() + "','" + sjodr161["mksdmax"].ToString() + 
                                              "','" + sjodr161["305ctgmin"].ToString() + "','" + sjodr161["305ctgmax"].ToString() + "','" + sjodr161["zjmin_gzz"].ToString() + 
                                              "','" + sjodr161["zjmax_gzz"].ToString() + "','" + sjodr161["zjbc_gzz"].ToString() + "','" + sjodr161["zmsmin_gzz"].ToString() + 
                                              "','" + sjodr161["zmsmax_gzz"].ToString() + "','" + sjodr161["zmsbc_gzz"].ToString() + "','" + sjodr161["ctgmin_gzz"].ToString() + 
                                              "','" + sjodr161["ctgmax_gzz"].ToString() + "','" + sjodr161["ctgbc_gzz"].ToString() + "','" + sjodr161["kdmin"].ToString() + 
                                              "','" + sjodr161["kdmax"].ToString() + "','" + sjodr161["zxj"].ToString() + "')", condulic);
                    condulic.Open();
                    // Runs the INSERT. Like every stage, condulic is opened just before and closed
                    // just after.
                    sjerr160.Fill(sjdsleg161, "yhfw");
                    condulic.Close();
                }
                sjodr161.Close();
                sjcon161.Close();
                // The last foundation-side stage. Its status line closes text1.
                text1 += "优化信息导入成功\n";

                // The second summary lists the foundation and yhfw stages. Like the first, it is
                // modal.
                MessageBox.Show(text1);
                // Stores the imported line name in shared static state before the design form is
                // activated or created below.
                Public.text36 = xlname;
                //激活基础设计
                foreach (Form sforme in this.MdiChildren)
                {
                    // Looks through this form's MDI children for an open frmPathOne_2.
                    if (sforme is frmPathOne_2)
                    {
                        sforme.Activate();
                        // The first instance found is brought to the front and the handler ends,
                        // so no second instance is created.
                        return;
                    }
                }
                using frmPathOne_2 frm1 = new frmPathOne_2();
                // When no instance is open, a new one is shown modally. The using declaration
                // disposes it when the enclosing block ends after ShowDialog returns.
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Turns any field value into the inside of a quoted SQL literal by doubling each single
        /// quote, so it's becomes it''s, which the engine reads back as it's. The caller adds the
        /// surrounding quotes. DBNull.Value.ToString() returns an empty string, so a null field
        /// becomes '' rather than NULL.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// An unquoted (yes/no) value: a null field gives NULL, where an empty text would leave
        /// two commas side by side.
        /// </summary>
        private static string SqlValue(object value)
        {
            // Compares against the DBNull.Value singleton. Any other value goes through SqlText,
            // so quotes inside it are still doubled, and the caller places the result without
            // surrounding quotes.
            return value == DBNull.Value ? "NULL" : SqlText(value);
        }
    }
}
