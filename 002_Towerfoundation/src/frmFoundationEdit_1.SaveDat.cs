using System;
using System.IO;
using System.Text;

namespace Tower_foundation
{
    partial class frmFoundationEdit_1
    {
		private void savedat(string openlj ,string jclx)
        {
			string[] result;
			string shijiao="B2";
			string sql ="";
			string biao ="";        
			string biao_geol="";
			string biao_tower="";
			string biao_bz="";
			string biao_tc="";
            string biao_tfd_fcl="";
			string biao_gk="";
            BL.CurrentFileName = openlj;
            if (System.IO.File.Exists(BL.CurrentFileName) && (BL.jctypedat == "101" || BL.jctypedat == "102"
                || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106"
                || BL.jctypedat == "107" || BL.jctypedat == "108" || BL.jctypedat == "109" || BL.jctypedat == "201"
                || BL.jctypedat == "202" || BL.jctypedat == "203" || BL.jctypedat == "204" || BL.jctypedat == "301"
                || BL.jctypedat == "302" || BL.jctypedat == "303" || BL.jctypedat == "304"
                || BL.jctypedat == "305" || BL.jctypedat == "112"))
            {
                //打开基础数据文件
                System.IO.StreamReader BL_sptr = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    BL_sptr.ReadLine();
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    BL.jctypedat = result[0];
                    BL.yhys = result[1];
                    BL.laya = result[2];
                    string laya_temp="";
                    if (BL.laya =="0")
                    {
                        laya_temp="普通基础";
                    }
                    else if (BL.laya == "1")
                    {
                        laya_temp ="拉基础";
                    }
                    else if (BL.laya == "2")
                    {
                        laya_temp ="压基础";
                    }                   
                    string yhys_temp ="";
                    if (BL.yhys =="1")
                    {
                         yhys_temp ="验算";
                    }
                    else
                    {
                        yhys_temp ="优选";
                    }
                    //保存基础类型到数据库
                    if (BL.jctypedat == "101")//台阶式基础
                    {
                        BL.TYPENAME = "台阶式基础";

                        sql = "update foundation_tjsjc set foundation_type='" + laya_temp + "' ,foundation_jslx ='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";                        
                        biao= "foundation_tjsjc";
                        updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "102")//板式直柱基础
                    {
                        BL.TYPENAME = "板式直柱基础";
                        sql = "update foundation_bszzjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";                        
                        biao = "foundation_bszzjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "112")//板式直柱斜坡底板基础
                    {
                        BL.TYPENAME = "板式直柱斜坡底板基础";
                        sql = "update foundation_bszzxpdbjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_bszzxpdbjc";
                        updatedat(sql, biao);                        
                    }
                    else if (BL.jctypedat == "103")//板式斜柱基础
                    {
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type='" + laya_temp + "' ,foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_bsxzjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "104")//薄壁台阶基础
                    {
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_tjsjc set foundation_type='" + laya_temp + "' ,foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_tjsjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "105")//板式斜柱地栓式基础
                    {
                        BL.TYPENAME = "板式斜柱地栓式基础";
                        sql = "update foundation_bsxzdssjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_bsxzdssjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "106")
                    {
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_bsxzjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "107")//板式直柱下沉式基础
                    {
                        BL.TYPENAME = "板式直柱下沉式基础";
                        sql = "update foundation_bszzxcsjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_bszzxcsjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "108")//板式斜柱下沉式基础
                    {
                        BL.TYPENAME = "板式斜柱下沉式基础";
                        sql = "update foundation_bsxzxcsjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_bsxzxcsjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "109")
                    {
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_ysdmzlsjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_ysdmzlsjc";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "201")//全掏挖基础
                    {
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
						biao = "foundation_qtwjc";
						updatedat(sql, biao);                       
                    }
                    else if (BL.jctypedat == "202")//半掏挖直柱基础
                    {
                        BL.TYPENAME = "半掏挖直柱基础";
                        sql = "update foundation_btwzzjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_btwzzjc";
					    updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "203")//半掏挖斜柱基础
                    {
                        BL.TYPENAME = "半掏挖斜柱基础";
                        sql = "update foundation_btwxzjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_btwxzjc";
                        updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "204")
                    {
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc_gbsst set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_qtwjc_gbsst";
						updatedat(sql, biao);                       
                    }
                    else if (BL.jctypedat =="301")//岩石嵌固基础
                    {
                        BL.TYPENAME = "岩石嵌固基础";
                        sql = "update  foundation_ysqgjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = " foundation_ysqgjc";
                        updatedat(sql, biao);    
                    }  
                    else if (BL.jctypedat == "304")//掏挖型岩石嵌固基础
                    {
                        BL.TYPENAME = "掏挖型岩石嵌固基础";
                        sql = "update  foundation_twxysqgjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = " foundation_twxysqgjc";
                        updatedat(sql, biao);
                    } 
                    else if (BL.jctypedat == "305")//承台式岩石直锚基础
                    {
                        BL.TYPENAME = "承台式岩石直锚基础";
                        sql = "update  foundation_ctsyszmjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = " foundation_ctsyszmjc";
                        updatedat(sql, biao);
                    }  
                    else if (BL.jctypedat =="302")//岩石嵌固高柱基础
                    {
                        BL.TYPENAME = "岩石嵌固高柱基础";
                        sql = "update  foundation_ysqggzjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = " foundation_ysqggzjc";
                        updatedat(sql, biao);    
                    }
                    else if (BL.jctypedat =="303")//岩石直锚基础
                    {
                        BL.TYPENAME = "岩石直锚基础";
                        sql = "update   foundation_yszmjc set foundation_type='" + laya_temp + "',foundation_jslx='" + yhys_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "  foundation_yszmjc";
                        updatedat(sql, biao);    
                    }
					else
                    {
                        System.Windows.Forms.MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        BL_sptr.Close();
                        BL_sptr.Dispose();
                        return;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    BL_sptr.Dispose();
                    return;
                }
                try
                {
                    BL_sptr.ReadLine();
                    //LOAD数据读取
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    sql = "update line_tower set tower_nmax='" + result[0] + "',tower_nx='" + result[1] + "',tower_ny='" + result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                    biao_tower = "line_tower";
					updatedat(sql, biao_tower);

                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    result[0] = Convert.ToString(Math.Abs(Convert.ToDouble(result[0])));
                    sql = "update line_tower set tower_tmax='" + result[0] + "',tower_tx='" + result[1] + "',tower_ty='" + result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                    biao_tower = "line_tower";
					updatedat(sql, biao_tower);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                try
                {
                    BL_sptr.ReadLine();
                    //GEOL数据读取
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    string trlx_temp = "";
                    string trrzb_temp = "";
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "台阶式基础" 
                    || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" 
                    || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")//对应表line_geological
                    {
                        if (BL.jctypedat == "204")
                        {
                             if (result[0] == "1")
                            {
                                trlx_temp = "密实";
                            }
                            else if (result[0] == "2")
                            {
                                trlx_temp ="中密";
                            }
                            else if (result[0] == "3")
                            {
                                trlx_temp ="稍密";
                            }
                        }
                        else if (BL.jctypedat == "109")
                        {
                            if (result[0] == "1")
                            {
                                trlx_temp = "碎石";
                            }
                            else if (result[0] == "2")
                            {
                                trlx_temp = "软质岩石";
                            }
                            else if (result[0] == "3")
                            {
                                trlx_temp = "硬质岩石";
                            }
                        }
                        else
                        {
                            BL.trlx = result[0];
                            if (BL.trlx == "1")
                            {
                                trlx_temp = "坚硬、硬塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "2")
                            {
                                trlx_temp = "可塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "3")
                            {
                                trlx_temp = "软塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "4")
                            {
                                trlx_temp = "密实粉土";
                            }
                            else if (BL.trlx == "5")
                            {
                                trlx_temp = "中密粉土";
                            }
                            else if (BL.trlx == "6")
                            {
                                trlx_temp = "稍密粉土";
                            }
                            else if (BL.trlx == "7")
                            {                                                    
                                trlx_temp = "砂砾";
                            }
                            else if (BL.trlx == "8")
                            {                                                    
                                trlx_temp = "粗、中砂";
                            }
                            else if (BL.trlx == "9")
                            {                                                    
                                trlx_temp = "细砂";
                            }
                            else if (BL.trlx == "10")
                            {                                                    
                                trlx_temp = "粉砂";
                            }
                        }
                        if (BL.jctypedat=="109")
                        {
                            if (result[1] == "1")
                            {
                                trrzb_temp = "未风化和微风化";
                           }
                            else if (result[1] == "2")
                            {
                                trrzb_temp = "中等风化";
                            }
                            else if (result[1] == "3")
                            {
                                trrzb_temp = "强风化";
                            }                            
                        }
                        else
                        {
                            BL.trlx_xy = result[1];
                            if (BL.trlx_xy == "1")
                            {
                                trrzb_temp = "淤泥和淤泥质土";
                            }
                            else if (BL.trlx_xy == "2")
                            {
                                trrzb_temp = "人工填土";
                            }
                            else if (BL.trlx_xy == "2")
                            {
                                trrzb_temp = "e或I来≥0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "3")
                            {
                                trrzb_temp = "红粘土（含水比>0.8）";
                            }
                            else if (BL.trlx_xy == "4")
                            {
                                trrzb_temp = "红粘土（含水比≤0.8）";
                            }
                            else if (BL.trlx_xy == "5")
                            {
                                trrzb_temp = "红粘土（含水比≤0.8）";
                            }
                            else if (BL.trlx_xy == "6")
                            {
                                trrzb_temp = "大面积压实填土（粉土）";
                            }
                            else if (BL.trlx_xy == "7")
                            {
                                trrzb_temp = "大面积压实填土（砂石）";
                            }
                            else if (BL.trlx_xy == "8")
                            {
                                trrzb_temp = "粉土（粘粒含量≥10%）";
                            }
                            else if (BL.trlx_xy == "9")
                            {
                                trrzb_temp = "粉土（粘粒含量<10%）";
                            }
                            else if (BL.trlx_xy =="10")
                            {
                                trrzb_temp = "e或Il<0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "11")
                            {
                                trrzb_temp = "粉砂、细砂";
                            }
                            
                        }                        
                       biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_trlx='" + trlx_temp + "',geology_trlb='" + trrzb_temp + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
						updatedat( sql,  biao_geol);
                        if (result.Length == 3)
                        {
                            sql = "update " + biao_geol + " set geology_trlx='" + trlx_temp + "',geology_trlb='" + trrzb_temp
							+ "',geology_trkbtthdmxtcs='" + result[2] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat( sql,  biao_geol);
						}
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_gjysjhxtsjnjqd='" + result[0] + "',geology_ysysjhxtsjnjqd='" + result[1] + "',geology_ysdajxjqqd='" + result[2] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            sql = "update " + biao_geol + " set geology_gjysjhxtsjnjqd='" + result[0] + "',geology_ysysjhxtsjnjqd='" + result[1] + "',geology_ysdajxjqqd='" + result[2]
                            + "',geology_ysczl='" + result[3] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                            updatedat(sql, biao_geol);
                        }
                    }
					if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_trczltzz='" + result[0] + "',geology_trcs='" + result[1] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);
                        BL.TU_N_tjjc = Convert.ToInt32(result[1]);                    
                        biao_tc = "geological_trcs_line";
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.TU_N_tjjc; i++)//修改土层厚度数据
                        {      
                            sql = "update " + biao_tc + " set geology_tchd" + Convert.ToString(i + 1) + "='" + result[i] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat(sql, biao_tc);
						}                        
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.TU_N_tjjc; i++)//修改土含水状况数据
                        {                      
                            sql = "update " + biao_tc + " set geology_trrz" + Convert.ToString(i + 1) + "='" + result[i] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat(sql, biao_tc);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            BL.dxs = result[1];
                            BL.xwc = result[2];
                        }
                        else
                        {
                            BL.dxs = "0";
                            BL.xwc = "0";
                        }                        
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_dxs='" + result[1] + "',geology_rwxwc='" + result[2] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
						updatedat( sql,  biao_geol);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            biao_geol = "line_geological";
                            sql = "update " + biao_geol + " set geology_trnjl='" + result[0] + "',geology_trnmzj='" + result[1] + "',geology_trdjxs='" + result[2] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat( sql,  biao_geol);
                        }
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            biao_geol = "line_geological";
                            sql = "update " + biao_geol + " set geology_trfzd='" + result[0] + "',geology_trgsw='" + result[1] + "',geology_trdsw='" + result[2]
                            + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat( sql,  biao_geol);
                        }
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' }); //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            sql = "update " + biao_geol + " set geology_trxwcsd='" + result[0] + "',geology_trylkzj='" + result[1] + "',geology_trxwcjbrxczl='" + result[2]
                            + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat( sql,  biao_geol);
                        }
					}
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                try
                {
                    BL_sptr.ReadLine();
                    //DESI数据读取
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    string ltxz_temp="";
                    if (result[0] == "1")
                    {
                        ltxz_temp = "悬垂型";
                    }
                    else if (result[0] == "2")
                    {
                        ltxz_temp = "耐张(0°)转角及悬垂转角型";
                    }
                    else if (result[0] == "3")
                    {
                        ltxz_temp = "耐张转角、终端、大跨越型";
                    }
                    sql = "update "+biao+" set foundation_tower='" + ltxz_temp + "',foundation_lntqddj='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    sql = "update line_tower set tower_classify='" + ltxz_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                    
					biao_tower="line_tower";
					updatedat(sql, biao_tower);
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        BL.ltxz =result[2];
                        string ltshape_temp ="";
                        if (BL.TYPENAME== "全掏挖基础")
                        {
                           if (BL.ltxz == "0")
                           {
                               ltshape_temp = "圆形";                          
                           }
                           else
                           {
                               ltshape_temp = "正方形";
                           }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            if (BL.ltxz == "0")
                            {
                                ltshape_temp = "圆形";
                            }
                            else
                            {
                                ltshape_temp = "正方形";
                            }
                        }
                        sql = "update " + biao + " set foundation_ltxz='" + ltshape_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" ||BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "305")
                        {
                            string ysfhcd_temp = "";
                            if (result[2] == "1")
                            {
                                ysfhcd_temp = "未风化和微风化";
                            }
                            else if (result[2] == "2")
                            {
                                ysfhcd_temp = "中等风化";
                            }
                            else if (result[2] == "3")
                            {
                                ysfhcd_temp = "强风化";
                            }
                            sql = "update " + biao + " set foundation_ysfhcd='" + ysfhcd_temp + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else
                        {
                            BL.ltxz = result[2];                            
                            sql = "update " + biao + " set foundation_ltxz='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
					if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zzzjgg='" + result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + biao + " set foundation_tjzjgg='" + result[1] + "',foundation_dbzjgg='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
							updatedat(sql, biao);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zzzjzj='" + result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + biao + " set foundation_tjzjzj='" + result[1] + "',foundation_dbzjzj='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
							updatedat(sql, biao);
						}
                    }
                    if (BL.TYPENAME == "岩石嵌固高柱基础" || BL.jctypedat== "304")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zzzjgg='" + result[0] + "',foundation_zzzjzj='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else if(BL.jctypedat == "305")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao + " set foundation_zzzjgg='" + result[0] + "',foundation_tjzjgg='" + result[1] + "',foundation_dbzjgg='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao + " set foundation_zzzjzj='" + result[0] + "',foundation_tjzjzj='" + result[1] + "',foundation_dbzjzj='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                    }
                    if (BL.TYPENAME == "岩石直锚基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_mkzj='" + result[1] + "',foundation_mksd='" + result[2] + "',foundation_mjjkdjl='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);      
                    }
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    sql = "update " + biao + " set foundation_cltjjcsl='" + result[0] + "',foundation_blc='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, biao);  
                    if (BL.jctypedat == "305")
                    {
                        sql = "update " + biao + " set foundation_zzbhc='" + result[1] + "',foundation_ctbhc='" + result[2] + "',foundation_mjbhc='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);  
                    }
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                try
                {
                    //SIZE数据读取
                    BL_sptr.ReadLine();
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
					if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        sql = "update " + biao + " set foundation_zzkd='" + result[0] + "',foundation_zzgd='" + result[1] + "',foundation_zzlt='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            BL.TJ_N = Convert.ToInt32(result[3]);
                            sql = "update " + biao + " set foundation_tjsl='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
							updatedat(sql, biao);
						}
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + biao + " set foundation_zzkd='" + result[0] + "',foundation_zzgd='" + result[1] + "',foundation_zzlt='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + biao + " set foundation_zzkd='" + result[0] + "',foundation_zzgd='" + result[1] + "',foundation_zzlt='" + result[2] + "',foundation_zzpy='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else
                        {
                            sql = "update " + biao + " set foundation_jdzj='" + result[0] + "',foundation_jdzj1='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
                    else if (BL.TYPENAME == "岩石直锚基础")
                    {
                        sql = "update " + biao + " set foundation_ffhckd='" + result[0] + "',foundation_ffhchd='" + result[1] + "',foundation_ffhcsg='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }                      

                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        biao_tfd_fcl = "foundation_tjcc";
                        for (int i = 0; i < BL.TJ_N; i++)//修改台阶长度数据
                        {        
                            sql = "update " + biao_tfd_fcl + " set foundation_tjkd" + Convert.ToString(i + 1) + "='" + result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundation_jclx= '"+jclx+"'";
							updatedat(sql, biao_tfd_fcl);
						}
					}
                    else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        sql = "update " + biao + " set foundation_dbsk='" + result[0] + "',foundation_dbxk='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        sql = "update " + biao + " set foundation_dbsyzzj='" + result[0] + "',foundation_dbsyzgd='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {                        
                        if (BL.jctypedat== "305")
                        {
                            sql = "update " + biao + " set foundation_mksl='" + result[0] + "',foundation_mkzj='" + result[1] + "',foundation_mkjj='" + result[2] + "',foundation_mksd='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else if (BL.jctypedat == "304")
                        {
                            BL.ltxz =result[1];
                            sql = "update " + biao + " set foundation_rdts='" + result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else
                        {
                            sql = "update " + biao + " set foundation_jclt='" + result[0] + "',foundation_jcsm='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        
                    }
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础"&& BL.TYPENAME != "承台式岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            for (int i = 0; i < BL.TJ_N; i++)//修改台阶高度数据
                            {      
                                sql = "update " + biao_tfd_fcl + " set foundation_tjgd" + Convert.ToString(i + 1) + "='" + result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundation_jclx= '"+jclx+"'";
								updatedat(sql, biao_tfd_fcl);
							}
						}
                        else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                        {
                            sql = "update " + biao + " set foundation_dbpg='" + result[0] + "',foundation_dbdg='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else if (BL.TYPENAME == "全掏挖基础")
                        {
                            if (result.Length == 1)
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                                sql = "update " + biao + " set foundation_kdgd='" + result[0] + "',foundation_dbyzgd='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, biao);
                            }
                            else
                            {
                                sql = "update " + biao + " set foundation_kdkd='" + result[0] + "',foundation_kdgd='" + result[1] + "',foundation_dbyzgd='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, biao);
                            }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            if (result.Length == 1)
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                                sql = "update " + biao + " set foundation_kdgd='" + result[0] + "',foundation_dbyzgd='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, biao);
                            }
                            else
                            {
                                sql = "update " + biao + " set foundation_kdkd='" + result[0] + "',foundation_kdgd='" + result[1] + "',foundation_dbyzgd='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, biao);
                            }
                        }
                        if (BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            string jcttwz_temp = "";
                            string spfxyxlfx_temp = "";
                            string zzqxfxyspfx_temp = "";
                            if (result[0] == "1")
                            {
                                jcttwz_temp = "A";
                            }
                            else if (result[0] == "2")
                            {
                                jcttwz_temp = "B";
                            }
                            else if (result[0] == "3")
                            {
                                jcttwz_temp = "C";
                            }
                            else if (result[0] == "4")
                            {
                                jcttwz_temp = "D";
                            }
                            if (result[1] == "0")
                            {
                                spfxyxlfx_temp = "平行";
                            }
                            else
                            {
                                spfxyxlfx_temp = "垂直";
                            }
                            if (BL.TYPENAME == "板式斜柱下沉式基础")
                            {
                                if (result[2] == "1")
                                {
                                    zzqxfxyspfx_temp = "相同";
                                }
                                else
                                {
                                    zzqxfxyspfx_temp = "相反";
                                }
                            }
                            else
                            {
                                zzqxfxyspfx_temp = "相反";
                            }
                            sql = "update " + biao + " set foundation_jcttwz='" + jcttwz_temp + "',foundation_spfxyxlfx='" + spfxyxlfx_temp + "',foundation_zzqxfxyspfx='" + zzqxfxyspfx_temp + "',foundation_jcszspdjsqj='" + result[3] + "',foundation_jcdbybzjl='" + result[4] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        }
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + biao + " set foundation_kdkd='" + result[0] + "',foundation_kdgd='" + result[1] + "',foundation_dbyzgd='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + biao + " set foundation_ctkd='" + result[0] + "',foundation_ctgd='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                if (BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    try
                    {
                        BL_sptr.ReadLine();//修改斜柱构造数据
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_jggz='" + result[0] + "',foundation_msdj='" + result[1] + "',foundation_mszj='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_jgzk='" + result[0] + "',foundation_jgzh='" + result[1] + "',foundation_jgzx='" + result[2] + "',foundation_jgmj='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zj='" + result[0] + "',foundation_sl='" + result[1] + "',foundation_pl='" + result[2] + "',foundation_jgsc='" + result[3] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_ttzmpd='" + result[0] + "',foundation_ttcmpd='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        BL_sptr.ReadLine();//修改斜柱构造数据
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        BL.DUIDA = result[0];
                        string duida_temp ="";
                        if (BL.DUIDA == "1")
                        {
                            duida_temp = "对接";
                        }
                        else
                        {
                            duida_temp = "搭接";
                        }
                        sql = "update " + biao + " set foundation_ljfs='" + duida_temp + "',foundation_ttzczx='" + result[1] + "',foundation_ttzchd='" + result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 XCJG 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        BL_sptr.Close();
                        return;
                    }
                }
                else
                {
                    BL_sptr.ReadLine();
                    try
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao_tower + " set tower_djlszl='" + result[0] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
						updatedat(sql, biao_tower);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (result.Length == 2)
                        {
                            sql = "update " + biao_tower + " set tower_djlssl='" + result[0] + "',tower_djlszj='" + result[1] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat(sql,  biao_tower);
						}
                        else if (result.Length == 3)
                        {
                            sql = "update " + biao_tower + " set tower_djlssl='" + result[0] + "',tower_djlszj='" + result[1] + "',tower_dilsjj='" + result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
							updatedat(sql,  biao_tower);
						}
                        else if (result.Length == 4)
                        {
                            shijiao = result[3];
                            string djlsxs_temp ="";
                            if (shijiao == "B1")
                            {
                                djlsxs_temp = "L型";
                            }
                            else if (shijiao == "B2")
                            {
                                djlsxs_temp = "J型(普通)";
                            }
                            else if (shijiao == "B21")
                            {
                                djlsxs_temp = "J型(加长)";
                            }
                            else if (shijiao == "B3")
                            {
                                djlsxs_temp = "棘爪型(普通)";
                            }
                            else if (shijiao == "B31")
                            {
                                djlsxs_temp = "棘爪型(加长)";
                            }
                            else if (shijiao == "B4")
                            {
                                djlsxs_temp = "T型";
                            }
                            else if (shijiao == "B5")
                            {
                                djlsxs_temp = "双头螺帽型";
                            }
                            sql = "update " + biao_tower + " set tower_djlssl='" + result[0] + "',tower_djlszj='" + result[1] + "',tower_dilsjj='" + result[2] + "',tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                            updatedat(sql, biao_tower);
                        }
                        if (BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao + " set foundation_ttzmpd='" + result[0] + "',foundation_ttcmpd='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
					}
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 BOLT 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        BL_sptr.Close();
                        return;
                    }
                }
                //DRAW数据读取
                BL_sptr.ReadLine();
                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                try
                {
                    sql = "update "+biao+" set foundation_zjjd='" + result[0] + "',foundation_jcgksl='" + result[1] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    BL.GK_ttjcN = Convert.ToInt32(result[1]);
                    biao_gk = "foundation_jcgkcc";
                    if (BL.GK_ttjcN > 0)
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + biao_gk + " set foundationg_hcg" + Convert.ToString(i + 1) + "='" + result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
							updatedat(sql, biao_gk);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {      
                            sql = "update " + biao_gk + " set foundationg_zmgk" + Convert.ToString(i + 1) + "='" + result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
							updatedat(sql, biao_gk);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {      
                            sql = "update " + biao_gk + " set foundationg_cmgk" + Convert.ToString(i + 1) + "='" + result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
							updatedat(sql, biao_gk);
						}
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 DRAW 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                biao_bz = "yhfw";
				if (result[0] == "OPTI")
                {
                    if (BL.TYPENAME == "全掏挖基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao_bz + " set twytgdmin='" + result[0] + "',twytgdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						BL_sptr.ReadLine();
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twzzkdmin='" + result[0] + "',twzzkdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twjcsmmin='" + result[0] + "',twjcsmmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割    
                        sql = "update " + biao_bz + " set twjdzkjmin='" + result[0] + "',twjdzkjmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
					}
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao_bz + " set twyzgdmin='" + result[0] + "',twyzgdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);

                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twytgdmin='" + result[0] + "',twytgdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twzzkdmin='" + result[0] + "',twzzkdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twjcsmmin='" + result[0] + "',twjcsmmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                      
                        sql = "update " + biao_bz + " set twjdzkjmin='" + result[0] + "',twjdzkjmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
                    }
                    else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        if (BL.jctypedat=="109")
                        {
                            BL_sptr.ReadLine();
                            BL_sptr.ReadLine();
                        }
                        else
                        {
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwtjmsmin='" + result[0] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
								updatedat(sql, biao_bz);
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwxtjmsmin='" + result[0] + "',ttjc_dkwxtjmsmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
								updatedat(sql, biao_bz);
							}
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwzxctjgdmin='" + result[0] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
								updatedat(sql, biao_bz);
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwdbgdmin='" + result[0] + "',ttjc_dkwdbgdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
								updatedat(sql, biao_bz);
							}
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                            sql = "update " + biao_bz + " set ttjc_dkwzkmin='" + result[0] + "',ttjc_dkwzkmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
							updatedat(sql, biao_bz);
							result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 

                            sql = "update " + biao_bz + " set ttjc_dkwdbkmin='" + result[0] + "',ttjc_dkwdbkmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
							updatedat(sql, biao_bz);
							result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 

                            sql = "update " + biao_bz + " set ttjc_dkwmsmin='" + result[0] + "',ttjc_dkwmsmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
							updatedat(sql, biao_bz);
						}                       
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" ||BL.TYPENAME == "岩石嵌固高柱基础"|| BL.TYPENAME == "承台式岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础")
                    {
                        if (BL.jctypedat == "304")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set qtwytgdmin='" + result[0] + "',qtwytgdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set qtwzkmin='" + result[0] + "',qtwzkmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set qtwmsmin='" + result[0] + "',qtwmsmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set mksdmin='" + result[0] + "',mksdmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set 305ctgmin='" + result[0] + "',305ctgmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                        }
                        else
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set ysjcjdzjmin='" + result[0] + "',ysjcjdzjmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set ysjcjdizjmin='" + result[0] + "',ysjcjdizjmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set ysjcmsmin='" + result[0] + "',ysjcmsmax='" + result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
                            updatedat(sql, biao_bz);
                        }
                    }
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格  
                }
                BL_sptr.Close();
                BL_sptr.Dispose();
            }
			string buh;
			int iii;
			if (System.IO.File.Exists(BL.CurrentFileName) && (BL.jctypedat == "401" || BL.jctypedat == "402"
            || BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406"))
            {
                ReadStr RS = new ReadStr();
                System.IO.StreamReader ZJ_sptr = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);

                try
                {
                    buh = ZJ_sptr.ReadLine();
                    if (buh != "TYPE")
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        ZJ_sptr.Close();
                        return;
                    }
                    RS.DealString(ZJ_sptr.ReadLine());
                    BL.jctypedat = RS.result[0];
                    BL.yhys = RS.result[1];
                    string yhys_temp1 ="";
                    if (BL.yhys =="1")
                    {
                        yhys_temp1 ="验算";
                    }
                    else
                    {
                        yhys_temp1 ="优选";
                    }
                    if (BL.jctypedat == "401")
                    {
                        BL.TYPENAME = "单桩基础";
                        sql = "update foundation_dz set foundation_jslx ='" + yhys_temp1 + "'where towermessage_no= '" + Public.text12 + "'";                        
                        biao = "foundation_dz";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "402")
                    {
                        BL.TYPENAME = "框架桩基础";
                    }
                    else if (BL.jctypedat == "403")
                    {
                        BL.TYPENAME = "低承台桩基础";
                        sql = "update foundation_dctz set foundation_jslx ='" + yhys_temp1 + "'where towermessage_no= '" + Public.text12 + "'";                        
                        biao = "foundation_dctz";
                        updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "404")
                    {
                        BL.TYPENAME = "高承台桩基础";
                        sql = "update foundation_dctz set foundation_jslx ='" + yhys_temp1 + "'where towermessage_no= '" + Public.text12 + "'";
                        biao = "foundation_dctz";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "405")
                    {
                        BL.TYPENAME = "板桩复合直柱基础";
                        sql = "update foundation_bzfhzz set foundation_jslx ='" + yhys_temp1 + "'where towermessage_no= '" + Public.text12 + "'";                        
                        biao = "foundation_bzfhzz";
						updatedat(sql, biao);
                    }
                    else if (BL.jctypedat == "406")
                    {
                        BL.TYPENAME = "板桩复合斜柱基础";
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认打开的是桩基础数据文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        ZJ_sptr.Close();
                        return;
                    }
                    iii = RS.DealString(ZJ_sptr.ReadLine());
                    string ltxz_temp1="";
                    if (RS.result[0] == "1" || RS.result[0] == "直线杆塔"|| RS.result[0] == "1、悬垂型")
                    {
                        ltxz_temp1="悬垂型";
                    }
                    if (RS.result[0] == "2" || RS.result[0] == "耐张0转角及悬垂转角杆塔"|| RS.result[0] == "2、耐张(0°)转角及悬垂转角型")
                    {
                        ltxz_temp1="耐张(0°)转角及悬垂转角型";
                    }
                    if (RS.result[0] == "3" || RS.result[0] == "转角终端及大跨越塔"|| RS.result[0] == "3、耐张转角、终端、大跨越型")
                    {
                        ltxz_temp1="耐张转角、终端、大跨越型";
                    }
                    //保存杆塔类型
                    sql = "update " + biao + " set foundation_tower='" + ltxz_temp1 + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    sql = "update line_tower set tower_classify='" + ltxz_temp1 + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";                    
					biao_tower="line_tower";
					updatedat(sql, biao_tower);                    
                    if (iii == 3)
                    {
                        sql = "update " + biao + " set foundation_cltjjcsl='" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    else
                    {
                        string cltjjcsl_temp="4";
                        sql = "update " + biao + " set foundation_cltjjcsl='" + cltjjcsl_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql,biao);
					}
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh = ZJ_sptr.ReadLine();
                if (buh != "LOAD")
                {
                    System.Windows.Forms.MessageBox.Show("LOAD 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    BL.Num_Pile = int.Parse(RS.result[0]);
                    BL.Num_Jd = int.Parse(RS.result[1]);
                    BL.Num_Load = int.Parse(RS.result[2]);
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        //保存桩数量到数据库中
                        sql = "update " + biao + " set foundation_zs='" + RS.result[0] + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        ZJ_sptr.ReadLine();
                        RS.DealString(ZJ_sptr.ReadLine());
                        string nmax=RS.result[1];
                        sql = "update line_tower set tower_nmax='" + RS.result[1] + "',tower_nx='" + RS.result[0] + "',tower_ny='" + RS.result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
						biao_tower="line_tower";
						updatedat(sql, biao_tower);
                        RS.DealString(ZJ_sptr.ReadLine());
                        RS.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(RS.result[1])));
                        sql = "update line_tower set tower_tmax='" + RS.result[1] + "',tower_tx='" + RS.result[0] + "',tower_ty='" + RS.result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
						biao_tower="line_tower";
						updatedat(sql, biao_tower);
                        RS.DealString(ZJ_sptr.ReadLine());
                        string tmax=RS.result[1];
                        RS.DealString(ZJ_sptr.ReadLine());
                        if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.3) < 0.01)//计算上拔力和水平力的安全系数
                        {
                            string hsxs_temp="1.30";
                            sql = "update " + biao + " set foundation_hsxs='" + hsxs_temp + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.35) < 0.01)
                        {
                            string hsxs_temp="1.35";
                            sql = "update " + biao + " set foundation_hsxs='" + hsxs_temp + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.4) < 0.01)
                        {
                            string hsxs_temp="1.40";
                            sql = "update " + biao + " set foundation_hsxs='" + hsxs_temp + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh = ZJ_sptr.ReadLine();
                if (buh != "GEOL")
                {
                    System.Windows.Forms.MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (RS.result[0] == "1")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="支立于土中";
                        sql = "update " + biao + " set foundation_zclx='" + jclx_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    else if (RS.result[0] == "2")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="风化岩层上";
                        sql = "update " + biao + " set foundation_zclx='" + jclx_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    else if (RS.result[0] == "3")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="嵌固岩层内";						
                        sql = "update " + biao + " set foundation_zclx='" + jclx_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    biao_geol = "line_geological";
                    sql = "update " + biao_geol + " set geology_zjctrcs='" + RS.result[1] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
					updatedat(sql, biao_geol);
                    BL.TU_N_zjc = Convert.ToInt32(RS.result[1]);
                    biao_tc = "geological_zjc_line";
                    for (int i = 0; i < BL.TU_N_zjc; i++)//修改土层数据
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
						//Ctype 土质类型		m 与桩的运行状态（桩身强度设计值）	qiam 桩与土体的摩擦力极限设计值（侧阻力设计值） d 地面至地下水的面深度（或风化岩层的起始深度）
						//Hd 土层厚度（=0时表示无该土层类型）	P 地下水以下土的有效重度	Zx0 桩尖处调整后土阻力的最大值（端阻力极限值）	b0 桩的设计断面直径
						sql = "update " + biao_tc + " set geology_mz" + Convert.ToString(i + 1) + "='" + RS.result[0] + "',geology_jxczl" + Convert.ToString(i + 1) + " = '" + RS.result[1] + "',geology_nmzj" + Convert.ToString(i + 1) + " = '" + RS.result[2] + "'"
                        + ",geology_yxzd" + Convert.ToString(i + 1) + " = '" + RS.result[3] + "',geology_hd" + Convert.ToString(i + 1) + " = '" + RS.result[4] + "'"
                        + ",geology_jbxs" + Convert.ToString(i + 1) + " = '" + RS.result[5] + "',geology_jxdczl" + Convert.ToString(i + 1) + " = '" + RS.result[6] + "',geology_trlx" + Convert.ToString(i + 1) + " = '" + RS.result[7] + "'"
                        + "where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
						updatedat(sql, biao_tc);
					}
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_tyhntjcm='" + RS.result[0] + "',foundation_jssbj= '" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh = ZJ_sptr.ReadLine();
                if (buh != "WATER")
                {
                    System.Windows.Forms.MessageBox.Show("WATER 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    biao_geol = "line_geological";
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "框架桩基础")
                    {
                        //数据库中WATER
                        sql = "update " + biao_geol + " set geology_hsgd='" + RS.result[0] + "',geology_zdcssd= '" + RS.result[1] + "',geology_zjw= '" + RS.result[2] + "',geology_dxs= '" + RS.result[3] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);
                    }
                    BL.zjw = RS.result[2];
                    BL.dxs = RS.result[3];
                    if (BL.zjw == "1"&& BL.TYPENAME != "低承台桩基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        //数据库中WATER
                        sql = "update " + biao_geol + " set geology_slsvx='" + RS.result[0] + "',geology_slsvz= '" + RS.result[1] + "',geology_zjwzlwx= '" + RS.result[2] + "',geology_zjwzlwz= '" + RS.result[3] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);                        
                        RS.DealString(ZJ_sptr.ReadLine());
                        string cszj = RS.result[0];
                        if (cszj != "0"&& BL.TYPENAME != "低承台桩基础")
                        {
                            if (cszj == "1")
                            {
                                //数据库中WATER
                                sql = "update " + biao_geol + " set geology_cszjdzs='" + RS.result[0] + "',geology_cszjdzh= '" + RS.result[1] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                                updatedat(sql, biao_geol);
                            }
                            else
                            {
                                buh = "";
                                for (int i = 1; i <= int.Parse(cszj); i++)
                                {
                                    if (i == int.Parse(cszj))
                                    {
                                        buh += RS.result[i];
                                    }
                                    else
                                        buh = buh + RS.result[i] + ",";
                                }
                                //数据库中WATER
                                sql = "update " + biao_geol + " set geology_cszjdzs='" + RS.result[0] + "',geology_cszjdzh= '" + buh + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                                updatedat(sql, biao_geol);
                            }
                        }
                    }
                    if (BL.dxs == "1")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        //数据库中WATER
                        sql = "update " + biao_geol + " set geology_trgsw='" + RS.result[0] + "',geology_trdsw= '" + RS.result[1] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);
                    }                    
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "WATER 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    buh = ZJ_sptr.ReadLine();
                    if (buh != "DESI")
                    {
                        System.Windows.Forms.MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        ZJ_sptr.Close();
                        return;
                    }
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_lntqddj='" + RS.result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, biao);
                    iii = RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME == "单桩基础")
                    {
                        sql = "update " + biao + " set foundation_zzjgg='" + RS.result[0] + "',foundation_zzjzj= '" + RS.result[2] + "',foundation_zgjgg= '" + RS.result[3] + "',foundation_zgjzj= '" + RS.result[5] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        if (iii == 7)
                        {
                            sql = "update " + biao + " set foundation_zzjsl='" + RS.result[6] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else
                        {
                            string zzjsl_temp ="0";
                            sql = "update " + biao + " set foundation_zzjsl='" + zzjsl_temp + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
                    else
                    {
                        sql = "update " + biao + " set foundation_zzjgg='" + RS.result[0] + "',foundation_zzjzj= '" + RS.result[2] + "',foundation_zgjgg= '" + RS.result[3] + "',foundation_zgjzj= '" + RS.result[5] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        if (iii == 7)
                        {
                            sql = "update " + biao + " set foundation_zzjsl='" + RS.result[6] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else
                        {
                            string zzjsl_temp2 ="0";
                            sql = "update " + biao + " set foundation_zzjsl='" + zzjsl_temp2 + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_zzjgg1='" + RS.result[0] + "',foundation_zzjzj1= '" + RS.result[2] + "',foundation_zgjgg1= '" + RS.result[3] + "',foundation_zgjzj1= '" + RS.result[5] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_ctzjgg='" + RS.result[0] + "',foundation_ctzjzj= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else
                    {
                        if (BL.TYPENAME == "框架桩基础")
                        {
                            RS.DealString(ZJ_sptr.ReadLine());
                            ZJ_sptr.ReadLine();
                        }
                    }
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }

                buh = ZJ_sptr.ReadLine();
                if (buh != "SIZE")
                {
                    System.Windows.Forms.MessageBox.Show("SIZE 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    BL.CTBH = 0;
                    RS.DealString(ZJ_sptr.ReadLine());
                    //数据库中SIZE
                    sql = "update " + biao + " set foundation_zj='" + RS.result[0] + "',foundation_zsm= '" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    iii = RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME != "框架桩基础")
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            //数据库中SIZE
                            sql = "update " + biao + " set foundation_zzxj='" + RS.result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                        else
                        {
                            //数据库中SIZE
                            sql = "update " + biao + " set foundation_xljczxgk='" + RS.result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME != "框架桩基础")
                    {
                        //数据库中SIZE
                        sql = "update " + biao + " set foundation_jclt='" + RS.result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        for (int i = 0; i < BL.Num_Pile; i++)
                            ZJ_sptr.ReadLine();
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_ctkd='" + RS.result[0] + "',foundation_ctgd= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_lzkd='" + RS.result[0] + "',foundation_lzgd= '" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else
                    {
                        if (BL.TYPENAME == "框架桩基础")
                        { RS.DealString(ZJ_sptr.ReadLine()); }
                    }

                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_zbhc='" + RS.result[0] + "'where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, biao);
                    if (BL.TYPENAME != "框架桩基础")
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            //数据库中SIZE 保护层厚
                            sql = "update " + biao + " set foundation_zbhc='" + RS.result[0] + "',foundation_lzbhc= '" + RS.result[1] + "',foundation_ctbhc= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, biao);
                        }
                    }
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }

                buh = ZJ_sptr.ReadLine();
                if (buh != "BOLT")
                {
                    System.Windows.Forms.MessageBox.Show("BOLT 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    //数据库中BOLT
                    sql = "update " + biao_tower + " set tower_djlszl='" + RS.result[0] + "',tower_djlssl='" + RS.result[2] + "',tower_djlszj='" + RS.result[3] + "',tower_dilsjj='" + RS.result[4] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                    updatedat(sql, biao_tower);
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (RS.result[0] == "B1")
                    {
                        //数据库中BOLT

                        string djlsxs_temp ="L型";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
                    }
                    else if (RS.result[0] == "B2")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="J型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
                    }
                    else if (RS.result[0] == "B21")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="J型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
                    }
                    else if (RS.result[0] == "B3")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="棘爪型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
                    }
                    else if (RS.result[0] == "B31")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="棘爪型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
                    }
                    else if (RS.result[0] == "B4")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="T型";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[0] == "B5")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="双头螺帽型";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "BOLT 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh = ZJ_sptr.ReadLine();
                if (buh != "DRAW")
                {
                    System.Windows.Forms.MessageBox.Show("DRAW 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                RS.DealString(ZJ_sptr.ReadLine());
                sql = "update " + biao + " set foundation_zjjd='" + RS.result[0] + "',foundation_jcgksl='" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
				updatedat(sql, biao);
                BL.GK_zjcN = Convert.ToInt32(RS.result[1]);
                biao_gk = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_hcg" + Convert.ToString(i + 1) + "='" + RS.result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
						updatedat(sql, biao_gk);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_zmgk" + Convert.ToString(i + 1) + "='" + RS.result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
						updatedat(sql, biao_gk);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_cmgk" + Convert.ToString(i + 1) + "='" + RS.result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
						updatedat(sql, biao_gk);
					}
                }
                RS.DealString(ZJ_sptr.ReadLine());
                biao_bz = "yhfw";
				if (RS.result[0] == "OPTI")
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zjmin_gzz='" + RS.result[0] + "',zjmax_gzz='" + RS.result[1] + "',zjbc_gzz='" + RS.result[2] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
					RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zmsmin_gzz='" + RS.result[0] + "',zmsmax_gzz='" + RS.result[1] + "',zmsbc_gzz='" + RS.result[2] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
					if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao_bz + " set ctgmin_gzz='" + RS.result[0] + "',ctgmax_gzz='" + RS.result[1] + "',ctgbc_gzz='" + RS.result[2] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
						RS.DealString(ZJ_sptr.ReadLine());
                        RS.DealString(ZJ_sptr.ReadLine());
					}
				}
				else
                {
                    sql = "update " + biao_bz + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);										
					sql = "update " + biao_bz + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
					if (BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础")
                    {
                        sql = "update " + biao_bz + " set ctgmin_gzz=300,ctgmax_gzz=800,ctgbc_gzz=100 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
						updatedat(sql, biao_bz);
					}
                }                
                ZJ_sptr.Close();
                ZJ_sptr.Dispose();
            }
			string buh2="";
			int iii2=0;
			if (System.IO.File.Exists(BL.CurrentFileName) && BL.jctypedat == "411")
            {
                ReadStr RS = new ReadStr();
                System.IO.StreamReader ZJ_sptr = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);

                try
                {
                    buh2 = ZJ_sptr.ReadLine();
                    if (buh2 != "TYPE")
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        ZJ_sptr.Close();
                        return;
                    }
                    RS.DealString(ZJ_sptr.ReadLine());
                    BL.jctypedat = RS.result[0];
                    BL.yhys = RS.result[1];
                    string yhys_temp1 ="";
                    if (BL.yhys =="1")
                    {
                        yhys_temp1 ="验算";
                    }
                    else
                    {
                        yhys_temp1 ="优选";
                    }
                    if (BL.jctypedat == "411")
                    {
                        BL.TYPENAME = "人工挖孔桩基础";
                        sql = "update foundation_rgwkz set foundation_jslx ='" + yhys_temp1 + "'where towermessage_no= '" + Public.text12 + "'";                        
                        biao = "foundation_rgwkz";
						updatedat(sql, biao);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认打开的是人工挖孔桩基础数据文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        ZJ_sptr.Close();
                        return;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh2 = ZJ_sptr.ReadLine();
                if (buh2 != "LOAD")
                {
                    System.Windows.Forms.MessageBox.Show("LOAD 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    string nmax=RS.result[1];
                    sql = "update line_tower set tower_nmax='" + RS.result[0] + "',tower_nx='" + RS.result[1] + "',tower_ny='" + RS.result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
					biao_tower="line_tower";
					updatedat(sql, biao_tower);
                    RS.DealString(ZJ_sptr.ReadLine());
                    RS.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(RS.result[1])));
                    sql = "update line_tower set tower_tmax='" + RS.result[0] + "',tower_tx='" + RS.result[1] + "',tower_ty='" + RS.result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
					biao_tower="line_tower";
					updatedat(sql, biao_tower);
                    RS.DealString(ZJ_sptr.ReadLine());
                    string tmax=RS.result[1];
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.3) < 0.01)//计算上拔力和水平力的安全系数
                    {
                        string hsxs_temp="1.30";
                        sql = "update " + biao + " set foundation_hsxs='" + hsxs_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.35) < 0.01)
                    {
                        string hsxs_temp="1.35";
                        sql = "update " + biao + " set foundation_hsxs='" + hsxs_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.4) < 0.01)
                    {
                        string hsxs_temp="1.40";
                        sql = "update " + biao + " set foundation_hsxs='" + hsxs_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh2 = ZJ_sptr.ReadLine();
                if (buh2 != "GEOL")
                {
                    System.Windows.Forms.MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    biao_geol = "line_geological";
                    sql = "update " + biao_geol + " set geology_zjctrcs='" + RS.result[0] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
					updatedat(sql, biao_geol);
                    BL.TU_N_zjc = Convert.ToInt32(RS.result[0]);
                    biao_tc = "geological_zjc_line";
                    for (int i = 0; i < BL.TU_N_zjc; i++)//修改土层数据
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
						//Ctype 土质类型		m 与桩的运行状态（桩身强度设计值）	qiam 桩与土体的摩擦力极限设计值（侧阻力设计值） d 地面至地下水的面深度（或风化岩层的起始深度）
						//Hd 土层厚度（=0时表示无该土层类型）	P 地下水以下土的有效重度	Zx0 桩尖处调整后土阻力的最大值（端阻力极限值）	b0 桩的设计断面直径
						sql = "update " + biao_tc + " set geology_mz" + Convert.ToString(i + 1) + "='" + RS.result[0] + "',geology_jxczl" + Convert.ToString(i + 1) + " = '" + RS.result[1] + "',geology_nmzj" + Convert.ToString(i + 1) + " = '" + RS.result[2] + "'"
                        + ",geology_yxzd" + Convert.ToString(i + 1) + " = '" + RS.result[3] + "',geology_hd" + Convert.ToString(i + 1) + " = '" + RS.result[4] + "'"
                        + ",geology_jbxs" + Convert.ToString(i + 1) + " = '" + RS.result[5] + "',geology_jxdczl" + Convert.ToString(i + 1) + " = '" + RS.result[6] + "',geology_trlx" + Convert.ToString(i + 1) + " = '" + RS.result[7] + "'"
                        + "where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
						updatedat(sql, biao_tc);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (RS.result[0] == "1")
                    {
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_dxs='" + RS.result[0] + "',geology_trgsw='" + RS.result[1] + "',geology_trdsw= '" + RS.result[2] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);
                    }
                    else
                    {
                        biao_geol = "line_geological";
                        string dxs_temp="0";
                        sql = "update " + biao_geol + " set geology_dxs='" + dxs_temp + "',geology_trgsw='" + dxs_temp + "',geology_trdsw= '" + dxs_temp + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_geol);
                    }
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    buh2 = ZJ_sptr.ReadLine();
                    if (buh2 != "DESI")
                    {
                        System.Windows.Forms.MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        ZJ_sptr.Close();
                        return;
                    }
                    iii2 = RS.DealString(ZJ_sptr.ReadLine());
                    string ltxz_temp1="";
                    if (RS.result[0] == "1" || RS.result[0] == "直线杆塔"|| RS.result[0] == "1、悬垂型")
                    {
                        ltxz_temp1="悬垂型";
                    }
                    if (RS.result[0] == "2" || RS.result[0] == "耐张0转角及悬垂转角杆塔"|| RS.result[0] == "2、耐张(0°)转角及悬垂转角型")
                    {
                        ltxz_temp1="耐张(0°)转角及悬垂转角型";
                    }
                    if (RS.result[0] == "3" || RS.result[0] == "转角终端及大跨越塔"|| RS.result[0] == "3、耐张转角、终端、大跨越型")
                    {
                        ltxz_temp1="耐张转角、终端、大跨越型";
                    }
                    //保存杆塔类型
                    sql = "update " + biao + " set foundation_tower='" + ltxz_temp1 + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    sql = "update line_tower set tower_classify='" + ltxz_temp1 + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";                    
					biao_tower="line_tower";
					updatedat(sql, biao_tower);
                    sql = "update " + biao + " set foundation_lntqddj='" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    if (RS.result[2] == "1")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="支立于土中";
                        sql = "update " + biao + " set foundation_zclx='" + jclx_temp + "'where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, biao);
                    }
                    else if (RS.result[2] == "2")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="风化岩层上";
                        sql = "update " + biao + " set foundation_zclx='" + jclx_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    else if (RS.result[2] == "3")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="嵌固岩层内";
                        sql = "update " + biao + " set foundation_zclx='" + jclx_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    if (iii2 == 4)
                    {
                        sql = "update " + biao + " set foundation_dspxz='" + RS.result[3] + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
                    }
                    iii2 = RS.DealString(ZJ_sptr.ReadLine());
                    if (iii2 == 3)
                    {
                        sql = "update " + biao + " set foundation_zzjgg='" + RS.result[0] + "',foundation_zzjzj= '" + RS.result[1] + "',foundation_zzjsl= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
					}
                    else
                    {
                        string zzjsl_temp="0";
                        sql = "update " + biao + " set foundation_zzjgg='" + RS.result[0] + "',foundation_zzjzj= '" + RS.result[1] + "',foundation_zzjsl= '" + zzjsl_temp + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_zgjgg='" + RS.result[0] + "',foundation_zgjzj= '" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_cltjjcsl='" + RS.result[0] + "',foundation_zbhc= '" + RS.result[1] + "',foundation_zdbhcg= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_dbyxgd='" + RS.result[0] + "',foundation_xljczxgk= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
					biao_geol = "line_geological";
                    sql = "update " + biao_geol + " set geology_dmczdzdwy='" + RS.result[1] + "'where geology_no= '" + comboBox1.Text + "'and transmission_no='" + textBox1.Text + "'";
					updatedat(sql, biao_geol);
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh2 = ZJ_sptr.ReadLine();
                if (buh2 != "SIZE")
                {
                    System.Windows.Forms.MessageBox.Show("SIZE 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    BL.CTBH = 0;
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_zj='" + RS.result[0] + "',foundation_zsm= '" + RS.result[1] + "',foundation_jclt= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
					updatedat(sql, biao);
                    iii2 = RS.DealString(ZJ_sptr.ReadLine());
                    if (iii2 == 3)
                    {
                        string sfkd_temp1="1";
                        sql = "update " + biao + " set foundation_sfkd='" + sfkd_temp1 + "',foundation_kdk= '" + RS.result[0] + "',foundation_dbytg= '" + RS.result[1] + "',foundation_jclt= '" + RS.result[2] + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
					}
                    else
                    {
                        sql = "update " + biao + " set foundation_sfkd='" + RS.result[0] + "',foundation_kdk= '" + RS.result[1] + "',foundation_dbytg= '" + RS.result[2] + "',foundation_jclt= '" + RS.result[3] + "'where towermessage_no= '" + Public.text12 + "'";
						updatedat(sql, biao);
					}
				}
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh2 = ZJ_sptr.ReadLine();
                if (buh2 != "BOLT")
                {
                    System.Windows.Forms.MessageBox.Show("BOLT 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                try
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_tower + " set tower_djlszl='" + RS.result[0] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
					updatedat(sql, biao_tower);
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_tower + " set tower_djlssl='" + RS.result[0] + "',tower_djlszj='" + RS.result[1] + "',tower_dilsjj='" + RS.result[2] + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
					updatedat(sql, biao_tower);
                    if (RS.result[3] == "B1")
                    {
                        string djlsxs_temp="L型";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[3] == "B2")
                    {
                        string djlsxs_temp="J型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[3] == "B21")
                    {
                        string djlsxs_temp="J型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[3] == "B3")
                    {
                        string djlsxs_temp="棘爪型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[3] == "B31")
                    {
                        string djlsxs_temp="棘爪型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[3] == "B4")
                    {
                        string djlsxs_temp="T型";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                    else if (RS.result[3] == "B5")
                    {
                        string djlsxs_temp="双头螺帽型";
                        sql = "update " + biao_tower + " set tower_djlsxs='" + djlsxs_temp + "'where tower_no= '" + comboBox2.Text + "'and transmission_no='" + textBox1.Text + "'";
                        updatedat(sql, biao_tower);
					}
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "BOLT 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                buh2 = ZJ_sptr.ReadLine();
                if (buh2 != "DRAW")
                {
                    System.Windows.Forms.MessageBox.Show("DRAW 以前的数据不对！", "基础绘图程序");
                    ZJ_sptr.Close();
                    return;
                }
                RS.DealString(ZJ_sptr.ReadLine());
                sql = "update " + biao + " set foundation_zjjd='" + RS.result[0] + "',foundation_jcgksl='" + RS.result[1] + "'where towermessage_no= '" + Public.text12 + "'";
				updatedat(sql, biao);
                BL.GK_zjcN = Convert.ToInt32(RS.result[1]);
                biao_gk = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_hcg" + Convert.ToString(i + 1) + "='" + RS.result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
						updatedat(sql, biao_gk);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_zmgk" + Convert.ToString(i + 1) + "='" + RS.result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
						updatedat(sql, biao_gk);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_cmgk" + Convert.ToString(i + 1) + "='" + RS.result[i] + "'where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '"+jclx+"'";
						updatedat(sql, biao_gk);
                    }
                }
                RS.DealString(ZJ_sptr.ReadLine());
                biao_bz = "yhfw";
				if (RS.result[0] == "OPTI")
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zjmin_gzz='" + RS.result[0] + "',zjmax_gzz='" + RS.result[1] + "',zjbc_gzz='" + RS.result[2] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zmsmin_gzz='" + RS.result[0] + "',zmsmax_gzz='" + RS.result[1] + "',zmsbc_gzz='" + RS.result[2] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
					RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set kdmin='" + RS.result[0] + "',kdmax='" + RS.result[1] + "'where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
				}
                else
                {
                    sql = "update " + biao_bz + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
					sql = "update " + biao_bz + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
					sql = "update " + biao_bz + " set kdmin=100,kdmax=400 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'";
					updatedat(sql, biao_bz);
				}
                ZJ_sptr.Close();
                ZJ_sptr.Dispose();
            }
        }
    }
}
