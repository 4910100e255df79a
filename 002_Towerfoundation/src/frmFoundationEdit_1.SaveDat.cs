/*
 * Reads a foundation data text file line by line and copies its fields into database rows through
 * updatedat, one parameterised update per group of values. Sections (TYPE, LOAD, GEOL, DESI, SIZE,
 * XCJG or BOLT, DRAW, optional OPTI) must appear in a fixed order, and the type code read first
 * decides which lines exist and which columns they feed. Three blocks handle the 1xx–3xx codes,
 * 401–406 and 411; BL.jctypedat on entry picks the block, and each block returns when the file's
 * own code falls outside its set. Row keys come from Public.text12, comboBox2.Text or
 * comboBox1.Text with textBox1.Text, and the grid's current row.
 */
using System;
using System.IO;
using System.Text;

namespace Tower_foundation
{
    partial class frmFoundationEdit_1
    {
		/// <summary>
		/// openlj is the path to read. jclx is used only as the filter value for the numbered
		/// per-index rows in foundation_tjcc and foundation_jcgkcc, through their foundation_jclx
		/// and foundationg_jclx columns. Nothing is returned: each outcome is a series of database
		/// updates, or an error message box followed by return. Updates already issued before a
		/// failing line are not undone anywhere in this method, so a partly bad file leaves the
		/// earlier sections written and the later ones untouched.
		/// </summary>
		private void savedat(string openlj ,string jclx)
        {
			// result holds the fields of the most recently parsed line and is overwritten by every
			// read; each index used below refers to the line read just before it, so moving or
			// removing a read shifts every later index onto the wrong line.
			string[] result;
			// shijiao starts as "B2" and is replaced only when a four-field anchor bolt line
			// supplies its own code; it is read only inside that four-field case.
			string shijiao="B2";
			// sql is rebuilt before every updatedat call; each statement is complete on its own,
			// with ? placeholders for the values that follow it.
			string sql ="";
			// biao carries the foundation table chosen from the type code into every later
			// section; the DESI, SIZE, XCJG and DRAW updates build their SQL from it, so the TYPE
			// part must set it before they run. In the 401–406 block, codes 402 and 406 do not
			// assign it and it keeps its earlier value.
			string biao ="";        
			string biao_geol="";
			// biao_tower is assigned "line_tower" in the LOAD part; the BOLT updates of the
			// 1xx–3xx block build their SQL from it without assigning it again, so that LOAD
			// assignment must run first.
			string biao_tower="";
			string biao_bz="";
			string biao_tc="";
            // biao_tfd_fcl is assigned only inside the step-width branch of SIZE and reused by the
            // step-height loop, which runs for the same six names, so the height loop never sees
            // it empty.
            string biao_tfd_fcl="";
			// biao_gk names the table holding the numbered DRAW values, keyed by Public.text12 and
			// jclx rather than by tower or geology numbers.
			string biao_gk="";
            // The path is stored before any check, so every error message and every later
            // File.Exists test use it. A missing file makes all three blocks skip, and the method
            // returns without any message.
            BL.CurrentFileName = openlj;
            // This block runs only when the code already held in BL.jctypedat, from before this
            // call, is one of the listed values; the file's own code is read and checked inside. A
            // code on entry that matches none of the three blocks makes the method do nothing.
            if (System.IO.File.Exists(BL.CurrentFileName) && (BL.jctypedat == "101" || BL.jctypedat == "102"
                || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106"
                || BL.jctypedat == "107" || BL.jctypedat == "108" || BL.jctypedat == "109" || BL.jctypedat == "201"
                || BL.jctypedat == "202" || BL.jctypedat == "203" || BL.jctypedat == "204" || BL.jctypedat == "301"
                || BL.jctypedat == "302" || BL.jctypedat == "303" || BL.jctypedat == "304"
                || BL.jctypedat == "305" || BL.jctypedat == "112"))
            {
                //打开基础数据文件
                System.IO.StreamReader BL_sptr = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                // Each catch below closes the reader before returning. Every section is parsed
                // inside its own try, so the message names the section whose lines failed to parse
                // or index.
                try
                {
                    // Skips the TYPE heading without comparing its text; unlike the pile blocks,
                    // this block never checks heading names, so a missing or extra line shifts
                    // every later read.
                    BL_sptr.ReadLine();
                    // Every data line is split the same way: trim, turn each run of whitespace
                    // into one comma, then split on commas. For "  101   1  0 " the result is
                    // {"101","1","0"}. An empty line gives one empty string, commas already in the
                    // line also split, and reading past the end returns null, whose Trim throws
                    // into the enclosing catch.
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    // The file's code replaces whatever BL.jctypedat held, so every later test in
                    // this block follows the file, not the value that selected the block.
                    BL.jctypedat = result[0];
                    BL.yhys = result[1];
                    BL.laya = result[2];
                    string laya_temp="";
                    // laya "0", "1" or "2" picks one of three labels; any other value leaves an
                    // empty string, which is still written as foundation_type.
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
                    // Only yhys equal to "1" selects the first label; every other value, including
                    // an empty field, selects the second.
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

                        sql = "update foundation_tjsjc set foundation_type=? ,foundation_jslx =? where towermessage_no= ?";
                        biao= "foundation_tjsjc";
                        // Arguments after the table name fill the ? placeholders in order: the
                        // laya label, the yhys label, then the key Public.text12.
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "102")//板式直柱基础
                    {
                        BL.TYPENAME = "板式直柱基础";
                        sql = "update foundation_bszzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bszzjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "112")//板式直柱斜坡底板基础
                    {
                        BL.TYPENAME = "板式直柱斜坡底板基础";
                        sql = "update foundation_bszzxpdbjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bszzxpdbjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "103")//板式斜柱基础
                    {
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type=? ,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bsxzjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "104")//薄壁台阶基础
                    {
                        // 104 uses the same table and the same TYPENAME as 101, so no later step
                        // tells the two codes apart.
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_tjsjc set foundation_type=? ,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_tjsjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "105")//板式斜柱地栓式基础
                    {
                        BL.TYPENAME = "板式斜柱地栓式基础";
                        sql = "update foundation_bsxzdssjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bsxzdssjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "106")
                    {
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bsxzjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "107")//板式直柱下沉式基础
                    {
                        BL.TYPENAME = "板式直柱下沉式基础";
                        sql = "update foundation_bszzxcsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bszzxcsjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "108")//板式斜柱下沉式基础
                    {
                        BL.TYPENAME = "板式斜柱下沉式基础";
                        sql = "update foundation_bsxzxcsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_bsxzxcsjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "109")
                    {
                        // 109 shares the 101 TYPENAME but writes its own table; the GEOL and OPTI
                        // parts test the code 109 directly to read its lines differently.
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_ysdmzlsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_ysdmzlsjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "201")//全掏挖基础
                    {
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
						biao = "foundation_qtwjc";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "202")//半掏挖直柱基础
                    {
                        BL.TYPENAME = "半掏挖直柱基础";
                        sql = "update foundation_btwzzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_btwzzjc";
					    updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "203")//半掏挖斜柱基础
                    {
                        BL.TYPENAME = "半掏挖斜柱基础";
                        sql = "update foundation_btwxzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_btwxzjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat == "204")
                    {
                        // 204 shares the 201 TYPENAME and layout but writes its own table; GEOL
                        // tests 204 directly for its first soil code.
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc_gbsst set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "foundation_qtwjc_gbsst";
						updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat =="301")//岩石嵌固基础
                    {
                        BL.TYPENAME = "岩石嵌固基础";
                        sql = "update  foundation_ysqgjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        // The five rock codes (301 to 305) share one family of layouts, chosen
                        // later by TYPENAME and in places by the code itself.
                        biao = " foundation_ysqgjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }  
                    else if (BL.jctypedat == "304")//掏挖型岩石嵌固基础
                    {
                        BL.TYPENAME = "掏挖型岩石嵌固基础";
                        sql = "update  foundation_twxysqgjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = " foundation_twxysqgjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    } 
                    else if (BL.jctypedat == "305")//承台式岩石直锚基础
                    {
                        BL.TYPENAME = "承台式岩石直锚基础";
                        sql = "update  foundation_ctsyszmjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = " foundation_ctsyszmjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }  
                    else if (BL.jctypedat =="302")//岩石嵌固高柱基础
                    {
                        BL.TYPENAME = "岩石嵌固高柱基础";
                        sql = "update  foundation_ysqggzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = " foundation_ysqggzjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
                    else if (BL.jctypedat =="303")//岩石直锚基础
                    {
                        BL.TYPENAME = "岩石直锚基础";
                        sql = "update   foundation_yszmjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        biao = "  foundation_yszmjc";
                        updatedat(sql, biao, laya_temp, yhys_temp, Public.text12);
                    }
					else
                    {
                        // A code outside this set, such as a pile code read from the file, stops
                        // here; this return is what keeps a file of the wrong family from being
                        // half written.
                        System.Windows.Forms.MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        BL_sptr.Close();
                        BL_sptr.Dispose();
                        return;
                    }
                }
                catch
                {
                    // Any exception in the TYPE line, for example too few fields making result[2]
                    // out of range, lands here and ends the method before LOAD is read.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    BL_sptr.Dispose();
                    return;
                }
                try
                {
                    // Skips the LOAD heading; the next two lines each carry three values in the
                    // order max, x, y.
                    BL_sptr.ReadLine();
                    //LOAD数据读取
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    // Load values are keyed by the tower number in comboBox2 and the transmission
                    // number in textBox1, not by Public.text12.
                    sql = "update line_tower set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=?";
                    biao_tower = "line_tower";
					updatedat(sql, biao_tower, result[0], result[1], result[2], comboBox2.Text, textBox1.Text);

                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    // The first field of the second load line is stored as its absolute value, so
                    // "-35.5" becomes "35.5"; a non-numeric field throws into the LOAD catch
                    // before the update runs.
                    result[0] = Convert.ToString(Math.Abs(Convert.ToDouble(result[0])));
                    sql = "update line_tower set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=?";
                    biao_tower = "line_tower";
					updatedat(sql, biao_tower, result[0], result[1], result[2], comboBox2.Text, textBox1.Text);
                }
                catch
                {
                    // Updates already made from the TYPE line stay in place when this section
                    // fails.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                try
                {
                    // Skips the GEOL heading; the first data line holds two soil codes whose
                    // tables depend on the type, and sometimes a third value.
                    BL_sptr.ReadLine();
                    //GEOL数据读取
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    string trlx_temp = "";
                    string trrzb_temp = "";
                    // Only the names listed here get soil labels. The 112 name is absent and is
                    // not a rock name, so its first GEOL line is read but nothing from it is
                    // written, while the later GEOL lines are still read for it below.
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "台阶式基础" 
                    || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" 
                    || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")//对应表line_geological
                    {
                        // 204 and 109 map the first code through their own three-entry tables;
                        // every other listed name stores the raw code in BL.trlx and maps 1 to 10.
                        // A code outside the table leaves an empty label, which is still written.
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
                            // BL.trlx keeps the raw first code for this type family; the mapped
                            // label goes only to the database.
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
                        // The second code uses a three-entry table for 109; the others store it in
                        // BL.trlx_xy and map codes 1 to 11.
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
                                trrzb_temp = "大面积压实填土（粉土）";
                            }
                            else if (BL.trlx_xy == "6")
                            {
                                trrzb_temp = "大面积压实填土（砂石）";
                            }
                            else if (BL.trlx_xy == "7")
                            {
                                trrzb_temp = "粉土（粘粒含量≥10%）";
                            }
                            else if (BL.trlx_xy == "8")
                            {
                                trrzb_temp = "粉土（粘粒含量<10%）";
                            }
                            else if (BL.trlx_xy == "9")
                            {
                                trrzb_temp = "e或Il<0.85的粘性土";
                            }
                            else if (BL.trlx_xy =="10")
                            {
                                trrzb_temp = "粉砂、细砂";
                            }
                            else if (BL.trlx_xy == "11")
                            {
                                trrzb_temp = "中砂、粗砂、砂砾和碎石土";
                            }
                            
                        }                        
                       // The two labels are written first; when the line has exactly three fields,
                       // a second update writes them again together with the third field into
                       // geology_trkbtthdmxtcs. With two fields that column is left unchanged.
                       // Rows are keyed by comboBox1 and textBox1.
                       biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_trlx=?,geology_trlb=? where geology_no= ? and transmission_no=?";
						updatedat( sql,  biao_geol, trlx_temp, trrzb_temp, comboBox1.Text, textBox1.Text);
                        if (result.Length == 3)
                        {
                            sql = "update " + biao_geol + " set geology_trlx=?,geology_trlb=?,geology_trkbtthdmxtcs=? where geology_no= ? and transmission_no=?";
							updatedat( sql,  biao_geol, trlx_temp, trrzb_temp, result[2], comboBox1.Text, textBox1.Text);
						}
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Rock names take three raw values from the line. 304 and 305 carry a
                        // fourth field, which a second update adds; if such a line has only three
                        // fields, the first update still runs and the second throws into the GEOL
                        // catch.
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_gjysjhxtsjnjqd=?,geology_ysysjhxtsjnjqd=?,geology_ysdajxjqqd=? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, result[0], result[1], result[2], comboBox1.Text, textBox1.Text);
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            sql = "update " + biao_geol + " set geology_gjysjhxtsjnjqd=?,geology_ysysjhxtsjnjqd=?,geology_ysdajxjqqd=?,geology_ysczl=? where geology_no= ? and transmission_no=?";
                            updatedat(sql, biao_geol, result[0], result[1], result[2], result[3], comboBox1.Text, textBox1.Text);
                        }
                    }
					// Non-rock names have seven more GEOL lines in fixed order; rock names have
					// none, so for them the reader already stands at the DESI heading.
					if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_trczltzz=?,geology_trcs=? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, result[0], result[1], comboBox1.Text, textBox1.Text);
                        // The second field is the layer count that drives both loops below. A
                        // count of "3" updates geology_tchd1 to geology_tchd3, then geology_trrz1
                        // to geology_trrz3. A count larger than the fields on either line throws
                        // into the GEOL catch after the lower-numbered columns were written; 0
                        // skips both loops while their lines are still consumed.
                        BL.TU_N_tjjc = Convert.ToInt32(result[1]);                    
                        biao_tc = "geological_trcs_line";
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.TU_N_tjjc; i++)//修改土层厚度数据
                        {      
                            // Column names are built from the loop index, so geological_trcs_line
                            // needs a numbered column for every layer count the file can give.
                            sql = "update " + biao_tc + " set geology_tchd" + Convert.ToString(i + 1) + "=? where geology_no= ? and transmission_no=?";
							updatedat(sql, biao_tc, result[i], comboBox1.Text, textBox1.Text);
						}                        
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.TU_N_tjjc; i++)//修改土含水状况数据
                        {                      
                            sql = "update " + biao_tc + " set geology_trrz" + Convert.ToString(i + 1) + "=? where geology_no= ? and transmission_no=?";
							updatedat(sql, biao_tc, result[i], comboBox1.Text, textBox1.Text);
						}
                        // BL.dxs and BL.xwc take the file values only for the four names listed
                        // and "0" otherwise, yet the update below always writes the file's
                        // result[1] and result[2] to the database whatever the type.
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
                        sql = "update " + biao_geol + " set geology_dxs=?,geology_rwxwc=? where geology_no= ? and transmission_no=?";
						updatedat( sql,  biao_geol, result[1], result[2], comboBox1.Text, textBox1.Text);
                        // This line is read for every non-rock name but written only for the three
                        // names listed; for the rest it only advances the reader.
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            biao_geol = "line_geological";
                            sql = "update " + biao_geol + " set geology_trnjl=?,geology_trnmzj=?,geology_trdjxs=? where geology_no= ? and transmission_no=?";
							updatedat( sql,  biao_geol, result[0], result[1], result[2], comboBox1.Text, textBox1.Text);
                        }
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        // The test is the exact complement of the one above, so each of these two
                        // lines feeds the database for one group of names and is skipped by the
                        // other.
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            biao_geol = "line_geological";
                            sql = "update " + biao_geol + " set geology_trfzd=?,geology_trgsw=?,geology_trdsw=? where geology_no= ? and transmission_no=?";
							updatedat( sql,  biao_geol, result[0], result[1], result[2], comboBox1.Text, textBox1.Text);
                        }
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' }); //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            // biao_geol still holds "line_geological" from the update above, so
                            // this statement goes to the same table.
                            sql = "update " + biao_geol + " set geology_trxwcsd=?,geology_trylkzj=?,geology_trxwcjbrxczl=? where geology_no= ? and transmission_no=?";
							updatedat( sql,  biao_geol, result[0], result[1], result[2], comboBox1.Text, textBox1.Text);
                        }
					}
                }
                catch
                {
                    // Numbered-column updates already written for some layers stay in place when a
                    // later GEOL line fails.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                try
                {
                    // Skips the DESI heading. The first data line holds a tower class code from 1
                    // to 3, a value for foundation_lntqddj and, for some names, a third field.
                    BL_sptr.ReadLine();
                    //DESI数据读取
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    string ltxz_temp="";
                    // Class codes other than "1", "2" or "3" leave an empty label, which is still
                    // written to both the foundation row and line_tower.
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
                    sql = "update " + biao + " set foundation_tower=?,foundation_lntqddj=? where towermessage_no= ?";
					updatedat(sql, biao, ltxz_temp, result[1], Public.text12);
                    sql = "update line_tower set tower_classify=? where tower_no= ? and transmission_no=?";
                    
					biao_tower="line_tower";
					updatedat(sql, biao_tower, ltxz_temp, comboBox2.Text, textBox1.Text);
                    // For the three names listed, result[2] becomes BL.ltxz and picks a shape
                    // label: "0" gives the first label and any other value the second; both inner
                    // branches apply the same mapping.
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
                        sql = "update " + biao + " set foundation_ltxz=? where towermessage_no= ?";
						updatedat(sql, biao, ltshape_temp, Public.text12);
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
                            sql = "update " + biao + " set foundation_ysfhcd=? where towermessage_no= ?";
                            updatedat(sql, biao, ysfhcd_temp, Public.text12);
                        }
                        else
                        {
                            BL.ltxz = result[2];                            
                            sql = "update " + biao + " set foundation_ltxz=? where towermessage_no= ?";
                            updatedat(sql, biao, result[2], Public.text12);
                        }
                    }
					// Non-rock names have two reinforcement lines; the first field of each always
					// goes to its column, and the five plate names also write the second and third
					// fields.
					if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zzzjgg=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], Public.text12);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + biao + " set foundation_tjzjgg=?,foundation_dbzjgg=? where towermessage_no= ?";
							updatedat(sql, biao, result[1], result[2], Public.text12);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zzzjzj=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], Public.text12);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + biao + " set foundation_tjzjzj=?,foundation_dbzjzj=? where towermessage_no= ?";
							updatedat(sql, biao, result[1], result[2], Public.text12);
						}
                    }
                    // Instead, 302 and 304 have one rebar line written as two columns, and 305 has
                    // two lines of three values each; 301 and 303 have none here.
                    if (BL.TYPENAME == "岩石嵌固高柱基础" || BL.jctypedat== "304")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zzzjgg=?,foundation_zzzjzj=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], Public.text12);
                    }
                    else if(BL.jctypedat == "305")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao + " set foundation_zzzjgg=?,foundation_tjzjgg=?,foundation_dbzjgg=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao + " set foundation_zzzjzj=?,foundation_tjzjzj=?,foundation_dbzjzj=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                    }
                    // 303 adds one line whose first field is skipped; result[1] to result[3] are
                    // written.
                    if (BL.TYPENAME == "岩石直锚基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_mkzj=?,foundation_mksd=?,foundation_mjjkdjl=? where towermessage_no= ?";
                        updatedat(sql, biao, result[1], result[2], result[3], Public.text12);
                    }
                    // Every name in this block then has one line whose first two fields go to
                    // foundation_cltjjcsl and foundation_blc. For 305 the same line also carries
                    // three cover values, so result[1] lands in both foundation_blc and
                    // foundation_zzbhc.
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    sql = "update " + biao + " set foundation_cltjjcsl=?,foundation_blc=? where towermessage_no= ?";
                    updatedat(sql, biao, result[0], result[1], Public.text12);
                    if (BL.jctypedat == "305")
                    {
                        sql = "update " + biao + " set foundation_zzbhc=?,foundation_ctbhc=?,foundation_mjbhc=? where towermessage_no= ?";
                        updatedat(sql, biao, result[1], result[2], result[3], Public.text12);
                    }
                    // One more DESI line is read and discarded, only to move the reader to the
                    // SIZE heading.
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                }
                catch
                {
                    // Any index or parse failure in DESI stops here; the TYPE, LOAD and GEOL
                    // updates already made stay written.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                try
                {
                    //SIZE数据读取
                    BL_sptr.ReadLine();
                    // The first SIZE line feeds different columns by family: most non-rock names
                    // three values, the stepped and plate names a fourth that sets the step count;
                    // 304 and 305 take three or four values, 301 and 302 two, and 303 three.
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
					if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        sql = "update " + biao + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            // BL.TJ_N is set only for the six names that also run the two step
                            // loops below, so those loops always use a count from this file. A
                            // fourth field of "3" later updates foundation_tjkd1 to
                            // foundation_tjkd3 and foundation_tjgd1 to foundation_tjgd3; a
                            // non-integer field throws into the SIZE catch.
                            BL.TJ_N = Convert.ToInt32(result[3]);
                            sql = "update " + biao + " set foundation_tjsl=? where towermessage_no= ?";
							updatedat(sql, biao, result[3], Public.text12);
						}
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + biao + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + biao + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=?,foundation_zzpy=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], result[2], result[3], Public.text12);
                        }
                        else
                        {
                            sql = "update " + biao + " set foundation_jdzj=?,foundation_jdzj1=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], Public.text12);
                        }
                    }
                    else if (BL.TYPENAME == "岩石直锚基础")
                    {
                        sql = "update " + biao + " set foundation_ffhckd=?,foundation_ffhchd=?,foundation_ffhcsg=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                    }                      

                    // The second SIZE line; for the 303 name it is read but written nowhere, and
                    // for the 201 name it is also left unwritten.
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        // foundation_tjcc rows are keyed by Public.text12 together with the jclx
                        // argument, so both must match an existing row for the widths to land.
                        biao_tfd_fcl = "foundation_tjcc";
                        for (int i = 0; i < BL.TJ_N; i++)//修改台阶长度数据
                        {        
                            sql = "update " + biao_tfd_fcl + " set foundation_tjkd" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundation_jclx= ?";
							updatedat(sql, biao_tfd_fcl, result[i], Public.text12, jclx);
						}
					}
                    else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        sql = "update " + biao + " set foundation_dbsk=?,foundation_dbxk=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        sql = "update " + biao + " set foundation_dbsyzzj=?,foundation_dbsyzgd=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {                        
                        if (BL.jctypedat== "305")
                        {
                            sql = "update " + biao + " set foundation_mksl=?,foundation_mkzj=?,foundation_mkjj=?,foundation_mksd=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], result[2], result[3], Public.text12);
                        }
                        else if (BL.jctypedat == "304")
                        {
                            // 304 keeps result[1] in BL.ltxz but writes only result[0] to the
                            // database.
                            BL.ltxz =result[1];
                            sql = "update " + biao + " set foundation_rdts=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], Public.text12);
                        }
                        else
                        {
                            sql = "update " + biao + " set foundation_jclt=?,foundation_jcsm=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], Public.text12);
                        }
                        
                    }
                    // Non-rock names read a third SIZE line; its meaning again depends on the
                    // name.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础"&& BL.TYPENAME != "承台式岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            for (int i = 0; i < BL.TJ_N; i++)//修改台阶高度数据
                            {      
                                sql = "update " + biao_tfd_fcl + " set foundation_tjgd" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundation_jclx= ?";
								updatedat(sql, biao_tfd_fcl, result[i], Public.text12, jclx);
							}
						}
                        else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                        {
                            sql = "update " + biao + " set foundation_dbpg=?,foundation_dbdg=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], Public.text12);
                        }
                        else if (BL.TYPENAME == "全掏挖基础")
                        {
                            // When this line splits into one field, an empty line included, the
                            // next line is read and only its first two fields are written;
                            // otherwise the three fields of this line go to three columns.
                            if (result.Length == 1)
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                                sql = "update " + biao + " set foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, biao, result[0], result[1], Public.text12);
                            }
                            else
                            {
                                sql = "update " + biao + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                            }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            // Same single-field rule as the 201 name just above, writing the same
                            // three columns.
                            if (result.Length == 1)
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                                sql = "update " + biao + " set foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, biao, result[0], result[1], Public.text12);
                            }
                            else
                            {
                                sql = "update " + biao + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                            }
                        }
                        // The two codes 107 and 108 carry one more line mixing codes and raw
                        // values.
                        if (BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            string jcttwz_temp = "";
                            string spfxyxlfx_temp = "";
                            string zzqxfxyspfx_temp = "";
                            // result[0] "1" to "4" maps to A to D and other values to an empty
                            // string; result[1] "0" against anything else picks one of two labels;
                            // result[2] is consulted only for 108, while 107 always gets the
                            // second label; result[3] and result[4] are written raw.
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
                            sql = "update " + biao + " set foundation_jcttwz=?,foundation_spfxyxlfx=?,foundation_zzqxfxyspfx=?,foundation_jcszspdjsqj=?,foundation_jcdbybzjl=? where towermessage_no= ?";
                            updatedat(sql, biao, jcttwz_temp, spfxyxlfx_temp, zzqxfxyspfx_temp, result[3], result[4], Public.text12);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Only 304 and 305 have another SIZE line. 301 reads and writes nothing
                        // here, and 302 and 303 do not enter this branch at all.
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        }
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + biao + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], result[2], Public.text12);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + biao + " set foundation_ctkd=?,foundation_ctgd=? where towermessage_no= ?";
                            // 305 writes the first and third fields and skips the middle one.
                            updatedat(sql, biao, result[0], result[2], Public.text12);
                        }
                    }
                }
                catch
                {
                    // A failure in SIZE stops before the XCJG or BOLT part, so none of the bolt or
                    // drawing values are written.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                // Names for 103, 106, 108 and 203 read an XCJG part; every other name, rock names
                // included, reads a BOLT part instead, and the two never both run.
                if (BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    try
                    {
                        // The XCJG part is a heading, four data lines, a second heading and one
                        // more data line; both headings are skipped unchecked.
                        BL_sptr.ReadLine();//修改斜柱构造数据
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_jggz=?,foundation_msdj=?,foundation_mszj=? where towermessage_no= ?";
                        // The first line's third field is skipped; result[3] goes to
                        // foundation_mszj.
                        updatedat(sql, biao, result[0], result[1], result[3], Public.text12);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_jgzk=?,foundation_jgzh=?,foundation_jgzx=?,foundation_jgmj=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], result[2], result[3], Public.text12);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_zj=?,foundation_sl=?,foundation_pl=?,foundation_jgsc=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], result[2], result[3], Public.text12);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao + " set foundation_ttzmpd=?,foundation_ttcmpd=? where towermessage_no= ?";
                        updatedat(sql, biao, result[0], result[1], Public.text12);
                        BL_sptr.ReadLine();//修改斜柱构造数据
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        // BL.DUIDA "1" picks the first joint label and any other value the second;
                        // the raw code is kept in BL.DUIDA.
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
                        sql = "update " + biao + " set foundation_ljfs=?,foundation_ttzczx=?,foundation_ttzchd=? where towermessage_no= ?";
                        updatedat(sql, biao, duida_temp, result[1], result[2], Public.text12);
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
                    // Skips the BOLT heading unchecked before the try, then the bolt lines are
                    // parsed inside it.
                    BL_sptr.ReadLine();
                    try
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        // biao_tower still holds the line_tower name from LOAD, so these rows are
                        // keyed by comboBox2 and textBox1 like the load values.
                        sql = "update " + biao_tower + " set tower_djlszl=? where tower_no= ? and transmission_no=?";
						updatedat(sql, biao_tower, result[0], comboBox2.Text, textBox1.Text);
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        // The second bolt line may have 2, 3 or 4 fields, each count writing that
                        // many columns; any other count writes nothing. With four fields the last
                        // is a bolt code, for example "B21", mapped to its label; an unknown code
                        // writes an empty label.
                        if (result.Length == 2)
                        {
                            sql = "update " + biao_tower + " set tower_djlssl=?,tower_djlszj=? where tower_no= ? and transmission_no=?";
							updatedat(sql,  biao_tower, result[0], result[1], comboBox2.Text, textBox1.Text);
						}
                        else if (result.Length == 3)
                        {
                            sql = "update " + biao_tower + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=?";
							updatedat(sql,  biao_tower, result[0], result[1], result[2], comboBox2.Text, textBox1.Text);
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
                            sql = "update " + biao_tower + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=?,tower_djlsxs=? where tower_no= ? and transmission_no=?";
                            updatedat(sql, biao_tower, result[0], result[1], result[2], djlsxs_temp, comboBox2.Text, textBox1.Text);
                        }
                        // The 105 name has one more BOLT line, written as two foundation columns.
                        if (BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao + " set foundation_ttzmpd=?,foundation_ttcmpd=? where towermessage_no= ?";
                            updatedat(sql, biao, result[0], result[1], Public.text12);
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
                // The first DRAW line holds a value and a count N; N drives three following lines
                // of N values each.
                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                try
                {
                    sql = "update " + biao + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
					updatedat(sql, biao, result[0], result[1], Public.text12);
                    // The count is written to foundation_jcgksl before it is parsed, so a
                    // non-integer count still reaches the database and then throws into the DRAW
                    // catch.
                    BL.GK_ttjcN = Convert.ToInt32(result[1]);
                    biao_gk = "foundation_jcgkcc";
                    // A count of 0 or less skips all three numbered lines; "2" updates
                    // foundationg_hcg1 and foundationg_hcg2, then the zmgk and cmgk pairs, each on
                    // its own line.
                    if (BL.GK_ttjcN > 0)
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + biao_gk + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
							updatedat(sql, biao_gk, result[i], Public.text12, jclx);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {      
                            sql = "update " + biao_gk + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
							updatedat(sql, biao_gk, result[i], Public.text12, jclx);
						}
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {      
                            sql = "update " + biao_gk + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
							updatedat(sql, biao_gk, result[i], Public.text12, jclx);
						}
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 DRAW 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BL_sptr.Close();
                    return;
                }
                // The line after DRAW decides whether optimisation ranges follow: a first field
                // exactly "OPTI" starts them, and anything else leaves every yhfw row unchanged in
                // this block.
                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                biao_bz = "yhfw";
				if (result[0] == "OPTI")
                {
                    if (BL.TYPENAME == "全掏挖基础")
                    {
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao_bz + " set twytgdmin=?,twytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						// yhfw rows are matched on four values: the current grid row's tower_no1,
						// foundation_no and geology_no cells plus textBox1, so the grid must have
						// a current row when this runs.
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						// For the 201 name one line between the first range and the next three is
						// read and ignored.
						BL_sptr.ReadLine();
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twzzkdmin=?,twzzkdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twjcsmmin=?,twjcsmmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割    
                        sql = "update " + biao_bz + " set twjdzkjmin=?,twjdzkjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					}
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        // The two 202 and 203 names have five range lines, each giving a min and
                        // max pair for its own column pair.
                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                        sql = "update " + biao_bz + " set twyzgdmin=?,twyzgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                        result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twytgdmin=?,twytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twzzkdmin=?,twzzkdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                        sql = "update " + biao_bz + " set twjcsmmin=?,twjcsmmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                      
                        sql = "update " + biao_bz + " set twjdzkjmin=?,twjdzkjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    }
                    else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        // 109 has two range lines that are read and ignored.
                        if (BL.jctypedat=="109")
                        {
                            BL_sptr.ReadLine();
                            BL_sptr.ReadLine();
                        }
                        else
                        {
                            // The 101 name gets a single minimum from each of its first two lines,
                            // while the plate names get min and max pairs; the three lines after
                            // that are common to both.
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwtjmsmin=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
								updatedat(sql, biao_bz, result[0], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwxtjmsmin=?,ttjc_dkwxtjmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
								updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
							}
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwzxctjgdmin=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
								updatedat(sql, biao_bz, result[0], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                                sql = "update " + biao_bz + " set ttjc_dkwdbgdmin=?,ttjc_dkwdbgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
								updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
							}
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割

                            sql = "update " + biao_bz + " set ttjc_dkwzkmin=?,ttjc_dkwzkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
							updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
							result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 

                            sql = "update " + biao_bz + " set ttjc_dkwdbkmin=?,ttjc_dkwdbkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
							updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
							result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 

                            sql = "update " + biao_bz + " set ttjc_dkwmsmin=?,ttjc_dkwmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
							updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						}                       
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" ||BL.TYPENAME == "岩石嵌固高柱基础"|| BL.TYPENAME == "承台式岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础")
                    {
                        // Rock ranges: 304 has three lines, 305 two, and the remaining branch
                        // covers 301 and 302. The 303 name matches none of these lists, so only
                        // the trailing line below is read for it.
                        if (BL.jctypedat == "304")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set qtwytgdmin=?,qtwytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set qtwzkmin=?,qtwzkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set qtwmsmin=?,qtwmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        else if (BL.jctypedat == "305")
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set mksdmin=?,mksdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set 305ctgmin=?,305ctgmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        else
                        {
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set ysjcjdzjmin=?,ysjcjdzjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set ysjcjdizjmin=?,ysjcjdizjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格 并按空格分割
                            sql = "update " + biao_bz + " set ysjcmsmin=?,ysjcmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sql, biao_bz, result[0], result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                    }
                    // One trailing OPTI line is read and discarded before the reader is closed.
                    result = System.Text.RegularExpressions.Regex.Replace(BL_sptr.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });  //读实际数据,消除多余空格  
                }
                BL_sptr.Close();
                BL_sptr.Dispose();
            }
			// buh holds each heading line so it can be compared with the name its section expects.
			string buh;
			int iii;
			// The pile block runs only when BL.jctypedat on entry is 401 to 406. A completed
			// 1xx–3xx block leaves a code from its own set, so the two never both run on one call.
			if (System.IO.File.Exists(BL.CurrentFileName) && (BL.jctypedat == "401" || BL.jctypedat == "402"
            || BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406"))
            {
                // RS.DealString parses a line into RS.result and returns a number that the code
                // below treats as the field count, comparing it with 3, 4 and 7.
                ReadStr RS = new ReadStr();
                System.IO.StreamReader ZJ_sptr = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);

                try
                {
                    // Headings here are compared exactly, so a heading with trailing spaces or
                    // different case fails the check and stops with a message.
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
                    // 401, 403, 404 and 405 write the yhys label to their own table; 402 and 406
                    // only set BL.TYPENAME, leaving biao at its earlier value for the updates that
                    // follow.
                    if (BL.jctypedat == "401")
                    {
                        BL.TYPENAME = "单桩基础";
                        sql = "update foundation_dz set foundation_jslx =? where towermessage_no= ?";
                        biao = "foundation_dz";
						updatedat(sql, biao, yhys_temp1, Public.text12);
                    }
                    else if (BL.jctypedat == "402")
                    {
                        BL.TYPENAME = "框架桩基础";
                    }
                    else if (BL.jctypedat == "403")
                    {
                        BL.TYPENAME = "低承台桩基础";
                        sql = "update foundation_dctz set foundation_jslx =? where towermessage_no= ?";
                        biao = "foundation_dctz";
                        updatedat(sql, biao, yhys_temp1, Public.text12);
                    }
                    else if (BL.jctypedat == "404")
                    {
                        BL.TYPENAME = "高承台桩基础";
                        sql = "update foundation_gctz set foundation_jslx =? where towermessage_no= ?";
                        biao = "foundation_gctz";
						updatedat(sql, biao, yhys_temp1, Public.text12);
                    }
                    else if (BL.jctypedat == "405")
                    {
                        BL.TYPENAME = "板桩复合直柱基础";
                        sql = "update foundation_bzfhzz set foundation_jslx =? where towermessage_no= ?";
                        biao = "foundation_bzfhzz";
						updatedat(sql, biao, yhys_temp1, Public.text12);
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
                    // iii holds the field count of the tower class line. The first field is
                    // accepted in three spellings per class; the checks are separate ifs, but the
                    // spellings differ, so at most one matches and none leaves an empty label.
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
                    sql = "update " + biao + " set foundation_tower=? where towermessage_no= ?";
					updatedat(sql, biao, ltxz_temp1, Public.text12);
                    sql = "update line_tower set tower_classify=? where tower_no= ? and transmission_no=?";
					biao_tower="line_tower";
					updatedat(sql, biao_tower, ltxz_temp1, comboBox2.Text, textBox1.Text);
                    // With exactly three fields the third is written to foundation_cltjjcsl; any
                    // other count writes the fixed value "4".
                    if (iii == 3)
                    {
                        sql = "update " + biao + " set foundation_cltjjcsl=? where towermessage_no= ?";
						updatedat(sql, biao, RS.result[2], Public.text12);
                    }
                    else
                    {
                        string cltjjcsl_temp="4";
                        sql = "update " + biao + " set foundation_cltjjcsl=? where towermessage_no= ?";
						updatedat(sql,biao, cltjjcsl_temp, Public.text12);
					}
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZJ_sptr.Close();
                    return;
                }
                // The heading check sits outside the try; a mismatch shows a plain message box and
                // returns.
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
                    // int.Parse throws on a non-integer field, which the LOAD catch reports.
                    // BL.Num_Pile is reused in SIZE to skip one line per pile, so LOAD must parse
                    // before SIZE.
                    BL.Num_Pile = int.Parse(RS.result[0]);
                    BL.Num_Jd = int.Parse(RS.result[1]);
                    BL.Num_Load = int.Parse(RS.result[2]);
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        //保存桩数量到数据库中
                        sql = "update " + biao + " set foundation_zs=? where towermessage_no= ?";
						updatedat(sql, biao, RS.result[0], Public.text12);
                    }
                    // 402 and 406 files have no force lines here; the other four types have a
                    // skipped line followed by four force lines.
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        ZJ_sptr.ReadLine();
                        RS.DealString(ZJ_sptr.ReadLine());
                        // This layout puts the maximum in the middle field, so result[1] goes to
                        // tower_nmax and result[0] to tower_nx.
                        string nmax=RS.result[1];
                        sql = "update line_tower set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=?";
						biao_tower="line_tower";
						updatedat(sql, biao_tower, RS.result[1], RS.result[0], RS.result[2], comboBox2.Text, textBox1.Text);
                        RS.DealString(ZJ_sptr.ReadLine());
                        // The absolute value is taken of the middle field, which becomes
                        // tower_tmax.
                        RS.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(RS.result[1])));
                        sql = "update line_tower set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=?";
						biao_tower="line_tower";
						updatedat(sql, biao_tower, RS.result[1], RS.result[0], RS.result[2], comboBox2.Text, textBox1.Text);
                        RS.DealString(ZJ_sptr.ReadLine());
                        // tmax comes from the third force line, not from the line just written to
                        // tower_tmax; the fourth line is read and discarded.
                        string tmax=RS.result[1];
                        RS.DealString(ZJ_sptr.ReadLine());
                        // The ratio nmax/tmax picks a factor when it lies within 0.01 of 1.30,
                        // 1.35 or 1.40; the bands do not overlap, so branch order does not matter.
                        // 650/500 = 1.30 writes "1.30", while 600/500 = 1.20 writes nothing. A
                        // tmax of "0" gives an infinite or NaN ratio in double arithmetic, which
                        // matches no branch.
                        if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.3) < 0.01)//计算上拔力和水平力的安全系数
                        {
                            string hsxs_temp="1.30";
                            sql = "update " + biao + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sql, biao, hsxs_temp, Public.text12);
                        }
                        else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.35) < 0.01)
                        {
                            string hsxs_temp="1.35";
                            sql = "update " + biao + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sql, biao, hsxs_temp, Public.text12);
                        }
                        else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.4) < 0.01)
                        {
                            string hsxs_temp="1.40";
                            sql = "update " + biao + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sql, biao, hsxs_temp, Public.text12);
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
                    // Support codes "1" to "3" each write one label to foundation_zclx; any other
                    // code writes nothing.
                    if (RS.result[0] == "1")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="支立于土中";
                        sql = "update " + biao + " set foundation_zclx=? where towermessage_no= ?";
						updatedat(sql, biao, jclx_temp, Public.text12);
                    }
                    else if (RS.result[0] == "2")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="风化岩层上";
                        sql = "update " + biao + " set foundation_zclx=? where towermessage_no= ?";
						updatedat(sql, biao, jclx_temp, Public.text12);
                    }
                    else if (RS.result[0] == "3")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="嵌固岩层内";						
                        sql = "update " + biao + " set foundation_zclx=? where towermessage_no= ?";
						updatedat(sql, biao, jclx_temp, Public.text12);
                    }
                    biao_geol = "line_geological";
                    // The second field is the layer count, written to line_geological and kept in
                    // BL.TU_N_zjc to drive the loop below.
                    sql = "update " + biao_geol + " set geology_zjctrcs=? where geology_no= ? and transmission_no=?";
					updatedat(sql, biao_geol, RS.result[1], comboBox1.Text, textBox1.Text);
                    BL.TU_N_zjc = Convert.ToInt32(RS.result[1]);
                    biao_tc = "geological_zjc_line";
                    // Each layer line needs at least eight fields, mapped in order to eight
                    // columns suffixed with the layer number; layer 2 updates geology_mz2 through
                    // geology_trlx2. Fewer fields throw into the GEOL catch after earlier layers
                    // were written, and a count of 0 reads no layer lines.
                    for (int i = 0; i < BL.TU_N_zjc; i++)//修改土层数据
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
						//Ctype 土质类型		m 与桩的运行状态（桩身强度设计值）	qiam 桩与土体的摩擦力极限设计值（侧阻力设计值） d 地面至地下水的面深度（或风化岩层的起始深度）
						//Hd 土层厚度（=0时表示无该土层类型）	P 地下水以下土的有效重度	Zx0 桩尖处调整后土阻力的最大值（端阻力极限值）	b0 桩的设计断面直径
						sql = "update " + biao_tc + " set geology_mz" + Convert.ToString(i + 1) + "=?,geology_jxczl" + Convert.ToString(i + 1) + " = ?,geology_nmzj" + Convert.ToString(i + 1) + " = ?,geology_yxzd" + Convert.ToString(i + 1) + " = ?,geology_hd" + Convert.ToString(i + 1) + " = ?,geology_jbxs" + Convert.ToString(i + 1) + " = ?,geology_jxdczl" + Convert.ToString(i + 1) + " = ?,geology_trlx" + Convert.ToString(i + 1) + " = ? where geology_no= ? and transmission_no=?";
						updatedat(sql, biao_tc, RS.result[0], RS.result[1], RS.result[2], RS.result[3], RS.result[4], RS.result[5], RS.result[6], RS.result[7], comboBox1.Text, textBox1.Text);
					}
                    // 403 and 405 have one more GEOL line for two foundation columns.
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_tyhntjcm=?,foundation_jssbj= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[1], Public.text12);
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
                    // The WATER line is read for every pile type but written only for 401, 402 and
                    // 404; its third and fourth fields set BL.zjw and BL.dxs for every type, and
                    // they decide which optional lines follow.
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "框架桩基础")
                    {
                        //数据库中WATER
                        sql = "update " + biao_geol + " set geology_hsgd=?,geology_zdcssd= ?,geology_zjw= ?,geology_dxs= ? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, RS.result[0], RS.result[1], RS.result[2], RS.result[3], comboBox1.Text, textBox1.Text);
                    }
                    BL.zjw = RS.result[2];
                    BL.dxs = RS.result[3];
                    // When BL.zjw is "1" and the type is not 403, two lines follow; the second
                    // begins with a count cszj.
                    if (BL.zjw == "1"&& BL.TYPENAME != "低承台桩基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        //数据库中WATER
                        sql = "update " + biao_geol + " set geology_slsvx=?,geology_slsvz= ?,geology_zjwzlwx= ?,geology_zjwzlwz= ? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, RS.result[0], RS.result[1], RS.result[2], RS.result[3], comboBox1.Text, textBox1.Text);
                        RS.DealString(ZJ_sptr.ReadLine());
                        string cszj = RS.result[0];
                        if (cszj != "0"&& BL.TYPENAME != "低承台桩基础")
                        {
                            // A count of "1" writes the count and the single value directly.
                            if (cszj == "1")
                            {
                                //数据库中WATER
                                sql = "update " + biao_geol + " set geology_cszjdzs=?,geology_cszjdzh= ? where geology_no= ? and transmission_no=?";
                                updatedat(sql, biao_geol, RS.result[0], RS.result[1], comboBox1.Text, textBox1.Text);
                            }
                            else
                            {
                                // For larger counts, fields 1 to cszj are joined with commas: cszj
                                // "3" with fields "3 1.2 2.5 4.0" writes "3" and "1.2,2.5,4.0".
                                // Fewer fields than the count throw into the WATER catch.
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
                                sql = "update " + biao_geol + " set geology_cszjdzs=?,geology_cszjdzh= ? where geology_no= ? and transmission_no=?";
                                updatedat(sql, biao_geol, RS.result[0], buh, comboBox1.Text, textBox1.Text);
                            }
                        }
                    }
                    // BL.dxs "1" adds one line of two values; any other value reads nothing more
                    // here.
                    if (BL.dxs == "1")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        //数据库中WATER
                        sql = "update " + biao_geol + " set geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, RS.result[0], RS.result[1], comboBox1.Text, textBox1.Text);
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
                    // The first DESI line supplies foundation_lntqddj. The second is the main
                    // rebar line: fields 0, 2, 3 and 5 are written and fields 1 and 4 skipped, so
                    // it needs at least six fields.
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sql, biao, RS.result[0], Public.text12);
                    iii = RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME == "单桩基础")
                    {
                        sql = "update " + biao + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zgjgg= ?,foundation_zgjzj= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[2], RS.result[3], RS.result[5], Public.text12);
                        // A seventh field, when the count is exactly 7, goes to foundation_zzjsl;
                        // any other count writes "0".
                        if (iii == 7)
                        {
                            sql = "update " + biao + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, biao, RS.result[6], Public.text12);
                        }
                        else
                        {
                            string zzjsl_temp ="0";
                            sql = "update " + biao + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, biao, zzjsl_temp, Public.text12);
                        }
                    }
                    else
                    {
                        sql = "update " + biao + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zgjgg= ?,foundation_zgjzj= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[2], RS.result[3], RS.result[5], Public.text12);
                        if (iii == 7)
                        {
                            sql = "update " + biao + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, biao, RS.result[6], Public.text12);
                        }
                        else
                        {
                            string zzjsl_temp2 ="0";
                            sql = "update " + biao + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, biao, zzjsl_temp2, Public.text12);
                        }
                    }
                    // The three cap types add two lines: a second rebar set written to the columns
                    // suffixed 1, and a cap rebar line using fields 0 and 2.
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_zzjgg1=?,foundation_zzjzj1= ?,foundation_zgjgg1= ?,foundation_zgjzj1= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[2], RS.result[3], RS.result[5], Public.text12);
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_ctzjgg=?,foundation_ctzjzj= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[2], Public.text12);
                    }
                    else
                    {
                        // 402 reads and discards two lines here to stay aligned with the file; 401
                        // and 406 read nothing more.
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
                    // BL.CTBH is reset to 0 at the start of SIZE; nothing else in this method
                    // assigns it.
                    BL.CTBH = 0;
                    RS.DealString(ZJ_sptr.ReadLine());
                    //数据库中SIZE
                    sql = "update " + biao + " set foundation_zj=?,foundation_zsm= ? where towermessage_no= ?";
					updatedat(sql, biao, RS.result[0], RS.result[1], Public.text12);
                    // The second SIZE line's first field goes to foundation_zzxj for cap types or
                    // to foundation_xljczxgk for 401 and 406; 402 reads it without writing.
                    iii = RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME != "框架桩基础")
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            //数据库中SIZE
                            sql = "update " + biao + " set foundation_zzxj=? where towermessage_no= ?";
                            updatedat(sql, biao, RS.result[0], Public.text12);
                        }
                        else
                        {
                            //数据库中SIZE
                            sql = "update " + biao + " set foundation_xljczxgk=? where towermessage_no= ?";
                            updatedat(sql, biao, RS.result[0], Public.text12);
                        }
                    }
                    // The third SIZE line feeds foundation_jclt for every type except 402.
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (BL.TYPENAME != "框架桩基础")
                    {
                        //数据库中SIZE
                        sql = "update " + biao + " set foundation_jclt=? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], Public.text12);
                    }
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        // Cap types read one line, skip BL.Num_Pile lines, then read two dimension
                        // lines; a Num_Pile of 4 skips four lines. If Num_Pile disagrees with the
                        // file, the dimension reads land on the wrong lines.
                        RS.DealString(ZJ_sptr.ReadLine());
                        for (int i = 0; i < BL.Num_Pile; i++)
                            ZJ_sptr.ReadLine();
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_ctkd=?,foundation_ctgd= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[2], Public.text12);
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao + " set foundation_lzkd=?,foundation_lzgd= ? where towermessage_no= ?";
                        updatedat(sql, biao, RS.result[0], RS.result[1], Public.text12);
                    }
                    else
                    {
                        if (BL.TYPENAME == "框架桩基础")
                        { RS.DealString(ZJ_sptr.ReadLine()); }
                    }

                    // The last SIZE line is written to foundation_zbhc for every type; cap types
                    // then write foundation_zbhc again with the same value together with two more
                    // cover columns.
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_zbhc=? where towermessage_no= ?";
                    updatedat(sql, biao, RS.result[0], Public.text12);
                    if (BL.TYPENAME != "框架桩基础")
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            //数据库中SIZE 保护层厚
                            sql = "update " + biao + " set foundation_zbhc=?,foundation_lzbhc= ?,foundation_ctbhc= ? where towermessage_no= ?";
                            updatedat(sql, biao, RS.result[0], RS.result[1], RS.result[2], Public.text12);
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
                    // The first BOLT line's field 1 is skipped; fields 0, 2, 3 and 4 go to four
                    // line_tower columns through biao_tower, which LOAD assigned only for 401,
                    // 403, 404 and 405.
                    RS.DealString(ZJ_sptr.ReadLine());
                    //数据库中BOLT
                    sql = "update " + biao_tower + " set tower_djlszl=?,tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=?";
                    updatedat(sql, biao_tower, RS.result[0], RS.result[2], RS.result[3], RS.result[4], comboBox2.Text, textBox1.Text);
                    // The bolt code is the first field of the next line; an unknown code writes
                    // nothing, unlike the 1xx–3xx block, which writes an empty label.
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (RS.result[0] == "B1")
                    {
                        //数据库中BOLT

                        string djlsxs_temp ="L型";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
                    }
                    else if (RS.result[0] == "B2")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="J型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
                    }
                    else if (RS.result[0] == "B21")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="J型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
                    }
                    else if (RS.result[0] == "B3")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="棘爪型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
                    }
                    else if (RS.result[0] == "B31")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="棘爪型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
                    }
                    else if (RS.result[0] == "B4")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="T型";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[0] == "B5")
                    {
                        //数据库中BOLT
                        string djlsxs_temp ="双头螺帽型";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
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
                // The DRAW heading check and these reads follow the same count-driven layout as in
                // the 1xx–3xx block: a value, a count N, then three lines of N values when N is
                // above 0.
                RS.DealString(ZJ_sptr.ReadLine());
                sql = "update " + biao + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
				updatedat(sql, biao, RS.result[0], RS.result[1], Public.text12);
                BL.GK_zjcN = Convert.ToInt32(RS.result[1]);
                biao_gk = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
						updatedat(sql, biao_gk, RS.result[i], Public.text12, jclx);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
						updatedat(sql, biao_gk, RS.result[i], Public.text12, jclx);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
						updatedat(sql, biao_gk, RS.result[i], Public.text12, jclx);
					}
                }
                // The line after DRAW decides between file ranges and fixed defaults for yhfw.
                RS.DealString(ZJ_sptr.ReadLine());
                biao_bz = "yhfw";
				// OPTI supplies min, max and step lines for zj and zms, plus one for ctg for codes
				// 403 to 405, which then read two more lines and discard them.
				if (RS.result[0] == "OPTI")
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, RS.result[0], RS.result[1], RS.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, RS.result[0], RS.result[1], RS.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405")
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
                        sql = "update " + biao_bz + " set ctgmin_gzz=?,ctgmax_gzz=?,ctgbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, RS.result[0], RS.result[1], RS.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
						RS.DealString(ZJ_sptr.ReadLine());
                        RS.DealString(ZJ_sptr.ReadLine());
					}
				}
				else
                {
                    // Without OPTI, fixed defaults are written as literals in the SQL, so only the
                    // four key values are passed.
                    sql = "update " + biao_bz + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					sql = "update " + biao_bz + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					// The ctg default applies to the four names listed, which include the 406
					// name, while the OPTI branch adds ctg only for codes 403 to 405.
					if (BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础")
                    {
                        sql = "update " + biao_bz + " set ctgmin_gzz=300,ctgmax_gzz=800,ctgbc_gzz=100 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
						updatedat(sql, biao_bz, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					}
                }                
                ZJ_sptr.Close();
                ZJ_sptr.Dispose();
            }
			// buh2 and iii2 play the same roles for the 411 block as buh and iii do for the pile
			// block.
			string buh2="";
			int iii2=0;
			// This block runs only when BL.jctypedat on entry is 411; the two blocks above return
			// on any other file code, so a call never reaches here after completing one of them.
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
                    // The TYPE line must start with 411 and give yhys; any other code shows a
                    // message and returns.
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
                        sql = "update foundation_rgwkz set foundation_jslx =? where towermessage_no= ?";
                        biao = "foundation_rgwkz";
						updatedat(sql, biao, yhys_temp1, Public.text12);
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
                    // This layout puts the maximum first, so fields go to tower_nmax, tower_nx and
                    // tower_ny in the order read, unlike the 401–406 layout.
                    string nmax=RS.result[0];
                    sql = "update line_tower set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=?";
					biao_tower="line_tower";
					updatedat(sql, biao_tower, RS.result[0], RS.result[1], RS.result[2], comboBox2.Text, textBox1.Text);
                    RS.DealString(ZJ_sptr.ReadLine());
                    // The absolute value is applied to the second field, which lands in tower_tx.
                    RS.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(RS.result[1])));
                    sql = "update line_tower set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=?";
					biao_tower="line_tower";
					updatedat(sql, biao_tower, RS.result[0], RS.result[1], RS.result[2], comboBox2.Text, textBox1.Text);
                    RS.DealString(ZJ_sptr.ReadLine());
                    // tmax comes from the first field of the third force line; a fourth line is
                    // read and discarded, and the ratio test then works as in the pile block.
                    string tmax=RS.result[0];
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.3) < 0.01)//计算上拔力和水平力的安全系数
                    {
                        string hsxs_temp="1.30";
                        sql = "update " + biao + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sql, biao, hsxs_temp, Public.text12);
                    }
                    else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.35) < 0.01)
                    {
                        string hsxs_temp="1.35";
                        sql = "update " + biao + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sql, biao, hsxs_temp, Public.text12);
                    }
                    else if (Math.Abs(Convert.ToDouble(nmax) / Convert.ToDouble(tmax) - 1.4) < 0.01)
                    {
                        string hsxs_temp="1.40";
                        sql = "update " + biao + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sql, biao, hsxs_temp, Public.text12);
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
                    // The first GEOL line holds only the layer count here, with no support code.
                    RS.DealString(ZJ_sptr.ReadLine());
                    biao_geol = "line_geological";
                    sql = "update " + biao_geol + " set geology_zjctrcs=? where geology_no= ? and transmission_no=?";
					updatedat(sql, biao_geol, RS.result[0], comboBox1.Text, textBox1.Text);
                    BL.TU_N_zjc = Convert.ToInt32(RS.result[0]);
                    biao_tc = "geological_zjc_line";
                    for (int i = 0; i < BL.TU_N_zjc; i++)//修改土层数据
                    {
                        RS.DealString(ZJ_sptr.ReadLine());
						//Ctype 土质类型		m 与桩的运行状态（桩身强度设计值）	qiam 桩与土体的摩擦力极限设计值（侧阻力设计值） d 地面至地下水的面深度（或风化岩层的起始深度）
						//Hd 土层厚度（=0时表示无该土层类型）	P 地下水以下土的有效重度	Zx0 桩尖处调整后土阻力的最大值（端阻力极限值）	b0 桩的设计断面直径
						sql = "update " + biao_tc + " set geology_mz" + Convert.ToString(i + 1) + "=?,geology_jxczl" + Convert.ToString(i + 1) + " = ?,geology_nmzj" + Convert.ToString(i + 1) + " = ?,geology_yxzd" + Convert.ToString(i + 1) + " = ?,geology_hd" + Convert.ToString(i + 1) + " = ?,geology_jbxs" + Convert.ToString(i + 1) + " = ?,geology_jxdczl" + Convert.ToString(i + 1) + " = ?,geology_trlx" + Convert.ToString(i + 1) + " = ? where geology_no= ? and transmission_no=?";
						updatedat(sql, biao_tc, RS.result[0], RS.result[1], RS.result[2], RS.result[3], RS.result[4], RS.result[5], RS.result[6], RS.result[7], comboBox1.Text, textBox1.Text);
					}
                    // After the layers comes a water line: "1" in the first field writes its three
                    // values, and any other value writes "0" to all three columns.
                    RS.DealString(ZJ_sptr.ReadLine());
                    if (RS.result[0] == "1")
                    {
                        biao_geol = "line_geological";
                        sql = "update " + biao_geol + " set geology_dxs=?,geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, RS.result[0], RS.result[1], RS.result[2], comboBox1.Text, textBox1.Text);
                    }
                    else
                    {
                        biao_geol = "line_geological";
                        string dxs_temp="0";
                        sql = "update " + biao_geol + " set geology_dxs=?,geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=?";
                        updatedat(sql, biao_geol, dxs_temp, dxs_temp, dxs_temp, comboBox1.Text, textBox1.Text);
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
                    // One DESI line carries the class code, foundation_lntqddj and a support code
                    // "1" to "3"; a fourth field, when the line has exactly four, goes to
                    // foundation_dspxz.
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
                    sql = "update " + biao + " set foundation_tower=? where towermessage_no= ?";
					updatedat(sql, biao, ltxz_temp1, Public.text12);
                    sql = "update line_tower set tower_classify=? where tower_no= ? and transmission_no=?";
					biao_tower="line_tower";
					updatedat(sql, biao_tower, ltxz_temp1, comboBox2.Text, textBox1.Text);
                    sql = "update " + biao + " set foundation_lntqddj=? where towermessage_no= ?";
					updatedat(sql, biao, RS.result[1], Public.text12);
                    if (RS.result[2] == "1")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="支立于土中";
                        sql = "update " + biao + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, biao, jclx_temp, Public.text12);
                    }
                    else if (RS.result[2] == "2")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="风化岩层上";
                        sql = "update " + biao + " set foundation_zclx=? where towermessage_no= ?";
						updatedat(sql, biao, jclx_temp, Public.text12);
                    }
                    else if (RS.result[2] == "3")
                    {
                        //保存桩承载力提供方式到数据库中
                        string jclx_temp="嵌固岩层内";
                        sql = "update " + biao + " set foundation_zclx=? where towermessage_no= ?";
						updatedat(sql, biao, jclx_temp, Public.text12);
                    }
                    if (iii2 == 4)
                    {
                        sql = "update " + biao + " set foundation_dspxz=? where towermessage_no= ?";
						updatedat(sql, biao, RS.result[3], Public.text12);
                    }
                    // With three fields the rebar count comes from the file; otherwise the first
                    // two fields are written with "0" as the count.
                    iii2 = RS.DealString(ZJ_sptr.ReadLine());
                    if (iii2 == 3)
                    {
                        sql = "update " + biao + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zzjsl= ? where towermessage_no= ?";
						updatedat(sql, biao, RS.result[0], RS.result[1], RS.result[2], Public.text12);
					}
                    else
                    {
                        string zzjsl_temp="0";
                        sql = "update " + biao + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zzjsl= ? where towermessage_no= ?";
						updatedat(sql, biao, RS.result[0], RS.result[1], zzjsl_temp, Public.text12);
					}
                    // Two fixed lines follow: one for two rebar values, then one for three values
                    // going to foundation_cltjjcsl and two cover columns.
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_zgjgg=?,foundation_zgjzj= ? where towermessage_no= ?";
					updatedat(sql, biao, RS.result[0], RS.result[1], Public.text12);
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_cltjjcsl=?,foundation_zbhc= ?,foundation_zdbhcg= ? where towermessage_no= ?";
					updatedat(sql, biao, RS.result[0], RS.result[1], RS.result[2], Public.text12);
                    // Fields 0 and 2 go to the foundation row, and field 1 goes to line_geological
                    // keyed by comboBox1 and textBox1.
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_dbyxgd=?,foundation_xljczxgk= ? where towermessage_no= ?";
					updatedat(sql, biao, RS.result[0], RS.result[2], Public.text12);
					biao_geol = "line_geological";
                    sql = "update " + biao_geol + " set geology_dmczdzdwy=? where geology_no= ? and transmission_no=?";
					updatedat(sql, biao_geol, RS.result[1], comboBox1.Text, textBox1.Text);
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
                    // foundation_jclt is written from the first SIZE line and written again by the
                    // update after the next line.
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao + " set foundation_zj=?,foundation_zsm= ?,foundation_jclt= ? where towermessage_no= ?";
					updatedat(sql, biao, RS.result[0], RS.result[1], RS.result[2], Public.text12);
                    // With three fields, "1" is stored as foundation_sfkd and the three values
                    // follow it; with any other count the four values, foundation_sfkd included,
                    // come from the file.
                    iii2 = RS.DealString(ZJ_sptr.ReadLine());
                    if (iii2 == 3)
                    {
                        string sfkd_temp1="1";
                        sql = "update " + biao + " set foundation_sfkd=?,foundation_kdk= ?,foundation_dbytg= ?,foundation_jclt= ? where towermessage_no= ?";
						updatedat(sql, biao, sfkd_temp1, RS.result[0], RS.result[1], RS.result[2], Public.text12);
					}
                    else
                    {
                        sql = "update " + biao + " set foundation_sfkd=?,foundation_kdk= ?,foundation_dbytg= ?,foundation_jclt= ? where towermessage_no= ?";
						updatedat(sql, biao, RS.result[0], RS.result[1], RS.result[2], RS.result[3], Public.text12);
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
                    // The first BOLT line gives foundation bolt type alone; the second gives three
                    // values and, in its fourth field, the bolt code.
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_tower + " set tower_djlszl=? where tower_no= ? and transmission_no=?";
					updatedat(sql, biao_tower, RS.result[0], comboBox2.Text, textBox1.Text);
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_tower + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=?";
					updatedat(sql, biao_tower, RS.result[0], RS.result[1], RS.result[2], comboBox2.Text, textBox1.Text);
                    // An unknown bolt code, or a line of three fields, writes no label; a
                    // three-field line throws into the BOLT catch when result[3] is read.
                    if (RS.result[3] == "B1")
                    {
                        string djlsxs_temp="L型";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[3] == "B2")
                    {
                        string djlsxs_temp="J型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[3] == "B21")
                    {
                        string djlsxs_temp="J型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[3] == "B3")
                    {
                        string djlsxs_temp="棘爪型(普通)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[3] == "B31")
                    {
                        string djlsxs_temp="棘爪型(加长)";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[3] == "B4")
                    {
                        string djlsxs_temp="T型";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
					}
                    else if (RS.result[3] == "B5")
                    {
                        string djlsxs_temp="双头螺帽型";
                        sql = "update " + biao_tower + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sql, biao_tower, djlsxs_temp, comboBox2.Text, textBox1.Text);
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
                // DRAW follows the same count-driven layout as the other blocks, writing to
                // foundation_jcgkcc keyed by Public.text12 and jclx.
                RS.DealString(ZJ_sptr.ReadLine());
                sql = "update " + biao + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
				updatedat(sql, biao, RS.result[0], RS.result[1], Public.text12);
                BL.GK_zjcN = Convert.ToInt32(RS.result[1]);
                biao_gk = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
						updatedat(sql, biao_gk, RS.result[i], Public.text12, jclx);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
						updatedat(sql, biao_gk, RS.result[i], Public.text12, jclx);
					}
                    RS.DealString(ZJ_sptr.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + biao_gk + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
						updatedat(sql, biao_gk, RS.result[i], Public.text12, jclx);
                    }
                }
                RS.DealString(ZJ_sptr.ReadLine());
                biao_bz = "yhfw";
				// OPTI gives min, max and step lines for zj and zms, then a min and max line for
				// kd.
				if (RS.result[0] == "OPTI")
                {
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, RS.result[0], RS.result[1], RS.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, RS.result[0], RS.result[1], RS.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					RS.DealString(ZJ_sptr.ReadLine());
                    sql = "update " + biao_bz + " set kdmin=?,kdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, RS.result[0], RS.result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
				}
                else
                {
                    // Without OPTI, fixed defaults are written as literals, including the kd pair
                    // that only this block uses.
                    sql = "update " + biao_bz + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					sql = "update " + biao_bz + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
					sql = "update " + biao_bz + " set kdmin=100,kdmax=400 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
					updatedat(sql, biao_bz, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
				}
                ZJ_sptr.Close();
                ZJ_sptr.Dispose();
            }
        }
    }
}
