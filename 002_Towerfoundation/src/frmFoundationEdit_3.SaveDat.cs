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
            // Reads a saved foundation file section by section (TYPE, LOAD, GEOL, DESI, SIZE, then
            // XCJG or BOLT, DRAW and an optional OPTI block) and writes each value into the
            // database with updatedat. The value of BL.jctypedat on entry picks one of three
            // blocks: step, plate, excavated and rock types; frame pile types 401 to 406; or the
            // hand-dug pile type 411. Every block reads lines strictly in order, so a line added
            // to or dropped from a section shifts every later field. b is the foundation_jclx /
            // foundationg_jclx key for the per-step and drawing-elevation rows. Nothing in this
            // method undoes updates issued before a failure.
            string[] st;
            string type1 = "B2";
            string sql = "";
            string tablename = "";
            string tablename1 = "";
            string tablename2 = "";
            string tablename3 = "";
            string tablename6 = "";
            string tablename4 = "";
            string tablename5 = "";

            // The path is stored before the checks. The existence tests and every error message
            // name this file, and the value stays set after the method returns.
            BL.CurrentFileName = filename;
            string s;
            int c;
            //保存台阶式基础
            if (File.Exists(BL.CurrentFileName) == true && (BL.jctypedat == "101" || BL.jctypedat == "102" || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106" || BL.jctypedat == "107" || BL.jctypedat == "108" || BL.jctypedat == "109" || BL.jctypedat == "201"
               || BL.jctypedat == "202" || BL.jctypedat == "203" || BL.jctypedat == "204" || BL.jctypedat == "301" || BL.jctypedat == "302" || BL.jctypedat == "303" || BL.jctypedat == "304" || BL.jctypedat == "305" || BL.jctypedat == "112"))
            {

                // The file is read as UTF-8. Each exit path below closes this reader before
                // returning.
                StreamReader p_FSTreadfileStreamReader = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    //检查TYPE是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // Each data line is tokenised by turning every whitespace run into one comma
                    // and splitting on commas. For example "12.5   300\t4" gives
                    // ["12.5","300","4"]. A line that already holds ", " gives an empty field
                    // between the parts, and a blank line gives one empty field. At end of file
                    // ReadLine returns null and Trim throws, which lands in the section's catch.
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // BL.jctypedat is overwritten with the code stored in the file. The entry
                    // tests of the pile blocks below read this new value. A file whose code
                    // belongs to another block reaches the error branch of this chain and returns,
                    // so it is never handed to the pile block.
                    BL.jctypedat = st[0];
                    BL.yhys = st[1];
                    BL.laya = st[2];
                    string jlx = "";
                    // laya must be "0", "1" or "2". Any other value leaves jlx empty, and the
                    // empty string is written to foundation_type.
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
                    // Only "1" means 验算. Any other value, including an empty field, is saved as
                    // 优选.
                    if (BL.yhys == "1")
                    {
                        jslx = "验算";
                    }
                    else
                    {
                        jslx = "优选";
                    }
                    if (BL.jctypedat == "101")
                    {
                        BL.TYPENAME = "台阶式基础";
                        // The per-type foundation row is matched by Public.text12. tablename
                        // chosen here is reused by every later section of this block.
                        sql = "update foundation_tjsjc set foundation_type='" + jlx.ToString() + "' ,foundation_jslx ='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_tjsjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "102")
                    {
                        BL.TYPENAME = "板式直柱基础";
                        sql = "update foundation_bszzjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bszzjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "112")
                    {
                        BL.TYPENAME = "板式直柱斜坡底板基础";
                        sql = "update foundation_bszzxpdbjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bszzxpdbjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "103")
                    {
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type='" + jlx.ToString() + "' ,foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bsxzjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "104")
                    {
                        // 104 gets the same TYPENAME and table as 101. Every TYPENAME test below
                        // therefore treats 101 and 104 alike.
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_tjsjc set foundation_type='" + jlx.ToString() + "' ,foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_tjsjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "105")
                    {
                        BL.TYPENAME = "板式斜柱地栓式基础";
                        sql = "update foundation_bsxzdssjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bsxzdssjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "106")
                    {
                        // 106 gets the same TYPENAME and table as 103, so later sections handle
                        // the two identically.
                        BL.TYPENAME = "板式斜柱基础";
                        sql = "update foundation_bsxzjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bsxzjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "107")
                    {
                        BL.TYPENAME = "板式直柱下沉式基础";
                        sql = "update foundation_bszzxcsjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bszzxcsjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "108")
                    {
                        BL.TYPENAME = "板式斜柱下沉式基础";
                        sql = "update foundation_bsxzxcsjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bsxzxcsjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "109")
                    {
                        // 109 takes TYPENAME "台阶式基础" but writes to its own table. Wherever 109
                        // must behave differently from 101 and 104 (GEOL codes, OPTI lines), the
                        // code tests jctypedat rather than TYPENAME.
                        BL.TYPENAME = "台阶式基础";
                        sql = "update foundation_ysdmzlsjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_ysdmzlsjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "201")
                    {
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_qtwjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "202")
                    {
                        BL.TYPENAME = "半掏挖直柱基础";
                        sql = "update foundation_btwzzjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_btwzzjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "203")
                    {
                        BL.TYPENAME = "半掏挖斜柱基础";
                        sql = "update foundation_btwxzjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_btwxzjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "204")
                    {
                        // 204 shares TYPENAME "全掏挖基础" with 201 but uses a separate table. Its
                        // different GEOL soil codes are picked out by the jctypedat test below.
                        BL.TYPENAME = "全掏挖基础";
                        sql = "update foundation_qtwjc_gbsst set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_qtwjc_gbsst";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "301")
                    {
                        BL.TYPENAME = "岩石嵌固基础";
                        sql = "update  foundation_ysqgjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = " foundation_ysqgjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "304")
                    {
                        BL.TYPENAME = "掏挖型岩石嵌固基础";
                        sql = "update  foundation_twxysqgjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = " foundation_twxysqgjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        BL.TYPENAME = "承台式岩石直锚基础";
                        sql = "update  foundation_ctsyszmjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = " foundation_ctsyszmjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "302")
                    {
                        BL.TYPENAME = "岩石嵌固高柱基础";
                        sql = "update  foundation_ysqggzjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = " foundation_ysqggzjc";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "303")
                    {
                        BL.TYPENAME = "岩石直锚基础";
                        sql = "update   foundation_yszmjc set foundation_type='" + jlx.ToString() + "'" + ",foundation_jslx='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "  foundation_yszmjc";
                        updatedat(sql, tablename);
                    }
                    else
                    {
                        // A code outside this list ends the save here. No table has been updated
                        // yet on this path.
                        MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        p_FSTreadfileStreamReader.Dispose();
                        return;
                    }
                }
                catch
                {
                    // Any exception in the TYPE section ends up here: a short line, a null at end
                    // of file, or a bad index. The reader is closed and the method returns, so
                    // later sections are not saved.
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 TYPE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    p_FSTreadfileStreamReader.Dispose();
                    return;
                }
                //保存荷载
                try
                {
                    s = p_FSTreadfileStreamReader.ReadLine();
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // The first LOAD line fills the N columns of the current tower variant in
                    // line_tower_xx. It needs at least three fields.
                    sql = "update line_tower_xx set tower_nmax='" + st[0] + "',tower_nx='" + st[1] + "',tower_ny='" + st[2] + "'" + "where tower_no= '" + Public.text24 + "'and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1);
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // Only the first field of the T line is made positive. For example "-86.4" is
                    // stored as "86.4". tx and ty are stored as read.
                    st[0] = Convert.ToString(Math.Abs(Convert.ToDouble(st[0])));
                    sql = "update line_tower_xx set tower_tmax='" + st[0] + "',tower_tx='" + st[1] + "',tower_ty='" + st[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1);
                }
                catch
                {
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 LOAD 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    //检查GEOL是否对
                    s = p_FSTreadfileStreamReader.ReadLine();
                    string qzcr;
                    string qzjb;
                    //保存数据
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // Both labels start empty. A code not listed below writes an empty label
                    // instead of keeping the previous one.
                    qzcr = "";
                    qzjb = "";
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "台阶式基础"
                        || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        //全掏挖基础
                        if (BL.jctypedat == "204")
                        {
                            // For 204 the first GEOL code uses its own three-value scale.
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
                            // For 109 the first code is read on the rock scale 1 to 3.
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
                            // Other soil types keep the code in BL.trlx and map codes 1 to 10. For
                            // example "8" becomes "粗、中砂".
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
                        // The second code is also read on a rock scale for 109. Other types keep
                        // it in BL.trlx_xy.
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
                                qzjb = "红粘土（含水比≤0.8）";
                            }
                            else if (BL.trlx_xy == "6")
                            {
                                qzjb = "大面积压实填土（粉土）";
                            }
                            else if (BL.trlx_xy == "7")
                            {
                                qzjb = "大面积压实填土（砂石）";
                            }
                            else if (BL.trlx_xy == "8")
                            {
                                qzjb = "粉土（粘粒含量≥10%）";
                            }
                            else if (BL.trlx_xy == "9")
                            {
                                qzjb = "粉土（粘粒含量<10%）";
                            }
                            else if (BL.trlx_xy == "10")
                            {
                                qzjb = "e或Il<0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "11")
                            {
                                qzjb = "粉砂、细砂";
                            }
                        }
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_trlx='" + qzcr + "'" + ",geology_trlb='" + qzjb + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                        // The third field is optional. When present, the row is written again with
                        // geology_trkbtthdmxtcs added.
                        if (st.Length == 3)
                        {
                            sql = "update " + tablename2 + " set geology_trlx='" + qzcr + "'" + ",geology_trlb='" + qzjb + "'" + ",geology_trkbtthdmxtcs='" + st[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename2);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        //岩石基础
                        tablename2 = "line_geological_xx";
                        // Rock types read three fields from the first GEOL line, and only one GEOL
                        // line in total.
                        sql = "update " + tablename2 + " set geology_gjysjhxtsjnjqd='" + st[0] + "'" + ",geology_ysysjhxtsjnjqd='" + st[1] + "'" + ",geology_ysdajxjqqd='" + st[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + "and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                        // 304 and 305 carry a fourth field on the same line.
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            sql = "update " + tablename2 + " set geology_gjysjhxtsjnjqd='" + st[0] + "'" + ",geology_ysysjhxtsjnjqd='" + st[1] + "'" + ",geology_ysdajxjqqd='" + st[2] + "'" + ",geology_ysczl='" + st[3] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename2);
                        }
                    }
                    // Non-rock types, including 112, read six more GEOL lines in fixed order. Each
                    // line is consumed even where a type stores none of it. For 112 the first GEOL
                    // line was read above without being stored.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        //保存数据
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_trczltzz='" + st[0] + "'" + ",geology_trcs='" + st[1] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                        // st[1] is the layer count. For example "3" writes geology_tchd1..3 and
                        // geology_trrz1..3 from the next two lines. Each of those lines must then
                        // hold at least three fields, or the GEOL catch fires.
                        BL.TU_N_tjjc = Convert.ToInt32(st[1]);
                        tablename3 = "geological_trcs_line_xx";
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.TU_N_tjjc; i++)
                        {
                            sql = "update " + tablename3 + " set geology_tchd" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename3);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.TU_N_tjjc; i++)
                        {
                            sql = "update " + tablename3 + " set geology_trrz" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename3);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // BL.dxs and BL.xwc keep the file values only for these four types and are
                        // set to "0" for the rest. The database gets st[1] and st[2] for every
                        // non-rock type.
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
                        sql = "update " + tablename2 + " set geology_dxs='" + st[1] + "'" + ",geology_rwxwc='" + st[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // This line holds three values used only by the excavated types. Other
                        // types still consume it.
                        if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            tablename2 = "line_geological_xx";
                            sql = "update " + tablename2 + " set geology_trnjl='" + st[0] + "'" + ",geology_trnmzj='" + st[1] + "'" + ",geology_trdjxs='" + st[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename2);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // The next two lines are stored only for non-excavated types. Excavated
                        // types consume them without storing.
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            //岩土工程勘察报告中地下水对混凝土的腐蚀性评价表
                            tablename2 = "line_geological_xx";
                            sql = "update " + tablename2 + " set geology_trfzd='" + st[0] + "'" + ",geology_trgsw='" + st[1] + "'" + ",geology_trdsw='" + st[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename2);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            sql = "update " + tablename2 + " set geology_trxwcsd='" + st[0] + "'" + ",geology_trylkzj='" + st[1] + "'" + ",geology_trxwcjbrxczl='" + st[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename2);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 GEOL 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                //保存DESI数据
                try
                {
                    //检查DESI是否正确
                    s = p_FSTreadfileStreamReader.ReadLine();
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
                    // tablename is still the per-type table chosen in TYPE. The tower class code
                    // must be 1, 2 or 3, otherwise an empty label is written.
                    sql = "update " + tablename + " set foundation_tower='" + jgxs.ToString() + "'" + ",foundation_lntqddj='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    // The same class label is copied to the tower variant row so both tables
                    // agree.
                    sql = "update line_tower_xx set tower_classify='" + jgxs + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1);
                    //某些基础要加载小柱类型数据
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        //全掏挖基础
                        BL.ltxz = st[2];
                        jglxfs = "";
                        // Both excavated variants use the same rule: "0" is round, anything else
                        // square.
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
                        sql = "update " + tablename + " set foundation_ltxz='" + jglxfs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // For 305, st[2] is a weathering code. For the other rock types it is
                        // stored raw as foundation_ltxz.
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
                            sql = "update " + tablename + " set foundation_ysfhcd='" + fhcd + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else
                        {
                            BL.ltxz = st[2];
                            sql = "update " + tablename + " set foundation_ltxz='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    // Non-rock types carry a spec line and a diameter line. Plate types use three
                    // fields on each, other types only the first.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        //主柱主角钢规格
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjgg='" + st[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + tablename + " set foundation_tjzjgg='" + st[1] + "'" + ",foundation_dbzjgg='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        //主柱主角钢直径
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjzj='" + st[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sql = "update " + tablename + " set foundation_tjzjzj='" + st[1] + "'" + ",foundation_dbzjzj='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    // 302 and 304 take spec and diameter from a single line. 305 takes two lines
                    // of three fields each.
                    if (BL.TYPENAME == "岩石嵌固高柱基础" || BL.jctypedat == "304")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjgg='" + st[0] + "'" + ",foundation_zzzjzj='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjgg='" + st[0] + "'" + ",foundation_tjzjgg='" + st[1] + "'" + ",foundation_dbzjgg='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zzzjzj='" + st[0] + "'" + ",foundation_tjzjzj='" + st[1] + "'" + ",foundation_dbzjzj='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    // For 303 this line's st[0] is not stored. Values start at st[1].
                    if (BL.TYPENAME == "岩石直锚基础")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_mkzj='" + st[1] + "'" + ",foundation_mksd='" + st[2] + "'" + ",foundation_mjjkdjl='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    sql = "update " + tablename + " set foundation_cltjjcsl='" + st[0] + "'" + ",foundation_blc='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    // For 305 the same line also gives three protective-layer values. st[1]
                    // therefore goes to both foundation_blc and foundation_zzbhc.
                    if (BL.jctypedat == "305")
                    {
                        sql = "update " + tablename + " set foundation_zzbhc='" + st[1] + "'" + ",foundation_ctbhc='" + st[2] + "'" + ",foundation_mjbhc='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    // This last DESI line is consumed and not stored. It must still be present so
                    // that the SIZE header read comes next.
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
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础" && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        sql = "update " + tablename + " set foundation_zzkd='" + st[0] + "'" + ",foundation_zzgd='" + st[1] + "'" + ",foundation_zzlt='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            // The step count st[3] sets how many per-step values the next two
                            // lines must hold. Only these plate and step types set BL.TJ_N.
                            BL.TJ_N = Convert.ToInt32(st[3]);
                            sql = "update " + tablename + " set foundation_tjsl='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // For rock types the first SIZE line holds column sizes for 304 and 305
                        // and other values for 301 and 302. 303 uses its own three fields below.
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + tablename + " set foundation_zzkd='" + st[0] + "'" + ",foundation_zzgd='" + st[1] + "'" + ",foundation_zzlt='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sql = "update " + tablename + " set foundation_zzkd='" + st[0] + "'" + ",foundation_zzgd='" + st[1] + "'" + ",foundation_zzlt='" + st[2] + "'" + ",foundation_zzpy='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else
                        {
                            sql = "update " + tablename + " set foundation_jdzj='" + st[0] + "'" + ",foundation_jdzj1='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    else if (BL.TYPENAME == "岩石直锚基础")
                    {
                        sql = "update " + tablename + " set foundation_ffhckd='" + st[0] + "'" + ",foundation_ffhchd='" + st[1] + "'" + ",foundation_ffhcsg='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        tablename6 = "foundation_tjcc";
                        // Per-step widths go to foundation_tjcc, keyed by towermessage_no and b.
                        // For example TJ_N = 2 writes tjkd1 and tjkd2 from st[0] and st[1].
                        for (int i = 0; i < BL.TJ_N; i++)
                        {
                            sql = "update " + tablename6 + " set foundation_tjkd" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundation_jclx= '" + b + "'";
                            updatedat(sql, tablename6);
                        }
                    }
                    else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        // This line is consumed for every type. 全掏挖基础 and 岩石直锚基础 store nothing
                        // from it.
                        sql = "update " + tablename + " set foundation_dbsk='" + st[0] + "'" + ",foundation_dbxk='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        sql = "update " + tablename + " set foundation_dbsyzzj='" + st[0] + "'" + ",foundation_dbsyzgd='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "305")
                        {
                            sql = "update " + tablename + " set foundation_mksl='" + st[0] + "'" + ",foundation_mkzj='" + st[1] + "'" + ",foundation_mkjj='" + st[2] + "'" + ",foundation_mksd='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else if (BL.jctypedat == "304")
                        {
                            // For 304 this second SIZE line replaces BL.ltxz set in DESI.
                            BL.ltxz = st[1];
                            sql = "update " + tablename + " set foundation_rdts='" + st[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else
                        {
                            sql = "update " + tablename + " set foundation_jclt='" + st[0] + "'" + ",foundation_jcsm='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    // Only non-rock types read another SIZE line here. Rock types 304 and 305 read
                    // theirs further below.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "承台式岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            for (int i = 0; i < BL.TJ_N; i++)
                            {
                                // Per-step heights use the same count and key as the widths above.
                                sql = "update " + tablename6 + " set foundation_tjgd" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundation_jclx= '" + b + "'";
                                updatedat(sql, tablename6);
                            }
                        }
                        else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                        {
                            sql = "update " + tablename + " set foundation_dbpg='" + st[0] + "'" + ",foundation_dbdg='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else if (BL.TYPENAME == "全掏挖基础")
                        {
                            //全掏挖基础
                            if (st.Length == 1)
                            {
                                // A single-field line means the width value is absent. That field
                                // is dropped, and the next line supplies the two height values.
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename + " set foundation_kdgd='" + st[0] + "'" + ",foundation_dbyzgd='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, tablename);
                            }
                            else
                            {
                                sql = "update " + tablename + " set foundation_kdkd='" + st[0] + "'" + ",foundation_kdgd='" + st[1] + "'" + ",foundation_dbyzgd='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, tablename);
                            }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            //半掏挖直柱
                            if (st.Length == 1)
                            {
                                // Same one-field rule as 全掏挖基础.
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename + " set foundation_kdgd='" + st[0] + "'" + ",foundation_dbyzgd='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, tablename);
                            }
                            else
                            {
                                sql = "update " + tablename + " set foundation_kdkd='" + st[0] + "'" + ",foundation_kdgd='" + st[1] + "'" + ",foundation_dbyzgd='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                                updatedat(sql, tablename);
                            }
                        }
                        // Sunk types carry one more line with five fields.
                        if (BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            //下沉式基础
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            string jcttwz = "";
                            string spfxyxlfx = "";
                            string zzqxfxyspfx = "";
                            // Position code 1 to 4 becomes A to D. Other codes give an empty
                            // label.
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
                            // Anything other than "0" is saved as 垂直.
                            if (st[1] == "0")
                            {
                                spfxyxlfx = "平行";
                            }
                            else
                            {
                                spfxyxlfx = "垂直";
                            }
                            // Only the inclined sunk type reads st[2]. The straight sunk type
                            // always stores 相反.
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
                            sql = "update " + tablename + " set foundation_jcttwz='" + jcttwz.ToString() + "'" + ",foundation_spfxyxlfx='" + spfxyxlfx.ToString() + "'" + ",foundation_zzqxfxyspfx='" + zzqxfxyspfx.ToString() + "'" + ",foundation_jcszspdjsqj='" + st[3] + "'" + ",foundation_jcdbybzjl='" + st[4] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Only 304 and 305 have this extra line. For 301 the branch reads and
                        // writes nothing.
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        }
                        if (BL.jctypedat == "304")
                        {
                            sql = "update " + tablename + " set foundation_kdkd='" + st[0] + "'" + ",foundation_kdgd='" + st[1] + "'" + ",foundation_dbyzgd='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            // For 305 the height comes from st[2]. st[1] is not stored.
                            sql = "update " + tablename + " set foundation_ctkd='" + st[0] + "'" + ",foundation_ctgd='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 SIZE 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                // Only the three inclined-column types read an XCJG section here, and they take it
                // instead of the BOLT branch below. For them the anchor-bolt columns are not
                // written by this method. 板式斜柱地栓式基础 is not in this list and goes through BOLT.
                if (BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    //保存斜柱基础主柱计算数据
                    //检查XCJG是否对
                    try
                    {
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // st[2] of this line is not stored. The line needs at least four fields.
                        sql = "update " + tablename + " set foundation_jggz='" + st[0] + "'" + ",foundation_msdj='" + st[1] + "'" + ",foundation_mszj='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_jgzk='" + st[0] + "'" + ",foundation_jgzh='" + st[1] + "'" + ",foundation_jgzx='" + st[2] + "'" + ",foundation_jgmj='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_zj='" + st[0] + "'" + ",foundation_sl='" + st[1] + "'" + ",foundation_pl='" + st[2] + "'" + ",foundation_jgsc='" + st[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename + " set foundation_ttzmpd='" + st[0] + "'" + ",foundation_ttcmpd='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        // This line is skipped before the connection line.
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // "1" means 对接. Any other value is saved as 搭接.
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
                        sql = "update " + tablename + " set foundation_ljfs='" + a + "'" + ",foundation_ttzczx='" + st[1] + "'" + ",foundation_ttzchd='" + st[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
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
                    // The BOLT header is read outside the try and not compared.
                    s = p_FSTreadfileStreamReader.ReadLine();
                    //保存BOLT数据
                    try
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // tablename1 still holds the table set for the tower row in LOAD and DESI.
                        sql = "update " + tablename1 + " set tower_djlszl='" + st[0] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // The field count of the bolt line picks which columns are written. A
                        // count other than 2, 3 or 4 writes nothing from this line.
                        if (st.Length == 2)
                        {
                            sql = "update " + tablename1 + " set tower_djlssl='" + st[0] + "'" + ",tower_djlszj='" + st[1] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename1);
                        }
                        else if (st.Length == 3)
                        {
                            sql = "update " + tablename1 + " set tower_djlssl='" + st[0] + "'" + ",tower_djlszj='" + st[1] + "'" + ",tower_dilsjj='" + st[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename1);
                        }
                        else if (st.Length == 4)
                        {
                            type1 = st[3];
                            string dsxs = "";
                            // Unknown form codes leave dsxs empty, and the empty string is
                            // written.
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
                            sql = "update " + tablename1 + " set tower_djlssl='" + st[0] + "'" + ",tower_djlszj='" + st[1] + "'" + ",tower_dilsjj='" + st[2] + "'" + ",tower_djlsxs='" + dsxs + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename1);
                        }
                        if (BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            //地脚螺栓预留孔深与内拉盘尺寸
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            // Only 板式斜柱地栓式基础 has this extra BOLT line.
                            sql = "update " + tablename + " set foundation_ttzmpd='" + st[0] + "'" + ",foundation_ttcmpd='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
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
                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                try
                {
                    sql = "update " + tablename + " set foundation_zjjd='" + st[0] + "'" + ",foundation_jcgksl='" + st[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    BL.GK_ttjcN = Convert.ToInt32(st[1]);
                    tablename4 = "foundation_jcgkcc";
                    // The three elevation lines exist only when the count is above zero. Each must
                    // hold at least that many values, written to hcg1..N, zmgk1..N and cmgk1..N.
                    if (BL.GK_ttjcN > 0)
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + tablename4 + " set foundationg_hcg" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                            updatedat(sql, tablename4);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + tablename4 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                            updatedat(sql, tablename4);
                        }
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (int i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sql = "update " + tablename4 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "='" + st[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                            updatedat(sql, tablename4);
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
                // The OPTI block is optional. If the first token of this line is not "OPTI", the
                // line is consumed and no range row is updated for this block.
                if (st[0] == "OPTI")
                {
                    if (BL.TYPENAME == "全掏挖基础")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // Range rows are keyed by the current row of dataGridView1 (tower_no1,
                        // foundation_no, geology_no cells) plus Public.text45 and Public.text46. A
                        // grid with no current row fails here, and this code sits outside any try.
                        sql = "update " + tablename5 + " set twytgdmin='" + st[0] + "'" + ",twytgdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        // For 全掏挖基础 the second OPTI line is skipped.
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twzzkdmin='" + st[0] + "'" + ",twzzkdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjcsmmin='" + st[0] + "'" + ",twjcsmmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjdzkjmin='" + st[0] + "'" + ",twjdzkjmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twyzgdmin='" + st[0] + "'" + ",twyzgdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twytgdmin='" + st[0] + "'" + ",twytgdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twzzkdmin='" + st[0] + "'" + ",twzzkdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjcsmmin='" + st[0] + "'" + ",twjcsmmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sql = "update " + tablename5 + " set twjdzkjmin='" + st[0] + "'" + ",twjdzkjmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                    }
                    else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        if (BL.jctypedat == "109")
                        {
                            // For 109 the two range lines are consumed without storing.
                            s = p_FSTreadfileStreamReader.ReadLine();
                            s = p_FSTreadfileStreamReader.ReadLine();
                        }
                        else
                        {
                            // 台阶式基础 stores only a minimum from one-value lines. The plate types
                            // store min and max pairs.
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwtjmsmin='" + st[0] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                                updatedat(sql, tablename5);
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwxtjmsmin='" + st[0] + "'" + ",ttjc_dkwxtjmsmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + " 'and no_mark='" + Public.text46 + "'";
                                updatedat(sql, tablename5);
                            }
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwzxctjgdmin='" + st[0] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                                updatedat(sql, tablename5);
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sql = "update " + tablename5 + " set ttjc_dkwdbgdmin='" + st[0] + "'" + ",ttjc_dkwdbgdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                                updatedat(sql, tablename5);
                            }
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ttjc_dkwzkmin='" + st[0] + "'" + ",ttjc_dkwzkmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ttjc_dkwdbkmin='" + st[0] + "'" + ",ttjc_dkwdbkmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ttjc_dkwmsmin='" + st[0] + "'" + ",ttjc_dkwmsmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "承台式岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础")
                    {
                        // Rock types read three range lines, except 305 which reads two. 303 is
                        // not listed, so no range line is read for it.
                        if (BL.jctypedat == "304")
                        {
                            //岩石嵌固高柱基础
                            //临近掏挖基础
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set qtwytgdmin='" + st[0] + "'" + ",qtwytgdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set qtwzkmin='" + st[0] + "'" + ",qtwzkmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set qtwmsmin='" + st[0] + "'" + ",qtwmsmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set mksdmin='" + st[0] + "'" + ",mksdmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + " 'and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set 305ctgmin='" + st[0] + "'" + ",305ctgmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                        }
                        else
                        {
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ysjcjdzjmin='" + st[0] + "'" + ",ysjcjdzjmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ysjcjdizjmin='" + st[0] + "'" + ",ysjcjdizjmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                            st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sql = "update " + tablename5 + " set ysjcmsmin='" + st[0] + "'" + ",ysjcmsmax='" + st[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "'and no_mark='" + Public.text46 + "'";
                            updatedat(sql, tablename5);
                        }
                    }
                    //下牌距离优化范围
                    st = System.Text.RegularExpressions.Regex.Replace(p_FSTreadfileStreamReader.ReadLine().Trim(), @"\s+", ",").Split(',');
                }
                // Normal end of the first block. The trailing range line has already been consumed
                // above.
                p_FSTreadfileStreamReader.Close();
                p_FSTreadfileStreamReader.Dispose();
            }
            s = "";
            // Both are reset between blocks. Each block assigns them again before use.
            c = 0;
            //保存构架桩基础数据
            if (File.Exists(BL.CurrentFileName) == true && (BL.jctypedat == "401" || BL.jctypedat == "402" || BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406"))
            {
                // Lines here go through ReadStr.DealString, and each following access reads its
                // result array. The return value is kept in c wherever a line's field count picks
                // the layout (c == 3, c == 4, c == 7 below).
                ReadStr st1 = new ReadStr();
                StreamReader p_FSTreadfileStreamReader = new System.IO.StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    s = p_FSTreadfileStreamReader.ReadLine();
                    // Unlike the first block, every section header in this block is compared with
                    // its expected text. A mismatch shows a message and returns before any field
                    // of that section is read.
                    if (s != "TYPE")
                    {
                        MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // As in the first block, the file's code replaces BL.jctypedat. A code outside
                    // 401 to 406 reaches the error branch below.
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
                        sql = "update foundation_dz set foundation_jslx ='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_dz";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "402")
                    {
                        BL.TYPENAME = "框架桩基础";
                    }
                    else if (BL.jctypedat == "403")
                    {
                        //低承台桩基础
                        BL.TYPENAME = "低承台桩基础";
                        sql = "update foundation_dctz set foundation_jslx ='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_dctz";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "404")
                    {
                        //高承台桩基础
                        BL.TYPENAME = "高承台桩基础";
                        sql = "update foundation_dctz set foundation_jslx ='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_dctz";
                        updatedat(sql, tablename);
                    }
                    else if (BL.jctypedat == "405")
                    {
                        BL.TYPENAME = "板桩复合直柱基础";
                        sql = "update foundation_bzfhzz set foundation_jslx ='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_bzfhzz";
                        updatedat(sql, tablename);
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
                    c = st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    string jgxs = "";
                    // The three tests are independent ifs. Each accepts the numeric code or either
                    // of two spelled-out forms, and anything else writes an empty class.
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
                    sql = "update " + tablename + " set foundation_tower='" + jgxs.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    sql = "update line_tower_xx set tower_classify='" + jgxs + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1);
                    // A third field on the class line gives the leg count. Otherwise "4" is
                    // written.
                    if (c == 3)
                    {
                        sql = "update " + tablename + " set foundation_cltjjcsl='" + st1.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else
                    {
                        string cltjjc = "4";
                        sql = "update " + tablename + " set foundation_cltjjcsl='" + cltjjc + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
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
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // int.Parse throws on a decimal or empty field, which is reported as a LOAD
                    // error. Num_Pile is used later in SIZE to skip one line per pile.
                    BL.Num_Pile = int.Parse(st1.result[0]);
                    BL.Num_Jd = int.Parse(st1.result[1]);
                    BL.Num_Load = int.Parse(st1.result[2]);
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        sql = "update " + tablename + " set foundation_zs='" + st1.result[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    // Only these four types carry load lines after the count line. 402 and 406
                    // have just the count line in LOAD, and the GEOL header must follow at once.
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        //单桩基础
                        s = p_FSTreadfileStreamReader.ReadLine();
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        string tempN = st1.result[1];
                        // The field order differs from the first block: tower_nmax takes
                        // result[1], tower_nx result[0] and tower_ny result[2].
                        sql = "update line_tower_xx set tower_nmax='" + st1.result[1] + "',tower_nx='" + st1.result[0] + "',tower_ny='" + st1.result[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        tablename1 = "line_tower";
                        updatedat(sql, tablename1);
                        // 拉剪
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // Convert.ToInt32 accepts only whole numbers here. A value like "-35.5"
                        // throws and is reported as a LOAD error. "-35" is stored as "35".
                        st1.result[1] = Convert.ToString(Math.Abs(Convert.ToInt32(st1.result[1])));
                        sql = "update line_tower_xx set tower_tmax='" + st1.result[1] + "',tower_tx='" + st1.result[0] + "',tower_ty='" + st1.result[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        tablename1 = "line_tower";
                        updatedat(sql, tablename1);
                        //砼保加载
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // result[1] of this line is the denominator of the factor test below. The
                        // next line is read only to move past it.
                        string tempPNmax = st1.result[1];
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());

                        // This picks the load factor from the ratio of the two N values, within
                        // ±0.01 of 1.30, 1.35 or 1.40. For example 1350 / 1000 = 1.35 stores
                        // "1.35" and 1305 / 1000 = 1.305 stores "1.30". 1320 / 1000 = 1.32 matches
                        // none, so foundation_hsxs is left unchanged. A zero denominator gives
                        // Infinity or NaN in double arithmetic, which matches no branch and throws
                        // nothing.
                        if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.3) < 0.01)
                        {
                            string xs = "1.30";
                            sql = "update " + tablename + " set foundation_hsxs='" + xs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.35) < 0.01)
                        {
                            string xs = "1.35";
                            sql = "update " + tablename + " set foundation_hsxs='" + xs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.4) < 0.01)
                        {
                            string xs = "1.40";
                            sql = "update " + tablename + " set foundation_hsxs='" + xs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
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
                if (s != "GEOL")
                {
                    MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                try
                {
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // Support codes 1 to 3 set foundation_zclx. Any other code leaves it
                    // unchanged, while the layer count below is still written.
                    if (st1.result[0] == "1")
                    {
                        string zclx = "支立于土中";
                        sql = "update " + tablename + " set foundation_zclx='" + zclx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (st1.result[0] == "2")
                    {
                        string zclx = "风化岩层上";
                        sql = "update " + tablename + " set foundation_zclx='" + zclx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (st1.result[0] == "3")
                    {
                        string zclx = "嵌固岩层内";
                        sql = "update " + tablename + " set foundation_zclx='" + zclx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    {
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_zjctrcs='" + st1.result[1] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                    }
                    // One line per layer follows. Each line needs eight fields, stored in columns
                    // suffixed with the layer number, for example geology_mz2 for the second
                    // layer.
                    BL.TU_N_zjc = Convert.ToInt32(st1.result[1]);
                    tablename3 = "geological_zjc_line_xx";
                    for (int i = 0; i < BL.TU_N_zjc; i++)
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename3 + " set geology_mz" + Convert.ToString(i + 1) + "='" + st1.result[0] + "'" + ",geology_jxczl" + Convert.ToString(i + 1) + " = '" + st1.result[1] + "'" + ",geology_nmzj" + Convert.ToString(i + 1) + " = '" + st1.result[2] + "'" + ",geology_yxzd" + Convert.ToString(i + 1) + " = '" + st1.result[3] + "'" + ",geology_hd" + Convert.ToString(i + 1) + " = '" + st1.result[4] + "'" + ",geology_jbxs" + Convert.ToString(i + 1) + " = '" + st1.result[5] + "'" + ",geology_jxdczl" + Convert.ToString(i + 1) + " = '" + st1.result[6] + "'" + ",geology_trlx" + Convert.ToString(i + 1) + " = '" + st1.result[7] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename3);
                    }
                    // These two types carry one extra GEOL line.
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_tyhntjcm='" + st1.result[0] + "'" + ",foundation_jssbj= '" + st1.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                }
                catch
                {
                    MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p_FSTreadfileStreamReader.Close();
                    return;
                }
                s = p_FSTreadfileStreamReader.ReadLine();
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
                    // Only these three types store the water line in line_geological_xx.
                    if (BL.TYPENAME == "单桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "框架桩基础")
                    {
                        sql = "update " + tablename2 + " set geology_hsgd='" + st1.result[0] + "'" + ",geology_zdcssd= '" + st1.result[1] + "'" + ",geology_zjw= '" + st1.result[2] + "'" + ",geology_dxs= '" + st1.result[3] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                    }
                    // zjw and dxs are kept for every pile type, even those whose water values are
                    // not written to line_geological_xx above. Both flags control which lines
                    // follow.
                    BL.zjw = st1.result[2];
                    BL.dxs = st1.result[3];
                    // The two extra lines exist only when zjw is "1", and never for 低承台桩基础. In
                    // every other case the file goes straight to the optional water line or the
                    // DESI header.
                    if (BL.zjw == "1" && BL.TYPENAME != "低承台桩基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename2 + " set geology_slsvx='" + st1.result[0] + "'" + ",geology_slsvz= '" + st1.result[1] + "'" + ",geology_zjwzlwx= '" + st1.result[2] + "'" + ",geology_zjwzlwz= '" + st1.result[3] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        string nzjdlxs = st1.result[0];
                        if (nzjdlxs != "0" && BL.TYPENAME != "低承台桩基础")
                        {
                            // A count of exactly 1 stores result[1] as is. A count of "0" writes
                            // nothing, and the enclosing test skips it.
                            if (nzjdlxs == "1")
                            {
                                //嵌在基岩里的承载力特征值
                                sql = "update " + tablename2 + " set geology_cszjdzs='" + st1.result[0] + "'" + ",geology_cszjdzh= '" + st1.result[1] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                                updatedat(sql, tablename2);
                            }
                            else
                            {
                                s = "";
                                // For a count above 1 the next count fields are joined with
                                // commas. For example with result = ["3","a","b","c"] the column
                                // gets "a,b,c". The line must hold at least count + 1 fields.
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
                                sql = "update " + tablename2 + " set geology_cszjdzs='" + st1.result[0] + "'" + ",geology_cszjdzh= '" + s.ToString() + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + "and tower_no_mark='" + Public.text46 + "'";
                                updatedat(sql, tablename2);
                            }
                        }
                    }
                    // The groundwater line is present only when dxs is "1".
                    if (BL.dxs == "1")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        tablename2 = "line_geological_xx";
                        sql = "update " + tablename2 + " set geology_trgsw='" + st1.result[0] + "'" + ",geology_trdsw= '" + st1.result[1] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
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
                    // A wrong header returns from inside the try after closing the reader.
                    if (s != "DESI")
                    {
                        MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        p_FSTreadfileStreamReader.Close();
                        return;
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_lntqddj='" + st1.result[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    c = st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    if (BL.TYPENAME == "单桩基础")
                    {
                        // result[1] and result[4] of this line are not stored. A seven-field line
                        // adds the count from result[6], otherwise "0" is written.
                        sql = "update " + tablename + " set foundation_zzjgg='" + st1.result[0] + "'" + ",foundation_zzjzj= '" + st1.result[2] + "'" + ",foundation_zgjgg= '" + st1.result[3] + "'" + ",foundation_zgjzj= '" + st1.result[5] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        if (c == 7)
                        {
                            sql = "update " + tablename + " set foundation_zzjsl='" + st1.result[6] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else
                        {
                            string zg = "0";
                            sql = "update " + tablename + " set foundation_zzjsl='" + zg + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    else
                    {
                        sql = "update " + tablename + " set foundation_zzjgg='" + st1.result[0] + "'" + ",foundation_zzjzj= '" + st1.result[2] + "'" + ",foundation_zgjgg= '" + st1.result[3] + "'" + ",foundation_zgjzj= '" + st1.result[5] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        if (c == 7)
                        {
                            sql = "update " + tablename + " set foundation_zzjsl='" + st1.result[6] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else
                        {
                            string zg = "0";
                            sql = "update " + tablename + " set foundation_zzjsl='" + zg + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                    }
                    // Capped types carry two more reinforcement lines.
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_zzjgg1='" + st1.result[0] + "',foundation_zzjzj1= '" + st1.result[2] + "',foundation_zgjgg1= '" + st1.result[3] + "',foundation_zgjzj1= '" + st1.result[5] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_ctzjgg='" + st1.result[0] + "',foundation_ctzjzj= '" + st1.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (BL.TYPENAME == "框架桩基础")
                    {
                        // 402 consumes two lines here without storing either.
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
                    sql = "update " + tablename + " set foundation_zj='" + st1.result[0] + "'" + ",foundation_zsm= '" + st1.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    c = st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // 402 stores nothing from this line or the next.
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            sql = "update " + tablename + " set foundation_zzxj='" + st1.result[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }
                        else
                        {
                            sql = "update " + tablename + " set foundation_xljczxgk='" + st1.result[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
                        }

                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        sql = "update " + tablename + " set foundation_jclt='" + st1.result[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // One line per pile (Num_Pile from LOAD) is skipped after the extra line
                        // just read. For example 4 piles means 4 lines are passed over before the
                        // cap size line.
                        for (int i = 0; i < BL.Num_Pile; i++)
                        {
                            s = p_FSTreadfileStreamReader.ReadLine();
                        }
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        // ctgd comes from result[2]. result[1] of the cap line is not stored.
                        sql = "update " + tablename + " set foundation_ctkd='" + st1.result[0] + "'" + ",foundation_ctgd= '" + st1.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename + " set foundation_lzkd='" + st1.result[0] + "'" + ",foundation_lzgd= '" + st1.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (BL.TYPENAME == "框架桩基础")
                    {
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_zbhc='" + st1.result[0] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        if (BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础")
                        {
                            // For capped types zbhc is written again together with lzbhc and ctbhc
                            // from the same line. Other types keep only the first write.
                            sql = "update " + tablename + " set foundation_zbhc='" + st1.result[0] + "'" + ",foundation_lzbhc= '" + st1.result[1] + "'" + ",foundation_ctbhc= '" + st1.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                            updatedat(sql, tablename);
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
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // result[1] of this line is not stored.
                    sql = "update " + tablename1 + " set tower_djlszl='" + st1.result[0] + "'" + ",tower_djlssl='" + st1.result[2] + "'" + ",tower_djlszj='" + st1.result[3] + "'" + ",tower_dilsjj='" + st1.result[4] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename1);
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // Unknown form codes leave tower_djlsxs unchanged.
                    if (st1.result[0] == "B1")
                    {
                        string dsxs = "L型";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st1.result[0] == "B2")
                    {
                        string dsxs = "J型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st1.result[0] == "B21")
                    {
                        string dsxs = "J型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st1.result[0] == "B3")
                    {
                        string dsxs = "棘爪型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st1.result[0] == "B31")
                    {
                        string dsxs = "棘爪型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st1.result[0] == "B4")
                    {
                        string dsxs = "T型";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st1.result[0] == "B5")
                    {
                        string dsxs = "双头螺帽型";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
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
                st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                // The DRAW data lines here sit outside any try, so a failure propagates to the
                // caller.
                sql = "update " + tablename + " set foundation_zjjd='" + st1.result[0] + "'" + ",foundation_jcgksl='" + st1.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                updatedat(sql, tablename);
                // A count of 0 means the three elevation lines are absent from the file.
                BL.GK_zjcN = Convert.ToInt32(st1.result[1]);
                tablename4 = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_hcg" + Convert.ToString(i + 1) + "='" + st1.result[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                        updatedat(sql, tablename4);
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "='" + st1.result[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                        updatedat(sql, tablename4);
                    }
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "='" + st1.result[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                        updatedat(sql, tablename4);
                    }
                }
                //保存优化方案范围
                st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                tablename5 = "yhfw";
                // If the first token is not "OPTI", that line is consumed and the defaults below
                // are written instead.
                if (st1.result[0] == "OPTI")
                {
                    //桩长
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zjmin_gzz='" + st1.result[0] + "'" + ",zjmax_gzz='" + st1.result[1] + "'" + ",zjbc_gzz='" + st1.result[2] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    //桩埋深
                    st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zmsmin_gzz='" + st1.result[0] + "'" + ",zmsmax_gzz='" + st1.result[1] + "'" + ",zmsbc_gzz='" + st1.result[2] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    // The cap-height line and the two bar lines that follow are present only for
                    // 403, 404 and 405. The two bar lines are consumed but not stored.
                    if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405")
                    {
                        //承台高度
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename5 + " set ctgmin_gzz='" + st1.result[0] + "'" + ",ctgmax_gzz='" + st1.result[1] + "'" + ",ctgbc_gzz='" + st1.result[2] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                        //桩顶主筋配置中的钢筋连接长度
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                        //桩顶主筋配置中的搭接长
                        st1.DealString(p_FSTreadfileStreamReader.ReadLine());
                    }
                }
                else
                {
                    // Without an OPTI block, fixed default ranges are written. The numbers are
                    // literals here, not values read from the file.
                    sql = "update " + tablename5 + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    sql = "update " + tablename5 + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    // The default cap-height range also goes to 板桩复合斜柱基础, whose OPTI layout above
                    // has no cap-height line.
                    if (BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础")
                    {
                        sql = "update " + tablename5 + " set ctgmin_gzz=300,ctgmax_gzz=800,ctgbc_gzz=100 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename5);
                    }
                }
                p_FSTreadfileStreamReader.Close();
                p_FSTreadfileStreamReader.Dispose();
            }
            s = "";
            c = 0;
            //保存人工挖孔桩基础数据
            if (File.Exists(BL.CurrentFileName) == true && BL.jctypedat == "411")
            {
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
                    // The file's code replaces BL.jctypedat. Only "411" is accepted below.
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
                    if (BL.jctypedat == "411")
                    {
                        //人工挖孔桩基础
                        BL.TYPENAME = "人工挖孔桩基础";
                        sql = "update foundation_rgwkz set foundation_jslx ='" + jslx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        tablename = "foundation_rgwkz";
                        updatedat(sql, tablename);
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
                    // The hand-dug pile file has no count line in LOAD. The N line comes first.
                    string tempN = st2.result[1];
                    sql = "update line_tower_xx set tower_nmax='" + st2.result[1] + "',tower_nx='" + st2.result[0] + "',tower_ny='" + st2.result[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1);
                    // 拉剪
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // Same integer-only rule as the frame-pile block.
                    st2.result[1] = Convert.ToString(Math.Abs(Convert.ToInt32(st2.result[1])));
                    sql = "update line_tower_xx set tower_tmax='" + st2.result[1] + "',tower_tx='" + st2.result[0] + "',tower_ty='" + st2.result[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    tablename1 = "line_tower_xx";
                    updatedat(sql, tablename1);
                    //砼保加载
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    string tempPNmax = st2.result[1];
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());

                    // Same ratio rule as the frame-pile block: within 0.01 of 1.30, 1.35 or 1.40,
                    // otherwise foundation_hsxs is not written.
                    if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.3) < 0.01)
                    {
                        string xs = "1.30";
                        sql = "update " + tablename + " set foundation_hsxs='" + xs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.35) < 0.01)
                    {
                        string xs = "1.35";
                        sql = "update " + tablename + " set foundation_hsxs='" + xs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (Math.Abs(Convert.ToDouble(tempN) / Convert.ToDouble(tempPNmax) - 1.4) < 0.01)
                    {
                        string xs = "1.40";
                        sql = "update " + tablename + " set foundation_hsxs='" + xs + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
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
                        // In this block the layer count is result[0] of the GEOL line, whereas the
                        // frame-pile block takes it from result[1].
                        sql = "update " + tablename2 + " set geology_zjctrcs='" + st2.result[0] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx='" + Public.text45.ToString() + "' and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                    }
                    BL.TU_N_zjc = Convert.ToInt32(st2.result[0]);
                    tablename3 = "geological_zjc_line_xx";
                    for (int i = 0; i < BL.TU_N_zjc; i++)
                    {
                        st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                        sql = "update " + tablename3 + " set geology_mz" + Convert.ToString(i + 1) + "='" + st2.result[0] + "'" + ",geology_jxczl" + Convert.ToString(i + 1) + " = '" + st2.result[1] + "'" + ",geology_nmzj" + Convert.ToString(i + 1) + " = '" + st2.result[2] + "'" + ",geology_yxzd" + Convert.ToString(i + 1) + " = '" + st2.result[3] + "'" + ",geology_hd" + Convert.ToString(i + 1) + " = '" + st2.result[4] + "'" + ",geology_jbxs" + Convert.ToString(i + 1) + " = '" + st2.result[5] + "'" + ",geology_jxdczl" + Convert.ToString(i + 1) + " = '" + st2.result[6] + "'" + ",geology_trlx" + Convert.ToString(i + 1) + " = '" + st2.result[7] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename3);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // "1" stores the water values from this line. Anything else writes "0" to all
                    // three columns.
                    if (st2.result[0] == "1")
                    {
                        sql = "update " + tablename2 + " set geology_dxs='" + st2.result[0] + "'" + ",geology_trgsw='" + st2.result[1] + "'" + ",geology_trdsw= '" + st2.result[2] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
                    }
                    else
                    {
                        string dxs = "0";
                        sql = "update " + tablename2 + " set geology_dxs='" + dxs + "'" + ",geology_trgsw='" + dxs + "'" + ",geology_trdsw= '" + dxs + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'" + "and tower_no_xx=" + Public.text45.ToString() + " and tower_no_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename2);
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
                    sql = "update " + tablename + " set foundation_tower='" + jgxs.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    // The classification goes to line_tower, matched only by tower_no and
                    // transmission_no. Every row of that tower on the line is updated, whatever
                    // its text45 / text46 values.
                    sql = "update line_tower set tower_classify='" + jgxs + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'";
                    tablename1 = "line_tower";
                    updatedat(sql, tablename1);
                    sql = "update " + tablename + " set foundation_lntqddj='" + st2.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    if (st2.result[2] == "1")
                    {
                        string zclx = "支立于土中";
                        sql = "update " + tablename + " set foundation_zclx='" + zclx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (st2.result[2] == "2")
                    {
                        string zclx = "风化岩层上";
                        sql = "update " + tablename + " set foundation_zclx='" + zclx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else if (st2.result[2] == "3")
                    {
                        string zclx = "嵌固岩层内";
                        sql = "update " + tablename + " set foundation_zclx='" + zclx.ToString() + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    // A fourth field on the design line is optional.
                    if (c == 4)
                    {
                        sql = "update " + tablename + " set foundation_dspxz='" + st2.result[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    c = st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // A three-field line adds the count. Otherwise the count is written as "0".
                    if (c == 3)
                    {
                        sql = "update " + tablename + " set foundation_zzjgg='" + st2.result[0] + "'" + ",foundation_zzjzj= '" + st2.result[1] + "'" + ",foundation_zzjsl= '" + st2.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else
                    {
                        string zg = "0";
                        sql = "update " + tablename + " set foundation_zzjgg='" + st2.result[0] + "'" + ",foundation_zzjzj= '" + st2.result[1] + "'" + ",foundation_zzjsl= '" + zg + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_zgjgg='" + st2.result[0] + "'" + ",foundation_zgjzj= '" + st2.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_cltjjcsl='" + st2.result[0] + "'" + ",foundation_zbhc= '" + st2.result[1] + "'" + ",foundation_zdbhcg= '" + st2.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename + " set foundation_dbyxgd='" + st2.result[0] + "'" + ",foundation_xljczxgk= '" + st2.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    // result[1] of this line goes to line_geological_xx, matched only by
                    // geology_no and transmission_no, not by tower variant.
                    sql = "update " + tablename2 + " set geology_dmczdzdwy='" + st2.result[1] + "'" + "where geology_no= '" + this.textBox4.Text + "'" + "and transmission_no='" + this.textBox1.Text + "'";
                    updatedat(sql, tablename2);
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
                    // foundation_jclt may be written again from the next line.
                    sql = "update " + tablename + " set foundation_zj='" + st2.result[0] + "'" + ",foundation_zsm= '" + st2.result[1] + "'" + ",foundation_jclt= '" + st2.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                    updatedat(sql, tablename);
                    c = st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    // A three-field line means the enlarged-bottom flag is absent. sfkd is forced
                    // to "1" and the fields shift left by one compared with the four-field layout.
                    if (c == 3)
                    {
                        string SFKD = "1";
                        sql = "update " + tablename + " set foundation_sfkd='" + SFKD + "'" + ",foundation_kdk= '" + st2.result[0] + "'" + ",foundation_dbytg= '" + st2.result[1] + "'" + ",foundation_jclt= '" + st2.result[2] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
                    }
                    else
                    {
                        sql = "update " + tablename + " set foundation_sfkd='" + st2.result[0] + "'" + ",foundation_kdk= '" + st2.result[1] + "'" + ",foundation_dbytg= '" + st2.result[2] + "'" + ",foundation_jclt= '" + st2.result[3] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                        updatedat(sql, tablename);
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
                    sql = "update " + tablename1 + " set tower_djlszl='" + st2.result[0] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename1);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename1 + " set tower_djlssl='" + st2.result[0] + "'" + ",tower_djlszj='" + st2.result[1] + "'" + ",tower_dilsjj='" + st2.result[2] + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename1);
                    // The bolt form code is result[3] of the count line here. In the frame-pile
                    // block it sits on a separate line.
                    if (st2.result[3] == "B1")
                    {
                        string dsxs = "L型";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st2.result[3] == "B2")
                    {
                        string dsxs = "J型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st2.result[3] == "B21")
                    {
                        string dsxs = "J型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st2.result[3] == "B3")
                    {
                        string dsxs = "棘爪型(普通)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st2.result[3] == "B31")
                    {
                        string dsxs = "棘爪型(加长)";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st2.result[3] == "B4")
                    {
                        string dsxs = "T型";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
                    }
                    else if (st2.result[3] == "B5")
                    {
                        string dsxs = "双头螺帽型";
                        sql = "update " + tablename1 + " set tower_djlsxs='" + dsxs.ToString() + "'" + "where tower_no= '" + Public.text24 + "'" + "and transmission_no='" + textBox1.Text + "'" + "and tower_xx=" + Public.text45.ToString() + " and tower_mark='" + Public.text46 + "'";
                        updatedat(sql, tablename1);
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
                sql = "update " + tablename + " set foundation_zjjd='" + st2.result[0] + "'" + ",foundation_jcgksl='" + st2.result[1] + "'" + "where towermessage_no= '" + Public.text12 + "'";
                updatedat(sql, tablename);
                // Same rule as the frame-pile DRAW: a count of 0 means no elevation lines follow.
                BL.GK_zjcN = Convert.ToInt32(st2.result[1]);
                tablename4 = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_hcg" + Convert.ToString(i + 1) + "='" + st2.result[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                        updatedat(sql, tablename4);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "='" + st2.result[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                        updatedat(sql, tablename4);
                    }
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    for (int i = 0; i < BL.GK_zjcN; i++)
                    {
                        sql = "update " + tablename4 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "='" + st2.result[i] + "'" + "where towermessage_no= '" + Public.text12 + "' and foundationg_jclx= '" + b + "'";
                        updatedat(sql, tablename4);
                    }
                }
                //保存优化方案范围
                st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                tablename5 = "yhfw";
                // Same OPTI rule as the frame-pile block, plus a third range line for kdmin /
                // kdmax.
                if (st2.result[0] == "OPTI")
                {
                    //桩长
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zjmin_gzz='" + st2.result[0] + "'" + ",zjmax_gzz='" + st2.result[1] + "'" + ",zjbc_gzz='" + st2.result[2] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    //桩埋深
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set zmsmin_gzz='" + st2.result[0] + "'" + ",zmsmax_gzz='" + st2.result[1] + "'" + ",zmsbc_gzz='" + st2.result[2] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "'and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    st2.DealString(p_FSTreadfileStreamReader.ReadLine());
                    sql = "update " + tablename5 + " set kdmin='" + st2.result[0] + "'" + ",kdmax='" + st2.result[1] + "'" + "where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "'and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                }
                else
                {
                    sql = "update " + tablename5 + " set zjmin_gzz=400,zjmax_gzz=1200,zjbc_gzz=100 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    sql = "update " + tablename5 + " set zmsmin_gzz=4000,zmsmax_gzz=15000,zmsbc_gzz=500 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "' and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                    // The default range for kdmin / kdmax, written only when no OPTI block is
                    // present.
                    sql = "update " + tablename5 + " set kdmin=100,kdmax=400 where tower_no= '" + dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString() + "' and transmission_no='" + textBox1.Text + "' and foundation_no='" + dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString() + "'" + "and geology_no='" + dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() + "'" + "and no_xx='" + Public.text45.ToString() + "'and no_mark='" + Public.text46 + "'";
                    updatedat(sql, tablename5);
                }
                // Normal end of the hand-dug pile block.
                p_FSTreadfileStreamReader.Close();
                p_FSTreadfileStreamReader.Dispose();
            }
        }

    }
}
