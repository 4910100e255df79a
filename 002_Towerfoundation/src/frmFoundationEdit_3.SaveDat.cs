/*
 * Reads a foundation data file section by section and copies its values into database rows with
 * parameterised updatedat calls. The file is laid out as TYPE, LOAD, GEOL, DESI and SIZE sections,
 * then XCJG or BOLT, then DRAW and an optional OPTI block. savedat picks one of three readers from
 * BL.jctypedat. The stepped, plate, excavated and rock codes split each line on whitespace; the
 * 40x pile codes and code 411 parse lines with ReadStr.DealString. Each reader moves strictly
 * forward through the file, so every branch must read exactly the lines its foundation type
 * carries, including lines whose values it does not keep. Rows are found through Public.text12,
 * Public.text24, Public.text45, Public.text46, textBox1, textBox5, the current dataGridView1 row
 * and the argument b. When a section fails, a message names that section and the save stops, and
 * nothing undoes the updates already sent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.Odbc;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : Form
    {
        //保存基础数据
        private void savedat(string filename, string b)
        {
            // st holds the fields of the line most recently read by the first reader. Almost every
            // ReadLine overwrites it, so each use of st must come after the read that fills it,
            // and a branch that reads no line keeps using the previous line's fields.
            string[] st;
            // type1 starts as "B2", but it is replaced by st[3] before it is ever compared. That
            // happens only when the second bolt line has exactly four fields, so the initial value
            // is never read.
            string type1 = "B2";
            string sql = "";
            // tablename is set once in the TYPE section to the table of the chosen foundation
            // type. Every later "update " + tablename statement writes to that table. The numbered
            // tablename variables name the tower, geology, soil-layer, opening, range and step
            // tables. Each is assigned before it is first used, and tablename1 keeps its LOAD
            // value for the BOLT section.
            string tablename = "";
            string tablename1 = "";
            string tablename2 = "";
            string tablename3 = "";
            string tablename6 = "";
            string tablename4 = "";
            string tablename5 = "";

            // Every File.Exists check, StreamReader and error message below uses this stored copy
            // of filename rather than the parameter itself.
            BL.CurrentFileName = filename;
            // s receives section header lines. The pile readers compare it with the expected
            // keyword, while the first reader only uses it to move past a line.
            string s;
            // c receives the value returned by ReadStr.DealString. The pile readers compare it
            // with fixed counts such as 3, 4 and 7 to decide which columns a line supplies.
            int c;
            //保存台阶式基础
            if (File.Exists(BL.CurrentFileName) == true && (BL.jctypedat == "101" || BL.jctypedat == "102" || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106" || BL.jctypedat == "107" || BL.jctypedat == "108" || BL.jctypedat == "109" || BL.jctypedat == "201"
               || BL.jctypedat == "202" || BL.jctypedat == "203" || BL.jctypedat == "204" || BL.jctypedat == "301" || BL.jctypedat == "302" || BL.jctypedat == "303" || BL.jctypedat == "304" || BL.jctypedat == "305" || BL.jctypedat == "112"))
            {

                // This block runs only when the file exists and BL.jctypedat, as it stood on
                // entry, is a stepped, plate, excavated or rock code. The reader is opened with
                // UTF-8. The TYPE line read next replaces BL.jctypedat with the file's own code,
                // and every later test in this block uses that file value or the BL.TYPENAME
                // derived from it.
                StreamReader p_FSTreadfileStreamReader = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                // This reader never checks section headers. The first ReadLine of each section
                // goes into s unchecked, so the file must have a header line at each point where
                // the code skips one, or every later field shifts by a line.
                try
                {
                    //检查TYPE是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // Each data line is trimmed, each run of whitespace becomes a single comma,
                    // and the result is split on commas. For example, "101   1  0" gives st =
                    // {"101","1","0"}. At end of file ReadLine returns null and Trim throws;
                    // inside a try block that failure shows the section's message.
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // The three TYPE fields are the foundation code, the flag mapped to 验算 or 优选,
                    // and the flag mapped to the foundation_type label. Later sections read the
                    // first two back from BL.
                    BL.jctypedat = st[0];
                    BL.yhys = st[1];
                    BL.laya = st[2];
                    string jlx = "";
                    // laya values 0, 1 and 2 map to the three labels. Any other value leaves jlx
                    // empty, and the empty string is then written to foundation_type.
                    if (BL.laya == "0")
                    {
                        jlx = "普通基础";
                    }
                    else if (BL.laya == "1")
                    {
                        jlx = "拉基础";
                    }
                    else if (BL.laya == "2")
                    {
                        jlx = "压基础";
                    }
                    string jslx = "";
                    // Only "1" gives 验算. Any other yhys value, including "0" or a stray text,
                    // gives 优选.
                    if (BL.yhys == "1")
                    {
                        jslx = "验算";
                    }
                    else
                    {
                        jslx = "优选";
                    }
                    // Each code fixes BL.TYPENAME and the table used for the rest of the save.
                    // Later sections branch mostly on TYPENAME, so codes that share a name follow
                    // the same path. Changing a name here moves that code into a different set of
                    // branches in every later section.
                    if (BL.jctypedat == "101")
                    {
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_tjsjc set foundation_type=? ,foundation_jslx =? where towermessage_no= ?";
                        tablename = "foundation_tjsjc";
                        // updatedat receives the SQL text and table name, then the values in the
                        // order of the ? markers: foundation_type, foundation_jslx, and
                        // Public.text12 for towermessage_no. Every later call follows the same
                        // order rule.
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "102")
                    {
                        BL.TYPENAME = "板式直柱基础";
                        sql = "update foundation_bszzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bszzjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "112")
                    {
                        // 112 has its own name. This name is missing from most TYPENAME lists
                        // below, so it reaches only the branches that name it directly or that
                        // exclude only the rock types.
                        BL.TYPENAME = "板式直柱斜坡底板基础";
                        sql = "update foundation_bszzxpdbjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bszzxpdbjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "103")
                    {
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type=? ,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bsxzjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "104")
                    {
                        // 104 shares both name and table with 101, so the two codes are saved
                        // identically in every section.
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_tjsjc set foundation_type=? ,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_tjsjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "105")
                    {
                        BL.TYPENAME = "板式斜柱地栓式基础";
                        sql = "update foundation_bsxzdssjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bsxzdssjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "106")
                    {
                        // 106 reuses the name and table of 103. Both therefore take the
                        // slanted-column XCJG path later on.
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bsxzjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "107")
                    {
                        BL.TYPENAME = "板式直柱下沉式基础";
                        sql = "update foundation_bszzxcsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bszzxcsjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "108")
                    {
                        BL.TYPENAME = "板式斜柱下沉式基础";
                        sql = "update foundation_bsxzxcsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_bsxzxcsjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "109")
                    {
                        // 109 gets the 台阶式基础 name but writes its own table. Later sections follow
                        // the stepped path for it, except where they test jctypedat "109"
                        // directly: the GEOL code mappings and the skipped OPTI lines.
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_ysdmzlsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_ysdmzlsjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "201")
                    {
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_qtwjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "202")
                    {
                        BL.TYPENAME = "半掏挖直柱基础";
                        sql = "update foundation_btwzzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_btwzzjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "203")
                    {
                        BL.TYPENAME = "半掏挖斜柱基础";
                        sql = "update foundation_btwxzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_btwxzjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "204")
                    {
                        // 204 is named like 201 but writes to foundation_qtwjc_gbsst. Its first
                        // GEOL field uses a three-value mapping of its own.
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc_gbsst set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "foundation_qtwjc_gbsst";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "301")
                    {
                        // The rock codes 301 to 305 each get a separate name. Later sections test
                        // these names in lists that do not always include all five, so each rock
                        // code reads a different set of lines.
                        BL.TYPENAME = "岩石嵌固基础";
                        sql = "update  foundation_ysqgjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = " foundation_ysqgjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "304")
                    {
                        BL.TYPENAME = "掏挖型岩石嵌固基础";
                        sql = "update  foundation_twxysqgjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = " foundation_twxysqgjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        BL.TYPENAME = "承台式岩石直锚基础";
                        sql = "update  foundation_ctsyszmjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = " foundation_ctsyszmjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "302")
                    {
                        BL.TYPENAME = "岩石嵌固高柱基础";
                        sql = "update  foundation_ysqggzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = " foundation_ysqggzjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "303")
                    {
                        BL.TYPENAME = "岩石直锚基础";
                        sql = "update   foundation_yszmjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tablename = "  foundation_yszmjc";
                        updatedat(sql, tablename, jlx.ToString(), jslx.ToString(), Public.text12);
                    }
                    else
                    {
                        // This branch is reachable because the code on entry and the code read
                        // from the file are checked separately. The save stops here before LOAD is
                        // read.
                        MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        p_FSTreadfileStreamReader.Dispose();
                        return;
                    }
                }
                catch
                {
                    // Any exception in the TYPE lines ends the save with this message. Examples
                    // are a null line at end of file or a line with fewer than three fields, which
                    // makes st[2] throw.
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 TYPE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    p_FSTreadfileStreamReader.Dispose();
                    return;
                }
                //保存荷载
                try
                {
                    // The LOAD header is skipped. The first data line gives tower_nmax, tower_nx
                    // and tower_ny for the row in line_tower_xx matched by Public.text24,
                    // textBox1, Public.text45 and Public.text46.
                    s = p_FSTreadfileStreamReader.ReadLine();
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    sql = "update line_tower_xx set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, st[0], st[1], st[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // Only the first field of the second LOAD line is made non-negative. For
                    // example, "-35.2 4.0 -3.1" stores 35.2 in tower_tmax, while tower_tx and
                    // tower_ty keep the text as read. A non-numeric first field throws and is
                    // reported as a LOAD error.
                    st[0] = Convert.ToString(Math.Abs(Convert.ToDouble(st[0])));
                    sql = "update line_tower_xx set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, st[0], st[1], st[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                }
                catch
                {
                    // A failure in either LOAD line stops the save. The TYPE updates sent before
                    // it remain.
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 LOAD 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    //检查GEOL是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // qzcr and qzjb hold the text labels written to geology_trlx and geology_trlb.
                    // They start empty, and a code with no mapping writes the empty string.
                    string qzcr;
                    string qzjb;
                    //保存数据
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    qzcr = "";
                    qzjb = "";
                    // Soil labels are written only for these names. 112 is not listed, so its
                    // first GEOL line is read but nothing from it is kept. The reads further down
                    // still run for 112 because that block excludes only the rock types.
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "台阶式基础"
                        || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        //全掏挖基础
                        if (BL.jctypedat == "204")
                        {
                            // For 204 the first field is one of three density grades. Any other
                            // value leaves qzcr empty.
                            if (st[0] == "1")
                            {
                                qzcr = "密实";
                            }
                            else if (st[0] == "2")
                            {
                                qzcr = "中密";
                            }
                            else if (st[0] == "3")
                            {
                                qzcr = "稍密";
                            }
                        }
                        else if (BL.jctypedat == "109")
                        {
                            // For 109 the first field selects one of three ground classes, and the
                            // second field below is a weathering grade rather than a soil code.
                            if (st[0] == "1")
                            {
                                qzcr = "碎石";
                            }
                            else if (st[0] == "2")
                            {
                                qzcr = "软质岩石";
                            }
                            else if (st[0] == "3")
                            {
                                qzcr = "硬质岩石";
                            }
                        }
                        else
                        {
                            // The remaining types keep the raw code in BL.trlx and map 1 to 10
                            // onto a soil description. A value outside that range writes an empty
                            // label.
                            BL.trlx = st[0];
                            if (BL.trlx == "1")
                            {
                                qzcr = "坚硬、硬塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "2")
                            {
                                qzcr = "可塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "3")
                            {
                                qzcr = "软塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "4")
                            {
                                qzcr = "密实粉土";
                            }
                            else if (BL.trlx == "5")
                            {
                                qzcr = "中密粉土";
                            }
                            else if (BL.trlx == "6")
                            {
                                qzcr = "稍密粉土";
                            }
                            else if (BL.trlx == "7")
                            {
                                qzcr = "砂砾";
                            }
                            else if (BL.trlx == "8")
                            {
                                qzcr = "粗、中砂";
                            }
                            else if (BL.trlx == "9")
                            {
                                qzcr = "细砂";
                            }
                            else if (BL.trlx == "10")
                            {
                                qzcr = "粉砂";
                            }
                        }
                        if (BL.jctypedat == "109")
                        {
                            if (st[1] == "1")
                            {
                                qzjb = "未风化和微风化";
                            }
                            else if (st[1] == "2")
                            {
                                qzjb = "中等风化";
                            }
                            else if (st[1] == "3")
                            {
                                qzjb = "强风化";
                            }
                        }
                        else
                        {
                            // The second field is stored raw in BL.trlx_xy, and codes 1 to 11 map
                            // to a soil description. Values outside that range leave qzjb empty.
                            BL.trlx_xy = st[1];
                            if (BL.trlx_xy == "1")
                            {
                                qzjb = "淤泥和淤泥质土";
                            }
                            else if (BL.trlx_xy == "2")
                            {
                                qzjb = "人工填土";
                            }
                            else if (BL.trlx_xy == "2")
                            {
                                qzjb = "e或I来≥0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "3")
                            {
                                qzjb = "红粘土（含水比>0.8）";
                            }
                            else if (BL.trlx_xy == "4")
                            {
                                qzjb = "红粘土（含水比≤0.8）";
                            }
                            else if (BL.trlx_xy == "5")
                            {
                                qzjb = "大面积压实填土（粉土）";
                            }
                            else if (BL.trlx_xy == "6")
                            {
                                qzjb = "大面积压实填土（砂石）";
                            }
                            else if (BL.trlx_xy == "7")
                            {
                                qzjb = "粉土（粘粒含量≥10%）";
                            }
                            else if (BL.trlx_xy == "8")
                            {
                                qzjb = "粉土（粘粒含量<10%）";
                            }
                            else if (BL.trlx_xy == "9")
                            {
                                qzjb = "e或Il<0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "10")
                            {
                                qzjb = "粉砂、细砂";
                            }
                            else if (BL.trlx_xy == "11")
                            {
                                qzjb = "中砂、粗砂、砂砾和碎石土";
                            }
                        }
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_trlx=?,geology_trlb=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        // Geology rows are matched by textBox5 as geology_no, together with
                        // textBox1, Public.text45 and Public.text46. Every GEOL update in this
                        // reader uses the same four keys.
                        updatedat(sql, tablename2, qzcr, qzjb, this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        // A line with exactly three fields updates the row again, adding st[2] to
                        // geology_trkbtthdmxtcs. A two-field line leaves that column unchanged.
                        if (st.Length == 3)
                        {
                            sql = "update " + tablename2 + " set geology_trlx=?,geology_trlb=?,geology_trkbtthdmxtcs=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename2, qzcr, qzjb, st[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        //岩石基础
                        tablename2 = "line_geological_xx";
                        // The rock types store three values from this same line. 304 and 305 also
                        // store a fourth, so their line needs at least four fields or the GEOL
                        // message appears.
                        sql = "update " + tablename2 + " set geology_gjysjhxtsjnjqd=?,geology_ysysjhxtsjnjqd=?,geology_ysdajxjqqd=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st[0], st[1], st[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            sql = "update " + tablename2 + " set geology_gjysjhxtsjnjqd=?,geology_ysysjhxtsjnjqd=?,geology_ysdajxjqqd=?,geology_ysczl=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename2, st[0], st[1], st[2], st[3], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                    }
                    // The rock types end GEOL after one data line. Every other type reads six more
                    // lines. Each of those lines is read even when its values are not stored, so
                    // that DESI starts on the right line.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        //保存数据
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_trczltzz=?,geology_trcs=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st[0], st[1], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        // The layer count controls the next two lines. With "12.5 3", for example,
                        // st[0] to st[2] of the next line fill geology_tchd1..3, and the line
                        // after fills geology_trrz1..3. A line shorter than the count throws on
                        // indexing and is reported as a GEOL error. A count of 0 stores nothing
                        // but still reads both lines.
                        BL.TU_N_tjjc = Convert.ToInt32(st[1]);
                        tablename3 = "geological_trcs_line_xx";
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.TU_N_tjjc; i++)
                        {
                            // Column names are built from i + 1, so the table needs one numbered
                            // column for every layer the file can list.
                            sql = "update " + tablename3 + " set geology_tchd" + Convert.ToString(i + 1) + "=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename3, st[i], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.TU_N_tjjc; i++)
                        {
                            sql = "update " + tablename3 + " set geology_trrz" + Convert.ToString(i + 1) + "=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename3, st[i], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // BL.dxs and BL.xwc take the file values only for these four names and are
                        // set to "0" for the others. The update below still writes st[1] and st[2]
                        // to the table for every non-rock type, and st[0] of this line is not
                        // used.
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            BL.dxs = st[1];
                            BL.xwc = st[2];
                        }
                        else
                        {
                            BL.dxs = "0";
                            BL.xwc = "0";
                        }
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_dxs=?,geology_rwxwc=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st[1], st[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        // This line is stored only for the three excavated types, but it is read
                        // for all non-rock types to keep the line position.
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            tablename2 = "line_geological_xx";
                            sql = "update " + tablename2 + " set geology_trnjl=?,geology_trnmzj=?,geology_trdjxs=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename2, st[0], st[1], st[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        // This line is read for every non-rock type, and the three excavated types
                        // do not store it.
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            //岩土工程勘察报告中地下水对混凝土的腐蚀性评价表
                            tablename2 = "line_geological_xx";
                            sql = "update " + tablename2 + " set geology_trfzd=?,geology_trgsw=?,geology_trdsw=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename2, st[0], st[1], st[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        // The last GEOL line follows the same rule. tablename2 still holds
                        // line_geological_xx from the assignments above.
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            sql = "update " + tablename2 + " set geology_trxwcsd=?,geology_trylkzj=?,geology_trxwcjbrxczl=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                            updatedat(sql, tablename2, st[0], st[1], st[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                    }
                }
                catch
                {
                    // The message names GEOL for any failure from the GEOL header through the
                    // final geology line, including a non-integer layer count.
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 GEOL 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //保存DESI数据
                try
                {
                    //检查DESI是否正确
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // jgxs is the label for the first DESI field. Codes 1, 2 and 3 map to the
                    // three labels, and any other value writes an empty label to both
                    // foundation_tower and tower_classify.
                    string jgxs;
                    string jglxfs;
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    jgxs = "";
                    if (st[0] == "1")
                    {
                        jgxs = "悬垂型";
                    }
                    else if (st[0] == "2")
                    {
                        jgxs = "耐张(0°)转角及悬垂转角型";
                    }
                    else if (st[0] == "3")
                    {
                        jgxs = "耐张转角、终端、大跨越型";
                    }
                    // st[1] is written unchanged to foundation_lntqddj in the type's own table.
                    sql = "update " + tablename + " set foundation_tower=?,foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sql, tablename, jgxs.ToString(), st[1], Public.text12);
                    sql = "update line_tower_xx set tower_classify=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, jgxs, Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    //某些基础要加载小柱类型数据
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        //全掏挖基础
                        BL.ltxz = st[2];
                        // For the excavated types the third field is kept in BL.ltxz. "0" stores
                        // 圆形 and any other value stores 正方形, with the same mapping for full and
                        // half excavation.
                        jglxfs = "";
                        if (BL.TYPENAME == "全掏挖基础")
                        {
                            if (BL.ltxz == "0")
                            {
                                jglxfs = "圆形";
                            }
                            else
                            {
                                jglxfs = "正方形";
                            }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            if (BL.ltxz == "0")
                            {
                                jglxfs = "圆形";
                            }
                            else
                            {
                                jglxfs = "正方形";
                            }
                        }
                        sql = "update " + tablename + " set foundation_ltxz=? where towermessage_no= ?";
                        updatedat(sql, tablename, jglxfs, Public.text12);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // For 305 the third field is a weathering grade mapped to text, and a
                        // value other than 1 to 3 stores an empty string. 301, 302 and 304 store
                        // the field raw in foundation_ltxz and BL.ltxz. 303 is not in this list,
                        // so its third field is ignored.
                        if (BL.jctypedat == "305")
                        {
                            string fhcd = "";
                            if (st[2] == "1")
                            {
                                fhcd = "未风化和微风化";
                            }
                            else if (st[2] == "2")
                            {
                                fhcd = "中等风化";
                            }
                            else if (st[2] == "3")
                            {
                                fhcd = "强风化";
                            }
                            sql = "update " + tablename + " set foundation_ysfhcd=? where towermessage_no= ?";
                            updatedat(sql, tablename, fhcd, Public.text12);
                        }
                        else
                        {
                            BL.ltxz = st[2];
                            sql = "update " + tablename + " set foundation_ltxz=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[2], Public.text12);
                        }
                    }
                    // Non-rock types read two more DESI lines. The first field of each goes to
                    // foundation_zzzjgg or foundation_zzzjzj. The plate names also store the
                    // second and third fields into the tj and db columns, so their lines need
                    // three fields.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        //主柱主角钢规格
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjgg=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], Public.text12);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + tablename + " set foundation_tjzjgg=?,foundation_dbzjgg=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[1], st[2], Public.text12);
                        }
                        //主柱主角钢直径
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjzj=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], Public.text12);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + tablename + " set foundation_tjzjzj=?,foundation_dbzjzj=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[1], st[2], Public.text12);
                        }
                    }
                    // The name 岩石嵌固高柱基础 (302) and code 304 read one line of two values. 305 reads
                    // two lines of three. 301 and 303 read no line here.
                    if (BL.TYPENAME == "岩石嵌固高柱基础" || BL.jctypedat == "304")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjgg=?,foundation_zzzjzj=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], Public.text12);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjgg=?,foundation_tjzjgg=?,foundation_dbzjgg=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjzj=?,foundation_tjzjzj=?,foundation_dbzjzj=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                    }
                    // 303 reads one line and stores fields 1 to 3, ignoring field 0, so the line
                    // needs four fields.
                    if (BL.TYPENAME == "岩石直锚基础")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_mkzj=?,foundation_mksd=?,foundation_mjjkdjl=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[1], st[2], st[3], Public.text12);
                    }
                    // Every type reads this line. For 305, st[1] goes to foundation_blc and is
                    // written again to foundation_zzbhc, alongside st[2] and st[3].
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    sql = "update " + tablename + " set foundation_cltjjcsl=?,foundation_blc=? where towermessage_no= ?";
                    updatedat(sql, tablename, st[0], st[1], Public.text12);
                    if (BL.jctypedat == "305")
                    {
                        sql = "update " + tablename + " set foundation_zzbhc=?,foundation_ctbhc=?,foundation_mjbhc=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[1], st[2], st[3], Public.text12);
                    }
                    // One more DESI line is read only to move past it, and none of its fields are
                    // stored.
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                }
                catch
                {
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 DESI 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //数据保存
                try
                {
                    //检查SIZE是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    //保存数据
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // The first SIZE line holds the main dimensions. For stepped and plate names
                    // its fourth field is the step count BL.TJ_N, which fixes how many values the
                    // next two lines must supply.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        sql = "update " + tablename + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            // For example, the line "600 1500 200 3" stores 600, 1500 and 200 in
                            // foundation_zzkd, foundation_zzgd and foundation_zzlt and sets TJ_N
                            // to 3. foundation_tjkd1..3 and foundation_tjgd1..3 are then filled
                            // from the next two lines. A non-integer count throws and shows the
                            // SIZE message.
                            BL.TJ_N = Convert.ToInt32(st[3]);
                            sql = "update " + tablename + " set foundation_tjsl=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[3], Public.text12);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + tablename + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + tablename + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=?,foundation_zzpy=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], st[2], st[3], Public.text12);
                        }
                        else
                        {
                            // 301 and 302 store the first two fields as foundation_jdzj and
                            // foundation_jdzj1.
                            sql = "update " + tablename + " set foundation_jdzj=?,foundation_jdzj1=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], Public.text12);
                        }
                    }
                    else if (BL.TYPENAME == "岩石直锚基础")
                    {
                        // This branch handles 303 only, storing three values from the same line.
                        sql = "update " + tablename + " set foundation_ffhckd=?,foundation_ffhchd=?,foundation_ffhcsg=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                    }
                    // Every type reads this line. 201, 204 and 303 match none of the branches
                    // below, so nothing from it is stored for them.
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        tablename6 = "foundation_tjcc";
                        for (int i = 0; i < BL.TJ_N; i++)
                        {
                            // Step rows in foundation_tjcc are matched by Public.text12 and by the
                            // argument b as foundation_jclx. b is used only in this table and in
                            // the DRAW opening table.
                            sql = "update " + tablename6 + " set foundation_tjkd" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundation_jclx= ?";
                            updatedat(sql, tablename6, st[i], Public.text12, b);
                        }
                    }
                    else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        // 112 stores two values here. Its next line below gives two more for
                        // foundation_dbpg and foundation_dbdg.
                        sql = "update " + tablename + " set foundation_dbsk=?,foundation_dbxk=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        sql = "update " + tablename + " set foundation_dbsyzzj=?,foundation_dbsyzgd=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "305")
                        {
                            sql = "update " + tablename + " set foundation_mksl=?,foundation_mkzj=?,foundation_mkjj=?,foundation_mksd=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], st[2], st[3], Public.text12);
                        }
                        else if (BL.jctypedat == "304")
                        {
                            // For 304, st[1] goes only to BL.ltxz, replacing the value set in
                            // DESI, and st[0] goes to foundation_rdts.
                            BL.ltxz = st[1];
                            sql = "update " + tablename + " set foundation_rdts=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], Public.text12);
                        }
                        else
                        {
                            sql = "update " + tablename + " set foundation_jclt=?,foundation_jcsm=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], Public.text12);
                        }
                    }
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "承台式岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础")
                    {
                        // A third SIZE line is read only for the non-rock types. The step heights
                        // follow the same TJ_N count as the widths above.
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            for (int i = 0; i < BL.TJ_N; i++)
                            {
                                sql = "update " + tablename6 + " set foundation_tjgd" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundation_jclx= ?";
                                updatedat(sql, tablename6, st[i], Public.text12, b);
                            }
                        }
                        else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                        {
                            sql = "update " + tablename + " set foundation_dbpg=?,foundation_dbdg=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], Public.text12);
                        }
                        else if (BL.TYPENAME == "全掏挖基础")
                        {
                            //全掏挖基础
                            if (st.Length == 1)
                            {
                                // A line with one field means the values are on the following
                                // line, which holds only two. For example, "0" followed by "800
                                // 600" stores 800 in foundation_kdgd and 600 in foundation_dbyzgd,
                                // and foundation_kdkd keeps its old value.
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename + " set foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, tablename, st[0], st[1], Public.text12);
                            }
                            else
                            {
                                // A line with more than one field carries all three values itself,
                                // and no extra line is read.
                                sql = "update " + tablename + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                            }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            //半掏挖直柱
                            if (st.Length == 1)
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename + " set foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, tablename, st[0], st[1], Public.text12);
                            }
                            else
                            {
                                sql = "update " + tablename + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                            }
                        }
                        if (BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            //下沉式基础
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            // Only the two sunken types (107 and 108) read this further line.
                            // st[0] values 1 to 4 become A to D, and other values store an empty
                            // string. st[1] "0" becomes 平行, and any other value becomes 垂直.
                            string jcttwz = "";
                            string spfxyxlfx = "";
                            string zzqxfxyspfx = "";
                            if (st[0] == "1")
                            {
                                jcttwz = "A";
                            }
                            else if (st[0] == "2")
                            {
                                jcttwz = "B";
                            }
                            else if (st[0] == "3")
                            {
                                jcttwz = "C";
                            }
                            else if (st[0] == "4")
                            {
                                jcttwz = "D";
                            }
                            if (st[1] == "0")
                            {
                                spfxyxlfx = "平行";
                            }
                            else
                            {
                                spfxyxlfx = "垂直";
                            }
                            // For 108, st[2] "1" gives 相同 and any other value gives 相反. 107 always
                            // stores 相反 and ignores st[2]. The line still needs five fields
                            // because st[3] and st[4] are written.
                            if (BL.TYPENAME == "板式斜柱下沉式基础")
                            {
                                if (st[2] == "1")
                                {
                                    zzqxfxyspfx = "相同";
                                }
                                else
                                {
                                    zzqxfxyspfx = "相反";
                                }
                            }
                            else
                            {
                                zzqxfxyspfx = "相反";
                            }
                            sql = "update " + tablename + " set foundation_jcttwz=?,foundation_spfxyxlfx=?,foundation_zzqxfxyspfx=?,foundation_jcszspdjsqj=?,foundation_jcdbybzjl=? where towermessage_no= ?";
                            updatedat(sql, tablename, jcttwz.ToString(), spfxyxlfx.ToString(), zzqxfxyspfx.ToString(), st[3], st[4], Public.text12);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // 304 and 305 read one more line. 301 reads nothing and stores nothing
                        // here. 302 and 303 do not enter this branch.
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        }
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + tablename + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], st[2], Public.text12);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + tablename + " set foundation_ctkd=?,foundation_ctgd=? where towermessage_no= ?";
                            // 305 stores the first and third fields, skipping the second.
                            updatedat(sql, tablename, st[0], st[2], Public.text12);
                        }
                    }
                }
                catch
                {
                    // Any failure from the SIZE header to here, such as a short step line or a
                    // short sunken-type line, stops the save with the SIZE message.
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 SIZE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                // Only the three slanted-column names read an XCJG part. All other types read a
                // BOLT part instead, so slanted types write no tower_djls columns in this reader.
                if (BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    //保存斜柱基础主柱计算数据
                    //检查XCJG是否对
                    try
                    {
                        // The XCJG header is skipped and four data lines follow. The first line
                        // stores fields 0, 1 and 3, ignoring field 2.
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_jggz=?,foundation_msdj=?,foundation_mszj=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[3], Public.text12);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_jgzk=?,foundation_jgzh=?,foundation_jgzx=?,foundation_jgmj=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[2], st[3], Public.text12);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zj=?,foundation_sl=?,foundation_pl=?,foundation_jgsc=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], st[2], st[3], Public.text12);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_ttzmpd=?,foundation_ttcmpd=? where towermessage_no= ?";
                        updatedat(sql, tablename, st[0], st[1], Public.text12);
                        // One line is skipped before the connection line. That line's st[0] "1"
                        // stores 对接 and any other value stores 搭接, with the next two fields
                        // written alongside.
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        BL.DUIDA = st[0];
                        string a = "";
                        if (BL.DUIDA == "1")
                        {
                            a = "对接";
                        }
                        else
                        {
                            a = "搭接";
                        }
                        sql = "update " + tablename + " set foundation_ljfs=?,foundation_ttzczx=?,foundation_ttzchd=? where towermessage_no= ?";
                        updatedat(sql, tablename, a, st[1], st[2], Public.text12);
                    }
                    catch
                    {
                        MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 XCJG 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                }
                else
                {
                    // The BOLT header is skipped without being checked. At end of file ReadLine
                    // returns null here without throwing, and the first data read below then fails
                    // inside the try.
                    s = p_FSTreadfileStreamReader.ReadLine();
                    //保存BOLT数据
                    try
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // tablename1 still holds line_tower_xx from the LOAD section, so bolt
                        // values go to the tower row and not to the foundation table.
                        sql = "update " + tablename1 + " set tower_djlszl=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, st[0], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // The field count of the second bolt line decides how many columns are
                        // written: two, three, or four including a form code. A line with one
                        // field or more than four writes nothing and raises no error.
                        if (st.Length == 2)
                        {
                            sql = "update " + tablename1 + " set tower_djlssl=?,tower_djlszj=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                            updatedat(sql, tablename1, st[0], st[1], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        else if (st.Length == 3)
                        {
                            sql = "update " + tablename1 + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                            updatedat(sql, tablename1, st[0], st[1], st[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        else if (st.Length == 4)
                        {
                            // type1 takes the form code, and B1, B2, B21, B3, B31, B4 and B5 map
                            // to a text form. An unknown code stores an empty string in
                            // tower_djlsxs.
                            type1 = st[3];
                            string dsxs = "";
                            if (type1 == "B1")
                            {
                                dsxs = "L型";
                            }
                            else if (type1 == "B2")
                            {
                                dsxs = "J型(普通)";
                            }
                            else if (type1 == "B21")
                            {
                                dsxs = "J型(加长)";
                            }
                            else if (type1 == "B3")
                            {
                                dsxs = "棘爪型(普通)";
                            }
                            else if (type1 == "B31")
                            {
                                dsxs = "棘爪型(加长)";
                            }
                            else if (type1 == "B4")
                            {
                                dsxs = "T型";
                            }
                            else if (type1 == "B5")
                            {
                                dsxs = "双头螺帽型";
                            }
                            sql = "update " + tablename1 + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=?,tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                            updatedat(sql, tablename1, st[0], st[1], st[2], dsxs, Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                        }
                        // 105 reads one extra bolt line for foundation_ttzmpd and
                        // foundation_ttcmpd. The other non-slanted types read none.
                        if (BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            //地脚螺栓预留孔深与内拉盘尺寸
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename + " set foundation_ttzmpd=?,foundation_ttcmpd=? where towermessage_no= ?";
                            updatedat(sql, tablename, st[0], st[1], Public.text12);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 BOLT 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                }
                //保存DRAW数据
                s = p_FSTreadfileStreamReader.ReadLine();
                // The DRAW header and its first line are read outside any try. A missing line here
                // throws out of savedat instead of showing the DRAW message.
                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                try
                {
                    sql = "update " + tablename + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
                    updatedat(sql, tablename, st[0], st[1], Public.text12);
                    // The count in st[1] fixes how many values each of the next three lines must
                    // supply. With 2, foundationg_hcg1..2, foundationg_zmgk1..2 and
                    // foundationg_cmgk1..2 are filled. A count of 0 or less skips all three lines.
                    BL.GK_ttjcN = Convert.ToInt32(st[1]);
                    tablename4 = "foundation_jcgkcc";
                    if (BL.GK_ttjcN > 0)
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            // Opening rows in foundation_jcgkcc are matched by Public.text12 and
                            // by b as foundationg_jclx, using the same b as the step table.
                            sql = "update " + tablename4 + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                            updatedat(sql, tablename4, st[i], Public.text12, b);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + tablename4 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                            updatedat(sql, tablename4, st[i], Public.text12, b);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + tablename4 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                            updatedat(sql, tablename4, st[i], Public.text12, b);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 DRAW 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //保存优化方案范围
                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                tablename5 = "yhfw";
                if (st[0] == "OPTI")
                {
                    if (BL.TYPENAME == "全掏挖基础")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twytgdmin=?,twytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        // yhfw rows are matched by the current dataGridView1 row's tower_no1,
                        // foundation_no and geology_no cells, plus textBox1, Public.text45 and
                        // Public.text46. If CurrentRow or a cell value is null, the call throws.
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        // For 201 and 204, one line between the first and second range is skipped.
                        // Each range line supplies a min and a max.
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twzzkdmin=?,twzzkdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjcsmmin=?,twjcsmmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjdzkjmin=?,twjdzkjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        // The half-excavated names read five two-value range lines in a row, with
                        // no line skipped.
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twyzgdmin=?,twyzgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twytgdmin=?,twytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twzzkdmin=?,twzzkdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjcsmmin=?,twjcsmmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjdzkjmin=?,twjdzkjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    }
                    else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        // 109 skips two lines and stores no ranges. The other step and plate names
                        // read five lines, and the first two differ between 台阶式基础 and the plate
                        // names.
                        if (BL.jctypedat == "109")
                        {
                            s = p_FSTreadfileStreamReader.ReadLine();
                            s = p_FSTreadfileStreamReader.ReadLine();
                        }
                        else
                        {
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                // 台阶式基础 stores only a minimum from this line. The plate names
                                // below store a min and a max for their own columns.
                                sql = "update " + tablename5 + " set ttjc_dkwtjmsmin=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                                updatedat(sql, tablename5, st[0], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwxtjmsmin=?,ttjc_dkwxtjmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                                updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString() + " ", Public.text46);
                            }
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwzxctjgdmin=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                                updatedat(sql, tablename5, st[0], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwdbgdmin=?,ttjc_dkwdbgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                                updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            }
                            // The last three range lines are common to every step and plate name
                            // except 109.
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ttjc_dkwzkmin=?,ttjc_dkwzkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ttjc_dkwdbkmin=?,ttjc_dkwdbkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ttjc_dkwmsmin=?,ttjc_dkwmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "承台式岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础")
                    {
                        // 304 reads three range lines, 305 reads two, and 301 and 302 read three.
                        // 303 is not in the list, so it reads no ranges before the final line.
                        if (BL.jctypedat == "304")
                        {
                            //岩石嵌固高柱基础
                            //临近掏挖基础
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set qtwytgdmin=?,qtwytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set qtwzkmin=?,qtwzkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set qtwmsmin=?,qtwmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set mksdmin=?,mksdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString() + " ", Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set 305ctgmin=?,305ctgmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        }
                        else
                        {
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ysjcjdzjmin=?,ysjcjdzjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ysjcjdizjmin=?,ysjcjdizjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ysjcmsmin=?,ysjcmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                            updatedat(sql, tablename5, st[0], st[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        }
                    }
                    //下牌距离优化范围
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                }
                // The reader is closed and disposed here only after every section has been read.
                // The early returns above close it in their own handlers.
                p_FSTreadfileStreamReader.Close();
                p_FSTreadfileStreamReader.Dispose();
            }
            // s and c are cleared between readers. The pile reader can start only if BL.jctypedat
            // holds a 40x code, and a completed first reader leaves a 1xx to 3xx code, so at most
            // one reader saves data in each call.
            s = "";
            c = 0;
            //保存构架桩基础数据
            if (File.Exists(BL.CurrentFileName) == true && (BL.jctypedat == "401" || BL.jctypedat == "402" || BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406"))
            {
                // After each DealString call, the code takes that line's values from st1.result.
                // Where it matters, it compares DealString's return value with a fixed count.
                ReadStr st1 = new ReadStr();
                StreamReader p_FSTreadfileStreamReader = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // Unlike the first reader, this reader requires each header to match its
                    // keyword exactly. Any other first line stops the save before anything is
                    // updated.
                    if (s != "TYPE")
                    {
                        MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // The file's code replaces BL.jctypedat and selects the table. 402 and 406 set
                    // only BL.TYPENAME and send no update in this step.
                    BL.jctypedat = st1.result[0];
                    BL.yhys = st1.result[1];
                    string jslx = "";
                    if (BL.yhys == "1")
                    {
                        jslx = "验算";
                    }
                    else
                    {
                        jslx = "优选";
                    }
                    if (BL.jctypedat == "401")
                    {
                        //单桩基础
                        BL.TYPENAME = "单桩基础";
                        sql = "update foundation_dz set foundation_jslx =? where towermessage_no= ?";
                        tablename = "foundation_dz";
                        updatedat(sql, tablename, jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "402")
                    {
                        BL.TYPENAME = "框架桩基础";
                    }
                    else if (BL.jctypedat == "403")
                    {
                        //低承台桩基础
                        BL.TYPENAME = "低承台桩基础";
                        sql = "update foundation_dctz set foundation_jslx =? where towermessage_no= ?";
                        tablename = "foundation_dctz";
                        updatedat(sql, tablename, jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "404")
                    {
                        //高承台桩基础
                        BL.TYPENAME = "高承台桩基础";
                        sql = "update foundation_gctz set foundation_jslx =? where towermessage_no= ?";
                        tablename = "foundation_gctz";
                        updatedat(sql, tablename, jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "405")
                    {
                        BL.TYPENAME = "板桩复合直柱基础";
                        sql = "update foundation_bzfhzz set foundation_jslx =? where towermessage_no= ?";
                        tablename = "foundation_bzfhzz";
                        updatedat(sql, tablename, jslx.ToString(), Public.text12);
                    }
                    else if (BL.jctypedat == "406")
                    {
                        BL.TYPENAME = "板桩复合斜柱基础";
                    }
                    else
                    {
                        MessageBox.Show("请您确认打开的是桩基础数据文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    // c from the second TYPE line decides foundation_cltjjcsl. When DealString
                    // returns 3, result[2] is stored; otherwise the value "4" is written.
                    // result[1] of this line is not used.
                    c = st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    string jgxs = "";
                    // The tower class matches a digit or one of two text forms. The three tests
                    // are separate ifs whose values do not overlap, and an unmatched value writes
                    // an empty label to both tables.
                    if (st1.result[0] == "1" || st1.result[0] == "直线杆塔" || st1.result[0] == "1、悬垂型")
                    {
                        jgxs = "悬垂型";
                    }
                    if (st1.result[0] == "2" || st1.result[0] == "耐张0转角及悬垂转角杆塔" || st1.result[0] == "2、耐张(0°)转角及悬垂转角型")
                    {
                        jgxs = "耐张(0°)转角及悬垂转角型";
                    }
                    if (st1.result[0] == "3" || st1.result[0] == "转角终端及大跨越塔" || st1.result[0] == "3、耐张转角、终端、大跨越型")
                    {
                        jgxs = "耐张转角、终端、大跨越型";
                    }
                    sql = "update " + tablename + " set foundation_tower=? where towermessage_no= ?";
                    updatedat(sql, tablename, jgxs.ToString(), Public.text12);
                    sql = "update line_tower_xx set tower_classify=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, jgxs, Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    if (c == 3)
                    {
                        sql = "update " + tablename + " set foundation_cltjjcsl=? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[2], Public.text12);
                    }
                    else
                    {
                        string cltjjc = "4";
                        sql = "update " + tablename + " set foundation_cltjjcsl=? where towermessage_no= ?";
                        updatedat(sql, tablename, cltjjc, Public.text12);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                s = p_FSTreadfileStreamReader.ReadLine();
                // A header other than "LOAD" stops the save, and the TYPE updates already sent
                // remain.
                if (s != "LOAD")
                {
                    MessageBox.Show("LOAD 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // int.Parse of the three counts throws on non-integers, which is reported as a
                    // LOAD error. BL.Num_Pile later decides how many SIZE lines the capped types
                    // skip.
                    BL.Num_Pile = int.Parse(st1.result[0]);
                    BL.Num_Jd = int.Parse(st1.result[1]);
                    BL.Num_Load = int.Parse(st1.result[2]);
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        // Only 403, 404 and 405 store the pile count in foundation_zs.
                        sql = "update " + tablename + " set foundation_zs=? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], Public.text12);
                    }
                    // 402 and 406 read no further LOAD lines. The other four types skip one line
                    // and then read four.
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        //单桩基础
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // In this reader the middle field is the main value. result[1] goes to
                        // tower_nmax and is kept as tempN, while result[0] and result[2] go to
                        // tower_nx and tower_ny.
                        string tempN = st1.result[1];
                        sql = "update line_tower_xx set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        tablename1 = "line_tower_xx";
                        updatedat(sql, tablename1, st1.result[1], st1.result[0], st1.result[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                        // 拉剪
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // Only result[1] of the tension line is made non-negative before it goes
                        // to tower_tmax. The other two fields are stored as read.
                        st1.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(st1.result[1])));
                        sql = "update line_tower_xx set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        tablename1 = "line_tower_xx";
                        updatedat(sql, tablename1, st1.result[1], st1.result[0], st1.result[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                        //砼保加载
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // tempPNmax is result[1] of the next line. The line after that is read and
                        // not stored.
                        string tempPNmax = st1.result[1];
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());

                        // The load factor is found from the ratio tempN / tempPNmax. A ratio
                        // within 0.01 of 1.3, 1.35 or 1.4 stores "1.30", "1.35" or "1.40". For
                        // example, 1350 / 1000 stores "1.35", while 1.37 matches none and writes
                        // nothing. A zero tempPNmax gives an infinite or NaN ratio, which matches
                        // no branch and does not throw.
                        if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.3) < 0.01)
                        {
                            string xs = "1.30";
                            sql = "update " + tablename + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sql, tablename, xs, Public.text12);
                        }
                        else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.35) < 0.01)
                        {
                            string xs = "1.35";
                            sql = "update " + tablename + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sql, tablename, xs, Public.text12);
                        }
                        else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.4) < 0.01)
                        {
                            string xs = "1.40";
                            sql = "update " + tablename + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sql, tablename, xs, Public.text12);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "LOAD 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                s = p_FSTreadfileStreamReader.ReadLine();
                // GEOL must follow LOAD directly. For 402 and 406 that means the line right after
                // the count line.
                if (s != "GEOL")
                {
                    MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // result[0] values 1 to 3 select the pile support label for foundation_zclx.
                    // Any other value writes nothing.
                    if (st1.result[0] == "1")
                    {
                        string zclx = "支立于土中";
                        sql = "update " + tablename + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, tablename, zclx.ToString(), Public.text12);
                    }
                    else if (st1.result[0] == "2")
                    {
                        string zclx = "风化岩层上";
                        sql = "update " + tablename + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, tablename, zclx.ToString(), Public.text12);
                    }
                    else if (st1.result[0] == "3")
                    {
                        string zclx = "嵌固岩层内";
                        sql = "update " + tablename + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, tablename, zclx.ToString(), Public.text12);
                    }
                    {
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_zjctrcs=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st1.result[1], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    // The layer count in result[1] drives one line per layer. Each line needs
                    // eight values written to the numbered columns of geological_zjc_line_xx; with
                    // a count of 2, the columns ending in 1 and 2 are filled.
                    BL.TU_N_zjc = Convert.ToInt32(st1.result[1]);
                    tablename3 = "geological_zjc_line_xx";
                    for (int i = 0; i < BL.TU_N_zjc; i++)
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename3 + " set geology_mz" + Convert.ToString(i + 1) + "=?,geology_jxczl" + Convert.ToString(i + 1) + " = ?,geology_nmzj" + Convert.ToString(i + 1) + " = ?,geology_yxzd" + Convert.ToString(i + 1) + " = ?,geology_hd" + Convert.ToString(i + 1) + " = ?,geology_jbxs" + Convert.ToString(i + 1) + " = ?,geology_jxdczl" + Convert.ToString(i + 1) + " = ?,geology_trlx" + Convert.ToString(i + 1) + " = ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename3, st1.result[0], st1.result[1], st1.result[2], st1.result[3], st1.result[4], st1.result[5], st1.result[6], st1.result[7], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    // 403 and 405 read one more GEOL line for the two foundation columns.
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_tyhntjcm=?,foundation_jssbj= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], st1.result[1], Public.text12);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                s = p_FSTreadfileStreamReader.ReadLine();
                // A header other than "WATER" stops the save here.
                if (s != "WATER")
                {
                    MessageBox.Show("WATER 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    tablename2 = "line_geological_xx";
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // Only 401, 404 and 402 store this line. Every type uses its third and fourth
                    // fields as the flags that decide which lines follow, so all four fields must
                    // be present.
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "框架桩基础")
                    {
                        sql = "update " + tablename2 + " set geology_hsgd=?,geology_zdcssd= ?,geology_zjw= ?,geology_dxs= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st1.result[0], st1.result[1], st1.result[2], st1.result[3], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    BL.zjw = st1.result[2];
                    BL.dxs = st1.result[3];
                    // When zjw is "1" (for any type but 403), two lines follow. The second line's
                    // first field n sets the format: "0" stores nothing, "1" stores result[0] and
                    // result[1], and a larger n joins result[1] to result[n] with commas. For
                    // example, "3 a b c" stores "3" and "a,b,c".
                    if (BL.zjw == "1" && BL.TYPENAME != "低承台桩基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename2 + " set geology_slsvx=?,geology_slsvz= ?,geology_zjwzlwx= ?,geology_zjwzlwz= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st1.result[0], st1.result[1], st1.result[2], st1.result[3], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        string nzjdlxs = st1.result[0];
                        if (nzjdlxs != "0" && BL.TYPENAME != "低承台桩基础")
                        {
                            if (nzjdlxs == "1")
                            {
                                //嵌在基岩里的承载力特征值
                                sql = "update " + tablename2 + " set geology_cszjdzs=?,geology_cszjdzh= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                                updatedat(sql, tablename2, st1.result[0], st1.result[1], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                            }
                            else
                            {
                                s = "";
                                // int.Parse runs on every loop test, so a non-integer n throws on
                                // the first test and is reported as a WATER error.
                                for (int i = 1; i <= int.Parse(nzjdlxs); i++)
                                {
                                    if (i == int.Parse(nzjdlxs))
                                    {
                                        s = s + st1.result[i];
                                    }
                                    else
                                    {
                                        s = s + st1.result[i] + ',';
                                    }
                                }
                                sql = "update " + tablename2 + " set geology_cszjdzs=?,geology_cszjdzh= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                                updatedat(sql, tablename2, st1.result[0], s.ToString(), this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                            }
                        }
                    }
                    // When dxs is "1", a groundwater line follows for every pile type. For 403 and
                    // 405 this is the only WATER line stored.
                    if (BL.dxs == "1")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st1.result[0], st1.result[1], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "WATER 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    //检查DESI是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // The DESI header check sits inside the try, but a mismatch still returns with
                    // its own message instead of the DESI error.
                    if (s != "DESI")
                    {
                        MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sql, tablename, st1.result[0], Public.text12);
                    // c for the bar line decides foundation_zzjsl: seven values store result[6],
                    // and any other count stores "0". Fields 1 and 4 of the line are never stored.
                    c = st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // The 401 branch and the other branch write the same columns from the same
                    // fields.
                    if (BL.TYPENAME == "单桩基础")
                    {
                        sql = "update " + tablename + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zgjgg= ?,foundation_zgjzj= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], st1.result[2], st1.result[3], st1.result[5], Public.text12);
                        if (c == 7)
                        {
                            sql = "update " + tablename + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, tablename, st1.result[6], Public.text12);
                        }
                        else
                        {
                            string zg = "0";
                            sql = "update " + tablename + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, tablename, zg, Public.text12);
                        }
                    }
                    else
                    {
                        sql = "update " + tablename + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zgjgg= ?,foundation_zgjzj= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], st1.result[2], st1.result[3], st1.result[5], Public.text12);
                        if (c == 7)
                        {
                            sql = "update " + tablename + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, tablename, st1.result[6], Public.text12);
                        }
                        else
                        {
                            string zg = "0";
                            sql = "update " + tablename + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sql, tablename, zg, Public.text12);
                        }
                    }
                    // The capped types 403, 404 and 405 read two more bar lines into the
                    // 1-suffixed and cap columns. 402 reads two lines without storing them. 401
                    // and 406 read none.
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_zzjgg1=?,foundation_zzjzj1= ?,foundation_zgjgg1= ?,foundation_zgjzj1= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], st1.result[2], st1.result[3], st1.result[5], Public.text12);
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_ctzjgg=?,foundation_ctzjzj= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], st1.result[2], Public.text12);
                    }
                    else if (BL.TYPENAME == "框架桩基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        s = p_FSTreadfileStreamReader.ReadLine();
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "DESI 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //检查SIZE是否对
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "SIZE")
                {
                    MessageBox.Show("SIZE 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    // BL.CTBH is reset to 0 at the start of SIZE.
                    BL.CTBH = 0;
                    //保存数据
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_zj=?,foundation_zsm= ? where towermessage_no= ?";
                    updatedat(sql, tablename, st1.result[0], st1.result[1], Public.text12);
                    // For every type but 402, the first field of this line is stored in one of two
                    // columns chosen by the type.
                    c = st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            sql = "update " + tablename + " set foundation_zzxj=? where towermessage_no= ?";
                            updatedat(sql, tablename, st1.result[0], Public.text12);
                        }
                        else
                        {
                            sql = "update " + tablename + " set foundation_xljczxgk=? where towermessage_no= ?";
                            updatedat(sql, tablename, st1.result[0], Public.text12);
                        }

                    }
                    // Every type reads this line, and 402 does not store it.
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        sql = "update " + tablename + " set foundation_jclt=? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], Public.text12);
                    }
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        // For the capped types, one line is read and then BL.Num_Pile further
                        // lines are skipped, so the count from LOAD must match the file. With
                        // Num_Pile 4, four lines are passed over before the cap dimensions.
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        for (int i = 0; i < BL.Num_Pile; i++)
                        {
                            s = p_FSTreadfileStreamReader.ReadLine();
                        }
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_ctkd=?,foundation_ctgd= ? where towermessage_no= ?";
                        // foundation_ctkd takes the first field and foundation_ctgd the third.
                        updatedat(sql, tablename, st1.result[0], st1.result[2], Public.text12);
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_lzkd=?,foundation_lzgd= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st1.result[0], st1.result[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "框架桩基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    }
                    // Every type stores result[0] in foundation_zbhc. The capped types then
                    // rewrite it, together with two more columns from the same line.
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_zbhc=? where towermessage_no= ?";
                    updatedat(sql, tablename, st1.result[0], Public.text12);
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            sql = "update " + tablename + " set foundation_zbhc=?,foundation_lzbhc= ?,foundation_ctbhc= ? where towermessage_no= ?";
                            updatedat(sql, tablename, st1.result[0], st1.result[1], st1.result[2], Public.text12);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "SIZE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //检查BOLT是否对
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "BOLT")
                {
                    MessageBox.Show("BOLT 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    // The first bolt line skips its second field: result[0], result[2], result[3]
                    // and result[4] go to four tower columns. tablename1 was set to line_tower_xx
                    // in the TYPE section.
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename1 + " set tower_djlszl=?,tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    updatedat(sql, tablename1, st1.result[0], st1.result[2], st1.result[3], st1.result[4], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // The next line's first field is the form code from B1 to B5. An unknown code
                    // leaves tower_djlsxs unchanged.
                    if (st1.result[0] == "B1")
                    {
                        string dsxs = "L型";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st1.result[0] == "B2")
                    {
                        string dsxs = "J型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st1.result[0] == "B21")
                    {
                        string dsxs = "J型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st1.result[0] == "B3")
                    {
                        string dsxs = "棘爪型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st1.result[0] == "B31")
                    {
                        string dsxs = "棘爪型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st1.result[0] == "B4")
                    {
                        string dsxs = "T型";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st1.result[0] == "B5")
                    {
                        string dsxs = "双头螺帽型";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "BOLT 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //检查DRAW是否对
                s = p_FSTreadfileStreamReader.ReadLine();
                // A header other than "DRAW" stops the save. From here to the end of this reader
                // no try is active, so parsing failures reach the caller instead of showing a
                // message.
                if (s != "DRAW")
                {
                    MessageBox.Show("DRAW 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //保存数据
                st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                sql = "update " + tablename + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
                updatedat(sql, tablename, st1.result[0], st1.result[1], Public.text12);
                // As in the first reader, this count fixes how many numbered opening columns each
                // of the next three lines fills. Rows are again keyed by Public.text12 and b.
                BL.GK_zjcN = Convert.ToInt32(st1.result[1]);
                tablename4 = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sql, tablename4, st1.result[i], Public.text12, b);
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sql, tablename4, st1.result[i], Public.text12, b);
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sql, tablename4, st1.result[i], Public.text12, b);
                    }
                }
                //保存优化方案范围
                st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                tablename5 = "yhfw";
                // With OPTI, every pile type reads two lines of min, max and step values. 403, 404
                // and 405 add a third line for the ctg columns, plus two lines that are read and
                // not stored.
                if (st1.result[0] == "OPTI")
                {
                    //桩长
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, st1.result[0], st1.result[1], st1.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    //桩埋深
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, st1.result[0], st1.result[1], st1.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405")
                    {
                        //承台高度
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename5 + " set ctgmin_gzz=?,ctgmax_gzz=?,ctgbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, st1.result[0], st1.result[1], st1.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                        //桩顶主筋配置中的钢筋连接长度
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        //桩顶主筋配置中的搭接长
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    }
                }
                else
                {
                    // Without OPTI, fixed limits are written: 400, 1200 and 100 for zj, and 4000,
                    // 15000 and 500 for zms. No further line is read, because the non-OPTI line is
                    // the only one consumed.
                    sql = "update " + tablename5 + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    sql = "update " + tablename5 + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    if (BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础")
                    {
                        // These default ctg limits go to 403, 404, 405 and 406, while the OPTI
                        // branch reads ctg lines only for 403, 404 and 405.
                        sql = "update " + tablename5 + " set ctgmin_gzz=300,ctgmax_gzz=800,ctgbc_gzz=100 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                        updatedat(sql, tablename5, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    }
                }
                p_FSTreadfileStreamReader.Close();
                p_FSTreadfileStreamReader.Dispose();
            }
            // s and c are cleared again. This reader starts only when BL.jctypedat is "411", which
            // the two readers above never leave behind after finishing.
            s = "";
            c = 0;
            //保存人工挖孔桩基础数据
            if (File.Exists(BL.CurrentFileName) == true && BL.jctypedat == "411")
            {
                // This reader follows the same header checks as the pile reader. Its LOAD line
                // puts the main value first, and it stores the support label in DESI rather than
                // GEOL.
                ReadStr st2 = new ReadStr();
                StreamReader p_FSTreadfileStreamReader = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    s = p_FSTreadfileStreamReader.ReadLine();
                    if (s != "TYPE")
                    {
                        MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    BL.jctypedat = st2.result[0];
                    BL.yhys = st2.result[1];
                    string jslx = "";
                    if (BL.yhys == "1")
                    {
                        jslx = "验算";
                    }
                    else
                    {
                        jslx = "优选";
                    }
                    // Any code other than 411 in the file stops the save here.
                    if (BL.jctypedat == "411")
                    {
                        //人工挖孔桩基础
                        BL.TYPENAME = "人工挖孔桩基础";
                        sql = "update foundation_rgwkz set foundation_jslx =? where towermessage_no= ?";
                        tablename = "foundation_rgwkz";
                        updatedat(sql, tablename, jslx.ToString(), Public.text12);
                    }
                    else
                    {
                        MessageBox.Show("请您确认打开的是人工挖孔桩基础数据文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "LOAD")
                {
                    MessageBox.Show("LOAD 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    //单桩基础
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // Unlike the pile reader, result[0] is the main value here. It goes to
                    // tower_nmax and is kept as tempN.
                    string tempN = st2.result[0];
                    sql = "update line_tower_xx set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, st2.result[0], st2.result[1], st2.result[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    // 拉剪
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // result[1] is made non-negative and stored in tower_tx, while tower_tmax
                    // takes result[0] as read.
                    st2.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(st2.result[1])));
                    sql = "update line_tower_xx set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, st2.result[0], st2.result[1], st2.result[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    //砼保加载
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // tempPNmax takes result[0] of this line, and the line after it is read and
                    // not stored.
                    string tempPNmax = st2.result[0];
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());

                    // The ratio test matches the pile reader's. For example, 1300 / 1000 stores
                    // "1.30", and a ratio outside all three bands writes nothing.
                    if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.3) < 0.01)
                    {
                        string xs = "1.30";
                        sql = "update " + tablename + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sql, tablename, xs, Public.text12);
                    }
                    else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.35) < 0.01)
                    {
                        string xs = "1.35";
                        sql = "update " + tablename + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sql, tablename, xs, Public.text12);
                    }
                    else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.4) < 0.01)
                    {
                        string xs = "1.40";
                        sql = "update " + tablename + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sql, tablename, xs, Public.text12);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "LOAD 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "GEOL")
                {
                    MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    {
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_zjctrcs=? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        // Here result[0] of the first GEOL line is the layer count. It is stored
                        // and then drives one eight-value line per layer.
                        updatedat(sql, tablename2, st2.result[0], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    BL.TU_N_zjc = Convert.ToInt32(st2.result[0]);
                    tablename3 = "geological_zjc_line_xx";
                    for (int i = 0; i < BL.TU_N_zjc; i++)
                    {
                        st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename3 + " set geology_mz" + Convert.ToString(i + 1) + "=?,geology_jxczl" + Convert.ToString(i + 1) + " = ?,geology_nmzj" + Convert.ToString(i + 1) + " = ?,geology_yxzd" + Convert.ToString(i + 1) + " = ?,geology_hd" + Convert.ToString(i + 1) + " = ?,geology_jbxs" + Convert.ToString(i + 1) + " = ?,geology_jxdczl" + Convert.ToString(i + 1) + " = ?,geology_trlx" + Convert.ToString(i + 1) + " = ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename3, st2.result[0], st2.result[1], st2.result[2], st2.result[3], st2.result[4], st2.result[5], st2.result[6], st2.result[7], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // A first field of "1" stores the line's three values. Any other value writes
                    // "0" to all three columns.
                    if (st2.result[0] == "1")
                    {
                        sql = "update " + tablename2 + " set geology_dxs=?,geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, st2.result[0], st2.result[1], st2.result[2], this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else
                    {
                        string dxs = "0";
                        sql = "update " + tablename2 + " set geology_dxs=?,geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=? and tower_no_xx=? and tower_no_mark=?";
                        updatedat(sql, tablename2, dxs, dxs, dxs, this.textBox5.Text, this.textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    //检查DESI是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    if (s != "DESI")
                    {
                        MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    // c for this line decides foundation_dspxz: only when DealString returns 4 is
                    // result[3] stored. result[1] goes to foundation_lntqddj and result[2] selects
                    // the support label.
                    c = st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    string jgxs = "";
                    if (st2.result[0] == "1" || st2.result[0] == "直线杆塔" || st2.result[0] == "1、悬垂型")
                    {
                        jgxs = "悬垂型";
                    }
                    if (st2.result[0] == "2" || st2.result[0] == "耐张0转角及悬垂转角杆塔" || st2.result[0] == "2、耐张(0°)转角及悬垂转角型")
                    {
                        jgxs = "耐张(0°)转角及悬垂转角型";
                    }
                    if (st2.result[0] == "3" || st2.result[0] == "转角终端及大跨越塔" || st2.result[0] == "3、耐张转角、终端、大跨越型")
                    {
                        jgxs = "耐张转角、终端、大跨越型";
                    }
                    sql = "update " + tablename + " set foundation_tower=? where towermessage_no= ?";
                    updatedat(sql, tablename, jgxs.ToString(), Public.text12);
                    sql = "update line_tower_xx set tower_classify=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1, jgxs, Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    sql = "update " + tablename + " set foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sql, tablename, st2.result[1], Public.text12);
                    if (st2.result[2] == "1")
                    {
                        string zclx = "支立于土中";
                        sql = "update " + tablename + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, tablename, zclx.ToString(), Public.text12);
                    }
                    else if (st2.result[2] == "2")
                    {
                        string zclx = "风化岩层上";
                        sql = "update " + tablename + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, tablename, zclx.ToString(), Public.text12);
                    }
                    else if (st2.result[2] == "3")
                    {
                        string zclx = "嵌固岩层内";
                        sql = "update " + tablename + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sql, tablename, zclx.ToString(), Public.text12);
                    }
                    if (c == 4)
                    {
                        sql = "update " + tablename + " set foundation_dspxz=? where towermessage_no= ?";
                        updatedat(sql, tablename, st2.result[3], Public.text12);
                    }
                    c = st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // A three-value bar line stores the count from the file. Otherwise "0" is
                    // written as foundation_zzjsl.
                    if (c == 3)
                    {
                        sql = "update " + tablename + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zzjsl= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st2.result[0], st2.result[1], st2.result[2], Public.text12);
                    }
                    else
                    {
                        string zg = "0";
                        sql = "update " + tablename + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zzjsl= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st2.result[0], st2.result[1], zg, Public.text12);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_zgjgg=?,foundation_zgjzj= ? where towermessage_no= ?";
                    updatedat(sql, tablename, st2.result[0], st2.result[1], Public.text12);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_cltjjcsl=?,foundation_zbhc= ?,foundation_zdbhcg= ? where towermessage_no= ?";
                    updatedat(sql, tablename, st2.result[0], st2.result[1], st2.result[2], Public.text12);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_dbyxgd=?,foundation_xljczxgk= ? where towermessage_no= ?";
                    updatedat(sql, tablename, st2.result[0], st2.result[2], Public.text12);
                    // This update matches only geology_no and transmission_no. It therefore sets
                    // geology_dmczdzdwy on every row sharing those two keys, whatever their
                    // tower_no_xx and tower_no_mark.
                    sql = "update " + tablename2 + " set geology_dmczdzdwy=? where geology_no= ? and transmission_no=?";
                    updatedat(sql, tablename2, st2.result[1], this.textBox5.Text, this.textBox1.Text);
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "DESI 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //检查SIZE是否对
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "SIZE")
                {
                    MessageBox.Show("SIZE 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    BL.CTBH = 0;
                    //保存数据
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_zj=?,foundation_zsm= ?,foundation_jclt= ? where towermessage_no= ?";
                    updatedat(sql, tablename, st2.result[0], st2.result[1], st2.result[2], Public.text12);
                    c = st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // When DealString returns 3, foundation_sfkd is written as "1" and the three
                    // values fill kdk, dbytg and jclt. Otherwise the first of four values is the
                    // sfkd value. Either way foundation_jclt from the line above is overwritten.
                    if (c == 3)
                    {
                        string SFKD = "1";
                        sql = "update " + tablename + " set foundation_sfkd=?,foundation_kdk= ?,foundation_dbytg= ?,foundation_jclt= ? where towermessage_no= ?";
                        updatedat(sql, tablename, SFKD, st2.result[0], st2.result[1], st2.result[2], Public.text12);
                    }
                    else
                    {
                        sql = "update " + tablename + " set foundation_sfkd=?,foundation_kdk= ?,foundation_dbytg= ?,foundation_jclt= ? where towermessage_no= ?";
                        updatedat(sql, tablename, st2.result[0], st2.result[1], st2.result[2], st2.result[3], Public.text12);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "SIZE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //检查BOLT是否对
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "BOLT")
                {
                    MessageBox.Show("BOLT 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename1 + " set tower_djlszl=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    updatedat(sql, tablename1, st2.result[0], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename1 + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                    updatedat(sql, tablename1, st2.result[0], st2.result[1], st2.result[2], Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    // result[3] of the second bolt line is the form code from B1 to B5. An unknown
                    // code leaves tower_djlsxs unchanged.
                    if (st2.result[3] == "B1")
                    {
                        string dsxs = "L型";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st2.result[3] == "B2")
                    {
                        string dsxs = "J型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st2.result[3] == "B21")
                    {
                        string dsxs = "J型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st2.result[3] == "B3")
                    {
                        string dsxs = "棘爪型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st2.result[3] == "B31")
                    {
                        string dsxs = "棘爪型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st2.result[3] == "B4")
                    {
                        string dsxs = "T型";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                    else if (st2.result[3] == "B5")
                    {
                        string dsxs = "双头螺帽型";
                        sql = "update " + tablename1 + " set tower_djlsxs=? where tower_no= ? and transmission_no=? and tower_xx=? and tower_mark=?";
                        updatedat(sql, tablename1, dsxs.ToString(), Public.text24, textBox1.Text, Public.text45.ToString(), Public.text46);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "BOLT 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //检查DRAW是否对
                s = p_FSTreadfileStreamReader.ReadLine();
                if (s != "DRAW")
                {
                    MessageBox.Show("DRAW 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //保存数据
                st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                // As in the pile reader, the DRAW and OPTI parts here run outside any try, so a
                // short or missing line throws to the caller.
                sql = "update " + tablename + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
                updatedat(sql, tablename, st2.result[0], st2.result[1], Public.text12);
                BL.GK_zjcN = Convert.ToInt32(st2.result[1]);
                tablename4 = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sql, tablename4, st2.result[i], Public.text12, b);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sql, tablename4, st2.result[i], Public.text12, b);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sql, tablename4, st2.result[i], Public.text12, b);
                    }
                }
                //保存优化方案范围
                st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                tablename5 = "yhfw";
                // With OPTI, three range lines follow. The third gives only kdmin and kdmax.
                if (st2.result[0] == "OPTI")
                {
                    //桩长
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, st2.result[0], st2.result[1], st2.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    //桩埋深
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, st2.result[0], st2.result[1], st2.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set kdmin=?,kdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, st2.result[0], st2.result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                }
                else
                {
                    // Without OPTI, the defaults for zj and zms match the pile reader's, and kd
                    // gets 100 and 400.
                    sql = "update " + tablename5 + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    sql = "update " + tablename5 + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                    sql = "update " + tablename5 + " set kdmin=100,kdmax=400 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=? and no_xx=? and no_mark=?";
                    updatedat(sql, tablename5, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString(), Public.text45.ToString(), Public.text46);
                }
                // The reader is closed and disposed only when all sections were read. Each early
                // return above closes it in its own handler.
                p_FSTreadfileStreamReader.Close();
                p_FSTreadfileStreamReader.Dispose();
            }
        }

    }
}
