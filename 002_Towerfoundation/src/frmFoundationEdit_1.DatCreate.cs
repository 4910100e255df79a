/*
 * Writes one foundation's calculation input file at strPwd from rows of an OLE DB database: the
 * selected foundation record, the tower row, the geology rows, the step and hole tables, and the
 * range row in yhfw. The output is a run of keyword sections (TYPE, LOAD, GEOL, DESI, SIZE, BOLT,
 * DRAW, OPTI, END, plus WATER or XCJG for some types). Fields are separated by two spaces, lines
 * end in CRLF and continuation lines start with two spaces. foundation_type selects one of three
 * branches. Each branch keeps several readers open on the one connection and reads their current
 * rows again in later sections, so the order in which readers are closed matters.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        /// <summary>
        /// The arguments are the foundation type name, the output path, three row keys and ss. ss
        /// chooses where the yhfw keys come from: "0" uses the grid's current row and "1" uses
        /// xlname, fouName and geologyno. The transmission number always comes from textBox1.Text,
        /// and the foundation record key comes from Public.text12. Nothing is returned, and any
        /// exception is shown in a message box. A foundation_type outside all three branches leaves
        /// a file holding only the TYPE keyword and a two-space prefix.
        /// </summary>
        private void datcreate(string foundation_type, string strPwd, string xlname, string fouName, string geologyno, string ss)
        {
            // Every command below shares this one connection, and several of their readers are
            // open at the same time. The using block disposes the connection when the method
            // leaves, including through the return statements in the DESI sections.
            using (OleDbConnection conn = new OleDbConnection(Public.str))
            {
                // The writer and stream are declared before the try so the finally block can reach
                // them. They stay null if opening the connection or the file fails, which is why
                // the finally block checks for null before closing them.
                FileStream fs = null;
                StreamWriter sw = null;

                try
                {
                    // Appending an empty string turns a null Public.text12 into "", so the
                    // parameter is never null. This key selects the foundation row, the step row
                    // and the hole row in every branch.
                    string towerMessageNo = Public.text12 + "";
                    // The connection is opened before the file is created, so a connection failure
                    // leaves any existing file at strPwd as it was.
                    conn.Open();
                    // FileMode.Create truncates an existing file of that name. From here on, a
                    // failure leaves a shortened file instead of the previous contents.
                    fs = new FileStream(strPwd, FileMode.Create, FileAccess.ReadWrite);

                    // Encoding.UTF8 makes the writer emit a UTF-8 byte order mark before the first
                    // keyword. It also keeps any non-ASCII text copied from the database, such as
                    // the layer names written in the pile branches, readable as UTF-8.
                    sw = new StreamWriter(fs, Encoding.UTF8);
                    // Every branch starts from this prefix, so the type code that the branch
                    // writes next lands on the first data line after TYPE.
                    sw.Write("TYPE");
                    sw.Write("\r\n");
                    sw.Write("  ");
                    // Membership test for the spread, plate, dug, rock-ground and rock families.
                    // Each name in it gets its own numeric code in the ifs that follow; the
                    // hand-dug pile and the pile group types are handled by the two branches
                    // further down.
                    if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "岩石地面重力式基础" || foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)" || foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础" || foundation_type == "掏挖型岩石嵌固基础" || foundation_type == "岩石直锚基础" || foundation_type == "承台式岩石直锚基础" || foundation_type == "板式直柱斜坡底板基础")
                    {

                        // The ifs compare against distinct names, so exactly one of them writes a
                        // code once the membership test has passed. Step and plate types and
                        // "岩石地面重力式基础" get 101 to 112, the dug types get 2xx, and the rock-embedded
                        // and rock-anchor types get 3xx.
                        if (foundation_type == "台阶式基础")
                        {
                            sw.Write("101");
                            sw.Write("  ");
                        }
                        if (foundation_type == "板式直柱基础")
                        {
                            sw.Write("102");
                            sw.Write("  ");
                        }
                        if (foundation_type == "板式斜柱基础")
                        {
                            sw.Write("103");
                            sw.Write("  ");
                        }

                        if (foundation_type == "板式直柱下沉式基础")
                        {
                            sw.Write("107");
                            sw.Write("  ");
                        }
                        if (foundation_type == "板式斜柱下沉式基础")
                        {
                            sw.Write("108");
                            sw.Write("  ");
                        }
                        if (foundation_type == "板式斜柱地栓式基础")
                        {
                            sw.Write("105");
                            sw.Write("  ");
                        }

                        if (foundation_type == "岩石地面重力式基础")
                        {
                            sw.Write("109");
                            sw.Write("  ");
                        }
                        if (foundation_type == "板式直柱斜坡底板基础")
                        {
                            sw.Write("112");
                            sw.Write("  ");
                        }

                        if (foundation_type == "全掏挖基础")
                        {
                            sw.Write("201");
                            sw.Write("  ");
                        }
                        if (foundation_type == "半掏挖直柱基础")
                        {
                            sw.Write("202");
                            sw.Write("  ");
                        }
                        if (foundation_type == "半掏挖斜柱基础")
                        {
                            sw.Write("203");
                            sw.Write("  ");
                        }

                        if (foundation_type == "全掏挖基础(戈壁碎石土)")
                        {
                            sw.Write("204");
                            sw.Write("  ");
                        }

                        if (foundation_type == "岩石嵌固基础")
                        {
                            sw.Write("301");
                            sw.Write("  ");
                        }
                        if (foundation_type == "岩石嵌固高柱基础")
                        {
                            sw.Write("302");
                            sw.Write("  ");
                        }
                        if (foundation_type == "掏挖型岩石嵌固基础")
                        {
                            sw.Write("304");
                            sw.Write("  ");
                        }

                        if (foundation_type == "岩石直锚基础")
                        {
                            sw.Write("303");
                            sw.Write("  ");
                        }

                        if (foundation_type == "承台式岩石直锚基础")
                        {
                            sw.Write("305");
                            sw.Write("  ");
                        }
                        // Starts with the table for "台阶式基础" and swaps in the table that matches
                        // any other type. All of these tables are filtered on the same
                        // towermessage_no column, so one parameter serves whichever command is
                        // kept.
                        OleDbCommand cmdfou = new OleDbCommand("Select * from foundation_tjsjc where towermessage_no= ?", conn);

                        if (foundation_type == "板式直柱基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_bszzjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "板式斜柱基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_bsxzjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "板式直柱下沉式基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_bszzxcsjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "板式斜柱下沉式基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_bsxzxcsjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "板式斜柱地栓式基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_bsxzdssjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "岩石地面重力式基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_ysdmzlsjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "板式直柱斜坡底板基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_bszzxpdbjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "全掏挖基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_qtwjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "半掏挖直柱基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_btwzzjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "半掏挖斜柱基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_btwxzjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "全掏挖基础(戈壁碎石土)")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_qtwjc_gbsst where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "岩石嵌固基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_ysqgjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "岩石嵌固高柱基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_ysqggzjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "掏挖型岩石嵌固基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_twxysqgjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "岩石直锚基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_yszmjc where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "承台式岩石直锚基础")
                        {

                            cmdfou = new OleDbCommand("Select * from foundation_ctsyszmjc where towermessage_no= ?", conn);
                        }
                        // OLE DB binds parameters by position, not by name, so the "?" name is
                        // only a label. The value fills the single placeholder in whichever
                        // command text was chosen.
                        cmdfou.Parameters.AddWithValue("?", towerMessageNo);
                        // fourea is not closed until just before END. Its current row is read
                        // again in GEOL for some types and throughout DESI, SIZE, XCJG and DRAW,
                        // so it must stay open and positioned on this row.
                        OleDbDataReader fourea = cmdfou.ExecuteReader();
                        string jslx = "";
                        string htj = "";
                        // With no matching row, jslx and htj stay empty. Later reads of fourea
                        // fields then throw because the reader has no current row, and control
                        // jumps to the catch with a partly written file.
                        if (fourea.Read())
                        {
                            jslx = fourea["foundation_jslx"].ToString();
                            htj = fourea["foundation_type"].ToString();
                        }
                        // Only the exact text "验算" gives "1". Any other value, including the empty
                        // string left when no row was found, gives "0".
                        if (jslx == "验算")
                        {
                            sw.Write("1");
                            sw.Write("  ");   //基础计算类型
                        }
                        else
                        {
                            sw.Write("0");
                            sw.Write("  ");   //基础计算类型
                        }
                        // Writes the second flag of the TYPE line. "承台式岩石直锚基础" always writes
                        // "2014", while the other types map "普通基础", "拉基础" and "压基础" to 0, 1 and 2.
                        // Any other htj text writes no digit and no line break, so the LOAD
                        // keyword that follows lands on the same line.
                        if (foundation_type != "承台式岩石直锚基础")
                        {
                            if (htj == "普通基础")
                            {
                                sw.Write("0");   //基础计算类型
                                sw.Write("\r\n");
                            }
                            if (htj == "拉基础")
                            {
                                sw.Write("1");   //基础计算类型
                                sw.Write("\r\n");
                            }
                            if (htj == "压基础")
                            {
                                sw.Write("2");   //基础计算类型
                                sw.Write("\r\n");
                            }
                        }
                        else
                        {
                            sw.Write("2014");   //基础计算类型
                            sw.Write("\r\n");
                        }
                        // LOAD holds two lines copied as stored from the tower row: the three
                        // axial values, then the lateral total with its two component values.
                        sw.Write("LOAD");
                        sw.Write("\r\n");
                        sw.Write("  ");

                        // The tower row is keyed by the grid's "tower_no1" cell and the
                        // transmission number, and the AddWithValue order must match the
                        // placeholder order. A grid with no current row throws here, and the catch
                        // reports it.
                        OleDbCommand cmd = new OleDbCommand("Select * from line_tower where tower_no= ? and transmission_no=?", conn);
                        cmd.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        cmd.Parameters.AddWithValue("?", textBox1.Text);

                        // read stays open until the end of this branch because DESI reads
                        // tower_classify and BOLT reads the bolt fields from this same row.
                        OleDbDataReader read = cmd.ExecuteReader();
                        // Without a tower row, the LOAD section keeps only its keyword and prefix.
                        // The later read of tower_classify then throws, ending in the catch.
                        if (read.Read())
                        {
                            sw.Write(read["tower_nmax"].ToString());  //最大下压力
                            sw.Write("  ");
                            sw.Write(read["tower_nx"].ToString());           //最大上拔力
                            sw.Write("  ");
                            sw.Write(read["tower_ny"].ToString());       //基础的计算类型
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read["tower_tmax"].ToString());        //侧向力最大值
                            sw.Write("  ");
                            sw.Write(read["tower_tx"].ToString());      //侧向力X方向分量  
                            sw.Write("  ");
                            sw.Write(read["tower_ty"].ToString());      //侧向力Y方向分量
                         
                            sw.Write("\r\n");
                        }
                        // The GEOL layout depends on the type. Step, plate and dug types write
                        // soil codes; "全掏挖基础(戈壁碎石土)" writes density and category codes;
                        // "岩石地面重力式基础" writes rock class and weathering codes; the rock-embedded
                        // and rock-anchor types write four rock values.
                        sw.Write("GEOL");
                        sw.Write("\r\n");
                        sw.Write("  ");

                        // readg is keyed by the grid's "geology_no" cell and the transmission
                        // number, and it stays open until GEOL ends.
                        OleDbCommand cmdg = new OleDbCommand("Select * from line_geological where geology_no= ? and transmission_no=?", conn);
                        cmdg.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        cmdg.Parameters.AddWithValue("?", textBox1.Text);

                        OleDbDataReader readg = cmdg.ExecuteReader();
                        // All GEOL lines for the non-rock types need this row. The rock-type
                        // values at the end of GEOL read readg outside this check, so a missing
                        // geology row makes them throw.
                        if (readg.Read())
                        {
                            // Soil codes for the step, plate and dug types: a type code 1 to 10
                            // followed by a separator, then a category code 1 to 11 with no
                            // separator. The labels must match the stored text character for
                            // character. An unmatched label writes nothing, so the values after it
                            // move one place left.
                            if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "板式直柱斜坡底板基础")
                            {
                                // Example: a stored "可塑黏土(粉质黏土)" writes "2  ", and a category
                                // "人工填土" then writes "2", giving "2  2" on the first GEOL line.
                                if (readg["geology_trlx"].ToString() == "坚硬、硬塑黏土(粉质黏土)")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "可塑黏土(粉质黏土)")
                                {
                                    sw.Write("2");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "软塑黏土(粉质黏土)")
                                {
                                    sw.Write("3");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "密实粉土")
                                {
                                    sw.Write("4");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "中密粉土")
                                {
                                    sw.Write("5");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "稍密粉土")
                                {
                                    sw.Write("6");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "砂砾")
                                {
                                    sw.Write("7");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "粗、中砂")
                                {
                                    sw.Write("8");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "细砂")
                                {
                                    sw.Write("9");
                                    sw.Write("  ");
                                }
                                if (readg["geology_trlx"].ToString() == "粉砂")
                                {
                                    sw.Write("10");
                                    sw.Write("  ");
                                }



                                // The category code ends the first GEOL line without a separator.
                                // Dug types then add one more value after a separator, and the
                                // line break comes with the block for the second line.
                                if (readg["geology_trlb"].ToString() == "淤泥和淤泥质土")
                                {
                                    sw.Write("1");
                                }
                                if (readg["geology_trlb"].ToString() == "人工填土")
                                {
                                    sw.Write("2");
                                }
                                if (readg["geology_trlb"].ToString() == "e或I来≥0.85的粘性土")
                                {
                                    sw.Write("3");
                                }
                                if (readg["geology_trlb"].ToString() == "红粘土（含水比>0.8）")
                                {
                                    sw.Write("4");
                                }
                                if (readg["geology_trlb"].ToString() == "红粘土（含水比≤0.8）")
                                {
                                    sw.Write("5");
                                }
                                if (readg["geology_trlb"].ToString() == "大面积压实填土（粉土）")
                                {
                                    sw.Write("6");
                                }
                                if (readg["geology_trlb"].ToString() == "大面积压实填土（砂石）")
                                {
                                    sw.Write("7");
                                }
                                if (readg["geology_trlb"].ToString() == "粉土（粘粒含量≥10%）")
                                {
                                    sw.Write("8");
                                }
                                if (readg["geology_trlb"].ToString() == "粉土（粘粒含量<10%）")
                                {
                                    sw.Write("9");
                                }
                                if (readg["geology_trlb"].ToString() == "e或Il<0.85的粘性土")
                                {
                                    sw.Write("10");
                                }
                                if (readg["geology_trlb"].ToString() == "粉砂、细砂")
                                {
                                    sw.Write("11");
                                }
                            }



                            // "全掏挖基础(戈壁碎石土)" takes its density state from the foundation row
                            // rather than the geology row and writes it as 1 to 3. It then writes
                            // a category code from a label set of its own, so the same number can
                            // stand for a different stored label than in the soil block above.
                            if (foundation_type == "全掏挖基础(戈壁碎石土)")
                            {
                                if (fourea["foundation_sstdzt"].ToString() == "密实")
                                {
                                    sw.Write("1");
                                }
                                if (fourea["foundation_sstdzt"].ToString() == "中密")
                                {
                                    sw.Write("2");
                                }
                                if (fourea["foundation_sstdzt"].ToString() == "稍密")
                                {
                                    sw.Write("3");
                                }
                                sw.Write("  ");
                                if (readg["geology_trlb"].ToString() == "淤泥和游泥质土")
                                {
                                    sw.Write("1");
                                }
                                if (readg["geology_trlb"].ToString() == "(人工填土)e或I不小于0.85的粘性土")
                                {
                                    sw.Write("2");
                                }
                                if (readg["geology_trlb"].ToString() == "红粘土)含水比aw>0 8")
                                {
                                    sw.Write("3");
                                }
                                if (readg["geology_trlb"].ToString() == "红粘土)含水比Qw<0 8")
                                {
                                    sw.Write("4");
                                }
                                if (readg["geology_trlb"].ToString() == "(大面积压实填土)压实系数大于0 95、粘粒含里P c>10%的粉土")
                                {
                                    sw.Write("5");
                                }
                                if (readg["geology_trlb"].ToString() == "(大面积压实填土)最大干密度大于2 1t/m3的级配砂石")
                                {
                                    sw.Write("6");
                                }
                                if (readg["geology_trlb"].ToString() == "(粉土)粘粒含里Pc>10%的粉土")
                                {
                                    sw.Write("7");
                                }
                                if (readg["geology_trlb"].ToString() == "(粉土)粘粒含里Pc<10x的粉土")
                                {
                                    sw.Write("8");
                                }
                                if (readg["geology_trlb"].ToString() == "e及II均小于0 85的粘性土")
                                {
                                    sw.Write("9");
                                }
                                if (readg["geology_trlb"].ToString() == "粉砂、细砂(不包括很湿与饱和的稍密状态)")
                                {
                                    sw.Write("10");
                                }
                                if (readg["geology_trlb"].ToString() == "中砂、粗砂、砾砂和碎石土")
                                {
                                    sw.Write("11");
                                }
                            }
                            // "岩石地面重力式基础" writes two codes from the foundation row:
                            // foundation_yslb as 1 to 3 with a separator, then foundation_ysfhcd
                            // as 1 to 3 without one.
                            if (foundation_type == "岩石地面重力式基础")
                            {
                                if (fourea["foundation_yslb"].ToString() == "碎石")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (fourea["foundation_yslb"].ToString() == "软质岩石")
                                {
                                    sw.Write("2");
                                    sw.Write("  ");
                                }
                                if (fourea["foundation_yslb"].ToString() == "硬质岩石")
                                {
                                    sw.Write("3");
                                    sw.Write("  ");
                                }
                                if (fourea["foundation_ysfhcd"].ToString() == "未风化和微风化")
                                {
                                    sw.Write("1");
                                }
                                if (fourea["foundation_ysfhcd"].ToString() == "中等风化")
                                {
                                    sw.Write("2");
                                }
                                if (fourea["foundation_ysfhcd"].ToString() == "强风化")
                                {
                                    sw.Write("3");
                                }
                            }
                            // The four dug types append geology_trkbtthdmxtcs to the first GEOL
                            // line, after a separator.
                            if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)")
                            {
                                sw.Write("  ");
                                sw.Write(readg["geology_trkbtthdmxtcs"].ToString());
                            }
                            // For every type outside the rock-embedded and rock-anchor family,
                            // this starts a second line holding geology_trczltzz and geology_trcs,
                            // then opens a third line with a prefix.
                            if (foundation_type != "岩石嵌固基础" && foundation_type != "岩石嵌固高柱基础" && foundation_type != "掏挖型岩石嵌固基础" && foundation_type != "岩石直锚基础" && foundation_type != "承台式岩石直锚基础")
                            {
                                sw.Write("\r\n");
                                sw.Write("  ");


                                sw.Write(readg["geology_trczltzz"].ToString());
                                sw.Write("  ");

                                sw.Write(readg["geology_trcs"].ToString());
                                sw.Write("\r\n");
                                sw.Write("  ");
                            }
                            // The layer row uses the same keys as readg. The command runs for
                            // every type, but its reader is read only for the non-rock types.
                            OleDbCommand cmd1 = new OleDbCommand("Select * from geological_trcs_line where geology_no= ? and transmission_no=?", conn);
                            cmd1.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            cmd1.Parameters.AddWithValue("?", textBox1.Text);
                            OleDbDataReader reader = cmd1.ExecuteReader();
                            if (foundation_type != "岩石嵌固基础" && foundation_type != "岩石嵌固高柱基础" && foundation_type != "掏挖型岩石嵌固基础" && foundation_type != "岩石直锚基础" && foundation_type != "承台式岩石直锚基础")
                            {
                                // The third line lists up to five values from the tchd columns,
                                // and the fourth lists up to five from the trrz columns. Empty
                                // columns are skipped, and each written value except the fifth
                                // gets a separator. Example: tchd1 "2" and tchd2 "3.5" with the
                                // rest empty give "  2  3.5  ".
                                if (reader.Read())
                                {
                                    if (reader["geology_tchd1"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_tchd1"].ToString());
                                        sw.Write("  ");
                                    }

                                    if (reader["geology_tchd2"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_tchd2"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_tchd3"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_tchd3"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_tchd4"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_tchd4"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_tchd5"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_tchd5"].ToString());
                                    }
                                    sw.Write("\r\n");
                                    sw.Write("  ");
                                    if (reader["geology_trrz1"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_trrz1"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_trrz2"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_trrz2"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_trrz3"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_trrz3"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_trrz4"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_trrz4"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (reader["geology_trrz5"].ToString() != "")
                                    {
                                        sw.Write(reader["geology_trrz5"].ToString());
                                    }
                                }
                                // Without a layer row, both lines stay empty apart from their
                                // prefixes.
                                reader.Close();

                                // On the next line, the three dug types "全掏挖基础", "半掏挖直柱基础" and
                                // "半掏挖斜柱基础" write three zeros. Every other non-rock type writes a
                                // zero, geology_dxs and geology_rwxwc.
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础")
                                {//土水面标高离混凝土面距离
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
                                    sw.Write(readg["geology_dxs"].ToString());
                                    sw.Write("  ");
                                    sw.Write(readg["geology_rwxwc"].ToString());
                                }
                                sw.Write("\r\n");
                            }

                            // The step, plate and rock-ground types write a line of two fixed
                            // zeros here.
                            if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "岩石地面重力式基础" || foundation_type == "板式直柱斜坡底板基础")
                            {

                                sw.Write("  ");


                                sw.Write("0");               //岩石饱和单轴极限抗压强度
                                sw.Write("  ");

                                sw.Write("0");      //岩石极限侧阻力
                            }

                            // The four dug types instead fill this line with three geology values,
                            // the foundation's rdts value and a fixed zero.
                            if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)")
                            {
                                sw.Write("  ");


                                sw.Write(readg["geology_trnjl"].ToString());
                                sw.Write("  ");

                                sw.Write(readg["geology_trnmzj"].ToString());
                                sw.Write("  ");

                                sw.Write(readg["geology_trdjxs"].ToString());
                                sw.Write("  ");

                                sw.Write(fourea["foundation_rdts"].ToString());
                                sw.Write("  ");


                                sw.Write("0");


                            }

                            // Two more lines follow for the non-rock types. The three dug types
                            // without the gravel suffix write zeros on both; the other types,
                            // including "全掏挖基础(戈壁碎石土)", write three geology values on each. Each
                            // line ends with a separator before its line break.
                            if (foundation_type != "岩石嵌固基础" && foundation_type != "岩石嵌固高柱基础" && foundation_type != "掏挖型岩石嵌固基础" && foundation_type != "岩石直锚基础" && foundation_type != "承台式岩石直锚基础")
                            {
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础")
                                {//土水面标高离混凝土面距离
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                }
                                else
                                {
                                    sw.Write(readg["geology_trfzd"].ToString());   //土水面标高离混凝土面距离
                                    sw.Write("  ");

                                    sw.Write(readg["geology_trgsw"].ToString());   //土中地下水距土面高度
                                    sw.Write("  ");

                                    //混凝土与岩石间的摩擦因数
                                    sw.Write(readg["geology_trdsw"].ToString());
                                }
                                sw.Write("  ");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础")
                                {//土水面标高离混凝土面距离
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                }
                                else
                                {
                                    sw.Write(readg["geology_trxwcsd"].ToString());
                                    sw.Write("  ");


                                    sw.Write(readg["geology_trylkzj"].ToString());   //地下水最大浮托力系数
                                    sw.Write("  ");

                                    sw.Write(readg["geology_trxwcjbrxczl"].ToString());   //下卧层承载力
                                }
                                sw.Write("  ");
                                sw.Write("\r\n");
                            }
                        }
                        // Rock-embedded and rock-anchor types write four rock values straight onto
                        // the first GEOL line, with no soil codes before them.
                        if (foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础" || foundation_type == "掏挖型岩石嵌固基础" || foundation_type == "岩石直锚基础" || foundation_type == "承台式岩石直锚基础")
                        {
                            sw.Write(readg["geology_gjysjhxtsjnjqd"].ToString());    //岩石饱和单轴极限抗压强度
                            sw.Write("  ");

                            sw.Write(readg["geology_ysysjhxtsjnjqd"].ToString());      //岩石极限侧阻力
                            sw.Write("  ");

                            sw.Write(readg["geology_ysdajxjqqd"].ToString());       //岩石饱和单轴极限抗剪切强度
                            sw.Write("  ");

                            sw.Write(readg["geology_ysczl"].ToString());       //上拔岩体重量折减系数
                            sw.Write("\r\n");
                        }
                        // readg is finished here; nothing later in this branch reads geology
                        // fields.
                        readg.Close();
                        // DESI combines the class code from the tower row in read with strength
                        // and rebar fields from the foundation row in fourea.
                        sw.Write("DESI");
                        sw.Write("\r\n");
                        sw.Write("  ");
                       
                        // An empty tower class stops the method: the message is shown and the file
                        // ends after the DESI keyword and its prefix.
                        if (read["tower_classify"].ToString() == "")
                        {
                            MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                            return;
                        }
                        // Three class labels map to 1, 2 and 3, each followed by a separator. A
                        // non-empty label outside these writes nothing, and foundation_lntqddj
                        // follows directly.
                        if (read["tower_classify"].ToString() == "悬垂型")
                        {
                            sw.Write("1"); //杆塔类型
                            sw.Write("  ");
                        }
                        if (read["tower_classify"].ToString() == "耐张(0°)转角及悬垂转角型")
                        {
                            sw.Write("2"); //杆塔类型
                            sw.Write("  ");
                        }
                        if (read["tower_classify"].ToString() == "耐张转角、终端、大跨越型")
                        {
                            sw.Write("3"); //杆塔类型
                            sw.Write("  ");
                        }
                        // After foundation_lntqddj, the dug and rock types other than "承台式岩石直锚基础"
                        // add a zero, and that type adds a "2". Step and plate types add nothing
                        // to this line.
                        sw.Write(fourea["foundation_lntqddj"].ToString());   //立柱、挡土墙和承台混凝土强度等级
                        if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)" || foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础" || foundation_type == "掏挖型岩石嵌固基础" || foundation_type == "岩石直锚基础")
                        {
                            sw.Write("  ");
                            sw.Write("0");
                        }
                        if (foundation_type == "承台式岩石直锚基础")
                        {
                            sw.Write("  ");
                            sw.Write("2");
                        }
                        // This line is written for every type except the four rock types without a
                        // cap. It starts with foundation_zzzjgg. "台阶式基础" and "岩石地面重力式基础" then add
                        // two zeros; the plate types and "承台式岩石直锚基础" add foundation_tjzjgg and
                        // foundation_dbzjgg. Dug types add nothing, so their line ends on the
                        // separator.
                        if (foundation_type != "岩石嵌固基础" && foundation_type != "岩石嵌固高柱基础" && foundation_type != "掏挖型岩石嵌固基础" && foundation_type != "岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzzjgg"].ToString());      //主柱纵筋钢筋等级
                            sw.Write("  ");
                        }
                        if (foundation_type == "台阶式基础" || foundation_type == "岩石地面重力式基础")
                        {
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                        }
                        if (foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "承台式岩石直锚基础" || foundation_type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(fourea["foundation_tjzjgg"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbzjgg"].ToString());
                        }
                        // Writes the line for foundation_zzzjzj, using the same type split as the
                        // line above with the tjzjzj and dbzjzj columns.
                        if (foundation_type != "岩石嵌固基础" && foundation_type != "岩石嵌固高柱基础" && foundation_type != "掏挖型岩石嵌固基础" && foundation_type != "岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzzjzj"].ToString());      //主柱纵筋配筋直径
                            sw.Write("  ");
                        }
                        if (foundation_type == "台阶式基础" || foundation_type == "岩石地面重力式基础")
                        {
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                        }
                        if (foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "承台式岩石直锚基础" || foundation_type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(fourea["foundation_tjzjzj"].ToString());     //底盘纵筋配筋直径
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbzjzj"].ToString());
                        }

                        // "岩石嵌固高柱基础" adds a line of foundation_zzzjgg, foundation_zzzjzj and
                        // foundation_blc.
                        if (foundation_type == "岩石嵌固高柱基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzzjgg"].ToString());          //竖向钢筋等级
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzzjzj"].ToString());          //竖向钢筋直径
                            sw.Write("  ");
                            sw.Write(fourea["foundation_blc"].ToString());             //钢筋焊接手工焊持系数
                        }
                        // "掏挖型岩石嵌固基础" adds a line of foundation_zzzjgg and foundation_zzzjzj.
                        if (foundation_type == "掏挖型岩石嵌固基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzzjgg"].ToString());          //竖向钢筋等级
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzzjzj"].ToString());          //竖向钢筋直径
                        }

                        // "岩石直锚基础" adds a line starting with a fixed "2", followed by three
                        // foundation values.
                        if (foundation_type == "岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("2");                                             //基础型式
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mkzj"].ToString());            //锚杆直径
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mksd"].ToString());            //锚杆水泥砂浆容量
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mjjkdjl"].ToString());         //锚筋接头断面积小于砼(满焊)折减系数R02=0.67
                        }
                        // This line starts with foundation_cltjjcsl. It then holds a fixed "45"
                        // for the four rock types without a cap, foundation_zzbhc, ctbhc and mjbhc
                        // for "承台式岩石直锚基础", and foundation_blc for every other type.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(fourea["foundation_cltjjcsl"].ToString());          //处理提基基础数量
                        sw.Write("  ");
                        if (foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础" || foundation_type == "掏挖型岩石嵌固基础" || foundation_type == "岩石直锚基础")
                        {
                            sw.Write("45");          //基坑进行开挖深度
                        }
                        if (foundation_type == "承台式岩石直锚基础")
                        {
                            sw.Write(fourea["foundation_zzbhc"].ToString());
                        }
                        if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "岩石地面重力式基础" || foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)" || foundation_type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(fourea["foundation_blc"].ToString());          //钢筋焊接手工焊持系数
                        }
                        if (foundation_type == "承台式岩石直锚基础")
                        {
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ctbhc"].ToString());          //承台主筋焊接系数
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mjbhc"].ToString());          //锚筋焊接系数                       
                        }
                        // The last DESI line writes foundation_xljczxgk twice.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(fourea["foundation_xljczxgk"].ToString());          //Cx拉力基础正向挂孔
                        sw.Write("  ");
                        sw.Write(fourea["foundation_xljczxgk"].ToString());          //Cx拉力基础正向挂孔
                        sw.Write("\r\n");
                        // SIZE opens with a prefix. The rock types write their first line further
                        // down, so their SIZE data starts right after this prefix.
                        sw.Write("SIZE");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The first SIZE line for the non-rock types holds three column values and
                        // a step count. The count comes from foundation_tjsl for the step and
                        // plate types, is fixed at 2 for "板式直柱斜坡底板基础", and is fixed at 1 for the
                        // dug types.
                        if (foundation_type != "岩石嵌固基础" && foundation_type != "岩石嵌固高柱基础" && foundation_type != "掏挖型岩石嵌固基础" && foundation_type != "岩石直锚基础" && foundation_type != "承台式岩石直锚基础")
                        {

                            sw.Write(fourea["foundation_zzkd"].ToString());          //主柱尺寸宽度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzgd"].ToString());          //主柱尺寸高度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzlt"].ToString());          //主柱尺寸露头
                            sw.Write("  ");//此处为个性化设计
                            if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "岩石地面重力式基础")
                            {
                                sw.Write(fourea["foundation_tjsl"].ToString());               //计算台阶数
                            }
                            if (foundation_type == "板式直柱斜坡底板基础")
                            {
                                sw.Write("2");               //计算台阶数
                            }
                            if (foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)")
                            {
                                sw.Write("1");
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                        }
                        // "板式直柱斜坡底板基础" writes two lines of four foundation values. Its last line
                        // is closed by the break written after all SIZE blocks.
                        if (foundation_type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(fourea["foundation_dbsk"].ToString());               //坡底板斜坡宽度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbxk"].ToString());               //坡底板斜坡下口宽度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbpg"].ToString());               //坡底板长度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbdg"].ToString());               //坡底板高度
                        }
                        // The step row is keyed by towermessage_no and the type name. The command
                        // runs for every type, but its reader is read only for the step and plate
                        // types listed next.
                        OleDbCommand cmdfm = new OleDbCommand("Select distinct * from foundation_tjcc where towermessage_no= ? and foundation_jclx=?", conn);
                        cmdfm.Parameters.AddWithValue("?", towerMessageNo);
                        cmdfm.Parameters.AddWithValue("?", foundation_type);
                        OleDbDataReader oleRead = cmdfm.ExecuteReader();
                        if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "岩石地面重力式基础")
                        {
                            // Writes up to eight widths on one line and eight heights on the next,
                            // skipping empty columns. Each value except the eighth gets a
                            // separator. Example: widths 1200, 1800 and 2400 with the rest empty
                            // give "1200  1800  2400  ".
                            if (oleRead.Read())
                            {
                                if (oleRead["foundation_tjkd1"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd1"].ToString());             //台阶宽度
                                    sw.Write("  ");                                                  //台阶宽度
                                }
                                if (oleRead["foundation_tjkd2"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd2"].ToString());              //台阶宽度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjkd3"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd3"].ToString());              //台阶宽度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjkd4"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd4"].ToString());              //台阶宽度
                                    sw.Write("  ");
                                }
                                if (oleRead["foundation_tjkd5"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd5"].ToString());              //台阶宽度
                                    sw.Write("  ");
                                }
                                if (oleRead["foundation_tjkd6"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd6"].ToString());              //台阶宽度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjkd7"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd7"].ToString());              //台阶宽度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjkd8"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjkd8"].ToString());              //台阶宽度
                                }
                                sw.Write("\r\n");
                                sw.Write("  ");

                                if (oleRead["foundation_tjgd1"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd1"].ToString());              //台阶高度
                                    sw.Write("  ");
                                }
                                if (oleRead["foundation_tjgd2"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd2"].ToString());             //台阶高度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjgd3"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd3"].ToString());              //台阶高度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjgd4"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd4"].ToString());              //台阶高度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjgd5"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd5"].ToString());              //台阶高度
                                    sw.Write("  ");
                                }
                                if (oleRead["foundation_tjgd6"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd6"].ToString());              //台阶高度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjgd7"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd7"].ToString());              //台阶高度
                                    sw.Write("  ");
                                }

                                if (oleRead["foundation_tjgd8"].ToString() != "")
                                {
                                    sw.Write(oleRead["foundation_tjgd8"].ToString());              //台阶高度
                                }
                            }
                            oleRead.Close();
                        }
                        // "全掏挖基础" and "全掏挖基础(戈壁碎石土)" finish their first SIZE line with two zeros.
                        // They then write a line of foundation_kdkd, kdgd and dbyzgd that ends in
                        // a separator.
                        if (foundation_type == "全掏挖基础" || foundation_type == "全掏挖基础(戈壁碎石土)")
                        {
                            sw.Write("0");//扩底外挑角度
                            sw.Write("  ");
                            sw.Write("0");//扩底外挑角度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_kdkd"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_kdgd"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbyzgd"].ToString());
                            sw.Write("  ");

                        }
                        // The half-dug types finish their first SIZE line with two foundation
                        // values, then write the same three-value line as the fully dug types.
                        if (foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础")
                        {
                            sw.Write(fourea["foundation_dbsyzzj"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbsyzgd"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_kdkd"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_kdgd"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbyzgd"].ToString());
                            sw.Write("  ");
                        }
                        // The sunk plate types add a line of codes: "A" to "D" become 1 to 4, "平行"
                        // becomes 0 and "垂直" becomes 90, "相反" becomes -1 and "相同" becomes 1. Two
                        // more foundation values follow. Each code carries its own separator, so
                        // an unmatched label removes that field.
                        if (foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (fourea["foundation_jcttwz"].ToString() == "A")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (fourea["foundation_jcttwz"].ToString() == "B")
                            {
                                sw.Write("2");
                                sw.Write("  ");
                            }
                            if (fourea["foundation_jcttwz"].ToString() == "C")
                            {
                                sw.Write("3");
                                sw.Write("  ");
                            }
                            if (fourea["foundation_jcttwz"].ToString() == "D")
                            {
                                sw.Write("4");
                                sw.Write("  ");
                            }
                            if (fourea["foundation_spfxyxlfx"].ToString() == "平行")
                            {
                                sw.Write("0");  //计算图2中输入x时横向基础间位置关系，0：平行1：垂直
                                sw.Write("  ");
                            }
                            if (fourea["foundation_spfxyxlfx"].ToString() == "垂直")
                            {
                                sw.Write("90");   //计算图2中输入x时横向基础间位置关系，0：平行1：垂直
                                sw.Write("  ");
                            }

                            if (fourea["foundation_zzqxfxyspfx"].ToString() == "相反")
                            {
                                sw.Write("-1");  //计算图2中输入x时主柱前侧方向与始侧方向关系，-1：相反，1：相同
                                sw.Write("  ");
                            }
                            if (fourea["foundation_zzqxfxyspfx"].ToString() == "相同")
                            {
                                sw.Write("1");   //计算图2中输入x时主柱前侧方向与始侧方向关系，-1：相反，1：相同
                                sw.Write("  ");
                            }

                            sw.Write(fourea["foundation_jcszspdjsqj"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jcdbybzjl"].ToString());
                            sw.Write("  ");
                        }
                        // The two rock-embedded types write foundation_jdzj and jdzj1, then
                        // foundation_jclt and jcsm on a second line.
                        if (foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础")
                        {

                            sw.Write(fourea["foundation_jdzj"].ToString());     //基础上段直径
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jdzj1"].ToString());     //基础下段直径
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jclt"].ToString());     //基础上下段交界处
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jcsm"].ToString());        //基础根开
                        }
                        // "掏挖型岩石嵌固基础" writes three column values, then foundation_rdts with a
                        // zero, then the same three-value line as the dug types.
                        if (foundation_type == "掏挖型岩石嵌固基础")
                        {
                            sw.Write(fourea["foundation_zzkd"].ToString());          //主柱尺寸宽度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzgd"].ToString());          //主柱尺寸高度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzlt"].ToString());          //主柱尺寸露头
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_rdts"].ToString());          //扩底台数
                            sw.Write("  ");
                            sw.Write("0");          //扩底外挑角度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_kdkd"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_kdgd"].ToString());
                            sw.Write("  ");
                            sw.Write(fourea["foundation_dbyzgd"].ToString());
                        }
                        // "岩石直锚基础" writes three foundation values, then a line of two fixed zeros.
                        if (foundation_type == "岩石直锚基础")
                        {
                            sw.Write(fourea["foundation_ffhckd"].ToString());          //风化岩层顶面以下混凝土宽(底部)
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ffhchd"].ToString());          //风化岩层顶面以下混凝土宽(底部)
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ffhcsg"].ToString());          //风化岩层顶面以下高度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("0");          //扩底深度(0表示扩底)
                            sw.Write("  ");
                            sw.Write("0");          //扩底外挑角度
                        }
                        // "承台式岩石直锚基础" writes three lines of foundation values. The first two
                        // values of the third line both come from foundation_ctkd.
                        if (foundation_type == "承台式岩石直锚基础")
                        {
                            sw.Write(fourea["foundation_zzkd"].ToString());          //主柱宽度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzgd"].ToString());          //主柱高度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzlt"].ToString());          //主柱露头
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zzpy"].ToString());          //主柱偏移
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mksl"].ToString());          //锚杆数量
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mkzj"].ToString());          //锚杆直径
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mkjj"].ToString());          //锚杆间距
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mksd"].ToString());          //锚杆水平深度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ctkd"].ToString());          //承台宽度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ctkd"].ToString());          //承台宽度
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ctgd"].ToString());          //承台高度

                        }

                        // Ends the last SIZE line for every type.
                        sw.Write("\r\n");
                        // BOLT is written for every type in this branch except the three
                        // slanted-column types "板式斜柱基础", "板式斜柱下沉式基础" and "半掏挖斜柱基础", which get XCJG
                        // instead.
                        if (foundation_type == "台阶式基础" || foundation_type == "板式直柱基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "岩石地面重力式基础" || foundation_type == "全掏挖基础" || foundation_type == "半掏挖直柱基础" || foundation_type == "全掏挖基础(戈壁碎石土)" || foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础" || foundation_type == "掏挖型岩石嵌固基础" || foundation_type == "岩石直锚基础" || foundation_type == "承台式岩石直锚基础" || foundation_type == "板式直柱斜坡底板基础")
                        {
                            sw.Write("BOLT");
                            sw.Write("\r\n");
                            sw.Write("  ");

                            // BOLT writes tower_djlszl alone on a line, then a line of count,
                            // diameter, spacing and a shape code. These come from the tower row
                            // still held by read.
                            sw.Write(read["tower_djlszl"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read["tower_djlssl"].ToString());
                            sw.Write("  ");
                            sw.Write(read["tower_djlszj"].ToString());
                            sw.Write("  ");
                            sw.Write(read["tower_dilsjj"].ToString());
                            sw.Write("  ");

                            // Shape labels map to B1, B2, B21, B3, B31, B4 and B5. An unmatched
                            // label leaves the shape field empty before the line break.
                            if (read["tower_djlsxs"].ToString() == "L型")
                            {
                                sw.Write("B1");
                            }
                            if (read["tower_djlsxs"].ToString() == "J型(普通)")
                            {
                                sw.Write("B2");
                            }
                            if (read["tower_djlsxs"].ToString() == "J型(加长)")
                            {
                                sw.Write("B21");
                            }
                            if (read["tower_djlsxs"].ToString() == "棘爪型(普通)")
                            {
                                sw.Write("B3");
                            }
                            if (read["tower_djlsxs"].ToString() == "棘爪型(加长)")
                            {
                                sw.Write("B31");
                            }
                            if (read["tower_djlsxs"].ToString() == "T型")
                            {
                                sw.Write("B4");
                            }
                            if (read["tower_djlsxs"].ToString() == "双头螺帽型")
                            {
                                sw.Write("B5");
                            }
                            sw.Write("\r\n");
                        }
                        // "板式斜柱地栓式基础" adds one line holding foundation_ttzmpd and
                        // foundation_ttcmpd after its BOLT section.
                        if (foundation_type == "板式斜柱地栓式基础")
                        {

                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttzmpd"].ToString());  //坡道下口
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttcmpd"].ToString());  //坡道上口...
                            sw.Write("\r\n");
                        }
                        // XCJG writes six lines of foundation fields. The fourth value of the
                        // first line and the first value of the last line are always written as 1.
                        if (foundation_type == "板式斜柱基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "半掏挖斜柱基础")
                        {
                            sw.Write("XCJG");    //斜插角钢
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jggz"].ToString());       // 角钢规格
                            sw.Write("  ");
                            sw.Write(fourea["foundation_msdj"].ToString());       // 锚栓等级
                            sw.Write("  ");
                            sw.Write("1");                         //锚栓组合是否双螺母：0单1双
                            sw.Write("  ");
                            sw.Write(fourea["foundation_mszj"].ToString());       // 锚栓直径
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jgzk"].ToString());       // 角钢肢宽
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jgzh"].ToString());       // 角钢肢厚
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jgzx"].ToString());       // 角钢肢高
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jgmj"].ToString());       // 角钢面积
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_zj"].ToString());         // 锚栓直角
                            sw.Write("  ");
                            sw.Write(fourea["foundation_pl"].ToString());        //锚栓偏量
                            sw.Write("  ");
                            sw.Write(fourea["foundation_sl"].ToString());       // 锚栓数量
                            sw.Write("  ");
                            sw.Write(fourea["foundation_jgsc"].ToString());       // 角钢上出
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttzmpd"].ToString());       // 坡道下口....
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttcmpd"].ToString());        //坡道上口..
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttskkzmk"].ToString());       // 表面...
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttskkcmk"].ToString());       // 表面..
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttg"].ToString());             //坡道高
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttzmgk"].ToString());       // 坡道下口高
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttcmgk"].ToString());        //坡道上口高
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("1");                                          //材料性质   钢材基础为1
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttzczx"].ToString());       // 主材尺寸宽
                            sw.Write("  ");
                            sw.Write(fourea["foundation_ttzchd"].ToString());        //主材尺寸高
                            sw.Write("\r\n");
                        }
                        // DRAW starts with a line of foundation_zjjd and foundation_jcgksl from
                        // the foundation row, followed by three lines from the hole table.
                        sw.Write("DRAW");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(fourea["foundation_zjjd"].ToString());   //最大接地
                        sw.Write("  ");

                        sw.Write(fourea["foundation_jcgksl"].ToString());   //上拔接地个数
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The hole row is keyed by towermessage_no and the type name. Its column
                        // names use the "foundationg_" prefix, which must match the table.
                        OleDbCommand cmdm = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx=?", conn);
                        cmdm.Parameters.AddWithValue("?", towerMessageNo);
                        cmdm.Parameters.AddWithValue("?", foundation_type);
                        OleDbDataReader fourer = cmdm.ExecuteReader();
                        // Writes three lines of up to ten values each, from the hcg, zmgk and cmgk
                        // columns. Empty columns are skipped, and each written value except the
                        // tenth gets a separator. Without a row, only the first prefix is written
                        // and the break below ends it, leaving a line of two spaces.
                        if (fourer.Read())
                        {
                            if (fourer["foundationg_hcg1"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg1"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg2"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg2"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg3"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg3"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg4"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg4"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg5"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg5"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg6"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg6"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg7"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg7"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg8"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg8"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg9"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg9"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_hcg10"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_hcg10"].ToString());    //横腔钢相对深度
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (fourer["foundationg_zmgk1"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk1"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk2"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk2"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk3"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk3"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk4"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk4"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk5"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk5"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk6"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk6"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk7"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk7"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk8"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk8"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk9"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk9"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_zmgk10"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_zmgk10"].ToString());    //横腔钢相对深度
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (fourer["foundationg_cmgk1"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk1"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk2"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk2"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk3"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk3"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk4"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk4"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk5"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk5"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk6"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk6"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk7"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk7"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk8"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk8"].ToString());   //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk9"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk9"].ToString());    //横腔钢相对深度
                                sw.Write("  ");
                            }
                            if (fourer["foundationg_cmgk10"].ToString() != "")
                            {
                                sw.Write(fourer["foundationg_cmgk10"].ToString());    //横腔钢相对深度
                            }
                        }
                        fourer.Close();
                        sw.Write("\r\n");
                        // "岩石直锚基础" gets no OPTI keyword, but the range query below still runs. No
                        // range block matches that type, so END follows its DRAW lines directly.
                        if (foundation_type != "岩石直锚基础")
                        {
                            // WriteLine ends the keyword with the writer's NewLine, which defaults
                            // to Environment.NewLine, unlike the explicit "\r\n" writes above.
                            sw.WriteLine("OPTI");
                        }
                        // If ss is neither "0" nor "1", the command text stays empty and
                        // ExecuteReader throws. The file then stops after the OPTI keyword, and
                        // the catch shows the error.
                        string strsql1 = "";
                        OleDbCommand cmdyh = new OleDbCommand();
                        cmdyh.Connection = conn;
                        // With ss "0", the tower, foundation and geology keys come from the grid's
                        // current row. With ss "1", they come from the arguments, each null turned
                        // into "". Both put textBox1.Text second, matching the transmission_no
                        // placeholder.
                        if (ss == "0")
                        {
                            strsql1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            cmdyh.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                            cmdyh.Parameters.AddWithValue("?", textBox1.Text);
                            cmdyh.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            cmdyh.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        if (ss == "1")
                        {
                            strsql1 = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                            cmdyh.Parameters.AddWithValue("?", xlname ?? "");
                            cmdyh.Parameters.AddWithValue("?", textBox1.Text);
                            cmdyh.Parameters.AddWithValue("?", fouName ?? "");
                            cmdyh.Parameters.AddWithValue("?", geologyno ?? "");
                        }
                        cmdyh.CommandText = strsql1;
                        OleDbDataReader yhwd = cmdyh.ExecuteReader();
                        // The range row supplies min and max columns, written as "min  max" on
                        // lines without the two-space prefix. With no row, nothing is written
                        // between OPTI and END.
                        if (yhwd.Read())
                        {
                            // "全掏挖基础" writes five range lines, and the second is always "0   0".
                            // Example: twytgdmin 800 and twytgdmax 1500 give the first line "800
                            // 1500".
                            if (foundation_type == "全掏挖基础")
                            {
                                sw.WriteLine(yhwd["twytgdmin"].ToString() + "  " + yhwd["twytgdmax"].ToString());
                                sw.WriteLine("0   0");
                                sw.WriteLine(yhwd["twzzkdmin"].ToString() + "  " + yhwd["twzzkdmax"].ToString());
                                sw.WriteLine(yhwd["twjcsmmin"].ToString() + "  " + yhwd["twjcsmmax"].ToString());
                                sw.WriteLine(yhwd["twjdzkjmin"].ToString() + "  " + yhwd["twjdzkjmax"].ToString());
                            }
                            else if (foundation_type == "半掏挖直柱基础" || foundation_type == "半掏挖斜柱基础")
                            {

                                // The half-dug types write five range lines, all taken from the
                                // range row.
                                sw.WriteLine(yhwd["twyzgdmin"].ToString() + "  " + yhwd["twyzgdmax"].ToString());
                                sw.WriteLine(yhwd["twytgdmin"].ToString() + "  " + yhwd["twytgdmax"].ToString());
                                sw.WriteLine(yhwd["twzzkdmin"].ToString() + "  " + yhwd["twzzkdmax"].ToString());
                                sw.WriteLine(yhwd["twjcsmmin"].ToString() + "  " + yhwd["twjcsmmax"].ToString());
                                sw.WriteLine(yhwd["twjdzkjmin"].ToString() + "  " + yhwd["twjdzkjmax"].ToString());
                            }
                            else if (foundation_type == "台阶式基础" || foundation_type == "台阶式基础(钢管杆)" || foundation_type == "板式直柱基础" || foundation_type == "板式直柱基础(钢管杆)" || foundation_type == "板式斜柱基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式直柱斜坡底板基础" || foundation_type == "岩石地面重力式基础")
                            {
                                // When BL.jctypedat holds "109", every type in this block writes
                                // the same two fixed lines and nothing else. Otherwise the lines
                                // depend on the type.
                                if (BL.jctypedat == "109")
                                {
                                    sw.WriteLine(" 500  1500");
                                    sw.WriteLine(" 1400  4000");
                                }
                                else
                                {
                                    // The first two lines differ by type. "台阶式基础" writes one
                                    // minimum with 0 and another with 300. The plate types take
                                    // both lines from the range row. "岩石地面重力式基础" writes neither
                                    // line and keeps only the three shared lines.
                                    if (foundation_type == "台阶式基础" || foundation_type == "台阶式基础(钢管杆)")
                                    {
                                        sw.WriteLine(yhwd["ttjc_dkwtjmsmin"].ToString() + "  0");
                                    }
                                    else if (foundation_type == "板式直柱基础" || foundation_type == "板式斜柱基础" || foundation_type == "板式直柱基础(钢管杆)" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式直柱斜坡底板基础")
                                    {
                                        sw.WriteLine(yhwd["ttjc_dkwxtjmsmin"].ToString() + "  " + yhwd["ttjc_dkwxtjmsmin"].ToString());
                                    }
                                    if (foundation_type == "台阶式基础" || foundation_type == "台阶式基础(钢管杆)")
                                    {
                                        sw.WriteLine(yhwd["ttjc_dkwzxctjgdmin"].ToString() + "  300");
                                    }
                                    else if (foundation_type == "板式直柱基础" || foundation_type == "板式直柱基础(钢管杆)" || foundation_type == "板式斜柱基础" || foundation_type == "板式斜柱地栓式基础" || foundation_type == "板式直柱下沉式基础" || foundation_type == "板式斜柱下沉式基础" || foundation_type == "板式直柱斜坡底板基础")
                                    {
                                        sw.WriteLine(yhwd["ttjc_dkwdbgdmin"].ToString() + "  " + yhwd["ttjc_dkwdbgdmax"].ToString());
                                    }
                                    // These three range lines are shared by every type in this
                                    // block when BL.jctypedat is not "109".
                                    sw.WriteLine(yhwd["ttjc_dkwzkmin"].ToString() + "  " + yhwd["ttjc_dkwzkmax"].ToString());
                                    sw.WriteLine(yhwd["ttjc_dkwdbkmin"].ToString() + "  " + yhwd["ttjc_dkwdbkmax"].ToString());
                                    sw.WriteLine(yhwd["ttjc_dkwmsmin"].ToString() + "  " + yhwd["ttjc_dkwmsmax"].ToString());
                                }
                            }
                            else if (foundation_type == "岩石嵌固基础" || foundation_type == "岩石嵌固高柱基础" || foundation_type == "掏挖型岩石嵌固基础" || foundation_type == "承台式岩石直锚基础")
                            {
                                // "掏挖型岩石嵌固基础" writes three lines, "承台式岩石直锚基础" two, and the two
                                // rock-embedded types three. "全掏挖基础(戈壁碎石土)" matches no range
                                // block, so only the OPTI keyword is written before END.
                                if (foundation_type == "掏挖型岩石嵌固基础")
                                {
                                    sw.WriteLine(yhwd["qtwytgdmin"].ToString() + "  " + yhwd["qtwytgdmax"].ToString());
                                    sw.WriteLine(yhwd["qtwzkmin"].ToString() + "  " + yhwd["qtwzkmax"].ToString());
                                    sw.WriteLine(yhwd["qtwmsmin"].ToString() + "  " + yhwd["qtwmsmax"].ToString());
                                }
                                else if (foundation_type == "承台式岩石直锚基础")
                                {
                                    sw.WriteLine(yhwd["mksdmin"].ToString() + "  " + yhwd["mksdmax"].ToString());
                                    sw.WriteLine(yhwd["305ctgmin"].ToString() + "  " + yhwd["305ctgmax"].ToString());
                                }
                                else
                                {
                                    sw.WriteLine(yhwd["ysjcjdzjmin"].ToString() + "  " + yhwd["ysjcjdzjmax"].ToString());
                                    sw.WriteLine(yhwd["ysjcjdizjmin"].ToString() + "  " + yhwd["ysjcjdizjmax"].ToString());
                                    sw.WriteLine(yhwd["ysjcmsmin"].ToString() + "  " + yhwd["ysjcmsmax"].ToString());
                                }
                            }
                        }
                        // END is written without a line break. fourea and read are closed after it
                        // because their rows were read up to this point.
                        yhwd.Close();
                        sw.Write("END");
                        fourea.Close();
                        read.Close();
                        // This path closes the writer and stream here; after the return statements
                        // above, the finally block closes them.
                        sw.Close();
                        fs.Close();
                    }
                    // The hand-dug pile writes code 411 and reads its own table, foundation_rgwkz.
                    // It reuses the keywords of the branch above, but its fields and line shapes
                    // differ.
                    if (foundation_type == "人工挖孔桩基础")
                    {
                        sw.Write("411");
                        sw.Write("  ");
                        OleDbCommand cmdd = new OleDbCommand("Select * from foundation_dz where towermessage_no= '" + Public.text12 + "'", conn);

                        // read2 stays open until this branch ends. It supplies the TYPE flags, the
                        // divisor for the scaled loads, and the DESI, SIZE and DRAW values.
                        OleDbCommand cmd2 = new OleDbCommand("Select * from foundation_rgwkz where towermessage_no= ?", conn);
                        cmd2.Parameters.AddWithValue("?", towerMessageNo);
                        OleDbDataReader read2 = cmd2.ExecuteReader();
                        // With no foundation row, only "411  " and then END are written after
                        // TYPE.
                        if (read2.Read())
                        {
                            if (read2["foundation_jslx"].ToString() == "验算")
                            {
                                sw.Write("1");
                                sw.Write("  ");   //基础计算类型
                            }
                            else
                            {
                                sw.Write("0");
                                sw.Write("  ");   //基础计算类型
                            }
                            // The TYPE line ends with foundation_cltjjcsl after the calculation
                            // flag.
                            sw.Write(read2["foundation_cltjjcsl"].ToString());   //基础计算类型
                            sw.Write("\r\n");

                            // read3 holds the tower row until DRAW starts. LOAD through BOLT are
                            // written only inside its row check, so without a tower row DRAW
                            // follows the TYPE line directly.
                            OleDbCommand cmd3 = new OleDbCommand("Select * from line_tower where tower_no= ? and transmission_no=?", conn);
                            cmd3.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                            cmd3.Parameters.AddWithValue("?", textBox1.Text);
                            OleDbDataReader read3 = cmd3.ExecuteReader();
                            if (read3.Read())
                            {
                                sw.Write("LOAD");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                //系数x
                                double x = Convert.ToDouble(read2["foundation_hsxs"].ToString()); //获取土比热系数参数

                                // x, parsed from foundation_hsxs just above, divides every value
                                // on the third and fourth LOAD lines. An empty or non-numeric hsxs
                                // throws FormatException after the LOAD keyword has already been
                                // written.
                                sw.Write(read3["tower_nmax"].ToString());               //最大下压力
                                sw.Write("  ");

                                sw.Write(read3["tower_nx"].ToString());                //最大上拔力
                                sw.Write("  ");
                                sw.Write(read3["tower_ny"].ToString());          //基础的计算类型
                                sw.Write("\r\n");
                                sw.Write("  ");

                                // The lateral total is parsed and written again in the current
                                // culture's format, so a stored "30.50" is written as "30.5". An
                                // empty value throws FormatException.
                                double mm = Convert.ToDouble(read3["tower_tmax"].ToString());
                                sw.Write(Convert.ToString(mm));           //侧向力最大值
                                sw.Write("  ");

                                sw.Write(read3["tower_tx"].ToString());          //侧向力X方向分量  
                                sw.Write("  ");

                                sw.Write(read3["tower_ty"].ToString());           //侧向力Y方向分量                                     

                                sw.Write("\r\n");
                                sw.Write("  ");
                                // Each scaled value is Convert.ToInt32(value / x + 0.5), and
                                // Convert.ToInt32 itself rounds halves to the even integer.
                                // Example: nmax 1000 and x 1.35 give 740.74 + 0.5 = 741.24,
                                // written as 741. nmax 1000 and x 2 give 500.5, written as 500. A
                                // zero x, or a result beyond the int range, throws
                                // OverflowException.
                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read3["tower_nmax"].ToString())) / x) + 0.5))));           //最大下压力结算系数
                                sw.Write("  ");

                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read3["tower_nx"].ToString())) / x) + 0.5))));             //最大上拔力结算系数
                                sw.Write("  ");

                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read3["tower_ny"].ToString())) / x) + 0.5))));         //计基础的计算类型结算系数
                                sw.Write("\r\n");
                                sw.Write("  ");

                                // Only the lateral total is negated after rounding. Example: tmax
                                // 30 and x 1.2 give 25 + 0.5 = 25.5, which rounds to 26 and is
                                // written as -26.
                                int d = -Convert.ToInt32(Convert.ToDouble(read3["tower_tmax"].ToString()) / x + 0.5);
                                sw.Write(Convert.ToString(d));     //侧向力最大值结算系数                           
                                sw.Write("  ");
                                sw.Write(Convert.ToString(Convert.ToInt32((Convert.ToDouble(read3["tower_tx"].ToString())) / x + 0.5)));               //侧向力X方向分量结算系数   
                                sw.Write("  ");
                                sw.Write(Convert.ToString(Convert.ToInt32((Convert.ToDouble(read3["tower_ty"].ToString())) / x + 0.5)));   //侧向力Y方向分量结算系数


                                sw.Write("\r\n");

                                sw.Write("GEOL");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                // read7 holds the geology row until it is closed in DESI. Its
                                // geology_zjctrcs value fills the first GEOL line.
                                OleDbCommand cmd7 = new OleDbCommand("Select * from line_geological where geology_no= ? and transmission_no=?", conn);
                                cmd7.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                                cmd7.Parameters.AddWithValue("?", textBox1.Text);

                                OleDbDataReader read7 = cmd7.ExecuteReader();
                                if (read7.Read())
                                {
                                    sw.Write(read7["geology_zjctrcs"].ToString());
                                }

                                sw.Write("\r\n");
                                // Up to ten layers are read from geological_zjc_line. Each layer
                                // uses eight columns that share the layer's number as a suffix.
                                OleDbCommand cmd4 = new OleDbCommand("Select * from geological_zjc_line where geology_no= ? and transmission_no=?", conn);
                                cmd4.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                                cmd4.Parameters.AddWithValue("?", textBox1.Text);
                                OleDbDataReader read4 = cmd4.ExecuteReader();
                                if (read4.Read())
                                {
                                    // Each layer line starts with one space before mz, keeps
                                    // single spaces between values and ends after trlx with a line
                                    // break. If trlx is empty, the next layer continues on the
                                    // same line. Example: layer 1 with mz "2" and hd "3" writes "
                                    // 2 ", then its other non-empty values, with "3 " among them.
                                    if (read4["geology_mz1"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz1"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl1"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj1"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd1"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd1"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs1"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl1"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx1"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx1"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz2"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz2"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl2"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj2"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd2"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd2"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs2"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl2"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx2"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx2"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz3"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz3"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl3"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj3"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd3"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd3"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs3"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl3"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx3"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx3"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz4"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz4"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl4"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj4"].ToString());
                                        sw.Write(" ");
                                    }


                                    if (read4["geology_yxzd4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd4"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd4"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs4"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl4"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx4"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx4"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz5"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz5"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl5"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj5"].ToString());
                                        sw.Write(" ");
                                    }


                                    if (read4["geology_yxzd5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd5"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd5"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs5"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl5"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx5"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx5"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz6"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz6"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl6"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj6"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd6"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd6"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs6"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl6"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx6"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx6"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz7"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz7"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl7"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj7"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd7"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd7"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs7"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl7"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx7"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx7"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz8"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz8"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl8"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj8"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd8"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd8"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs8"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl8"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx8"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx8"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz9"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz9"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl9"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj9"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd9"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd9"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs9"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl9"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx9"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx9"].ToString());
                                        sw.Write("\r\n");
                                    }
                                    if (read4["geology_mz10"].ToString() != "")
                                    {
                                        sw.Write(" ");
                                        sw.Write(read4["geology_mz10"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxczl10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxczl10"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_nmzj10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_nmzj10"].ToString());
                                        sw.Write(" ");
                                    }

                                    if (read4["geology_yxzd10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_yxzd10"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_hd10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_hd10"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jbxs10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jbxs10"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_jxdczl10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_jxdczl10"].ToString());
                                        sw.Write(" ");
                                    }
                                    if (read4["geology_trlx10"].ToString() != "")
                                    {
                                        sw.Write(read4["geology_trlx10"].ToString());
                                        sw.Write("\r\n");
                                    }
                                }
                                // The layer reader is closed before the water line, leaving read2,
                                // read3 and read7 open.
                                read4.Close();

                                // This prefix plus the "  " inside WriteLine makes the water line
                                // start with four spaces. geology_dxs "1" gives "    1 " followed
                                // by trgsw and trdsw; "0" gives "    0  0  0". Any other value
                                // writes nothing more, so DESI follows on the line of the prefix.
                                sw.Write("  ");
                                if (read7["geology_dxs"].ToString() == "1")
                                {
                                    sw.WriteLine("  1 " + read7["geology_trgsw"].ToString() + " " + read7["geology_trdsw"].ToString());
                                    //土、岩中地下水距土面高度
                                    //土、岩中地下水位的最大浮托力折减系数
                                    //混凝土和岩石间的摩擦因数
                                }
                                if (read7["geology_dxs"].ToString() == "0")
                                {
                                    sw.WriteLine("  0  0  0");
                                }

                                sw.Write("DESI");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                string xx = "";
                                // An empty tower class shows the message and returns, leaving the
                                // file ending after the DESI prefix.
                                string zc1 = read3["tower_classify"].ToString();
                                if (zc1 == "")
                                {
                                    MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                                    return;
                                }

                                // xx stays empty for a label outside the three known ones, yet the
                                // separator after it is still written, so the field is empty
                                // rather than missing.
                                if (zc1 == "悬垂型")
                                {
                                    xx = "1"; //杆塔类型
                                }
                                if (zc1 == "耐张(0°)转角及悬垂转角型")
                                {
                                    xx = "2、耐张(0°)转角及悬垂转角型"; //杆塔类型
                                    xx = "2";
                                }
                                if (zc1 == "耐张转角、终端、大跨越型")
                                {
                                    xx = "3、耐张转角、终端、大跨越型"; //杆塔类型
                                    xx = "3";
                                }
                                sw.Write(xx);
                                sw.Write("  ");
                                sw.Write(read2["foundation_lntqddj"].ToString());     //立柱混凝土强度
                                sw.Write("  ");

                                // Support codes 1 to 3 follow foundation_lntqddj. An unmatched
                                // foundation_zclx writes nothing between the two separators.
                                if (read2["foundation_zclx"].ToString() == "支立于土中")
                                {
                                    sw.Write("1");
                                }
                                if (read2["foundation_zclx"].ToString() == "风化岩层上")
                                {
                                    sw.Write("2");
                                }
                                if (read2["foundation_zclx"].ToString() == "嵌固岩层内")
                                {
                                    sw.Write("3");
                                }

                                sw.Write("  ");
                                // Four more DESI lines follow: zzjgg, zzjzj and zzjsl; then zgjgg
                                // and zgjzj; then cltjjcsl, zbhc and zdbhcg; then dbyxgd, the
                                // geology value dmczdzdwy and xljczxgk. The last two lines end
                                // with a separator before the break.
                                sw.Write(read2["foundation_dspxz"].ToString());//系数
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read2["foundation_zzjgg"].ToString());     //基础主筋钢筋等级                                             
                                sw.Write("  ");
                                sw.Write(read2["foundation_zzjzj"].ToString());      //基础主筋实际直径                                           
                                sw.Write("  ");
                                sw.Write(read2["foundation_zzjsl"].ToString());       //基础主筋实际根数                                             
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read2["foundation_zgjgg"].ToString());     //基础箍筋等级                                             
                                sw.Write("  ");
                                sw.Write(read2["foundation_zgjzj"].ToString());    //基础箍筋直径                                        
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read2["foundation_cltjjcsl"].ToString());    //基础数量结算系数
                                sw.Write("  ");
                                sw.Write(read2["foundation_zbhc"].ToString());    //主筋焊接系数                                    
                                sw.Write("  ");
                                sw.Write(read2["foundation_zdbhcg"].ToString());       //坡面地脚螺栓焊接处钢筋等级    0表示不焊接                                   
                                sw.Write("  ");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read2["foundation_dbyxgd"].ToString());       //底板延伸高度                                  
                                sw.Write("  ");
                                sw.Write(read7["geology_dmczdzdwy"].ToString());    //基础计算时建议的允许地面沉降值                             
                                sw.Write("  ");
                                sw.Write(read2["foundation_xljczxgk"].ToString());    //Cx拉力基础正向挂孔                             
                                sw.Write("  ");
                                sw.Write("\r\n");
                                // read7 is closed here, after its last use on the line above.
                                read7.Close();
                                // SIZE for the hand-dug pile writes foundation_zj, zsm and jclt on
                                // one line, then one more line that depends on foundation_sfkd.
                                sw.Write("SIZE");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read2["foundation_zj"].ToString());     //基础直径
                                sw.Write("  ");
                                sw.Write(read2["foundation_zsm"].ToString());    //基础深埋

                                sw.Write("  ");
                                sw.Write(read2["foundation_jclt"].ToString());     //上下段交界处露头
                                sw.Write("\r\n");
                                // Only foundation_sfkd "1" writes a 1 followed by kdk, kdg and
                                // dbytg. Any other value, including empty, writes four zeros.
                                if (read2["foundation_sfkd"].ToString() == "1")
                                {
                                    sw.WriteLine("  1  " + read2["foundation_kdk"].ToString() + " " + read2["foundation_kdg"].ToString() + " " + read2["foundation_dbytg"].ToString());
                                    //是否扩底计算系数
                                    //扩底宽
                                    //扩底高
                                    //基础底板最大悬挑高度
                                }
                                else
                                {
                                    sw.WriteLine("  0  0  0  0");
                                }
                                // BOLT for the hand-dug pile reads read3. It writes the material
                                // alone on a line, then count, diameter, spacing and the shape
                                // code followed by a separator.
                                sw.Write("BOLT");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read3["tower_djlszl"].ToString());   //锚栓材料种类
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read3["tower_djlssl"].ToString());    //锚栓根数
                                sw.Write("  ");
                                sw.Write(read3["tower_djlszj"].ToString());     // 锚栓直径
                                sw.Write("  ");
                                sw.Write(read3["tower_dilsjj"].ToString());        //锚栓间距

                                sw.Write("  ");

                                if (read3["tower_djlsxs"].ToString() == "L型")
                                {
                                    sw.Write("B1");
                                }
                                if (read3["tower_djlsxs"].ToString() == "J型(普通)")
                                {
                                    sw.Write("B2");
                                }
                                if (read3["tower_djlsxs"].ToString() == "J型(加长)")
                                {
                                    sw.Write("B21");
                                }
                                if (read3["tower_djlsxs"].ToString() == "棘爪型(普通)")
                                {
                                    sw.Write("B3");
                                }
                                if (read3["tower_djlsxs"].ToString() == "棘爪型(加长)")
                                {
                                    sw.Write("B31");
                                }
                                if (read3["tower_djlsxs"].ToString() == "T型")
                                {
                                    sw.Write("B4");
                                }
                                if (read3["tower_djlsxs"].ToString() == "双头螺帽型")
                                {
                                    sw.Write("B5");
                                }
                                sw.Write("  ");

                                sw.Write("\r\n");
                            }
                            // read3 is closed after BOLT. DRAW uses only read2 and the hole table,
                            // so it is written even without a tower row.
                            read3.Close();
                            sw.Write("DRAW");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read2["foundation_zjjd"].ToString());   //最大接地
                            sw.Write("  ");

                            sw.Write(read2["foundation_jcgksl"].ToString());   //上拔接地个数
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // Uses the same hole table layout as the first branch: three lines of
                            // up to ten values, keyed by towermessage_no and the type name.
                            OleDbCommand cmdd5 = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx=?", conn);
                            cmdd5.Parameters.AddWithValue("?", towerMessageNo);
                            cmdd5.Parameters.AddWithValue("?", foundation_type);
                            OleDbDataReader fourer5 = cmdd5.ExecuteReader();
                            if (fourer5.Read())
                            {
                                if (fourer5["foundationg_hcg1"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg1"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg2"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg2"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg3"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg3"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg4"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg4"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg5"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg5"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg6"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg6"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg7"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg7"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg8"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg8"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg9"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg9"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_hcg10"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_hcg10"].ToString());    //横腔钢相对深度
                                }
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (fourer5["foundationg_zmgk1"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk1"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk2"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk2"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk3"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk3"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk4"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk4"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk5"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk5"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk6"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk6"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk7"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk7"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk8"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk8"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk9"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk9"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_zmgk10"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_zmgk10"].ToString());    //横腔钢相对深度
                                }
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (fourer5["foundationg_cmgk1"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk1"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk2"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk2"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk3"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk3"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk4"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk4"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk5"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk5"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk6"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk6"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk7"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk7"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk8"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk8"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk9"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk9"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer5["foundationg_cmgk10"].ToString() != "")
                                {
                                    sw.Write(fourer5["foundationg_cmgk10"].ToString());    //横腔钢相对深度
                                }
                            }
                            fourer5.Close();
                            sw.Write("\r\n");

                            // Whenever the foundation row exists, OPTI is written, even if no
                            // range row is found below.
                            sw.WriteLine("OPTI");
                            string sqlyhtj = "";
                            OleDbCommand cmdgz = new OleDbCommand();
                            cmdgz.Connection = conn;
                            // Key selection works as in the first branch. Any ss other than "0" or
                            // "1" leaves the command text empty, and ExecuteReader throws into the
                            // catch.
                            if (ss == "0")
                            {
                                sqlyhtj = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                cmdgz.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                                cmdgz.Parameters.AddWithValue("?", textBox1.Text);
                                cmdgz.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                                cmdgz.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            if (ss == "1")
                            {
                                sqlyhtj = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                cmdgz.Parameters.AddWithValue("?", xlname ?? "");
                                cmdgz.Parameters.AddWithValue("?", textBox1.Text);
                                cmdgz.Parameters.AddWithValue("?", fouName ?? "");
                                cmdgz.Parameters.AddWithValue("?", geologyno ?? "");
                            }
                            cmdgz.CommandText = sqlyhtj;

                            OleDbDataReader dataRead = cmdgz.ExecuteReader();
                            // Writes three range lines, each starting with "  ": the zj columns as
                            // min, max and step, the zms columns as min, max and step, and kdmin
                            // with kdmax.
                            if (dataRead.Read())
                            {
                                sw.WriteLine("  " + dataRead["zjmin_gzz"].ToString() + " " + dataRead["zjmax_gzz"].ToString() + " " + dataRead["zjbc_gzz"].ToString());
                                sw.WriteLine("  " + dataRead["zmsmin_gzz"].ToString() + " " + dataRead["zmsmax_gzz"].ToString() + " " + dataRead["zmsbc_gzz"].ToString());
                                sw.WriteLine("  " + dataRead["kdmin"].ToString() + " " + dataRead["kdmax"].ToString());
                            }
                            dataRead.Close();
                        }
                        read2.Close();
                        // END is written whether or not read2 had a row. The writer and stream are
                        // then closed before the connection close after the branches.
                        sw.Write("END");
                        sw.Close();
                        fs.Close();
                    }
                    // The pile group branch writes 401, 403, 404 or 405 and reads a table per
                    // type, all keyed by towermessage_no.
                    if (foundation_type == "单桩基础" || foundation_type == "低承台桩基础" || foundation_type == "高承台桩基础" || foundation_type == "板桩复合直柱基础")
                    {
                        if (foundation_type == "单桩基础")
                        {
                            sw.Write("401");
                            sw.Write("  ");
                        }
                        if (foundation_type == "低承台桩基础")
                        {
                            sw.Write("403");
                            sw.Write("  ");
                        }
                        if (foundation_type == "高承台桩基础")
                        {
                            sw.Write("404");
                            sw.Write("  ");
                        }
                        if (foundation_type == "板桩复合直柱基础")
                        {
                            sw.Write("405");
                            sw.Write("  ");
                        }
                        string gzxx = "";
                        // Starts with the table foundation_dz for "单桩基础" and swaps it for the
                        // other three types.
                        OleDbCommand cmdyd = new OleDbCommand("Select * from foundation_dz where towermessage_no= ?", conn);
                        if (foundation_type == "低承台桩基础")
                        {
                            cmdyd = new OleDbCommand("Select * from foundation_dctz where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "高承台桩基础")
                        {
                            cmdyd = new OleDbCommand("Select * from foundation_gctz where towermessage_no= ?", conn);
                        }
                        if (foundation_type == "板桩复合直柱基础")
                        {
                            cmdyd = new OleDbCommand("Select * from foundation_bzfhzz where towermessage_no= ?", conn);
                        }
                        cmdyd.Parameters.AddWithValue("?", towerMessageNo);
                        // read4 stays open to the end of this branch. Without a foundation row,
                        // only the type code follows TYPE and no END is written.
                        OleDbDataReader read4 = cmdyd.ExecuteReader();
                        if (read4.Read())
                        {
                            // The calculation flag ends the first TYPE line, and a second TYPE
                            // line begins with a prefix.
                            if (read4["foundation_jslx"].ToString() == "验算")
                            {
                                sw.Write("1");
                                sw.Write("  ");   //基础计算类型
                            }
                            else
                            {
                                sw.Write("0");
                                sw.Write("  ");   //基础计算类型
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // read6 holds the tower row until BOLT ends. The class line and all of
                            // LOAD are written only inside its row check, but BOLT reads read6
                            // without one, so a missing tower row ends in the catch.
                            OleDbCommand cmd6 = new OleDbCommand("Select * from line_tower where tower_no= ? and transmission_no=?", conn);
                            cmd6.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                            cmd6.Parameters.AddWithValue("?", textBox1.Text);
                            OleDbDataReader read6 = cmd6.ExecuteReader();
                            if (read6.Read())
                            {
                                // An empty tower class shows the message and returns, with the
                                // file ending on the second TYPE line's prefix.
                                string xx = read6["tower_classify"].ToString();
                                if (xx == "")
                                {
                                    MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                                    return;
                                }

                                if (xx == "悬垂型")
                                {
                                    gzxx = "1"; //杆塔类型
                                }
                                if (xx == "耐张(0°)转角及悬垂转角型")
                                {
                                    gzxx = "2、耐张(0°)转角及悬垂转角型"; //杆塔类型
                                    gzxx = "2";
                                }
                                if (xx == "耐张转角、终端、大跨越型")
                                {
                                    gzxx = "3、耐张转角、终端、大跨越型"; //杆塔类型
                                    gzxx = "3";
                                }
                                // The second TYPE line holds the class code, a fixed "0.80" and
                                // foundation_cltjjcsl.
                                sw.Write(gzxx);
                                sw.Write("  ");
                                sw.Write("0.80");     //基础混凝土结算系数
                                sw.Write("  ");
                                sw.Write(read4["foundation_cltjjcsl"].ToString());     //基础计算类型
                                sw.Write("\r\n");

                                // LOAD first writes a count and two fixed values, then a line
                                // holding a fixed 1.
                                sw.Write("LOAD");
                                sw.Write("\r\n");
                                sw.Write("  ");

                                // "单桩基础" always writes 1. The other types copy foundation_zs as
                                // stored; in SIZE, zs values 4, 8, 9 and 16 produce that many
                                // coordinate lines.
                                if (foundation_type == "单桩基础")
                                {
                                    sw.Write("1");
                                }
                                if (foundation_type == "低承台桩基础" || foundation_type == "高承台桩基础" || foundation_type == "板桩复合直柱基础")
                                {
                                    sw.Write(read4["foundation_zs"].ToString());
                                }
                                sw.Write("  ");
                                sw.Write("1");               //工况数
                                sw.Write("  ");
                                sw.Write("2");               //大号侧计算类型
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write("1");              //系数
                                sw.Write("\r\n");
                                sw.Write("  ");
                                //系数x
                                double x = Convert.ToDouble(read4["foundation_hsxs"].ToString()); //获取土比热系数参数                                      
                                // In this branch the axial line puts nx before nmax, the reverse
                                // of the other two branches, and pads with three zeros. The
                                // divisor x comes from this branch's own foundation_hsxs.
                                sw.Write(read6["tower_nx"].ToString());     //最大上拔力
                                sw.Write("  ");
                                sw.Write(read6["tower_nmax"].ToString());            //最大下压力
                                sw.Write("  ");
                                sw.Write(read6["tower_ny"].ToString());         //基础的计算类型
                                sw.Write("  ");
                                sw.Write("0");                                   // 工频最大上拔力
                                sw.Write("  ");
                                sw.Write("0");                                  // 工频最大下压力
                                sw.Write("  ");
                                sw.Write("0");                                  //基础的计算类型
                                sw.Write("\r\n");
                                sw.Write("  ");

                                // The lateral line writes tx, the negated tmax and ty, then three
                                // zeros. Example: tmax "30" is parsed and written as "-30".
                                sw.Write(read6["tower_tx"].ToString());


                                sw.Write("  ");
                                double c = -Convert.ToDouble(read6["tower_tmax"].ToString());
                                sw.Write(Convert.ToString(c));

                                sw.Write("  ");


                                sw.Write(read6["tower_ty"].ToString());   //侧向力X方向分量

                                sw.Write("  ");
                                sw.Write("0");                                   // 总侧向力
                                sw.Write("  ");
                                sw.Write("0");                                   //外侧顺线路方向侧向力
                                sw.Write("  ");
                                sw.Write("0");                                  //外侧垂直线路方向侧向力
                                sw.Write("\r\n");
                                sw.Write("  ");

                                // The scaled lines use the same rounding as the hand-dug pile, in
                                // the same nx, nmax, ny order as above, each padded with three
                                // zeros. Example: nx 850 and x 1.25 give 680 + 0.5 = 680.5, which
                                // rounds to the even 680.
                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read6["tower_nx"].ToString())) / x) + 0.5))));           //最大下压力结算系数
                                sw.Write("  ");    //
                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read6["tower_nmax"].ToString())) / x) + 0.5))));             //最大上拔力结算系数
                                sw.Write("  ");
                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read6["tower_ny"].ToString())) / x) + 0.5))));         //计基础的计算类型结算系数
                                sw.Write("  ");

                                sw.Write("0");                                         // 工频最大上拔力结算系数                                   
                                sw.Write("  ");
                                sw.Write("0");                                         // 工频最大下压力结算系数
                                sw.Write("  ");
                                sw.Write("0");


                                sw.Write("\r\n");
                                sw.Write("  ");

                                sw.Write(Convert.ToString((Convert.ToInt32(((Convert.ToDouble(read6["tower_tx"].ToString())) / x) + 0.5))));          //侧向力X方向分量结算系数   
                                sw.Write("  ");
                                // As in the unscaled line, only the lateral total is negated.
                                // Example: tmax 45 and x 1.5 give 30 + 0.5 = 30.5, which rounds to
                                // 30 and is written as -30.
                                int v = -Convert.ToInt32((Convert.ToDouble(read6["tower_tmax"].ToString()) / x) + 0.5);
                                sw.Write(Convert.ToString(v));     //侧向力最大值结算系数                           
                                sw.Write("  ");
                                sw.Write(Convert.ToString(Convert.ToInt32((Convert.ToDouble(read6["tower_ty"].ToString())) / x + 0.5)));   //侧向力Y方向分量结算系数
                                sw.Write("  ");
                                sw.Write("0");                                         //总侧向力结算系数                                         
                                sw.Write("  ");
                                sw.Write("0");                                         //外侧顺线路方向侧向力结算系数
                                sw.Write("  ");
                                sw.Write("0");                                         //外侧垂直线路方向侧向力结算系数
                                sw.Write("\r\n");
                            }
                            // The first GEOL line starts with the support code 1 to 3 and a space.
                            // When the geology row exists, it then adds geology_zjctrcs, two fixed
                            // values and geology_dmczdzdwy.
                            sw.Write("GEOL");
                            sw.Write("\r\n");
                            sw.Write("  ");

                            if (read4["foundation_zclx"].ToString() == "支立于土中")
                            {
                                sw.Write("1");
                            }
                            if (read4["foundation_zclx"].ToString() == "风化岩层上")
                            {
                                sw.Write("2");
                            }
                            if (read4["foundation_zclx"].ToString() == "嵌固岩层内")
                            {
                                sw.Write("3");
                            }
                            sw.Write(" ");
                            OleDbCommand cmdge = new OleDbCommand("Select * from line_geological where geology_no= ? and transmission_no=?", conn);
                            cmdge.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            cmdge.Parameters.AddWithValue("?", textBox1.Text);
                            // readge stays open until WATER ends. WATER reads its fields without
                            // checking for a row, so a missing geology row throws there.
                            OleDbDataReader readge = cmdge.ExecuteReader();
                            if (readge.Read())
                            {
                                sw.Write(readge["geology_zjctrcs"].ToString());
                                sw.Write(" ");
                                sw.Write("0");    //桩周土的水平剪切模量
                                sw.Write(" ");
                                sw.Write("0.5"); //桩周土的垂直剪切模量
                                sw.Write(" ");
                                sw.Write(readge["geology_dmczdzdwy"].ToString());    //基础计算时建议的允许地面沉降值
                            }
                            sw.Write("\r\n");
                            // Layers use the same ten-by-eight layout as in the hand-dug pile
                            // branch.
                            OleDbCommand cmdgeo = new OleDbCommand("Select * from geological_zjc_line where geology_no= ? and transmission_no=?", conn);
                            cmdgeo.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            cmdgeo.Parameters.AddWithValue("?", textBox1.Text);
                            OleDbDataReader readgeo = cmdgeo.ExecuteReader();
                            if (readgeo.Read())
                            {
                                if (readgeo["geology_mz1"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz1"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl1"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj1"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd1"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd1"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs1"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl1"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx1"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx1"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz2"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz2"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl2"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj2"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd2"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd2"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs2"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl2"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx2"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx2"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz3"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz3"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl3"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj3"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd3"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd3"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs3"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl3"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx3"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx3"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz4"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz4"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl4"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj4"].ToString());
                                    sw.Write(" ");
                                }


                                if (readgeo["geology_yxzd4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd4"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd4"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs4"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl4"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx4"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx4"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz5"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz5"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl5"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj5"].ToString());
                                    sw.Write(" ");
                                }


                                if (readgeo["geology_yxzd5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd5"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd5"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs5"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl5"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx5"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx5"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz6"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz6"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl6"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj6"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd6"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd6"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs6"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl6"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx6"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx6"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz7"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz7"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl7"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj7"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd7"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd7"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs7"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl7"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx7"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx7"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz8"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz8"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl8"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj8"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd8"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd8"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs8"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl8"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx8"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx8"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz9"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz9"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl9"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj9"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd9"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd9"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs9"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl9"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx9"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx9"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (readgeo["geology_mz10"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(readgeo["geology_mz10"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxczl10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxczl10"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_nmzj10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_nmzj10"].ToString());
                                    sw.Write(" ");
                                }

                                if (readgeo["geology_yxzd10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_yxzd10"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_hd10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_hd10"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jbxs10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jbxs10"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_jxdczl10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_jxdczl10"].ToString());
                                    sw.Write(" ");
                                }
                                if (readgeo["geology_trlx10"].ToString() != "")
                                {
                                    sw.Write(readgeo["geology_trlx10"].ToString());
                                    sw.Write("\r\n");
                                }
                            }
                            readgeo.Close();
                            // "低承台桩基础" adds a line of foundation_tyhntjcm and a zero. "板桩复合直柱基础"
                            // adds foundation_tyhntjcm and foundation_jssbj.
                            if (foundation_type == "低承台桩基础")
                            {
                                sw.Write("  ");
                                sw.Write(read4["foundation_tyhntjcm"].ToString());    //承台四周第一级台阶...
                                sw.Write("  ");
                                sw.Write("0");    //承台四周第二级台阶...
                                sw.Write("\r\n");
                            }
                            if (foundation_type == "板桩复合直柱基础")
                            {
                                sw.Write("  ");
                                sw.Write(read4["foundation_tyhntjcm"].ToString());    //承台四周第一级台阶...
                                sw.Write("  ");
                                sw.Write(read4["foundation_jssbj"].ToString());    //桩基深埋...
                                sw.Write("\r\n");
                            }
                            // WATER is written only in this branch, and its lines come from
                            // readge, still positioned on the geology row.
                            sw.Write("WATER");
                            sw.Write("\r\n");
                            // "单桩基础" and "高承台桩基础" write two geology values, then the zjw and dxs
                            // flags. The other types write three zeros and the dxs flag. A flag is
                            // written, with its own separator, only when it is "1" or "0".
                            if (foundation_type == "单桩基础" || foundation_type == "高承台桩基础")
                            {
                                sw.Write("  ");
                                sw.Write(readge["geology_hsgd"].ToString());    //坡面处混凝土面距土面高度
                                sw.Write("  ");
                                sw.Write(readge["geology_zdcssd"].ToString());    //坡面处找到承载力特征值的深度
                                sw.Write("  ");
                                if (readge["geology_zjw"].ToString() == "1")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (readge["geology_zjw"].ToString() == "0")
                                {
                                    sw.Write("0");
                                    sw.Write("  ");
                                }
                                if (readge["geology_dxs"].ToString() == "1")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (readge["geology_dxs"].ToString() == "0")
                                {
                                    sw.Write("0");
                                    sw.Write("  ");
                                }
                            }
                            else
                            {
                                sw.Write("  ");
                                sw.Write("0");    //坡面处混凝土面距土面高度
                                sw.Write("  ");
                                sw.Write("0");    //坡面处找到承载力特征值的深度
                                sw.Write("  ");
                                sw.Write("0");    //侧摩擦力计算时的X方向土、岩体的水平折减系数
                                sw.Write("  ");
                                if (readge["geology_dxs"].ToString() == "1")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (readge["geology_dxs"].ToString() == "0")
                                {
                                    sw.Write("0");
                                    sw.Write("  ");
                                }
                            }
                            sw.Write("\r\n");
                            // For "单桩基础" and "高承台桩基础" with geology_zjw "1", two lines of four and
                            // two geology values follow.
                            if (foundation_type == "单桩基础" || foundation_type == "高承台桩基础")
                            {
                                if (readge["geology_zjw"].ToString() == "1")
                                {
                                    sw.Write("  ");
                                    sw.Write(readge["geology_slsvx"].ToString());    //侧摩擦力计算时的X方向土、岩体的水平折减系数
                                    sw.Write("  ");
                                    sw.Write(readge["geology_slsvz"].ToString());    //侧摩擦力计算时的Z方向土岩体的垂直折减系数
                                    sw.Write("  ");
                                    sw.Write(readge["geology_zjwzlwx"].ToString());    //抗滑移计算时土岩承载力度折减系数
                                    sw.Write("  ");
                                    sw.Write(readge["geology_zjwzlwz"].ToString());    //抗滑移计算时岩承载力度折减系数
                                    sw.Write("\r\n");
                                    sw.Write("  ");
                                    sw.Write(readge["geology_cszjdzs"].ToString());    //侧摩擦力计算时的X方向土、岩体的水平折减系数
                                    sw.Write("  ");
                                    sw.Write(readge["geology_cszjdzh"].ToString());    //侧摩擦力计算时的Z方向土岩体的垂直折减系数
                                    sw.Write("\r\n");
                                }
                            }
                            // When geology_dxs is "1", a line of geology_trgsw and geology_trdsw
                            // follows for every pile type.
                            if (readge["geology_dxs"].ToString() == "1")
                            {
                                sw.Write("  ");
                                sw.Write(readge["geology_trgsw"].ToString());    //侧摩擦力计算时的X方向土、岩体的水平折减系数
                                sw.Write("  ");
                                sw.Write(readge["geology_trdsw"].ToString());    //侧摩擦力计算时的Z方向土岩体的垂直折减系数
                                sw.Write("\r\n");
                            }
                            readge.Close();
                            // DESI for the pile types starts directly with foundation_lntqddj; the
                            // class code was already written on the second TYPE line.
                            sw.Write("DESI");
                            sw.Write("\r\n");
                            sw.Write("  ");

                            // For C20 through C40, foundation_lntqddj is followed by two fixed
                            // values from this table. Any other grade gets none, so the fixed 24,
                            // 14 and 2.8 after it move two places left.
                            sw.Write(read4["foundation_lntqddj"].ToString());   //混凝土强度等级
                            if (read4["foundation_lntqddj"].ToString() == "C20")
                            {
                                sw.Write("  ");
                                sw.Write("9.6");               //混凝土为轴心抗压设计值
                                sw.Write("  ");
                                sw.Write("1.10");               //混凝土为轴心抗拉设计值
                            }
                            if (read4["foundation_lntqddj"].ToString() == "C25")
                            {
                                sw.Write("  ");
                                sw.Write("11.9");               //混凝土为轴心抗压设计值
                                sw.Write("  ");
                                sw.Write("1.27");               //混凝土为轴心抗拉设计值
                            }
                            if (read4["foundation_lntqddj"].ToString() == "C30")
                            {
                                sw.Write("  ");
                                sw.Write("14.3");               //混凝土为轴心抗压设计值
                                sw.Write("  ");
                                sw.Write("1.43");               //混凝土为轴心抗拉设计值
                            }
                            if (read4["foundation_lntqddj"].ToString() == "C35")
                            {
                                sw.Write("  ");
                                sw.Write("16.7");               //混凝土为轴心抗压设计值
                                sw.Write("  ");
                                sw.Write("1.57");               //混凝土为轴心抗拉设计值
                            }
                            if (read4["foundation_lntqddj"].ToString() == "C40")
                            {
                                sw.Write("  ");
                                sw.Write("19.1");               //混凝土为轴心抗压设计值
                                sw.Write("  ");
                                sw.Write("1.71");               //混凝土为轴心抗拉设计值
                            }
                            sw.Write("  ");
                            sw.Write("24");               //混凝土为轴心抗压设计值
                            sw.Write("  ");
                            sw.Write("14");               //混凝土为轴心抗拉设计值
                            sw.Write("  ");
                            sw.Write("2.8");               //混凝土为轴心抗拉设计值
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // Each grade is followed by a value from this table: HPB300 270,
                            // HRB335 300, HRB400 360, HRB500 435. HRB335 writes "300 " with a
                            // trailing space, so its next separator is three spaces wide. An
                            // unmatched grade gets no value.
                            sw.Write(read4["foundation_zzjgg"].ToString());     //桩主筋钢筋等级                                             
                            if (read4["foundation_zzjgg"].ToString() == "HPB300")
                            {
                                sw.Write("  ");
                                sw.Write("270");               //桩主筋钢筋强度
                            }
                            if (read4["foundation_zzjgg"].ToString() == "HRB335")
                            {
                                sw.Write("  ");
                                sw.Write("300 ");               //桩主筋钢筋强度
                            }
                            if (read4["foundation_zzjgg"].ToString() == "HRB400")
                            {
                                sw.Write("  ");
                                sw.Write("360");               //桩主筋钢筋强度
                            }
                            if (read4["foundation_zzjgg"].ToString() == "HRB500")
                            {
                                sw.Write("  ");
                                sw.Write("435");               //桩主筋钢筋强度
                            }
                            sw.Write("  ");
                            sw.Write(read4["foundation_zzjzj"].ToString());      //桩主筋实际直径                                           
                            sw.Write("  ");
                            // foundation_zgjgg uses the same value table and is followed by zgjzj
                            // and zzjsl.
                            sw.Write(read4["foundation_zgjgg"].ToString());     //桩箍筋等级                                             

                            if (read4["foundation_zgjgg"].ToString() == "HPB300")
                            {
                                sw.Write("  ");
                                sw.Write("270");               //桩箍筋等级
                            }
                            if (read4["foundation_zgjgg"].ToString() == "HRB335")
                            {
                                sw.Write("  ");
                                sw.Write("300 ");               //桩主筋钢筋强度
                            }
                            if (read4["foundation_zgjgg"].ToString() == "HRB400")
                            {
                                sw.Write("  ");
                                sw.Write("360");               //桩主筋钢筋强度
                            }
                            if (read4["foundation_zgjgg"].ToString() == "HRB500")
                            {
                                sw.Write("  ");
                                sw.Write("435");               //桩主筋钢筋强度
                            }
                            sw.Write("  ");
                            sw.Write(read4["foundation_zgjzj"].ToString());    //桩箍筋直径                                        
                            sw.Write("  ");
                            sw.Write(read4["foundation_zzjsl"].ToString());       //桩主筋实际根数                                             
                            sw.Write("\r\n");

                            // The cap types add two lines. The first uses the columns with suffix
                            // 1 and the same value table; the second holds foundation_ctzjgg, its
                            // table value and ctzjzj.
                            if (foundation_type == "低承台桩基础" || foundation_type == "高承台桩基础" || foundation_type == "板桩复合直柱基础")
                            {
                                sw.Write("  ");

                                sw.Write(read4["foundation_zzjgg1"].ToString());     //桩主筋钢筋等级                                             
                                if (read4["foundation_zzjgg1"].ToString() == "HPB300")
                                {
                                    sw.Write("  ");
                                    sw.Write("270");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_zzjgg1"].ToString() == "HRB335")
                                {
                                    sw.Write("  ");
                                    sw.Write("300 ");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_zzjgg1"].ToString() == "HRB400")
                                {
                                    sw.Write("  ");
                                    sw.Write("360");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_zzjgg1"].ToString() == "HRB500")
                                {
                                    sw.Write("  ");
                                    sw.Write("435");               //桩主筋钢筋强度
                                }
                                sw.Write("  ");
                                sw.Write(read4["foundation_zzjzj1"].ToString());      //桩主筋实际直径                                              
                                sw.Write("  ");

                                sw.Write(read4["foundation_zgjgg1"].ToString());     //桩箍筋等级 
                                if (read4["foundation_zgjgg1"].ToString() == "HPB300")
                                {
                                    sw.Write("  ");
                                    sw.Write("270");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_zgjgg1"].ToString() == "HRB335")
                                {
                                    sw.Write("  ");
                                    sw.Write("300 ");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_zgjgg1"].ToString() == "HRB400")
                                {
                                    sw.Write("  ");
                                    sw.Write("360");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_zgjgg1"].ToString() == "HRB500")
                                {
                                    sw.Write("  ");
                                    sw.Write("435");               //桩主筋钢筋强度
                                }
                                sw.Write("  ");
                                sw.Write(read4["foundation_zgjzj1"].ToString());    //桩箍筋直径
                                sw.Write("\r\n");
                                sw.Write("  ");

                                sw.Write(read4["foundation_ctzjgg"].ToString());     //承台桩主筋钢筋等级
                                if (read4["foundation_ctzjgg"].ToString() == "HPB300")
                                {
                                    sw.Write("  ");
                                    sw.Write("270");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_ctzjgg"].ToString() == "HRB335")
                                {
                                    sw.Write("  ");
                                    sw.Write("300 ");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_ctzjgg"].ToString() == "HRB400")
                                {
                                    sw.Write("  ");
                                    sw.Write("360");               //桩主筋钢筋强度
                                }
                                if (read4["foundation_ctzjgg"].ToString() == "HRB500")
                                {
                                    sw.Write("  ");
                                    sw.Write("435");               //桩主筋钢筋强度
                                }
                                sw.Write("  ");
                                sw.Write(read4["foundation_ctzjzj"].ToString());    //承台桩主筋直径
                                sw.Write("\r\n");
                            }
                            // SIZE splits between "单桩基础" and the three cap types; every line in
                            // both layouts ends with a break.
                            sw.Write("SIZE");
                            sw.Write("\r\n");
                            // "单桩基础" writes zj and zsm, then foundation_xljczxgk twice, then jclt,
                            // then zbhc with three fixed zeros.
                            if (foundation_type == "单桩基础")
                            {
                                sw.Write("  ");
                                sw.Write(read4["foundation_zj"].ToString());     //桩直径
                                sw.Write("  ");
                                sw.Write(read4["foundation_zsm"].ToString());    //桩深埋
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_xljczxgk"].ToString());     //拉力正向挂孔
                                sw.Write("  ");
                                sw.Write(read4["foundation_xljczxgk"].ToString());     //拉力正向挂孔
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_jclt"].ToString());     //桩露头
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_zbhc"].ToString());    //主筋焊接系数
                                sw.Write("  ");

                                sw.Write("0");       //桩扩底侧数
                                sw.Write("  ");

                                sw.Write("0");       //桩扩底形式
                                sw.Write("  ");

                                sw.Write("0");       //桩扩底高度,如果桩形式为平底,此数无意义                                
                                sw.Write("\r\n");

                            }
                            // The cap types write zj and zsm, then foundation_zzxj twice, then
                            // jclt, then a grid chosen by foundation_zs.
                            if (foundation_type == "低承台桩基础" || foundation_type == "高承台桩基础" || foundation_type == "板桩复合直柱基础")
                            {
                                sw.Write("  ");
                                sw.Write(read4["foundation_zj"].ToString());     //承台桩直径
                                sw.Write("  ");
                                sw.Write(read4["foundation_zsm"].ToString());    //承台桩深埋
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_zzxj"].ToString());    //桩中心距X
                                sw.Write("  ");
                                sw.Write(read4["foundation_zzxj"].ToString());    //桩中心距Y
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_jclt"].ToString());     //承台桩露头
                                sw.Write("\r\n");
                                sw.Write("  ");
                                // Four piles form a 2 by 2 grid offset by half of zzxj. Each
                                // coordinate line is "X  0  Y" with no prefix. Example: zzxj 3000
                                // gives m 1500 and the order (-1500,-1500), (1500,-1500),
                                // (-1500,1500), (1500,1500).
                                if (read4["foundation_zs"].ToString() == "4")
                                {
                                    sw.Write("2");     //X方向桩根数
                                    sw.Write("  ");
                                    sw.Write("2");     //Y方向桩根数
                                    sw.Write("\r\n");

                                    double m = Convert.ToDouble(read4["foundation_zzxj"].ToString()) / 2.0;
                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");


                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m));
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(m));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m));
                                    sw.Write("\r\n");
                                }
                                // Eight piles form a 3 by 3 ring offset by the full zzxj, with no
                                // centre, listed round the ring. Example: zzxj 2000 gives
                                // (-2000,-2000), (-2000,0), (-2000,2000), (0,2000), (2000,2000),
                                // (2000,0), (2000,-2000), (0,-2000).
                                if (read4["foundation_zs"].ToString() == "8")
                                {
                                    sw.Write("3");     //X方向桩根数
                                    sw.Write("  ");
                                    sw.Write("3");     //Y方向桩根数
                                    sw.Write("\r\n");

                                    double m1 = Convert.ToDouble(read4["foundation_zzxj"].ToString());
                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m1));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m1));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m1));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write("0");
                                    sw.Write("\r\n");


                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m1));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m1));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");


                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m1));
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(m1));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m1));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m1));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write("0");
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(m1));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m1));
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m1));
                                    sw.Write("\r\n");



                                }
                                // Nine piles use the same ring order as eight, with the centre
                                // (0,0) written last.
                                if (read4["foundation_zs"].ToString() == "9")
                                {
                                    sw.Write("3");     //X方向桩根数
                                    sw.Write("  ");
                                    sw.Write("3");     //Y方向桩根数
                                    sw.Write("\r\n");

                                    double m2 = Convert.ToDouble(read4["foundation_zzxj"].ToString());
                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m2));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m2));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m2));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write("0");
                                    sw.Write("\r\n");


                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m2));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m2));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");


                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m2));
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(m2));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m2));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m2));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write("0");
                                    sw.Write("\r\n");


                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(m2));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m2));
                                    sw.Write("\r\n");


                                    //桩中心X坐标                            
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m2));
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write("0");
                                    sw.Write("\r\n");



                                }
                                // Sixteen piles form a 4 by 4 grid with offsets of half and one
                                // and a half times zzxj, written row by row from the lowest Y,
                                // with X rising. Example: zzxj 2000 gives m3 1000 and m4 3000, so
                                // the first row is -3000, -1000, 1000, 3000 at Y -3000. Any other
                                // zs writes no counts and no coordinates.
                                if (read4["foundation_zs"].ToString() == "16")
                                {
                                    sw.Write("4");     //X方向桩根数
                                    sw.Write("  ");
                                    sw.Write("4");     //Y方向桩根数
                                    sw.Write("\r\n");

                                    double m3 = Convert.ToDouble(read4["foundation_zzxj"].ToString())/2;
                                    double m4 = Convert.ToDouble(read4["foundation_zzxj"].ToString())*3/2;

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("\r\n");

                                     //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("\r\n");

                                      //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("\r\n");

                                     //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("\r\n");


                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(-m4));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(-m3));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");


                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("\r\n");

                                    //桩中心X坐标
                                    sw.Write(Convert.ToString(m3));
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("\r\n");

                                    //桩中心X坐标                            
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("  ");
                                    sw.Write("0");

                                    sw.Write("  ");

                                    //桩中心Y坐标
                                    sw.Write(Convert.ToString(m4));
                                    sw.Write("\r\n");

                                  

                                }
                                // The cap line writes foundation_ctkd twice and ctgd. Next come
                                // lzkd, lzgd and two zeros, then zbhc, a zero, ctbhc and lzbhc.
                                sw.Write("  ");
                                sw.Write(read4["foundation_ctkd"].ToString());     //承台宽度
                                sw.Write("  ");
                                sw.Write(read4["foundation_ctkd"].ToString());     //承台宽度
                                sw.Write("  ");
                                sw.Write(read4["foundation_ctgd"].ToString());     //承台高度
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_lzkd"].ToString());     //立柱宽度
                                sw.Write("  ");
                                sw.Write(read4["foundation_lzgd"].ToString());     //立柱高度  
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read4["foundation_zbhc"].ToString());    //主筋焊接系数
                                sw.Write("  ");
                                sw.Write("0");       //桩扩底侧数
                                sw.Write("  ");
                                sw.Write(read4["foundation_ctbhc"].ToString());    //承台主筋焊接系数  
                                sw.Write("  ");
                                sw.Write(read4["foundation_lzbhc"].ToString());    //立柱主筋焊接系数                                
                                sw.Write("\r\n");
                            }
                            // BOLT for the pile types writes the material with a value from this
                            // table, then count, diameter and spacing, then the shape code and two
                            // fixed zeros on the next line.
                            sw.Write("BOLT");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read6["tower_djlszl"].ToString());
                            // Material values: Q235 160, Q345 205, 35 190, 45 215, 40Cr 260,
                            // 42CrMo 310, 6.8 480, 8.8 640. Any other material gets no value, and
                            // the count follows it after one separator.
                            if (read6["tower_djlszl"].ToString() == "Q235")
                            {
                                sw.Write("  ");
                                sw.Write("160");
                            }
                            if (read6["tower_djlszl"].ToString() == "Q345")
                            {
                                sw.Write("  ");
                                sw.Write("205");
                            }
                            if (read6["tower_djlszl"].ToString() == "35")
                            {
                                sw.Write("  ");
                                sw.Write("190");
                            }
                            if (read6["tower_djlszl"].ToString() == "45")
                            {
                                sw.Write("  ");
                                sw.Write("215");
                            }
                            if (read6["tower_djlszl"].ToString() == "40Cr")
                            {
                                sw.Write("  ");
                                sw.Write("260");
                            }
                            if (read6["tower_djlszl"].ToString() == "42CrMo")
                            {
                                sw.Write("  ");
                                sw.Write("310");
                            }
                            if (read6["tower_djlszl"].ToString() == "6.8")
                            {
                                sw.Write("  ");
                                sw.Write("480");
                            }
                            if (read6["tower_djlszl"].ToString() == "8.8")
                            {
                                sw.Write("  ");
                                sw.Write("640");
                            }
                            sw.Write("  ");
                            sw.Write(read6["tower_djlssl"].ToString());     //锚栓数量
                            sw.Write("  ");
                            sw.Write(read6["tower_djlszj"].ToString());    //锚栓直径
                            sw.Write("  ");
                            sw.Write(read6["tower_dilsjj"].ToString());        //锚栓间距
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (read6["tower_djlsxs"].ToString() == "L型")
                            {
                                sw.Write("B1");
                            }
                            if (read6["tower_djlsxs"].ToString() == "J型(普通)")
                            {
                                sw.Write("B2");
                            }
                            if (read6["tower_djlsxs"].ToString() == "J型(加长)")
                            {
                                sw.Write("B21");
                            }
                            if (read6["tower_djlsxs"].ToString() == "棘爪型(普通)")
                            {
                                sw.Write("B3");
                            }
                            if (read6["tower_djlsxs"].ToString() == "棘爪型(加长)")
                            {
                                sw.Write("B31");
                            }
                            if (read6["tower_djlsxs"].ToString() == "T型")
                            {
                                sw.Write("B4");
                            }
                            if (read6["tower_djlsxs"].ToString() == "双头螺帽型")
                            {
                                sw.Write("B5");
                            }
                            // read6 is closed after its last use, before the fixed values that end
                            // the shape line.
                            read6.Close();

                            sw.Write("  ");

                            sw.Write("0");//接地角度
                            sw.Write("  ");
                            sw.Write("0");        //钢柱锚板衬板个数
                            sw.Write("\r\n");
                            #region DRAW

                            // DRAW for the pile types takes its first line from read4, then writes
                            // the three hole lines as in the other branches.
                            sw.Write("DRAW");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read4["foundation_zjjd"].ToString());  //桩直径文件接地
                            sw.Write("  ");
                            sw.Write(read4["foundation_jcgksl"].ToString());  //桩上拔挂孔数量文件中的总预拔力合计
                            sw.Write("\r\n");
                            sw.Write("  ");
                            OleDbCommand cmdd2 = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx=?", conn);
                            cmdd2.Parameters.AddWithValue("?", towerMessageNo);
                            cmdd2.Parameters.AddWithValue("?", foundation_type);
                            OleDbDataReader fourer2 = cmdd2.ExecuteReader();
                            if (fourer2.Read())
                            {
                                if (fourer2["foundationg_hcg1"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg1"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg2"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg2"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg3"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg3"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg4"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg4"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg5"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg5"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg6"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg6"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg7"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg7"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg8"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg8"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg9"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg9"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_hcg10"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_hcg10"].ToString());    //横腔钢相对深度
                                }
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (fourer2["foundationg_zmgk1"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk1"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk2"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk2"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk3"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk3"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk4"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk4"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk5"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk5"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk6"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk6"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk7"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk7"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk8"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk8"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk9"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk9"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_zmgk10"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_zmgk10"].ToString());    //横腔钢相对深度
                                }
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (fourer2["foundationg_cmgk1"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk1"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk2"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk2"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk3"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk3"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk4"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk4"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk5"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk5"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk6"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk6"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk7"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk7"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk8"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk8"].ToString());   //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk9"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk9"].ToString());    //横腔钢相对深度
                                    sw.Write("  ");
                                }
                                if (fourer2["foundationg_cmgk10"].ToString() != "")
                                {
                                    sw.Write(fourer2["foundationg_cmgk10"].ToString());    //横腔钢相对深度
                                }
                            }
                            fourer2.Close();
                            sw.Write("\r\n");
                            #endregion
                            // Range keys follow the same ss rule as the other branches; an ss
                            // other than "0" or "1" throws into the catch.
                            string sqlyhtj = "";
                            OleDbCommand cmdgz = new OleDbCommand();
                            cmdgz.Connection = conn;
                            if (ss == "0")
                            {
                                sqlyhtj = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                cmdgz.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                                cmdgz.Parameters.AddWithValue("?", textBox1.Text);
                                cmdgz.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                                cmdgz.Parameters.AddWithValue("?", this.dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            }
                            if (ss == "1")
                            {
                                sqlyhtj = "Select distinct * from yhfw where tower_no= ? and transmission_no=? and foundation_no=? and geology_no=?";
                                cmdgz.Parameters.AddWithValue("?", xlname ?? "");
                                cmdgz.Parameters.AddWithValue("?", textBox1.Text);
                                cmdgz.Parameters.AddWithValue("?", fouName ?? "");
                                cmdgz.Parameters.AddWithValue("?", geologyno ?? "");
                            }
                            cmdgz.CommandText = sqlyhtj;

                            OleDbDataReader dataRead = cmdgz.ExecuteReader();
                            // Here OPTI, its range lines and END are all written only when a range
                            // row exists, so with no row the file ends after DRAW.
                            if (dataRead.Read())
                            {
                                // Inside the pile branch, foundation_type is always one of the
                                // four pile names, so OPTI is written whenever a range row exists.
                                if (foundation_type != "岩石直锚基础")
                                {
                                    sw.WriteLine("OPTI");
                                }
                                // The zj and zms ranges come first, each written as min, max and
                                // step.
                                sw.WriteLine("  " + dataRead["zjmin_gzz"].ToString() + " " + dataRead["zjmax_gzz"].ToString() + " " + dataRead["zjbc_gzz"].ToString());
                                sw.WriteLine("  " + dataRead["zmsmin_gzz"].ToString() + " " + dataRead["zmsmax_gzz"].ToString() + " " + dataRead["zmsbc_gzz"].ToString());
                                // When BL.jctypedat holds "411", the kd range follows. Otherwise
                                // the cap types write the ctg range, a fixed line chosen by type
                                // and a fixed "  3", while "单桩基础" writes nothing more.
                                if (BL.jctypedat == "411")
                                {
                                    sw.WriteLine("  " + dataRead["kdmin"].ToString() + " " + dataRead["kdmax"].ToString());

                                }
                                else if (foundation_type == "低承台桩基础" || foundation_type == "高承台桩基础" || foundation_type == "板桩复合直柱基础")
                                {
                                    sw.WriteLine("  " + dataRead["ctgmin_gzz"].ToString() + " " + dataRead["ctgmax_gzz"].ToString() + " " + dataRead["ctgbc_gzz"].ToString());
                                    if (foundation_type == "低承台桩基础" || foundation_type == "板桩复合直柱基础")
                                    {
                                        sw.WriteLine(" 700 2000 100");
                                    }
                                    else
                                    {
                                        sw.WriteLine(" 1000  3000  100 ");
                                    }
                                    sw.WriteLine("  3");
                                }
                                sw.Write("END");
                            }
                        }
                        // read4 and the writer are closed at the end of the branch, and closing
                        // the writer also closes fs.
                        read4.Close();
                        sw.Close();
                        fs.Close();
                    }
                    // On the normal path the connection is closed here; the finally block closes
                    // it again, which has no further effect on a closed connection.
                    conn.Close();
                }
                catch (Exception e)
                {
                    // Any failure, including a missing row, an unparsable number or an overflow,
                    // ends up here. The file keeps whatever was written before the failure.
                    MessageBox.Show(e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    // Runs after the normal path, after a return and after the catch. A writer
                    // still open after an exception is flushed and closed here, which also closes
                    // the stream it wraps.
                    conn.Close();
                    if (sw != null) sw.Close();
                    if (fs != null) fs.Close();
                }
            }
        }
    }
}
