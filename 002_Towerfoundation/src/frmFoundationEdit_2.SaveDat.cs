/*
 * Copies the values of a foundation data file into database rows, turning coded tokens into the
 * label text the tables store and sending each group of columns to updatedat as one UPDATE
 * statement with ? markers. savedat picks one of three readers from BL.jctypedat on entry: pad,
 * excavated and rock foundations (codes 101–112, 201–204, 301–305), pile foundations (401–406),
 * and code 411. Each reader re-reads the type code from the file and either stops or ends with a
 * code of its own family, so at most one reader does work per call. Rows are found by
 * Public.text12 for foundation tables, Public.text24 with textBox1 for the tower row, textBox5
 * with textBox1 for the geology row, the current dataGridView1 row for the yhfw range row, and the
 * argument b for per-step and per-opening rows. Lines are consumed strictly in file order, so
 * every branch must read exactly the lines the file holds for its type, or every later section
 * reads the wrong values.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using DevComponents.DotNetBar;

namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {

        /// <summary>
        /// a is the path of the data file and b is the foundation_jclx / foundationg_jclx key used
        /// only for the per-step rows of foundation_tjcc and the per-opening rows of
        /// foundation_jcgkcc. Parse errors inside the try blocks end in a message box, a closed
        /// reader and an early return, and the method does not undo updates already issued. Reads
        /// and updates outside the try blocks, such as the DRAW and OPTI steps, let exceptions
        /// leave savedat.
        /// </summary>
        private void savedat(string a, string b)
        {
            // Tokens of the most recent data line; every parse replaces the whole array, so each
            // branch must take its fields before the next line is read.
            string[] subs;

            // Replaced by the fourth token of the second bolt line before it is compared, so this
            // starting value is never what the comparison sees.
            string str =
                @"B2"
                ;
            // tabelname is the foundation table chosen from the type code and targeted by every
            // later foundation update in the same reader; the numbered names are set by the
            // section that first needs them and reused later, e.g. tabelname4 becomes line_tower
            // at the LOAD step and is read again at BOLT.
            string sqlstr1 = "", sqlstr2, tabelname = "", tabelname1 = "", tabelname2 = "", tabelname3 = "", tabelname4 = "", tabelname5 = "";
            // Receives header lines and other lines that are skipped; the first reader never
            // inspects it, and the 401–406 reader also uses it to build a comma-joined list at the
            // WATER step.
            string s;
            // Loop index, and in the pile readers also the value returned by rd.DealString,
            // compared with 3, 4 and 7 to detect optional fields.
            int i;
            // All later messages and File.Exists checks use this copy of the path rather than the
            // parameter.
            BL.CurrentFileName = a;
            // The first reader runs only when the file exists and the entry code is one of these
            // nineteen codes; the code read from the file then replaces it.
            if (File.Exists(BL.CurrentFileName) && (BL.jctypedat == "101"
                || BL.jctypedat == "102" || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106" ||
                   BL.jctypedat == "107" || BL.jctypedat == "108" || BL.jctypedat == "109" ||
                   BL.jctypedat == "201" || BL.jctypedat == "202" || BL.jctypedat == "203" || BL.jctypedat == "204"
                    || BL.jctypedat == "301" || BL.jctypedat == "302" || BL.jctypedat == "303"
                    || BL.jctypedat == "304" || BL.jctypedat == "305" || BL.jctypedat == "112"))//保存基础
            {

                // One UTF-8 reader moves forward through the whole file; the order of the ReadLine
                // calls below is the file layout, and no section can go back.
                StreamReader cc = new StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    // Header line of the TYPE section, read and discarded without checking its
                    // text; the pile readers check their headers, this one does not.
                    s = cc.ReadLine();
                    // Trims the line, turns every run of spaces or tabs into one comma and splits
                    // on commas: "101   1\t0" becomes "101,1,0" and then {"101","1","0"}. A comma
                    // already in the line also splits, an empty line gives one empty token, and a
                    // null line at end of file throws in Trim and lands in the catch below.
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');//
                    // The file's own code overwrites the entry code, so the branch below follows
                    // the file. Every code accepted below lies outside 401–411, so the pile
                    // readers further down cannot run after this one in the same call.
                    BL.jctypedat = subs[0];
                    // Only the exact string "1" selects the 验算 label below; any other value,
                    // including an empty token, gives 优选.
                    BL.yhys = subs[1];

                    // Third token, mapped below to one of three foundation_type labels; a line
                    // with only two tokens throws IndexOutOfRangeException here and is reported as
                    // a TYPE error.
                    BL.laya = subs[2];
                    // Codes other than "0", "1" and "2" leave the label empty, and the empty
                    // string is still written to foundation_type.
                    string jslx1 = "";
                    if (BL.laya == "0")
                    {
                        jslx1 = "普通基础";
                    }
                    else if (BL.laya == "1")
                    {
                        jslx1 = "拉基础";
                    }
                    else if (BL.laya == "2")
                    {
                        jslx1 = "压基础";
                    }

                    // jslx is written to foundation_jslx together with jslx1 in one statement for
                    // every recognised code.
                    string jslx = "";
                    if (BL.yhys == "1")
                    {
                        jslx = "验算";
                    }
                    else
                    {
                        jslx = "优选";
                    }

                    // Each recognised code sets BL.TYPENAME, which the later sections test instead
                    // of the code, and picks tabelname, which every later foundation update
                    // targets. The three values line up with the three ? markers: the two labels
                    // and Public.text12 as towermessage_no.
                    if (BL.jctypedat == "101")
                    {
                        BL.TYPENAME = "台阶式基础";

                        sqlstr1 = "update foundation_tjsjc set foundation_type=? ,foundation_jslx =? where towermessage_no= ?";
                        tabelname = "foundation_tjsjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "102")
                    {
                        // Slab with straight column; later slab-only steps (TB1 extra values, step
                        // loops, slab range lines) include this name.
                        BL.TYPENAME = "板式直柱基础";
                        sqlstr1 = "update foundation_bszzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bszzjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "112")
                    {
                        // 112 has a name of its own that the GEOL soil list and the rock list both
                        // omit, so its first geology line is read but not stored; its size lines
                        // are handled by name-specific branches.
                        BL.TYPENAME = "板式直柱斜坡底板基础";
                        sqlstr1 = "update foundation_bszzxpdbjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bszzxpdbjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "103")
                    {
                        // 103 and 106 share this name and table; the inclined-column steps TB9 and
                        // TB12 apply to this name.
                        BL.TYPENAME = "板式斜柱基础";
                        sqlstr1 = "update foundation_bsxzjc set foundation_type=? ,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bsxzjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "104")
                    {
                        // Same table and name as 101; no later step tests code 104, so 101 and 104
                        // are saved the same way.
                        BL.TYPENAME = "台阶式基础";
                        sqlstr1 = "update foundation_tjsjc set foundation_type=? ,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_tjsjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "105")
                    {
                        // Anchor-bolt slab type; it is in the slab lists but not the inclined
                        // list, so it takes the BOLT path and reads one extra slope line there.
                        BL.TYPENAME = "板式斜柱地栓式基础";
                        sqlstr1 = "update foundation_bsxzdssjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bsxzdssjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "106")
                    {
                        // Same as 103; code 106 is not tested again later.
                        BL.TYPENAME = "板式斜柱基础";
                        sqlstr1 = "update foundation_bsxzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bsxzjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "107")
                    {
                        // Straight sunken slab: the TBR8 step reads one extra line of position and
                        // direction codes for both sunken types.
                        BL.TYPENAME = "板式直柱下沉式基础";
                        sqlstr1 = "update foundation_bszzxcsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bszzxcsjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "108")
                    {
                        // Inclined sunken slab: besides the sunken line it also takes the TB9/TB12
                        // path instead of BOLT.
                        BL.TYPENAME = "板式斜柱下沉式基础";
                        sqlstr1 = "update foundation_bsxzxcsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_bsxzxcsjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "109")
                    {
                        // 109 shares the stepped name, so name tests treat it as stepped, but it
                        // writes to its own table, and the GEOL and OPTI steps single it out by
                        // code.
                        BL.TYPENAME = "台阶式基础";
                        sqlstr1 = "update foundation_ysdmzlsjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_ysdmzlsjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "201")
                    {
                        // 201 and 204 share this name, so size and range steps treat them alike;
                        // only the GEOL labels differ, keyed on code 204.
                        BL.TYPENAME = "全掏挖基础";

                        sqlstr1 = "update foundation_qtwjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_qtwjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "202")
                    {
                        // Half-excavated types 202 and 203 use the native-soil line instead of the
                        // backfill lines and store a column-shape label at DESI.
                        BL.TYPENAME = "半掏挖直柱基础";

                        sqlstr1 = "update foundation_btwzzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_btwzzjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "203")
                    {
                        // Half-excavated with inclined column; it also takes the TB9/TB12 path.
                        BL.TYPENAME = "半掏挖斜柱基础";

                        sqlstr1 = "update foundation_btwxzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_btwxzjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "204")
                    {
                        // Same name as 201 but its own table; at GEOL its first code maps to three
                        // density labels instead of the soil list.
                        BL.TYPENAME = "全掏挖基础";

                        sqlstr1 = "update foundation_qtwjc_gbsst set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "foundation_qtwjc_gbsst";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "301")
                    {
                        // Rock group 301–305: later steps skip the soil layers, water, native-soil
                        // and backfill lines for these names, so their files are shorter.
                        BL.TYPENAME = "岩石嵌固基础";

                        sqlstr1 = "update  foundation_ysqgjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "" + " foundation_ysqgjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "304")
                    {
                        // 304 is named differently from 301 but many rock steps test code "304" to
                        // read one more value or a different set of lines.
                        BL.TYPENAME = "掏挖型岩石嵌固基础";

                        sqlstr1 = "update  foundation_twxysqgjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "" + " foundation_twxysqgjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        // 305 has the most extra fields of the rock group: a fourth geology value,
                        // a weathering label, three-value TB2 lines, extra TB5 columns and cap
                        // sizes.
                        BL.TYPENAME = "承台式岩石直锚基础";

                        sqlstr1 = "update  foundation_ctsyszmjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "" + " foundation_ctsyszmjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "302")
                    {
                        // 302 shares most rock steps with 301 but has a TB2 line; it has no TBR8
                        // line.
                        BL.TYPENAME = "岩石嵌固高柱基础";

                        sqlstr1 = "update  foundation_ysqggzjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "" + " foundation_ysqggzjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "303")
                    {
                        // 303 is left out of several rock lists: it stores nothing from the DESI
                        // shape token, reads TB4, stores TB6 in its own columns and has no range
                        // lines read.
                        BL.TYPENAME = "岩石直锚基础";

                        sqlstr1 = "update   foundation_yszmjc set foundation_type=?,foundation_jslx=? where towermessage_no= ?";
                        tabelname = "" + "  foundation_yszmjc";
                        updatedat(sqlstr1, tabelname, jslx1, jslx, Public.text12);
                    }
                    else
                    {
                        // Unknown code: the reader is closed and the method stops before any
                        // UPDATE, since no branch above ran.
                        System.Windows.Forms.MessageBox.Show("数据类型有误，请确认您打开的是基础文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        cc.Close();
                        cc.Dispose();
                        return;
                    }
                }
                catch
                {
                    // Any exception from the TYPE lines ends here, such as a missing line or too
                    // few tokens; nothing after TYPE is processed.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    cc.Close();
                    cc.Dispose();
                    return;
                }

                /****************************杆塔负荷******************************/
                try
                {
                    // Header of the LOAD section, discarded.
                    s = cc.ReadLine();
                    // Axial line: its first three tokens go to tower_nmax, tower_nx and tower_ny
                    // of the line_tower row found by tower number Public.text24 and transmission
                    // number textBox1.
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');//
                    sqlstr1 = "update line_tower set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    // Each value has its single quotes doubled, the SQL string-literal escape,
                    // before it is passed; the other sections pass tokens unchanged.
                    updatedat(sqlstr1, tabelname4, subs[0].Replace("'", "''"), subs[1].Replace("'", "''"), subs[2].Replace("'", "''"), Public.text24.Replace("'", "''"), this.textBox1.Text.Replace("'", "''"));

                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');//
                    // Only the first token of the second load line is made non-negative: "-12.5"
                    // is written as "12.5", the other two keep their sign. A non-numeric token
                    // throws FormatException and is reported as a LOAD error.
                    subs[0] = Convert.ToString(Math.Abs(Convert.ToDouble(subs[0])));
                    sqlstr1 = "update line_tower set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    updatedat(sqlstr1, tabelname4, subs[0].Replace("'", "''"), subs[1].Replace("'", "''"), subs[2].Replace("'", "''"), Public.text24.Replace("'", "''"), this.textBox1.Text.Replace("'", "''"));
                }
                catch
                {
                    // Reported by section name so the user can locate the lines; nothing after
                    // LOAD is saved.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    cc.Close();
                    return;
                }

                /************************岩石等数据***************/
                try
                {
                    // Header of the GEOL section, discarded.
                    s = cc.ReadLine();
                    // First geology line: for soil types two or three coded tokens, for rock types
                    // three or four strength values.
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');

                    string jsys1 = "";
                    string jsys2 = "";
                    // Soil group by name: the excavation, stepped and slab types. 112 is in
                    // neither this list nor the rock list below, so for it this line is read and
                    // dropped.
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        // For 204, codes "1"–"3" give three density labels; any other code leaves
                        // jsys1 empty and writes an empty geology_trlx.
                        if (BL.jctypedat == "204")
                        {
                            if (subs[0] == "1")
                            {
                                jsys1 = "密实";
                            }
                            else if (subs[0] == "2")
                            {
                                jsys1 = "中密";
                            }
                            else if (subs[0] == "3")
                            {
                                jsys1 = "稍密";
                            }
                        }
                        else if (BL.jctypedat == "109")
                        {
                            // For 109 the same column receives one of three rock labels instead of
                            // a soil label.
                            if (subs[0] == "1")
                            {
                                jsys1 = "碎石";
                            }
                            else if (subs[0] == "2")
                            {
                                jsys1 = "软质岩石";
                            }
                            else if (subs[0] == "3")
                            {
                                jsys1 = "硬质岩石";
                            }
                        }
                        else
                        {

                            // BL.trlx keeps the raw soil code for use outside this method; only
                            // "1" to "10" have labels, so "11" writes an empty geology_trlx while
                            // BL.trlx still holds "11".
                            BL.trlx = subs[0];
                            if (BL.trlx == "1")
                            {
                                jsys1 = "坚硬、硬塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "2")
                            {
                                jsys1 = "可塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "3")
                            {
                                jsys1 = "软塑黏土(粉质黏土)";
                            }
                            else if (BL.trlx == "4")
                            {
                                jsys1 = "密实粉土";
                            }
                            else if (BL.trlx == "5")
                            {
                                jsys1 = "中密粉土";
                            }
                            else if (BL.trlx == "6")
                            {
                                jsys1 = "稍密粉土";
                            }
                            else if (BL.trlx == "7")
                            {
                                jsys1 = "砂砾";
                            }
                            else if (BL.trlx == "8")
                            {
                                jsys1 = "粗、中砂";
                            }
                            else if (BL.trlx == "9")
                            {
                                jsys1 = "细砂";
                            }
                            else if (BL.trlx == "10")
                            {
                                jsys1 = "粉砂";
                            }
                        }


                        // Second token: weathering label for 109, otherwise a second soil code
                        // kept in BL.trlx_xy.
                        if (BL.jctypedat == "109")
                        {
                            if (subs[1] == "1")
                            {
                                jsys2 = "未风化和微风化";
                            }
                            else if (subs[1] == "2")
                            {
                                jsys2 = "中等风化";
                            }
                            else if (subs[1] == "3")
                            {
                                jsys2 = "强风化";
                            }
                        }
                        else
                        {
                            // The tests run in order and the first match wins; codes outside
                            // "1"–"11" leave jsys2 empty.
                            BL.trlx_xy = subs[1];
                            if (BL.trlx_xy == "1")
                            {
                                jsys2 = "淤泥和淤泥质土";
                            }
                            else if (BL.trlx_xy == "2")
                            {
                                jsys2 = "人工填土";
                            }
                            else if (BL.trlx_xy == "2")
                            {
                                jsys2 = "e或I来≥0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "3")
                            {
                                jsys2 = "红粘土（含水比>0.8）";
                            }
                            else if (BL.trlx_xy == "4")
                            {
                                jsys2 = "红粘土（含水比≤0.8）";
                            }
                            else if (BL.trlx_xy == "5")
                            {
                                jsys2 = "大面积压实填土（粉土）";
                            }
                            else if (BL.trlx_xy == "6")
                            {
                                jsys2 = "大面积压实填土（砂石）";
                            }
                            else if (BL.trlx_xy == "7")
                            {
                                jsys2 = "粉土（粘粒含量≥10%）";
                            }
                            else if (BL.trlx_xy == "8")
                            {
                                jsys2 = "粉土（粘粒含量<10%）";
                            }
                            else if (BL.trlx_xy == "9")
                            {
                                jsys2 = "e或Il<0.85的粘性土";
                            }
                            else if (BL.trlx_xy == "10")
                            {
                                jsys2 = "粉砂、细砂";
                            }
                            else if (BL.trlx_xy == "11")
                            {
                                jsys2 = "中砂、粗砂、砂砾和碎石土";
                            }
                        }

                        // Both labels go to the line_geological row found by geology number
                        // textBox5 and transmission number textBox1.
                        tabelname3 = "line_geological";
                        sqlstr1 = "update " + tabelname3 + " set geology_trlx=?,geology_trlb=? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname3, jsys1, jsys2, this.textBox5.Text, this.textBox1.Text);
                        // Only lines with exactly three tokens add the third column; the same row
                        // is updated again with all three, so the first two columns are written
                        // twice with the same values.
                        if (subs.Length == 3) //三跨越塔新处理
                        {
                            sqlstr1 = "update " + tabelname3 + " set geology_trlx=?,geology_trlb=?,geology_trkbtthdmxtcs=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname3, jsys1, jsys2, subs[2], this.textBox5.Text, this.textBox1.Text);
                        }

                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "岩石直锚基础" || BL.TYPENAME == "掏挖型岩石嵌固基础"
                             || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Rock group: the first three tokens are written unchanged; fewer than
                        // three throw IndexOutOfRangeException and end the reader with a GEOL
                        // message.
                        tabelname3 = "line_geological";
                        sqlstr1 = "update " + tabelname3 + " set geology_gjysjhxtsjnjqd=?,geology_ysysjhxtsjnjqd=?,geology_ysdajxjqqd=? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname3, subs[0], subs[1], subs[2], this.textBox5.Text, this.textBox1.Text);
                        // 304 and 305 carry a fourth value; this second update rewrites the first
                        // three columns along with it, so a line with only three tokens fails here
                        // for those codes.
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            sqlstr1 = "update " + tabelname3 + " set geology_gjysjhxtsjnjqd=?,geology_ysysjhxtsjnjqd=?,geology_ysdajxjqqd=?,geology_ysczl=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname3, subs[0], subs[1], subs[2], subs[3], this.textBox5.Text, this.textBox1.Text);
                        }

                    }


                    /***************************塔土特征************************************/
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础"
                        && BL.TYPENAME != "承台式岩石直锚基础")
                    {


                        // Layer summary line: token 0 to geology_trczltzz and token 1, the number
                        // of soil layers, to geology_trcs.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        tabelname3 = "line_geological";
                        sqlstr1 = "update " + tabelname3 + " set geology_trczltzz=?,geology_trcs=? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname3, subs[0], subs[1], this.textBox5.Text, this.textBox1.Text);
                        // The layer count bounds the next two loops: "3" means the thickness line
                        // and the next line must each hold at least three tokens. A non-integer
                        // throws FormatException, caught as a GEOL error.
                        BL.TU_N_tjjc = Convert.ToInt32(subs[1]);

                        tabelname1 = "geological_trcs_line";
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // One update per layer, with the column built from the index: for three
                        // layers the columns are geology_tchd1, geology_tchd2 and geology_tchd3 of
                        // geological_trcs_line, taking subs[0], subs[1] and subs[2]. Extra tokens
                        // are ignored; too few throw. A count of 0 writes nothing but the line is
                        // still consumed.
                        for (i = 0; i < BL.TU_N_tjjc; i++)
                        {
                            sqlstr1 = "update " + tabelname1 + " set geology_tchd" + Convert.ToString(i + 1) + "=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname1, subs[i], this.textBox5.Text, this.textBox1.Text);
                        }
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // Same layout as the thickness line, into geology_trrz1..N.
                        for (i = 0; i < BL.TU_N_tjjc; i++)
                        {
                            sqlstr1 = "update " + tabelname1 + " set geology_trrz" + Convert.ToString(i + 1) + "=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname1, subs[i], this.textBox5.Text, this.textBox1.Text);
                        }

                        /***********************地下水*****************************************************/

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // The four named groups (including 101, 104, 109, 102, 103, 106, 105) keep
                        // the water values in BL.dxs and BL.xwc; the other types set both to "0".
                        // The database update below takes tokens 1 and 2 for every type, and token
                        // 0 is not used.
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            BL.dxs = subs[1];
                            BL.xwc = subs[2];
                        }
                        else
                        {
                            BL.dxs = "0";
                            BL.xwc = "0";
                        }
                        tabelname3 = "line_geological";
                        sqlstr1 = "update " + tabelname3 + " set geology_dxs=?,geology_rwxwc=? where geology_no= ? and transmission_no=?";
                        // Tokens 1 and 2 are written for every non-rock type, whatever BL.dxs and
                        // BL.xwc were set to above.
                        updatedat(sqlstr1, tabelname3, subs[1], subs[2], this.textBox5.Text, this.textBox1.Text);

                        /**************************原状土***************************************************/
                        //全掏挖和半掏挖用本土
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // The native-soil line is always read to keep the position, but only the
                        // three excavation types write it.
                        if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            tabelname3 = "line_geological";
                            sqlstr1 = "update " + tabelname3 + " set geology_trnjl=?,geology_trnmzj=?,geology_trdjxs=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname3, subs[0], subs[1], subs[2], this.textBox5.Text, this.textBox1.Text);
                        }
                        /**************************回填土***************************************************/
                        //基础埋深及作用力矩的选择
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // First backfill line: read for every non-rock type and written only for
                        // the types outside the excavation group, the inverse of the native-soil
                        // test.
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            tabelname3 = "line_geological";
                            sqlstr1 = "update " + tabelname3 + " set geology_trfzd=?,geology_trgsw=?,geology_trdsw=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname3, subs[0], subs[1], subs[2], this.textBox5.Text, this.textBox1.Text);
                        }
                        /*********************回填土**************************************/
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // Second backfill line under the same rule; tabelname3 already holds
                        // line_geological from the steps above.
                        if (BL.TYPENAME != "全掏挖基础" && BL.TYPENAME != "半掏挖直柱基础" && BL.TYPENAME != "半掏挖斜柱基础")
                        {
                            sqlstr1 = "update " + tabelname3 + " set geology_trxwcsd=?,geology_trylkzj=?,geology_trxwcjbrxczl=? where geology_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname3, subs[0], subs[1], subs[2], this.textBox5.Text, this.textBox1.Text);
                        }
                    }
                }
                catch
                {
                    // Catches any failing read, parse or update from the GEOL header to the last
                    // backfill line.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    cc.Close();
                    return;
                }


                /********************联接方式及基础构造**************************/
                try
                {
                    // Header of the DESI section, discarded.
                    s = cc.ReadLine();

                    // Design line: token 0 tower-class code, token 1 the value for
                    // foundation_lntqddj, token 2 a shape or weathering code depending on the
                    // type.
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');//
                    string txlx = "";
                    // Codes "1", "2" and "3" map to three tower-class labels; any other value
                    // leaves txlx empty, and the empty label is still written to both tables
                    // below.
                    if (subs[0] == "1")
                    {
                        txlx = "悬垂型";
                    }
                    else if (subs[0] == "2")
                    {
                        txlx = "耐张(0°)转角及悬垂转角型";
                    }
                    else if (subs[0] == "3")
                    {
                        txlx = "耐张转角、终端、大跨越型";
                    }

                    // Targets the table chosen at TYPE, keyed by Public.text12.
                    sqlstr1 = "update " + tabelname + " set foundation_tower=?,foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, txlx, subs[1], Public.text12);

                    // The same class label goes to the tower row, so the foundation and tower
                    // tables store the same class.
                    sqlstr1 = "update line_tower set tower_classify=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    updatedat(sqlstr1, tabelname4, txlx, Public.text24, this.textBox1.Text);

                    // Excavation types store a shape label: "0" gives 圆形, any other value gives
                    // 正方形; both inner branches apply the same mapping. BL.ltxz keeps the raw
                    // token.
                    if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        BL.ltxz = subs[2];
                        string qtwlt1 = "";

                        if (BL.TYPENAME == "全掏挖基础")
                        {
                            if (BL.ltxz == "0")
                            {
                                qtwlt1 = "圆形";
                            }
                            else
                            {
                                qtwlt1 = "正方形";
                            }
                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            if (BL.ltxz == "0")
                            {
                                qtwlt1 = "圆形";
                            }
                            else
                            {
                                qtwlt1 = "正方形";
                            }
                        }
                        sqlstr1 = "update " + tabelname + " set foundation_ltxz=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, qtwlt1, Public.text12);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础" || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Rock types except 303: 305 turns token 2 into one of three weathering
                        // labels (other codes write an empty value), the others store token 2
                        // unchanged in foundation_ltxz and BL.ltxz. 303 stores nothing from token
                        // 2.
                        if (BL.jctypedat == "305")
                        {
                            string ysfhcd = "";
                            if (subs[2] == "1")
                            {
                                ysfhcd = "未风化和微风化";
                            }
                            else if (subs[2] == "2")
                            {
                                ysfhcd = "中等风化";
                            }
                            else if (subs[2] == "3")
                            {
                                ysfhcd = "强风化";
                            }

                            sqlstr1 = "update " + tabelname + " set foundation_ysfhcd=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, ysfhcd, Public.text12);
                        }
                        else
                        {
                            BL.ltxz = subs[2];
                            sqlstr1 = "update " + tabelname + " set foundation_ltxz=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[2], Public.text12);
                        }

                    }

                    /*****************尺寸有关的计算********************************/
                    //TB1;
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础"
                        && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        // TB1 pair of lines for non-rock types: the first line fills the *gg
                        // columns, the second the matching *zj columns.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_zzzjgg=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], Public.text12);
                        // Only the slab types (102, 103, 106, 105, 107, 108) use tokens 1 and 2;
                        // stepped, excavation and 112 types write token 0 only.
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_tjzjgg=?,foundation_dbzjgg=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[1], subs[2], Public.text12);
                        }
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_zzzjzj=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], Public.text12);
                        if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_tjzjzj=?,foundation_dbzjzj=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[1], subs[2], Public.text12);
                        }
                    }
                    //TB2;
                    if (BL.TYPENAME == "岩石嵌固高柱基础" || BL.jctypedat == "304")
                    {
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_zzzjgg=?,foundation_zzzjzj=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                    }
                    else if (BL.jctypedat == "305")
                    {
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_zzzjgg=?,foundation_tjzjgg=?,foundation_dbzjgg=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_zzzjzj=?,foundation_tjzjzj=?,foundation_dbzjzj=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);
                    }
                    //TB4
                    if (BL.TYPENAME == "岩石直锚基础")
                    {
                        // TB4 only for 303; token 0 is skipped and tokens 1–3 are written, so the
                        // line needs at least four tokens.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_mkzj=?,foundation_mksd=?,foundation_mjjkdjl=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[1], subs[2], subs[3], Public.text12);
                    }
                    //TB5;
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // TB5 line, present for every type: tokens 0 and 1 are always written.
                    sqlstr1 = "update " + tabelname + " set foundation_cltjjcsl=?,foundation_blc=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                    // For 305 tokens 1–3 also go to three more columns, so token 1 is stored both
                    // in foundation_blc and in foundation_zzbhc.
                    if (BL.jctypedat == "305")
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_zzbhc=?,foundation_ctbhc=?,foundation_mjbhc=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[1], subs[2], subs[3], Public.text12);
                    }
                    // One more line is read and not used, so the header read that follows lands on
                    // the SIZE section.
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                }
                catch
                {
                    // Catches failures from the DESI header through TB5.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    cc.Close();
                    return;
                }

                try
                {
                    // Header of the SIZE section, discarded.
                    s = cc.ReadLine();
                    //TB6;
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // TB6 line: non-rock types write three sizes from tokens 0–2.
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "掏挖型岩石嵌固基础"
                        && BL.TYPENAME != "承台式岩石直锚基础")
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            // Token 3 is the step count BL.TJ_N that bounds both step loops below;
                            // "2" means the next two lines need at least two tokens each. A
                            // non-integer throws and is reported as a SIZE error.
                            BL.TJ_N = Convert.ToInt32(subs[3]);
                            sqlstr1 = "update " + tabelname + " set foundation_tjsl=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[3], Public.text12);

                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础"
                        || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Rock types: 304 writes three values, 305 four, and 301/302 two values
                        // into the jdzj columns.
                        if (BL.jctypedat == "304")
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_zzkd=?,foundation_zzgd=?,foundation_zzlt=?,foundation_zzpy=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], subs[3], Public.text12);
                        }
                        else
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_jdzj=?,foundation_jdzj1=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                        }

                    }
                    else if (BL.TYPENAME == "岩石直锚基础")
                    {
                        // 303 stores its three TB6 values in columns of its own.
                        sqlstr1 = "update " + tabelname + " set foundation_ffhckd=?,foundation_ffhchd=?,foundation_ffhcsg=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);

                    }
                    //TBR7;
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                    // TBR7 line, read for every type; what is stored depends on the type.
                    if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" ||
                           BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                    {
                        tabelname2 = "foundation_tjcc";
                        // Per-step widths go to foundation_tjcc, one update per step, keyed by
                        // Public.text12 and b: with BL.TJ_N = 3 the columns are foundation_tjkd1,
                        // foundation_tjkd2 and foundation_tjkd3.
                        for (i = 0; i < BL.TJ_N; i++)
                        {
                            sqlstr1 = "update " + tabelname2 + " set foundation_tjkd" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundation_jclx= ?";
                            updatedat(sqlstr1, tabelname2, subs[i], Public.text12, b);
                        }
                    }
                    else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        // 112 has no step table; two values go to its own table instead.
                        sqlstr1 = "update " + tabelname + " set foundation_dbsk=?,foundation_dbxk=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);

                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        // Half-excavated types store two values; full-excavated types (201, 204)
                        // store nothing from this line.
                        sqlstr1 = "update " + tabelname + " set foundation_dbsyzzj=?,foundation_dbsyzgd=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "掏挖型岩石嵌固基础"
                        || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        if (BL.jctypedat == "305")
                        {
                            // 305 writes four values, so its line needs at least four tokens.
                            sqlstr1 = "update " + tabelname + " set foundation_mksl=?,foundation_mkzj=?,foundation_mkjj=?,foundation_mksd=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], subs[3], Public.text12);
                        }
                        else if (BL.jctypedat == "304")
                        {
                            // For 304 token 1 only updates BL.ltxz; token 0 goes to the database.
                            BL.ltxz = subs[1];
                            sqlstr1 = "update " + tabelname + " set foundation_rdts=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], Public.text12);
                        }
                        else
                        {
                            // 301 and 302 store two values; 303 is not in this list and stores
                            // nothing from this line.
                            sqlstr1 = "update " + tabelname + " set foundation_jclt=?,foundation_jcsm=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                        }
                    }


                    //TBR8-SIZE8;
                    if (BL.TYPENAME != "岩石嵌固基础" && BL.TYPENAME != "岩石嵌固高柱基础" && BL.TYPENAME != "岩石直锚基础" && BL.TYPENAME != "承台式岩石直锚基础"
                        && BL.TYPENAME != "掏挖型岩石嵌固基础")
                    {
                        // TBR8 line for non-rock types; 301, 304 and 305 are handled in the else
                        // branch and 302 and 303 read no line here.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式直柱下沉式基础" ||
                            BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            // Step heights use the same BL.TJ_N and tabelname2 that the TBR7 loop
                            // set in this call, because both tests list the same six names.
                            for (i = 0; i < BL.TJ_N; i++)
                            {
                                sqlstr1 = "update " + tabelname2 + " set foundation_tjgd" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundation_jclx= ?";
                                updatedat(sqlstr1, tabelname2, subs[i], Public.text12, b);
                            }
                        }
                        else if (BL.TYPENAME == "板式直柱斜坡底板基础")
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_dbpg=?,foundation_dbdg=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                        }
                        else if (BL.TYPENAME == "全掏挖基础")
                        {
                            // A line with one token means the next line holds the two height
                            // values; a line with three or more tokens holds width and both
                            // heights directly. A two-token line takes the else branch and throws
                            // on subs[2].
                            if (subs.Length == 1)
                            {
                                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sqlstr1 = "update " + tabelname + " set foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                            }
                            else
                            {
                                sqlstr1 = "update " + tabelname + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);
                            }

                        }
                        else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                        {
                            // Same one-token rule as the full-excavation branch, for the two
                            // half-excavated types.
                            if (subs.Length == 1)
                            {
                                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sqlstr1 = "update " + tabelname + " set foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                            }
                            else
                            {
                                sqlstr1 = "update " + tabelname + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                                updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);
                            }

                        }
                        // Sunken types read one more line: position code "1"–"4" maps to A–D
                        // (other codes store an empty value), and token 1 "0" gives 平行, any other
                        // value 垂直.
                        if (BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                        {
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            string jcttwz = "";
                            string spfxyxlfx = "";
                            string zzqxfxyspfx = "";
                            if (subs[0] == "1")
                            {
                                jcttwz = "A";
                            }
                            else if (subs[0] == "2")
                            {
                                jcttwz = "B";
                            }
                            else if (subs[0] == "3")
                            {
                                jcttwz = "C";
                            }
                            else if (subs[0] == "4")
                            {
                                jcttwz = "D";
                            }
                            if (subs[1] == "0")
                            {
                                spfxyxlfx = "平行";
                            }
                            else
                            {
                                spfxyxlfx = "垂直";
                            }

                            // Only the inclined sunken type reads token 2 ("1" gives 相同, anything
                            // else 相反); the straight sunken type always stores 相反.
                            if (BL.TYPENAME == "板式斜柱下沉式基础")
                            {
                                if (subs[2] == "1")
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

                            // Tokens 3 and 4 follow the three labels unchanged, so the sunken line
                            // needs at least five tokens.
                            sqlstr1 = "update " + tabelname + " set foundation_jcttwz=?,foundation_spfxyxlfx=?,foundation_zzqxfxyspfx=?,foundation_jcszspdjsqj=?,foundation_jcdbybzjl=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, jcttwz, spfxyxlfx, zzqxfxyspfx, subs[3], subs[4], Public.text12);
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "掏挖型岩石嵌固基础"
                        || BL.TYPENAME == "承台式岩石直锚基础")
                    {
                        // Rock branch: only 304 and 305 have a line here; for 301 nothing is read
                        // and nothing is written.
                        if (BL.jctypedat == "304" || BL.jctypedat == "305")
                        {
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        }
                        if (BL.jctypedat == "304")
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_kdkd=?,foundation_kdgd=?,foundation_dbyzgd=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], Public.text12);
                        }
                        else if (BL.jctypedat == "305")
                        {
                            // 305 uses tokens 0 and 2; token 1 is skipped.
                            sqlstr1 = "update " + tabelname + " set foundation_ctkd=?,foundation_ctgd=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[2], Public.text12);
                        }
                    }
                }
                catch
                {
                    // Catches failures from the SIZE header through the sunken line.
                    System.Windows.Forms.MessageBox.Show("保存基础文件 " + BL.CurrentFileName + " 中 SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    cc.Close();
                    return;
                }

                /*************斜柱基础尺寸计算说明TB9******TB12**************************/


                if (BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "半掏挖斜柱基础" || BL.TYPENAME == "板式斜柱下沉式基础")
                {
                    /********************斜柱基础尺寸计算说明TB9****************************/
                    try
                    {
                        // Inclined-column types (103, 106, 108, 203) carry TB9 and TB12 in place
                        // of the BOLT block; this first line is the TB9 header and is discarded.
                        s = cc.ReadLine();

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_jggz=?,foundation_msdj=?,foundation_mszj=? where towermessage_no= ?";
                        // Token 2 of the first TB9 line is skipped; tokens 0, 1 and 3 are written.
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[3], Public.text12);

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_jgzk=?,foundation_jgzh=?,foundation_jgzx=?,foundation_jgmj=? where towermessage_no= ?";
                        // Second and third TB9 lines each store four values.
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], subs[3], Public.text12);

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname + " set foundation_zj=?,foundation_sl=?,foundation_pl=?,foundation_jgsc=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], subs[2], subs[3], Public.text12);


                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // Fourth TB9 line stores two slope values.
                        sqlstr1 = "update " + tabelname + " set foundation_ttzmpd=?,foundation_ttcmpd=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);

                        // Closing line of TB9, discarded so TB12 starts on the next line.
                        s = cc.ReadLine();//ttjg

                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 XCJG 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        cc.Close();
                        return;
                    }


                    /********************斜柱基础尺寸计算说明TB12****************************/
                    try
                    {
                        // TB12: BL.DUIDA keeps the raw code; "1" is stored as 对接 and any other
                        // value as 搭接.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        BL.DUIDA = subs[0];
                        string Strdd = "";
                        if (BL.DUIDA == "1")
                        {
                            Strdd = "对接";
                        }
                        else
                        {
                            Strdd = "搭接";
                        }
                        // The two values after the code are stored with the joint label.
                        sqlstr1 = "update " + tabelname + " set foundation_ljfs=?,foundation_ttzczx=?,foundation_ttzchd=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, Strdd, subs[1], subs[2], Public.text12);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 XCJG 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        cc.Close();
                        return;
                    }
                }
                else
                {
                    /*******************/
                    s = cc.ReadLine();

                    /****************BOLT*********************/
                    try
                    {
                        // Non-inclined types: after the discarded header, token 0 of the first
                        // bolt line goes to tower_djlszl. tabelname4 is line_tower here because
                        // the LOAD step set it on every path that reaches this point.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr1 = "update " + tabelname4 + " set tower_djlszl=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, subs[0], Public.text24, this.textBox1.Text);
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // The token count of the second bolt line chooses the columns: two tokens
                        // store count and diameter, three add spacing, four add a form label. Any
                        // other count writes nothing and does not fail.
                        if (subs.Length == 2)
                        {
                            sqlstr1 = "update " + tabelname4 + " set tower_djlssl=?,tower_djlszj=? where tower_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname4, subs[0], subs[1], Public.text24, this.textBox1.Text);
                        }
                        else if (subs.Length == 3)
                        {
                            sqlstr1 = "update " + tabelname4 + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname4, subs[0], subs[1], subs[2], Public.text24, this.textBox1.Text);
                        }
                        else if (subs.Length == 4)	//
                        {

                            // The fourth token is a form code; the seven listed codes map to
                            // labels and any other code stores an empty tower_djlsxs.
                            str = subs[3];
                            string str1 = "";
                            if (str == "B1")
                            {
                                str1 = "L型";
                            }
                            else if (str == "B2")
                            {
                                str1 = "J型(普通)";
                            }
                            else if (str == "B21")
                            {
                                str1 = "J型(加长)";
                            }
                            else if (str == "B3")
                            {
                                str1 = "棘爪型(普通)";
                            }
                            else if (str == "B31")
                            {
                                str1 = "棘爪型(加长)";
                            }
                            else if (str == "B4")
                            {
                                str1 = "T型";
                            }
                            else if (str == "B5")
                            {
                                str1 = "双头螺帽型";
                            }
                            sqlstr1 = "update " + tabelname4 + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=?,tower_djlsxs=? where tower_no= ? and transmission_no=?";
                            updatedat(sqlstr1, tabelname4, subs[0], subs[1], subs[2], str1, Public.text24, this.textBox1.Text);
                        }
                        // 105 has one more line with two slope values for its own table.
                        if (BL.TYPENAME == "板式斜柱地栓式基础")
                        {
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr1 = "update " + tabelname + " set foundation_ttzmpd=?,foundation_ttcmpd=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                        }
                    }
                    catch
                    {
                        // Catches failures in the bolt lines; the DRAW step is not reached.
                        System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 BOLT 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        cc.Close();
                        return;
                    }

                }

                /*********基础构件TB10************IB10********************/
                s = cc.ReadLine();//DRAW
                // The DRAW data line is read outside any try, so a missing or null line here
                // throws out of savedat instead of showing a message.
                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                try
                {
                    // Token 0 and the opening count in token 1 go to the foundation table.
                    sqlstr1 = "update " + tabelname + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, subs[0], subs[1], Public.text12);
                    // Opening count: 0 skips the three opening lines entirely, so such a file must
                    // not contain them; a non-integer shows the DRAW message.
                    BL.GK_ttjcN = Convert.ToInt32(subs[1]);
                    tabelname2 = "foundation_jcgkcc";
                    if (BL.GK_ttjcN > 0)
                    {
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        // Three lines with one token per opening, into foundationg_hcg1..N,
                        // foundationg_zmgk1..N and foundationg_cmgk1..N of the foundation_jcgkcc
                        // row keyed by Public.text12 and b; with N = 2 each line needs at least
                        // two tokens.
                        for (i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sqlstr1 = "update " + tabelname2 + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                            updatedat(sqlstr1, tabelname2, subs[i], Public.text12, b);
                        }
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sqlstr1 = "update " + tabelname2 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                            updatedat(sqlstr1, tabelname2, subs[i], Public.text12, b);
                        }
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        for (i = 0; i < BL.GK_ttjcN; i++)
                        {
                            sqlstr1 = "update " + tabelname2 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                            updatedat(sqlstr1, tabelname2, subs[i], Public.text12, b);
                        }
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + " 中 DRAW 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    cc.Close();
                    return;
                }
                // The line after DRAW, read outside any try: when its first token is OPTI, range
                // lines follow; otherwise no range data is saved for these types.
                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');


                /****************优化范围数据*******定义范围**********IB11*******/
                tabelname5 = "yhfw";
                // Every range update keys the yhfw row by tower_no1, foundation_no and geology_no
                // of dataGridView1's current row plus the transmission number in textBox1; this
                // needs a current row, and these updates run outside any try.
                if (subs[0] == "OPTI")
                {
                    if (BL.TYPENAME == "全掏挖基础")
                    {
                        // Full-excavation ranges: one min/max line, one line read and ignored,
                        // then three more min/max lines.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twytgdmin=?,twytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());


                        cc.ReadLine();
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twzzkdmin=?,twzzkdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twjcsmmin=?,twjcsmmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twjdzkjmin=?,twjdzkjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    }
                    else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
                    {
                        // Half-excavated ranges: five min/max lines in this fixed order.
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twyzgdmin=?,twyzgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twytgdmin=?,twytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twzzkdmin=?,twzzkdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twjcsmmin=?,twjcsmmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                        sqlstr2 = "update " + tabelname5 + " set twjdzkjmin=?,twjdzkjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    }
                    else if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础"
                        || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                    {
                        // 109 has two range lines that are read and ignored.
                        if (BL.jctypedat == "109")
                        {
                            cc.ReadLine();
                            cc.ReadLine();
                        }
                        else
                        {
                            // Stepped types give single minimum values on two lines where slab
                            // types give min/max pairs; both then share three pair lines.
                            if (BL.TYPENAME == "台阶式基础")
                            {

                                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sqlstr2 = "update " + tabelname5 + " set ttjc_dkwtjmsmin=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                updatedat(sqlstr2, tabelname5, subs[0], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础"
                                || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sqlstr2 = "update " + tabelname5 + " set ttjc_dkwxtjmsmin=?,ttjc_dkwxtjmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            if (BL.TYPENAME == "台阶式基础")
                            {
                                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sqlstr2 = "update " + tabelname5 + " set ttjc_dkwzxctjgdmin=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                updatedat(sqlstr2, tabelname5, subs[0], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础"
                                || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱斜坡底板基础")
                            {
                                subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                                sqlstr2 = "update " + tabelname5 + " set ttjc_dkwdbgdmin=?,ttjc_dkwdbgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            // Three pair lines common to the stepped and slab types, each stored
                            // as min then max.
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set ttjc_dkwzkmin=?,ttjc_dkwzkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set ttjc_dkwdbkmin=?,ttjc_dkwdbkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set ttjc_dkwmsmin=?,ttjc_dkwmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                    }
                    else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石嵌固高柱基础" || BL.TYPENAME == "承台式岩石直锚基础"
                        || BL.TYPENAME == "掏挖型岩石嵌固基础")
                    {
                        // 304 reads three pairs, 305 two pairs, 301 and 302 three pairs; 303 is
                        // not in this list, so none of its range lines are read here.
                        if (BL.jctypedat == "304")
                        {
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set qtwytgdmin=?,qtwytgdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set qtwzkmin=?,qtwzkmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set qtwmsmin=?,qtwmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        else if (BL.jctypedat == "305")
                        {
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set mksdmin=?,mksdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set 305ctgmin=?,305ctgmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                        }
                        else
                        {
                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set ysjcjdzjmin=?,ysjcjdzjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());


                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set ysjcjdizjmin=?,ysjcjdizjmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                            subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                            sqlstr2 = "update " + tabelname5 + " set ysjcmsmin=?,ysjcmsmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            updatedat(sqlstr2, tabelname5, subs[0], subs[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                    }
                    // Consumes the line that follows the ranges; its tokens are not used.
                    subs = Regex.Replace(cc.ReadLine().Trim(), @"\s+", ",").Split(',');
                }
                // Normal end of the first reader; the stream is closed and disposed before the
                // later code-range tests, which do not match any code this reader leaves in
                // BL.jctypedat.
                cc.Close();
                cc.Dispose();
            }

            /******************以下是桩基础***** 2011.1.15********************/
            if (File.Exists(BL.CurrentFileName) && (BL.jctypedat == "401"
                   || BL.jctypedat == "402" || BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406"))//保存桩基础
            {
                // Pile reader for 401–406: rd.DealString parses one line into rd.result, and its
                // return value is compared with counts below to detect optional fields. Unlike the
                // first reader, each section header is checked by text and a mismatch stops the
                // reader with a message.
                ReadStr rd = new ReadStr();

                // Opens the file a second time with its own reader; the first reader is not
                // involved here.
                StreamReader str181 = new StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    s = str181.ReadLine();
                    // The first line must equal TYPE exactly; ReadLine removes only the line
                    // break, so trailing spaces fail the test.
                    if (s != "TYPE")
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        str181.Close();
                        return;
                    }
                    rd.DealString(str181.ReadLine());

                    // The file code replaces the entry code; only 401–406 are accepted below and
                    // any other code stops the reader.
                    BL.jctypedat = rd.result[0];
                    BL.yhys = rd.result[1];
                    // Only "1" selects 验算, as in the first reader.
                    string jslx = "";
                    if (BL.yhys == "1")
                    {
                        jslx = "验算";
                    }
                    else
                    {
                        jslx = "优选";
                    }
                    // 401, 403, 404 and 405 store the mode in their own table; 402 and 406 set
                    // only the name, so no foundation table is chosen for them at this step.
                    if (BL.jctypedat == "401")
                    {
                        BL.TYPENAME = "单桩基础";
                        sqlstr1 = "update foundation_dz set foundation_jslx =? where towermessage_no= ?";
                        tabelname = "foundation_dz";
                        updatedat(sqlstr1, tabelname, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "402")
                    {
                        BL.TYPENAME = "框架桩基础";
                    }
                    else if (BL.jctypedat == "403")
                    {
                        BL.TYPENAME = "低承台桩基础";
                        sqlstr1 = "update foundation_dctz set foundation_jslx =? where towermessage_no= ?";
                        tabelname = "foundation_dctz";
                        updatedat(sqlstr1, tabelname, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "404")
                    {
                        BL.TYPENAME = "高承台桩基础";
                        sqlstr1 = "update foundation_gctz set foundation_jslx =? where towermessage_no= ?";
                        tabelname = "foundation_gctz";
                        updatedat(sqlstr1, tabelname, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "405")
                    {
                        BL.TYPENAME = "板桩复合直柱基础";
                        sqlstr1 = "update foundation_bzfhzz set foundation_jslx =? where towermessage_no= ?";
                        tabelname = "foundation_bzfhzz";
                        updatedat(sqlstr1, tabelname, jslx, Public.text12);
                    }
                    else if (BL.jctypedat == "406")
                    {
                        BL.TYPENAME = "板桩复合斜柱基础";
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认打开的是桩基础数据文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        str181.Close();
                        return;
                    }
                    //输出数据
                    i = rd.DealString(str181.ReadLine());
                    // Tower class may be written as a digit, an older label or a numbered label;
                    // each test is independent, and an unmatched value stores an empty class.
                    string type = "";
                    if ((rd.result[0] == "1") || (rd.result[0] == "直线杆塔") || (rd.result[0] == "1、悬垂型"))
                    {
                        type = "悬垂型";
                    }
                    if ((rd.result[0] == "2") || (rd.result[0] == "耐张0转角及悬垂转角杆塔") || (rd.result[0] == "2、耐张(0°)转角及悬垂转角型"))
                    {
                        type = "耐张(0°)转角及悬垂转角型";
                    }
                    if ((rd.result[0] == "3") || (rd.result[0] == "转角终端及大跨越塔") || (rd.result[0] == "3、耐张转角、终端、大跨越型"))
                    {
                        type = "耐张转角、终端、大跨越型";
                    }
                    // Stores the class in the foundation table and, next, in the tower row, as the
                    // first reader does.
                    sqlstr1 = "update " + tabelname + " set foundation_tower=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, type, Public.text12);

                    sqlstr1 = "update line_tower set tower_classify=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    updatedat(sqlstr1, tabelname4, type, Public.text24, this.textBox1.Text);

                    // When the class line yields three fields the third is stored as
                    // foundation_cltjjcsl; any other count stores the fixed value "4".
                    if (i == 3)
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_cltjjcsl=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[2], Public.text12);
                    }
                    else
                    {
                        string jcsg3 = "4";
                        sqlstr1 = "update " + tabelname + " set foundation_cltjjcsl=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, jcsg3, Public.text12);
                    }
                }
                catch
                {
                    // Catches failures from the TYPE header through the class line.
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /*******************塔杆负荷代码***********************/

                if (str181.ReadLine() != "LOAD")
                {
                    // Wrong line before the LOAD data: the reader stops without showing the file
                    // name.
                    System.Windows.Forms.MessageBox.Show("LOAD 以前的数据不对！", "基础绘图程序");
                    str181.Close();
                    return;
                }
                try
                {
                    rd.DealString(str181.ReadLine());
                    // Count line: BL.Num_Pile later decides how many pile-position lines the SIZE
                    // step skips, so it must match the file; the other two counts go to BL.Num_Jd
                    // and BL.Num_Load.
                    BL.Num_Pile = int.Parse(rd.result[0]);
                    BL.Num_Jd = int.Parse(rd.result[1]);
                    BL.Num_Load = int.Parse(rd.result[2]);

                    // Only the cap and composite types 403, 404 and 405 store the pile count.
                    if ((BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_zs=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], Public.text12);
                    }

                    // Load lines exist for 401, 403, 404 and 405; for 402 and 406 the next line
                    // must already be the GEOL header.
                    if ((BL.TYPENAME == "单桩基础") || (BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                    {
                        // One line before the load values is skipped.
                        str181.ReadLine();
                        rd.DealString(str181.ReadLine());

                        // In this layout field 1 of the axial line is written as tower_nmax, field
                        // 0 as nx and field 2 as ny, a different order from the first reader;
                        // tmax1 keeps field 1 for the ratio test.
                        string tmax1 = rd.result[1];
                        sqlstr1 = "update line_tower set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=?";
                        tabelname4 = "line_tower";
                        updatedat(sqlstr1, tabelname4, rd.result[1], rd.result[0], rd.result[2], Public.text24, this.textBox1.Text);

                        rd.DealString(str181.ReadLine());
                        // Field 1 of the second line is made non-negative and written as
                        // tower_tmax; fields 0 and 2 keep their sign.
                        rd.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(rd.result[1])));

                        sqlstr1 = "update line_tower set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=?";
                        tabelname4 = "line_tower";
                        updatedat(sqlstr1, tabelname4, rd.result[1], rd.result[0], rd.result[2], Public.text24, this.textBox1.Text);

                        rd.DealString(str181.ReadLine());
                        // Field 1 of the next line is the divisor for the ratio test; the line
                        // after it is read and ignored.
                        string tmin1 = rd.result[1];
                        rd.DealString(str181.ReadLine());

                        // Picks one of three factors when tmax1 / tmin1 lies within 0.01 of it:
                        // 130 / 100 stores "1.30", 270 / 200 stores "1.35", while 132 / 100 = 1.32
                        // matches none and foundation_hsxs is left unchanged. A zero divisor gives
                        // an infinite or NaN ratio, which also matches none.
                        if (Math.Abs(Convert.ToDouble(tmax1) / Convert.ToDouble(tmin1) - 1.3) < 0.01)
                        {
                            string hsxs1 = "1.30";
                            sqlstr1 = "update " + tabelname + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, hsxs1, Public.text12);
                        }
                        else if (Math.Abs(Convert.ToDouble(tmax1) / Convert.ToDouble(tmin1) - 1.35) < 0.01)
                        {
                            string hsxs2 = "1.35";
                            sqlstr1 = "update " + tabelname + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, hsxs2, Public.text12);
                        }
                        else if (Math.Abs(Convert.ToDouble(tmax1) / Convert.ToDouble(tmin1) - 1.4) < 0.01)
                        {
                            string hsxs3 = "1.40";
                            sqlstr1 = "update " + tabelname + " set foundation_hsxs=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, hsxs3, Public.text12);
                        }
                    }
                }
                catch
                {
                    // Catches failures from the count line through the ratio test.
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /**************地质资料***********************/
                if (str181.ReadLine() != "GEOL")
                {
                    System.Windows.Forms.MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    str181.Close();
                    return;
                }
                try
                {
                    rd.DealString(str181.ReadLine());
                    // Support code "1"–"3" maps to three labels; any other code writes nothing.
                    if (rd.result[0] == "1")
                    {
                        string zclx = "支立于土中";
                        sqlstr1 = "update " + tabelname + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, zclx, Public.text12);
                    }
                    else if (rd.result[0] == "2")
                    {
                        string zclx = "风化岩层上";
                        sqlstr1 = "update " + tabelname + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, zclx, Public.text12);
                    }
                    else if (rd.result[0] == "3")
                    {
                        string zclx = "嵌固岩层内";
                        sqlstr1 = "update " + tabelname + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, zclx, Public.text12);
                    }
                    //输出样本数
                    tabelname1 = "line_geological";
                    // Field 1 is the layer count, stored both in line_geological and in
                    // BL.TU_N_zjc.
                    sqlstr1 = "update " + tabelname1 + " set geology_zjctrcs=? where geology_no= ? and transmission_no=?";
                    updatedat(sqlstr1, tabelname1, rd.result[1], this.textBox5.Text, this.textBox1.Text);
                    BL.TU_N_zjc = Convert.ToInt32(rd.result[1]);

                    // Layer data goes to geological_zjc_line, a different table from the first
                    // reader's layer table.
                    tabelname2 = "geological_zjc_line";
                    /******输出土层数据***************/
                    for (i = 0; i < BL.TU_N_zjc; i++)
                    {
                        // One line per layer, eight fields each, into columns suffixed with the
                        // layer number: layer 2 fills geology_mz2 through geology_trlx2. A layer
                        // line with fewer than eight fields throws and ends the reader with a GEOL
                        // message.
                        rd.DealString(str181.ReadLine());

                        sqlstr1 = "update " + tabelname2 + " set geology_mz" + Convert.ToString(i + 1) + "=?,geology_jxczl" + Convert.ToString(i + 1) + " = ?,geology_nmzj" + Convert.ToString(i + 1) + " = ?,geology_yxzd" + Convert.ToString(i + 1) + " = ?,geology_hd" + Convert.ToString(i + 1) + " = ?,geology_jbxs" + Convert.ToString(i + 1) + " = ?,geology_jxdczl" + Convert.ToString(i + 1) + " = ?,geology_trlx" + Convert.ToString(i + 1) + " = ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname2, rd.result[0], rd.result[1], rd.result[2], rd.result[3], rd.result[4], rd.result[5], rd.result[6], rd.result[7], this.textBox5.Text, this.textBox1.Text);
                    }
                    // 403 and 405 have one more line of two values.
                    if ((BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                    {
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname + " set foundation_tyhntjcm=?,foundation_jssbj= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], Public.text12);

                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /***********地下水********************/
                if (str181.ReadLine() != "WATER")
                {
                    System.Windows.Forms.MessageBox.Show("WATER 以前的数据不对！", "基础绘图程序");
                    str181.Close();
                    return;
                }
                try
                {
                    tabelname1 = "line_geological";
                    rd.DealString(str181.ReadLine());
                    // Only 401, 404 and 402 store the four water fields; fields 2 and 3 go to
                    // BL.zjw and BL.dxs for every type and decide which optional lines follow.
                    if ((BL.TYPENAME == "单桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "框架桩基础"))
                    {
                        sqlstr1 = "update " + tabelname1 + " set geology_hsgd=?,geology_zdcssd= ?,geology_zjw= ?,geology_dxs= ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname1, rd.result[0], rd.result[1], rd.result[2], rd.result[3], this.textBox5.Text, this.textBox1.Text);
                    }
                    BL.zjw = rd.result[2];
                    BL.dxs = rd.result[3];

                    // Flag "1" for any type but 403 means two more lines follow; for 403 the flag
                    // is ignored and those lines must be absent.
                    if ((BL.zjw == "1") && (BL.TYPENAME != "低承台桩基础"))
                    {
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname1 + " set geology_slsvx=?,geology_slsvz= ?,geology_zjwzlwx= ?,geology_zjwzlwz= ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname1, rd.result[0], rd.result[1], rd.result[2], rd.result[3], this.textBox5.Text, this.textBox1.Text);
                        rd.DealString(str181.ReadLine());
                        string stdzs = rd.result[0];
                        // The count n leads the second line: "0" writes nothing, "1" writes the
                        // first two fields, and larger n joins fields 1..n with commas, so n = 3
                        // with fields "3 2.5 4.0 6.1" stores "2.5,4.0,6.1" in geology_cszjdzh.
                        if ((stdzs != "0") && (BL.TYPENAME != "低承台桩基础"))
                        {
                            if (stdzs == "1")
                            {
                                sqlstr1 = "update " + tabelname1 + " set geology_cszjdzs=?,geology_cszjdzh= ? where geology_no= ? and transmission_no=?";
                                updatedat(sqlstr1, tabelname1, rd.result[0], rd.result[1], this.textBox5.Text, this.textBox1.Text);
                            }
                            else
                            {
                                s = "";
                                for (int j = 1; j <= int.Parse(stdzs); j++)
                                {
                                    if (j == int.Parse(stdzs))
                                    { s = s + (rd.result[j]); }
                                    else
                                    { s = s + rd.result[j] + ","; }
                                }
                                sqlstr1 = "update " + tabelname1 + " set geology_cszjdzs=?,geology_cszjdzh= ? where geology_no= ? and transmission_no=?";
                                updatedat(sqlstr1, tabelname1, rd.result[0], s, this.textBox5.Text, this.textBox1.Text);
                            }
                        }
                    }
                    // Water flag "1" adds one line of two levels.
                    if (BL.dxs == "1")
                    {
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname1 + " set geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname1, rd.result[0], rd.result[1], this.textBox5.Text, this.textBox1.Text);
                    }
                }
                catch
                {
                    // Catches failures in the water lines.
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "WATER 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /********联接方式及基础构造TB6*****************/
                try
                {
                    // This header check sits inside the try, so a null line here compares unequal
                    // and shows the header message.
                    if (str181.ReadLine() != "DESI")
                    {
                        System.Windows.Forms.MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        str181.Close();
                        return;
                    }
                    rd.DealString(str181.ReadLine());
                    // First DESI line: one value for foundation_lntqddj.
                    sqlstr1 = "update " + tabelname + " set foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], Public.text12);
                    /********基础构造尺寸TR7*********************/
                    i = rd.DealString(str181.ReadLine());
                    // Reinforcement line: fields 0, 2, 3 and 5 are stored, fields 1 and 4 skipped;
                    // a seventh field is stored as the count, otherwise "0". Both branches of this
                    // test write the same columns.
                    if (BL.TYPENAME == "单桩基础")
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zgjgg= ?,foundation_zgjzj= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[2], rd.result[3], rd.result[5], Public.text12);

                        if (i == 7)
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, rd.result[6], Public.text12);
                        }
                        else
                        {
                            string zzjsl1 = "0";
                            sqlstr1 = "update " + tabelname + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, zzjsl1, Public.text12);
                        }
                    }
                    else
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zgjgg= ?,foundation_zgjzj= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[2], rd.result[3], rd.result[5], Public.text12);
                        if (i == 7)
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, rd.result[6], Public.text12);
                        }
                        else
                        {
                            string zzjsl2 = "0";
                            sqlstr1 = "update " + tabelname + " set foundation_zzjsl=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, zzjsl2, Public.text12);
                        }
                    }
                    // Cap types have two more lines: one with the same positional layout for the
                    // *1 columns, one whose fields 0 and 2 give the cap columns.
                    if ((BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                    {
                        /***************TR7.2***************/
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname + " set foundation_zzjgg1=?,foundation_zzjzj1= ?,foundation_zgjgg1= ?,foundation_zgjzj1= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[2], rd.result[3], rd.result[5], Public.text12);
                        /********承台柱尾钢筋**************IR9**********/
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname + " set foundation_ctzjgg=?,foundation_ctzjzj= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[2], Public.text12);
                    }
                    else if (BL.TYPENAME == "框架桩基础")
                    {
                        /****************TR7.3*************/
                        rd.DealString(str181.ReadLine());
                        str181.ReadLine();//主筋钢筋只有一种，无承台说明
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /****************尺寸*********************/
                if (str181.ReadLine() != "SIZE")
                {
                    System.Windows.Forms.MessageBox.Show("SIZE 以前的数据不对！", "基础绘图程序");
                    str181.Close();
                    return;
                }
                try
                {
                    // BL.CTBH is reset at the start of SIZE; nothing else in this reader sets it.
                    BL.CTBH = 0;
                    // First SIZE line: two values for the foundation table.
                    rd.DealString(str181.ReadLine());
                    sqlstr1 = "update " + tabelname + " set foundation_zj=?,foundation_zsm= ? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], Public.text12);

                    rd.DealString(str181.ReadLine());
                    // 402 reads the next two lines but stores nothing from them; 403/404/405 and
                    // 401/406 store field 0 of the first in different columns.
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        if ((BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_zzxj=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, rd.result[0], Public.text12);
                        }
                        else
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_xljczxgk=? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, rd.result[0], Public.text12);
                        }
                    }

                    rd.DealString(str181.ReadLine());
                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_jclt=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], Public.text12);
                    }

                    if ((BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                    {
                        // Cap types: one line read for position, then BL.Num_Pile lines skipped (4
                        // piles skip 4 lines), then the cap line (fields 0 and 2) and the column
                        // line (fields 0 and 1).
                        rd.DealString(str181.ReadLine());
                        for (int j = 0; j < BL.Num_Pile; j++)
                        {
                            str181.ReadLine();
                        }
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname + " set foundation_ctkd=?,foundation_ctgd= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[2], Public.text12);

                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname + " set foundation_lzkd=?,foundation_lzgd= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], Public.text12);
                    }
                    else if (BL.TYPENAME == "框架桩基础")
                    {
                        // 402 reads one line here without storing it.
                        rd.DealString(str181.ReadLine());
                    }

                    /**************TR8*****混凝土***********/
                    rd.DealString(str181.ReadLine());
                    // Concrete line: field 0 is always stored; cap types then rewrite it with
                    // fields 1 and 2.
                    sqlstr1 = "update " + tabelname + " set foundation_zbhc=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], Public.text12);

                    if (!(BL.TYPENAME == "框架桩基础"))
                    {
                        if ((BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础") || (BL.TYPENAME == "板桩复合直柱基础"))
                        {
                            sqlstr1 = "update " + tabelname + " set foundation_zbhc=?,foundation_lzbhc= ?,foundation_ctbhc= ? where towermessage_no= ?";
                            updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], rd.result[2], Public.text12);
                        }
                    }

                }
                catch
                {
                    // Catches failures in the size lines.
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /****************螺栓*********************/

                if (str181.ReadLine() != "BOLT")
                {
                    System.Windows.Forms.MessageBox.Show("BOLT 以前的数据不对！", "基础绘图程序");
                    str181.Close();
                    return;
                }
                try
                {
                    // First bolt line: fields 0, 2, 3 and 4 stored, field 1 skipped; tabelname4 is
                    // line_tower from the TYPE step.
                    rd.DealString(str181.ReadLine());
                    sqlstr1 = "update " + tabelname4 + " set tower_djlszl=?,tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=?";
                    updatedat(sqlstr1, tabelname4, rd.result[0], rd.result[2], rd.result[3], rd.result[4], Public.text24, this.textBox1.Text);
                    rd.DealString(str181.ReadLine());
                    // The second bolt line holds only the form code; an unlisted code leaves
                    // tower_djlsxs unchanged, where the first reader stores an empty value.
                    if (rd.result[0] == "B1")
                    {
                        string djlsxs1 = "L型";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs1, Public.text24, this.textBox1.Text);
                    }
                    else if (rd.result[0] == "B2")
                    {
                        string djlsxs2 = "J型(普通)";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs2, Public.text24, this.textBox1.Text);
                    }
                    else if (rd.result[0] == "B21")
                    {
                        string djlsxs3 = "J型(加长)";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs3, Public.text24, this.textBox1.Text);
                    }
                    else if (rd.result[0] == "B3")
                    {
                        string djlsxs4 = "棘爪型(普通)";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs4, Public.text24, this.textBox1.Text);
                    }
                    else if (rd.result[0] == "B31")
                    {
                        string djlsxs5 = "棘爪型(加长)";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs5, Public.text24, this.textBox1.Text);
                    }
                    else if (rd.result[0] == "B4")
                    {
                        string djlsxs6 = "T型";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs6, Public.text24, this.textBox1.Text);
                    }
                    else if (rd.result[0] == "B5")
                    {
                        string djlsxs7 = "双头螺帽型";
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs7, Public.text24, this.textBox1.Text);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "BOLT 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str181.Close();
                    return;
                }
                /****************绘图*****************/
                if (str181.ReadLine() != "DRAW")
                {
                    System.Windows.Forms.MessageBox.Show("DRAW 以前的数据不对！", "基础绘图程序");
                    str181.Close();
                    return;
                }
                // DRAW and range steps of this reader run outside any try, so a bad line here
                // throws out of savedat.
                rd.DealString(str181.ReadLine());
                sqlstr1 = "update " + tabelname + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
                updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], Public.text12);
                // Opening count; 0 means the three opening lines are absent.
                BL.GK_zjcN = Convert.ToInt32(rd.result[1]);

                tabelname2 = "foundation_jcgkcc";
                // Same three opening lines as the first reader, driven by BL.GK_zjcN; each line
                // needs at least N fields.
                if (BL.GK_zjcN > 0)
                {
                    rd.DealString(str181.ReadLine());

                    for (i = 0; i < BL.GK_zjcN; i++)
                    {
                        sqlstr1 = "update " + tabelname2 + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sqlstr1, tabelname2, rd.result[i], Public.text12, b);
                    }
                    rd.DealString(str181.ReadLine());
                    for (i = 0; i < BL.GK_zjcN; i++)
                    {
                        sqlstr1 = "update " + tabelname2 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sqlstr1, tabelname2, rd.result[i], Public.text12, b);
                    }
                    rd.DealString(str181.ReadLine());
                    for (i = 0; i < BL.GK_zjcN; i++)
                    {
                        sqlstr1 = "update " + tabelname2 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sqlstr1, tabelname2, rd.result[i], Public.text12, b);
                    }
                }
                // The line after DRAW decides between file ranges (OPTI) and fixed defaults.
                rd.DealString(str181.ReadLine());
                /*********************************优化范围数据***2011.1.17******宽度范围*****参见IZ9 pile.cs///////////////////////////*/
                tabelname3 = "yhfw";
                // OPTI lines give three values per range, each into a min, max and *bc column.
                if (rd.result[0] == "OPTI")
                {
                    rd.DealString(str181.ReadLine());
                    sqlstr1 = "update " + tabelname3 + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, rd.result[0], rd.result[1], rd.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    /*********************************优化范围数据***2011.1.17******深度范围***参见IAA9 pile.cs///////*/
                    rd.DealString(str181.ReadLine());
                    sqlstr1 = "update " + tabelname3 + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, rd.result[0], rd.result[1], rd.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                    // 403, 404 and 405 add a cap range and then two lines that are read and
                    // ignored.
                    if ((BL.jctypedat == "403") || (BL.jctypedat == "404") || (BL.jctypedat == "405"))
                    {
                        /**********************优化范围数据***2011.1.17******承台高度范围***参见IAAA9 pile.cs///////*/
                        rd.DealString(str181.ReadLine());
                        sqlstr1 = "update " + tabelname3 + " set ctgmin_gzz=?,ctgmax_gzz=?,ctgbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr1, tabelname3, rd.result[0], rd.result[1], rd.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        /*****************************优化范围数据***2011.1.17******承台短边钢筋根数范围***参见IAAAA9 para4.cs///////*/
                        rd.DealString(str181.ReadLine());

                        /*******************优化范围数据***2011.1.17***承台长边钢筋根数***不需要计算*参见IAAAAA9 para4.cs///////*/
                        rd.DealString(str181.ReadLine());
                    }
                }
                else
                {
                    /*********************************优化范围数据***2011.1.17**桩长范围缺省值*参见IAA9 pile.cs///////*/

                    sqlstr1 = "update " + tabelname3 + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";

                    // Without OPTI the fixed values 400, 1200 and 100 fill the first range, passed
                    // as integers rather than strings.
                    updatedat(sqlstr1, tabelname3, 400, 1200, 100, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    /********************优化范围数据***2011.1.17**桩埋深范围缺省值*参见IAAA9 pile.cs///////*/

                    sqlstr1 = "update " + tabelname3 + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    // Second default range: 4000, 15000 and 500.
                    updatedat(sqlstr1, tabelname3, 4000, 15000, 500, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                    // Cap and composite types also get 300, 800 and 100. This test goes by name
                    // and includes 406, while the OPTI branch tests only codes 403–405.
                    if ((BL.TYPENAME == "板桩复合直柱基础") || (BL.TYPENAME == "板桩复合斜柱基础") || (BL.TYPENAME == "低承台桩基础") || (BL.TYPENAME == "高承台桩基础"))
                    {
                        /*****************************承台范围缺省值*参见IAAAA9 para4.cs///////*/
                        sqlstr1 = "update " + tabelname3 + " set ctgmin_gzz=?,ctgmax_gzz=?,ctgbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        updatedat(sqlstr1, tabelname3, 300, 800, 100, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    }
                }//////
                // Normal end of the pile reader; BL.jctypedat now holds 401–406, so the 411 test
                // below does not match.
                str181.Close();
                str181.Dispose();

            }
            /*****************人工挖孔桩基础************************/
            if (File.Exists(BL.CurrentFileName) && BL.jctypedat == "411")
            {
                // Reader for code 411, with the same header checks as the pile reader but its own
                // field positions in every section.
                ReadStr rd = new ReadStr();

                StreamReader str411 = new StreamReader(BL.CurrentFileName, System.Text.Encoding.UTF8);
                try
                {
                    s = str411.ReadLine();
                    if (s != "TYPE")
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认桩基础数据是否正确！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        str411.Close();
                        return;
                    }
                    rd.DealString(str411.ReadLine());

                    // Only 411 is accepted; any other file code stops the reader before any
                    // update.
                    BL.jctypedat = rd.result[0];
                    BL.yhys = rd.result[1];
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
                        BL.TYPENAME = "人工挖孔桩基础";
                        sqlstr1 = "update foundation_rgwkz set foundation_jslx =? where towermessage_no= ?";
                        tabelname = "foundation_rgwkz";
                        updatedat(sqlstr1, tabelname, jslx, Public.text12);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("请您确认打开的是人工挖孔桩基础数据文件！", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        str411.Close();
                        return;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "TYPE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str411.Close();
                    return;
                }
                /*******************塔杆负荷***********************/
                if (str411.ReadLine() != "LOAD")
                {
                    System.Windows.Forms.MessageBox.Show("LOAD 以前的数据不对！", "基础绘图程序");
                    str411.Close();
                    return;
                }
                try
                {
                    rd.DealString(str411.ReadLine());
                    // Here field 0 of the axial line is the maximum and is written as tower_nmax,
                    // with nx and ny from fields 1 and 2; tmax1 keeps field 0.
                    string tmax1 = rd.result[0];
                    sqlstr1 = "update line_tower set tower_nmax=?,tower_nx=?,tower_ny=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    updatedat(sqlstr1, tabelname4, rd.result[0], rd.result[1], rd.result[2], Public.text24, this.textBox1.Text);

                    rd.DealString(str411.ReadLine());
                    // Field 1 is made non-negative and written as tower_tx, while tower_tmax takes
                    // field 0 unchanged.
                    rd.result[1] = Convert.ToString(Math.Abs(Convert.ToDouble(rd.result[1])));
                    sqlstr1 = "update line_tower set tower_tmax=?,tower_tx=?,tower_ty=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    updatedat(sqlstr1, tabelname4, rd.result[0], rd.result[1], rd.result[2], Public.text24, this.textBox1.Text);

                    rd.DealString(str411.ReadLine());
                    // The divisor is field 0 of the next line; the line after it is ignored, and
                    // the 0.01 ratio rule is the same as in the pile reader.
                    string tmin1 = rd.result[0];
                    rd.DealString(str411.ReadLine());

                    if (Math.Abs(Convert.ToDouble(tmax1) / Convert.ToDouble(tmin1) - 1.3) < 0.01)
                    {
                        string hsxs1 = "1.30";
                        sqlstr1 = "update " + tabelname + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, hsxs1, Public.text12);
                    }
                    else if (Math.Abs(Convert.ToDouble(tmax1) / Convert.ToDouble(tmin1) - 1.35) < 0.01)
                    {
                        string hsxs2 = "1.35";
                        sqlstr1 = "update " + tabelname + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, hsxs2, Public.text12);
                    }
                    else if (Math.Abs(Convert.ToDouble(tmax1) / Convert.ToDouble(tmin1) - 1.4) < 0.01)
                    {
                        string hsxs3 = "1.40";
                        sqlstr1 = "update " + tabelname + " set foundation_hsxs=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, hsxs3, Public.text12);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "LOAD 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str411.Close();
                    return;
                }
                /**************地质资料***********************/
                if (str411.ReadLine() != "GEOL")
                {
                    System.Windows.Forms.MessageBox.Show("GEOL 以前的数据不对！", "基础绘图程序");
                    str411.Close();
                    return;
                }
                try
                {
                    // GEOL opens with the layer count in field 0; there is no support code at this
                    // step.
                    rd.DealString(str411.ReadLine());
                    tabelname1 = "line_geological";
                    sqlstr1 = "update " + tabelname1 + " set geology_zjctrcs=? where geology_no= ? and transmission_no=?";
                    updatedat(sqlstr1, tabelname1, rd.result[0], this.textBox5.Text, this.textBox1.Text);
                    BL.TU_N_zjc = Convert.ToInt32(rd.result[0]);

                    tabelname2 = "geological_zjc_line";
                    // One eight-field line per layer, same column naming as the pile reader.
                    for (i = 0; i < BL.TU_N_zjc; i++)
                    {
                        rd.DealString(str411.ReadLine());

                        sqlstr1 = "update " + tabelname2 + " set geology_mz" + Convert.ToString(i + 1) + "=?,geology_jxczl" + Convert.ToString(i + 1) + " = ?,geology_nmzj" + Convert.ToString(i + 1) + " = ?,geology_yxzd" + Convert.ToString(i + 1) + " = ?,geology_hd" + Convert.ToString(i + 1) + " = ?,geology_jbxs" + Convert.ToString(i + 1) + " = ?,geology_jxdczl" + Convert.ToString(i + 1) + " = ?,geology_trlx" + Convert.ToString(i + 1) + " = ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname2, rd.result[0], rd.result[1], rd.result[2], rd.result[3], rd.result[4], rd.result[5], rd.result[6], rd.result[7], this.textBox5.Text, this.textBox1.Text);
                    }
                    /***********地下水********************/
                    rd.DealString(str411.ReadLine());
                    // Water flag "1" stores the three fields; any other flag stores "0" in all
                    // three columns.
                    if (rd.result[0] == "1")
                    {
                        sqlstr1 = "update " + tabelname1 + " set geology_dxs=?,geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname1, rd.result[0], rd.result[1], rd.result[2], this.textBox5.Text, this.textBox1.Text);
                    }
                    else
                    {
                        string dxs0 = "0";
                        sqlstr1 = "update " + tabelname1 + " set geology_dxs=?,geology_trgsw=?,geology_trdsw= ? where geology_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname1, dxs0, dxs0, dxs0, this.textBox5.Text, this.textBox1.Text);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "GEOL 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str411.Close();
                    return;
                }
                /********联接方式及基础构造*****************/
                try
                {
                    if (str411.ReadLine() != "DESI")
                    {
                        System.Windows.Forms.MessageBox.Show("DESI 以前的数据不对！", "基础绘图程序");
                        str411.Close();
                        return;
                    }
                    // First DESI line: tower class, value for foundation_lntqddj, support code,
                    // and a fourth field stored only when DealString returns 4.
                    i = rd.DealString(str411.ReadLine());
                    string type = "";
                    if ((rd.result[0] == "1") || (rd.result[0] == "直线杆塔") || (rd.result[0] == "1、悬垂型"))
                    {
                        type = "悬垂型";
                    }
                    if ((rd.result[0] == "2") || (rd.result[0] == "耐张0转角及悬垂转角杆塔") || (rd.result[0] == "2、耐张(0°)转角及悬垂转角型"))
                    {
                        type = "耐张(0°)转角及悬垂转角型";
                    }
                    if ((rd.result[0] == "3") || (rd.result[0] == "转角终端及大跨越塔") || (rd.result[0] == "3、耐张转角、终端、大跨越型"))
                    {
                        type = "耐张转角、终端、大跨越型";
                    }
                    sqlstr1 = "update " + tabelname + " set foundation_tower=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, type, Public.text12);

                    sqlstr1 = "update line_tower set tower_classify=? where tower_no= ? and transmission_no=?";
                    tabelname4 = "line_tower";
                    updatedat(sqlstr1, tabelname4, type, Public.text24, this.textBox1.Text);

                    sqlstr1 = "update " + tabelname + " set foundation_lntqddj=? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[1], Public.text12);

                    // Support code "1"–"3" maps to three labels; any other code writes nothing.
                    if (rd.result[2] == "1")
                    {
                        string zclx = "支立于土中";
                        sqlstr1 = "update " + tabelname + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, zclx, Public.text12);
                    }
                    else if (rd.result[2] == "2")
                    {
                        string zclx = "风化岩层上";
                        sqlstr1 = "update " + tabelname + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, zclx, Public.text12);
                    }
                    else if (rd.result[2] == "3")
                    {
                        string zclx = "嵌固岩层内";
                        sqlstr1 = "update " + tabelname + " set foundation_zclx=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, zclx, Public.text12);
                    }
                    if (i == 4)
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_dspxz=? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[3], Public.text12);
                    }
                    i = rd.DealString(str411.ReadLine());
                    // When the line yields three fields the third is the count; otherwise the
                    // count is stored as "0".
                    if (i == 3)
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zzjsl= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], rd.result[2], Public.text12);
                    }
                    else
                    {
                        string zzjsl = "0";
                        sqlstr1 = "update " + tabelname + " set foundation_zzjgg=?,foundation_zzjzj= ?,foundation_zzjsl= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], zzjsl, Public.text12);
                    }
                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname + " set foundation_zgjgg=?,foundation_zgjzj= ? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], Public.text12);

                    rd.DealString(str411.ReadLine());
                    // Three values from one line go to three foundation columns.
                    sqlstr1 = "update " + tabelname + " set foundation_cltjjcsl=?,foundation_zbhc= ?,foundation_zdbhcg= ? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], rd.result[2], Public.text12);

                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname + " set foundation_dbyxgd=?,foundation_xljczxgk= ? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], rd.result[2], Public.text12);
                    // Field 1 of this line belongs to the geology row; tabelname1 is still
                    // line_geological from the GEOL step.
                    sqlstr1 = "update " + tabelname1 + " set geology_dmczdzdwy=? where geology_no= ? and transmission_no=?";
                    updatedat(sqlstr1, tabelname1, rd.result[1], this.textBox5.Text, this.textBox1.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "DESI 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str411.Close();
                    return;
                }
                /****************尺寸*********************/
                if (str411.ReadLine() != "SIZE")
                {
                    System.Windows.Forms.MessageBox.Show("SIZE 以前的数据不对！", "基础绘图程序");
                    str411.Close();
                    return;
                }
                try
                {
                    BL.CTBH = 0;
                    rd.DealString(str411.ReadLine());
                    // First SIZE line stores three values, including foundation_jclt.
                    sqlstr1 = "update " + tabelname + " set foundation_zj=?,foundation_zsm= ?,foundation_jclt= ? where towermessage_no= ?";
                    updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], rd.result[2], Public.text12);

                    // Three fields mean foundation_sfkd is stored as "1" and the values shift one
                    // place; four fields read it from field 0. Both forms rewrite foundation_jclt,
                    // replacing the value written from the previous line.
                    i = rd.DealString(str411.ReadLine());
                    if (i == 3)
                    {
                        string sfkd = "1";
                        sqlstr1 = "update " + tabelname + " set foundation_sfkd=?,foundation_kdk= ?,foundation_dbytg= ?,foundation_jclt= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, sfkd, rd.result[0], rd.result[1], rd.result[2], Public.text12);
                    }
                    else
                    {
                        sqlstr1 = "update " + tabelname + " set foundation_sfkd=?,foundation_kdk= ?,foundation_dbytg= ?,foundation_jclt= ? where towermessage_no= ?";
                        updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], rd.result[2], rd.result[3], Public.text12);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "SIZE 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str411.Close();
                    return;
                }
                /****************螺栓*********************/
                if (str411.ReadLine() != "BOLT")
                {
                    System.Windows.Forms.MessageBox.Show("BOLT 以前的数据不对！", "基础绘图程序");
                    str411.Close();
                    return;
                }
                try
                {
                    // Bolt lines: the kind alone, then count, diameter, spacing and form code on
                    // one line.
                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname4 + " set tower_djlszl=? where tower_no= ? and transmission_no=?";
                    updatedat(sqlstr1, tabelname4, rd.result[0], Public.text24, this.textBox1.Text);

                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname4 + " set tower_djlssl=?,tower_djlszj=?,tower_dilsjj=? where tower_no= ? and transmission_no=?";
                    updatedat(sqlstr1, tabelname4, rd.result[0], rd.result[1], rd.result[2], Public.text24, this.textBox1.Text);

                    string djlsxs = "";
                    if (rd.result[3] == "B1")
                    {
                        djlsxs = "L型";
                    }
                    else if (rd.result[3] == "B2")
                    {
                        djlsxs = "J型(普通)";
                    }
                    else if (rd.result[3] == "B21")
                    {
                        djlsxs = "J型(加长)";
                    }
                    else if (rd.result[3] == "B3")
                    {
                        djlsxs = "棘爪型(普通)";
                    }
                    else if (rd.result[3] == "B31")
                    {
                        djlsxs = "棘爪型(加长)";
                    }
                    else if (rd.result[3] == "B4")
                    {
                        djlsxs = "T型";
                    }
                    else if (rd.result[3] == "B5")
                    {
                        djlsxs = "双头螺帽型";
                    }
                    // Unlisted form codes skip the update, leaving tower_djlsxs unchanged.
                    if (djlsxs != "")
                    {
                        sqlstr1 = "update " + tabelname4 + " set tower_djlsxs=? where tower_no= ? and transmission_no=?";
                        updatedat(sqlstr1, tabelname4, djlsxs, Public.text24, this.textBox1.Text);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("基础文件 " + BL.CurrentFileName + "BOLT 数据有误，请核对", "打开基础数据文件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    str411.Close();
                    return;
                }
                /****************绘图*****************/
                if (str411.ReadLine() != "DRAW")
                {
                    System.Windows.Forms.MessageBox.Show("DRAW 以前的数据不对！", "基础绘图程序");
                    str411.Close();
                    return;
                }
                // DRAW and range steps run outside any try, as in the pile reader.
                rd.DealString(str411.ReadLine());
                sqlstr1 = "update " + tabelname + " set foundation_zjjd=?,foundation_jcgksl=? where towermessage_no= ?";
                updatedat(sqlstr1, tabelname, rd.result[0], rd.result[1], Public.text12);
                BL.GK_zjcN = Convert.ToInt32(rd.result[1]);

                tabelname2 = "foundation_jcgkcc";
                if (BL.GK_zjcN > 0)
                {
                    rd.DealString(str411.ReadLine());
                    for (i = 0; i < BL.GK_zjcN; i++)
                    {
                        sqlstr1 = "update " + tabelname2 + " set foundationg_hcg" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sqlstr1, tabelname2, rd.result[i], Public.text12, b);
                    }
                    rd.DealString(str411.ReadLine());
                    for (i = 0; i < BL.GK_zjcN; i++)
                    {
                        sqlstr1 = "update " + tabelname2 + " set foundationg_zmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sqlstr1, tabelname2, rd.result[i], Public.text12, b);
                    }
                    rd.DealString(str411.ReadLine());
                    for (i = 0; i < BL.GK_zjcN; i++)
                    {
                        sqlstr1 = "update " + tabelname2 + " set foundationg_cmgk" + Convert.ToString(i + 1) + "=? where towermessage_no= ? and foundationg_jclx= ?";
                        updatedat(sqlstr1, tabelname2, rd.result[i], Public.text12, b);
                    }
                }
                rd.DealString(str411.ReadLine());
                /****************优化范围数据*****************/
                tabelname3 = "yhfw";
                // OPTI gives two three-value ranges and one min/max pair.
                if (rd.result[0] == "OPTI")
                {
                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname3 + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, rd.result[0], rd.result[1], rd.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname3 + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, rd.result[0], rd.result[1], rd.result[2], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                    rd.DealString(str411.ReadLine());
                    sqlstr1 = "update " + tabelname3 + " set kdmin=?,kdmax=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, rd.result[0], rd.result[1], dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                }
                else
                {
                    // Defaults match the pile reader's first two ranges.
                    sqlstr1 = "update " + tabelname3 + " set zjmin_gzz=?,zjmax_gzz=?,zjbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, 400, 1200, 100, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                    sqlstr1 = "update " + tabelname3 + " set zmsmin_gzz=?,zmsmax_gzz=?,zmsbc_gzz=? where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, 4000, 15000, 500, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());

                    // The kd defaults are literals in the SQL, so only the four key values are
                    // passed.
                    sqlstr1 = "update " + tabelname3 + " set kdmin=100,kdmax=400 where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                    updatedat(sqlstr1, tabelname3, dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), this.textBox1.Text, this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                }
                // Normal end of the 411 reader.
                str411.Close();
                str411.Dispose();
            }
        }

    }
}
