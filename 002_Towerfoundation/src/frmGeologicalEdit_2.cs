/*
 * Loads one tower's geology parameters into three grids and writes the edited values back on save.
 * The tower is picked by the line in Public.text33, the sequence number in Public.text45 and the
 * mark in Public.text46. dataGridView1 holds one value per column of line_geological_xx.
 * dataGridView2 and dataGridView3 hold numbered layer columns from two further tables. Load reads
 * all three tables over one connection. Save issues one UPDATE per table, in the same order, then
 * closes the dialog with OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 编辑明细表中一行杆塔的岩土参数（line_geological_xx、geological_trcs_line_xx、
    /// geological_zjc_line_xx）：Public.text33线路，text45杆塔序号，text46标记；Public.text54为岩土名称
    /// </summary>
    public partial class frmGeologicalEdit_2 : Form
    {
        //参数列及名称（名称同frmPathTwo_2导出的地质表列标题）
        static readonly string[,] geologyColumns = {
            { "geology_trcs", "层数" }, { "geology_trlx", "类型" }, { "geology_trzd", "重度" }, { "geology_trsbj", "上拔角" },
            { "geology_trlb", "类别" }, { "geology_trkdxzxs", "宽度修正系数" }, { "geology_trsdxzxs", "深度修正系数" },
            { "geology_trczltzz", "承载力特征值" }, { "geology_trfzd", "浮重度" }, { "geology_trgsw", "高水位" }, { "geology_trdsw", "低水位" },
            { "geology_trxwcsd", "下卧层深度" }, { "geology_trylkzj", "应力扩展角" }, { "geology_trxwcjbrxczl", "下卧层基本容许承载力" },
            { "geology_trnjl", "凝聚力" }, { "geology_trnmzj", "内摩阻角" }, { "geology_trdjxs", "地基系数" },
            { "geology_trkbtthdmxtcs", "抗拔土体滑动面形态参数" }, { "geology_ysdajxjqqd", "岩石等代极限剪切强度" },
            { "geology_gjysjhxtsjnjqd", "钢筋与砂浆或细砼石间粘结强度" }, { "geology_ysysjhxtsjnjqd", "岩石与砂浆或细砼石间粘结强度" },
            { "geology_ysczl", "岩石承载力" }, { "geology_fhcd", "风化程度" }, { "geology_zjctrcs", "桩基础土壤层数" },
            { "geology_dmczdzdwy", "地面处桩的最大位移" }, { "geology_lx", "地质类型" }, { "geology_dxs", "是否有地下水" },
            { "geology_rwxwc", "是否有软卧下卧层" }, { "geology_hyxx", "是否有回填土/原状土信息" }, { "geology_twcs", "是否有掏挖参数" },
            { "geology_yscs", "是否有岩石参数" }, { "geology_zcs", "是否有桩参数" }, { "geology_zjw", "是否有撞击物" },
            { "geology_slsvx", "水流速vx" }, { "geology_slsvz", "水流速vz" }, { "geology_hsgd", "洪水高度" },
            { "geology_cszjdzs", "承受撞击的桩数" }, { "geology_cszjdzh", "承受撞击的桩号" }, { "geology_zdcssd", "最大冲刷深度" },
            { "geology_zjwzlwx", "撞击物质量wx" }, { "geology_zjwzlwz", "撞击物质量wz" } };
        //土层（geology_tchdN、geology_trrzN，N=1..5）和桩基础土层（N=1..10）每层的列
        static readonly string[] trcsColumns = { "geology_tchd", "geology_trrz" };
        static readonly string[] zjcColumns = { "geology_mz", "geology_jxczl", "geology_nmzj", "geology_yxzd", "geology_hd", "geology_jbxs", "geology_jxdczl", "geology_trlx" };
        /// <summary>
        /// Shared WHERE clause whose three positional placeholders are filled by addkeys, in the
        /// order line, tower sequence number, mark; every statement here appends it last.
        /// </summary>
        const string keys = " where transmission_no=? and tower_no_xx=? and tower_no_mark=?";

        public frmGeologicalEdit_2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null line or mark values become empty strings. OleDb binds "?" by position, so these key
        /// values must be added after any SET parameters.
        /// </summary>
        private static void addkeys(OleDbCommand cmd)
        {
            cmd.Parameters.AddWithValue("?", Public.text33 ?? "");
            cmd.Parameters.AddWithValue("?", Public.text45);
            cmd.Parameters.AddWithValue("?", Public.text46 ?? "");
        }

        //读入一张表的本行记录，按层写入表格
        private static void readlayers(OleDbConnection conn, string table, string[] columns, DataGridView grid)
        {
            OleDbCommand cmd = new OleDbCommand("Select * from " + table + keys, conn);
            addkeys(cmd);
            OleDbDataReader dr = cmd.ExecuteReader();
            // Only the first matching row is read; with no match the grid cells keep their blank
            // values.
            if (dr.Read())
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    for (int j = 0; j < columns.Length; j++)
                    {
                        // A column name is the base name plus the 1-based row number, so row index
                        // 2, column 0 of dataGridView3 reads geology_mz3; grid column j must line
                        // up with columns[j].
                        grid.Rows[i].Cells[j].Value = dr[columns[j] + (i + 1)].ToString();
                    }
                }
            }
            dr.Close();
        }

        //按层保存表格
        private static void savelayers(OleDbConnection conn, string table, string[] columns, DataGridView grid)
        {
            string set = "";
            OleDbCommand cmd = new OleDbCommand("", conn);
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                for (int j = 0; j < columns.Length; j++)
                {
                    // For trcs with 5 rows this builds
                    // "geology_tchd1=?,geology_trrz1=?,…,geology_trrz5=?", ten placeholders whose
                    // values are added in the same order.
                    set += (set == "" ? "" : ",") + columns[j] + (i + 1) + "=?";
                    // Convert.ToString stores an empty cell (null) as an empty string.
                    cmd.Parameters.AddWithValue("?", Convert.ToString(grid.Rows[i].Cells[j].Value));
                }
            }
            // This is an UPDATE only; if no row matches the keys, nothing is written and no error
            // is raised.
            cmd.CommandText = "update " + table + " set " + set + keys;
            addkeys(cmd);
            cmd.ExecuteNonQuery();
        }

        private void frmGeologicalEdit_2_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < geologyColumns.GetLength(0); i++)
            {
                // Row i carries the label of geologyColumns[i] in column 0 and its value in column
                // 1; load and save both rely on this index match.
                dataGridView1.Rows.Add(geologyColumns[i, 1], "");
            }
            // These row counts set the layer ranges: 5 soil layers and 10 pile layers, matching
            // the numbered columns read and saved.
            dataGridView2.RowCount = 5;
            dataGridView3.RowCount = 10;
            // Default name from Public.text19, replaced by the stored geology_no when the record
            // exists.
            geology_noTextBox.Text = Public.text19;
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            OleDbCommand cmd = new OleDbCommand("Select * from line_geological_xx" + keys, conn);
            addkeys(cmd);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                geology_noTextBox.Text = dr["geology_no"].ToString();
                for (int i = 0; i < geologyColumns.GetLength(0); i++)
                {
                    dataGridView1.Rows[i].Cells[1].Value = dr[geologyColumns[i, 0]].ToString();
                }
            }
            dr.Close();
            readlayers(conn, "geological_trcs_line_xx", trcsColumns, dataGridView2);
            readlayers(conn, "geological_zjc_line_xx", zjcColumns, dataGridView3);
            conn.Close();
            //表格中显示的岩土名称
            Public.text54 = geology_noTextBox.Text;
        }

        //保存
        private void button1_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so its typed value is included in the save.
            dataGridView1.EndEdit();
            dataGridView2.EndEdit();
            dataGridView3.EndEdit();
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            string set = "";
            OleDbCommand cmd = new OleDbCommand("", conn);
            // Parameters are added in the same order as the SET list; the key parameters come
            // after them.
            for (int i = 0; i < geologyColumns.GetLength(0); i++)
            {
                set += (i == 0 ? "" : ",") + geologyColumns[i, 0] + "=?";
                cmd.Parameters.AddWithValue("?", Convert.ToString(dataGridView1.Rows[i].Cells[1].Value));
            }
            cmd.CommandText = "update line_geological_xx set " + set + keys;
            addkeys(cmd);
            // Each table is a separate statement on the same connection. An exception in a later
            // update leaves the earlier ones already applied.
            cmd.ExecuteNonQuery();
            savelayers(conn, "geological_trcs_line_xx", trcsColumns, dataGridView2);
            savelayers(conn, "geological_zjc_line_xx", zjcColumns, dataGridView3);
            conn.Close();
            // An OK result tells the caller the row was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
