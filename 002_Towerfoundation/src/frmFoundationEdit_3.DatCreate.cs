/*
 * Writes one foundation's data as a text input file at path1. The file is made of keyword sections
 * such as TYPE, LOAD, GEOL, DESI, SIZE, BOLT, DRAW and OPTI, whose value lines mostly start with
 * two spaces, and ends with END. The type label picks one of three disjoint branches: slab,
 * excavated and rock foundations; the 人工挖孔桩基础 pile; or four other pile labels. Each branch reads
 * its foundation row by Public.text12, then tower-load and geology rows matched on dataGridView1's
 * current row, textBox1.Text, Public.text45 and Public.text46, then a range row from yhfw.
 * Exceptions end in a message box, and finally closes the writer, the file and the connection.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
namespace Tower_foundation
{
    public partial class frmFoundationEdit_3 : Form
    {
        /// <summary>
        /// type picks the branch and also filters the step table (as foundation_jclx) and the
        /// drawing table (as foundationg_jclx), so those rows must be stored under the same label
        /// text. path1 is created or overwritten. a3 decides where the yhfw lookup gets three of
        /// its keys: "0" takes tower_no1, foundation_no and geology_no from the grid's current row,
        /// and "1" takes a, a1 and a2 instead. A type outside all three branch lists leaves a file
        /// holding only "TYPE", a line break and two spaces, with no END, because that header is
        /// written before any branch test.
        /// </summary>
        private void datcreate(string type, string path1, string a, string a1, string a2, string a3)
        {
            // The connection string comes from Public.str. Besides the using block, the connection
            // is closed at the end of the try and again in finally. Closing an already closed
            // OleDbConnection does nothing, so the repeats do no harm, and the using block still
            // disposes it on every exit, including the early returns after a tower-class message.
            using (OleDbConnection conn = new OleDbConnection(Public.str))
            {
                // fs1 and sw are declared outside the try so that the finally block can reach
                // them. They stay null if Open or the FileStream constructor throws, which is why
                // finally tests each one for null before closing it.
                FileStream fs1 = null;
                StreamWriter sw = null;
                try
                {
                    // The connection is opened before the file is created. A bad connection string
                    // or a missing database therefore fails before path1 is touched, so in that
                    // case no file is created or truncated, and the catch shows the provider's
                    // message.
                    conn.Open();
                    // FileMode.Create truncates an existing file at path1 to zero length. Once
                    // writing has begun, a later exception or early return leaves the partly
                    // written text on disk, because finally only closes the writer, which flushes
                    // what was buffered, and nothing deletes the file.
                    fs1 = new FileStream(path1, FileMode.Create, FileAccess.ReadWrite); //创建写入文件
                    // The static Encoding.UTF8 instance has a byte-order mark, and StreamWriter
                    // writes it at position zero, so the file's first bytes are EF BB BF, followed
                    // by TYPE. Values are written with Write and explicit "\r\n" pairs, so line
                    // breaks are CRLF throughout. The WriteLine calls in the OPTI sections give
                    // the same CRLF on Windows through Environment.NewLine.
                    sw = new StreamWriter(fs1, Encoding.UTF8);
                    sw.Write("TYPE");
                    sw.Write("\r\n");
                    // Most value lines open with two spaces and separate values with two spaces.
                    // After the code below, the first TYPE line for a verified 板式直柱基础 whose
                    // foundation_type is 拉基础 reads "  102  1  1": the code, then the calculation
                    // flag, then the foundation-type code.
                    sw.Write("  ");
                    // The guard admits seventeen distinct labels that share one reader-driven
                    // layout. The pile labels are handled by the separate ifs further down, and no
                    // label appears in more than one branch list, so only one branch writes to the
                    // stream and no branch touches it after another has closed it. Inside, many
                    // conditions re-test subsets of these labels, so a new label must be added to
                    // every list that should include it, not only to this guard.
                    if (type == "台阶式基础" || type == "板式直柱基础"
                        || type == "板式斜柱基础" || type == "板式直柱下沉式基础"
                        || type == "板式斜柱下沉式基础" || type == "板式斜柱下沉式基础" || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础"
                        || type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础" || type == "全掏挖基础(戈壁碎石土)" || type == "岩石嵌固基础"
                        || type == "岩石嵌固高柱基础" || type == "掏挖型岩石嵌固基础" || type == "岩石直锚基础" || type == "承台式岩石直锚基础" || type == "板式直柱斜坡底板基础"
                        )
                    {
                        // Exactly one of these seventeen ifs matches, because the guard admits
                        // only these labels and each if tests a different one. The codes fall into
                        // three runs: 101–112, 201–204 and 301–305. Comments below call the labels
                        // carrying those codes the 1xx, 2xx and 3xx labels. The order of the ifs
                        // has no effect on the output.
                        if (type == "台阶式基础")
                        {
                            sw.Write("101"); sw.Write("  ");
                        }
                        if (type == "板式直柱基础")
                        {
                            sw.Write("102"); sw.Write("  ");
                        }
                        if (type == "板式斜柱基础")
                        {
                            sw.Write("103"); sw.Write("  ");
                        }
                        if (type == "板式直柱下沉式基础")
                        {
                            sw.Write("107");
                            sw.Write("  ");
                        }
                        if (type == "板式斜柱下沉式基础")
                        {
                            sw.Write("108"); sw.Write("  ");
                        }
                        if (type == "板式斜柱地栓式基础")
                        {
                            sw.Write("105"); sw.Write("  ");
                        }
                        if (type == "岩石地面重力式基础")
                        {
                            sw.Write("109"); sw.Write("  ");
                        }
                        if (type == "板式直柱斜坡底板基础")
                        {
                            sw.Write("112"); sw.Write("  ");
                        }

                        // The four 2xx codes. 全掏挖基础(戈壁碎石土) gets its own code 204 and, further
                        // down, its own soil-code list in GEOL and a different choice between
                        // fixed zeros and table values in several lines.
                        if (type == "全掏挖基础")
                        {
                            sw.Write("201"); sw.Write("  ");
                        }
                        if (type == "半掏挖直柱基础")
                        {
                            sw.Write("202"); sw.Write("  ");
                        }
                        if (type == "半掏挖斜柱基础")
                        {
                            sw.Write("203"); sw.Write("  ");
                        }
                        if (type == "全掏挖基础(戈壁碎石土)")
                        {
                            sw.Write("204"); sw.Write("  ");
                        }


                        // The five 3xx codes are not assigned in the order the ifs appear: 岩石直锚基础
                        // is 303 and 掏挖型岩石嵌固基础 is 304.
                        if (type == "岩石嵌固基础")
                        {
                            sw.Write("301"); sw.Write("  ");
                        }
                        if (type == "岩石嵌固高柱基础")
                        {
                            sw.Write("302"); sw.Write("  ");
                        }
                        if (type == "掏挖型岩石嵌固基础")
                        {
                            sw.Write("304"); sw.Write("  ");
                        }
                        if (type == "岩石直锚基础")
                        {
                            sw.Write("303"); sw.Write("  ");
                        }
                        if (type == "承台式岩石直锚基础")
                        {
                            sw.Write("305"); sw.Write("  ");
                        }

                        // The query starts on foundation_tjsjc, and 台阶式基础 keeps it because no
                        // later line replaces it. Each of the other sixteen labels swaps in its
                        // own table. Every table is read with the same single towermessage_no
                        // filter. The commands that get replaced are discarded without ever being
                        // run.
                        OleDbCommand basis = new OleDbCommand("Select * from foundation_tjsjc where towermessage_no= ?", conn);
                        if (type == "板式直柱基础") basis = new OleDbCommand("Select * from foundation_bszzjc where towermessage_no= ?", conn);
                        if (type == "板式斜柱基础") basis = new OleDbCommand("Select * from foundation_bsxzjc where towermessage_no= ?", conn);
                        if (type == "板式直柱下沉式基础") basis = new OleDbCommand("Select * from foundation_bszzxcsjc where towermessage_no= ?", conn);
                        if (type == "板式斜柱下沉式基础") basis = new OleDbCommand("Select * from foundation_bsxzxcsjc where towermessage_no= ?", conn);
                        if (type == "板式斜柱地栓式基础") basis = new OleDbCommand("Select * from foundation_bsxzdssjc where towermessage_no= ?", conn);
                        if (type == "岩石地面重力式基础") basis = new OleDbCommand("Select * from foundation_ysdmzlsjc where towermessage_no= ?", conn);
                        if (type == "板式直柱斜坡底板基础") basis = new OleDbCommand("Select * from foundation_bszzxpdbjc where towermessage_no= ?", conn);
                        if (type == "全掏挖基础") basis = new OleDbCommand("Select * from foundation_qtwjc where towermessage_no= ?", conn);
                        if (type == "半掏挖直柱基础") basis = new OleDbCommand("Select * from foundation_btwzzjc where towermessage_no= ?", conn);
                        if (type == "半掏挖斜柱基础") basis = new OleDbCommand("Select * from foundation_btwxzjc where towermessage_no= ?", conn);
                        if (type == "全掏挖基础(戈壁碎石土)") basis = new OleDbCommand("Select * from foundation_qtwjc_gbsst where towermessage_no= ?", conn);


                        if (type == "岩石嵌固基础") basis = new OleDbCommand("Select * from foundation_ysqgjc where towermessage_no= ?", conn);
                        if (type == "岩石嵌固高柱基础") basis = new OleDbCommand("Select * from foundation_ysqggzjc where towermessage_no= ?", conn);
                        if (type == "掏挖型岩石嵌固基础") basis = new OleDbCommand("Select * from foundation_twxysqgjc where towermessage_no= ?", conn);
                        if (type == "岩石直锚基础") basis = new OleDbCommand("Select * from foundation_yszmjc where towermessage_no= ?", conn);
                        if (type == "承台式岩石直锚基础") basis = new OleDbCommand("Select * from foundation_ctsyszmjc where towermessage_no= ?", conn);
                        // OleDb binds "?" placeholders by position and ignores the
                        // "@towermessage_no" name, so only the order of the AddWithValue calls
                        // matters. Public.text12 is the key for the foundation row here and again
                        // for the foundation_tjcc and foundation_jcgkcc lookups, so all three
                        // describe the same record.
                        basis.Parameters.AddWithValue("@towermessage_no", Public.text12);

                        // read_basis holds the foundation row for the rest of the branch. TYPE,
                        // GEOL, DESI, SIZE, XCJG and DRAW all read columns from it, so it is
                        // closed only after END is written. If several rows match the key, only
                        // the first is used.
                        OleDbDataReader read_basis = basis.ExecuteReader();
                        // The empty defaults apply when no foundation row exists. The flag then
                        // falls to "0" and the foundation-type slot gets nothing. Any later column
                        // read on read_basis without a current row throws, so such a run ends in
                        // the catch and leaves a partial file.
                        string jslx = ""; string foundation_type = "";
                        // Only jslx and foundation_type are copied into locals. Every other
                        // foundation column is read later from the live reader, which stays
                        // positioned on this row.
                        if (read_basis.Read())
                        {
                            jslx = read_basis["foundation_jslx"].ToString();
                            foundation_type = read_basis["foundation_type"].ToString();
                        }
                        // Only the exact text "验算" writes 1. Anything else writes 0, including an
                        // empty column and a NULL column, because DBNull.ToString returns an empty
                        // string.
                        if (jslx == "验算")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        else
                        {
                            sw.Write("0");
                            sw.Write("  ");
                        }

                        // For every label except 承台式岩石直锚基础, the third TYPE value is coded from
                        // foundation_type: 普通基础 gives 0, 拉基础 gives 1 and 压基础 gives 2. The line
                        // break sits inside each matching block. An unmatched or empty
                        // foundation_type therefore writes neither the digit nor the break, and
                        // the LOAD keyword lands on the same line, right after the flag.
                        if (type != "承台式岩石直锚基础")
                        {
                            if (foundation_type == "普通基础")
                            {
                                sw.Write("0");
                                sw.Write("\r\n");
                            }
                            if (foundation_type == "拉基础")
                            {
                                sw.Write("1");
                                sw.Write("\r\n");
                            }
                            if (foundation_type == "压基础")
                            {
                                sw.Write("2");
                                sw.Write("\r\n");
                            }
                        }
                        else
                        {
                            // 承台式岩石直锚基础 gets the fixed value 2014 in this slot, whatever its
                            // foundation_type column holds.
                            sw.Write("2014");
                            sw.Write("\r\n");
                        }

                        sw.Write("LOAD");
                        sw.Write("\r\n");
                        // LOAD always gets its keyword and the two-space indent, even when the
                        // tower row is missing. In that case the indent is followed directly by
                        // GEOL on the same line.
                        sw.Write("  "); ///荷载
                        // The four placeholders are bound in query order: the grid's current-row
                        // cell tower_no1, the transmission number in textBox1, then Public.text45
                        // and Public.text46. If dataGridView1 has no current row, CurrentRow is
                        // null and the call throws before the command runs; the catch reports it.
                        // The same four-key pattern, with geology_no in place of tower_no, selects
                        // both geology rows below.
                        OleDbCommand line_tower = new OleDbCommand("Select * from line_tower_xx where tower_no= ? and transmission_no= ? and tower_xx= ? and tower_mark= ?", conn);
                        line_tower.Parameters.AddWithValue("@tower_no", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        line_tower.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        line_tower.Parameters.AddWithValue("@tower_xx", Public.text45);
                        line_tower.Parameters.AddWithValue("@tower_mark", Public.text46);
                        // read_linetower stays open past LOAD, because DESI reads tower_classify
                        // and BOLT reads the anchor-bolt columns from the same row. It is closed
                        // only after END.
                        OleDbDataReader read_linetower = line_tower.ExecuteReader();
                        if (read_linetower.Read())
                        {
                            // Two lines of three values each, copied verbatim as text: nmax, nx
                            // and ny, then tmax, tx and ty. Unlike the pile branches, nothing here
                            // is scaled, rounded or negated. The break after the second line
                            // leaves the cursor at column zero, so GEOL starts its own line.
                            sw.Write(read_linetower["tower_nmax"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_nx"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_ny"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_tmax"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_tx"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_ty"].ToString());
                            sw.Write("\r\n");
                        }
                        // GEOL is written for every label of this branch. Its content varies the
                        // most by label, mixing geology-row values, foundation-row values and
                        // fixed zeros.
                        sw.Write("GEOL");                           //地质
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The geology row is matched on the grid's geology_no cell plus the same
                        // transmission, Public.text45 and Public.text46 keys used for the tower
                        // row. Column names must match line_geological_xx exactly, because the
                        // string indexer throws on an unknown name.
                        OleDbCommand line_geological = new OleDbCommand("Select * from line_geological_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?", conn);
                        line_geological.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        line_geological.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        line_geological.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                        line_geological.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                        // read_linegeological is read in several blocks below. For the 3xx labels
                        // it is also read after the Read test's block ends. It is closed once GEOL
                        // is complete, before DESI.
                        OleDbDataReader read_linegeological = line_geological.ExecuteReader();
                        if (read_linegeological.Read())
                        {
                            // Ten labels write two soil codes: the 1xx labels apart from
                            // 岩石地面重力式基础, plus 全掏挖基础 and both 半掏挖 labels. geology_trlx maps to 1–10
                            // followed by two spaces, then geology_trlb maps to 1–11 with no
                            // separator; "可塑黏土(粉质黏土)" with "人工填土" gives "2  2". Each code needs an
                            // exact string match. An unmatched trlx writes nothing, separator
                            // included.
                            if (type == "台阶式基础" || type == "板式直柱基础"
                                || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础"
                                || type == "板式斜柱地栓式基础" || type == "全掏挖基础"
                                || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础" || type == "板式直柱斜坡底板基础")
                            {
                                // These independent ifs compare the same column against different
                                // literals, so at most one matches. A stored value with extra
                                // spaces or different bracket characters matches none of them.
                                if (read_linegeological["geology_trlx"].ToString() == "坚硬、硬塑黏土(粉质黏土)")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "可塑黏土(粉质黏土)")
                                {
                                    sw.Write("2");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "软塑黏土(粉质黏土)")
                                {
                                    sw.Write("3");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "密实粉土")
                                {
                                    sw.Write("4");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "中密粉土")
                                {
                                    sw.Write("5");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "稍密粉土")
                                {
                                    sw.Write("6");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "砂砾")
                                {
                                    sw.Write("7");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "粗、中砂")
                                {
                                    sw.Write("8");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "细砂")
                                {
                                    sw.Write("9");
                                    sw.Write("  ");
                                }
                                if (read_linegeological["geology_trlx"].ToString() == "粉砂")
                                {
                                    sw.Write("10");
                                    sw.Write("  ");
                                }
                                // Several trlb literals contain full-width parentheses and symbols
                                // such as ≥ and <. The stored text must match them character for
                                // character; a half-width bracket or a different symbol falls
                                // through every test, and the code is silently omitted.
                                if (read_linegeological["geology_trlb"].ToString() == "淤泥和淤泥质土")
                                {
                                    sw.Write("1");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "人工填土")
                                {
                                    sw.Write("2");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "e或I来≥0.85的粘性土")
                                {
                                    sw.Write("3");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "红粘土（含水比>0.8）")
                                {
                                    sw.Write("4");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "红粘土（含水比≤0.8）")
                                {
                                    sw.Write("5");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "大面积压实填土（粉土）")
                                {
                                    sw.Write("6");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "大面积压实填土（砂石）")
                                {
                                    sw.Write("7");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "粉土（粘粒含量≥10%）")
                                {
                                    sw.Write("8");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "粉土（粘粒含量<10%）")
                                {
                                    sw.Write("9");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "e或Il<0.85的粘性土")
                                {
                                    sw.Write("10");
                                }
                                if (read_linegeological["geology_trlb"].ToString() == "粉砂、细砂")
                                {
                                    sw.Write("11");
                                }
                            }
                            // For 全掏挖基础(戈壁碎石土), the first code comes from the foundation row's
                            // foundation_sstdzt (密实 1, 中密 2, 稍密 3) and is always followed by two
                            // spaces. The second comes from geology_trlb, matched against its own
                            // eleven literals. These differ from the list tested just above, so a
                            // trlb value stored for one list does not match the other.
                            if (type == "全掏挖基础(戈壁碎石土)")  //戈壁碎石土参数
                            {
                                if (read_basis["foundation_sstdzt"].ToString() == "密实") sw.Write("1");
                                if (read_basis["foundation_sstdzt"].ToString() == "中密") sw.Write("2");
                                if (read_basis["foundation_sstdzt"].ToString() == "稍密") sw.Write("3");
                                sw.Write("  ");
                                if (read_linegeological["geology_trlb"].ToString() == "淤泥和游泥质土") sw.Write("1");
                                if (read_linegeological["geology_trlb"].ToString() == "(人工填土)e或I不小于0.85的粘性土") sw.Write("2");
                                if (read_linegeological["geology_trlb"].ToString() == "红粘土)含水比aw>0 8") sw.Write("3");
                                if (read_linegeological["geology_trlb"].ToString() == "红粘土)含水比Qw<0 8") sw.Write("4");

                                if (read_linegeological["geology_trlb"].ToString() == "(大面积压实填土)压实系数大于0 95、粘粒含里P c>10%的粉土") sw.Write("5");
                                if (read_linegeological["geology_trlb"].ToString() == "(大面积压实填土)最大干密度大于2 1t/m3的级配砂石") sw.Write("6");
                                if (read_linegeological["geology_trlb"].ToString() == "(粉土)粘粒含里Pc>10%的粉土") sw.Write("7");
                                if (read_linegeological["geology_trlb"].ToString() == "(粉土)粘粒含里Pc<10x的粉土") sw.Write("8");
                                if (read_linegeological["geology_trlb"].ToString() == "e及II均小于0 85的粘性土") sw.Write("9");
                                if (read_linegeological["geology_trlb"].ToString() == "粉砂、细砂(不包括很湿与饱和的稍密状态)") sw.Write("10");
                                if (read_linegeological["geology_trlb"].ToString() == "中砂、粗砂、砾砂和碎石土") sw.Write("11");

                            }
                            // 岩石地面重力式基础 takes both GEOL codes from the foundation row rather than
                            // the geology row. foundation_yslb gives 碎石 1, 软质岩石 2 or 硬质岩石 3,
                            // followed by two spaces. foundation_ysfhcd then gives 未风化和微风化 1, 中等风化
                            // 2 or 强风化 3.
                            if (type == "岩石地面重力式基础")  //岩石参数
                            {
                                if (read_basis["foundation_yslb"].ToString() == "碎石")
                                {
                                    sw.Write("1");
                                    sw.Write("  ");
                                }
                                if (read_basis["foundation_yslb"].ToString() == "软质岩石")
                                {
                                    sw.Write("2");
                                    sw.Write("  ");
                                }
                                if (read_basis["foundation_yslb"].ToString() == "硬质岩石")
                                {
                                    sw.Write("3");
                                    sw.Write("  ");
                                }
                                if (read_basis["foundation_ysfhcd"].ToString() == "未风化和微风化")
                                {
                                    sw.Write("1");
                                }
                                if (read_basis["foundation_ysfhcd"].ToString() == "中等风化")
                                {
                                    sw.Write("2");
                                }
                                if (read_basis["foundation_ysfhcd"].ToString() == "强风化")
                                {
                                    sw.Write("3");
                                }
                            }
                            // The four 2xx labels append one more geology value,
                            // geology_trkbtthdmxtcs, to the line holding their soil codes.
                            if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础"
                                || type == "全掏挖基础(戈壁碎石土)")
                            {
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_trkbtthdmxtcs"].ToString());
                            }
                            // Every label outside the 3xx group gets a second GEOL line with
                            // geology_trczltzz and geology_trcs, plus the indent for the layer
                            // line that follows. The 3xx labels skip this and all the layer lines;
                            // their only GEOL line is the four rock values written further down.
                            if (type != "岩石嵌固基础" && type != "岩石嵌固高柱基础" && type != "掏挖型岩石嵌固基础" && type != "岩石直锚基础" && type != "承台式岩石直锚基础")
                            {
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_trczltzz"].ToString());
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_trcs"].ToString());
                                sw.Write("\r\n");
                                sw.Write("  ");
                            }
                            // The per-layer table geological_trcs_line_xx is matched on the same
                            // four keys as the geology row. The command runs for every label of
                            // the branch, but its row is read only for labels outside the 3xx
                            // group.
                            OleDbCommand geological = new OleDbCommand("Select * from geological_trcs_line_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?", conn);
                            geological.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            geological.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            geological.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                            geological.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                            OleDbDataReader read_geological = geological.ExecuteReader();

                            // Layers are written as two rows: thicknesses geology_tchd1–5, then
                            // values geology_trrz1–5. Empty columns are skipped together with
                            // their separator, so blanks compact the row; with tchd1 "1.5", tchd2
                            // "2.0" and the rest empty, the row is "  1.5  2.0  ". Only the fifth
                            // value carries no trailing separator. With no layer row, a single
                            // indent-only line takes the place of both rows.
                            if (type != "岩石嵌固基础" && type != "岩石嵌固高柱基础" && type != "掏挖型岩石嵌固基础" && type != "岩石直锚基础" && type != "承台式岩石直锚基础")
                            {
                                if (read_geological.Read())
                                {


                                    // An empty or NULL thickness drops out of the row entirely, so
                                    // the position of a value in the output is its rank among the
                                    // filled columns, not its column number.
                                    if (read_geological["geology_tchd1"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_tchd1"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_tchd2"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_tchd2"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_tchd3"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_tchd3"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_tchd4"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_tchd4"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_tchd5"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_tchd5"].ToString());
                                    }
                                    sw.Write("\r\n");
                                    sw.Write("  ");
                                    // The second layer row follows the same skip-empty rule. Its
                                    // nth value lines up with the nth thickness only when the same
                                    // positions are filled in both rows.
                                    if (read_geological["geology_trrz1"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_trrz1"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_trrz2"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_trrz2"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_trrz3"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_trrz3"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_trrz4"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_trrz4"].ToString());
                                        sw.Write("  ");
                                    }
                                    if (read_geological["geology_trrz5"].ToString() != "")
                                    {
                                        sw.Write(read_geological["geology_trrz5"].ToString());
                                    }

                                }

                                // Closed as soon as the layer rows are written. The next line
                                // holds three values. 全掏挖基础 and the two 半掏挖 labels write three
                                // fixed zeros. Every other non-3xx label writes a fixed 0 followed
                                // by geology_dxs and geology_rwxwc, and 全掏挖基础(戈壁碎石土) is among them
                                // because it is not in the zero list.
                                read_geological.Close();
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础")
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
                                    sw.Write(read_linegeological["geology_dxs"].ToString());
                                    sw.Write("  ");
                                    sw.Write(read_linegeological["geology_rwxwc"].ToString());
                                }
                                sw.Write("\r\n");
                            }
                            // The eight 1xx labels extend that line with two fixed zeros.
                            if (type == "台阶式基础" || type == "板式直柱基础"
                                || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础"
                                || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础"|| type == "板式直柱斜坡底板基础")
                            {
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                            }
                            // The four 2xx labels extend it instead with three geology values,
                            // foundation_rdts from the foundation row and a fixed 0. A 全掏挖基础 line
                            // therefore reads "  0  0  0  A  B  C  D  0", with geology_trnjl,
                            // geology_trnmzj, geology_trdjxs and foundation_rdts in place of the
                            // letters.
                            if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础"
                                || type == "全掏挖基础(戈壁碎石土)")
                            {
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_trnjl"].ToString());    //土体内聚力
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_trnmzj"].ToString());   //土内摩擦角
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_trdjxs"].ToString());   //lac系数
                                sw.Write("  ");
                                sw.Write(read_basis["foundation_rdts"].ToString());     //软弱土层上拔力递减系数
                                sw.Write("  ");
                                sw.Write("0");
                            }
                            // Two more lines close GEOL for every non-3xx label. For 全掏挖基础 and the
                            // 半掏挖 labels, both lines are three zeros. Every other label, including
                            // 全掏挖基础(戈壁碎石土), writes geology_trfzd, geology_trgsw and geology_trdsw,
                            // then geology_trxwcsd, geology_trylkzj and geology_trxwcjbrxczl. Both
                            // lines end with two spaces before the break.
                            if (type != "岩石嵌固基础" && type != "岩石嵌固高柱基础" && type != "掏挖型岩石嵌固基础" && type != "岩石直锚基础" && type != "承台式岩石直锚基础")
                            {
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础")
                                {
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                }
                                else
                                {
                                    // Values are copied as stored text, so the units and decimal
                                    // format in line_geological_xx go straight into the file.
                                    sw.Write(read_linegeological["geology_trfzd"].ToString());
                                    sw.Write("  ");
                                    sw.Write(read_linegeological["geology_trgsw"].ToString());
                                    sw.Write("  ");
                                    sw.Write(read_linegeological["geology_trdsw"].ToString());
                                }
                                sw.Write("  ");
                                sw.Write("\r\n");
                                sw.Write("  ");
                                if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础")
                                {
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                    sw.Write("  ");
                                    sw.Write("0");
                                }
                                else
                                {
                                    sw.Write(read_linegeological["geology_trxwcsd"].ToString());
                                    sw.Write("  ");
                                    sw.Write(read_linegeological["geology_trylkzj"].ToString());
                                    sw.Write("  ");
                                    sw.Write(read_linegeological["geology_trxwcjbrxczl"].ToString());
                                }
                                sw.Write("  ");
                                sw.Write("\r\n");
                            }
                        }
                        // The 3xx labels write one GEOL line of four rock values from the geology
                        // row, starting at the indent left after the GEOL keyword. This block sits
                        // outside the Read test above. With no geology row, these column reads
                        // throw, and the catch reports it with the file cut off after GEOL.
                        if (type == "岩石嵌固基础" || type == "岩石嵌固高柱基础" || type == "掏挖型岩石嵌固基础" || type == "岩石直锚基础" || type == "承台式岩石直锚基础")
                        {
                            sw.Write(read_linegeological["geology_gjysjhxtsjnjqd"].ToString());//过渡区岩石极致与混泥土及钢筋混凝土内聚强度（上拔）
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_ysysjhxtsjnjqd"].ToString());//过渡区岩石极致与混泥土及钢筋混凝土内聚强度（倾覆）
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_ysdajxjqqd"].ToString());//过渡区岩石对砂浆的极限挤压强度
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_ysczl"].ToString());//过渡区岩石的承载力
                            sw.Write("\r\n");
                        }

                        // Closed before DESI, because no later section of this branch reads
                        // geology columns.
                        read_linegeological.Close();
                        // The DESI keyword and its indent are written before the tower-class check
                        // below, so they are already in the file when that check returns.
                        sw.Write("DESI");                //设计条件
                        sw.Write("\r\n");
                        sw.Write("  ");

                        // An empty tower class stops the method before DESI is written. The method
                        // returns and the finally block closes the stream.
                        if (read_linetower["tower_classify"].ToString() == "")
                        {
                            // After the message, the file stays on disk ending in the DESI keyword
                            // and indent, with no END line.
                            MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                            return;
                        }

                        // Tower-class codes: 悬垂型 1, 耐张(0°)转角及悬垂转角型 2, 耐张转角、终端、大跨越型 3, each
                        // followed by two spaces. The empty case has already returned. Any other
                        // non-empty value writes nothing, and the concrete grade then takes the
                        // first slot.
                        if (read_linetower["tower_classify"].ToString() == "悬垂型")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        if (read_linetower["tower_classify"].ToString() == "耐张(0°)转角及悬垂转角型")
                        {
                            sw.Write("2");
                            sw.Write("  ");
                        }
                        if (read_linetower["tower_classify"].ToString() == "耐张转角、终端、大跨越型")
                        {
                            sw.Write("3");
                            sw.Write("  ");
                        }
                        // The concrete grade column foundation_lntqddj is written as stored, for
                        // example "C25". Unlike in the four-label pile branch, it is not followed
                        // by any fixed numbers.
                        sw.Write(read_basis["foundation_lntqddj"].ToString());
                        // The first DESI line ends differently per group. The 2xx labels and the
                        // four 3xx labels other than 承台式岩石直锚基础 append a fixed 0, 承台式岩石直锚基础 appends
                        // a fixed 2, and the 1xx labels append nothing.
                        if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础" || type == "全掏挖基础(戈壁碎石土)"
                            || type == "岩石嵌固基础" || type == "岩石嵌固高柱基础" || type == "掏挖型岩石嵌固基础" || type == "岩石直锚基础")
                        {
                            sw.Write("  "); sw.Write("0");  //岩石扰动系数k1
                        }
                        if (type == "承台式岩石直锚基础")
                        {
                            sw.Write("  "); sw.Write("2");
                        }

                        // Thirteen labels get a line opening with foundation_zzzjgg and two
                        // spaces: every label except 岩石嵌固基础, 岩石嵌固高柱基础, 掏挖型岩石嵌固基础 and 岩石直锚基础. 台阶式基础
                        // and 岩石地面重力式基础 then add "0  0". The six other 1xx labels and 承台式岩石直锚基础
                        // add foundation_tjzjgg and foundation_dbzjgg. The 2xx labels add nothing,
                        // leaving the trailing separator.
                        if (type != "岩石嵌固基础" && type != "岩石嵌固高柱基础" && type != "掏挖型岩石嵌固基础" && type != "岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzzjgg"].ToString());
                            sw.Write("  ");
                        }
                        if (type == "台阶式基础" || type == "岩石地面重力式基础")
                        {
                            sw.Write("0"); sw.Write("  "); sw.Write("0");
                        }
                        if (type == "板式直柱基础" || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础" || type == "板式斜柱地栓式基础" || type == "承台式岩石直锚基础" || type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(read_basis["foundation_tjzjgg"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbzjgg"].ToString());
                        }
                        // A second line of the same shape for the same thirteen labels, built from
                        // foundation_zzzjzj, foundation_tjzjzj and foundation_dbzjzj in the
                        // positions the *gg columns took above. The fixed zeros fall in the same
                        // places.
                        if (type != "岩石嵌固基础" && type != "岩石嵌固高柱基础" && type != "掏挖型岩石嵌固基础" && type != "岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzzjzj"].ToString());
                            sw.Write("  ");
                        }
                        if (type == "台阶式基础" || type == "岩石地面重力式基础")
                        {
                            sw.Write("0"); sw.Write("  "); sw.Write("0");
                        }
                        if (type == "板式直柱基础" || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础" || type == "板式斜柱地栓式基础" || type == "承台式岩石直锚基础" || type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(read_basis["foundation_tjzjzj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbzjzj"].ToString());
                        }
                        // The four 3xx labels skipped above get their own line instead. 岩石嵌固高柱基础
                        // writes foundation_zzzjgg, foundation_zzzjzj and foundation_blc, and
                        // 掏挖型岩石嵌固基础 writes the first two of these. 岩石嵌固基础 matches none of these
                        // blocks, so its DESI goes straight from the first line to the line below.
                        if (type == "岩石嵌固高柱基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzzjgg"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzzjzj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_blc"].ToString());
                        }
                        if (type == "掏挖型岩石嵌固基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzzjgg"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzzjzj"].ToString());
                        }
                        // 岩石直锚基础 writes a fixed 2 and then three anchor columns, foundation_mkzj,
                        // foundation_mksd and foundation_mjjkdjl.
                        if (type == "岩石直锚基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("2"); sw.Write("  ");
                            sw.Write(read_basis["foundation_mkzj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mksd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mjjkdjl"].ToString());
                        }
                        // The next DESI line holds foundation_cltjjcsl and then one value chosen
                        // by group. The four 3xx labels other than 承台式岩石直锚基础 get a fixed 45,
                        // 承台式岩石直锚基础 gets foundation_zzbhc, and the remaining twelve labels get
                        // foundation_blc.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(read_basis["foundation_cltjjcsl"].ToString());
                        sw.Write("  ");
                        if (type == "岩石嵌固基础" || type == "岩石嵌固高柱基础" || type == "掏挖型岩石嵌固基础" || type == "岩石直锚基础")
                        {
                            sw.Write("45");
                        }
                        if (type == "承台式岩石直锚基础")
                        {
                            sw.Write(read_basis["foundation_zzbhc"].ToString());
                        }
                        if (type == "台阶式基础" || type == "板式直柱基础" || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础"
                            || type == "板式斜柱下沉式基础" || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础" || type == "全掏挖基础" || type == "半掏挖直柱基础"
                            || type == "半掏挖斜柱基础" || type == "全掏挖基础(戈壁碎石土)" || type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(read_basis["foundation_blc"].ToString());
                        }
                        // 承台式岩石直锚基础 appends two more columns, foundation_ctbhc and
                        // foundation_mjbhc, to the same line.
                        if (type == "承台式岩石直锚基础")
                        {
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ctbhc"].ToString());  //承台保护层厚
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mjbhc"].ToString());  //螺栓保护层厚

                        }
                        // The closing DESI line repeats foundation_xljczxgk in both positions, so
                        // the file always carries equal values there.
                        sw.Write("\r\n");
                        sw.Write("  ");
                        sw.Write(read_basis["foundation_xljczxgk"].ToString());  //堆放宽
                        sw.Write("  ");
                        sw.Write(read_basis["foundation_xljczxgk"].ToString());  //堆放宽
                        sw.Write("\r\n");
                        sw.Write("SIZE");                        //尺寸
                        sw.Write("\r\n");
                        sw.Write("  ");

                        // Non-3xx labels start SIZE with foundation_zzkd, foundation_zzgd and
                        // foundation_zzlt, then a count. The seven 1xx labels other than
                        // 板式直柱斜坡底板基础 take foundation_tjsl, that label takes a fixed 2, and the 2xx
                        // labels take a fixed 1. The line ends with a break and a fresh indent for
                        // the label-specific lines below.
                        if (type != "岩石嵌固基础" && type != "岩石嵌固高柱基础" && type != "掏挖型岩石嵌固基础" && type != "岩石直锚基础" && type != "承台式岩石直锚基础")
                        {
                            sw.Write(read_basis["foundation_zzkd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzgd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzlt"].ToString());
                            sw.Write("  ");
                            if (type == "台阶式基础" || type == "板式直柱基础" || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础"
                                || type == "板式斜柱下沉式基础" || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础")
                            {
                                sw.Write(read_basis["foundation_tjsl"].ToString());
                            }
                            if (type == "板式直柱斜坡底板基础") { sw.Write("2"); }
                            if (type == "全掏挖基础" || type == "半掏挖直柱基础" || type == "半掏挖斜柱基础" || type == "全掏挖基础(戈壁碎石土)") { sw.Write("1"); }
                            sw.Write("\r\n");
                            sw.Write("  ");
                        }
                        // 板式直柱斜坡底板基础 writes two more lines: foundation_dbsk with foundation_dbxk,
                        // then foundation_dbpg with foundation_dbdg. It is not in the step-table
                        // list below, so these lines take the place of the width and height rows.
                        if (type == "板式直柱斜坡底板基础")
                        {
                            sw.Write(read_basis["foundation_dbsk"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbxk"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbpg"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbdg"].ToString());
                        }
                        // Step sizes come from foundation_tjcc, filtered on the foundation key and
                        // on type itself as foundation_jclx, so rows saved under a different label
                        // text are not found. Only the first row is read.
                        OleDbCommand foundation_tjcc = new OleDbCommand("Select distinct * from foundation_tjcc where towermessage_no= ? and foundation_jclx= ?", conn);
                        foundation_tjcc.Parameters.AddWithValue("@towermessage_no", Public.text12);
                        foundation_tjcc.Parameters.AddWithValue("@foundation_jclx", type);
                        OleDbDataReader read_tjcc = foundation_tjcc.ExecuteReader();
                        if (type == "台阶式基础" || type == "板式直柱基础"
                                || type == "板式斜柱基础" || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础"
                                || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础")
                        {
                            // Eight widths, foundation_tjkd1–8, on one line, then eight heights,
                            // foundation_tjgd1–8, on the next; empty columns are skipped in both.
                            // For three steps of 3000, 2400 and 1800 with the rest empty, the
                            // width line is "  3000  2400  1800  ".
                            if (read_tjcc.Read())
                            {
                                if (read_tjcc["foundation_tjkd1"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd1"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd2"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd2"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd3"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd3"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd4"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd4"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd5"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd5"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd6"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd6"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd7"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd7"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjkd8"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjkd8"].ToString());
                                }
                                sw.Write("\r\n");
                                sw.Write("  ");
                                // The height row has no break of its own; the shared break that
                                // ends every SIZE section closes it.
                                if (read_tjcc["foundation_tjgd1"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd1"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd2"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd2"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd3"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd3"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd4"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd4"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd5"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd5"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd6"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd6"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd7"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd7"].ToString());
                                    sw.Write("  ");
                                }
                                if (read_tjcc["foundation_tjgd8"].ToString() != "")
                                {
                                    sw.Write(read_tjcc["foundation_tjgd8"].ToString());
                                }
                            }
                            // The step reader is closed only inside this label test, after its row
                            // has been used.
                            read_tjcc.Close();
                        }
                        // 全掏挖基础 and its 戈壁碎石土 variant write "0  0" on the indent left by the first
                        // SIZE line. The next line holds foundation_kdkd, foundation_kdgd and
                        // foundation_dbyzgd, with a trailing separator.
                        if (type == "全掏挖基础" || type == "全掏挖基础(戈壁碎石土)")
                        {
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");  //坡长，坡宽
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_kdkd"].ToString());  //x坑大宽，y坑大高
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_kdgd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbyzgd"].ToString());  //承台与坑壁顶层高差
                            sw.Write("  ");
                        }
                        // The two 半掏挖 labels write foundation_dbsyzzj and foundation_dbsyzgd
                        // first, then the same three columns as 全掏挖基础 on the next line.
                        if (type == "半掏挖直柱基础" || type == "半掏挖斜柱基础")
                        {
                            sw.Write(read_basis["foundation_dbsyzzj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbsyzgd"].ToString());  //承台水冶柱
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_kdkd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_kdgd"].ToString());  //x坑大宽，y坑大高
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbyzgd"].ToString());  //承台与坑壁顶层高差
                            sw.Write("  ");
                        }
                        // The two 下沉式 labels add a line of coded settings. foundation_jcttwz A–D
                        // becomes 1–4. foundation_spfxyxlfx 平行 becomes 0 and 垂直 becomes 90.
                        // foundation_zzqxfxyspfx 相反 becomes -1 and 相同 becomes 1. Two numeric
                        // columns follow. Each code carries its own separator, so an unmatched
                        // value drops out entirely; "B", "垂直" and "相同" give "  2  90  1  " before
                        // the numbers.
                        if (type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础")
                        {
                            sw.Write("\r\n");
                            sw.Write("  ");
                            if (read_basis["foundation_jcttwz"].ToString() == "A")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (read_basis["foundation_jcttwz"].ToString() == "B")
                            {
                                sw.Write("2"); sw.Write("  ");
                            }
                            if (read_basis["foundation_jcttwz"].ToString() == "C")
                            {
                                sw.Write("3"); sw.Write("  ");

                            }
                            if (read_basis["foundation_jcttwz"].ToString() == "D")
                            {
                                sw.Write("4"); sw.Write("  ");
                            }
                            if (read_basis["foundation_spfxyxlfx"].ToString() == "平行")
                            {
                                sw.Write("0"); sw.Write("  ");
                            }
                            if (read_basis["foundation_spfxyxlfx"].ToString() == "垂直")
                            {
                                sw.Write("90"); sw.Write("  ");
                            }
                            if (read_basis["foundation_zzqxfxyspfx"].ToString() == "相反")
                            {
                                sw.Write("-1"); sw.Write("  ");
                            }
                            if (read_basis["foundation_zzqxfxyspfx"].ToString() == "相同")
                            {
                                sw.Write("1"); sw.Write("  ");
                            }
                            sw.Write(read_basis["foundation_jcszspdjsqj"].ToString()); sw.Write("  ");  //角钢坡度
                            sw.Write(read_basis["foundation_jcdbybzjl"].ToString());
                            sw.Write("  ");  //角钢距边距离
                        }
                        // The 3xx labels bypass the common first SIZE line, so their values start
                        // right after the SIZE keyword's indent. 岩石嵌固基础 and 岩石嵌固高柱基础 write
                        // foundation_jdzj and foundation_jdzj1, then foundation_jclt and
                        // foundation_jcsm on a second line.
                        if (type == "岩石嵌固基础" || type == "岩石嵌固高柱基础")
                        {
                            sw.Write(read_basis["foundation_jdzj"].ToString());  //基础嵌入深度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jdzj1"].ToString());  //基础嵌入深度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jclt"].ToString());  //基础联台长
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jcsm"].ToString());  //基础嵌入深度
                        }
                        // 掏挖型岩石嵌固基础 writes three lines: the zzkd, zzgd and zzlt trio;
                        // foundation_rdts with a fixed 0; then foundation_kdkd, foundation_kdgd
                        // and foundation_dbyzgd, the same closing columns the 2xx labels use.
                        if (type == "掏挖型岩石嵌固基础")
                        {
                            sw.Write(read_basis["foundation_zzkd"].ToString());  //基础嵌入深度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzgd"].ToString());  //基础嵌入深度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzlt"].ToString());  //基础嵌入深度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_rdts"].ToString());  //基础联台长
                            sw.Write("  ");//拔禁和
                            sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_kdkd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_kdgd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_dbyzgd"].ToString());

                        }
                        // 岩石直锚基础 writes three foundation_ffhc* columns, then a second line of two
                        // fixed zeros.
                        if (type == "岩石直锚基础")//主材倾角
                        {
                            sw.Write(read_basis["foundation_ffhckd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ffhchd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ffhcsg"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("0"); sw.Write("  "); sw.Write("0");
                        }
                        // 承台式岩石直锚基础 writes three lines. The first holds zzkd, zzgd, zzlt and zzpy.
                        // The second holds four anchor columns: mksl, mkzj, mkjj and mksd. The
                        // third holds foundation_ctkd twice and then foundation_ctgd, so both of
                        // its first two slots always carry the same number.
                        if (type == "承台式岩石直锚基础")  //其他系数、受力点x、y偏心距
                        {
                            sw.Write(read_basis["foundation_zzkd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzgd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzlt"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zzpy"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mksl"].ToString());  //锚栓数量
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mkzj"].ToString());  //锚栓直径
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mkjj"].ToString());  //锚栓间距
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mksd"].ToString());  //锚栓锚筋上拔计算
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ctkd"].ToString());  //承台尺寸
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ctkd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ctgd"].ToString());

                        }
                        // This break ends whichever label-specific SIZE line was written last.
                        // Each of the seventeen labels then gets exactly one of BOLT or XCJG,
                        // because the two label lists below are complementary.
                        sw.Write("\r\n");
                        // Fourteen labels get BOLT: all except 板式斜柱基础, 板式斜柱下沉式基础 and 半掏挖斜柱基础.
                        // Every BOLT value comes from the tower row still open in read_linetower,
                        // not from the foundation row.
                        if (type == "台阶式基础" || type == "板式直柱基础" || type == "板式直柱下沉式基础"
                            || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础" || type == "全掏挖基础"
                            || type == "半掏挖直柱基础" || type == "全掏挖基础(戈壁碎石土)" || type == "岩石嵌固基础" || type == "岩石嵌固高柱基础"
                            || type == "掏挖型岩石嵌固基础" || type == "岩石直锚基础" || type == "承台式岩石直锚基础" || type == "板式直柱斜坡底板基础")
                        {
                            sw.Write("BOLT");                //地板信息
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // tower_djlszl stands alone on the first BOLT line. The second line
                            // holds tower_djlssl, tower_djlszj and tower_dilsjj, followed by a
                            // form code.
                            sw.Write(read_linetower["tower_djlszl"].ToString());           //地脚螺栓m20
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_djlssl"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_djlszj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_dilsjj"].ToString());
                            sw.Write("  ");
                            // Form codes: L型 B1, J型(普通) B2, J型(加长) B21, 棘爪型(普通) B3, 棘爪型(加长) B31,
                            // T型 B4, 双头螺帽型 B5. An unmatched form leaves the line ending in two
                            // spaces. Both pile branches repeat this table.
                            if (read_linetower["tower_djlsxs"].ToString() == "L型") 
                            {
                                sw.Write("B1");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "J型(普通)")
                            {
                                sw.Write("B2");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "J型(加长)")
                            {
                                sw.Write("B21");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "棘爪型(普通)")
                            {
                                sw.Write("B3");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "棘爪型(加长)")
                            {
                                sw.Write("B31");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "T型")
                            {
                                sw.Write("B4");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "双头螺帽型")
                            {
                                sw.Write("B5");
                            }
                            sw.Write("\r\n");
                        }
                        // 板式斜柱地栓式基础 follows BOLT with an extra line holding foundation_ttzmpd and
                        // foundation_ttcmpd. The three XCJG labels write these two columns inside
                        // XCJG instead.
                        if (type == "板式斜柱地栓式基础")
                        {
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttzmpd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttcmpd"].ToString());
                            sw.Write("\r\n");
                        }
                        // The three labels without BOLT write six lines from the foundation row. A
                        // literal 1 sits in the third slot of the first line and in the first slot
                        // of the last line; every other value is a stored column.
                        if (type == "板式斜柱基础" || type == "板式斜柱下沉式基础" || type == "半掏挖斜柱基础")
                        {
                            sw.Write("XCJG");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jggz"].ToString());   //验算工况组
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_msdj"].ToString());   //模数等级
                            sw.Write("  ");
                            sw.Write("1");//角钢模数偏移个数
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_mszj"].ToString());   //模数值和模数偏移值
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The second XCJG line holds four columns, foundation_jgzk,
                            // foundation_jgzh, foundation_jgzx and foundation_jgmj, copied as
                            // text.
                            sw.Write(read_basis["foundation_jgzk"].ToString());   //主柱宽
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jgzh"].ToString());   //主柱宽
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jgzx"].ToString());   //主柱宽
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jgmj"].ToString());   //主柱宽
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_zj"].ToString());  //柱径
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_pl"].ToString());   //螺栓外侧距离中心线距离
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_sl"].ToString());  //螺栓量
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_jgsc"].ToString());//联台长度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The fourth XCJG line holds the same two columns that 板式斜柱地栓式基础
                            // writes after its BOLT section.
                            sw.Write(read_basis["foundation_ttzmpd"].ToString());//组么排列（x）
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttcmpd"].ToString());//出么排列（4）

                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttskkzmk"].ToString());//组么槽口宽度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttskkcmk"].ToString());//出么槽口宽度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttg"].ToString());//斜铁高度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttzmgk"].ToString());//起铁宽度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttcmgk"].ToString());//出铁宽度
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("1");//地脚螺栓中心插槽组数
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttzczx"].ToString());//地脚螺栓中心插槽长度
                            sw.Write("  ");
                            sw.Write(read_basis["foundation_ttzchd"].ToString());//地脚螺栓中心插槽宽度
                            sw.Write("\r\n");
                        }

                        //绘图参数

                        sw.Write("DRAW");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // DRAW starts, for every label of this branch, with foundation_zjjd and
                        // foundation_jcgksl on one line, followed by lines from the drawing table.
                        sw.Write(read_basis["foundation_zjjd"].ToString());  //主筋间距
                        sw.Write("  ");                                              //（箍筋数量）
                        sw.Write(read_basis["foundation_jcgksl"].ToString());  //钢筋数量
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // This table's columns and its label filter use the foundationg_ prefix,
                        // spelled with the g. The row is matched on the foundation key and on
                        // type, so it must have been saved under the same label text.
                        OleDbCommand foundation_jcgkcc = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx= ?", conn);
                        foundation_jcgkcc.Parameters.AddWithValue("@towermessage_no", Public.text12);
                        foundation_jcgkcc.Parameters.AddWithValue("@foundationg_jclx", type);
                        OleDbDataReader read_jcgkcc = foundation_jcgkcc.ExecuteReader();
                        if (read_jcgkcc.Read())
                        {
                            // Three lines of up to ten values each: foundationg_hcg1–10, then
                            // foundationg_zmgk1–10, then foundationg_cmgk1–10. Empty or NULL
                            // columns drop out together with their separator, and the tenth value
                            // has none. With no drawing row, the section becomes a single
                            // indent-only line.
                            if (read_jcgkcc["foundationg_hcg1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg10"].ToString());
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The second drawing line starts with its own indent after the first
                            // line's break, so a completely empty row still produces an indented
                            // blank line.
                            if (read_jcgkcc["foundationg_zmgk1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk10"].ToString());
                            }
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The third drawing line has no break inside the Read block. The break
                            // written after the reader closes ends it, and it also ends the
                            // indent-only line when no row was found.
                            if (read_jcgkcc["foundationg_cmgk1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk10"].ToString());
                            }
                        }
                        read_jcgkcc.Close();
                        sw.Write("\r\n");
                        // Every label except 岩石直锚基础 gets the OPTI keyword. WriteLine appends
                        // Environment.NewLine, which is CRLF on Windows and matches the
                        // hand-written breaks.
                        if (type != "岩石直锚基础")
                        {
                            sw.WriteLine("OPTI");
                        }
                        // The min/max ranges come from yhfw, keyed by tower, transmission,
                        // foundation and geology numbers. Which source supplies three of the four
                        // keys depends on a3.
                        string strSql = "Select distinct * from yhfw where tower_no= ? and transmission_no= ? and foundation_no= ? and geology_no= ?";
                        OleDbCommand foundation_yhfwzb = new OleDbCommand(strSql, conn);
                        // a3 "0" reuses the grid's current row, the same source as the tower and
                        // geology lookups; a3 "1" uses the caller's a, a1 and a2. For any other
                        // a3, no values are bound to the four placeholders, ExecuteReader fails,
                        // the catch reports it, and the file has no END.
                        if (a3 == "0")
                        {
                            foundation_yhfwzb.Parameters.AddWithValue("@tower_no", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                            foundation_yhfwzb.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            foundation_yhfwzb.Parameters.AddWithValue("@foundation_no", dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            foundation_yhfwzb.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        if (a3 == "1")
                        {
                            foundation_yhfwzb.Parameters.AddWithValue("@tower_no", a);
                            foundation_yhfwzb.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            foundation_yhfwzb.Parameters.AddWithValue("@foundation_no", a1);
                            foundation_yhfwzb.Parameters.AddWithValue("@geology_no", a2);
                        }
                        OleDbDataReader read_yhfwzb = foundation_yhfwzb.ExecuteReader();
                        // Without a yhfw row, OPTI is followed directly by END. The range lines
                        // are written with WriteLine and, unlike the other sections, have no
                        // two-space indent; each holds a min and a max separated by two spaces.
                        if (read_yhfwzb.Read())
                        {
                            if (type == "全掏挖基础" || type == "全掏挖基础(戈壁碎石土)")
                            {
                                // 全掏挖基础 and its 戈壁碎石土 variant write five lines. The second is the
                                // literal "0   0", with three spaces; the others are the twytgd,
                                // twzzkd, twjcsm and twjdzkj ranges.
                                sw.WriteLine(read_yhfwzb["twytgdmin"].ToString() + "  " + read_yhfwzb["twytgdmax"].ToString());
                                sw.WriteLine("0   0");//外延坡度
                                sw.WriteLine(read_yhfwzb["twzzkdmin"].ToString() + "  " + read_yhfwzb["twzzkdmax"].ToString());
                                sw.WriteLine(read_yhfwzb["twjcsmmin"].ToString() + "  " + read_yhfwzb["twjcsmmax"].ToString());
                                sw.WriteLine(read_yhfwzb["twjdzkjmin"].ToString() + "  " + read_yhfwzb["twjdzkjmax"].ToString());

                            }
                            else if (type == "半掏挖直柱基础" || type == "半掏挖斜柱基础")
                            {
                                // The 半掏挖 labels also write five lines, with a twyzgd range first
                                // in place of the fixed line and twytgd second.
                                sw.WriteLine(read_yhfwzb["twyzgdmin"].ToString() + "  " + read_yhfwzb["twyzgdmax"].ToString());
                                sw.WriteLine(read_yhfwzb["twytgdmin"].ToString() + "  " + read_yhfwzb["twytgdmax"].ToString());
                                sw.WriteLine(read_yhfwzb["twzzkdmin"].ToString() + "  " + read_yhfwzb["twzzkdmax"].ToString());
                                sw.WriteLine(read_yhfwzb["twjcsmmin"].ToString() + "  " + read_yhfwzb["twjcsmmax"].ToString());
                                sw.WriteLine(read_yhfwzb["twjdzkjmin"].ToString() + "  " + read_yhfwzb["twjdzkjmax"].ToString());

                            }
                            else if (type == "台阶式基础" || type == "台阶式基础(钢管杆)" || type == "板式直柱基础" || type == "板式直柱基础(钢管杆)" || type == "板式斜柱基础" || type == "板式斜柱地栓式基础" || type == "岩石地面重力式基础"
                                || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础" || type == "板式直柱斜坡底板基础")
                            {
                                // When BL.jctypedat equals "109", only the two literal range lines
                                // " 500  1500" and " 1400  4000" are written and no yhfw column is
                                // used, whatever the 1xx label.
                                if (BL.jctypedat == "109")
                                {
                                    sw.WriteLine(" 500  1500");  //台阶式顶宽有一定的范围
                                    sw.WriteLine(" 1400  4000");  //台阶式底宽有一定的范围
                                }
                                else
                                {
                                    // Otherwise the first two lines depend on the label. 台阶式基础
                                    // writes ttjc_dkwtjmsmin with a fixed 0, then
                                    // ttjc_dkwzxctjgdmin with a fixed 300. 岩石地面重力式基础 matches
                                    // neither inner test, so it gets only the three common lines
                                    // below.
                                    if (type == "台阶式基础" || type == "台阶式基础(钢管杆)")
                                    {
                                        sw.WriteLine(read_yhfwzb["ttjc_dkwtjmsmin"].ToString() + "  " + "0");
                                    }
                                    else if (type == "板式直柱基础" || type == "板式斜柱基础" || type == "板式直柱基础(钢管杆)" || type == "板式斜柱地栓式基础"
                                        || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础" || type == "板式直柱斜坡底板基础")
                                    {
                                        // The six plate labels write the ttjc_dkwxtjmsmin column
                                        // in both slots of this line, then the ttjc_dkwdbgd min
                                        // and max on the next.
                                        sw.WriteLine(read_yhfwzb["ttjc_dkwxtjmsmin"].ToString() + "  " + read_yhfwzb["ttjc_dkwxtjmsmin"].ToString());
                                    }
                                    if (type == "台阶式基础" || type == "台阶式基础(钢管杆)")
                                    {
                                        sw.WriteLine(read_yhfwzb["ttjc_dkwzxctjgdmin"].ToString() + "  " + "300");
                                    }
                                    else if (type == "板式直柱基础" || type == "板式直柱基础(钢管杆)" || type == "板式斜柱基础" || type == "板式斜柱地栓式基础"
                                        || type == "板式直柱下沉式基础" || type == "板式斜柱下沉式基础" || type == "板式直柱斜坡底板基础")
                                    {
                                        sw.WriteLine(read_yhfwzb["ttjc_dkwdbgdmin"].ToString() + "  " + read_yhfwzb["ttjc_dkwdbgdmax"].ToString());
                                    }
                                    // Three range lines written for every 1xx label on this path:
                                    // ttjc_dkwzk, ttjc_dkwdbk and ttjc_dkwms, each as min then
                                    // max.
                                    sw.WriteLine(read_yhfwzb["ttjc_dkwzkmin"].ToString() + "  " + read_yhfwzb["ttjc_dkwzkmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["ttjc_dkwdbkmin"].ToString() + "  " + read_yhfwzb["ttjc_dkwdbkmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["ttjc_dkwmsmin"].ToString() + "  " + read_yhfwzb["ttjc_dkwmsmax"].ToString());
                                }
                             }
                            else if (type == "岩石嵌固基础" || type == "岩石嵌固高柱基础" || type == "掏挖型岩石嵌固基础" || type == "承台式岩石直锚基础")
                            {
                                // Rock ranges: 掏挖型岩石嵌固基础 writes qtwytgd, qtwzk and qtwms lines.
                                // 岩石直锚基础 has no case here, in line with its missing OPTI keyword,
                                // so its file runs from DRAW straight to END.
                                if (type == "掏挖型岩石嵌固基础") //掏挖型岩石
                                {
                                    sw.WriteLine(read_yhfwzb["qtwytgdmin"].ToString() + "  " + read_yhfwzb["qtwytgdmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["qtwzkmin"].ToString() + "  " + read_yhfwzb["qtwzkmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["qtwmsmin"].ToString() + "  " + read_yhfwzb["qtwmsmax"].ToString());

                                }
                                else if (type == "承台式岩石直锚基础")
                                {
                                    // 承台式岩石直锚基础 writes two lines, the mksd range and the columns
                                    // named 305ctgmin and 305ctgmax.
                                    sw.WriteLine(read_yhfwzb["mksdmin"].ToString() + "  " + read_yhfwzb["mksdmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["305ctgmin"].ToString() + "  " + read_yhfwzb["305ctgmax"].ToString());
                                }
                                else //常规岩石
                                {
                                    // 岩石嵌固基础 and 岩石嵌固高柱基础 share three ysjc range lines.
                                    sw.WriteLine(read_yhfwzb["ysjcjdzjmin"].ToString() + "  " + read_yhfwzb["ysjcjdzjmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["ysjcjdizjmin"].ToString() + "  " + read_yhfwzb["ysjcjdizjmax"].ToString());
                                    sw.WriteLine(read_yhfwzb["ysjcmsmin"].ToString() + "  " + read_yhfwzb["ysjcmsmax"].ToString());


                                }
                            }
                        }
                        // END is written with no line break after it, so it is the last text in
                        // the file.
                        read_yhfwzb.Close();
                        sw.Write("END"); //结束文件流
                        // The readers are closed after END. Closing the writer then flushes its
                        // buffer and closes fs1 as well, so the explicit fs1.Close and the
                        // repeated closes in finally have no further effect.
                        read_basis.Close();
                        read_linetower.Close();
                        sw.Close();       //刷新并关闭文件
                        fs1.Close();      //关闭流
                    }
                // This branch runs only for 人工挖孔桩基础, which the first branch's guard excludes, so
                // the writer closed at the end of that branch is never used here. Code 411 opens
                // the TYPE line.
                if (type == "人工挖孔桩基础")//柔性桩
                {
                    sw.Write("411");
                    sw.Write("  ");
                    OleDbCommand basis_zq = new OleDbCommand("Select * from foundation_dz where towermessage_no= ?", conn);//桩基础
                    basis_zq.Parameters.AddWithValue("@towermessage_no", Public.text12);
                    // Only foundation_rgwkz is executed. Its row, held in read_basis_rcw, supplies
                    // every foundation value in this branch and stays open until END.
                    OleDbCommand basis_rcw = new OleDbCommand("Select * from foundation_rgwkz where towermessage_no= ?", conn);//
                    basis_rcw.Parameters.AddWithValue("@towermessage_no", Public.text12);
                    OleDbDataReader read_basis_rcw = basis_rcw.ExecuteReader();
                    // Without a foundation row, nothing more is read, and the file ends "  411
                    // END" after the TYPE keyword.
                    if (read_basis_rcw.Read())
                    {
                        if (read_basis_rcw["foundation_jslx"].ToString() == "验算")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        else
                        {
                            sw.Write("0");
                            sw.Write("  ");
                        }
                        // foundation_cltjjcsl closes the TYPE line, so the line holds the code,
                        // the 0/1 flag and that column.
                        sw.Write(read_basis_rcw["foundation_cltjjcsl"].ToString());
                        sw.Write("\r\n");
                        // Same four-key tower lookup as the first branch. LOAD, GEOL, DESI, SIZE
                        // and BOLT are all written inside the Read block, so with no tower row the
                        // file jumps from the TYPE line to DRAW.
                        OleDbCommand line_tower = new OleDbCommand("Select * from line_tower_xx where tower_no= ? and transmission_no= ? and tower_xx= ? and tower_mark= ?", conn);
                        line_tower.Parameters.AddWithValue("@tower_no", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        line_tower.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        line_tower.Parameters.AddWithValue("@tower_xx", Public.text45);
                        line_tower.Parameters.AddWithValue("@tower_mark", Public.text46);
                        OleDbDataReader read_linetower = line_tower.ExecuteReader();
                        if (read_linetower.Read())
                        {
                            sw.Write("LOAD");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // per is the foundation's foundation_hsxs value, parsed with the
                            // current culture. An empty column throws FormatException, which the
                            // catch reports. per divides every load in the two extra LOAD lines
                            // below.
                            double per = Convert.ToDouble(read_basis_rcw["foundation_hsxs"].ToString());
                            sw.Write(read_linetower["tower_nmax"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_nx"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_ny"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // tmax is round-tripped through double, so a stored "85.00" is written
                            // as "85". The other first-line values are copied verbatim.
                            double per1 = Convert.ToDouble(read_linetower["tower_tmax"].ToString());
                            sw.Write(Convert.ToString(per1));
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_tx"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_ty"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // Each value here is load / per + 0.5, passed to Convert.ToInt32,
                            // which rounds to the nearest integer with ties to even. With nmax 150
                            // and per 1.35, 150 / 1.35 = 111.11, plus 0.5 gives 111.61, written as
                            // 112. A per of 0 makes the quotient infinite, and Convert.ToInt32
                            // throws OverflowException.
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_nmax"].ToString()) / per + 0.5));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_nx"].ToString()) / per + 0.5));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_ny"].ToString()) / per + 0.5));
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The tmax value in this line is negated after rounding. With tmax 40
                            // and per 1.35, 40 / 1.35 + 0.5 = 30.13, rounded to 30 and written as
                            // "-30". The first line's tmax stays positive.
                            int per2 = -Convert.ToInt32(Convert.ToDouble(read_linetower["tower_tmax"].ToString()) / per + 0.5);
                            sw.Write(Convert.ToString(per2));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_tx"].ToString()) / per + 0.5));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_ty"].ToString()) / per + 0.5));
                            sw.Write("\r\n");
                            sw.Write("GEOL");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // This branch's first GEOL line holds only geology_zjctrcs from the
                            // geology row. With no geology row, the line is just the indent.
                            OleDbCommand line_geological = new OleDbCommand("Select * from line_geological_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?", conn);
                            line_geological.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            line_geological.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            line_geological.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                            line_geological.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                            OleDbDataReader read_linegeological = line_geological.ExecuteReader();
                            if (read_linegeological.Read())
                            {
                                sw.Write(read_linegeological["geology_zjctrcs"].ToString());
                            }
                            sw.Write("\r\n");
                            // Pile layer data comes from geological_zjc_line_xx, up to ten layers,
                            // each on its own line in the order mz, jxczl, nmzj, yxzd, hd, jbxs,
                            // jxdczl, trlx with suffix 1–10. Layers start with one space and use
                            // single spaces. Layer 1 holding 1, 120, 20, 8, 2.5, 0.5, 300, 3 gives
                            // " 1 120 20 8 2.5 0.5 300 3".
                            OleDbCommand geological = new OleDbCommand("Select * from geological_zjc_line_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?", conn);
                            geological.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                            geological.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            geological.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                            geological.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                            OleDbDataReader read_geological = geological.ExecuteReader();

                            if (read_geological.Read())
                            {
                                // Empty columns are skipped with their space. The line break
                                // belongs to trlx, so a layer whose trlx is empty runs on into the
                                // next layer's line, and a layer with every column empty writes
                                // nothing at all.
                                if (read_geological["geology_mz1"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz1"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl1"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj1"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd1"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd1"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs1"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl1"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx1"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx1"].ToString());
                                    sw.Write("\r\n");
                                }
                                // Layer 2 and the following layers repeat the layer-1 pattern with
                                // the next suffix, so unused trailing layers produce no output.
                                if (read_geological["geology_mz2"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz2"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl2"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj2"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd2"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd2"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs2"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl2"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx2"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx2"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz3"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz3"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl3"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj3"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd3"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd3"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs3"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl3"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx3"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx3"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz4"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz4"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl4"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj4"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd4"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd4"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs4"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl4"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx4"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx4"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz5"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz5"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl5"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj5"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd5"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd5"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs5"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl5"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx5"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx5"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz6"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz6"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl6"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj6"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd6"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd6"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs6"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl6"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx6"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx6"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz7"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz7"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl7"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj7"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd7"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd7"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs7"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl7"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx7"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx7"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz8"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz8"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl8"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj8"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd8"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd8"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs8"].ToString());
                                    sw.Write(" ");
                                }

                                if (read_geological["geology_jxdczl8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl8"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx8"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx8"].ToString());
                                    sw.Write("\r\n");
                                }
                                if (read_geological["geology_mz9"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxdczl9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl9"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx9"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx9"].ToString());
                                    sw.Write("\r\n");
                                }
                                // Layer 10 is the last one read; the code looks at no columns with
                                // a higher suffix.
                                if (read_geological["geology_mz10"].ToString() != "")
                                {
                                    sw.Write(" ");
                                    sw.Write(read_geological["geology_mz10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxczl10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxczl10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_nmzj10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_nmzj10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_yxzd10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_yxzd10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_hd10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_hd10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jbxs10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jbxs10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_jxdczl10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_jxdczl10"].ToString());
                                    sw.Write(" ");
                                }
                                if (read_geological["geology_trlx10"].ToString() != "")
                                {
                                    sw.Write(read_geological["geology_trlx10"].ToString());
                                    sw.Write("\r\n");
                                }

                            }

                            // After the layers comes one line decided by geology_dxs: "1" writes a
                            // 1 plus geology_trgsw and geology_trdsw, and "0" writes three zeros.
                            // The leading Write adds two spaces before WriteLine's own two, so
                            // these lines start with four spaces. Any other dxs value leaves only
                            // the two spaces, and DESI follows on that line.
                            read_geological.Close();
                            sw.Write("  ");
                            if (read_linegeological["geology_dxs"].ToString() == "1")
                            {
                                sw.WriteLine("  1 " + (read_linegeological["geology_trgsw"].ToString()) + " " + (read_linegeological["geology_trdsw"].ToString()));
                            }
                            if (read_linegeological["geology_dxs"].ToString() == "0")
                            {
                                sw.WriteLine("  0  0  0");
                            }
                            sw.Write("DESI");                //设计条件
                            sw.Write("\r\n");
                            sw.Write("  ");

                            // tower_code stays empty for a class outside the three known labels,
                            // so the line then starts with the separator alone. Unlike the first
                            // branch, the code is chosen with else-if and written once.
                            string tower_code = "";
                            string tower_type = (read_linetower["tower_classify"].ToString());
                            // An empty tower class gets the same message and return as the first
                            // branch. The file is left ending in the DESI keyword and indent, with
                            // no END, and finally closes it.
                            if (tower_type == "")
                            {
                                MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                                return;
                            }
                            if (tower_type == "悬垂型")
                            {
                                tower_code = "1";
                            }
                            else if (tower_type == "耐张(0°)转角及悬垂转角型")
                            {
                                tower_code = "2";
                            }
                            else if (tower_type == "耐张转角、终端、大跨越型")
                            {
                                tower_code = "3";
                            }

                            sw.Write(tower_code);
                            sw.Write("  ");
                            // The concrete grade follows the class code unchanged. The support
                            // code and foundation_dspxz complete the first DESI line.
                            sw.Write(read_basis_rcw["foundation_lntqddj"].ToString());
                            sw.Write("  ");
                            // foundation_zclx codes: 支立于土中 1, 风化岩层上 2, 嵌固岩层内 3. Anything else
                            // writes nothing between the two separators. The four-label pile
                            // branch uses the same codes at the start of its GEOL line.
                            if (read_basis_rcw["foundation_zclx"].ToString() == "支立于土中")
                            {
                                sw.Write("1");
                            }
                            if (read_basis_rcw["foundation_zclx"].ToString() == "风化岩层上")
                            {
                                sw.Write("2");
                            }
                            if (read_basis_rcw["foundation_zclx"].ToString() == "嵌固岩层内")
                            {
                                sw.Write("3");
                            }
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_dspxz"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // Four DESI lines follow. The first holds foundation_zzjgg,
                            // foundation_zzjzj and foundation_zzjsl. The second holds
                            // foundation_zgjgg and foundation_zgjzj. The third holds
                            // foundation_cltjjcsl, foundation_zbhc and foundation_zdbhcg. The
                            // fourth holds foundation_dbyxgd, the geology row's geology_dmczdzdwy
                            // and foundation_xljczxgk. The last two lines end with two spaces
                            // before the break.
                            sw.Write(read_basis_rcw["foundation_zzjgg"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zzjzj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zzjsl"].ToString());
                            sw.Write("\r\n");

                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zgjgg"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zgjzj"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_cltjjcsl"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zbhc"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zdbhcg"].ToString());
                            sw.Write("  ");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_dbyxgd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_dmczdzdwy"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_xljczxgk"].ToString());
                            sw.Write("  ");
                            sw.Write("\r\n");
                            // The geology reader is closed only here, after geology_dmczdzdwy has
                            // been used in the last DESI line; a read from a closed reader throws,
                            // so this close cannot move above that line.
                            read_linegeological.Close();
                            sw.Write("SIZE");                        //尺寸
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // SIZE holds foundation_zj, foundation_zsm and foundation_jclt on one
                            // line. A second line follows, chosen by foundation_sfkd.
                            sw.Write(read_basis_rcw["foundation_zj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_zsm"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_rcw["foundation_jclt"].ToString());
                            sw.Write("\r\n");
                            if (read_basis_rcw["foundation_sfkd"].ToString() == "1")
                            {

                                // foundation_sfkd "1" writes a 1 and three kd columns, separated
                                // by single spaces; any other value writes four zeros. Both
                                // literals bring their own two-space indent.
                                sw.WriteLine("  1  " + read_basis_rcw["foundation_kdk"].ToString() + " " + read_basis_rcw["foundation_kdg"].ToString() + " " + read_basis_rcw["foundation_dbytg"].ToString());
                            }
                            else
                            {
                                sw.WriteLine("  0  0  0  0");
                            }



                            // BOLT uses the first branch's layout, with an extra two spaces after
                            // the form code.
                            sw.Write("BOLT");                //地板信息
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_djlszl"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_djlssl"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_djlszj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_dilsjj"].ToString());
                            sw.Write("  ");
                            if (read_linetower["tower_djlsxs"].ToString() == "L型")
                            {
                                sw.Write("B1");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "J型(普通)") 
                            {
                                sw.Write("B2");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "J型(加长)")
                            {
                                sw.Write("B21");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "棘爪型(普通)") 
                            {
                                sw.Write("B3");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "棘爪型(加长)") 
                            {
                                sw.Write("B31");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "T型")
                            {
                                sw.Write("B4");
                            }
                            if (read_linetower["tower_djlsxs"].ToString() == "双头螺帽型")
                            {
                                sw.Write("B5");
                            }
                            sw.Write("  ");
                            sw.Write("\r\n");
                        }
                        // The tower reader is closed after the Read block, whether or not a tower
                        // row was found.
                        read_linetower.Close();
                        sw.Write("DRAW");

                        sw.Write("\r\n");
                        sw.Write("  ");

                        // DRAW is written whenever a foundation row exists, even when the tower
                        // row was missing and LOAD through BOLT were skipped.
                        sw.Write(read_basis_rcw["foundation_zjjd"].ToString());  //主筋间距
                        sw.Write("  ");                                              //（箍筋数量）
                        sw.Write(read_basis_rcw["foundation_jcgksl"].ToString());  //钢筋数量
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The drawing table and its skip-empty layout are the same as in the first
                        // branch. Here type is always 人工挖孔桩基础, so the rows must be stored under
                        // that label.
                        OleDbCommand foundation_jcgkcc = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx= ?", conn);
                        foundation_jcgkcc.Parameters.AddWithValue("@towermessage_no", Public.text12);
                        foundation_jcgkcc.Parameters.AddWithValue("@foundationg_jclx", type);
                        OleDbDataReader read_jcgkcc = foundation_jcgkcc.ExecuteReader();
                        if (read_jcgkcc.Read())
                        {
                            if (read_jcgkcc["foundationg_hcg1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg10"].ToString());
                            }
                            sw.Write("\r\n");

                            sw.Write("  ");
                            if (read_jcgkcc["foundationg_zmgk1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk10"].ToString());
                            }
                            sw.Write("\r\n");

                            sw.Write("  ");
                            if (read_jcgkcc["foundationg_cmgk1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk10"].ToString());
                            }
                        }
                        read_jcgkcc.Close();
                        sw.Write("\r\n");
                        // This branch always writes OPTI. If a yhfw row exists, three range lines
                        // follow, each starting with two spaces and using single spaces: the zj
                        // and zms *_gzz min, max and bc values, then kdmin and kdmax.
                        sw.WriteLine("OPTI");
                        string strSql = "Select distinct * from yhfw where tower_no= ? and transmission_no= ? and foundation_no= ? and geology_no= ?";
                        OleDbCommand foundation_yhfwzb = new OleDbCommand(strSql, conn);
                        if (a3 == "0")
                        {
                            foundation_yhfwzb.Parameters.AddWithValue("@tower_no", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                            foundation_yhfwzb.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            foundation_yhfwzb.Parameters.AddWithValue("@foundation_no", dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            foundation_yhfwzb.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        if (a3 == "1")
                        {
                            foundation_yhfwzb.Parameters.AddWithValue("@tower_no", a);
                            foundation_yhfwzb.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            foundation_yhfwzb.Parameters.AddWithValue("@foundation_no", a1);
                            foundation_yhfwzb.Parameters.AddWithValue("@geology_no", a2);
                        }
                        OleDbDataReader read_yhfwzb = foundation_yhfwzb.ExecuteReader();
                        if (read_yhfwzb.Read())
                        {
                            sw.WriteLine("  " + read_yhfwzb["zjmin_gzz"].ToString() + " " + read_yhfwzb["zjmax_gzz"].ToString() + " " + read_yhfwzb["zjbc_gzz"].ToString());
                            sw.WriteLine("  " + read_yhfwzb["zmsmin_gzz"].ToString() + " " + read_yhfwzb["zmsmax_gzz"].ToString() + " " + read_yhfwzb["zmsbc_gzz"].ToString());
                            sw.WriteLine("  " + read_yhfwzb["kdmin"].ToString() + " " + read_yhfwzb["kdmax"].ToString());

                        }
                        read_yhfwzb.Close();
                    }
                    read_basis_rcw.Close();
                    // END is written after the foundation reader closes, including when no
                    // foundation row was found.
                    sw.Write("END");//结束文件流
                    sw.Close();       //刷新并关闭文件
                    fs1.Close();      //关闭流
                }
                // The four remaining pile labels share one layout, coded 401, 403, 404 and 405.
                // 单桩基础 differs from the other three in LOAD, WATER, DESI and SIZE, where the
                // others add extra columns, bar lines and a pile layout.
                if (type == "单桩基础" || type == "低承台桩基础" || type == "高承台桩基础" || type == "板桩复合直柱基础")
                {
                    if (type == "单桩基础")
                    {
                        sw.Write("401");
                        sw.Write("  ");
                    }
                    if (type == "低承台桩基础")
                    {
                        sw.Write("403");
                        sw.Write("  ");
                    }
                    if (type == "高承台桩基础")
                    {
                        sw.Write("404");
                        sw.Write("  ");
                    }
                    if (type == "板桩复合直柱基础")
                    {
                        sw.Write("405");
                        sw.Write("  ");
                    }
                    // a4 holds the tower-class code and stays empty for an unknown non-empty
                    // class.
                    string a4 = ""; //杆塔类型
                    // The default query reads foundation_dz, which 单桩基础 keeps; the other three
                    // labels each swap in their own table. The reader keeps the name
                    // read_basis_bzfhzz for all four.
                    OleDbCommand basis_zq = new OleDbCommand("Select * from foundation_dz where towermessage_no= ?", conn);//桩基础
                    if (type == "低承台桩基础") basis_zq = new OleDbCommand("Select * from foundation_dctz where towermessage_no= ?", conn);
                    if (type == "高承台桩基础") basis_zq = new OleDbCommand("Select * from foundation_gctz where towermessage_no= ?", conn);
                    if (type == "板桩复合直柱基础") basis_zq = new OleDbCommand("Select * from foundation_bzfhzz where towermessage_no= ?", conn);
                    basis_zq.Parameters.AddWithValue("@towermessage_no", Public.text12);
                    OleDbDataReader read_basis_bzfhzz = basis_zq.ExecuteReader();
                    // This branch writes END inside the Read block. Without a foundation row, the
                    // file holds only "TYPE", the indent and the code, with no END.
                    if (read_basis_bzfhzz.Read())
                    {
                        // The flag is followed by two spaces and then the line break, so the first
                        // TYPE line ends in trailing spaces, as in "  401  1  ".
                        if (read_basis_bzfhzz["foundation_jslx"].ToString() == "验算")
                        {
                            sw.Write("1");
                            sw.Write("  ");
                        }
                        else
                        {
                            sw.Write("0");
                            sw.Write("  ");
                        }
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // The tower lookup uses the first branch's keys. The second TYPE line and
                        // all of LOAD are written only when this row exists; GEOL and the later
                        // sections are written regardless.
                        OleDbCommand line_tower = new OleDbCommand("Select * from line_tower_xx where tower_no= ? and transmission_no= ? and tower_xx= ? and tower_mark= ?", conn);
                        line_tower.Parameters.AddWithValue("@tower_no", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                        line_tower.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        line_tower.Parameters.AddWithValue("@tower_xx", Public.text45);
                        line_tower.Parameters.AddWithValue("@tower_mark", Public.text46);
                        OleDbDataReader read_linetower = line_tower.ExecuteReader();
                        if (read_linetower.Read())
                        {
                            // An empty tower_classify shows the message and returns, leaving a
                            // file that ends with the indent opened after the first TYPE line.
                            string oo = read_linetower["tower_classify"].ToString();
                            if (oo == "")
                            {
                                MessageBox.Show("杆塔类型未确定，请补齐杆塔数据");
                                return;
                            }
                            if (oo == "悬垂型")
                            {
                                a4 = "1";
                            }
                            else if (oo == "耐张(0°)转角及悬垂转角型")
                            {
                                a4 = "2";
                            }
                            else if (oo == "耐张转角、终端、大跨越型")
                            {
                                a4 = "3";
                            }
                            sw.Write(a4);
                            sw.Write("  ");  ///桩顶距地面

                            // The second TYPE line holds the tower code, a fixed 0.80 for every
                            // pile label, and foundation_cltjjcsl.
                            sw.Write("0.80");
                            sw.Write("  ");

                            sw.Write(read_basis_bzfhzz["foundation_cltjjcsl"].ToString());

                            sw.Write("\r\n");
                            sw.Write("LOAD");
                            sw.Write("\r\n");
                            sw.Write("  "); ///桩基数
                            // The first LOAD line holds the pile count (1 for 单桩基础, foundation_zs
                            // for the other labels) and then fixed values 1 and 2. A line holding
                            // a fixed 1 follows it. The same foundation_zs text later selects the
                            // pile layout in SIZE.
                            if (type == "单桩基础")
                            {
                                sw.Write("1");
                            }
                            if (type == "低承台桩基础" || type == "高承台桩基础" || type == "板桩复合直柱基础")
                            {
                                sw.Write(read_basis_bzfhzz["foundation_zs"].ToString());
                            }
                            sw.Write("  ");
                            sw.Write("1");//腹材材料
                            sw.Write("  ");
                            sw.Write("2");   //线路级别
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write("1");//地下水位
                            sw.Write("\r\n");
                            sw.Write("  "); ///荷载
                            // per again comes from foundation_hsxs. Each of the four load lines
                            // carries six values, the last three fixed at zero. The components
                            // come in the order nx, nmax, ny and then tx, tmax, ty, unlike the
                            // first branch's nmax, nx, ny.
                            double per = Convert.ToDouble(read_basis_bzfhzz["foundation_hsxs"].ToString());
                            sw.Write(read_linetower["tower_nx"].ToString());
                            sw.Write("  "); sw.Write(read_linetower["tower_nmax"].ToString());
                            sw.Write("  "); sw.Write(read_linetower["tower_ny"].ToString());
                            sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_linetower["tower_tx"].ToString());
                            sw.Write("  ");
                            // The tmax value is negated before it is written, so "85" becomes -85
                            // and is written as "-85".
                            double per1 = -Convert.ToDouble(read_linetower["tower_tmax"].ToString());
                            sw.Write(Convert.ToString(per1));//转换成负数
                            sw.Write("  ");

                            sw.Write(read_linetower["tower_ty"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            // The third and fourth lines divide by per with the same +0.5 and
                            // Convert.ToInt32 rounding as the 人工挖孔桩基础 branch. nx 60 with per 1.35
                            // gives 44.44 + 0.5 = 44.94, written as 45. tmax is negated after
                            // rounding here too.
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_nx"].ToString()) / per + 0.5));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_nmax"].ToString()) / per + 0.5));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_ny"].ToString()) / per + 0.5));
                            sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_tx"].ToString()) / per + 0.5));
                            sw.Write("  ");
                            int per2 = -Convert.ToInt32(Convert.ToDouble(read_linetower["tower_tmax"].ToString()) / per + 0.5);
                            sw.Write(Convert.ToString(per2));
                            sw.Write("  ");
                            sw.Write(Convert.ToInt32(Convert.ToDouble(read_linetower["tower_ty"].ToString()) / per + 0.5));
                            sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0"); sw.Write("  "); sw.Write("0");
                            sw.Write("\r\n");
                        }



                        sw.Write("GEOL");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // GEOL opens with the foundation_zclx code and one space. From the geology
                        // row it then writes geology_zjctrcs, fixed values 0 and 0.5, and
                        // geology_dmczdzdwy, separated by single spaces.
                        if (read_basis_bzfhzz["foundation_zclx"].ToString() == "支立于土中")
                        {
                            sw.Write("1");
                        }
                        if (read_basis_bzfhzz["foundation_zclx"].ToString() == "风化岩层上")
                        {
                            sw.Write("2");
                        }
                        if (read_basis_bzfhzz["foundation_zclx"].ToString() == "嵌固岩层内")
                        {
                            sw.Write("3");
                        }
                        sw.Write(" ");
                        OleDbCommand line_geological = new OleDbCommand("Select * from line_geological_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?", conn);
                        line_geological.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        line_geological.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        line_geological.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                        line_geological.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                        OleDbDataReader read_linegeological = line_geological.ExecuteReader();
                        if (read_linegeological.Read())
                        {
                            sw.Write(read_linegeological["geology_zjctrcs"].ToString());
                            sw.Write(" ");
                            sw.Write("0");
                            sw.Write(" ");
                            sw.Write("0.5");
                            sw.Write(" ");
                            sw.Write(read_linegeological["geology_dmczdzdwy"].ToString());
                        }
                        sw.Write("\r\n");

                        // The layer lines follow in the same ten-layer, single-space layout as in
                        // the 人工挖孔桩基础 branch.
                        OleDbCommand geological = new OleDbCommand("Select * from geological_zjc_line_xx where geology_no= ? and transmission_no= ? and tower_no_xx= ? and tower_no_mark= ?", conn);
                        geological.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        geological.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        geological.Parameters.AddWithValue("@tower_no_xx", Public.text45);
                        geological.Parameters.AddWithValue("@tower_no_mark", Public.text46);
                        OleDbDataReader read_geological = geological.ExecuteReader();
                        if (read_geological.Read())
                        {
                            if (read_geological["geology_mz1"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz1"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl1"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj1"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd1"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd1"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs1"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl1"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx1"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx1"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz2"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz2"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl2"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj2"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd2"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd2"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs2"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl2"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx2"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx2"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz3"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz3"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl3"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj3"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd3"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd3"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs3"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl3"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx3"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx3"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz4"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz4"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl4"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj4"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd4"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd4"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs4"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl4"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx4"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx4"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz5"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz5"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl5"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj5"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd5"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd5"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs5"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl5"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx5"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx5"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz6"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz6"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl6"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj6"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd6"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd6"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs6"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl6"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx6"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx6"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz7"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz7"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl7"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj7"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd7"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd7"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs7"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl7"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx7"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx7"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz8"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz8"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl8"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj8"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd8"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd8"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs8"].ToString());
                                sw.Write(" ");
                            }

                            if (read_geological["geology_jxdczl8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl8"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx8"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx8"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz9"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxdczl9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl9"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx9"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx9"].ToString());
                                sw.Write("\r\n");
                            }
                            if (read_geological["geology_mz10"].ToString() != "")
                            {
                                sw.Write(" ");
                                sw.Write(read_geological["geology_mz10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxczl10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxczl10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_nmzj10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_nmzj10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_yxzd10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_yxzd10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_hd10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_hd10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jbxs10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jbxs10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_jxdczl10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_jxdczl10"].ToString());
                                sw.Write(" ");
                            }
                            if (read_geological["geology_trlx10"].ToString() != "")
                            {
                                sw.Write(read_geological["geology_trlx10"].ToString());
                                sw.Write("\r\n");
                            }
                        }
                        read_geological.Close();

                        // 低承台桩基础 adds a line holding foundation_tyhntjcm and a fixed 0. 板桩复合直柱基础
                        // adds foundation_tyhntjcm and foundation_jssbj. 单桩基础 and 高承台桩基础 add
                        // nothing here.
                        if (type == "低承台桩基础")
                        {
                            sw.Write("  ");//土与混泥土侧摩擦角
                            sw.Write(read_basis_bzfhzz["foundation_tyhntjcm"].ToString());
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                        }
                        if (type == "板桩复合直柱基础")
                        {
                            sw.Write("  ");//土与混泥土侧摩擦角
                            sw.Write(read_basis_bzfhzz["foundation_tyhntjcm"].ToString());
                            sw.Write("  ");//室内桩身面积（包括平面板,cm2）
                            sw.Write(read_basis_bzfhzz["foundation_jssbj"].ToString());
                            sw.Write("\r\n");
                        }


                        sw.Write("WATER");
                        sw.Write("\r\n");
                        // 单桩基础 and 高承台桩基础 start WATER with geology_hsgd and geology_zdcssd, then
                        // the geology_zjw code. The other two labels write "0  0" there and a
                        // third 0 in place of the zjw code. All four then add the geology_dxs
                        // code. A code column holding anything other than "1" or "0" writes
                        // nothing.
                        if (type == "单桩基础" || type == "高承台桩基础")
                        {
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_hsgd"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_zdcssd"].ToString());
                            sw.Write("  ");
                            if (read_linegeological["geology_zjw"].ToString() == "1")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (read_linegeological["geology_zjw"].ToString() == "0")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                            }


                            if (read_linegeological["geology_dxs"].ToString() == "1")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (read_linegeological["geology_dxs"].ToString() == "0")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                            }
                        }
                        else
                        {
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            if (read_linegeological["geology_dxs"].ToString() == "1")
                            {
                                sw.Write("1");
                                sw.Write("  ");
                            }
                            if (read_linegeological["geology_dxs"].ToString() == "0")
                            {
                                sw.Write("0");
                                sw.Write("  ");
                            }
                        }
                        sw.Write("\r\n");
                        if (type == "单桩基础" || type == "高承台桩基础")
                        {
                            // When geology_zjw is "1", 单桩基础 and 高承台桩基础 add two lines of geology
                            // values: four on the first and two on the second.
                            if (read_linegeological["geology_zjw"].ToString() == "1")
                            {
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_slsvx"].ToString());
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_slsvz"].ToString());
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_zjwzlwx"].ToString());
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_zjwzlwz"].ToString());
                                sw.Write("\r\n");
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_cszjdzs"].ToString());
                                sw.Write("  ");
                                sw.Write(read_linegeological["geology_cszjdzh"].ToString());
                                sw.Write("\r\n");
                            }
                        }
                        // geology_dxs "1" adds a line with geology_trgsw and geology_trdsw for all
                        // four labels. Otherwise WATER ends after its first line.
                        if (read_linegeological["geology_dxs"].ToString() == "1")
                        {
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_trgsw"].ToString());
                            sw.Write("  ");
                            sw.Write(read_linegeological["geology_trdsw"].ToString());
                            sw.Write("\r\n");
                        }
                        // The geology reader closes after WATER; DESI reads only the foundation
                        // row.
                        read_linegeological.Close();

                        sw.Write("DESI");              //设计条件
                        sw.Write("\r\n");
                        sw.Write("  ");

                        // The concrete grade is followed by two fixed numbers for C20, C25, C30,
                        // C35 and C40; C20 gives "C20  9.6  1.10". Any other grade gets neither
                        // number, so the line has two fewer values. The "24  14  2.8" tail is
                        // written for every grade.
                        sw.Write(read_basis_bzfhzz["foundation_lntqddj"].ToString());
                        if (read_basis_bzfhzz["foundation_lntqddj"].ToString() == "C20")
                        {
                            sw.Write("  ");
                            sw.Write("9.6");
                            sw.Write("  ");
                            sw.Write("1.10");
                        }
                        if (read_basis_bzfhzz["foundation_lntqddj"].ToString() == "C25")
                        {
                            sw.Write("  ");
                            sw.Write("11.9");
                            sw.Write("  ");
                            sw.Write("1.27");
                        }
                        if (read_basis_bzfhzz["foundation_lntqddj"].ToString() == "C30")
                        {
                            sw.Write("  ");
                            sw.Write("14.3");
                            sw.Write("  ");
                            sw.Write("1.43");
                        }
                        if (read_basis_bzfhzz["foundation_lntqddj"].ToString() == "C35")
                        {
                            sw.Write("  ");
                            sw.Write("16.7");
                            sw.Write("  ");
                            sw.Write("1.57");
                        }
                        if (read_basis_bzfhzz["foundation_lntqddj"].ToString() == "C40")
                        {
                            sw.Write("  ");
                            sw.Write("19.1");
                            sw.Write("  ");
                            sw.Write("1.71");
                        }
                        sw.Write("  ");
                        sw.Write("24");
                        sw.Write("  ");
                        sw.Write("14");
                        sw.Write("  ");
                        sw.Write("2.8");
                        sw.Write("\r\n");
                        sw.Write("  ");

                        // Each steel-grade column is followed by a fixed number for HPB300,
                        // HRB335, HRB400 and HRB500, and by nothing for any other grade. The
                        // HRB335 literal has a trailing space, so a bar diameter of 16 gives
                        // "HRB335  300   16", with three spaces before the diameter.
                        sw.Write(read_basis_bzfhzz["foundation_zzjgg"].ToString());
                        if (read_basis_bzfhzz["foundation_zzjgg"].ToString() == "HPB300")
                        {
                            sw.Write("  ");
                            sw.Write("270");
                        }
                        if (read_basis_bzfhzz["foundation_zzjgg"].ToString() == "HRB335")
                        {
                            sw.Write("  ");
                            sw.Write("300 ");
                        }
                        if (read_basis_bzfhzz["foundation_zzjgg"].ToString() == "HRB400")
                        {
                            sw.Write("  ");
                            sw.Write("360");
                        }
                        if (read_basis_bzfhzz["foundation_zzjgg"].ToString() == "HRB500")
                        {
                            sw.Write("  ");
                            sw.Write("435");
                        }
                        sw.Write("  ");
                        sw.Write(read_basis_bzfhzz["foundation_zzjzj"].ToString());
                        sw.Write("  ");

                        // A second bar group on the same line: foundation_zgjgg with its number
                        // and foundation_zgjzj, then foundation_zzjsl to close the line.
                        sw.Write(read_basis_bzfhzz["foundation_zgjgg"].ToString());
                        if (read_basis_bzfhzz["foundation_zgjgg"].ToString() == "HPB300")
                        {
                            sw.Write("  ");
                            sw.Write("270");
                        }
                        if (read_basis_bzfhzz["foundation_zgjgg"].ToString() == "HRB335")
                        {
                            sw.Write("  ");
                            sw.Write("300 ");
                        }
                        if (read_basis_bzfhzz["foundation_zgjgg"].ToString() == "HRB400")
                        {
                            sw.Write("  ");
                            sw.Write("360");
                        }
                        if (read_basis_bzfhzz["foundation_zgjgg"].ToString() == "HRB500")
                        {
                            sw.Write("  ");
                            sw.Write("435");
                        }
                        sw.Write("  ");
                        sw.Write(read_basis_bzfhzz["foundation_zgjzj"].ToString());
                        sw.Write("  ");
                        sw.Write(read_basis_bzfhzz["foundation_zzjsl"].ToString());
                        sw.Write("\r\n");
                        // The three labels other than 单桩基础 write a second pair of bar groups from
                        // the *1 columns, then a line for foundation_ctzjgg and foundation_ctzjzj,
                        // all using the same grade-to-number table.
                        if (type == "低承台桩基础" || type == "高承台桩基础" || type == "板桩复合直柱基础")
                        {
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zzjgg1"].ToString());
                            if (read_basis_bzfhzz["foundation_zzjgg1"].ToString() == "HPB300")
                            {
                                sw.Write("  ");
                                sw.Write("270");
                            }
                            if (read_basis_bzfhzz["foundation_zzjgg1"].ToString() == "HRB335")
                            {
                                sw.Write("  ");
                                sw.Write("300 ");
                            }
                            if (read_basis_bzfhzz["foundation_zzjgg1"].ToString() == "HRB400")
                            {
                                sw.Write("  ");
                                sw.Write("360");
                            }
                            if (read_basis_bzfhzz["foundation_zzjgg1"].ToString() == "HRB500")
                            {
                                sw.Write("  ");
                                sw.Write("435");
                            }
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zzjzj1"].ToString());
                            sw.Write("  ");

                            sw.Write(read_basis_bzfhzz["foundation_zgjgg1"].ToString());
                            if (read_basis_bzfhzz["foundation_zgjgg1"].ToString() == "HPB300")
                            {
                                sw.Write("  ");
                                sw.Write("270");
                            }
                            if (read_basis_bzfhzz["foundation_zgjgg1"].ToString() == "HRB335")
                            {
                                sw.Write("  ");
                                sw.Write("300 ");
                            }
                            if (read_basis_bzfhzz["foundation_zgjgg1"].ToString() == "HRB400")
                            {
                                sw.Write("  ");
                                sw.Write("360");
                            }
                            if (read_basis_bzfhzz["foundation_zgjgg1"].ToString() == "HRB500")
                            {
                                sw.Write("  ");
                                sw.Write("435");
                            }
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zgjzj1"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_ctzjgg"].ToString());
                            if (read_basis_bzfhzz["foundation_ctzjgg"].ToString() == "HPB300")
                            {
                                sw.Write("  ");
                                sw.Write("270");
                            }
                            if (read_basis_bzfhzz["foundation_ctzjgg"].ToString() == "HRB335")
                            {
                                sw.Write("  ");
                                sw.Write("300 ");
                            }
                            if (read_basis_bzfhzz["foundation_ctzjgg"].ToString() == "HRB400")
                            {
                                sw.Write("  ");
                                sw.Write("360");
                            }
                            if (read_basis_bzfhzz["foundation_ctzjgg"].ToString() == "HRB500")
                            {
                                sw.Write("  ");
                                sw.Write("435");
                            }
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_ctzjzj"].ToString());
                            sw.Write("\r\n");
                        }
                        sw.Write("SIZE");                        //尺寸
                        sw.Write("\r\n");
                        // The SIZE section for 单桩基础 is four lines: foundation_zj with
                        // foundation_zsm; foundation_xljczxgk twice; foundation_jclt; and
                        // foundation_zbhc followed by three fixed zeros.
                        if (type == "单桩基础")
                        {
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zsm"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_xljczxgk"].ToString());
                            sw.Write("  ");//堆放
                            sw.Write(read_basis_bzfhzz["foundation_xljczxgk"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_jclt"].ToString());//联台长
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zbhc"].ToString());
                            sw.Write("  ");//混泥土变化厚度,X方向偏移，y方向偏移
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                        }
                        // The other three labels write foundation_zj with foundation_zsm,
                        // foundation_zzxj twice, and foundation_jclt, then the pile layout and the
                        // cap lines.
                        if (type == "低承台桩基础" || type == "高承台桩基础" || type == "板桩复合直柱基础")
                        {
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zsm"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zzxj"].ToString());
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zzxj"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_jclt"].ToString());//联台长
                            sw.Write("\r\n");
                            sw.Write("  ");
                            //布桩坐标
                            if (read_basis_bzfhzz["foundation_zs"].ToString() == "4")
                            {
                                // foundation_zs "4" gives a 2-by-2 layout: the header "2  2" and
                                // four coordinate triples whose middle value is fixed at 0. per is
                                // half of foundation_zzxj, so zzxj 2000 gives -1000 0 -1000, 1000
                                // 0 -1000, -1000 0 1000 and 1000 0 1000. The triples carry no
                                // indent, unlike the rest of the section.
                                sw.Write("2");
                                sw.Write("  ");
                                sw.Write("2");
                                sw.Write("\r\n");
                                double per = Convert.ToDouble(read_basis_bzfhzz["foundation_zzxj"].ToString()) / 2;
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                            }
                            if (read_basis_bzfhzz["foundation_zs"].ToString() == "8")
                            {
                                // foundation_zs "8" gives the header "3  3" and eight triples at
                                // full foundation_zzxj spacing, walking the ring of a 3-by-3 grid
                                // without its centre. With zzxj 1500, the first values run -1500,
                                // -1500, -1500, 0, 1500, 1500, 1500, 0 and the third values -1500,
                                // 0, 1500, 1500, 1500, 0, -1500, -1500.
                                sw.Write("3");
                                sw.Write("  ");
                                sw.Write("3");
                                sw.Write("\r\n");
                                double per = Convert.ToDouble(read_basis_bzfhzz["foundation_zzxj"].ToString());
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                            }
                            if (read_basis_bzfhzz["foundation_zs"].ToString() == "9")
                            {
                                // foundation_zs "9" writes the same eight ring points in the same
                                // order as "8", then the centre 0 0 0 last, which gives nine
                                // triples under the same "3  3" header.
                                sw.Write("3");
                                sw.Write("  ");
                                sw.Write("3");
                                sw.Write("\r\n");
                                double per = Convert.ToDouble(read_basis_bzfhzz["foundation_zzxj"].ToString());
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("\r\n");
                            }
                            if (read_basis_bzfhzz["foundation_zs"].ToString() == "16")
                            {
                                // foundation_zs "16" gives a 4-by-4 grid with per = zzxj / 2 and
                                // per1 = zzxj × 1.5. zzxj 1000 places piles at ±500 and ±1500 in
                                // both directions, 1000 apart, row by row from third value -1500
                                // to 1500, with the first value rising within each row. Any other
                                // foundation_zs writes no header or triples.
                                sw.Write("4");
                                sw.Write("  ");
                                sw.Write("4");
                                sw.Write("\r\n");
                                double per = Convert.ToDouble(read_basis_bzfhzz["foundation_zzxj"].ToString()) / 2;
                                double per1 = Convert.ToDouble(read_basis_bzfhzz["foundation_zzxj"].ToString()) * 1.5;
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(-per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("\r\n");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("  ");
                                sw.Write("0");
                                sw.Write("  ");
                                sw.Write(Convert.ToString(per1));
                                sw.Write("\r\n");
                            }
                            // Cap lines: foundation_ctkd twice with foundation_ctgd; then
                            // foundation_lzkd and foundation_lzgd with two fixed zeros; then
                            // foundation_zbhc, a fixed 0, foundation_ctbhc and foundation_lzbhc.
                            // When no layout was written, this first line follows the earlier
                            // indent directly, so it starts with four spaces.
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_ctkd"].ToString());
                            sw.Write("  ");//承台宽度
                            sw.Write(read_basis_bzfhzz["foundation_ctkd"].ToString());
                            sw.Write("  ");//承台高度
                            sw.Write(read_basis_bzfhzz["foundation_ctgd"].ToString());
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_lzkd"].ToString());
                            sw.Write("  ");//联系梁宽度
                            sw.Write(read_basis_bzfhzz["foundation_lzgd"].ToString());
                            sw.Write("  ");//联系梁高度
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write("0");
                            sw.Write("\r\n");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_zbhc"].ToString());
                            sw.Write("  ");//混泥土变化厚度,X方向偏移，y方向偏移
                            sw.Write("0");
                            sw.Write("  ");
                            sw.Write(read_basis_bzfhzz["foundation_ctbhc"].ToString());
                            sw.Write("  ");//承台保护层厚度
                            sw.Write(read_basis_bzfhzz["foundation_lzbhc"].ToString());
                            sw.Write("\r\n");
                        }

                        sw.Write("BOLT");                //地板信息
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // Unlike the other branches, the pile BOLT line keeps tower_djlszl, an
                        // optional fixed number, tower_djlssl, tower_djlszj and tower_dilsjj
                        // together on one line. The form code moves to the next line, followed by
                        // two fixed zeros.
                        sw.Write(read_linetower["tower_djlszl"].ToString());           //地脚螺栓m20
                        // Eight tower_djlszl values (Q235, Q345, 35, 45, 40Cr, 42CrMo, 6.8 and
                        // 8.8) each append their own fixed number. Any other value appends
                        // nothing, so the count then follows the material directly.
                        if (read_linetower["tower_djlszl"].ToString() == "Q235")
                        {
                            sw.Write("  ");
                            sw.Write("160");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "Q345")
                        {
                            sw.Write("  ");
                            sw.Write("205");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "35")
                        {
                            sw.Write("  ");
                            sw.Write("190");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "45")
                        {
                            sw.Write("  ");
                            sw.Write("215");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "40Cr")
                        {
                            sw.Write("  ");
                            sw.Write("260");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "42CrMo")
                        {
                            sw.Write("  ");
                            sw.Write("310");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "6.8")
                        {
                            sw.Write("  ");
                            sw.Write("480");
                        }
                        if (read_linetower["tower_djlszl"].ToString() == "8.8")
                        {
                            sw.Write("  ");
                            sw.Write("640");
                        }
                        sw.Write("  ");
                        sw.Write(read_linetower["tower_djlssl"].ToString());
                        sw.Write("  ");
                        sw.Write(read_linetower["tower_djlszj"].ToString());
                        sw.Write("  ");
                        sw.Write(read_linetower["tower_dilsjj"].ToString());
                        sw.Write("\r\n");
                        sw.Write("  ");
                        if (read_linetower["tower_djlsxs"].ToString() == "L型")
                        {
                            sw.Write("B1");
                        }
                        if (read_linetower["tower_djlsxs"].ToString() == "J型(普通)")
                        {
                            sw.Write("B2");
                        }
                        if (read_linetower["tower_djlsxs"].ToString() == "J型(加长)")
                        {
                            sw.Write("B21");
                        }
                        if (read_linetower["tower_djlsxs"].ToString() == "棘爪型(普通)") 
                        {
                            sw.Write("B3");
                        }
                        if (read_linetower["tower_djlsxs"].ToString() == "棘爪型(加长)") 
                        {
                            sw.Write("B31");
                        }
                        if (read_linetower["tower_djlsxs"].ToString() == "T型")
                        {
                            sw.Write("B4");
                        }
                        if (read_linetower["tower_djlsxs"].ToString() == "双头螺帽型")
                        {
                            sw.Write("B5");
                        }
                        // The tower reader closes here because the form code is its last use in
                        // this branch.
                        read_linetower.Close();
                        sw.Write("  ");
                        sw.Write("0");
                        sw.Write("  ");
                        sw.Write("0");

                        sw.Write("\r\n");


                        //绘图参数
                        sw.Write("DRAW");
                        sw.Write("\r\n");
                        sw.Write("  ");
                        // DRAW uses the layout of the other branches and is keyed by this branch's
                        // pile label.
                        sw.Write(read_basis_bzfhzz["foundation_zjjd"].ToString());  //主筋间距
                        sw.Write("  ");                                           //（箍筋数量）
                        sw.Write(read_basis_bzfhzz["foundation_jcgksl"].ToString());  //钢筋数量
                        sw.Write("\r\n");
                        sw.Write("  ");
                        OleDbCommand foundation_jcgkcc = new OleDbCommand("Select distinct * from foundation_jcgkcc where towermessage_no= ? and foundationg_jclx= ?", conn);
                        foundation_jcgkcc.Parameters.AddWithValue("@towermessage_no", Public.text12);
                        foundation_jcgkcc.Parameters.AddWithValue("@foundationg_jclx", type);
                        OleDbDataReader read_jcgkcc = foundation_jcgkcc.ExecuteReader();
                        if (read_jcgkcc.Read())
                        {
                            if (read_jcgkcc["foundationg_hcg1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_hcg10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_hcg10"].ToString());
                            }
                            sw.Write("\r\n");

                            sw.Write("  ");
                            if (read_jcgkcc["foundationg_zmgk1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_zmgk10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_zmgk10"].ToString());
                            }
                            sw.Write("\r\n");

                            sw.Write("  ");
                            if (read_jcgkcc["foundationg_cmgk1"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk1"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk2"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk2"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk3"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk3"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk4"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk4"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk5"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk5"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk6"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk6"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk7"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk7"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk8"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk8"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk9"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk9"].ToString());
                                sw.Write("  ");
                            }
                            if (read_jcgkcc["foundationg_cmgk10"].ToString() != "")
                            {
                                sw.Write(read_jcgkcc["foundationg_cmgk10"].ToString());
                            }
                        }
                        read_jcgkcc.Close();
                        sw.Write("\r\n");
                        string strSql = "Select distinct * from yhfw where tower_no= ? and transmission_no= ? and foundation_no= ? and geology_no= ?";
                        OleDbCommand foundation_yhfwzb = new OleDbCommand(strSql, conn);
                        // The yhfw lookup and the a3 rule are the same as in the other branches.
                        if (a3 == "0")
                        {
                            foundation_yhfwzb.Parameters.AddWithValue("@tower_no", dataGridView1.CurrentRow.Cells["tower_no1"].Value.ToString());
                            foundation_yhfwzb.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            foundation_yhfwzb.Parameters.AddWithValue("@foundation_no", dataGridView1.CurrentRow.Cells["foundation_no"].Value.ToString());
                            foundation_yhfwzb.Parameters.AddWithValue("@geology_no", dataGridView1.CurrentRow.Cells["geology_no"].Value.ToString());
                        }
                        if (a3 == "1")
                        {
                            foundation_yhfwzb.Parameters.AddWithValue("@tower_no", a);
                            foundation_yhfwzb.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                            foundation_yhfwzb.Parameters.AddWithValue("@foundation_no", a1);
                            foundation_yhfwzb.Parameters.AddWithValue("@geology_no", a2);
                        }
                        // Pile OPTI header and END are written whether or not a range row
                        // exists.
                        if(type != "岩石直锚基础")
                        {
                            // type is always one of the four pile labels here, so this test always
                            // passes and OPTI is always written.
                            sw.WriteLine("OPTI");
                        }
                        OleDbDataReader read_yhfwzb = foundation_yhfwzb.ExecuteReader();
                        if (read_yhfwzb.Read())
                        {
                            // The zj and zms *_gzz triples come first. When BL.jctypedat is "411",
                            // kdmin and kdmax follow. Otherwise the three labels other than 单桩基础
                            // write the ctg *_gzz triple, a fixed line (" 700 2000 100" for 低承台
                            // and 板桩复合, " 1000  3000  100 " for 高承台), then "  3". 单桩基础 without
                            // "411" gets only the first two lines.
                            sw.WriteLine("  " + read_yhfwzb["zjmin_gzz"].ToString() + " " + read_yhfwzb["zjmax_gzz"].ToString() + " " + read_yhfwzb["zjbc_gzz"].ToString());
                            sw.WriteLine("  " + read_yhfwzb["zmsmin_gzz"].ToString() + " " + read_yhfwzb["zmsmax_gzz"].ToString() + " " + read_yhfwzb["zmsbc_gzz"].ToString());
                            if (BL.jctypedat == "411")
                            {
                                sw.WriteLine("  " + read_yhfwzb["kdmin"].ToString() + " " + read_yhfwzb["kdmax"].ToString());
                            }
                            else
                            {
                                if (type == "低承台桩基础" || type == "高承台桩基础" || type == "板桩复合直柱基础")
                                {
                                    sw.WriteLine("  " + read_yhfwzb["ctgmin_gzz"].ToString() + " " + read_yhfwzb["ctgmax_gzz"].ToString() + " " + read_yhfwzb["ctgbc_gzz"].ToString());
                                    if (type == "低承台桩基础" || type == "板桩复合直柱基础")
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
                        // END sits inside the foundation-row block, so a run with no foundation
                        // row ends without it.
                        sw.Write("END");
                    }
                    // Closing the writer flushes it and also closes fs1. finally repeats both
                    // closes, which has no further effect.
                    read_basis_bzfhzz.Close();
                    sw.Close();       //刷新并关闭文件
                    fs1.Close();      //关闭流
                }
                // Closes the connection on success. Every path out of the try also passes through
                // finally and the using block.
                conn.Close();
            }
            catch (Exception sb)
            {
                // Any exception in the try lands here and is shown under the title 提示, for example
                // an OleDb error, a failed number conversion, a missing column or a null grid row.
                // The file keeps whatever was written before the failure, because finally flushes
                // the writer when it closes it.
                MessageBox.Show(sb.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                // sw and fs1 are null only when the failure came before they were created. Closing
                // a writer or stream that a branch has already closed does nothing.
                if (sw != null) sw.Close();
                if (fs1 != null) fs1.Close();
                conn.Close();
            }
            }

        }
    }
}
