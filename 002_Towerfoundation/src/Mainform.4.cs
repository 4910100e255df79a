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
        private void buttonItem45_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            f.Filter = "MDB文件(*.mdb)|*.mdb";
            if (f.ShowDialog() == DialogResult.OK)
            {
                string newmdbstr = f.FileName.ToString();
                string s = f.FileName;
                Public.lj = newmdbstr.Substring(0, newmdbstr.LastIndexOf("\\"));
                string xlname = s.Substring(s.LastIndexOf("\\") + 1, s.LastIndexOf(".") - s.LastIndexOf("\\") - 1);


                //创建基础设计mdb数据库，并且将导入的数据库数据导入到这个数据库
                //数据库路径
                string oldmdbpath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + f.FileName;
                //判断是否重复
                OleDbConnection condulic = new OleDbConnection(Public.str);
                OleDbCommand cmdcondu1 = new OleDbCommand("Select count(*)from transmission_line where transmission_no= ?", condulic);
                cmdcondu1.Parameters.AddWithValue("@transmission_no", xlname);
                condulic.Open();
                int i3 = int.Parse(cmdcondu1.ExecuteScalar().ToString());
                condulic.Close();
                if (i3 != 0)
                {
                    MessageBox.Show("线路工程名称不能重复,工程中已有此条线路");
                    return;
                }

                string connectionPath = Public.str;

                //获得数据库连接
                //创建数据库
                ADOX.Catalog CaTalog = new ADOX.Catalog();
                try
                {
                    CaTalog.Create(connectionPath);
                }
                catch
                {

                }
                //连接数据库
                ADODB.Connection cnn = new ADODB.Connection();
                cnn.Open(connectionPath, null, null, -1);
                CaTalog.ActiveConnection = cnn;

                //创建表
                ADOX.Table srcTable = new ADOX.Table();
                srcTable.Name = xlname;

                //表增加主键
                ADOX.Column desColumn1 = new ADOX.Column();
                desColumn1.ParentCatalog = CaTalog;
                desColumn1.Type = ADOX.DataTypeEnum.adInteger;
                desColumn1.Name = "ID";
                desColumn1.DefinedSize = 9;
                desColumn1.Properties["AutoIncrement"].Value = true;
                srcTable.Columns.Append(desColumn1, ADOX.DataTypeEnum.adInteger, 0);
                srcTable.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "ID", "", "");
                //表增加字段
                srcTable.Columns.Append("tahao", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("taxing", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("hugao", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("jishu", ADOX.DataTypeEnum.adVarWChar, (50));
                srcTable.Columns.Append("zifuchuan", ADOX.DataTypeEnum.adVarWChar, (255));

                //将创建的表添加到库中
                try
                {
                    CaTalog.Tables.Append(srcTable);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // 释放资源
                srcTable = null;
                CaTalog = null;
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

                OleDbConnection shijiecon = new OleDbConnection(oldmdbpath);
                OleDbCommand simddde1 = new OleDbCommand("Select * from transmission_line where transmission_no= ?", shijiecon);
                simddde1.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon.Open();
                OleDbDataReader odrm = simddde1.ExecuteReader();

                string jichuLJ = "";
                while (odrm.Read())
                {
                    System.Data.DataSet dsleg1 = new DataSet();
                    string wordd = "insert into transmission_line(transmission_no,transmission_number,transmission_geolocial,transmission_tower,transmission_foundation,transmission_sjjd,transmission_jchgcdh,transmission_hltzxs,transmission_dydj,transmission_hhs,transmission_xlcd,transmission_towerlj,transmission_lj) VALUES ('" + SqlText(xlname) + "','" + SqlText(odrm["transmission_number"]) + "','" + SqlText(odrm["transmission_geolocial"]) + "','" + SqlText(odrm["transmission_tower"]) + "','" + SqlText(odrm["transmission_foundation"]) + "','" + SqlText(odrm["transmission_sjjd"]) + "','" + SqlText(odrm["transmission_jchgcdh"]) + "','" + SqlText(odrm["transmission_hltzxs"]) + "','" + SqlText(odrm["transmission_dydj"]) + "','" + SqlText(odrm["transmission_hhs"]) + "','" + SqlText(odrm["transmission_xlcd"]) + "','" + SqlText(odrm["transmission_towerlj"]) + "','" + SqlText(odrm["transmission_lj"]) + "')";
                    condulic.Open();
                    OleDbDataAdapter errm3 = new OleDbDataAdapter(wordd, condulic);
                    errm3.Fill(dsleg1, "transmission_line");
                    condulic.Close();
                    jichuLJ = odrm["transmission_lj"].ToString();

                }
                odrm.Close();
                shijiecon.Close();
                text = "线路基本信息导入成功\n";

                //判断销毁的路径的文件夹是否存在，如果存在就直接复制过去，如果不存在，就先创建一个文件目录，然后复制过去
                if (Directory.Exists(jichuLJ))
                {
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + xlname, jichuLJ + "\\" + xlname);
                }
                else if (Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname) == true)
                {
                    System.IO.DirectoryInfo dirinfo01 = new System.IO.DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                    dirinfo01.Delete(true);
                    System.Windows.Forms.MessageBox.Show(Public.lj + "\\" + xlname);
                    System.Windows.Forms.MessageBox.Show(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + xlname, System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Public.lj + "\\" + xlname);
                    System.Windows.Forms.MessageBox.Show(System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                    CopyOldLabFilesToNewLab(Public.lj + "\\" + xlname, System.AppDomain.CurrentDomain.BaseDirectory + "\\" + xlname);
                }

                //读取杆塔库
                OleDbConnection shijiecon1 = new OleDbConnection(oldmdbpath);
                OleDbCommand aadd = new OleDbCommand("Select * from tower", shijiecon1);
                shijiecon1.Open();
                OleDbDataReader odrm1 = aadd.ExecuteReader();

                while (odrm1.Read())
                {
                    //判断是否重复
                    OleDbCommand cmdheer1 = new OleDbCommand("Select count(*)from tower where tower_no= ?", condulic);
                    cmdheer1.Parameters.AddWithValue("@tower_no", odrm1["tower_no"].ToString());
                    condulic.Open();
                    int i4 = int.Parse(cmdheer1.ExecuteScalar().ToString());
                    condulic.Close();
                    if (i4 == 0)
                    {
                        System.Data.DataSet dsleg1 = new DataSet();
                        OleDbDataAdapter gg1 = new OleDbDataAdapter(" insert into tower(tower_no,tower_type,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz) values('" + odrm1["tower_no"].ToString() + "','" + odrm1["tower_type"].ToString() + "','" + odrm1["tower_gg"].ToString() + "','" + odrm1["tower_hg"].ToString() + "','" + odrm1["tower_nmax"].ToString() + "','" + odrm1["tower_nx"].ToString() + "','" + odrm1["tower_ny"].ToString() + "','" + odrm1["tower_tmax"].ToString() + "','" + odrm1["tower_tx"].ToString() + "','" + odrm1["tower_ty"].ToString() + "','" + odrm1["tower_djlszl"].ToString() + "','" + odrm1["tower_djlssl"].ToString() + "','" + odrm1["tower_djlszj"].ToString() + "','" + odrm1["tower_dilsjj"].ToString() + "','" + odrm1["tower_djlsxs"].ToString() + "','" + odrm1["tower_jczmgk"].ToString() + "','" + odrm1["tower_jccmgk"].ToString() + "','" + odrm1["tower_dszmgk"].ToString() + "','" + odrm1["tower_dscmgk"].ToString() + "','" + odrm1["tower_bz"].ToString() + "')", condulic);
                        condulic.Open();
                        gg1.Fill(dsleg1, "tower");
                        condulic.Close();

                    }
                }
                odrm1.Close();
                shijiecon1.Close();
                text += "杆塔库导入成功\n";

                //读取地质库
                OleDbConnection shijiecon2 = new OleDbConnection(oldmdbpath);
                OleDbCommand aadd1 = new OleDbCommand("Select * from geological ", shijiecon2);
                shijiecon2.Open();
                OleDbDataReader odrm2 = aadd1.ExecuteReader();

                while (odrm2.Read())
                {
                    //判断是否重复
                    OleDbCommand cmdheer2 = new OleDbCommand("Select count(*)from geological where geology_no= ?", condulic);
                    cmdheer2.Parameters.AddWithValue("@geology_no", odrm2["geology_no"].ToString());
                    condulic.Open();
                    int i5 = int.Parse(cmdheer2.ExecuteScalar().ToString());

                    condulic.Close();
                    if (i5 == 0)
                    {
                        System.Data.DataSet dsleg2 = new DataSet();
                        OleDbDataAdapter gg2 = new OleDbDataAdapter(" insert into geological(geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) values('" + odrm2["geology_no"].ToString() + "','" + odrm2["geology_trlx"].ToString() + "','" + odrm2["geology_trcs"].ToString() + "','" + odrm2["geology_trzd"].ToString() + "','" + odrm2["geology_trsbj"].ToString() + "','" + odrm2["geology_trlb"].ToString() + "','" + odrm2["geology_trkdxzxs"].ToString() + "','" + odrm2["geology_trsdxzxs"].ToString() + "','" + odrm2["geology_trczltzz"].ToString() + "','" + odrm2["geology_trfzd"].ToString() + "','" + odrm2["geology_trgsw"].ToString() + "','" + odrm2["geology_trdsw"].ToString() + "','" + odrm2["geology_trxwcsd"].ToString() + "','" + odrm2["geology_trylkzj"].ToString() + "','" + odrm2["geology_trxwcjbrxczl"].ToString() + "','" + odrm2["geology_trnjl"].ToString() + "','" + odrm2["geology_trnmzj"].ToString() + "','" + odrm2["geology_trdjxs"].ToString() + "','" + odrm2["geology_trkbtthdmxtcs"].ToString() + "','" + odrm2["geology_ysdajxjqqd"].ToString() + "','" + odrm2["geology_gjysjhxtsjnjqd"].ToString() + "','" + odrm2["geology_ysysjhxtsjnjqd"].ToString() + "','" + odrm2["geology_ysczl"].ToString() + "','" + odrm2["geology_fhcd"].ToString() + "','" + odrm2["geology_zjctrcs"].ToString() + "','" + odrm2["geology_dmczdzdwy"].ToString() + "','" + odrm2["geology_lx"].ToString() + "','" + odrm2["geology_dxs"].ToString() + "','" + odrm2["geology_rwxwc"].ToString() + "','" + odrm2["geology_hyxx"].ToString() + "','" + odrm2["geology_twcs"].ToString() + "','" + odrm2["geology_yscs"].ToString() + "','" + odrm2["geology_zcs"].ToString() + "','" + odrm2["geology_zjw"].ToString() + "','" + odrm2["geology_slsvx"].ToString() + "','" + odrm2["geology_slsvz"].ToString() + "','" + odrm2["geology_hsgd"].ToString() + "','" + odrm2["geology_cszjdzs"].ToString() + "','" + odrm2["geology_cszjdzh"].ToString() + "','" + odrm2["geology_zdcssd"].ToString() + "','" + odrm2["geology_zjwzlwx"].ToString() + "','" + odrm2["geology_zjwzlwz"].ToString() + "')", condulic);
                        condulic.Open();
                        gg2.Fill(dsleg2, "geological");
                        condulic.Close();

                    }
                }
                odrm2.Close();
                shijiecon2.Close();
                text += "地质库导入成功\n";

                //读取杆塔信息中的表数据
                OleDbConnection shijiecon3 = new OleDbConnection(oldmdbpath);
                OleDbCommand aadd2 = new OleDbCommand("Select * from tower_message_cs where towermessage_line= ?", shijiecon3);
                aadd2.Parameters.AddWithValue("@towermessage_line", xlname);
                shijiecon3.Open();
                OleDbDataReader odrm3 = aadd2.ExecuteReader();

                while (odrm3.Read())
                {
                    System.Data.DataSet dsleg3 = new DataSet();
                    string aw3 = "insert into tower_message_cs(towermessage_line,towermessage_gtmkbh,towermessage_gtmc,towermessage_hg,towermessage_gtsl,towermessage_dztj,towermessage_xyjc,towermessage_hnt,towermessage_gc) VALUES ('" + xlname + "','" + odrm3["towermessage_gtmkbh"].ToString() + "','" + odrm3["towermessage_gtmc"].ToString() + "','" + odrm3["towermessage_hg"].ToString() + "','" + odrm3["towermessage_gtsl"].ToString() + "','" + odrm3["towermessage_dztj"].ToString() + "','" + odrm3["towermessage_xyjc"].ToString() + "','" + odrm3["towermessage_hnt"].ToString() + "','" + odrm3["towermessage_gc"].ToString() + "')";
                    condulic.Open();
                    OleDbDataAdapter err4 = new OleDbDataAdapter(aw3, condulic);
                    err4.Fill(dsleg3, "tower_message_cs");
                    condulic.Close();
                }
                odrm3.Close();
                shijiecon3.Close();
                text += "杆塔信息导入成功\n";


                //读取杆塔信息2019版中的表数据
                OleDbConnection shijiecon5 = new OleDbConnection(oldmdbpath);
                OleDbCommand aadd4 = new OleDbCommand("Select * from tower_message where towermessage_line= ?", shijiecon5);
                aadd4.Parameters.AddWithValue("@towermessage_line", xlname);
                shijiecon5.Open();
                OleDbDataReader odrm5 = aadd4.ExecuteReader();

                while (odrm5.Read())
                {
                    System.Data.DataSet dsleg5 = new DataSet();
                    string aw5 = "insert into tower_message(towermessage_no,towermessage_sjnumber,towermessage_name,towermessage_line,towermessage_gelolgical,towermessage_tower,towermessage_foundation,towermessage_hnt,towermessage_gc) VALUES ('" + odrm5["towermessage_no"].ToString() + "','" + odrm5["towermessage_sjnumber"]?.ToString() + "','" + odrm5["towermessage_name"].ToString() + "','" +xlname+ "','" + odrm5["towermessage_gelolgical"].ToString() + "','" + odrm5["towermessage_tower"].ToString() + "','" + odrm5["towermessage_foundation"].ToString() + "','" + odrm5["towermessage_hnt"].ToString() + "','" + odrm5["towermessage_gc"].ToString() + "')";
                    condulic.Open();
                    OleDbDataAdapter err4 = new OleDbDataAdapter(aw5, condulic);
                    err4.Fill(dsleg5, "tower_message");
                    condulic.Close();
                }
                odrm5.Close();
                shijiecon5.Close();
                text += "杆塔信息导入成功\n";


                //线路关联杆塔库数据导入
                OleDbConnection shijiecon7 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd6 = new OleDbCommand("Select * from line_tower where transmission_no= ?", shijiecon7);
                addd6.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon7.Open();
                OleDbDataReader odrm7 = addd6.ExecuteReader();

                while (odrm7.Read())
                {
                    System.Data.DataSet dsleg7 = new DataSet();
                    string aw7 = " insert into line_tower(transmission_no,tower_no,tower_type,tower_classify,tower_gg,tower_hg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_num,tower_bz) values('" + xlname + "','" + odrm7["tower_no"].ToString() + "','" + odrm7["tower_type"].ToString() + "','" + odrm7["tower_classify"].ToString() + "','" + odrm7["tower_gg"].ToString() + "','" + odrm7["tower_hg"].ToString() + "','" + odrm7["tower_nmax"].ToString() + "','" + odrm7["tower_nx"].ToString() + "','" + odrm7["tower_ny"].ToString() + "','" + odrm7["tower_tmax"].ToString() + "','" + odrm7["tower_tx"].ToString() + "','" + odrm7["tower_ty"].ToString() + "','" + odrm7["tower_djlszl"].ToString() + "','" + odrm7["tower_djlssl"].ToString() + "','" + odrm7["tower_djlszj"].ToString() + "','" + odrm7["tower_dilsjj"].ToString() + "','" + odrm7["tower_djlsxs"].ToString() + "','" + odrm7["tower_jczmgk"].ToString() + "','" + odrm7["tower_jccmgk"].ToString() + "','" + odrm7["tower_dszmgk"].ToString() + "','" + odrm7["tower_dscmgk"].ToString() + "','" + odrm7["tower_num"].ToString() + "','" + odrm7["tower_bz"].ToString() + "')";
                    condulic.Open();
                    OleDbDataAdapter err6 = new OleDbDataAdapter(aw7, condulic);
                    err6.Fill(dsleg7, "line_tower");
                    condulic.Close();
                }
                odrm7.Close();
                shijiecon7.Close();
                text += "线路杆塔信息导入成功\n";

                //线路关联地质库数据导入
                OleDbConnection shijiecon9 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd8 = new OleDbCommand("Select * from line_geological where transmission_no= ?", shijiecon9);
                addd8.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon9.Open();
                OleDbDataReader odrm9 = addd8.ExecuteReader();

                while (odrm9.Read())
                {
                    System.Data.DataSet dsleg9 = new DataSet();
                    string aw9 = " insert into line_geological(transmission_no,geology_no,geology_trlx,geology_trcs,geology_trzd,geology_trsbj,geology_trlb,geology_trkdxzxs,geology_trsdxzxs,geology_trczltzz,geology_trfzd,geology_trgsw,geology_trdsw,geology_trxwcsd,geology_trylkzj,geology_trxwcjbrxczl,geology_trnjl,geology_trnmzj,geology_trdjxs,geology_trkbtthdmxtcs,geology_ysdajxjqqd,geology_gjysjhxtsjnjqd,geology_ysysjhxtsjnjqd,geology_ysczl,geology_fhcd,geology_zjctrcs,geology_dmczdzdwy,geology_lx,geology_dxs,geology_rwxwc,geology_hyxx,geology_twcs,geology_yscs,geology_zcs,geology_zjw,geology_slsvx,geology_slsvz,geology_hsgd,geology_cszjdzs,geology_cszjdzh,geology_zdcssd,geology_zjwzlwx,geology_zjwzlwz) values('" + xlname + "','" + odrm9["geology_no"].ToString() + "','" + odrm9["geology_trlx"].ToString() + "','" + odrm9["geology_trcs"].ToString() + "','" + odrm9["geology_trzd"].ToString() + "','" + odrm9["geology_trsbj"].ToString() + "','" + odrm9["geology_trlb"].ToString() + "','" + odrm9["geology_trkdxzxs"].ToString() + "','" + odrm9["geology_trsdxzxs"].ToString() + "','" + odrm9["geology_trczltzz"].ToString() + "','" + odrm9["geology_trfzd"].ToString() + "','" + odrm9["geology_trgsw"].ToString() + "','" + odrm9["geology_trdsw"].ToString() + "','" + odrm9["geology_trxwcsd"].ToString() + "','" + odrm9["geology_trylkzj"].ToString() + "','" + odrm9["geology_trxwcjbrxczl"].ToString() + "','" + odrm9["geology_trnjl"].ToString() + "','" + odrm9["geology_trnmzj"].ToString() + "','" + odrm9["geology_trdjxs"].ToString() + "','" + odrm9["geology_trkbtthdmxtcs"].ToString() + "','" + odrm9["geology_ysdajxjqqd"].ToString() + "','" + odrm9["geology_gjysjhxtsjnjqd"].ToString() + "','" + odrm9["geology_ysysjhxtsjnjqd"].ToString() + "','" + odrm9["geology_ysczl"].ToString() + "','" + odrm9["geology_fhcd"].ToString() + "','" + odrm9["geology_zjctrcs"].ToString() + "','" + odrm9["geology_dmczdzdwy"].ToString() + "','" + odrm9["geology_lx"].ToString() + "','" + odrm9["geology_dxs"].ToString() + "','" + odrm9["geology_rwxwc"].ToString() + "','" + odrm9["geology_hyxx"].ToString() + "','" + odrm9["geology_twcs"].ToString() + "','" + odrm9["geology_yscs"].ToString() + "','" + odrm9["geology_zcs"].ToString() + "','" + odrm9["geology_zjw"].ToString() + "','" + odrm9["geology_slsvx"].ToString() + "','" + odrm9["geology_slsvz"].ToString() + "','" + odrm9["geology_hsgd"].ToString() + "','" + odrm9["geology_cszjdzs"].ToString() + "','" + odrm9["geology_cszjdzh"].ToString() + "','" + odrm9["geology_zdcssd"].ToString() + "','" + odrm9["geology_zjwzlwx"].ToString() + "','" + odrm9["geology_zjwzlwz"].ToString() + "')";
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
                OleDbCommand addd10 = new OleDbCommand("Select * from line_foundation where transmission_no= ?", shijiecon11);
                addd10.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon11.Open();
                OleDbDataReader odrm11 = addd10.ExecuteReader();

                while (odrm11.Read())
                {
                    System.Data.DataSet dsleg11 = new DataSet();
                    OleDbDataAdapter err10 = new OleDbDataAdapter(" insert into line_foundation(transmission_no,foundation_no,tower_no,geology_no,foundation_hnt,foundation_gc,xuanze) values('" + xlname + "','" + odrm11["foundation_no"].ToString() + "','" + odrm11["tower_no"].ToString() + "','" + odrm11["geology_no"].ToString() + "','" + odrm11["foundation_hnt"].ToString() + "','" + odrm11["foundation_gc"].ToString() + "'," + odrm11["xuanze"]?.ToString() + ")", condulic);
                    condulic.Open();
                    err10.Fill(dsleg11, "line_foundation");
                    condulic.Close();
                }
                odrm11.Close();
                shijiecon11.Close();
                text += "线路基础信息导入成功\n";




                //线路杆塔提资
                OleDbConnection shijiecon13 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd12 = new OleDbCommand(" SELECT * from  [" + xlname + "]", shijiecon13);
                shijiecon13.Open();
                OleDbDataReader odrm13 = addd12.ExecuteReader();

                while (odrm13.Read())
                {
                    System.Data.DataSet ggg13 = new DataSet();
                    OleDbDataAdapter err12 = new OleDbDataAdapter(" insert into  [" + xlname + "](tahao,taxing,hugao,jishu,zifuchuan) values('" + SqlText(odrm13["tahao"]) + "','" + SqlText(odrm13["taxing"]) + "','" + SqlText(odrm13["hugao"]) + "','" + SqlText(odrm13["jishu"]) + "','" + SqlText(odrm13["zifuchuan"]) + "')", condulic);
                    condulic.Open();
                    err12.Fill(ggg13, xlname);
                    condulic.Close();
                }
                odrm13.Close();
                shijiecon13.Close();
                text += "杆塔提资信息导入成功\n";


                //线路土壤层数库数据导入
                OleDbConnection shijiecon15 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd14 = new OleDbCommand("Select * from geological_trcs_line where transmission_no= ?", shijiecon15);
                addd14.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon15.Open();
                OleDbDataReader odrm15 = addd14.ExecuteReader();

                while (odrm15.Read())
                {
                    System.Data.DataSet dsleg15 = new DataSet();
                    string aw15 = "insert into geological_trcs_line(transmission_no,geology_no,geology_tchd1,geology_trrz1,geology_tchd2,geology_trrz2,geology_tchd3,geology_trrz3,geology_tchd4,geology_trrz4,geology_tchd5,geology_trrz5) VALUES ('" + xlname + "','" + odrm15["geology_no"].ToString() + "','" + odrm15["geology_tchd1"].ToString() + "','" + odrm15["geology_trrz1"].ToString() + "','" + odrm15["geology_tchd2"].ToString() + "','" + odrm15["geology_trrz2"].ToString() + "','" + odrm15["geology_tchd3"].ToString() + "','" + odrm15["geology_trrz3"].ToString() + "','" + odrm15["geology_tchd4"].ToString() + "','" + odrm15["geology_trrz4"].ToString() + "','" + odrm15["geology_tchd5"].ToString() + "','" + odrm15["geology_trrz5"].ToString() + "')";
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
                OleDbCommand addd16 = new OleDbCommand("Select * from geological_zjc_line where transmission_no= ?", shijiecon17);
                addd16.Parameters.AddWithValue("@transmission_no", xlname);
                shijiecon17.Open();
                OleDbDataReader odrm17 = addd16.ExecuteReader();

                while (odrm17.Read())
                {
                    System.Data.DataSet dsleg17 = new DataSet();
                    string aw17 = "insert into geological_zjc_line(transmission_no,geology_no,geology_mz1,geology_jxczl1,geology_nmzj1,geology_yxzd1,geology_hd1,geology_jbxs1,geology_jxdczl1,geology_trlx1,geology_mz2,geology_jxczl2,geology_nmzj2,geology_yxzd2,geology_hd2,geology_jbxs2,geology_jxdczl2,geology_trlx2,geology_mz3,geology_jxczl3,geology_nmzj3,geology_yxzd3,geology_hd3,geology_jbxs3,geology_jxdczl3,geology_trlx3,geology_mz4,geology_jxczl4,geology_nmzj4,geology_yxzd4,geology_hd4,geology_jbxs4,geology_jxdczl4,geology_trlx4,geology_mz5,geology_jxczl5,geology_nmzj5,geology_yxzd5,geology_hd5,geology_jbxs5,geology_jxdczl5,geology_trlx5,geology_mz6,geology_jxczl6,geology_nmzj6,geology_yxzd6,geology_hd6,geology_jbxs6,geology_jxdczl6,geology_trlx6,geology_mz7,geology_jxczl7,geology_nmzj7,geology_yxzd7,geology_hd7,geology_jbxs7,geology_jxdczl7,geology_trlx7,geology_mz8,geology_jxczl8,geology_nmzj8,geology_yxzd8,geology_hd8,geology_jbxs8,geology_jxdczl8,geology_trlx8,geology_mz9,geology_jxczl9,geology_nmzj9,geology_yxzd9,geology_hd9,geology_jbxs9,geology_jxdczl9,geology_trlx9,geology_mz10,geology_jxczl10,geology_nmzj10,geology_yxzd10,geology_hd10,geology_jbxs10,geology_jxdczl10,geology_trlx10) VALUES('" + xlname + "','" + odrm17["geology_no"].ToString() + "','" + odrm17["geology_mz1"].ToString() + "', '" + odrm17["geology_jxczl1"].ToString() + "','" + odrm17["geology_nmzj1"].ToString() + "', '" + odrm17["geology_yxzd1"].ToString() + "', '" + odrm17["geology_hd1"].ToString() + "', '" + odrm17["geology_jbxs1"].ToString() + "', '" + odrm17["geology_jxdczl1"].ToString() + "','" + odrm17["geology_trlx1"].ToString() + "','" + odrm17["geology_mz2"].ToString() + "', '" + odrm17["geology_jxczl2"].ToString() + "','" + odrm17["geology_nmzj2"].ToString() + "', '" + odrm17["geology_yxzd2"].ToString() + "', '" + odrm17["geology_hd2"].ToString() + "', '" + odrm17["geology_jbxs2"].ToString() + "', '" + odrm17["geology_jxdczl2"].ToString() + "','" + odrm17["geology_trlx2"].ToString() + "','" + odrm17["geology_mz3"].ToString() + "', '" + odrm17["geology_jxczl3"].ToString() + "','" + odrm17["geology_nmzj3"].ToString() + "', '" + odrm17["geology_yxzd3"].ToString() + "', '" + odrm17["geology_hd3"].ToString() + "', '" + odrm17["geology_jbxs3"].ToString() + "', '" + odrm17["geology_jxdczl3"].ToString() + "','" + odrm17["geology_trlx3"].ToString() + "','" + odrm17["geology_mz4"].ToString() + "', '" + odrm17["geology_jxczl4"].ToString() + "','" + odrm17["geology_nmzj4"].ToString() + "', '" + odrm17["geology_yxzd4"].ToString() + "', '" + odrm17["geology_hd4"].ToString() + "', '" + odrm17["geology_jbxs4"].ToString() + "', '" + odrm17["geology_jxdczl4"].ToString() + "','" + odrm17["geology_trlx4"].ToString() + "','" + odrm17["geology_mz5"].ToString() + "', '" + odrm17["geology_jxczl5"].ToString() + "','" + odrm17["geology_nmzj5"].ToString() + "', '" + odrm17["geology_yxzd5"].ToString() + "', '" + odrm17["geology_hd5"].ToString() + "', '" + odrm17["geology_jbxs5"].ToString() + "', '" + odrm17["geology_jxdczl5"].ToString() + "','" + odrm17["geology_trlx5"].ToString() + "','" + odrm17["geology_mz6"].ToString() + "', '" + odrm17["geology_jxczl6"].ToString() + "','" + odrm17["geology_nmzj6"].ToString() + "', '" + odrm17["geology_yxzd6"].ToString() + "', '" + odrm17["geology_hd6"].ToString() + "', '" + odrm17["geology_jbxs6"].ToString() + "', '" + odrm17["geology_jxdczl6"].ToString() + "','" + odrm17["geology_trlx6"].ToString() + "','" + odrm17["geology_mz7"].ToString() + "', '" + odrm17["geology_jxczl7"].ToString() + "','" + odrm17["geology_nmzj7"].ToString() + "', '" + odrm17["geology_yxzd7"].ToString() + "', '" + odrm17["geology_hd7"].ToString() + "', '" + odrm17["geology_jbxs7"].ToString() + "', '" + odrm17["geology_jxdczl7"].ToString() + "','" + odrm17["geology_trlx7"].ToString() + "','" + odrm17["geology_mz8"].ToString() + "', '" + odrm17["geology_jxczl8"].ToString() + "','" + odrm17["geology_nmzj8"].ToString() + "', '" + odrm17["geology_yxzd8"].ToString() + "', '" + odrm17["geology_hd8"].ToString() + "', '" + odrm17["geology_jbxs8"].ToString() + "', '" + odrm17["geology_jxdczl8"].ToString() + "','" + odrm17["geology_trlx8"].ToString() + "','" + odrm17["geology_mz9"].ToString() + "', '" + odrm17["geology_jxczl9"].ToString() + "','" + odrm17["geology_nmzj9"].ToString() + "', '" + odrm17["geology_yxzd9"].ToString() + "', '" + odrm17["geology_hd9"].ToString() + "', '" + odrm17["geology_jbxs9"].ToString() + "', '" + odrm17["geology_jxdczl9"].ToString() + "','" + odrm17["geology_trlx9"].ToString() + "','" + odrm17["geology_mz10"].ToString() + "', '" + odrm17["geology_jxczl10"].ToString() + "','" + odrm17["geology_nmzj10"].ToString() + "', '" + odrm17["geology_yxzd10"].ToString() + "', '" + odrm17["geology_hd10"].ToString() + "', '" + odrm17["geology_jbxs10"].ToString() + "', '" + odrm17["geology_jxdczl10"].ToString() + "','" + odrm17["geology_trlx10"].ToString() + "')";
                    condulic.Open();
                    OleDbDataAdapter err16 = new OleDbDataAdapter(aw17, condulic);
                    err16.Fill(dsleg17, "geological_zjc_line");
                    condulic.Close();
                }
                odrm17.Close();
                shijiecon17.Close();
                //*****************************导入信息结束
                text += "线路桩基础土壤信息导入成功\n";
               MessageBox.Show(text);

               //提条基础参数基础库数据导入
                string text1 = "";
                //台阶式基础
                OleDbConnection shijiecon19 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd18 = new OleDbCommand("Select * from foundation_tjsjc", shijiecon19);
                shijiecon19.Open();
                OleDbDataReader odrm19 = addd18.ExecuteReader();

                while (odrm19.Read())
                {
                    System.Data.DataSet dsleg19 = new DataSet();
                    OleDbDataAdapter err18 = new OleDbDataAdapter("insert into foundation_tjsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm19["towermessage_no"].ToString() + "','" + odrm19["foundation_tower"].ToString() + "','" + odrm19["foundation_type"].ToString() + "'," + odrm19["foundation_zlsjc"].ToString() + ",'" + odrm19["foundation_cltjjcsl"].ToString() + "','" + odrm19["foundation_lntqddj"].ToString() + "','" + odrm19["foundation_xljczxgk"].ToString() + "','" + odrm19["foundation_jslx"].ToString() + "','" + odrm19["foundation_zzkd"].ToString() + "','" + odrm19["foundation_zzgd"].ToString() + "','" + odrm19["foundation_zzlt"].ToString() + "','" + odrm19["foundation_blc"].ToString() + "','" + odrm19["foundation_tjsl"].ToString() + "','" + odrm19["foundation_zzzjgg"].ToString() + "','" + odrm19["foundation_zzzjzj"].ToString() + "','" + odrm19["foundation_jcgksl"].ToString() + "','" + odrm19["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err18.Fill(dsleg19, "foundation_tjsjc");
                    condulic.Close();
                }
                odrm19.Close();
                shijiecon19.Close();
                text1 += "台阶式基础信息导入成功\n";


                //台阶式基础台阶数量点及尺寸信息
                OleDbConnection shijiecon21 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd20 = new OleDbCommand("Select * from foundation_tjcc", shijiecon21);
                shijiecon21.Open();
                OleDbDataReader odrm21 = addd20.ExecuteReader();

                while (odrm21.Read())
                {
                    System.Data.DataSet dsleg21 = new DataSet();
                    OleDbDataAdapter err20 = new OleDbDataAdapter("insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,foundation_tjkd3,foundation_tjgd3,foundation_tjkd4,foundation_tjgd4,foundation_tjkd5,foundation_tjgd5,foundation_tjkd6,foundation_tjgd6,foundation_tjkd7,foundation_tjgd7,foundation_tjkd8,foundation_tjgd8,transmission_no) VALUES ('" + odrm21["towermessage_no"].ToString() + "','" + odrm21["foundation_jclx"].ToString() + "','" + odrm21["foundation_tjkd1"].ToString() + "','" + odrm21["foundation_tjgd1"].ToString() + "','" + odrm21["foundation_tjkd2"].ToString() + "','" + odrm21["foundation_tjgd2"].ToString() + "','" + odrm21["foundation_tjkd3"].ToString() + "','" + odrm21["foundation_tjgd3"].ToString() + "','" + odrm21["foundation_tjkd4"].ToString() + "','" + odrm21["foundation_tjgd4"].ToString() + "','" + odrm21["foundation_tjkd5"].ToString() + "','" + odrm21["foundation_tjgd5"].ToString() + "','" + odrm21["foundation_tjkd6"].ToString() + "','" + odrm21["foundation_tjgd6"].ToString() + "','" + odrm21["foundation_tjkd7"].ToString() + "','" + odrm21["foundation_tjgd7"].ToString() + "','" + odrm21["foundation_tjkd8"].ToString() + "','" + odrm21["foundation_tjgd8"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err20.Fill(dsleg21, "foundation_tjcc");
                    condulic.Close();
                }
                odrm21.Close();
                shijiecon21.Close();
                text1 += "台阶数量及尺寸信息导入成功\n";


                //台阶式基础根开及尺寸信息
                OleDbConnection shijiecon23 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd22 = new OleDbCommand("Select * from foundation_jcgkcc", shijiecon23);
                shijiecon23.Open();
                OleDbDataReader odrm23 = addd22.ExecuteReader();

                while (odrm23.Read())
                {
                    System.Data.DataSet dsleg23 = new DataSet();
                    OleDbDataAdapter err22 = new OleDbDataAdapter("insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,foundationg_hcg3,foundationg_zmgk3,foundationg_cmgk3,foundationg_hcg4,foundationg_zmgk4,foundationg_cmgk4,foundationg_hcg5,foundationg_zmgk5,foundationg_cmgk5,foundationg_hcg6,foundationg_zmgk6,foundationg_cmgk6,foundationg_hcg7,foundationg_zmgk7,foundationg_cmgk7,foundationg_hcg8,foundationg_zmgk8,foundationg_cmgk8,foundationg_hcg9,foundationg_zmgk9,foundationg_cmgk9,foundationg_hcg10,foundationg_zmgk10,foundationg_cmgk10,transmission_no) VALUES ('" + odrm23["towermessage_no"].ToString() + "','" + odrm23["foundationg_jclx"].ToString() + "','" + odrm23["foundationg_hcg1"].ToString() + "','" + odrm23["foundationg_zmgk1"].ToString() + "','" + odrm23["foundationg_cmgk1"].ToString() + "','" + odrm23["foundationg_hcg2"].ToString() + "','" + odrm23["foundationg_zmgk2"].ToString() + "','" + odrm23["foundationg_cmgk2"].ToString() + "','" + odrm23["foundationg_hcg3"].ToString() + "','" + odrm23["foundationg_zmgk3"].ToString() + "','" + odrm23["foundationg_cmgk3"].ToString() + "','" + odrm23["foundationg_hcg4"].ToString() + "','" + odrm23["foundationg_zmgk4"].ToString() + "','" + odrm23["foundationg_cmgk4"].ToString() + "','" + odrm23["foundationg_hcg5"].ToString() + "','" + odrm23["foundationg_zmgk5"].ToString() + "','" + odrm23["foundationg_cmgk5"].ToString() + "','" + odrm23["foundationg_hcg6"].ToString() + "','" + odrm23["foundationg_zmgk6"].ToString() + "','" + odrm23["foundationg_cmgk6"].ToString() + "','" + odrm23["foundationg_hcg7"].ToString() + "','" + odrm23["foundationg_zmgk7"].ToString() + "','" + odrm23["foundationg_cmgk7"].ToString() + "','" + odrm23["foundationg_hcg8"].ToString() + "','" + odrm23["foundationg_zmgk8"].ToString() + "','" + odrm23["foundationg_cmgk8"].ToString() + "','" + odrm23["foundationg_hcg9"].ToString() + "','" + odrm23["foundationg_zmgk9"].ToString() + "','" + odrm23["foundationg_cmgk9"].ToString() + "','" + odrm23["foundationg_hcg10"].ToString() + "','" + odrm23["foundationg_zmgk10"].ToString() + "','" + odrm23["foundationg_cmgk10"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err22.Fill(dsleg23, "foundation_jcgkcc");
                    condulic.Close();
                }
                odrm23.Close();
                shijiecon23.Close();
                text1 += "基础根开及尺寸信息导入成功\n";


                //板式直柱基础
                OleDbConnection shijiecon25 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd24 = new OleDbCommand("Select * from foundation_bszzjc", shijiecon25);
                shijiecon25.Open();
                OleDbDataReader odrm25 = addd24.ExecuteReader();

                while (odrm25.Read())
                {
                    System.Data.DataSet dsleg25 = new DataSet();
                    OleDbDataAdapter err24 = new OleDbDataAdapter("insert into foundation_bszzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm25["towermessage_no"].ToString() + "','" + odrm25["foundation_tower"].ToString() + "','" + odrm25["foundation_type"].ToString() + "'," + odrm25["foundation_zlsjc"]?.ToString() + ",'" + odrm25["foundation_cltjjcsl"].ToString() + "','" + odrm25["foundation_lntqddj"].ToString() + "','" + odrm25["foundation_xljczxgk"].ToString() + "','" + odrm25["foundation_jslx"].ToString() + "','" + odrm25["foundation_zzkd"].ToString() + "','" + odrm25["foundation_zzgd"].ToString() + "','" + odrm25["foundation_zzlt"].ToString() + "','" + odrm25["foundation_blc"].ToString() + "','" + odrm25["foundation_tjsl"].ToString() + "','" + odrm25["foundation_zzzjgg"].ToString() + "','" + odrm25["foundation_zzzjzj"].ToString() + "','" + odrm25["foundation_tjzjgg"].ToString() + "','" + odrm25["foundation_tjzjzj"].ToString() + "','" + odrm25["foundation_dbzjgg"].ToString() + "','" + odrm25["foundation_dbzjzj"].ToString() + "','" + odrm25["foundation_jcgksl"].ToString() + "','" + odrm25["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err24.Fill(dsleg25, "foundation_bszzjc");
                    condulic.Close();
                }
                odrm25.Close();
                shijiecon25.Close();
                text1 += "板式直柱基础信息导入成功\n";

                //板式斜柱基础
                OleDbConnection shijiecon27 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd26 = new OleDbCommand("Select * from foundation_bsxzjc", shijiecon27);
                shijiecon27.Open();
                OleDbDataReader odrm27 = addd26.ExecuteReader();

                while (odrm27.Read())
                {
                    System.Data.DataSet dsleg27 = new DataSet();
                    OleDbDataAdapter err26 = new OleDbDataAdapter("insert into foundation_bsxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + odrm27["towermessage_no"].ToString() + "','" + odrm27["foundation_tower"].ToString() + "','" + odrm27["foundation_type"].ToString() + "'," + odrm27["foundation_zlsjc"]?.ToString() + ",'" + odrm27["foundation_cltjjcsl"].ToString() + "','" + odrm27["foundation_lntqddj"].ToString() + "','" + odrm27["foundation_xljczxgk"].ToString() + "','" + odrm27["foundation_jslx"].ToString() + "','" + odrm27["foundation_zzkd"].ToString() + "','" + odrm27["foundation_zzgd"].ToString() + "','" + odrm27["foundation_zzlt"].ToString() + "','" + odrm27["foundation_blc"].ToString() + "','" + odrm27["foundation_tjsl"].ToString() + "','" + odrm27["foundation_zzzjgg"].ToString() + "','" + odrm27["foundation_zzzjzj"].ToString() + "','" + odrm27["foundation_tjzjgg"].ToString() + "','" + odrm27["foundation_tjzjzj"].ToString() + "','" + odrm27["foundation_dbzjgg"].ToString() + "','" + odrm27["foundation_dbzjzj"].ToString() + "','" + odrm27["foundation_jcgksl"].ToString() + "','" + odrm27["foundation_zjjd"].ToString() + "','" + odrm27["foundation_jggz"].ToString() + "','" + odrm27["foundation_jgzk"].ToString() + "','" + odrm27["foundation_jgzh"].ToString() + "','" + odrm27["foundation_jgsc"].ToString() + "','" + odrm27["foundation_jgzx"].ToString() + "','" + odrm27["foundation_jgmj"].ToString() + "','" + odrm27["foundation_zj"].ToString() + "','" + odrm27["foundation_sl"].ToString() + "','" + odrm27["foundation_pl"].ToString() + "','" + odrm27["foundation_msdj"].ToString() + "','" + odrm27["foundation_mszj"].ToString() + "','" + odrm27["foundation_ttzmpd"].ToString() + "','" + odrm27["foundation_ttcmpd"].ToString() + "','" + odrm27["foundation_ttzchd"].ToString() + "','" + odrm27["foundation_ttzczx"].ToString() + "','" + odrm27["foundation_ljfs"].ToString() + "','" + odrm27["foundation_ttskkzmk"].ToString() + "','" + odrm27["foundation_ttskkcmk"].ToString() + "','" + odrm27["foundation_ttg"].ToString() + "','" + odrm27["foundation_ttzmgk"].ToString() + "','" + odrm27["foundation_ttcmgk"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err26.Fill(dsleg27, "foundation_bsxzjc");
                    condulic.Close();
                }
                odrm27.Close();
                shijiecon27.Close();
                text1 += "板式斜柱基础信息导入成功\n";

                //板式直柱下沉式基础
                OleDbConnection shijiecon29 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd28 = new OleDbCommand("Select * from foundation_bszzxcsjc", shijiecon29);
                shijiecon29.Open();
                OleDbDataReader odrm29 = addd28.ExecuteReader();

                while (odrm29.Read())
                {
                    System.Data.DataSet dsleg29 = new DataSet();
                    OleDbDataAdapter err28 = new OleDbDataAdapter("insert into foundation_bszzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm29["towermessage_no"].ToString() + "','" + odrm29["foundation_jcttwz"].ToString() + "','" + odrm29["foundation_jcszspdjsqj"].ToString() + "','" + odrm29["foundation_jcdbybzjl"].ToString() + "','" + odrm29["foundation_spfxyxlfx"].ToString() + "','" + odrm29["foundation_zzqxfxyspfx"].ToString() + "','" + odrm29["foundation_tower"].ToString() + "','" + odrm29["foundation_type"].ToString() + "'," + odrm29["foundation_zlsjc"]?.ToString() + ",'" + odrm29["foundation_cltjjcsl"].ToString() + "','" + odrm29["foundation_lntqddj"].ToString() + "','" + odrm29["foundation_xljczxgk"].ToString() + "','" + odrm29["foundation_jslx"].ToString() + "','" + odrm29["foundation_zzkd"].ToString() + "','" + odrm29["foundation_zzgd"].ToString() + "','" + odrm29["foundation_zzlt"].ToString() + "','" + odrm29["foundation_blc"].ToString() + "','" + odrm29["foundation_tjsl"].ToString() + "','" + odrm29["foundation_zzzjgg"].ToString() + "','" + odrm29["foundation_zzzjzj"].ToString() + "','" + odrm29["foundation_tjzjgg"].ToString() + "','" + odrm29["foundation_tjzjzj"].ToString() + "','" + odrm29["foundation_dbzjgg"].ToString() + "','" + odrm29["foundation_dbzjzj"].ToString() + "','" + odrm29["foundation_jcgksl"].ToString() + "','" + odrm29["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err28.Fill(dsleg29, "foundation_bszzxcsjc");
                    condulic.Close();
                }
                odrm29.Close();
                shijiecon29.Close();
                text1 += "板式直柱下沉式基础信息导入成功\n";

                //板式斜柱下沉式基础
                OleDbConnection shijiecon31 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd30 = new OleDbCommand("Select * from foundation_bsxzxcsjc", shijiecon31);
                shijiecon31.Open();
                OleDbDataReader odrm31 = addd30.ExecuteReader();

                while (odrm31.Read())
                {
                    System.Data.DataSet dsleg31 = new DataSet();
                    OleDbDataAdapter err30 = new OleDbDataAdapter("insert into foundation_bsxzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + odrm31["towermessage_no"].ToString() + "','" + odrm31["foundation_jcttwz"].ToString() + "','" + odrm31["foundation_jcszspdjsqj"].ToString() + "','" + odrm31["foundation_jcdbybzjl"].ToString() + "','" + odrm31["foundation_spfxyxlfx"].ToString() + "','" + odrm31["foundation_zzqxfxyspfx"].ToString() + "','" + odrm31["foundation_tower"].ToString() + "','" + odrm31["foundation_type"].ToString() + "'," + odrm31["foundation_zlsjc"]?.ToString() + ",'" + odrm31["foundation_cltjjcsl"].ToString() + "','" + odrm31["foundation_lntqddj"].ToString() + "','" + odrm31["foundation_xljczxgk"].ToString() + "','" + odrm31["foundation_jslx"].ToString() + "','" + odrm31["foundation_zzkd"].ToString() + "','" + odrm31["foundation_zzgd"].ToString() + "','" + odrm31["foundation_zzlt"].ToString() + "','" + odrm31["foundation_blc"].ToString() + "','" + odrm31["foundation_tjsl"].ToString() + "','" + odrm31["foundation_zzzjgg"].ToString() + "','" + odrm31["foundation_zzzjzj"].ToString() + "','" + odrm31["foundation_tjzjgg"].ToString() + "','" + odrm31["foundation_tjzjzj"].ToString() + "','" + odrm31["foundation_dbzjgg"].ToString() + "','" + odrm31["foundation_dbzjzj"].ToString() + "','" + odrm31["foundation_jcgksl"].ToString() + "','" + odrm31["foundation_zjjd"].ToString() + "','" + odrm31["foundation_jggz"].ToString() + "','" + odrm31["foundation_jgzk"].ToString() + "','" + odrm31["foundation_jgzh"].ToString() + "','" + odrm31["foundation_jgsc"].ToString() + "','" + odrm31["foundation_jgzx"].ToString() + "','" + odrm31["foundation_jgmj"].ToString() + "','" + odrm31["foundation_zj"].ToString() + "','" + odrm31["foundation_sl"].ToString() + "','" + odrm31["foundation_pl"].ToString() + "','" + odrm31["foundation_msdj"].ToString() + "','" + odrm31["foundation_mszj"].ToString() + "','" + odrm31["foundation_ttzmpd"].ToString() + "','" + odrm31["foundation_ttcmpd"].ToString() + "','" + odrm31["foundation_ttzchd"].ToString() + "','" + odrm31["foundation_ttzczx"].ToString() + "','" + odrm31["foundation_ljfs"].ToString() + "','" + odrm31["foundation_ttskkzmk"].ToString() + "','" + odrm31["foundation_ttskkcmk"].ToString() + "','" + odrm31["foundation_ttg"].ToString() + "','" + odrm31["foundation_ttzmgk"].ToString() + "','" + odrm31["foundation_ttcmgk"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err30.Fill(dsleg31, "foundation_bsxzxcsjc");
                    condulic.Close();
                }
                odrm31.Close();
                shijiecon31.Close();
                text1 += "板式斜柱下沉式基础信息导入成功\n";

                //板式斜柱地栓
                OleDbConnection shijiecon33 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd32 = new OleDbCommand("Select * from foundation_bsxzdssjc", shijiecon33);
                shijiecon33.Open();
                OleDbDataReader odrm33 = addd32.ExecuteReader();

                while (odrm33.Read())
                {
                    System.Data.DataSet dsleg33 = new DataSet();
                    OleDbDataAdapter err32 = new OleDbDataAdapter("insert into foundation_bsxzdssjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm33["towermessage_no"].ToString() + "','" + odrm33["foundation_tower"].ToString() + "','" + odrm33["foundation_type"].ToString() + "'," + odrm33["foundation_zlsjc"]?.ToString() + ",'" + odrm33["foundation_cltjjcsl"].ToString() + "','" + odrm33["foundation_lntqddj"].ToString() + "','" + odrm33["foundation_xljczxgk"].ToString() + "','" + odrm33["foundation_ttzmpd"].ToString() + "','" + odrm33["foundation_ttcmpd"].ToString() + "','" + odrm33["foundation_jslx"].ToString() + "','" + odrm33["foundation_zzkd"].ToString() + "','" + odrm33["foundation_zzgd"].ToString() + "','" + odrm33["foundation_zzlt"].ToString() + "','" + odrm33["foundation_blc"].ToString() + "','" + odrm33["foundation_tjsl"].ToString() + "','" + odrm33["foundation_zzzjgg"].ToString() + "','" + odrm33["foundation_zzzjzj"].ToString() + "','" + odrm33["foundation_tjzjgg"].ToString() + "','" + odrm33["foundation_tjzjzj"].ToString() + "','" + odrm33["foundation_dbzjgg"].ToString() + "','" + odrm33["foundation_dbzjzj"].ToString() + "','" + odrm33["foundation_jcgksl"].ToString() + "','" + odrm33["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err32.Fill(dsleg33, "foundation_bsxzdssjc");
                    condulic.Close();
                }
                odrm33.Close();
                shijiecon33.Close();
                text1 += "板式斜柱地栓式基础信息导入成功\n";


                //板式斜柱L地栓
                //板式斜柱地栓式基础信息导入
                OleDbConnection shijiecon35 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd34 = new OleDbCommand("Select * from foundation_bsxzdssjc", shijiecon35);
                shijiecon35.Open();
                OleDbDataReader odrm35 = addd34.ExecuteReader();

                while (odrm35.Read())
                {
                    System.Data.DataSet dsleg35 = new DataSet();
                    OleDbDataAdapter err34 = new OleDbDataAdapter("insert into foundation_bsxzdssjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm35["towermessage_no"].ToString() + "','" + odrm35["foundation_tower"].ToString() + "','" + odrm35["foundation_type"].ToString() + "'," + odrm35["foundation_zlsjc"]?.ToString() + ",'" + odrm35["foundation_cltjjcsl"].ToString() + "','" + odrm35["foundation_lntqddj"].ToString() + "','" + odrm35["foundation_xljczxgk"].ToString() + "','" + odrm35["foundation_ttzmpd"].ToString() + "','" + odrm35["foundation_ttcmpd"].ToString() + "','" + odrm35["foundation_jslx"].ToString() + "','" + odrm35["foundation_zzkd"].ToString() + "','" + odrm35["foundation_zzgd"].ToString() + "','" + odrm35["foundation_zzlt"].ToString() + "','" + odrm35["foundation_blc"].ToString() + "','" + odrm35["foundation_tjsl"].ToString() + "','" + odrm35["foundation_zzzjgg"].ToString() + "','" + odrm35["foundation_zzzjzj"].ToString() + "','" + odrm35["foundation_tjzjgg"].ToString() + "','" + odrm35["foundation_tjzjzj"].ToString() + "','" + odrm35["foundation_dbzjgg"].ToString() + "','" + odrm35["foundation_dbzjzj"].ToString() + "','" + odrm35["foundation_jcgksl"].ToString() + "','" + odrm35["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err34.Fill(dsleg35, "foundation_bsxzdssjc");
                    condulic.Close();
                }
                odrm35.Close();
                shijiecon35.Close();
                text1 += "板式斜柱地栓式基础信息导入成功\n";


                ////岩石地面重力式
                OleDbConnection shijiecon37 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd36 = new OleDbCommand("Select * from foundation_ysdmzlsjc", shijiecon37);
                shijiecon37.Open();
                OleDbDataReader odrm37 = addd36.ExecuteReader();

                while (odrm37.Read())
                {
                    System.Data.DataSet dsleg37 = new DataSet();
                    OleDbDataAdapter err36 = new OleDbDataAdapter("insert into foundation_ysdmzlsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_yslb,foundation_ysfhcd,transmission_no) VALUES ('" + odrm37["towermessage_no"].ToString() + "','" + odrm37["foundation_tower"].ToString() + "','" + odrm37["foundation_type"].ToString() + "'," + odrm37["foundation_zlsjc"]?.ToString() + ",'" + odrm37["foundation_cltjjcsl"].ToString() + "','" + odrm37["foundation_lntqddj"].ToString() + "','" + odrm37["foundation_xljczxgk"].ToString() + "','" + odrm37["foundation_jslx"].ToString() + "','" + odrm37["foundation_zzkd"].ToString() + "','" + odrm37["foundation_zzgd"].ToString() + "','" + odrm37["foundation_zzlt"].ToString() + "','" + odrm37["foundation_blc"].ToString() + "','" + odrm37["foundation_tjsl"].ToString() + "','" + odrm37["foundation_zzzjgg"].ToString() + "','" + odrm37["foundation_zzzjzj"].ToString() + "','" + odrm37["foundation_jcgksl"].ToString() + "','" + odrm37["foundation_zjjd"].ToString() + "','" + odrm37["foundation_yslb"].ToString() + "','" + odrm37["foundation_ysfhcd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err36.Fill(dsleg37, "foundation_ysdmzlsjc");
                    condulic.Close();
                }
                odrm37.Close();
                shijiecon37.Close();
                text1 += "岩石地面重力式基础信息导入成功\n";

                ////全掏挖式基础
                OleDbConnection shijiecon39 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd38 = new OleDbCommand("Select * from foundation_qtwjc", shijiecon39);
                shijiecon39.Open();
                OleDbDataReader odrm39 = addd38.ExecuteReader();

                while (odrm39.Read())
                {
                    System.Data.DataSet dsleg39 = new DataSet();
                    OleDbDataAdapter err38 = new OleDbDataAdapter("insert into foundation_qtwjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm39["towermessage_no"].ToString() + "','" + odrm39["foundation_tower"].ToString() + "','" + odrm39["foundation_type"].ToString() + "'," + odrm39["foundation_zlsjc"]?.ToString() + ",'" + odrm39["foundation_cltjjcsl"].ToString() + "','" + odrm39["foundation_lntqddj"].ToString() + "','" + odrm39["foundation_xljczxgk"].ToString() + "','" + odrm39["foundation_jslx"].ToString() + "','" + odrm39["foundation_zzkd"].ToString() + "','" + odrm39["foundation_zzgd"].ToString() + "','" + odrm39["foundation_zzlt"].ToString() + "','" + odrm39["foundation_blc"].ToString() + "','" + odrm39["foundation_kdkd"].ToString() + "','" + odrm39["foundation_kdgd"].ToString() + "','" + odrm39["foundation_rdts"].ToString() + "','" + odrm39["foundation_dbyzgd"].ToString() + "','" + odrm39["foundation_ltxz"].ToString() + "','" + odrm39["foundation_zzzjgg"].ToString() + "','" + odrm39["foundation_zzzjzj"].ToString() + "','" + odrm39["foundation_jcgksl"].ToString() + "','" + odrm39["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err38.Fill(dsleg39, "foundation_qtwjc");
                    condulic.Close();
                }
                odrm39.Close();
                shijiecon39.Close();
                text1 += "全掏挖基础信息导入成功\n";

                ////半掏挖直柱基础
                OleDbConnection shijiecon41 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd40 = new OleDbCommand("Select * from foundation_btwzzjc", shijiecon41);
                shijiecon41.Open();
                OleDbDataReader odrm41 = addd40.ExecuteReader();

                while (odrm41.Read())
                {
                    System.Data.DataSet dsleg41 = new DataSet();
                    OleDbDataAdapter err40 = new OleDbDataAdapter("insert into foundation_btwzzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm41["towermessage_no"].ToString() + "','" + odrm41["foundation_tower"].ToString() + "','" + odrm41["foundation_type"].ToString() + "'," + odrm41["foundation_zlsjc"]?.ToString() + ",'" + odrm41["foundation_cltjjcsl"].ToString() + "','" + odrm41["foundation_lntqddj"].ToString() + "','" + odrm41["foundation_xljczxgk"].ToString() + "','" + odrm41["foundation_jslx"].ToString() + "','" + odrm41["foundation_zzkd"].ToString() + "','" + odrm41["foundation_zzgd"].ToString() + "','" + odrm41["foundation_zzlt"].ToString() + "','" + odrm41["foundation_blc"].ToString() + "','" + odrm41["foundation_dbsyzzj"].ToString() + "','" + odrm41["foundation_dbsyzgd"].ToString() + "','" + odrm41["foundation_kdkd"].ToString() + "','" + odrm41["foundation_kdgd"].ToString() + "','" + odrm41["foundation_rdts"].ToString() + "','" + odrm41["foundation_dbyzgd"].ToString() + "','" + odrm41["foundation_ltxz"].ToString() + "','" + odrm41["foundation_zzzjgg"].ToString() + "','" + odrm41["foundation_zzzjzj"].ToString() + "','" + odrm41["foundation_jcgksl"].ToString() + "','" + odrm41["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err40.Fill(dsleg41, "foundation_btwzzjc");
                    condulic.Close();
                }
                odrm41.Close();
                shijiecon41.Close();
                text1 += "半掏挖直柱基础信息导入成功\n";

                ////半掏挖斜柱基础
                OleDbConnection shijiecon43 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd42 = new OleDbCommand("Select * from foundation_btwxzjc", shijiecon43);
                shijiecon43.Open();
                OleDbDataReader odrm43 = addd42.ExecuteReader();

                while (odrm43.Read())
                {
                    System.Data.DataSet dsleg43 = new DataSet();
                    OleDbDataAdapter err42 = new OleDbDataAdapter("insert into foundation_btwxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + odrm43["towermessage_no"].ToString() + "','" + odrm43["foundation_tower"].ToString() + "','" + odrm43["foundation_type"].ToString() + "'," + odrm43["foundation_zlsjc"]?.ToString() + ",'" + odrm43["foundation_cltjjcsl"].ToString() + "','" + odrm43["foundation_lntqddj"].ToString() + "','" + odrm43["foundation_xljczxgk"].ToString() + "','" + odrm43["foundation_jslx"].ToString() + "','" + odrm43["foundation_zzkd"].ToString() + "','" + odrm43["foundation_zzgd"].ToString() + "','" + odrm43["foundation_zzlt"].ToString() + "','" + odrm43["foundation_blc"].ToString() + "','" + odrm43["foundation_dbsyzzj"].ToString() + "','" + odrm43["foundation_dbsyzgd"].ToString() + "','" + odrm43["foundation_kdkd"].ToString() + "','" + odrm43["foundation_kdgd"].ToString() + "','" + odrm43["foundation_rdts"].ToString() + "','" + odrm43["foundation_dbyzgd"].ToString() + "','" + odrm43["foundation_ltxz"].ToString() + "','" + odrm43["foundation_zzzjgg"].ToString() + "','" + odrm43["foundation_zzzjzj"].ToString() + "','" + odrm43["foundation_jcgksl"].ToString() + "','" + odrm43["foundation_zjjd"].ToString() + "','" + odrm43["foundation_jggz"].ToString() + "','" + odrm43["foundation_jgzk"].ToString() + "','" + odrm43["foundation_jgzh"].ToString() + "','" + odrm43["foundation_jgsc"].ToString() + "','" + odrm43["foundation_jgzx"].ToString() + "','" + odrm43["foundation_jgmj"].ToString() + "','" + odrm43["foundation_zj"].ToString() + "','" + odrm43["foundation_sl"].ToString() + "','" + odrm43["foundation_pl"].ToString() + "','" + odrm43["foundation_msdj"].ToString() + "','" + odrm43["foundation_mszj"].ToString() + "','" + odrm43["foundation_ttzmpd"].ToString() + "','" + odrm43["foundation_ttcmpd"].ToString() + "','" + odrm43["foundation_ttzchd"].ToString() + "','" + odrm43["foundation_ttzczx"].ToString() + "','" + odrm43["foundation_ljfs"].ToString() + "','" + odrm43["foundation_ttskkzmk"].ToString() + "','" + odrm43["foundation_ttskkcmk"].ToString() + "','" + odrm43["foundation_ttg"].ToString() + "','" + odrm43["foundation_ttzmgk"].ToString() + "','" + odrm43["foundation_ttcmgk"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err42.Fill(dsleg43, "foundation_btwxzjc");
                    condulic.Close();
                }
                odrm43.Close();
                shijiecon43.Close();
                text1 += "半掏挖斜柱基础信息导入成功\n";


                //全掏（戈壁碎石土）
                OleDbConnection shijiecon45 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd44 = new OleDbCommand("Select * from foundation_qtwjc_gbsst", shijiecon45);
                shijiecon45.Open();
                OleDbDataReader odrm45 = addd44.ExecuteReader();

                while (odrm45.Read())
                {
                    System.Data.DataSet dsleg45 = new DataSet();
                    OleDbDataAdapter err44 = new OleDbDataAdapter("insert into foundation_qtwjc_gbsst(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_sstdzt,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm45["towermessage_no"].ToString() + "','" + odrm45["foundation_tower"].ToString() + "','" + odrm45["foundation_type"].ToString() + "'," + odrm45["foundation_zlsjc"]?.ToString() + ",'" + odrm45["foundation_sstdzt"].ToString() + "','" + odrm45["foundation_cltjjcsl"].ToString() + "','" + odrm45["foundation_lntqddj"].ToString() + "','" + odrm45["foundation_xljczxgk"].ToString() + "','" + odrm45["foundation_jslx"].ToString() + "','" + odrm45["foundation_zzkd"].ToString() + "','" + odrm45["foundation_zzgd"].ToString() + "','" + odrm45["foundation_zzlt"].ToString() + "','" + odrm45["foundation_blc"].ToString() + "','" + odrm45["foundation_kdkd"].ToString() + "','" + odrm45["foundation_kdgd"].ToString() + "','" + odrm45["foundation_rdts"].ToString() + "','" + odrm45["foundation_dbyzgd"].ToString() + "','" + odrm45["foundation_ltxz"].ToString() + "','" + odrm45["foundation_zzzjgg"].ToString() + "','" + odrm45["foundation_zzzjzj"].ToString() + "','" + odrm45["foundation_jcgksl"].ToString() + "','" + odrm45["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err44.Fill(dsleg45, "foundation_qtwjc_gbsst");
                    condulic.Close();
                }
                odrm45.Close();
                shijiecon45.Close();
                text1 += "全掏挖基础(戈壁碎石土)信息导入成功\n";


                ////岩石嵌固
                OleDbConnection shijiecon47 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd46 = new OleDbCommand("Select * from foundation_ysqgjc", shijiecon47);
                shijiecon47.Open();
                OleDbDataReader odrm47 = addd46.ExecuteReader();

                while (odrm47.Read())
                {
                    System.Data.DataSet dsleg47 = new DataSet();
                    OleDbDataAdapter err46 = new OleDbDataAdapter("insert into foundation_ysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_ltxz,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm47["towermessage_no"].ToString() + "','" + odrm47["foundation_tower"].ToString() + "','" + odrm47["foundation_type"].ToString() + "'," + odrm47["foundation_zlsjc"]?.ToString() + ",'" + odrm47["foundation_cltjjcsl"].ToString() + "','" + odrm47["foundation_lntqddj"].ToString() + "','" + odrm47["foundation_xljczxgk"].ToString() + "','" + odrm47["foundation_jslx"].ToString() + "','" + odrm47["foundation_jdzj"].ToString() + "','" + odrm47["foundation_jdzj1"].ToString() + "','" + odrm47["foundation_jcsm"].ToString() + "','" + odrm47["foundation_jclt"].ToString() + "','" + odrm47["foundation_ltxz"].ToString() + "','" + odrm47["foundation_jcgksl"].ToString() + "','" + odrm47["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err46.Fill(dsleg47, "foundation_ysqgjc");
                    condulic.Close();
                }
                odrm47.Close();
                shijiecon47.Close();
                text1 += "岩石嵌固基础信息导入成功\n";

                ////岩石嵌固高柱
                OleDbConnection shijiecon49 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd48 = new OleDbCommand("Select * from foundation_ysqggzjc", shijiecon49);
                shijiecon49.Open();
                OleDbDataReader odrm49 = addd48.ExecuteReader();

                while (odrm49.Read())
                {
                    System.Data.DataSet dsleg49 = new DataSet();
                    OleDbDataAdapter err48 = new OleDbDataAdapter("insert into foundation_ysqggzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_blc,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm49["towermessage_no"].ToString() + "','" + odrm49["foundation_tower"].ToString() + "','" + odrm49["foundation_type"].ToString() + "'," + odrm49["foundation_zlsjc"]?.ToString() + ",'" + odrm49["foundation_cltjjcsl"].ToString() + "','" + odrm49["foundation_lntqddj"].ToString() + "','" + odrm49["foundation_xljczxgk"].ToString() + "','" + odrm49["foundation_jslx"].ToString() + "','" + odrm49["foundation_jdzj"].ToString() + "','" + odrm49["foundation_jdzj1"].ToString() + "','" + odrm49["foundation_jcsm"].ToString() + "','" + odrm49["foundation_jclt"].ToString() + "','" + odrm49["foundation_blc"].ToString() + "','" + odrm49["foundation_ltxz"].ToString() + "','" + odrm49["foundation_zzzjgg"].ToString() + "','" + odrm49["foundation_zzzjzj"].ToString() + "','" + odrm49["foundation_jcgksl"].ToString() + "','" + odrm49["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err48.Fill(dsleg49, "foundation_ysqggzjc");
                    condulic.Close();
                }
                odrm49.Close();
                shijiecon49.Close();
                text1 += "岩石嵌固高柱基础信息导入成功\n";


                ////岩石掏挖
                OleDbConnection shijiecon51 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd50 = new OleDbCommand("Select * from foundation_twxysqgjc", shijiecon51);
                shijiecon51.Open();
                OleDbDataReader odrm51 = addd50.ExecuteReader();

                while (odrm51.Read())
                {
                    System.Data.DataSet dsleg51 = new DataSet();
                    OleDbDataAdapter err50 = new OleDbDataAdapter("insert into foundation_twxysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm51["towermessage_no"].ToString() + "','" + odrm51["foundation_tower"].ToString() + "','" + odrm51["foundation_type"].ToString() + "'," + odrm51["foundation_zlsjc"]?.ToString() + ",'" + odrm51["foundation_cltjjcsl"].ToString() + "','" + odrm51["foundation_lntqddj"].ToString() + "','" + odrm51["foundation_xljczxgk"].ToString() + "','" + odrm51["foundation_jslx"].ToString() + "','" + odrm51["foundation_zzkd"].ToString() + "','" + odrm51["foundation_zzgd"].ToString() + "','" + odrm51["foundation_zzlt"].ToString() + "','" + odrm51["foundation_blc"].ToString() + "','" + odrm51["foundation_kdkd"].ToString() + "','" + odrm51["foundation_kdgd"].ToString() + "','" + odrm51["foundation_rdts"].ToString() + "','" + odrm51["foundation_dbyzgd"].ToString() + "','" + odrm51["foundation_ltxz"].ToString() + "','" + odrm51["foundation_zzzjgg"].ToString() + "','" + odrm51["foundation_zzzjzj"].ToString() + "','" + odrm51["foundation_jcgksl"].ToString() + "','" + odrm51["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err50.Fill(dsleg51, "foundation_twxysqgjc");
                    condulic.Close();
                }
                odrm51.Close();
                shijiecon51.Close();
                text1 += "掏挖型岩石嵌固基础信息导入成功\n";


                ////岩石直锚
                OleDbConnection shijiecon53 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd52 = new OleDbCommand("Select * from foundation_yszmjc", shijiecon53);
                shijiecon53.Open();
                OleDbDataReader odrm53 = addd52.ExecuteReader();

                while (odrm53.Read())
                {
                    System.Data.DataSet dsleg53 = new DataSet();
                    OleDbDataAdapter err52 = new OleDbDataAdapter("insert into foundation_yszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_mkzj,foundation_mksd,foundation_ffhchd,foundation_ffhckd,foundation_ffhcsg,foundation_mjjkdjl,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + odrm53["towermessage_no"].ToString() + "','" + odrm53["foundation_tower"].ToString() + "','" + odrm53["foundation_type"].ToString() + "'," + odrm53["foundation_zlsjc"]?.ToString() + ",'" + odrm53["foundation_cltjjcsl"].ToString() + "','" + odrm53["foundation_lntqddj"].ToString() + "','" + odrm53["foundation_xljczxgk"].ToString() + "','" + odrm53["foundation_jslx"].ToString() + "','" + odrm53["foundation_mkzj"].ToString() + "','" + odrm53["foundation_mksd"].ToString() + "','" + odrm53["foundation_ffhchd"].ToString() + "','" + odrm53["foundation_ffhckd"].ToString() + "','" + odrm53["foundation_ffhcsg"].ToString() + "','" + odrm53["foundation_mjjkdjl"].ToString() + "','" + odrm53["foundation_jcgksl"].ToString() + "','" + odrm53["foundation_zjjd"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err52.Fill(dsleg53, "foundation_yszmjc");
                    condulic.Close();
                }
                odrm53.Close();
                shijiecon53.Close();
                text1 += "岩石直锚基础信息导入成功\n";


                ////承台式岩石锚杆
                OleDbConnection shijiecon55 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd54 = new OleDbCommand("Select * from foundation_ctsyszmjc", shijiecon55);
                shijiecon55.Open();
                OleDbDataReader odrm55 = addd54.ExecuteReader();

                while (odrm55.Read())
                {
                    System.Data.DataSet dsleg55 = new DataSet();
                    OleDbDataAdapter err54 = new OleDbDataAdapter("insert into foundation_ctsyszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_ysfhcd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzpy,foundation_ctkd,foundation_ctgd,foundation_mksl,foundation_mkzj,foundation_mksd,foundation_mkjj,foundation_zzbhc,foundation_ctbhc,foundation_zzlt,foundation_mjbhc,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_xljczxgk,transmission_no) VALUES ('" + odrm55["towermessage_no"].ToString() + "','" + odrm55["foundation_tower"].ToString() + "','" + odrm55["foundation_type"].ToString() + "'," + odrm55["foundation_zlsjc"]?.ToString() + ",'" + odrm55["foundation_cltjjcsl"].ToString() + "','" + odrm55["foundation_lntqddj"].ToString() + "','" + odrm55["foundation_ysfhcd"].ToString() + "','" + odrm55["foundation_jslx"].ToString() + "','" + odrm55["foundation_zzkd"].ToString() + "','" + odrm55["foundation_zzgd"].ToString() + "','" + odrm55["foundation_zzpy"].ToString() + "','" + odrm55["foundation_ctkd"].ToString() + "','" + odrm55["foundation_ctgd"].ToString() + "','" + odrm55["foundation_mksl"].ToString() + "','" + odrm55["foundation_mkzj"].ToString() + "','" + odrm55["foundation_mksd"].ToString() + "','" + odrm55["foundation_mkjj"].ToString() + "','" + odrm55["foundation_zzbhc"].ToString() + "','" + odrm55["foundation_ctbhc"].ToString() + "','" + odrm55["foundation_zzlt"].ToString() + "','" + odrm55["foundation_mjbhc"].ToString() + "','" + odrm55["foundation_zzzjgg"].ToString() + "','" + odrm55["foundation_zzzjzj"].ToString() + "','" + odrm55["foundation_tjzjgg"].ToString() + "','" + odrm55["foundation_tjzjzj"].ToString() + "','" + odrm55["foundation_dbzjgg"].ToString() + "','" + odrm55["foundation_dbzjzj"].ToString() + "','" + odrm55["foundation_jcgksl"].ToString() + "','" + odrm55["foundation_zjjd"].ToString() + "','" + odrm55["foundation_xljczxgk"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err54.Fill(dsleg55, "foundation_ctsyszmjc");
                    condulic.Close();
                }
                odrm55.Close();
                shijiecon55.Close();
                text1 += "承台式岩石直锚基础信息导入成功\n";


                //单桩
                OleDbConnection shijiecon57 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd56 = new OleDbCommand("Select * from foundation_dz", shijiecon57);
                shijiecon57.Open();
                OleDbDataReader odrm57 = addd56.ExecuteReader();

                while (odrm57.Read())
                {
                    System.Data.DataSet dsleg57 = new DataSet();
                    OleDbDataAdapter err56 = new OleDbDataAdapter("insert into foundation_dz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + odrm57["towermessage_no"].ToString() + "','" + odrm57["foundation_tower"].ToString() + "','" + odrm57["foundation_type"].ToString() + "'," + odrm57["foundation_zlsjc"]?.ToString() + ",'" + odrm57["foundation_cltjjcsl"].ToString() + "','" + odrm57["foundation_hsxs"].ToString() + "','" + odrm57["foundation_lntqddj"].ToString() + "','" + odrm57["foundation_zclx"].ToString() + "','" + odrm57["foundation_xljczxgk"].ToString() + "','" + odrm57["foundation_zzjgg"].ToString() + "','" + odrm57["foundation_zzjzj"].ToString() + "','" + odrm57["foundation_zzjsl"].ToString() + "','" + odrm57["foundation_zgjgg"].ToString() + "','" + odrm57["foundation_zgjzj"].ToString() + "','" + odrm57["foundation_slsvx"].ToString() + "','" + odrm57["foundation_slsvz"].ToString() + "','" + odrm57["foundation_hsgd"].ToString() + "','" + odrm57["foundation_cszjdzs"].ToString() + "','" + odrm57["foundation_cszjdzh"].ToString() + "','" + odrm57["foundation_zdcssd"].ToString() + "','" + odrm57["foundation_zjwzlwx"].ToString() + "','" + odrm57["foundation_zjwzlwz"].ToString() + "','" + odrm57["foundation_jslx"].ToString() + "','" + odrm57["foundation_zj"].ToString() + "','" + odrm57["foundation_zsm"].ToString() + "','" + odrm57["foundation_zbhc"].ToString() + "','" + odrm57["foundation_jclt"].ToString() + "','" + odrm57["foundation_jcgksl"].ToString() + "','" + odrm57["foundation_zjjd"].ToString() + "','" + odrm57["foundation_sfyzjw"].ToString() + "','" + odrm57["foundation_sfydxs"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err56.Fill(dsleg57, "foundation_dz");
                    condulic.Close();
                }
                odrm57.Close();
                shijiecon57.Close();
                text1 += "单桩基础信息导入成功\n";


                ////低承台桩
                OleDbConnection shijiecon59 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd58 = new OleDbCommand("Select * from foundation_dctz", shijiecon59);
                shijiecon59.Open();
                OleDbDataReader odrm59 = addd58.ExecuteReader();

                while (odrm59.Read())
                {
                    System.Data.DataSet dsleg59 = new DataSet();
                    OleDbDataAdapter err58 = new OleDbDataAdapter("insert into foundation_dctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES ('" + odrm59["towermessage_no"].ToString() + "','" + odrm59["foundation_tower"].ToString() + "','" + odrm59["foundation_type"].ToString() + "'," + odrm59["foundation_zlsjc"]?.ToString() + ",'" + odrm59["foundation_cltjjcsl"].ToString() + "','" + odrm59["foundation_hsxs"].ToString() + "','" + odrm59["foundation_lntqddj"].ToString() + "','" + odrm59["foundation_zclx"].ToString() + "','" + odrm59["foundation_xljczxgk"].ToString() + "','" + odrm59["foundation_zzjgg"].ToString() + "','" + odrm59["foundation_zzjzj"].ToString() + "','" + odrm59["foundation_zzjsl"].ToString() + "','" + odrm59["foundation_zgjgg"].ToString() + "','" + odrm59["foundation_zgjzj"].ToString() + "','" + odrm59["foundation_zzjgg1"].ToString() + "','" + odrm59["foundation_zzjzj1"].ToString() + "','" + odrm59["foundation_ctzjgg"].ToString() + "','" + odrm59["foundation_ctzjzj"].ToString() + "','" + odrm59["foundation_zgjgg1"].ToString() + "','" + odrm59["foundation_zgjzj1"].ToString() + "','" + odrm59["foundation_slsvx"].ToString() + "','" + odrm59["foundation_slsvz"].ToString() + "','" + odrm59["foundation_hsgd"].ToString() + "','" + odrm59["foundation_cszjdzs"].ToString() + "','" + odrm59["foundation_cszjdzh"].ToString() + "','" + odrm59["foundation_zdcssd"].ToString() + "','" + odrm59["foundation_zjwzlwx"].ToString() + "','" + odrm59["foundation_zjwzlwz"].ToString() + "','" + odrm59["foundation_tyhntjcm"].ToString() + "','" + odrm59["foundation_zs"].ToString() + "','" + odrm59["foundation_zzxj"].ToString() + "','" + odrm59["foundation_lzkd"].ToString() + "','" + odrm59["foundation_lzgd"].ToString() + "','" + odrm59["foundation_lzbhc"].ToString() + "','" + odrm59["foundation_ctkd"].ToString() + "','" + odrm59["foundation_ctgd"].ToString() + "','" + odrm59["foundation_ctbhc"].ToString() + "','" + odrm59["foundation_jslx"].ToString() + "','" + odrm59["foundation_zj"].ToString() + "','" + odrm59["foundation_zsm"].ToString() + "','" + odrm59["foundation_zbhc"].ToString() + "','" + odrm59["foundation_jclt"].ToString() + "','" + odrm59["foundation_jcgksl"].ToString() + "','" + odrm59["foundation_zjjd"].ToString() + "','" + odrm59["foundation_sfyzjw"].ToString() + "','" + odrm59["foundation_sfydxs"].ToString() + "','" + odrm59["foundation_jssbj"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err58.Fill(dsleg59, "foundation_dctz");
                    condulic.Close();
                }
                odrm59.Close();
                shijiecon59.Close();
                text1 += "低承台桩基础信息导入成功\n";


                ////高承台桩
                OleDbConnection shijiecon61 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd60 = new OleDbCommand("Select * from foundation_gctz", shijiecon61);
                shijiecon61.Open();
                OleDbDataReader odrm61 = addd60.ExecuteReader();

                while (odrm61.Read())
                {
                    System.Data.DataSet dsleg61 = new DataSet();
                    OleDbDataAdapter err60 = new OleDbDataAdapter("insert into foundation_gctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + odrm61["towermessage_no"].ToString() + "','" + odrm61["foundation_tower"].ToString() + "','" + odrm61["foundation_type"].ToString() + "'," + odrm61["foundation_zlsjc"]?.ToString() + ",'" + odrm61["foundation_cltjjcsl"].ToString() + "','" + odrm61["foundation_hsxs"].ToString() + "','" + odrm61["foundation_lntqddj"].ToString() + "','" + odrm61["foundation_zclx"].ToString() + "','" + odrm61["foundation_xljczxgk"].ToString() + "','" + odrm61["foundation_zzjgg"].ToString() + "','" + odrm61["foundation_zzjzj"].ToString() + "','" + odrm61["foundation_zzjsl"].ToString() + "','" + odrm61["foundation_zgjgg"].ToString() + "','" + odrm61["foundation_zgjzj"].ToString() + "','" + odrm61["foundation_zzjgg1"].ToString() + "','" + odrm61["foundation_zzjzj1"].ToString() + "','" + odrm61["foundation_ctzjgg"].ToString() + "','" + odrm61["foundation_ctzjzj"].ToString() + "','" + odrm61["foundation_zgjgg1"].ToString() + "','" + odrm61["foundation_zgjzj1"].ToString() + "','" + odrm61["foundation_slsvx"].ToString() + "','" + odrm61["foundation_slsvz"].ToString() + "','" + odrm61["foundation_hsgd"].ToString() + "','" + odrm61["foundation_cszjdzs"].ToString() + "','" + odrm61["foundation_cszjdzh"].ToString() + "','" + odrm61["foundation_zdcssd"].ToString() + "','" + odrm61["foundation_zjwzlwx"].ToString() + "','" + odrm61["foundation_zjwzlwz"].ToString() + "','" + odrm61["foundation_tyhntjcm"].ToString() + "','" + odrm61["foundation_zs"].ToString() + "','" + odrm61["foundation_zzxj"].ToString() + "','" + odrm61["foundation_lzkd"].ToString() + "','" + odrm61["foundation_lzgd"].ToString() + "','" + odrm61["foundation_lzbhc"].ToString() + "','" + odrm61["foundation_ctkd"].ToString() + "','" + odrm61["foundation_ctgd"].ToString() + "','" + odrm61["foundation_ctbhc"].ToString() + "','" + odrm61["foundation_jslx"].ToString() + "','" + odrm61["foundation_zj"].ToString() + "','" + odrm61["foundation_zsm"].ToString() + "','" + odrm61["foundation_zbhc"].ToString() + "','" + odrm61["foundation_jclt"].ToString() + "','" + odrm61["foundation_jcgksl"].ToString() + "','" + odrm61["foundation_zjjd"].ToString() + "','" + odrm61["foundation_sfyzjw"].ToString() + "','" + odrm61["foundation_sfydxs"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err60.Fill(dsleg61, "foundation_gctz");
                    condulic.Close();
                }
                odrm61.Close();
                shijiecon61.Close();
                text1 += "高承台桩基础信息导入成功\n";


                ////板桩复合直柱基础
                OleDbConnection shijiecon161 = new OleDbConnection(oldmdbpath);
                OleDbCommand addd160 = new OleDbCommand("Select * from foundation_bzfhzz", shijiecon161);
                shijiecon161.Open();
                OleDbDataReader odrm161 = addd160.ExecuteReader();

                while (odrm161.Read())
                {
                    System.Data.DataSet dsleg161 = new DataSet();
                    OleDbDataAdapter err160 = new OleDbDataAdapter("insert into foundation_bzfhzz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES ('" + odrm161["towermessage_no"].ToString() + "','" + odrm161["foundation_tower"].ToString() + "','" + odrm161["foundation_type"].ToString() + "'," + odrm161["foundation_zlsjc"]?.ToString() + ",'" + odrm161["foundation_cltjjcsl"].ToString() + "','" + odrm161["foundation_hsxs"].ToString() + "','" + odrm161["foundation_lntqddj"].ToString() + "','" + odrm161["foundation_zclx"].ToString() + "','" + odrm161["foundation_xljczxgk"].ToString() + "','" + odrm161["foundation_zzjgg"].ToString() + "','" + odrm161["foundation_zzjzj"].ToString() + "','" + odrm161["foundation_zzjsl"].ToString() + "','" + odrm161["foundation_zgjgg"].ToString() + "','" + odrm161["foundation_zgjzj"].ToString() + "','" + odrm161["foundation_zzjgg1"].ToString() + "','" + odrm161["foundation_zzjzj1"].ToString() + "','" + odrm161["foundation_ctzjgg"].ToString() + "','" + odrm161["foundation_ctzjzj"].ToString() + "','" + odrm161["foundation_zgjgg1"].ToString() + "','" + odrm161["foundation_zgjzj1"].ToString() + "','" + odrm161["foundation_slsvx"].ToString() + "','" + odrm161["foundation_slsvz"].ToString() + "','" + odrm161["foundation_hsgd"].ToString() + "','" + odrm161["foundation_cszjdzs"].ToString() + "','" + odrm161["foundation_cszjdzh"].ToString() + "','" + odrm161["foundation_zdcssd"].ToString() + "','" + odrm161["foundation_zjwzlwx"].ToString() + "','" + odrm161["foundation_zjwzlwz"].ToString() + "','" + odrm161["foundation_tyhntjcm"].ToString() + "','" + odrm161["foundation_zs"].ToString() + "','" + odrm161["foundation_zzxj"].ToString() + "','" + odrm161["foundation_lzkd"].ToString() + "','" + odrm161["foundation_lzgd"].ToString() + "','" + odrm161["foundation_lzbhc"].ToString() + "','" + odrm161["foundation_ctkd"].ToString() + "','" + odrm161["foundation_ctgd"].ToString() + "','" + odrm161["foundation_ctbhc"].ToString() + "','" + odrm161["foundation_jslx"].ToString() + "','" + odrm161["foundation_zj"].ToString() + "','" + odrm161["foundation_zsm"].ToString() + "','" + odrm161["foundation_zbhc"].ToString() + "','" + odrm161["foundation_jclt"].ToString() + "','" + odrm161["foundation_jcgksl"].ToString() + "','" + odrm161["foundation_zjjd"].ToString() + "','" + odrm161["foundation_sfyzjw"].ToString() + "','" + odrm161["foundation_sfydxs"].ToString() + "','" + odrm161["foundation_jssbj"].ToString() + "','" + xlname + "')", condulic);
                    condulic.Open();
                    err160.Fill(dsleg161, "foundation_bzfhzz");
                    condulic.Close();
                }
                odrm161.Close();
                shijiecon161.Close();
                text1 += "板桩复合直柱基础导入成功\n";

                ////优化信息导入 
                OleDbConnection sjcon161 = new OleDbConnection(oldmdbpath);
                OleDbCommand sjadd160 = new OleDbCommand("Select * from yhfw", sjcon161);
                sjcon161.Open();
                OleDbDataReader sjodr161 = sjadd160.ExecuteReader();

                while (sjodr161.Read())
                {
                    System.Data.DataSet sjdsleg161 = new DataSet();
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
                    sjerr160.Fill(sjdsleg161, "yhfw");
                    condulic.Close();
                }
                sjodr161.Close();
                sjcon161.Close();
                text1 += "优化信息导入成功\n";

                MessageBox.Show(text1);
                Public.text36 = xlname;
                //激活基础设计
                foreach (Form sforme in this.MdiChildren)
                {
                    if (sforme is frmPathOne_2)
                    {
                        sforme.Activate();
                        return;
                    }
                }
                using frmPathOne_2 frm1 = new frmPathOne_2();
                frm1.ShowDialog();
            }
        }

        private static string SqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }
    }
}
