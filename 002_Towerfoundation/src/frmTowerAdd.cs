/*
 * Shows the twenty tower parameters as rows of a two-column grid and saves them through a
 * template. Load adds one row per towerColumns entry and then calls the virtual getdata. The save
 * button checks type and height, builds the tower number "type-height" and calls the virtual save,
 * closing with DialogResult.OK only when save returns true. The base class inserts into tower,
 * frmTowerEdit_1 and frmTowerEdit_2 load and update a line_tower or line_tower_xx record, and
 * frmTowerAdd_2 inserts five line_tower_xx rows. Record keys come in through the static Public
 * fields text33, text45 and text46, and text55 carries the tower number back.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 杆塔参数窗口：向杆塔库（tower）添加一个杆塔。frmTowerEdit_1、frmTowerEdit_2、frmTowerAdd_2
    /// 用同一界面编辑线路杆塔（line_tower、line_tower_xx）。杆塔编号为“塔型-呼高”，与Excel导入相同。
    /// </summary>
    public partial class frmTowerAdd : Form
    {
        //杆塔参数的列名和名称（名称即导入Excel表的列标题）
        internal static readonly string[,] towerColumns = {
            { "tower_type", "塔型" }, { "tower_hg", "呼高" }, { "tower_classify", "种类" }, { "tower_gg", "规格" },
            { "tower_nmax", "N" }, { "tower_nx", "Nx" }, { "tower_ny", "Ny" },
            { "tower_tmax", "T" }, { "tower_tx", "Tx" }, { "tower_ty", "Ty" },
            { "tower_djlszl", "地脚螺栓种类" }, { "tower_djlssl", "地脚螺栓数量" }, { "tower_djlszj", "地脚螺栓直径" },
            { "tower_dilsjj", "地脚螺栓间距" }, { "tower_djlsxs", "地脚螺栓型式" },
            { "tower_jczmgk", "基础正面根开" }, { "tower_jccmgk", "基础侧面根开" },
            { "tower_dszmgk", "地栓正面根开" }, { "tower_dscmgk", "地栓侧面根开" }, { "tower_bz", "铁塔备注" } };

        //"tower_type=?,tower_hg=?,..."
        internal static string towerSet()
        {
            // Builds the SET list in towerColumns order, which is the same order addvalues uses to
            // bind the values.
            string s = "";
            for (int i = 0; i < towerColumns.GetLength(0); i++)
            {
                // A comma goes before every entry except the first, so the first two entries give
                // "tower_type=?,tower_hg=?".
                s += (i == 0 ? "" : ",") + towerColumns[i, 0] + "=?";
            }
            return s;
        }

        //"tower_type,tower_hg,..."
        internal static string towerList()
        {
            // This gives a plain column list, because "=?" appears only as the suffix towerSet
            // adds to each name.
            return towerSet().Replace("=?", "");
        }

        public frmTowerAdd()
        {
            InitializeComponent();
        }

        private void frmTowerAdd_Load(object sender, EventArgs e)
        {
            // Rows are added in towerColumns order, so grid row i matches entry i for value(i),
            // showtower and addvalues.
            for (int i = 0; i < towerColumns.GetLength(0); i++)
            {
                dataGridView1.Rows.Add(towerColumns[i, 1], "");
            }
            // getdata runs only after the rows exist, because showtower writes into Rows[i] by
            // index.
            getdata();
        }

        //编辑窗口读入已有数据
        protected virtual void getdata()
        {
        }

        //读入一条记录，塔型和呼高不再修改（杆塔编号由它们组成）
        protected void showtower(OleDbDataReader dr)
        {
            for (int i = 0; i < towerColumns.GetLength(0); i++)
            {
                // Each field is read by its column name, so the SELECT only needs to return every
                // towerColumns name.
                dataGridView1.Rows[i].Cells[1].Value = dr[towerColumns[i, 0]].ToString();
            }
            // Rows 0 and 1 hold the type and the height, which together make the tower number.
            dataGridView1.Rows[0].ReadOnly = true;
            dataGridView1.Rows[1].ReadOnly = true;
        }

        protected string value(int i)
        {
            // Convert.ToString turns a null cell into "", so an untouched cell reads as an empty
            // string.
            return Convert.ToString(dataGridView1.Rows[i].Cells[1].Value).Trim();
        }

        //按towerColumns的顺序加入各参数
        protected void addvalues(OleDbCommand cmd)
        {
            for (int i = 0; i < towerColumns.GetLength(0); i++)
            {
                // OleDb binds "?" placeholders by position, not by name, so these twenty values
                // must come exactly where the SQL expects them.
                cmd.Parameters.AddWithValue("?", value(i));
            }
        }

        //保存
        private void button1_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so that value() sees what was typed.
            dataGridView1.EndEdit();
            if (value(0) == "")
            {
                MessageBox.Show("塔型数据有误，请核对");
                return;
            }
            if (!Public.isIntergerNonZero(value(1)))
            {
                MessageBox.Show("呼高数据有误，请核对");
                return;
            }
            // For example, type "Z1" and height "30" give the tower number "Z1-30".
            if (save(value(0) + "-" + value(1)))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        //添加到杆塔库；库中已有同一杆塔编号时不添加
        protected virtual bool save(string towerNo)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand(" SELECT count(*) from tower where tower_no = ?", conn);
            cmd.Parameters.AddWithValue("?", towerNo);
            conn.Open();
            // count(*) gives 0 when the number is new; any other count stops the insert, closes
            // the connection and keeps the dialog open.
            int cou = int.Parse(cmd.ExecuteScalar().ToString());
            if (cou != 0)
            {
                conn.Close();
                MessageBox.Show(towerNo + "塔型库中已有");
                return false;
            }
            // With twenty columns the VALUES list has 21 placeholders: tower_no first, then the
            // twenty from marks.
            OleDbCommand ins = new OleDbCommand("insert into tower(tower_no," + towerList() + ") VALUES (?," + frmTowerAdds.marks(towerColumns.GetLength(0)) + ")", conn);
            ins.Parameters.AddWithValue("?", towerNo);
            addvalues(ins);
            ins.ExecuteNonQuery();
            conn.Close();
            return true;
        }
    }

    /// <summary>
    /// 编辑线路杆塔（line_tower）：Public.text33线路，Public.text18杆塔编号
    /// </summary>
    public class frmTowerEdit_1 : frmTowerAdd
    {
        protected override void getdata()
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("Select * from line_tower where transmission_no=? and tower_no=?", conn);
            // A null key is replaced by "" before binding.
            cmd.Parameters.AddWithValue("?", Public.text33 ?? "");
            cmd.Parameters.AddWithValue("?", Public.text18 ?? "");
            conn.Open();
            OleDbDataReader dr = cmd.ExecuteReader();
            // Only the first matching record is shown; with no match the value cells stay empty
            // and editable.
            if (dr.Read())
            {
                showtower(dr);
            }
            dr.Close();
            conn.Close();
        }

        protected override bool save(string towerNo)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            // The values are bound in the order of the statement: the twenty SET values first,
            // then the two WHERE keys.
            OleDbCommand cmd = new OleDbCommand("update line_tower set " + towerSet() + " where transmission_no=? and tower_no=?", conn);
            addvalues(cmd);
            cmd.Parameters.AddWithValue("?", Public.text33 ?? "");
            cmd.Parameters.AddWithValue("?", Public.text18 ?? "");
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            return true;
        }
    }

    /// <summary>
    /// 编辑明细表中的杆塔（line_tower_xx）：Public.text33线路，text45杆塔序号，text46标记；
    /// 关闭后Public.text55为杆塔编号
    /// </summary>
    public class frmTowerEdit_2 : frmTowerAdd
    {
        protected override void getdata()
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            // The record is found by line, tower sequence number and mark.
            OleDbCommand cmd = new OleDbCommand("Select * from line_tower_xx where transmission_no=? and tower_xx=? and tower_mark=?", conn);
            cmd.Parameters.AddWithValue("?", Public.text33 ?? "");
            cmd.Parameters.AddWithValue("?", Public.text45);
            cmd.Parameters.AddWithValue("?", Public.text46 ?? "");
            conn.Open();
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                showtower(dr);
                // The stored tower number is passed back through Public.text55.
                Public.text55 = dr["tower_no"].ToString();
            }
            dr.Close();
            conn.Close();
        }

        protected override bool save(string towerNo)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            // Binding order follows the statement: the twenty SET values, then line, sequence
            // number and mark.
            OleDbCommand cmd = new OleDbCommand("update line_tower_xx set " + towerSet() + " where transmission_no=? and tower_xx=? and tower_mark=?", conn);
            addvalues(cmd);
            cmd.Parameters.AddWithValue("?", Public.text33 ?? "");
            cmd.Parameters.AddWithValue("?", Public.text45);
            cmd.Parameters.AddWithValue("?", Public.text46 ?? "");
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            return true;
        }
    }

    /// <summary>
    /// 为明细表中的杆塔添加杆塔数据（line_tower_xx，本行及A、B、C、D腿）：Public.text33线路，
    /// text45杆塔序号，text46标记；保存后Public.text55为杆塔编号
    /// </summary>
    public class frmTowerAdd_2 : frmTowerAdd
    {
        protected override void getdata()
        {
            // Clears the result first, so a cancelled dialog leaves Public.text55 empty.
            Public.text55 = "";
        }

        protected override bool save(string towerNo)
        {
            OleDbConnection conn = new OleDbConnection(Public.str);
            conn.Open();
            // Writes five rows: one with the given mark and one each for legs A to D, all with the
            // same tower data.
            string[] marks = new string[] { Public.text46 ?? "", "A", "B", "C", "D" };
            foreach (string mark in marks)
            {
                // Five fixed placeholders followed by twenty parameter placeholders; the binding
                // below follows the same order.
                OleDbCommand cmd = new OleDbCommand("insert into line_tower_xx(tower_mark,tower_xx,transmission_no,tower_num,tower_no," + towerList() + ") VALUES (?,?,?,?,?," + frmTowerAdds.marks(towerColumns.GetLength(0)) + ")", conn);
                cmd.Parameters.AddWithValue("?", mark);
                cmd.Parameters.AddWithValue("?", Public.text45);
                cmd.Parameters.AddWithValue("?", Public.text33 ?? "");
                // tower_num is stored as "1" in each of the five rows.
                cmd.Parameters.AddWithValue("?", "1");
                cmd.Parameters.AddWithValue("?", towerNo);
                addvalues(cmd);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            // The tower number is passed back only after all five inserts have run.
            Public.text55 = towerNo;
            return true;
        }
    }
}
