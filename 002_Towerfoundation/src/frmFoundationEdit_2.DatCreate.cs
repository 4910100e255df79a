/*
 * Builds the text input file for a foundation calculation. datcreate opens dir and picks one of
 * three layouts by the label in jclx: the step, plate, excavated and rock types; 人工挖孔桩基础; or the
 * four pile types. It then writes labelled sections (TYPE, LOAD, GEOL, DESI, SIZE, BOLT or XCJG,
 * DRAW, OPTI, END), with data lines indented by two spaces. Values come from OleDb queries on
 * Public.str: the foundation row for Public.text12, the tower and geology rows for the current
 * dataGridView1 row and textBox1.Text, and a yhfw range row whose keys depend on type. The
 * foundation and tower readers stay open while later sections read them, so the order of the
 * queries matters. Text labels become numeric codes through exact string comparisons, and any
 * exception ends the export with a message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_2 : Form
    {
       /// <summary>
       /// jclx must equal one of the labels tested below character for character, and dir is the
       /// path written to. type "0" takes the yhfw tower, foundation and geology keys from the
       /// grid's current row, while "1" takes them from old_pole_no, old_foundation_no and
       /// old_geology_no; textBox1.Text is the line key in both cases. Every branch also assumes
       /// that dataGridView1.CurrentRow is set, that its tower_no1 and geology_no cells hold
       /// values, and that Public.text12 names the foundation record.
       /// </summary>
       private void datcreate(string jclx, string dir, string old_pole_no, string old_foundation_no, string old_geology_no, string type)
        {
            try
            {
              // FileMode.Create replaces any existing file at dir with an empty one as soon as the
              // stream opens, before any section is written. ReadWrite access is requested, but
              // the method only writes through the StreamWriter below.
              FileStream fs = new FileStream(dir, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
              // Encoding.UTF8 makes the writer put a UTF-8 byte order mark at the start of the
              // file, ahead of the TYPE header. All text goes through this writer's buffer and
              // reaches the file when the writer is closed at the end of a branch.
              StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                // Each section name sits on its own line, followed by CRLF and then a two-space
                // indent that opens the first data line. The same pattern of name, CRLF and indent
                // is repeated for every later section.
                sw.Write("TYPE");
                sw.Write("\r\n");
                sw.Write("  ");
                // This family covers the step, plate, excavated, gravity and rock types, which
                // share one layout with per-type variations. For example, jclx "全掏挖基础" passes this
                // test, writes code 201 and later reads foundation_qtwjc. A label that matches
                // none of the three family tests in this method leaves the file with only the TYPE
                // header and its indent.
                if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "岩石地面重力式基础" || jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "全掏挖基础(戈壁碎石土)" || jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础" || jclx == "掏挖型岩石嵌固基础" || jclx == "岩石直锚基础" || jclx == "承台式岩石直锚基础" || jclx == "板式直柱斜坡底板基础")
                {
                    // Exactly one of these tests matches a given jclx, so the TYPE line starts
                    // with a single three-digit code followed by a two-space separator. The codes
                    // are not in the order of the tests: 板式斜柱地栓式基础 writes 105 between 103 and 107,
                    // and 岩石直锚基础 writes 303 while 掏挖型岩石嵌固基础 writes 304.
                    if (jclx == "台阶式基础")
                    {
                        sw.Write("101");
                        sw.Write("  ");
                    }
                    if (jclx == "板式直柱基础")
                    {
                        sw.Write("102");
                        sw.Write("  ");
                    }
                    if (jclx == "板式斜柱基础")
                    {
                        sw.Write("103");
                        sw.Write("  ");
                    }
                    if (jclx == "板式直柱下沉式基础")
                    {
                        sw.Write("107");
                        sw.Write("  ");
                    }
                    if (jclx == "板式斜柱下沉式基础")
                    {
                        sw.Write("108");
                        sw.Write("  ");
                    }
                    if (jclx == "板式斜柱地栓式基础")
                    {
                        sw.Write("105");
                        sw.Write("  ");
                    }
                    if (jclx == "岩石地面重力式基础")
                    {
                        sw.Write("109");
                        sw.Write("  ");
                    }
                    if (jclx == "板式直柱斜坡底板基础")
                    {
                        sw.Write("112");
                        sw.Write("  ");
                    }
                    // The four excavated types use the 2xx codes. The 1xx codes above cover the
                    // step, 板式 and gravity types, and the 3xx codes below cover the five rock
                    // types.
                    if (jclx == "全掏挖基础")
                    {
                        sw.Write("201");
                        sw.Write("  ");
                    }
                    if (jclx == "半掏挖直柱基础")
                    {
                        sw.Write("202");
                        sw.Write("  ");
                    }
                    if (jclx == "半掏挖斜柱基础")
                    {
                        sw.Write("203");
                        sw.Write("  ");
                    }
                    if (jclx == "全掏挖基础(戈壁碎石土)")
                    {
                        sw.Write("204");
                        sw.Write("  ");
                    }
                    if (jclx == "岩石嵌固基础")
                    {
                        sw.Write("301");
                        sw.Write("  ");
                    }
                    if (jclx == "岩石嵌固高柱基础")
                    {
                        sw.Write("302");
                        sw.Write("  ");
                    }
                    if (jclx == "掏挖型岩石嵌固基础")
                    {
                        sw.Write("304");
                        sw.Write("  ");
                    }
                    // Within the 3xx range the numbers do not follow the order of the tests:
                    // 岩石直锚基础 is 303 and 承台式岩石直锚基础 is 305.
                    if (jclx == "岩石直锚基础")
                    {
                        sw.Write("303");
                        sw.Write("  ");
                    }
                    if (jclx == "承台式岩石直锚基础")
                    {
                        sw.Write("305");
                        sw.Write("  ");
                    }
                    // The command starts on foundation_tjsjc, which is the table used when jclx is
                    // 台阶式基础. Each test below swaps in the table for its own type, so the last
                    // assignment that matches wins. Every table is filtered on the same
                    // towermessage_no column, and each must have the foundation_ columns this
                    // branch reads later for that type.
                    OleDbConnection str1 = new OleDbConnection(Public.str);
                    OleDbCommand aso1 = new OleDbCommand("Select * from foundation_tjsjc where towermessage_no= ?", str1);
                    if (jclx == "板式直柱基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_bszzjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "板式斜柱基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_bsxzjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "板式直柱下沉式基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_bszzxcsjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "板式斜柱下沉式基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_bsxzxcsjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "板式斜柱地栓式基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_bsxzdssjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "岩石地面重力式基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_ysdmzlsjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "板式直柱斜坡底板基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_bszzxpdbjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "全掏挖基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_qtwjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "半掏挖直柱基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_btwzzjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "半掏挖斜柱基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_btwxzjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "全掏挖基础(戈壁碎石土)")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_qtwjc_gbsst where towermessage_no= ?", str1);
                    }
                    if (jclx == "岩石嵌固基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_ysqgjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "岩石嵌固高柱基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_ysqggzjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "掏挖型岩石嵌固基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_twxysqgjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "岩石直锚基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_yszmjc where towermessage_no= ?", str1);
                    }
                    if (jclx == "承台式岩石直锚基础")
                    {
                        aso1 = new OleDbCommand("Select * from foundation_ctsyszmjc where towermessage_no= ?", str1);
                    }
                    // OleDb binds ? placeholders by position, not by name, so the order of the
                    // AddWithValue calls must match the order of the ? marks in the SQL. The
                    // parameter is added only after the final table has been chosen, so it always
                    // lands on the command that runs. A null Public.text12 is sent as an empty
                    // string.
                    aso1.Parameters.AddWithValue("?", Public.text12 ?? "");
                    // str1 and psd1 stay open until the end of this branch, because DESI, SIZE,
                    // BOLT, XCJG and DRAW read foundation fields from psd1 long after this point.
                    // An ADO.NET connection that is serving an open reader cannot run another
                    // command, so every later query in this method opens its own connection.
                    str1.Open();
                    OleDbDataReader psd1 = aso1.ExecuteReader();
                    string text721 = "";
                    string point1 = "";
                    // Only the first matching row is used. With no row, text721 and point1 stay
                    // empty, but every later psd1[...] access needs a current row and throws into
                    // the catch. In practice this makes a foundation record for Public.text12 a
                    // precondition for anything after the TYPE line.
                    if (psd1.Read())
                    {
                        text721 = psd1["foundation_jslx"].ToString();
                        point1 = psd1["foundation_type"].ToString();
                    }
                    // A foundation_jslx equal to 验算 writes flag 1. Any other value, including the
                    // empty string left by a missing row, writes 0. The flag is followed by two
                    // spaces, so the TYPE line reads, for example, "  201  1  0" when
                    // foundation_type is 普通基础.
                    if (text721 == "验算")
                    {
                        sw.Write("1");
                        sw.Write("  ");
                    }
                    else
                    {
                        sw.Write("0");
                        sw.Write("  ");
                    }
                    // 承台式岩石直锚基础 ends the TYPE line with the fixed value 2014 instead of a
                    // foundation_type code. The other types map 普通基础, 拉基础 and 压基础 to 0, 1 and 2. A
                    // foundation_type outside those three labels writes neither a code nor the
                    // line break, so the LOAD header would follow on the TYPE line.
                    if (jclx != "承台式岩石直锚基础")
                    {
                        if (point1 == "普通基础")
                        {
                            sw.Write("0");
                            sw.Write("\r\n");
                        }
                        if (point1 == "拉基础")
                        {
                            sw.Write("1");
                            sw.Write("\r\n");
                        }
                        if (point1 == "压基础")
                        {
                            sw.Write("2");
                            sw.Write("\r\n");
                        }
                    }
                    else
                    {
                        sw.Write("2014");
                        sw.Write("\r\n");
                    }

                    // LOAD holds two lines of tower forces from line_tower, each a maximum
                    // followed by two components. This family writes them exactly as stored,
                    // without the scaling by foundation_hsxs that the pile layouts below apply.
                    sw.Write("LOAD");
                    sw.Write("\r\n");
                    sw.Write("  ");
                    // str1q and psd1qwe are closed only at the end of this branch. DESI reads
                    // tower_classify and BOLT reads the anchor bolt fields from this same row,
                    // long after LOAD is finished.
                    OleDbConnection str1q = new OleDbConnection(Public.str);
                    OleDbCommand aso1qwe = new OleDbCommand("Select * from line_tower where tower_no= ? and transmission_no=?", str1q);
                    // The tower key is the tower_no1 cell of the grid's current row, and the line
                    // key is textBox1.Text. A null CurrentRow or a null cell value throws here,
                    // and the export ends through the catch before anything past the LOAD indent
                    // is written.
                    aso1qwe.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                    aso1qwe.Parameters.AddWithValue("?", textBox1.Text);
                    str1q.Open();
                    OleDbDataReader psd1qwe = aso1qwe.ExecuteReader();
                    // If no tower row matches, LOAD keeps only its indent and GEOL follows on the
                    // same line. The later read of tower_classify in DESI needs a current row and
                    // fails without one.
                    if (psd1qwe.Read())
                    {
                        // Example: nmax 850, nx 120, ny 95, tmax 60, tx 40 and ty 35 give the
                        // lines "  850  120  95" and "  60  40  35". Each value is the stored
                        // text, so any decimals or trailing zeros in the database appear
                        // unchanged.
                        sw.Write(psd1qwe["tower_nmax"].ToString()); sw.Write("  ");
                        sw.Write(psd1qwe["tower_nx"].ToString()); sw.Write("  ");
                        sw.Write(psd1qwe["tower_ny"].ToString()); sw.Write("\r\n");
                        sw.Write("  "); sw.Write(psd1qwe["tower_tmax"].ToString()); sw.Write("  ");
                        sw.Write(psd1qwe["tower_tx"].ToString()); sw.Write("  ");
                        sw.Write(psd1qwe["tower_ty"].ToString()); sw.Write("\r\n");
                    }
                    // The content of GEOL depends on the type. The soil-based types get soil codes
                    // and strata, the gravity type on rock gets codes from two foundation fields,
                    // and the five rock types get a single line of four strength values.
                    sw.Write("GEOL");
                    sw.Write("\r\n");
                    sw.Write("  ");
                    // psd19 is read by several blocks below, including the rock line that sits
                    // outside the Read test. It is closed when GEOL ends, and nothing later in
                    // this branch reads it.
                    OleDbConnection str19 = new OleDbConnection(Public.str);
                    OleDbCommand aso19 = new OleDbCommand("Select * from line_geological where geology_no= ? and transmission_no=?", str19);
                    // The geology key is the geology_no cell of the same current row, so the tower
                    // row and the geology row always belong to the selected grid line under the
                    // same textBox1.Text line key.
                    aso19.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                    aso19.Parameters.AddWithValue("?", textBox1.Text);
                    str19.Open();
                    OleDbDataReader psd19 = aso19.ExecuteReader();
                    if (psd19.Read())
                    {
                        // These ten soil-based types use the general soil coding. geology_trlx
                        // maps to 1–10 followed by two spaces, then geology_trlb maps to 1–11 with
                        // no separator after it. Example: 可塑黏土(粉质黏土) with 人工填土 writes "2  2". Both
                        // fields are compared exactly, so a label that differs by a single
                        // character writes no code, and the next value moves into its place.
                        if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "板式直柱斜坡底板基础")
                        {
                            if (psd19["geology_trlx"].ToString() == "坚硬、硬塑黏土(粉质黏土)")
                            {
                                sw.Write("1"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "可塑黏土(粉质黏土)")
                            {
                                sw.Write("2"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "软塑黏土(粉质黏土)")
                            {
                                sw.Write("3"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "密实粉土")
                            {
                                sw.Write("4"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "中密粉土")
                            {
                                sw.Write("5"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "稍密粉土")
                            {
                                sw.Write("6"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "砂砾")
                            {
                                sw.Write("7"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "粗、中砂")
                            {
                                sw.Write("8"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "细砂")
                            {
                                sw.Write("9"); sw.Write("  ");
                            }
                            if (psd19["geology_trlx"].ToString() == "粉砂")
                            {
                                sw.Write("10"); sw.Write("  ");
                            }

                            // Some geology_trlb labels in this list use full-width brackets and
                            // symbols such as ≥ and ＜. The stored text must use the same
                            // characters to match; an ASCII bracket in the database would not.
                            if (psd19["geology_trlb"].ToString() == "淤泥和淤泥质土")
                            {
                                sw.Write("1");
                            }
                            if (psd19["geology_trlb"].ToString() == "人工填土")
                            {
                                sw.Write("2");
                            }
                            // Each geology_trlb test writes its code with no trailing separator.
                            // Whatever comes next on the line supplies its own leading spaces, or
                            // a CRLF ends the line.
                            if (psd19["geology_trlb"].ToString() == "e或I来≥0.85的粘性土")
                            {
                                sw.Write("3");
                            }
                            if (psd19["geology_trlb"].ToString() == "红粘土（含水比>0.8）")
                            {
                                sw.Write("4");
                            }
                            if (psd19["geology_trlb"].ToString() == "红粘土（含水比≤0.8）")
                            {
                                sw.Write("5");
                            }
                            if (psd19["geology_trlb"].ToString() == "大面积压实填土（粉土）")
                            {
                                sw.Write("6");
                            }
                            if (psd19["geology_trlb"].ToString() == "大面积压实填土（砂石）")
                            {
                                sw.Write("7");
                            }
                            if (psd19["geology_trlb"].ToString() == "粉土（粘粒含量≥10%）")
                            {
                                sw.Write("8");
                            }
                            if (psd19["geology_trlb"].ToString() == "粉土（粘粒含量<10%）")
                            {
                                sw.Write("9");
                            }
                            if (psd19["geology_trlb"].ToString() == "e或Il<0.85的粘性土")
                            {
                                sw.Write("10");
                            }
                            if (psd19["geology_trlb"].ToString() == "粉砂、细砂")
                            {
                                sw.Write("11");
                            }
                        }
                        // For the Gobi gravel variant, the first code comes from the foundation
                        // row rather than from geology_trlx: foundation_sstdzt 密实, 中密 and 稍密 map
                        // to 1–3. A fixed two-space separator follows whether or not a code was
                        // written.
                        if (jclx == "全掏挖基础(戈壁碎石土)")
                        {
                            if (psd1["foundation_sstdzt"].ToString() == "密实")
                            {
                                sw.Write("1");
                            }
                            if (psd1["foundation_sstdzt"].ToString() == "中密")
                            {
                                sw.Write("2");
                            }
                            if (psd1["foundation_sstdzt"].ToString() == "稍密")
                            {
                                sw.Write("3");
                            }
                            sw.Write("  ");
                            // This variant matches geology_trlb against its own eleven labels,
                            // worded differently from the general list above. The same stored
                            // value can therefore match in one list and not in the other. For
                            // example, 人工填土 gives code 2 above but matches none of the labels
                            // here.
                            if (psd19["geology_trlb"].ToString() == "淤泥和游泥质土")
                            {
                                sw.Write("1");
                            }
                            if (psd19["geology_trlb"].ToString() == "(人工填土)e或I不小于0.85的粘性土")
                            {
                                sw.Write("2");
                            }
                            if (psd19["geology_trlb"].ToString() == "红粘土)含水比aw>0 8")
                            {
                                sw.Write("3");
                            }
                            if (psd19["geology_trlb"].ToString() == "红粘土)含水比Qw<0 8")
                            {
                                sw.Write("4");
                            }
                            if (psd19["geology_trlb"].ToString() == "(大面积压实填土)压实系数大于0 95、粘粒含里P c>10%的粉土")
                            {
                                sw.Write("5");
                            }
                            if (psd19["geology_trlb"].ToString() == "(大面积压实填土)最大干密度大于2 1t/m3的级配砂石")
                            {
                                sw.Write("6");
                            }
                            if (psd19["geology_trlb"].ToString() == "(粉土)粘粒含里Pc>10%的粉土")
                            {
                                sw.Write("7");
                            }
                            if (psd19["geology_trlb"].ToString() == "(粉土)粘粒含里Pc<10x的粉土")
                            {
                                sw.Write("8");
                            }
                            if (psd19["geology_trlb"].ToString() == "e及II均小于0 85的粘性土")
                            {
                                sw.Write("9");
                            }
                            if (psd19["geology_trlb"].ToString() == "粉砂、细砂(不包括很湿与饱和的稍密状态)")
                            {
                                sw.Write("10");
                            }
                            if (psd19["geology_trlb"].ToString() == "中砂、粗砂、砾砂和碎石土")
                            {
                                sw.Write("11");
                            }
                        }
                        // The gravity type on rock codes two foundation fields. foundation_yslb
                        // 碎石, 软质岩石 and 硬质岩石 map to 1–3, each followed by two spaces, and
                        // foundation_ysfhcd's three labels map to 1–3 with no separator after
                        // them.
                        if (jclx == "岩石地面重力式基础")
                        {
                            if (psd1["foundation_yslb"].ToString() == "碎石")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (psd1["foundation_yslb"].ToString() == "软质岩石")
                            {
                                sw.Write("2");
                                sw.Write("  ");
                            }
                            if (psd1["foundation_yslb"].ToString() == "硬质岩石")
                            {
                                sw.Write("3");
                                sw.Write("  ");
                            }
                            // Example: 软质岩石 with 中等风化 writes "2  2" as the whole soil-code line
                            // for this type. No geology_trlx or geology_trlb value is used for it.
                            if (psd1["foundation_ysfhcd"].ToString() == "未风化和微风化")
                            {
                                sw.Write("1");
                            }
                            if (psd1["foundation_ysfhcd"].ToString() == "中等风化")
                            {
                                sw.Write("2");
                            }
                            if (psd1["foundation_ysfhcd"].ToString() == "强风化")
                            {
                                sw.Write("3");
                            }

                        }

                        // The four excavated types, including the Gobi variant, append
                        // geology_trkbtthdmxtcs to the code line after a two-space separator.
                        if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "全掏挖基础(戈壁碎石土)")
                        {
                            sw.Write("  ");
                            sw.Write(psd19["geology_trkbtthdmxtcs"].ToString());
                        }
                        // All twelve soil-based types, meaning every type except the five rock
                        // types, start a new line with geology_trczltzz and geology_trcs. They
                        // then open another indented line for the strata thicknesses.
                        if (jclx != "岩石嵌固基础" && jclx != "岩石嵌固高柱基础" && jclx != "掏挖型岩石嵌固基础" && jclx != "岩石直锚基础" && jclx != "承台式岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd19["geology_trczltzz"].ToString());
                            sw.Write("  ");
                            sw.Write(psd19["geology_trcs"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                        }
                        // geological_trcs_line holds up to five strata, each with a thickness in
                        // geology_tchdN and a second value in geology_trrzN. It is queried for
                        // every type in this family, but only the soil-based types read it, inside
                        // the next test.
                        OleDbConnection str190 = new OleDbConnection(Public.str);
                        OleDbCommand aso190 = new OleDbCommand("Select * from geological_trcs_line where geology_no= ? and transmission_no=?", str190);
                        aso190.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        aso190.Parameters.AddWithValue("?", textBox1.Text);
                        str190.Open();
                        OleDbDataReader psd190 = aso190.ExecuteReader();
                        // The same five-way type test appears several times below. It is repeated
                        // rather than nested because each block writes a different part of the
                        // GEOL lines.
                        if (jclx != "岩石嵌固基础" && jclx != "岩石嵌固高柱基础" && jclx != "掏挖型岩石嵌固基础" && jclx != "岩石直锚基础" && jclx != "承台式岩石直锚基础")
                        {
                            if (psd190.Read())
                            {
                                // Empty fields are skipped entirely, so a geology with three
                                // strata writes three thicknesses. Every value except the fifth is
                                // followed by two spaces. Example: tchd1 1.2, tchd2 3.0 and the
                                // rest empty give "1.2  3.0  ".
                                if (psd190["geology_tchd1"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_tchd1"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_tchd2"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_tchd2"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_tchd3"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_tchd3"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_tchd4"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_tchd4"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_tchd5"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_tchd5"].ToString());
                                }
                                // The line of geology_trrz values starts here. Its positions line
                                // up with the thickness line only when the same strata numbers are
                                // filled in both sets of columns.
                                sw.Write("\r\n");
                                sw.Write("  ");
                                // geology_trrz1 to geology_trrz5 follow the same skip-if-empty
                                // rule. A stratum with a thickness but an empty second value
                                // writes one value fewer here than on the thickness line.
                                if (psd190["geology_trrz1"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_trrz1"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_trrz2"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_trrz2"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_trrz3"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_trrz3"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_trrz4"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_trrz4"].ToString());
                                    sw.Write("  ");
                                }
                                if (psd190["geology_trrz5"].ToString() != "")
                                {
                                    sw.Write(psd190["geology_trrz5"].ToString());
                                }
                            }
                            // If no strata row exists, the thickness line stays empty and the
                            // geology_trrz line is never started. So a single empty indented line
                            // stands where the two strata lines would be, and the water line still
                            // follows.
                            psd190.Close();
                            str190.Close();
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The three excavated types without the Gobi suffix write three zeros.
                            // The Gobi variant and the step, plate and gravity types write 0, then
                            // geology_dxs and geology_rwxwc.
                            if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                            }
                            else
                            {
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(psd19["geology_dxs"].ToString());
                                sw.Write("  ");
                                sw.Write(psd19["geology_rwxwc"].ToString());
                            }
                            sw.Write("\r\n");
                        }
                        // This line starts with two spaces after the break above. The step, 板式 and
                        // gravity types put "0  0" on it, and the next block decides what the
                        // excavated types write.
                        if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "岩石地面重力式基础" || jclx == "板式直柱斜坡底板基础")
                        {
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                        }
                        // The four excavated types write geology_trnjl, geology_trnmzj and
                        // geology_trdjxs, then foundation_rdts from the foundation row, and close
                        // with a fixed 0. This is the only place in GEOL that mixes the geology
                        // row and the foundation row on one line.
                        if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "全掏挖基础(戈壁碎石土)")
                        {
                            sw.Write("  ");
                            sw.Write(psd19["geology_trnjl"].ToString());
                            sw.Write("  ");
                            sw.Write(psd19["geology_trnmzj"].ToString());
                            sw.Write("  ");
                            sw.Write(psd19["geology_trdjxs"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_rdts"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                        }
                        // Two more soil lines close GEOL: geology_trfzd, geology_trgsw and
                        // geology_trdsw, then geology_trxwcsd, geology_trylkzj and
                        // geology_trxwcjbrxczl. Each line ends with two spaces before its CRLF.
                        // The three plain excavated types write zeros in both lines instead.
                        if (jclx != "岩石嵌固基础" && jclx != "岩石嵌固高柱基础" && jclx != "掏挖型岩石嵌固基础" && jclx != "岩石直锚基础" && jclx != "承台式岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础")
                            {
                                sw.Write("0"); sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0");
                            }
                            else
                            {
                                sw.Write(psd19["geology_trfzd"].ToString());
                                sw.Write("  ");
                                sw.Write(psd19["geology_trgsw"].ToString());
                                sw.Write("  ");
                                sw.Write(psd19["geology_trdsw"].ToString());
                            }
                            sw.Write("  ");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The last soil line follows the same rule: zeros for the three plain
                            // excavated types, and three geology values for every other soil-based
                            // type, the Gobi variant included.
                            if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础")
                            {
                                sw.Write("0"); sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0");
                            }
                            else
                            {
                                sw.Write(psd19["geology_trxwcsd"].ToString());
                                sw.Write("  ");
                                sw.Write(psd19["geology_trylkzj"].ToString());
                                sw.Write("  ");
                                sw.Write(psd19["geology_trxwcjbrxczl"].ToString());
                            }
                            sw.Write("  ");
                            sw.Write("\r\n");
                        }
                    }
                    // The rock types skip all the soil lines and write one line of four values:
                    // geology_gjysjhxtsjnjqd, geology_ysysjhxtsjnjqd, geology_ysdajxjqqd and
                    // geology_ysczl. This block sits outside the Read test, so a geology row must
                    // have been read for these accesses to succeed.
                    if (jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础" || jclx == "掏挖型岩石嵌固基础" || jclx == "岩石直锚基础" || jclx == "承台式岩石直锚基础")
                    {
                        sw.Write(psd19["geology_gjysjhxtsjnjqd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd19["geology_ysysjhxtsjnjqd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd19["geology_ysdajxjqqd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd19["geology_ysczl"].ToString());
                        sw.Write("\r\n");
                    }
                    // GEOL ends here and the geology reader and its connection are released. The
                    // foundation and tower readers stay open for the sections that follow.
                    psd19.Close();
                    str19.Close();
                    // DESI opens with the tower classification code, then the concrete grade from
                    // foundation_lntqddj, then type-specific reinforcement fields on the following
                    // lines.
                    sw.Write("DESI");
                    sw.Write("\r\n");
                    sw.Write("  ");
                    // An empty tower_classify shows a message asking for the tower data and
                    // returns at once, so nothing after this point is written for the file. This
                    // access also needs the tower row from LOAD to have been read.
                    if (psd1qwe["tower_classify"].ToString() == "")
                    {
                        MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                        return;
                    }
                    // The three classification labels write 1, 2 or 3, each followed by a
                    // separator. A non-empty label outside these three writes nothing, and the
                    // concrete grade then follows straight after the indent.
                    if (psd1qwe["tower_classify"].ToString() == "悬垂型")
                    {
                        sw.Write("1");
                        sw.Write("  ");
                    }
                    if (psd1qwe["tower_classify"].ToString() == "耐张(0°)转角及悬垂转角型")
                    {
                        sw.Write("2");
                        sw.Write("  ");
                    }
                    if (psd1qwe["tower_classify"].ToString() == "耐张转角、终端、大跨越型")
                    {
                        sw.Write("3");
                        sw.Write("  ");
                    }

                    // Example: a 全掏挖基础 of grade C30 on a 悬垂型 tower gives the line "  1  C30  0".
                    // The step, 板式 and gravity types write no third value, and 承台式岩石直锚基础 writes 2
                    // there.
                    sw.Write(psd1["foundation_lntqddj"].ToString());
                    // The eight excavated and uncapped rock types close this line with a fixed 0.
                    // Only 承台式岩石直锚基础 gets the fixed 2 in the next test.
                    if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "全掏挖基础(戈壁碎石土)" || jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础" || jclx == "掏挖型岩石嵌固基础" || jclx == "岩石直锚基础")
                    {
                        sw.Write("  ");
                        sw.Write("0");
                    }
                    if (jclx == "承台式岩石直锚基础")
                    {
                        sw.Write("  ");
                        sw.Write("2");
                    }
                    // Every type except the four uncapped rock types (so 承台式岩石直锚基础 is included)
                    // gets a new line that starts with foundation_zzzjgg followed by two spaces.
                    if (jclx != "岩石嵌固基础" && jclx != "岩石嵌固高柱基础" && jclx != "掏挖型岩石嵌固基础" && jclx != "岩石直锚基础")
                    {


                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzzjgg"].ToString());
                        sw.Write("  ");
                    }
                    // 台阶式基础 and the gravity type fill the rest of this line with "0  0". The 板式
                    // types and 承台式岩石直锚基础 write foundation_tjzjgg and foundation_dbzjgg. The
                    // excavated types leave the line holding only foundation_zzzjgg and a trailing
                    // separator.
                    if (jclx == "台阶式基础" || jclx == "岩石地面重力式基础" )
                    {
                        sw.Write("0");
                        sw.Write("  ");
                        sw.Write("0");
                    }
                    // This list adds 板式直柱斜坡底板基础 and 承台式岩石直锚基础 to the 板式 types. The line ends
                    // without a separator after foundation_dbzjgg, because the next block starts
                    // with a CRLF.
                    if (jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "承台式岩石直锚基础" || jclx == "板式直柱斜坡底板基础")
                    {
                        sw.Write(psd1["foundation_tjzjgg"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbzjgg"].ToString());
                    }
                    // A second line repeats the pattern with foundation_zzzjzj, foundation_tjzjzj
                    // and foundation_dbzjzj. The same type lists pick the same columns, so this
                    // line lines up column for column with the one above.
                    if (jclx != "岩石嵌固基础"  && jclx != "岩石嵌固高柱基础" && jclx != "掏挖型岩石嵌固基础" && jclx != "岩石直锚基础")
                    {
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzzjzj"].ToString());
                        sw.Write("  ");
                    }

                    if (jclx == "台阶式基础" || jclx == "岩石地面重力式基础" )
                    {
                        sw.Write("0");
                        sw.Write("  ");
                        sw.Write("0");
                    }
                    if (jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础"  || jclx == "承台式岩石直锚基础" || jclx == "板式直柱斜坡底板基础")
                    {
                        sw.Write(psd1["foundation_tjzjzj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbzjzj"].ToString());
                    }
                    // The uncapped rock types do not get those two lines. Instead, 岩石嵌固高柱基础,
                    // 掏挖型岩石嵌固基础 and 岩石直锚基础 each write one line of their own, and 岩石嵌固基础 writes
                    // nothing here.
                    if (jclx == "岩石嵌固高柱基础")
                    {
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzzjgg"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzzjzj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_blc"].ToString());
                    }

                    // 掏挖型岩石嵌固基础 writes the same two columns as the high-column type but without
                    // foundation_blc.
                    if (jclx == "掏挖型岩石嵌固基础")
                    {
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzzjgg"].ToString()); sw.Write("  ");
                        sw.Write(psd1["foundation_zzzjzj"].ToString());
                    }
                    // 岩石直锚基础 starts its line with a fixed 2, followed by foundation_mkzj,
                    // foundation_mksd and foundation_mjjkdjl.
                    if (jclx == "岩石直锚基础")
                    {
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write("2"); sw.Write("  ");
                        sw.Write(psd1["foundation_mkzj"].ToString()); sw.Write("  ");
                        sw.Write(psd1["foundation_mksd"].ToString()); sw.Write("  ");
                        sw.Write(psd1["foundation_mjjkdjl"].ToString());
                    }
                    // This line is foundation_cltjjcsl and two spaces, followed by one value that
                    // depends on the type. The four uncapped rock types get a fixed 45, 承台式岩石直锚基础
                    // gets foundation_zzbhc, and every other type gets foundation_blc.
                    sw.Write("\r\n");
                    sw.Write("  ");
                    sw.Write(psd1["foundation_cltjjcsl"].ToString());
                    sw.Write("  ");
                    if (jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础" || jclx == "掏挖型岩石嵌固基础" || jclx == "岩石直锚基础")
                    {
                        sw.Write("45");
                    }
                    if (jclx == "承台式岩石直锚基础")
                    {
                        sw.Write(psd1["foundation_zzbhc"].ToString());
                    }
                    if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "岩石地面重力式基础" || jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "全掏挖基础(戈壁碎石土)" || jclx == "板式直柱斜坡底板基础")
                    {
                        sw.Write(psd1["foundation_blc"].ToString());
                    }
                    // 承台式岩石直锚基础 extends the same line with foundation_ctbhc and foundation_mjbhc,
                    // so its line has four values where the other types have two.
                    if (jclx == "承台式岩石直锚基础")
                    {
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ctbhc"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_mjbhc"].ToString());
                    }
                    // foundation_xljczxgk is written twice on its own line, so both columns always
                    // carry the same value. SIZE follows on the next line.
                    sw.Write("\r\n");
                    sw.Write("  ");
                    sw.Write(psd1["foundation_xljczxgk"].ToString());
                    sw.Write("  ");
                    sw.Write(psd1["foundation_xljczxgk"].ToString());
                    sw.Write("\r\n");
                    // SIZE opens with a line of foundation_zzkd, foundation_zzgd, foundation_zzlt
                    // and a count for the soil-based types. The rock types skip that line, and
                    // their own size lines start at the indent written here.
                    sw.Write("SIZE");
                    sw.Write("\r\n");
                    sw.Write("  ");
                    // This is the same five-way rock test used in GEOL. Here it chooses between
                    // the shared column line and the rock-specific lines further down.
                    if (jclx != "岩石嵌固基础" && jclx != "岩石嵌固高柱基础" && jclx != "掏挖型岩石嵌固基础" && jclx != "岩石直锚基础" && jclx != "承台式岩石直锚基础")
                    {
                        sw.Write(psd1["foundation_zzkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzgd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzlt"].ToString());
                        sw.Write("  ");
                        // The count is foundation_tjsl for the step, 板式 and gravity types, a fixed
                        // 2 for 板式直柱斜坡底板基础 and a fixed 1 for the excavated types. It ends the line
                        // with no trailing separator.
                        if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "岩石地面重力式基础")
                        {
                            sw.Write(psd1["foundation_tjsl"].ToString());
                        }
                        if (jclx == "板式直柱斜坡底板基础")
                        {
                            sw.Write("2");
                        }
                        if (jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础" || jclx == "全掏挖基础(戈壁碎石土)" )
                        {
                            sw.Write("1");
                        }
                        sw.Write("\r\n");
                        sw.Write("  ");
                    }
                    // 板式直柱斜坡底板基础 adds two lines: foundation_dbsk and foundation_dbxk, then
                    // foundation_dbpg and foundation_dbdg. The CRLF that ends the second line
                    // comes from the end of SIZE.
                    if (jclx == "板式直柱斜坡底板基础")
                    {
                        sw.Write(psd1["foundation_dbsk"].ToString()); sw.Write("  ");
                        sw.Write(psd1["foundation_dbxk"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbpg"].ToString()); sw.Write("  ");
                        sw.Write(psd1["foundation_dbdg"].ToString());
                    }
                    // foundation_tjcc is looked up by towermessage_no and jclx together, so the
                    // step dimensions stored for one type are never used for another. The query
                    // runs for every type, but only the next test reads it.
                    OleDbConnection str191 = new OleDbConnection(Public.str);
                    OleDbCommand aso191 = new OleDbCommand("Select distinct * from foundation_tjcc where towermessage_no= ? and foundation_jclx=?", str191);
                    aso191.Parameters.AddWithValue("?", Public.text12 ?? "");
                    aso191.Parameters.AddWithValue("?", jclx);
                    str191.Open();
                    OleDbDataReader psd191 = aso191.ExecuteReader();
                    // Seven types read the step rows: the step type, the gravity type and the 板式
                    // types apart from 板式直柱斜坡底板基础, which wrote its own two lines above.
                    if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式斜柱地栓式基础" || jclx == "岩石地面重力式基础")
                    {
                        // Up to eight widths (foundation_tjkd1 to 8) are written, then up to eight
                        // heights (foundation_tjgd1 to 8) on the next line, with empty fields
                        // skipped. A three-step foundation writes three of each. Example: widths
                        // 3000, 2200 and 1400 give "3000  2200  1400  ".
                        if (psd191.Read())
                        {
                            if (psd191["foundation_tjkd1"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd2"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd3"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd4"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd5"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd6"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd7"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjkd8"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjkd8"].ToString());
                            }
                            // The heights line starts whether or not any widths were filled. With
                            // no tjcc row neither line is written, and SIZE ends on the indented
                            // line already open.
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (psd191["foundation_tjgd1"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd2"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd3"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd4"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd5"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd6"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd7"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd191["foundation_tjgd8"].ToString() != "")
                            {
                                sw.Write(psd191["foundation_tjgd8"].ToString());
                            }
                        }
                        // The step-row reader and its connection are closed only inside this test,
                        // after the seven step types have used them.
                        psd191.Close();
                        str191.Close();

                    }
                    // 全掏挖基础 and its Gobi variant write "0  0" and end the line. They then write
                    // foundation_kdkd, foundation_kdgd and foundation_dbyzgd with a trailing
                    // separator, and the CRLF at the end of SIZE closes that line.
                    if (jclx == "全掏挖基础" || jclx == "全掏挖基础(戈壁碎石土)")
                    {
                        sw.Write("0");
                        sw.Write("  ");
                        sw.Write("0"); sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_kdkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_kdgd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbyzgd"].ToString());
                        sw.Write("  ");
                    }


                    // The two half-excavated types write foundation_dbsyzzj and foundation_dbsyzgd
                    // where the full-excavated types write two zeros. The next line then holds the
                    // same three values as for the full-excavated types.
                    if (jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础")
                    {
                        sw.Write(psd1["foundation_dbsyzzj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbsyzgd"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_kdkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_kdgd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbyzgd"].ToString());
                        sw.Write("  ");
                    }
                    // The two sunk types add a line of five values from the foundation row:
                    // foundation_jcttwz A–D as 1–4, foundation_spfxyxlfx 平行 as 0 and 垂直 as 90, and
                    // foundation_zzqxfxyspfx 相反 as -1 and 相同 as 1, then foundation_jcszspdjsqj and
                    // foundation_jcdbybzjl. Example: B, 垂直, 相同, 10 and 500 give "2  90  1  10  500
                    // ".
                    if (jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础")
                    {
                        sw.Write("\r\n");
                        sw.Write("  ");
                        if (psd1["foundation_jcttwz"].ToString() == "A")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        if (psd1["foundation_jcttwz"].ToString() == "B")
                        {
                            sw.Write("2");
                            sw.Write("  ");
                        }
                        if (psd1["foundation_jcttwz"].ToString() == "C")
                        {
                            sw.Write("3");
                            sw.Write("  ");
                        }
                        if (psd1["foundation_jcttwz"].ToString() == "D")
                        {
                            sw.Write("4");
                            sw.Write("  ");
                        }
                        // Each coded value carries its own trailing separator, so an unmatched
                        // label simply drops out and the values after it shift one place left on
                        // the line.
                        if (psd1["foundation_spfxyxlfx"].ToString() == "平行")
                        {
                            sw.Write("0");
                            sw.Write("  ");
                        }
                        if (psd1["foundation_spfxyxlfx"].ToString() == "垂直")
                        {
                            sw.Write("90");
                            sw.Write("  ");
                        }
                        // The sign written here is -1 for 相反 and 1 for 相同. Any other text writes
                        // nothing.
                        if (psd1["foundation_zzqxfxyspfx"].ToString() == "相反")
                        {
                            sw.Write("-1");
                            sw.Write("  ");
                        }
                        if (psd1["foundation_zzqxfxyspfx"].ToString() == "相同")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        // The last two values are copied as stored text, each followed by two
                        // spaces. The CRLF at the end of SIZE closes the line.
                        sw.Write(psd1["foundation_jcszspdjsqj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jcdbybzjl"].ToString());
                        sw.Write("  ");
                    }
                    // 岩石嵌固基础 and 岩石嵌固高柱基础 write foundation_jdzj and foundation_jdzj1, then
                    // foundation_jclt and foundation_jcsm on the next line. These start at the
                    // indent SIZE opened, because the rock types skipped the first SIZE line.
                    if (jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础")
                    {
                        sw.Write(psd1["foundation_jdzj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jdzj1"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jclt"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jcsm"].ToString());
                    }
                    // 掏挖型岩石嵌固基础 writes three lines. The first is the foundation_zzkd,
                    // foundation_zzgd and foundation_zzlt trio that the soil types use, the second
                    // is foundation_rdts with a fixed 0, and the third is foundation_kdkd,
                    // foundation_kdgd and foundation_dbyzgd.
                    if (jclx == "掏挖型岩石嵌固基础")
                    {
                        sw.Write(psd1["foundation_zzkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzgd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzlt"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_rdts"].ToString());
                        sw.Write("  ");
                        sw.Write("0");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_kdkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_kdgd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_dbyzgd"].ToString());
                    }
                    // 岩石直锚基础 writes foundation_ffhckd, foundation_ffhchd and foundation_ffhcsg,
                    // then a line of two zeros.
                    if (jclx == "岩石直锚基础")
                    {
                        sw.Write(psd1["foundation_ffhckd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ffhchd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ffhcsg"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write("0");
                        sw.Write("  ");
                        sw.Write("0");
                    }
                    // 承台式岩石直锚基础 writes three lines. The first is the column trio plus
                    // foundation_zzpy, the second is foundation_mksl, foundation_mkzj,
                    // foundation_mkjj and foundation_mksd, and the third is the cap line.
                    if (jclx == "承台式岩石直锚基础")
                    {
                        sw.Write(psd1["foundation_zzkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzgd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzlt"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzpy"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_mksl"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_mkzj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_mkjj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_mksd"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The cap line repeats foundation_ctkd in both of its first two positions,
                        // followed by foundation_ctgd.
                        sw.Write(psd1["foundation_ctkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ctkd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ctgd"].ToString());
                    }
                    // This CRLF closes SIZE for every type. What follows is either a BOLT section
                    // or an XCJG section: the two type lists below do not overlap, and together
                    // they cover all seventeen labels of this family.
                    sw.Write("\r\n");
                    // Fourteen types get BOLT. The three slanted-column types 板式斜柱基础, 板式斜柱下沉式基础
                    // and 半掏挖斜柱基础 are left out here and take the XCJG section instead.
                    if (jclx == "台阶式基础" || jclx == "板式直柱基础" || jclx == "板式直柱下沉式基础"   || jclx == "板式斜柱地栓式基础" || jclx == "岩石地面重力式基础" ||  jclx == "全掏挖基础" || jclx == "半掏挖直柱基础" || jclx == "全掏挖基础(戈壁碎石土)" || jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础" || jclx == "掏挖型岩石嵌固基础" || jclx == "岩石直锚基础" || jclx == "承台式岩石直锚基础" || jclx == "板式直柱斜坡底板基础")
                    {
                        sw.Write("BOLT");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // BOLT reads the tower row kept open since LOAD. tower_djlszl goes on a
                        // line by itself, then tower_djlssl, tower_djlszj and tower_dilsjj go on
                        // the next line, ahead of the form code.
                        sw.Write(psd1qwe["tower_djlszl"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1qwe["tower_djlssl"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1qwe["tower_djlszj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1qwe["tower_dilsjj"].ToString());
                        sw.Write("  ");
                        // tower_djlsxs maps to B1, B2, B21, B3, B31, B4 or B5, and the 加长 variants
                        // of J型 and 棘爪型 add a trailing 1 to their code. An unknown form writes no
                        // code, so the line ends in two spaces.
                        if (psd1qwe["tower_djlsxs"].ToString() == "L型")
                        {
                            sw.Write("B1");
                        }
                        if (psd1qwe["tower_djlsxs"].ToString() == "J型(普通)")
                        {
                            sw.Write("B2");
                        }
                        if (psd1qwe["tower_djlsxs"].ToString() == "J型(加长)")
                        {
                            sw.Write("B21");
                        }
                        if (psd1qwe["tower_djlsxs"].ToString() == "棘爪型(普通)")
                        {
                            sw.Write("B3");
                        }
                        if (psd1qwe["tower_djlsxs"].ToString() == "棘爪型(加长)")
                        {
                            sw.Write("B31");
                        }
                        if (psd1qwe["tower_djlsxs"].ToString() == "T型")
                        {
                            sw.Write("B4");
                        }
                        if (psd1qwe["tower_djlsxs"].ToString() == "双头螺帽型")
                        {
                            sw.Write("B5");
                        }
                        sw.Write("\r\n");
                    }
                    // 板式斜柱地栓式基础 gets BOLT and then one more line with foundation_ttzmpd and
                    // foundation_ttcmpd. The XCJG section below writes the same pair for the
                    // slanted types.
                    if (jclx == "板式斜柱地栓式基础")
                    {
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttzmpd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttcmpd"].ToString());
                        sw.Write("\r\n");

                    }
                    // The three slanted-column types write XCJG instead of BOLT: six lines of
                    // foundation fields. Fixed 1s are inserted as the third value of the first
                    // line and the first value of the last line.
                    if (jclx == "板式斜柱基础" || jclx == "板式斜柱下沉式基础" || jclx == "半掏挖斜柱基础")
                    {
                        sw.Write("XCJG");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // First XCJG line: foundation_jggz, foundation_msdj, the fixed 1 and
                        // foundation_mszj.
                        sw.Write(psd1["foundation_jggz"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_msdj"].ToString());
                        sw.Write("  ");
                        sw.Write("1");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_mszj"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // Second and third lines: foundation_jgzk, foundation_jgzh,
                        // foundation_jgzx and foundation_jgmj, then foundation_zj, foundation_pl,
                        // foundation_sl and foundation_jgsc, four values each.
                        sw.Write(psd1["foundation_jgzk"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jgzh"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jgzx"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jgmj"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_pl"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_sl"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jgsc"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The fourth line is the same foundation_ttzmpd and foundation_ttcmpd pair
                        // that 板式斜柱地栓式基础 writes after its BOLT section.
                        sw.Write(psd1["foundation_ttzmpd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttcmpd"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The fifth line holds five values: foundation_ttskkzmk,
                        // foundation_ttskkcmk, foundation_ttg, foundation_ttzmgk and
                        // foundation_ttcmgk.
                        sw.Write(psd1["foundation_ttskkzmk"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttskkcmk"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttg"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttzmgk"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttcmgk"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The last line is a fixed 1 followed by foundation_ttzczx and
                        // foundation_ttzchd. Its CRLF leaves DRAW to start on a new line.
                        sw.Write("1");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttzczx"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_ttzchd"].ToString());
                        sw.Write("\r\n");

                    }
                    // DRAW starts with foundation_zjjd and foundation_jcgksl on one line. The
                    // three lines that follow come from foundation_jcgkcc, whose columns carry the
                    // prefix foundationg_.
                    sw.Write("DRAW");
                    sw.Write("\r\n");
                    sw.Write("  ");
                    sw.Write(psd1["foundation_zjjd"].ToString());
                    sw.Write("  ");
                    sw.Write(psd1["foundation_jcgksl"].ToString());
                    sw.Write("\r\n");
                    sw.Write("  ");
                    OleDbConnection str192 = new OleDbConnection(Public.str);
                    // foundation_jcgkcc is keyed by towermessage_no and the foundationg_jclx
                    // column, so each type keeps its own drawing dimensions. With no row, the
                    // three lines collapse into one empty indented line before the closing CRLF.
                    OleDbCommand aso192 = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx=?", str192);
                    aso192.Parameters.AddWithValue("?", Public.text12 ?? "");
                    aso192.Parameters.AddWithValue("?", jclx);
                    str192.Open();
                    OleDbDataReader psd192 = aso192.ExecuteReader();
                    // Only the first matching row is used, which also makes the distinct in the
                    // query irrelevant to the output once one row exists.
                    if (psd192.Read())
                    {
                        // Each line lists up to ten values and skips empty ones: foundationg_hcg1
                        // to 10 here, then foundationg_zmgk1 to 10, then foundationg_cmgk1 to 10.
                        // The tenth value has no trailing separator.
                        if (psd192["foundationg_hcg1"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg1"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg2"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg2"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg3"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg3"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg4"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg4"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg5"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg5"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg6"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg6"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg7"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg7"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg8"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg8"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg9"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg9"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_hcg10"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_hcg10"].ToString());
                        }
                        // The zmgk line starts whether or not any hcg values were written, so the
                        // three lines keep their order even when one of them is empty.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        if (psd192["foundationg_zmgk1"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk1"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk2"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk2"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk3"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk3"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk4"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk4"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk5"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk5"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk6"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk6"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk7"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk7"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk8"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk8"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk9"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk9"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_zmgk10"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_zmgk10"].ToString());
                        }
                        // The cmgk line is the last of DRAW, and the CRLF after the reader is
                        // closed ends it.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        if (psd192["foundationg_cmgk1"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk1"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk2"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk2"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk3"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk3"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk4"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk4"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk5"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk5"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk6"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk6"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk7"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk7"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk8"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk8"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk9"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk9"].ToString());
                            sw.Write("  ");
                        }
                        if (psd192["foundationg_cmgk10"].ToString() != "")
                        {
                            sw.Write(psd192["foundationg_cmgk10"].ToString());
                        }
                    }
                    // The drawing reader is closed in every case, whether or not a row was read,
                    // before the OPTI block is written.
                    psd192.Close();
                    str192.Close();
                    sw.Write("\r\n");
                    // 岩石直锚基础 gets no OPTI header, and none of the range branches below matches it,
                    // so its file goes from DRAW straight to END. Every other type in this family
                    // gets the OPTI header, even when no range row exists.
                    if (jclx != "岩石直锚基础")
                    {
                        sw.WriteLine("OPTI");
                    }

                    // The yhfw row holds min and max pairs. Its four keys are the tower, line,
                    // foundation and geology numbers: type "0" takes three of them from the grid's
                    // current row, type "1" takes them from the old_* arguments, and textBox1.Text
                    // is the line key either way.
                    OleDbConnection str19xcv1 = new OleDbConnection(Public.str);
                    string aso19xcv1 = "";
                    string[] yhfwKeys = null;
                    // The two cases use the same SQL text and differ only in where the four key
                    // values come from.
                    if (type == "0")
                    {
                        aso19xcv1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        yhfwKeys = new string[] { dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() };
                    }
                    if (type == "1")
                    {
                        aso19xcv1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                        yhfwKeys = new string[] { old_pole_no, textBox1.Text, old_foundation_no, old_geology_no };
                    }
                    OleDbCommand aso19sd1 = new OleDbCommand(aso19xcv1, str19xcv1);
                    // Keys are added in array order, matching the four ? placeholders, and a null
                    // key becomes an empty string. If type is neither "0" nor "1", no parameters
                    // are added and the command text stays empty.
                    if (yhfwKeys != null)
                    {
                        foreach (string yhfwKey in yhfwKeys)
                        {
                            aso19sd1.Parameters.AddWithValue("?", yhfwKey ?? "");
                        }
                    }
                    str19xcv1.Open();
                    OleDbDataReader psd19xcv2 = aso19sd1.ExecuteReader();
                    // Range lines are written with WriteLine and, unlike the data lines of the
                    // other sections, start without the two-space indent. With no yhfw row, OPTI
                    // is followed directly by END.
                    if (psd19xcv2.Read())
                    {
                        // 全掏挖基础 writes five lines with a fixed "0   0" as the second. Its Gobi
                        // variant is not listed in any branch here, so it gets the OPTI header but
                        // no range lines.
                        if (jclx == "全掏挖基础")
                        {
                            sw.WriteLine(psd19xcv2["twytgdmin"].ToString() + "  " + psd19xcv2["twytgdmax"].ToString());
                            // This fixed line takes the place that the half-excavated types fill
                            // with their twytgd pair.
                            sw.WriteLine("0   0");
                            sw.WriteLine(psd19xcv2["twzzkdmin"].ToString() + "  " + psd19xcv2["twzzkdmax"].ToString());
                            sw.WriteLine(psd19xcv2["twjcsmmin"].ToString() + "  " + psd19xcv2["twjcsmmax"].ToString());
                            sw.WriteLine(psd19xcv2["twjdzkjmin"].ToString() + "  " + psd19xcv2["twjdzkjmax"].ToString());
                        }
                        else if (jclx == "半掏挖直柱基础" || jclx == "半掏挖斜柱基础")
                        {
                            // The half-excavated types put the twyzgd pair first and the twytgd
                            // pair second, where 全掏挖基础 has its twytgd pair and "0   0". The last
                            // three lines are the same for both.
                            sw.WriteLine(psd19xcv2["twyzgdmin"].ToString() + "  " + psd19xcv2["twyzgdmax"].ToString());
                            sw.WriteLine(psd19xcv2["twytgdmin"].ToString() + "  " + psd19xcv2["twytgdmax"].ToString());
                            sw.WriteLine(psd19xcv2["twzzkdmin"].ToString() + "  " + psd19xcv2["twzzkdmax"].ToString());
                            sw.WriteLine(psd19xcv2["twjcsmmin"].ToString() + "  " + psd19xcv2["twjcsmmax"].ToString());
                            sw.WriteLine(psd19xcv2["twjdzkjmin"].ToString() + "  " + psd19xcv2["twjdzkjmax"].ToString());
                        }
                        else if (jclx == "台阶式基础" || jclx == "台阶式基础(钢管杆)" || jclx == "板式直柱基础" || jclx == "板式直柱基础(钢管杆)" || jclx == "板式斜柱基础" || jclx == "板式斜柱地栓式基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式直柱斜坡底板基础")
                        {
                            // When BL.jctypedat is "109", the step and plate types write two fixed
                            // range lines instead of reading yhfw columns. BL.jctypedat is set
                            // outside this method and is not derived from jclx here.
                            if (BL.jctypedat == "109")
                            {
                                sw.WriteLine(" 500  1500");
                                sw.WriteLine(" 1400  4000");
                            }
                            else
                            {
                                // 台阶式基础 writes its dkwtjmsmin value with a fixed 0 as the second
                                // number. The 板式 types write the dkwxtjmsmin column in both places
                                // of the pair. Example: dkwtjmsmin 800 gives "800  0".
                                if (jclx == "台阶式基础" || jclx == "台阶式基础(钢管杆)")
                                {
                                    sw.WriteLine(psd19xcv2["ttjc_dkwtjmsmin"].ToString() + "  0");
                                }
                                else if (jclx == "板式直柱基础" || jclx == "板式斜柱基础" || jclx == "板式直柱基础(钢管杆)" || jclx == "板式斜柱地栓式基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式直柱斜坡底板基础")
                                {
                                    sw.WriteLine(psd19xcv2["ttjc_dkwxtjmsmin"].ToString() + "  " + psd19xcv2["ttjc_dkwxtjmsmin"].ToString());
                                }
                                // On the second line, 台阶式基础 pairs dkwzxctjgdmin with a fixed 300,
                                // while the 板式 types use the dkwdbgd min and max columns.
                                if (jclx == "台阶式基础" || jclx == "台阶式基础(钢管杆)")
                                {
                                    sw.WriteLine(psd19xcv2["ttjc_dkwzxctjgdmin"].ToString() + "  300");
                                }
                                else if (jclx == "板式直柱基础" || jclx == "板式直柱基础(钢管杆)" || jclx == "板式斜柱基础" || jclx == "板式斜柱地栓式基础" || jclx == "板式直柱下沉式基础" || jclx == "板式斜柱下沉式基础" || jclx == "板式直柱斜坡底板基础")
                                {
                                    sw.WriteLine(psd19xcv2["ttjc_dkwdbgdmin"].ToString() + "  " + psd19xcv2["ttjc_dkwdbgdmax"].ToString());
                                }
                                // The last three pairs, dkwzk, dkwdbk and dkwms, are written for
                                // all the step and plate types, so these types get five range
                                // lines in total.
                                sw.WriteLine(psd19xcv2["ttjc_dkwzkmin"].ToString() + "  " + psd19xcv2["ttjc_dkwzkmax"].ToString());
                                sw.WriteLine(psd19xcv2["ttjc_dkwdbkmin"].ToString() + "  " + psd19xcv2["ttjc_dkwdbkmax"].ToString());
                                sw.WriteLine(psd19xcv2["ttjc_dkwmsmin"].ToString() + "  " + psd19xcv2["ttjc_dkwmsmax"].ToString());
                            }
                        }
                        else if (jclx == "岩石嵌固基础" || jclx == "岩石嵌固高柱基础" || jclx == "掏挖型岩石嵌固基础" || jclx == "承台式岩石直锚基础")
                        {
                            if (jclx == "掏挖型岩石嵌固基础")
                            {
                                sw.WriteLine(psd19xcv2["qtwytgdmin"].ToString() + "  " + psd19xcv2["qtwytgdmax"].ToString());
                                sw.WriteLine(psd19xcv2["qtwzkmin"].ToString() + "  " + psd19xcv2["qtwzkmax"].ToString());
                                sw.WriteLine(psd19xcv2["qtwmsmin"].ToString() + "  " + psd19xcv2["qtwmsmax"].ToString());
                            }
                            else if (jclx == "承台式岩石直锚基础")
                            {
                                // The 305ctg column names start with digits, but they are written
                                // into the reader lookup as plain strings, so no quoting is
                                // needed.
                                sw.WriteLine(psd19xcv2["mksdmin"].ToString() + "  " + psd19xcv2["mksdmax"].ToString());
                                sw.WriteLine(psd19xcv2["305ctgmin"].ToString() + "  " + psd19xcv2["305ctgmax"].ToString());
                            }
                            else
                            {
                                // 岩石嵌固基础 and 岩石嵌固高柱基础 share these three ysjc pairs; their size
                                // lines in SIZE were also shared.
                                sw.WriteLine(psd19xcv2["ysjcjdzjmin"].ToString() + "  " + psd19xcv2["ysjcjdzjmax"].ToString());
                                sw.WriteLine(psd19xcv2["ysjcjdizjmin"].ToString() + "  " + psd19xcv2["ysjcjdizjmax"].ToString());
                                sw.WriteLine(psd19xcv2["ysjcmsmin"].ToString() + "  " + psd19xcv2["ysjcmsmax"].ToString());
                            }
                        }
                    }
                    // Closing order: the range reader, the END marker without a trailing line
                    // break, the foundation and tower readers held open since TYPE and LOAD, and
                    // finally the writer.
                    psd19xcv2.Close();
                    str19xcv1.Close();
                    sw.Write("END");

                    psd1.Close();
                    str1.Close();
                    psd1qwe.Close();
                    str1q.Close();

                    // Closing the writer flushes its buffered text to the file and also closes fs,
                    // the stream it wraps.
                    sw.Close();
                    fs.Close();
                }
                // The 人工挖孔桩基础 layout writes code 411 and reads foundation_rgwkz. Its LOAD has both
                // stored and scaled forces, its GEOL comes from the layered geological_zjc_line
                // table, and it ends with a fixed three-line OPTI block.
                if (jclx == "人工挖孔桩基础")
                {
                    // The code is followed by two spaces, and the calculation flag and
                    // foundation_cltjjcsl complete the TYPE line.
                    sw.Write("411");
                    sw.Write("  ");
                    OleDbConnection str = new OleDbConnection(Public.str);
                    OleDbCommand aso = new OleDbCommand("Select * from foundation_dz where towermessage_no= '" + Public.text12 + "'", str);
                    // This command's row, read into psd1, supplies every foundation_ field in the
                    // branch. str stays open until END, because DESI, SIZE and DRAW read psd1 long
                    // after LOAD.
                    OleDbCommand aso1 = new OleDbCommand("Select * from foundation_rgwkz where towermessage_no= ?", str);
                    aso1.Parameters.AddWithValue("?", Public.text12 ?? "");
                    str.Open();
                    OleDbDataReader psd1 = aso1.ExecuteReader();
                    // Every later section sits inside this Read test. With no foundation row, the
                    // file holds only TYPE, "  411  " and END.
                    if (psd1.Read())
                    {
                        // 验算 in foundation_jslx gives 1 and any other value gives 0.
                        // foundation_cltjjcsl then follows, and the CRLF ends TYPE.
                        if (psd1["foundation_jslx"].ToString() == "验算")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        else
                        {
                            sw.Write("0");
                            sw.Write("  ");
                        }
                        // In this branch foundation_cltjjcsl appears twice: here on the TYPE line
                        // and again in the fourth DESI line.
                        sw.Write(psd1["foundation_cltjjcsl"].ToString());
                        sw.Write("\r\n");

                        OleDbConnection str212c = new OleDbConnection(Public.str);
                        // The tower row is read on its own connection. LOAD, GEOL, DESI, SIZE and
                        // BOLT all sit inside the Read test below, so a missing tower row skips
                        // straight to DRAW.
                        OleDbCommand aso212c = new OleDbCommand("Select * from line_tower where tower_no= ? and transmission_no=?", str212c);
                        aso212c.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        aso212c.Parameters.AddWithValue("?", textBox1.Text);
                        str212c.Open();
                        OleDbDataReader psd212c = aso212c.ExecuteReader();
                        // psd212c stays open until after BOLT, which reads the anchor bolt fields
                        // from this row.
                        if (psd212c.Read())
                        {
                            sw.Write("LOAD"); sw.Write("\r\n");
                            sw.Write("  ");
                            double Multiple1 = System.Convert.ToDouble(psd1["foundation_hsxs"].ToString());
                            sw.Write(psd212c["tower_nmax"].ToString());
                            sw.Write("  ");

                            sw.Write(psd212c["tower_nx"].ToString());
                            sw.Write("  ");
                            sw.Write(psd212c["tower_ny"].ToString());

                            sw.Write("\r\n"); sw.Write("  ");
                            // tmax is parsed and reformatted, so its stored text is normalised:
                            // for example "60.50" becomes "60.5". The other raw values are copied
                            // as stored text.
                            double _tower_tmax = System.Convert.ToDouble(psd212c["tower_tmax"].ToString());
                            sw.Write(System.Convert.ToString(_tower_tmax));
                            sw.Write("  ");
                            sw.Write(psd212c["tower_tx"].ToString());
                            sw.Write("  ");
                            sw.Write(psd212c["tower_ty"].ToString());
                            sw.Write("\r\n");

                            sw.Write("  ");
                            // In the scaled lines, each force is divided by foundation_hsxs and
                            // 0.5 is added. Convert.ToInt32 then rounds the sum to the nearest
                            // integer, sending halves to the even neighbour. Example: nmax 1000
                            // with hsxs 1.35 gives 740.74 + 0.5 = 741.24, written as 741. nmax 101
                            // with hsxs 1 gives 101.5, written as 102.
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_nmax"].ToString()) / Multiple1 + 0.5)));
                            sw.Write("  ");

                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_nx"].ToString()) / Multiple1 + 0.5)));
                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_ny"].ToString()) / Multiple1 + 0.5)));

                            sw.Write("\r\n");
                            sw.Write("  ");
                            // tmax is negated after rounding, so its sign is the opposite of the
                            // raw line above. Example: 60 with hsxs 1.2 gives 50 + 0.5 = 50.5,
                            // which rounds to the even neighbour 50 and is written as -50.
                            int c1 = -(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_tmax"].ToString()) / Multiple1 + 0.5));
                            sw.Write(System.Convert.ToString(c1));
                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_tx"].ToString()) / Multiple1 + 0.5)));
                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_ty"].ToString()) / Multiple1 + 0.5)));
                            sw.Write("\r\n");
                            // GEOL opens with geology_zjctrcs from line_geological. psd21qwe stays
                            // open until after DESI, because the water line reads geology_dxs and
                            // DESI reads geology_dmczdzdwy from it.
                            sw.Write("GEOL"); sw.Write("\r\n");
                            sw.Write("  ");
                            OleDbConnection str21 = new OleDbConnection(Public.str);
                            OleDbCommand aso21 = new OleDbCommand("Select * from line_geological where geology_no= ? and transmission_no=?", str21);
                            aso21.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            aso21.Parameters.AddWithValue("?", textBox1.Text);
                            str21.Open();
                            OleDbDataReader psd21qwe = aso21.ExecuteReader();
                            // A matching geology row is needed: the water line and DESI read this
                            // reader later without testing Read again. With no row, this line is
                            // left empty.
                            if (psd21qwe.Read())
                            {
                                sw.Write(psd21qwe["geology_zjctrcs"].ToString());
                            }
                            sw.Write("\r\n");
                            OleDbConnection str21qwe = new OleDbConnection(Public.str);
                            // geological_zjc_line stores up to ten layers. Each layer has eight
                            // fields numbered by layer: mz, jxczl, nmzj, yxzd, hd, jbxs, jxdczl
                            // and trlx.
                            OleDbCommand aso21qwe = new OleDbCommand("Select * from geological_zjc_line where geology_no= ? and transmission_no=?", str21qwe);
                            aso21qwe.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            aso21qwe.Parameters.AddWithValue("?", textBox1.Text);
                            str21qwe.Open();
                            OleDbDataReader psd21qweasd = aso21qwe.ExecuteReader();
                            if (psd21qweasd.Read())
                            {
                                // A layer line starts with one space and separates its fields with
                                // single spaces, unlike the two-space separators elsewhere, and
                                // empty fields are skipped. Example: layer 1 values 1, 60, 20, 18,
                                // 2.5, 0.8, 120 and 3 give " 1 60 20 18 2.5 0.8 120 3" and a CRLF.
                                if (psd21qweasd["geology_mz1"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz1"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl1"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj1"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd1"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd1"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs1"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl1"].ToString());
                                    sw.Write(" ");
                                }
                                // Only a non-empty trlx ends a layer line. A layer with an empty
                                // trlx runs on into the next layer's fields on the same line.
                                if (psd21qweasd["geology_trlx1"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx1"].ToString());
                                    sw.Write("\r\n");
                                }
                                // Layer 2 repeats the layer 1 pattern with the fields numbered 2.
                                // Layers beyond the last filled one have all their fields empty
                                // and write nothing.
                                if (psd21qweasd["geology_mz2"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl2"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx2"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx2"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (psd21qweasd["geology_mz3"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl3"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx3"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx3"].ToString());
                                    sw.Write("\r\n");
                                }
                                // Each field is tested on its own, so a partly filled layer writes
                                // a shorter line and the later values on that line shift left.
                                if (psd21qweasd["geology_mz4"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl4"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx4"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx4"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (psd21qweasd["geology_mz5"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl5"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx5"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx5"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (psd21qweasd["geology_mz6"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl6"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx6"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx6"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (psd21qweasd["geology_mz7"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl7"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx7"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx7"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (psd21qweasd["geology_mz8"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl8"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx8"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx8"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (psd21qweasd["geology_mz9"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl9"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx9"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx9"].ToString());
                                    sw.Write("\r\n");
                                }
                                // The tenth group of fields is the last one read from the row, so
                                // at most ten layer lines are written.
                                if (psd21qweasd["geology_mz10"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(psd21qweasd["geology_mz10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxczl10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxczl10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_nmzj10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_nmzj10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_yxzd10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_yxzd10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_hd10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_hd10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jbxs10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jbxs10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_jxdczl10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_jxdczl10"].ToString());
                                    sw.Write(" ");
                                }
                                if (psd21qweasd["geology_trlx10"].ToString() != "")
                                {
                                    sw.Write(psd21qweasd["geology_trlx10"].ToString());
                                    sw.Write("\r\n");
                                }
                            }
                            // After the layer lines, the layer reader and its connection are
                            // released. The water line is then written from the line_geological
                            // row that is still open.
                            psd21qweasd.Close();
                            str21qwe.Close();
                            // These two spaces combine with the two that each WriteLine below
                            // starts with, so the water line is indented by four spaces.
                            sw.Write("  ");
                            // A geology_dxs of "1" writes 1 with geology_trgsw and geology_trdsw,
                            // and "0" writes three zeros. Any other value writes no water line,
                            // and DESI then starts after the indent on the same line.
                            if (psd21qwe["geology_dxs"].ToString() == "1")
                            {
                                sw.WriteLine("  1 " + psd21qwe["geology_trgsw"].ToString() + " " + psd21qwe["geology_trdsw"].ToString());
                            }
                            if (psd21qwe["geology_dxs"].ToString() == "0")
                            {
                                sw.WriteLine("  0  0  0");
                            }
                            // The first DESI line holds the classification code, the concrete
                            // grade, the foundation_zclx code and foundation_dspxz.
                            sw.Write("DESI"); sw.Write("\r\n"); sw.Write("  ");
                            string fff1 = "";
                            string c2 = psd212c["tower_classify"].ToString();
                            // An empty classification stops the export here with the same message
                            // as in the first family, so nothing from DESI onward is written.
                            if (c2 == "")
                            {
                                MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                                return;
                            }
                            // The classification maps to 1, 2 or 3. A non-empty label outside the
                            // three leaves fff1 empty, so only the separator is written before the
                            // grade.
                            if (c2 == "悬垂型")
                            {
                                fff1 = "1";
                            }
                            else if (c2 == "耐张(0°)转角及悬垂转角型")
                            {
                                fff1 = "2、耐张(0°)转角及悬垂转角型";
                                fff1 = "2";
                            }
                            else if (c2 == "耐张转角、终端、大跨越型")
                            {
                                fff1 = "3、耐张转角、终端、大跨越型";
                                fff1 = "3";
                            }
                            sw.Write(fff1);
                            sw.Write("  ");
                            // foundation_lntqddj is copied as stored text. Unlike the pile layout
                            // below, this layout adds no fixed values after the grade.
                            sw.Write(psd1["foundation_lntqddj"].ToString());
                            sw.Write("  ");
                            // foundation_zclx maps 支立于土中, 风化岩层上 and 嵌固岩层内 to 1, 2 and 3. Any other
                            // value writes no code, leaving two separators back to back.
                            if (psd1["foundation_zclx"].ToString() == "支立于土中")
                            {
                                sw.Write("1");
                            }
                            if (psd1["foundation_zclx"].ToString() == "风化岩层上")
                            {
                                sw.Write("2");
                            }
                            if (psd1["foundation_zclx"].ToString() == "嵌固岩层内")
                            {
                                sw.Write("3");
                            }
                            sw.Write("  ");
                            sw.Write(psd1["foundation_dspxz"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // Two reinforcement lines follow, both from the foundation row:
                            // foundation_zzjgg, foundation_zzjzj and foundation_zzjsl, then
                            // foundation_zgjgg and foundation_zgjzj.
                            sw.Write(psd1["foundation_zzjgg"].ToString()); sw.Write("  ");
                            sw.Write(psd1["foundation_zzjzj"].ToString()); sw.Write("  ");


                            sw.Write(psd1["foundation_zzjsl"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zgjgg"].ToString()); sw.Write("  ");
                            sw.Write(psd1["foundation_zgjzj"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The fourth DESI line is foundation_cltjjcsl, foundation_zbhc and
                            // foundation_zdbhcg. The fifth is foundation_dbyxgd, the geology row's
                            // geology_dmczdzdwy and foundation_xljczxgk. Both lines end with a
                            // separator before the CRLF.
                            sw.Write(psd1["foundation_cltjjcsl"].ToString()); sw.Write("  ");
                            sw.Write(psd1["foundation_zbhc"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zdbhcg"].ToString());
                            sw.Write("  ");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_dbyxgd"].ToString());
                            sw.Write("  ");
                            sw.Write(psd21qwe["geology_dmczdzdwy"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_xljczxgk"].ToString());
                            sw.Write("  ");
                            sw.Write("\r\n");
                            // The geology reader is closed only now, because the line just written
                            // used its geology_dmczdzdwy field.
                            psd21qwe.Close();
                            str21.Close();

                            // SIZE is foundation_zj, foundation_zsm and foundation_jclt on one
                            // line, followed by the line chosen by foundation_sfkd.
                            sw.Write("SIZE");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zj"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zsm"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_jclt"].ToString());
                            sw.Write("\r\n");
                            // A foundation_sfkd of "1" writes 1 and the three foundation_kd
                            // fields, with single-space separators after the first; any other
                            // value writes four zeros. Example: kdk 1600, kdg 300 and dbytg 200
                            // give "  1  1600 300 200".
                            if (psd1["foundation_sfkd"].ToString() == "1")
                            {
                                sw.WriteLine("  1  " + psd1["foundation_kdk"].ToString() + " " + psd1["foundation_kdg"].ToString() + " " + psd1["foundation_dbytg"].ToString());
                            }
                            else
                            {
                                sw.WriteLine("  0  0  0  0");
                            }

                            // BOLT here matches the first family's BOLT, except that the form line
                            // ends with two extra spaces before the CRLF.
                            sw.Write("BOLT"); sw.Write("\r\n"); sw.Write("  ");
                            sw.Write(psd212c["tower_djlszl"].ToString()); sw.Write("\r\n"); sw.Write("  ");
                            sw.Write(psd212c["tower_djlssl"].ToString()); sw.Write("  ");
                            sw.Write(psd212c["tower_djlszj"].ToString()); sw.Write("  ");
                            sw.Write(psd212c["tower_dilsjj"].ToString()); sw.Write("  ");
                            if (psd212c["tower_djlsxs"].ToString() == "L型")
                            {
                                sw.Write("B1");
                            }
                            if (psd212c["tower_djlsxs"].ToString() == "J型(普通)")
                            {
                                sw.Write("B2");
                            }
                            if (psd212c["tower_djlsxs"].ToString() == "J型(加长)")
                            {
                                sw.Write("B21");
                            }
                            if (psd212c["tower_djlsxs"].ToString() == "棘爪型(普通)")
                            {
                                sw.Write("B3");
                            }
                            if (psd212c["tower_djlsxs"].ToString() == "棘爪型(加长)")
                            {
                                sw.Write("B31");
                            }
                            if (psd212c["tower_djlsxs"].ToString() == "T型")
                            {
                                sw.Write("B4");
                            }
                            if (psd212c["tower_djlsxs"].ToString() == "双头螺帽型")
                            {
                                sw.Write("B5");
                            }
                            sw.Write("  ");
                            sw.Write("\r\n");
                        }
                        // The tower reader closes after BOLT. DRAW is written whether or not a
                        // tower row was found.
                        psd212c.Close();
                        str212c.Close();
                        // DRAW uses the same layout as in the first family: foundation_zjjd and
                        // foundation_jcgksl, then the three foundationg_ lines.
                        sw.Write("DRAW");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zjjd"].ToString()); sw.Write("  ");
                        sw.Write(psd1["foundation_jcgksl"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The lookup is keyed by Public.text12 and jclx, so the row for 人工挖孔桩基础 is
                        // kept apart from the rows of other types under the same record.
                        OleDbConnection str192xcv1 = new OleDbConnection(Public.str);
                        OleDbCommand aso192xcv1 = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx=?", str192xcv1);
                        aso192xcv1.Parameters.AddWithValue("?", Public.text12 ?? "");
                        aso192xcv1.Parameters.AddWithValue("?", jclx);
                        str192xcv1.Open();
                        OleDbDataReader psd192xcv1 = aso192xcv1.ExecuteReader();
                        // With no drawing row, one empty indented line stands in for the three
                        // value lines, and OPTI follows after the CRLF.
                        if (psd192xcv1.Read())
                        {
                            if (psd192xcv1["foundationg_hcg1"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg2"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg3"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg4"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg5"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg6"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg7"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg8"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg8"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg9"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg9"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_hcg10"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_hcg10"].ToString());
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (psd192xcv1["foundationg_zmgk1"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk2"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk3"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk4"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk5"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk6"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk7"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk8"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk9"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_zmgk10"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_zmgk10"].ToString());
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (psd192xcv1["foundationg_cmgk1"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk2"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk3"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk4"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk5"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk6"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk7"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk8"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk9"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192xcv1["foundationg_cmgk10"].ToString() != "")
                            {
                                sw.Write(psd192xcv1["foundationg_cmgk10"].ToString());
                            }
                        }
                        psd192xcv1.Close();
                        str192xcv1.Close();

                        // In this layout the OPTI header is always written, before the range row
                        // is looked up.
                        sw.Write("\r\n");
                        sw.WriteLine("OPTI");
                        // The yhfw keys are chosen by type in the same way as in the first family:
                        // "0" uses the grid row and "1" uses the old_* arguments.
                        OleDbConnection str19xcvcz1 = new OleDbConnection(Public.str);
                        string aso19xcvcz1 = "";
                        string[] yhfwKeys = null;
                        if (type == "0")
                        {
                            aso19xcvcz1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            yhfwKeys = new string[] { dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() };
                        }
                        if (type == "1")
                        {
                            aso19xcvcz1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            yhfwKeys = new string[] { old_pole_no, textBox1.Text, old_foundation_no, old_geology_no };
                        }
                        OleDbCommand aso19sdczzx1 = new OleDbCommand(aso19xcvcz1, str19xcvcz1);
                        if (yhfwKeys != null)
                        {
                            foreach (string yhfwKey in yhfwKeys)
                            {
                                aso19sdczzx1.Parameters.AddWithValue("?", yhfwKey ?? "");
                            }
                        }
                        str19xcvcz1.Open();
                        OleDbDataReader psd19xcvcz2 = aso19sdczzx1.ExecuteReader();
                        // Three range lines follow, with single-space separators after a two-space
                        // indent: the zj triple with zjbc_gzz, the zms triple, and the kd pair.
                        // Example: zjmin_gzz 800, zjmax_gzz 2000 and zjbc_gzz 100 give "  800 2000
                        // 100".
                        if (psd19xcvcz2.Read())
                        {
                            sw.WriteLine("  " + psd19xcvcz2["zjmin_gzz"].ToString() + " " + psd19xcvcz2["zjmax_gzz"].ToString() + " " + psd19xcvcz2["zjbc_gzz"].ToString());

                            sw.WriteLine("  " + psd19xcvcz2["zmsmin_gzz"].ToString() + " " + psd19xcvcz2["zmsmax_gzz"].ToString() + " " + psd19xcvcz2["zmsbc_gzz"].ToString());

                            sw.WriteLine("  " + psd19xcvcz2["kdmin"].ToString() + " " + psd19xcvcz2["kdmax"].ToString());

                        }
                        psd19xcvcz2.Close();
                        str19xcvcz1.Close();
                    }
                    // Unless DESI returned early, this branch closes the foundation reader and its
                    // connection and then ends the file with END.
                    psd1.Close();
                    str.Close();
                    sw.Write("END");
                    sw.Close();
                    fs.Close();
                }
                // The pile family covers 单桩基础, 低承台桩基础, 高承台桩基础 and 板桩复合直柱基础, with codes 401, 403,
                // 404 and 405. Each type reads its own foundation table, and they share one layout
                // with extra cap lines for the last three.
                if (jclx == "单桩基础" || jclx == "低承台桩基础" || jclx == "高承台桩基础" || jclx == "板桩复合直柱基础")
                {
                    if (jclx == "单桩基础")
                    {
                        sw.Write("401");
                        sw.Write("  ");
                    }
                    if (jclx == "低承台桩基础")
                    {
                        sw.Write("403");
                        sw.Write("  ");
                    }
                    if (jclx == "高承台桩基础")
                    {
                        sw.Write("404");
                        sw.Write("  ");
                    }
                    if (jclx == "板桩复合直柱基础")
                    {
                        sw.Write("405");
                        sw.Write("  ");
                    }
                    // fff holds the classification code written at the start of the second data
                    // line in this layout.
                    string fff = "";
                    OleDbConnection str = new OleDbConnection(Public.str);
                    // The command starts on foundation_dz for 单桩基础 and is replaced for the other
                    // three types before the parameter is added. The parameter therefore always
                    // lands on the command that actually runs.
                    OleDbCommand aso = new OleDbCommand("Select * from foundation_dz where towermessage_no= ?", str);
                    if (jclx == "低承台桩基础")
                    {
                        aso = new OleDbCommand("Select * from foundation_dctz where towermessage_no= ?", str);
                    }
                    if (jclx == "高承台桩基础")
                    {
                        aso = new OleDbCommand("Select * from foundation_gctz where towermessage_no= ?", str);
                    }
                    if (jclx == "板桩复合直柱基础")
                    {
                        aso = new OleDbCommand("Select * from foundation_bzfhzz where towermessage_no= ?", str);
                    }
                    aso.Parameters.AddWithValue("?", Public.text12 ?? "");
                    str.Open();
                    OleDbDataReader psd1 = aso.ExecuteReader();
                    // Every section of this family sits inside this Read test, and END is written
                    // inside it as well. With no foundation row, the file holds only TYPE and the
                    // code.
                    if (psd1.Read())
                    {
                        if (psd1["foundation_jslx"].ToString() == "验算")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        else
                        {
                            sw.Write("0");
                            sw.Write("  ");
                        }
                        // The TYPE line holds only the code and the calculation flag. The next
                        // line starts with the classification code, then a fixed 0.80 and
                        // foundation_cltjjcsl.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // psd212c is read here for LOAD and again in BOLT near the end, so it
                        // stays open across GEOL, WATER, DESI and SIZE.
                        OleDbConnection str212c = new OleDbConnection(Public.str);
                        OleDbCommand aso212c = new OleDbCommand("Select * from line_tower where tower_no= ? and transmission_no=?", str212c);
                        aso212c.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        aso212c.Parameters.AddWithValue("?", textBox1.Text);
                        str212c.Open();
                        OleDbDataReader psd212c = aso212c.ExecuteReader();
                        // LOAD is written only when the tower row exists. BOLT later reads psd212c
                        // without testing Read again, so a tower row is needed for a complete
                        // file.
                        if (psd212c.Read())
                        {
                            string c2 = psd212c["tower_classify"].ToString();
                            if (c2 == "")
                            {
                                MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                                return;
                            }
                            if (c2 == "悬垂型")
                            {
                                fff = "1";
                            }
                            else if (c2 == "耐张(0°)转角及悬垂转角型")
                            {
                                fff = "2、耐张(0°)转角及悬垂转角型";
                                fff = "2";
                            }
                            else if (c2 == "耐张转角、终端、大跨越型")
                            {
                                fff = "3、耐张转角、终端、大跨越型";
                                fff = "3";
                            }
                            // Only the digit in fff is written. An unlisted non-empty
                            // classification leaves fff empty, so the line starts with the
                            // separator and then 0.80.
                            sw.Write(fff);
                            sw.Write("  ");
                            sw.Write("0.80");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_cltjjcsl"].ToString());
                            sw.Write("\r\n");
                            sw.Write("LOAD"); sw.Write("\r\n");
                            sw.Write("  ");
                            // The first LOAD line holds the pile count (1 for 单桩基础, foundation_zs
                            // for the other three types), then a fixed 1 and 2. The line after it
                            // is a fixed 1.
                            if (jclx == "单桩基础")
                            {
                                sw.Write("1");
                            }
                            if (jclx == "低承台桩基础" || jclx == "高承台桩基础" || jclx == "板桩复合直柱基础")
                            {
                                sw.Write(psd1["foundation_zs"].ToString());
                            }
                            sw.Write("  ");
                            sw.Write("1");
                            sw.Write("  ");
                            sw.Write("2");
                            sw.Write("\r\n");
                            // The force lines below hold six values each. The last three values
                            // are always zeros.
                            sw.Write("  ");
                            sw.Write("1");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // There are four force lines: raw nx, nmax and ny; raw tx, -tmax and
                            // ty; then the same two sets divided by foundation_hsxs and rounded.
                            // The vertical values here run nx, nmax, ny, unlike the nmax, nx, ny
                            // order of the other layouts.
                            double Multiple = System.Convert.ToDouble(psd1["foundation_hsxs"].ToString());
                            sw.Write(psd212c["tower_nx"].ToString());
                            sw.Write("  ");
                            sw.Write(psd212c["tower_nmax"].ToString());
                            sw.Write("  ");
                            sw.Write(psd212c["tower_ny"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd212c["tower_tx"].ToString());
                            sw.Write("  ");
                            // The raw tmax is negated as a double, so "35.5" is written as -35.5.
                            // In the scaled line below, tmax is rounded first and then negated.
                            double c = -System.Convert.ToDouble(psd212c["tower_tmax"].ToString());
                            sw.Write(System.Convert.ToString(c));
                            sw.Write("  ");
                            sw.Write(psd212c["tower_ty"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // Example: nx 420 with hsxs 1.25 gives 336 + 0.5 = 336.5, which
                            // Convert.ToInt32 rounds to the even neighbour 336. nx 430 gives
                            // 344.5, which rounds to 344.
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_nx"].ToString()) / Multiple + 0.5)));
                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_nmax"].ToString()) / Multiple + 0.5)));
                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_ny"].ToString()) / Multiple + 0.5)));
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");

                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_tx"].ToString()) / Multiple + 0.5)));
                            sw.Write("  ");
                            // As in the 411 layout, the scaled tmax is the negated rounded
                            // quotient, so it keeps the same sign as the raw -tmax written above.
                            int c1 = -(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_tmax"].ToString()) / Multiple + 0.5));
                            sw.Write(System.Convert.ToString(c1));
                            sw.Write("  ");
                            sw.Write(System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToDouble(psd212c["tower_ty"].ToString()) / Multiple + 0.5)));
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                        }
                        // GEOL starts with the foundation_zclx code (the same three labels as in
                        // the 411 layout) and a space. The geology row then adds geology_zjctrcs,
                        // a fixed 0 and 0.5, and geology_dmczdzdwy.
                        sw.Write("GEOL"); sw.Write("\r\n");
                        sw.Write("  ");
                        if (psd1["foundation_zclx"].ToString() == "支立于土中")
                        {
                            sw.Write("1");
                        }
                        if (psd1["foundation_zclx"].ToString() == "风化岩层上")
                        {
                            sw.Write("2");
                        }
                        if (psd1["foundation_zclx"].ToString() == "嵌固岩层内")
                        {
                            sw.Write("3");
                        }
                        sw.Write(" ");
                        // psd21 stays open through WATER, which reads the water level and flow
                        // fields from it, and is closed just before DESI.
                        OleDbConnection str21 = new OleDbConnection(Public.str);
                        OleDbCommand aso21 = new OleDbCommand("Select * from line_geological where geology_no= ? and transmission_no=?", str21);
                        aso21.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        aso21.Parameters.AddWithValue("?", textBox1.Text);
                        str21.Open();
                        OleDbDataReader psd21 = aso21.ExecuteReader();
                        // With no geology row, only the foundation_zclx code and a space are
                        // written here. The WATER reads below would then fail on the missing row.
                        if (psd21.Read())
                        {
                            sw.Write(psd21["geology_zjctrcs"].ToString());
                            sw.Write(" ");
                            sw.Write("0");
                            sw.Write(" ");
                            sw.Write("0.5");
                            sw.Write(" ");
                            sw.Write(psd21["geology_dmczdzdwy"].ToString());
                        }
                        sw.Write("\r\n");
                        // The layer lines use the same ten-layer, single-space layout as the 411
                        // layout, from geological_zjc_line under the same two keys.
                        OleDbConnection str21qwe = new OleDbConnection(Public.str);
                        OleDbCommand aso21qwe = new OleDbCommand("Select * from geological_zjc_line where geology_no= ? and transmission_no=?", str21qwe);
                        aso21qwe.Parameters.AddWithValue("?", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        aso21qwe.Parameters.AddWithValue("?", textBox1.Text);
                        str21qwe.Open();
                        OleDbDataReader psd21qweasd = aso21qwe.ExecuteReader();
                        if (psd21qweasd.Read())
                        {
                            // Every layer value is copied exactly as stored, decimals included;
                            // nothing in the layer lines is parsed or rounded.
                            if (psd21qweasd["geology_mz1"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl1"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx1"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx1"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz2"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl2"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx2"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx2"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz3"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl3"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx3"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx3"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz4"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl4"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx4"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx4"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz5"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl5"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx5"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx5"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz6"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl6"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx6"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx6"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz7"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl7"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx7"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx7"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz8"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl8"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx8"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx8"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz9"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl9"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx9"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx9"].ToString());
                                sw.Write("\r\n");
                            }
                            if (psd21qweasd["geology_mz10"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(psd21qweasd["geology_mz10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxczl10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxczl10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_nmzj10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_nmzj10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_yxzd10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_yxzd10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_hd10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_hd10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jbxs10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jbxs10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_jxdczl10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_jxdczl10"].ToString());
                                sw.Write(" ");
                            }
                            if (psd21qweasd["geology_trlx10"].ToString() != "")
                            {
                                sw.Write(psd21qweasd["geology_trlx10"].ToString());
                                sw.Write("\r\n");
                            }
                        }
                        // The layer reader is released here, while psd21 with the main geology row
                        // stays open for WATER.
                        psd21qweasd.Close();
                        str21qwe.Close();
                        // 低承台桩基础 and 板桩复合直柱基础 add a line with foundation_tyhntjcm. The first
                        // writes 0 after it, and the second writes foundation_jssbj. 单桩基础 and
                        // 高承台桩基础 get no such line.
                        if (jclx == "低承台桩基础")
                        {
                            sw.Write("  ");
                            sw.Write(psd1["foundation_tyhntjcm"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                        }
                        if (jclx == "板桩复合直柱基础")
                        {
                            sw.Write("  ");
                            sw.Write(psd1["foundation_tyhntjcm"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_jssbj"].ToString());
                            sw.Write("\r\n");
                        }
                        // WATER always has a first line. Its content depends on the type and on
                        // two text flags in the geology row, compared exactly with "1" and "0".
                        sw.Write("WATER");
                        sw.Write("\r\n");
                        // 单桩基础 and 高承台桩基础 write geology_hsgd and geology_zdcssd, then the
                        // geology_zjw and geology_dxs flags. A flag holding anything other than
                        // "1" or "0" is dropped from the line.
                        if (jclx == "单桩基础" || jclx == "高承台桩基础")
                        {
                            sw.Write("  ");
                            sw.Write(psd21["geology_hsgd"].ToString());
                            sw.Write("  ");
                            sw.Write(psd21["geology_zdcssd"].ToString());
                            sw.Write("  ");
                            if (psd21["geology_zjw"].ToString() == "1")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (psd21["geology_zjw"].ToString() == "0")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                            }
                            if (psd21["geology_dxs"].ToString() == "1")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (psd21["geology_dxs"].ToString() == "0")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                            }
                        }
                        else
                        {
                            // The two cap types on this path write three zeros in place of the two
                            // values and the zjw flag, then the geology_dxs flag.
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            if (psd21["geology_dxs"].ToString() == "1")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (psd21["geology_dxs"].ToString() == "0")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                            }
                        }
                        sw.Write("\r\n");
                        // When geology_zjw is "1", the two types above add two lines:
                        // geology_slsvx, geology_slsvz, geology_zjwzlwx and geology_zjwzlwz, then
                        // geology_cszjdzs and geology_cszjdzh.
                        if (jclx == "单桩基础" || jclx == "高承台桩基础")
                        {
                            if (psd21["geology_zjw"].ToString() == "1")
                            {
                                sw.Write("  ");
                                sw.Write(psd21["geology_slsvx"].ToString());
                                sw.Write("  ");
                                sw.Write(psd21["geology_slsvz"].ToString());
                                sw.Write("  ");
                                sw.Write(psd21["geology_zjwzlwx"].ToString());
                                sw.Write("  ");
                                sw.Write(psd21["geology_zjwzlwz"].ToString());
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(psd21["geology_cszjdzs"].ToString());
                                sw.Write("  ");
                                sw.Write(psd21["geology_cszjdzh"].ToString());
                                sw.Write("\r\n");
                            }
                        }
                        // When geology_dxs is "1", every pile type adds geology_trgsw and
                        // geology_trdsw on a line of their own. With "0", WATER ends after its
                        // first line.
                        if (psd21["geology_dxs"].ToString() == "1")
                        {
                            sw.Write("  ");
                            sw.Write(psd21["geology_trgsw"].ToString());
                            sw.Write("  ");
                            sw.Write(psd21["geology_trdsw"].ToString());
                            sw.Write("\r\n");
                        }
                        // The main geology reader is closed here, and no geology value is read
                        // after this point in the branch.
                        psd21.Close();
                        str21.Close();
                        // The first DESI line is foundation_lntqddj, then a fixed pair of numbers
                        // for the grade, then a fixed 24, 14 and 2.8. Example: C30 gives "  C30
                        // 14.3  1.43  24  14  2.8".
                        sw.Write("DESI");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_lntqddj"].ToString());
                        // Only C20, C25, C30, C35 and C40 have a fixed pair. Any other grade
                        // writes just the grade text and the fixed trio, so that line has two
                        // values fewer.
                        if (psd1["foundation_lntqddj"].ToString() == "C20")
                        {
                            sw.Write("  "); sw.Write("9.6"); sw.Write("  "); sw.Write("1.10");
                        }
                        if (psd1["foundation_lntqddj"].ToString() == "C25")
                        {
                            sw.Write("  "); sw.Write("11.9"); sw.Write("  "); sw.Write("1.27");
                        }
                        if (psd1["foundation_lntqddj"].ToString() == "C30")
                        {
                            sw.Write("  "); sw.Write("14.3"); sw.Write("  "); sw.Write("1.43");
                        }
                        if (psd1["foundation_lntqddj"].ToString() == "C35")
                        {
                            sw.Write("  "); sw.Write("16.7"); sw.Write("  "); sw.Write("1.57");
                        }
                        if (psd1["foundation_lntqddj"].ToString() == "C40")
                        {
                            sw.Write("  "); sw.Write("19.1"); sw.Write("  "); sw.Write("1.71");
                        }
                        // These three fixed values are written for every grade, after the
                        // grade-specific pair or straight after the grade when there is none.
                        sw.Write("  "); sw.Write("24"); sw.Write("  "); sw.Write("14"); sw.Write("  "); sw.Write("2.8");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // Each steel grade field is written as text, followed by a fixed number
                        // for HPB300, HRB335, HRB400 and HRB500. An unlisted grade writes no
                        // number, so the line has one value fewer.
                        sw.Write(psd1["foundation_zzjgg"].ToString());
                        if (psd1["foundation_zzjgg"].ToString() == "HPB300")
                        {
                            sw.Write("  "); sw.Write("270");
                        }
                        if (psd1["foundation_zzjgg"].ToString() == "HRB335")
                        {
                            sw.Write("  "); sw.Write("300 ");
                        }
                        if (psd1["foundation_zzjgg"].ToString() == "HRB400")
                        {
                            sw.Write("  "); sw.Write("360");
                        }
                        if (psd1["foundation_zzjgg"].ToString() == "HRB500")
                        {
                            sw.Write("  "); sw.Write("435");
                        }
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzjzj"].ToString());
                        sw.Write("  ");
                        // The second grade on the line, foundation_zgjgg, uses the same four-entry
                        // lookup, followed by foundation_zgjzj and foundation_zzjsl.
                        sw.Write(psd1["foundation_zgjgg"].ToString());
                        if (psd1["foundation_zgjgg"].ToString() == "HPB300")
                        {
                            sw.Write("  "); sw.Write("270");
                        }
                        if (psd1["foundation_zgjgg"].ToString() == "HRB335")
                        {
                            sw.Write("  "); sw.Write("300 ");
                        }
                        if (psd1["foundation_zgjgg"].ToString() == "HRB400")
                        {
                            sw.Write("  "); sw.Write("360");
                        }
                        if (psd1["foundation_zgjgg"].ToString() == "HRB500")
                        {
                            sw.Write("  "); sw.Write("435");
                        }
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zgjzj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zzjsl"].ToString());
                        sw.Write("\r\n");
                        // The cap types add two lines. The first holds the second set of bar
                        // fields (the ones ending in 1), and the second holds foundation_ctzjgg
                        // with foundation_ctzjzj. Each grade uses the same fixed-number lookup.
                        if (jclx == "低承台桩基础" || jclx == "高承台桩基础" || jclx == "板桩复合直柱基础")
                        {
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zzjgg1"].ToString());
                            if (psd1["foundation_zzjgg1"].ToString() == "HPB300")
                            {
                                sw.Write("  "); sw.Write("270");
                            }
                            if (psd1["foundation_zzjgg1"].ToString() == "HRB335")
                            {
                                sw.Write("  "); sw.Write("300 ");
                            }
                            if (psd1["foundation_zzjgg1"].ToString() == "HRB400")
                            {
                                sw.Write("  "); sw.Write("360");
                            }
                            if (psd1["foundation_zzjgg1"].ToString() == "HRB500")
                            {
                                sw.Write("  "); sw.Write("435");
                            }
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zzjzj1"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zgjgg1"].ToString());
                            if (psd1["foundation_zgjgg1"].ToString() == "HPB300")
                            {
                                sw.Write("  "); sw.Write("270");
                            }
                            if (psd1["foundation_zgjgg1"].ToString() == "HRB335")
                            {
                                sw.Write("  "); sw.Write("300 ");
                            }
                            if (psd1["foundation_zgjgg1"].ToString() == "HRB400")
                            {
                                sw.Write("  "); sw.Write("360");
                            }
                            if (psd1["foundation_zgjgg1"].ToString() == "HRB500")
                            {
                                sw.Write("  "); sw.Write("435");
                            }
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zgjzj1"].ToString());
                            sw.Write("\r\n");
                            // The foundation_ctzjgg lookup starts on the same source line as the
                            // write of the grade, but writes in the same order as the others:
                            // grade text, then its number.
                            sw.Write("  ");
                            sw.Write(psd1["foundation_ctzjgg"].ToString()); if (psd1["foundation_ctzjgg"].ToString() == "HPB300")
                            {
                                sw.Write("  "); sw.Write("270");
                            }
                            if (psd1["foundation_ctzjgg"].ToString() == "HRB335")
                            {
                                sw.Write("  "); sw.Write("300 ");
                            }
                            if (psd1["foundation_ctzjgg"].ToString() == "HRB400")
                            {
                                sw.Write("  "); sw.Write("360");
                            }
                            if (psd1["foundation_ctzjgg"].ToString() == "HRB500")
                            {
                                sw.Write("  "); sw.Write("435");
                            }
                            sw.Write("  ");
                            sw.Write(psd1["foundation_ctzjzj"].ToString());
                            sw.Write("\r\n");
                        }
                        // SIZE for 单桩基础 is foundation_zj and foundation_zsm, foundation_xljczxgk
                        // twice, foundation_jclt, and finally foundation_zbhc with three zeros.
                        sw.Write("SIZE");
                        sw.Write("\r\n");
                        // 单桩基础 has no pile grid or cap lines. Its SIZE section is these four lines
                        // only.
                        if (jclx == "单桩基础")
                        {
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zj"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zsm"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_xljczxgk"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_xljczxgk"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_jclt"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zbhc"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                        }
                        // The cap types write foundation_zj and foundation_zsm, foundation_zzxj
                        // twice and foundation_jclt. Then come the pile grid chosen by
                        // foundation_zs, and the cap, column and cover lines.
                        if (jclx == "低承台桩基础" || jclx == "高承台桩基础" || jclx == "板桩复合直柱基础")
                        {
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zj"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zsm"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zzxj"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zzxj"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_jclt"].ToString());
                            sw.Write("\r\n");
                            // foundation_zs is compared as text with "4", "8", "9" and "16". Any
                            // other value writes nothing after this indent, so the cap line
                            // follows on the same line.
                            sw.Write("  ");
                            // Four piles form a 2 by 2 grid, with the first and third coordinates
                            // at plus or minus half of foundation_zzxj and the middle coordinate
                            // fixed at 0. The grid rows start without the usual indent.
                            if (psd1["foundation_zs"].ToString() == "4")
                            {
                                sw.Write("2");
                                sw.Write("  ");
                                sw.Write("2");
                                sw.Write("\r\n");
                                // Example: zzxj 3000 gives s2 1500 and the rows -1500 0 -1500,
                                // 1500 0 -1500, -1500 0 1500 and 1500 0 1500. Convert.ToString
                                // formats with the current culture.
                                double s2 = System.Convert.ToDouble(psd1["foundation_zzxj"].ToString()) / 2;
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  "); ;
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                            }
                            // Eight piles form a 3 by 3 grid at spacing foundation_zzxj with the
                            // centre left out. They are listed round the ring from (-s, -s): up
                            // the first coordinate's negative side, across the top, down the
                            // positive side, and ending at (0, -s).
                            if (psd1["foundation_zs"].ToString() == "8")
                            {
                                sw.Write("3");
                                sw.Write("  ");
                                sw.Write("3");
                                sw.Write("\r\n");
                                // Here s2 is the full spacing, not half of it. Example: zzxj 2500
                                // gives the rows -2500 0 -2500, -2500 0 0, -2500 0 2500, 0 0 2500,
                                // 2500 0 2500, 2500 0 0, 2500 0 -2500 and 0 0 -2500.
                                double s2 = System.Convert.ToDouble(psd1["foundation_zzxj"].ToString());
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  "); sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  "); sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                sw.Write("0"); sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                            }
                            // Nine piles use the same ring as eight, written in the same order,
                            // followed by a centre pile at 0 0 0. The grid size line is 3 3 in
                            // both cases.
                            if (psd1["foundation_zs"].ToString() == "9")
                            {
                                sw.Write("3");
                                sw.Write("  ");
                                sw.Write("3");
                                sw.Write("\r\n");
                                double s2 = System.Convert.ToDouble(psd1["foundation_zzxj"].ToString());
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  "); sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  "); sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s2));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                sw.Write("0"); sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s2));
                                sw.Write("\r\n");
                                // The centre pile is the ninth and last row, so the only
                                // difference from the eight-pile output is this extra line.
                                sw.Write("0"); sw.Write("  "); sw.Write("0");
                                sw.Write("  "); sw.Write("0");
                                sw.Write("\r\n");
                            }
                            // Sixteen piles form a 4 by 4 grid at -1.5, -0.5, 0.5 and 1.5 times
                            // foundation_zzxj. They are written row by row, with the first
                            // coordinate varying fastest.
                            if (psd1["foundation_zs"].ToString() == "16")
                            {
                                sw.Write("4");
                                sw.Write("  ");
                                sw.Write("4");
                                sw.Write("\r\n");
                                // Example: zzxj 2000 gives s0 1000 and s1 3000, so the first row
                                // is -3000 0 -3000, -1000 0 -3000, 1000 0 -3000 and 3000 0 -3000,
                                // and the last pile is 3000 0 3000.
                                double s0 = System.Convert.ToDouble(psd1["foundation_zzxj"].ToString()) / 2;
                                double s1 = System.Convert.ToDouble(psd1["foundation_zzxj"].ToString()) * 1.5;
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("  "); sw.Write("0"); sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  "); sw.Write(System.Convert.ToString(s0));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(-s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s0));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("\r\n");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("  "); sw.Write("0");
                                sw.Write("  ");
                                sw.Write(System.Convert.ToString(s1));
                                sw.Write("\r\n");
                            }
                            // The cap line is foundation_ctkd twice followed by foundation_ctgd.
                            // For the pile counts in the grid table it starts on a new line; for
                            // other counts it follows the indent written before the grid.
                            sw.Write("  "); sw.Write(psd1["foundation_ctkd"].ToString()); sw.Write("  ");
                            sw.Write(psd1["foundation_ctkd"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_ctgd"].ToString());
                            sw.Write("\r\n");
                            // The column line holds foundation_lzkd and foundation_lzgd, padded
                            // with two zeros.
                            sw.Write("  ");
                            sw.Write(psd1["foundation_lzkd"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_lzgd"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                            // The cover line holds foundation_zbhc, a fixed 0, foundation_ctbhc
                            // and foundation_lzbhc.
                            sw.Write("  ");
                            sw.Write(psd1["foundation_zbhc"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write(psd1["foundation_ctbhc"].ToString());
                            sw.Write("  ");
                            sw.Write(psd1["foundation_lzbhc"].ToString());
                            sw.Write("\r\n");
                        }
                        // BOLT for piles writes two lines. The first holds the tower_djlszl text
                        // with its fixed number, then the count, diameter and tower_dilsjj. The
                        // second holds the form code and two fixed zeros.
                        sw.Write("BOLT");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd212c["tower_djlszl"].ToString());
                        // Each listed material writes a separator and its fixed number right after
                        // the material text. Values such as 35 and 45 are compared as text, so
                        // "35.0" would not match.
                        if (psd212c["tower_djlszl"].ToString() == "Q235")
                        {
                            sw.Write("  ");
                            sw.Write("160");
                        }
                        if (psd212c["tower_djlszl"].ToString() == "Q345")
                        {
                            sw.Write("  ");
                            sw.Write("205");
                        }
                        if (psd212c["tower_djlszl"].ToString() == "35")
                        {
                            sw.Write("  ");
                            sw.Write("190");
                        }
                        if (psd212c["tower_djlszl"].ToString() == "45")
                        {
                            sw.Write("  ");
                            sw.Write("215");
                        }
                        if (psd212c["tower_djlszl"].ToString() == "40Cr")
                        {
                            sw.Write("  ");
                            sw.Write("260");
                        }
                        if (psd212c["tower_djlszl"].ToString() == "42CrMo")
                        {
                            sw.Write("  ");
                            sw.Write("310");
                        }


                        // The eight listed materials end with 6.8 and 8.8. Any other text writes
                        // no number, so the first BOLT line has one value fewer.
                        if (psd212c["tower_djlszl"].ToString() == "6.8")
                        {
                            sw.Write("  ");
                            sw.Write("480");
                        }
                        if (psd212c["tower_djlszl"].ToString() == "8.8")
                        {
                            sw.Write("  ");
                            sw.Write("640");
                        }
                        // tower_djlssl, tower_djlszj and tower_dilsjj close the first BOLT line,
                        // each copied as stored text.
                        sw.Write("  ");
                        sw.Write(psd212c["tower_djlssl"].ToString());
                        sw.Write("  ");
                        sw.Write(psd212c["tower_djlszj"].ToString());
                        sw.Write("  ");
                        sw.Write(psd212c["tower_dilsjj"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The form codes are the same B1 to B5 set as in the other layouts. Here
                        // they start their own line instead of ending the count line.
                        if (psd212c["tower_djlsxs"].ToString() == "L型")
                        {
                            sw.Write("B1");
                        }
                        if (psd212c["tower_djlsxs"].ToString() == "J型(普通)")
                        {
                            sw.Write("B2");
                        }
                        if (psd212c["tower_djlsxs"].ToString() == "J型(加长)")
                        {
                            sw.Write("B21");
                        }
                        if (psd212c["tower_djlsxs"].ToString() == "棘爪型(普通)")
                        {
                            sw.Write("B3");
                        }
                        if (psd212c["tower_djlsxs"].ToString() == "棘爪型(加长)")
                        {
                            sw.Write("B31");
                        }
                        if (psd212c["tower_djlsxs"].ToString() == "T型")
                        {
                            sw.Write("B4");
                        }
                        if (psd212c["tower_djlsxs"].ToString() == "双头螺帽型")
                        {
                            sw.Write("B5");
                        }

                        // The tower reader is no longer needed after the form code, so it and its
                        // connection are closed before the two fixed zeros that end the BOLT line.
                        psd212c.Close();
                        str212c.Close();
                        sw.Write("  ");
                        sw.Write("0");
                        sw.Write("  ");
                        sw.Write("0");
                        sw.Write("\r\n");
                        // DRAW is foundation_zjjd and foundation_jcgksl, followed by the three
                        // foundationg_ lines from foundation_jcgkcc.
                        sw.Write("DRAW");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(psd1["foundation_zjjd"].ToString());
                        sw.Write("  ");
                        sw.Write(psd1["foundation_jcgksl"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The drawing dimensions are looked up by Public.text12 and jclx, so each
                        // pile type has its own row under the same record.
                        OleDbConnection str192qwe = new OleDbConnection(Public.str);
                        OleDbCommand aso192qwe = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx=?", str192qwe);
                        aso192qwe.Parameters.AddWithValue("?", Public.text12 ?? "");
                        aso192qwe.Parameters.AddWithValue("?", jclx);
                        str192qwe.Open();
                        OleDbDataReader psd192qwe = aso192qwe.ExecuteReader();
                        if (psd192qwe.Read())
                        {
                            if (psd192qwe["foundationg_hcg1"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg2"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg3"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg4"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg5"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg6"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg7"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg8"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg8"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg9"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg9"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_hcg10"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_hcg10"].ToString());
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (psd192qwe["foundationg_zmgk1"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk2"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk3"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk4"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk5"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk6"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk7"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk8"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk9"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_zmgk10"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_zmgk10"].ToString());
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (psd192qwe["foundationg_cmgk1"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk2"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk3"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk4"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk5"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk6"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk7"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk8"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk9"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (psd192qwe["foundationg_cmgk10"].ToString() != "")
                            {
                                sw.Write(psd192qwe["foundationg_cmgk10"].ToString());
                            }
                        }
                        psd192qwe.Close();
                        str192qwe.Close();

                        // This CRLF ends the cmgk line, or the single empty indented line when no
                        // drawing row exists, before the yhfw lookup.
                        sw.Write("\r\n");
                        // The yhfw keys follow the type rule used in the other branches, with
                        // textBox1.Text as the line key.
                        OleDbConnection str19xcvcz1 = new OleDbConnection(Public.str);
                        string aso19xcvcz1 = "";
                        string[] yhfwKeys = null;
                        if (type == "0")
                        {
                            aso19xcvcz1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            yhfwKeys = new string[] { dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString(), textBox1.Text, dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString(), dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString() };
                        }
                        if (type == "1")
                        {
                            aso19xcvcz1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            yhfwKeys = new string[] { old_pole_no, textBox1.Text, old_foundation_no, old_geology_no };
                        }
                        OleDbCommand aso19sdczzx1 = new OleDbCommand(aso19xcvcz1, str19xcvcz1);
                        if (yhfwKeys != null)
                        {
                            foreach (string yhfwKey in yhfwKeys)
                            {
                                aso19sdczzx1.Parameters.AddWithValue("?", yhfwKey ?? "");
                            }
                        }
                        str19xcvcz1.Open();
                        OleDbDataReader psd19xcvcz2 = aso19sdczzx1.ExecuteReader();
                        // For pile types, OPTI and END are always written, and the range lines
                        // only when a range row exists.
                        // The 411 check here depends on BL.jctypedat, not on jclx.
                        if (jclx != "岩石直锚基础")
                        {
                            sw.WriteLine("OPTI");
                        }
                        if (psd19xcvcz2.Read())
                        {
                            sw.WriteLine("  " + psd19xcvcz2["zjmin_gzz"].ToString() + " " + psd19xcvcz2["zjmax_gzz"].ToString() + " " + psd19xcvcz2["zjbc_gzz"].ToString());

                            sw.WriteLine("  " + psd19xcvcz2["zmsmin_gzz"].ToString() + " " + psd19xcvcz2["zmsmax_gzz"].ToString() + " " + psd19xcvcz2["zmsbc_gzz"].ToString());
                            // When BL.jctypedat is "411", the third range line is the kd pair, as
                            // in the 人工挖孔桩基础 layout. Otherwise only the three cap types write
                            // further lines, and 单桩基础 stops after the two triples.
                            if (BL.jctypedat == "411")
                            {
                                sw.WriteLine("  " + psd19xcvcz2["kdmin"].ToString() + " " + psd19xcvcz2["kdmax"].ToString());
                            }
                            else
                            {
                                if (jclx == "低承台桩基础" || jclx == "高承台桩基础" || jclx == "板桩复合直柱基础")
                                {
                                    // The cap types write the ctg triple from yhfw, then a fixed
                                    // triple that differs for 高承台桩基础, then a fixed 3. That gives
                                    // five range lines in total for them.
                                    sw.WriteLine("  " + psd19xcvcz2["ctgmin_gzz"].ToString() + " " + psd19xcvcz2["ctgmax_gzz"].ToString() + " " + psd19xcvcz2["ctgbc_gzz"].ToString());
                                    if (jclx == "低承台桩基础" || jclx == "板桩复合直柱基础")
                                    {
                                        sw.WriteLine(" 700 2000 100");
                                    }
                                    else
                                    {
                                        sw.WriteLine(" 1000  3000  100 ");
                                    }
                                    sw.WriteLine("  3");
                                }
                            }
                        }
                        sw.Write("END");
                    }
                    // The foundation reader, its connection and the writer are closed after the
                    // Read block. Closing the writer flushes its buffer to dir and closes fs along
                    // with it.
                    psd1.Close();
                    str.Close();
                    sw.Close();
                    fs.Close();
                }
            }
            catch (System.Exception ex4)
            {
                // The exception's message is shown in a dialog titled 提示 with an information icon,
                // and the method then returns normally.
                MessageBox.Show(ex4.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
