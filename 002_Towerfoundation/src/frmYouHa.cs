/*
 * Lets the user copy a yhfw range record for the current foundation from a tower whose tower_tmax
 * value is close to the current tower's. On load, the tower_tmax of the tower and line held in
 * Public.text18 and Public.text33 goes into textBox1. shaixuan then lists yhfw rows for the
 * foundation in Public.text39 whose tower's tower_tmax lies within the combo-box margin of that
 * value. Button1 reruns the filter after the margin changes, and button2 closes without writing.
 * Double-clicking a row writes that row's range values onto the yhfw record keyed by the Public
 * tower, line, foundation and geology values, then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmYouHa : Form
    {
        public frmYouHa()
        {
            InitializeComponent();
            // With the title-bar buttons hidden, the form's own ways to close are button2 and the
            // double-click commit.
            ControlBox = false;
        }

        /// <summary>
        /// Runs once before the form is shown. It must fill textBox1 before calling shaixuan,
        /// because shaixuan parses textBox1 as an integer.
        /// </summary>
        private void frmYouHa_Load(object sender, EventArgs e)
        {
            OleDbConnection connOleDb = new OleDbConnection(Public.str);

            OleDbDataAdapter dada = new OleDbDataAdapter(" SELECT * from line_tower where tower_no=? and transmission_no=?", connOleDb);
            // OleDb binds the ? placeholders by position, not by name, so these two calls must
            // stay in the same order as tower_no and transmission_no in the SQL. Appending ""
            // turns the value into a string, and a null becomes an empty string.
            dada.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text18 + "");
            dada.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text33 + "");

            DataSet ds = new DataSet();
            connOleDb.Open();
            dada.Fill(ds, "line_tower");
            connOleDb.Close();
            int cousum = ds.Tables[0].Rows.Count;

            // Takes tower_tmax from the last matching row. If no row matches, cousum is 0 and
            // Rows[-1] throws, so the form cannot load without a line_tower record.
            textBox1.Text = ds.Tables[0].Rows[cousum - 1]["tower_tmax"].ToString();
            shaixuan();
        }
        /// <summary>
        /// Rebuilds the grid from the database on each call, using the current textBox1 value and
        /// combo-box margin.
        /// </summary>
        void shaixuan()
        {

            int S1, S2;
            // The bounds are exclusive. For example, with tower_tmax 120 and margin 5, S1 is 125
            // and S2 is 115, so only towers whose cint(tower_tmax) is from 116 to 124 pass. Text
            // in either box that is not an integer throws here.
            S1 = Convert.ToInt32(textBox1.Text) + Convert.ToInt32(comboBox1.Text);
            S2 = Convert.ToInt32(textBox1.Text) - Convert.ToInt32(comboBox1.Text);
            OleDbConnection connOleDb = new OleDbConnection(Public.str);

            // The inner select yields each distinct line and tower whose tower_tmax falls within
            // the window. The outer joins then keep the yhfw rows for those towers whose
            // line_foundation entry has the same line, tower and foundation. S1 and S2 go into the
            // text directly, while the foundation value is bound twice because the SQL has two ?
            // placeholders.
            OleDbDataAdapter dada = new OleDbDataAdapter(" SELECT distinct yhfw.*,line_tower.tower_tmax from yhfw,line_foundation,(select distinct line_tower.transmission_no,line_tower.tower_no,line_tower.tower_tmax from line_tower where cint(line_tower.tower_tmax)> " + S2 + " and cint(line_tower.tower_tmax)<" + S1 + " ) where  yhfw.foundation_no=? and line_foundation.tower_no=line_tower.tower_no and line_tower.transmission_no=yhfw.transmission_no and line_tower.transmission_no=line_foundation.transmission_no and line_foundation.tower_no=yhfw.tower_no and line_foundation.foundation_no=?", connOleDb);
            dada.SelectCommand.Parameters.AddWithValue("@foundation_no1", Public.text39 + "");
            dada.SelectCommand.Parameters.AddWithValue("@foundation_no2", Public.text39 + "");

            DataSet ds = new DataSet();
            connOleDb.Open();
            dada.Fill(ds, "yhfw");
            connOleDb.Close();
            // Designer columns bind through their DataPropertyName. Result fields with no designer
            // column, such as ID and tower_tmax, are added by the grid as extra columns.
            dataGridView1.DataSource = ds.Tables["yhfw"];
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
            dataGridView1.DoubleBuffered(true);
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;

            this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11, FontStyle.Bold);
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;



            this.dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // This lookup depends on yhfw.* returning an ID field; without it, Columns["ID"] is
            // null and this line throws.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["geology_no"].Visible = false;
            dataGridView1.Columns["base_type"].Visible = false;
        }

        /// <summary>
        /// Reruns the filter so that a new margin picked in the combo box takes effect.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            shaixuan();
        }

        /// <summary>
        /// Closes without touching yhfw, so the stored record keeps whatever values it already had.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The chosen row can belong to any tower within the window. Its values are copied onto the
        /// current tower's record, because the WHERE clause uses the Public values and not the
        /// row's own keys.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OleDbConnection connOleDb = new OleDbConnection(Public.str);

            OleDbDataAdapter dada = new OleDbDataAdapter("update yhfw set ttjc_dkwtjmsmin=?" +
                                                         ",ttjc_dkwtjmsmax=?" +
                                                         ",ttjc_dkwzxctjgdmin=?" +
                                                         ",ttjc_dkwzxctjgdmax=?" +
                                                         ",ttjc_dkwxtjmsmin=?" +
                                                         ",ttjc_dkwxtjmsmax=?" +
                                                         ",ttjc_dkwdbgdmin=?" +
                                                         ",ttjc_dkwdbgdmax=?" +
                                                         ",ttjc_dkwzkmin=?" +
                                                         ",ttjc_dkwzkmax=?" +
                                                         ",ttjc_dkwdbkmin=?" +
                                                         ",ttjc_dkwdbkmax=?" +
                                                         ",ttjc_dkwmsmin=?" +
                                                         ",ttjc_dkwmsmax=?" +
                                                         ",twyzgdmin=?" +
                                                         ",twyzgdmax=?" +
                                                         ",twytgdmin=?" +
                                                         ",twytgdmax=?" +
                                                         ",twzzkdmin=?" +
                                                         ",twzzkdmax=?" +
                                                         ",twdbkdmin=?" +
                                                         ",twzzgdmax=?" +
                                                         ",twjcsmmin=?" +
                                                         ",twjcsmmax=?" +
                                                         ",twjdzkjmin=?" +
                                                         ",twjdzkjmax=?" +
                                                         ",ysjcjdzjmin=?" +
                                                         ",ysjcjdzjmax=?" +
                                                         ",ysjcjdizjmin=?" +
                                                         ",ysjcjdizjmax=?" +
                                                         ",ysjcmsmin=?" +
                                                         ",ysjcmsmax=?" +
                                                         ",qtwytgdmin=?" +
                                                         ",qtwytgdmax=?" +
                                                         ",qtwzkmin=?" +
                                                         ",qtwzkmax=?" +
                                                         ",qtwmsmin=?" +
                                                         ",qtwmsmax=?" +
                                                         ",mksdmin=?" +
                                                         ",mksdmax=?" +
                                                         ",305ctgmin=?" +
                                                         ",305ctgmax=?" +
                                                         ",zjmin_gzz=?" +
                                                         ",zjmax_gzz=?" +
                                                         ",zjbc_gzz=?" +
                                                         ",zmsmin_gzz=?" +
                                                         ",zmsmax_gzz=?" +
                                                         ",zmsbc_gzz=?" +
                                                         ",ctgmin_gzz=?" +
                                                         ",ctgmax_gzz=?" +
                                                         ",ctgbc_gzz=?" +
                                                         ",kdmin=?" +
                                                         ",kdmax=?" +
                                                          ",zxj=?" +
                                                         " where tower_no=? and transmission_no=? and foundation_no=? and geology_no=?", connOleDb);

            // These are grid column names, not database fields. The grid columns ctgmin and ctgmax
            // are bound to 305ctgmin and 305ctgmax. The order must match the SET list one to one,
            // since OleDb fills the placeholders in the order the parameters are added.
            string[] cellNames = { "ttjc_dkwtjmsmin", "ttjc_dkwtjmsmax", "ttjc_dkwzxctjgdmin", "ttjc_dkwzxctjgdmax",
                                   "ttjc_dkwxtjmsmin", "ttjc_dkwxtjmsmax", "ttjc_dkwdbgdmin", "ttjc_dkwdbgdmax",
                                   "ttjc_dkwzkmin", "ttjc_dkwzkmax", "ttjc_dkwdbkmin", "ttjc_dkwdbkmax",
                                   "ttjc_dkwmsmin", "ttjc_dkwmsmax", "twyzgdmin", "twyzgdmax",
                                   "twytgdmin", "twytgdmax", "twzzkdmin", "twzzkdmax",
                                   "twdbkdmin", "twzzgdmax", "twjcsmmin", "twjcsmmax",
                                   "twjdzkjmin", "twjdzkjmax", "ysjcjdzjmin", "ysjcjdzjmax",
                                   "ysjcjdizjmin", "ysjcjdizjmax", "ysjcmsmin", "ysjcmsmax",
                                   "qtwytgdmin", "qtwytgdmax", "qtwzkmin", "qtwzkmax",
                                   "qtwmsmin", "qtwmsmax", "mksdmin", "mksdmax",
                                   "ctgmin", "ctgmax", "zjmin_gzz", "zjmax_gzz",
                                   "zjbc_gzz", "zmsmin_gzz", "zmsmax_gzz", "zmsbc_gzz",
                                   "ctgmin_gzz", "ctgmax_gzz", "ctgbc_gzz", "kdmin",
                                   "kdmax", "zxj" };
            foreach (string cellName in cellNames)
            {
                // A DBNull cell becomes an empty string through ToString.
                dada.SelectCommand.Parameters.AddWithValue("@" + cellName, this.dataGridView1.CurrentRow.Cells[cellName].Value.ToString());
            }
            // The four key parameters come after the 54 value parameters to line up with the
            // placeholders in the WHERE clause.
            dada.SelectCommand.Parameters.AddWithValue("@tower_no", Public.text18 + "");
            dada.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text33 + "");
            dada.SelectCommand.Parameters.AddWithValue("@foundation_no", Public.text39 + "");
            dada.SelectCommand.Parameters.AddWithValue("@geology_no", Public.text40 + "");

            DataSet ds = new DataSet();
            connOleDb.Open();
            // Fill runs the UPDATE through the adapter's select command. An UPDATE returns no
            // result set, so ds stays empty, and only the write itself matters.
            dada.Fill(ds, "yhfw");
            connOleDb.Close();
            MessageBox.Show("优化范围更新成功");
            this.Close();
        }
    }
}
