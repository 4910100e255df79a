/*
 * Fills three drop-down lists from the agrotype_1, agrotype_2 and weathering tables through an
 * OleDb connection built from Public.str. It then styles the headers and cells of both grids and
 * seeds many geological input boxes, grid cells and combo boxes with starting values. All of this
 * work runs in the Load handler, which needs the controls to already exist, so the constructor
 * must call InitializeComponent first. The remaining event handlers have empty bodies, so typing
 * or clicking in those controls triggers nothing from this code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


namespace Tower_foundation
{
    public partial class frmGeologicalAdd_2 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox geology_trgswTextBox;
        private System.Windows.Forms.TextBox geology_trdswTextBox;
        private System.Windows.Forms.TextBox geology_trxwcsdTextBox;
        private System.Windows.Forms.TextBox geology_trylkzjTextBox;
        private System.Windows.Forms.TextBox geology_trxwcjbrxczlTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TabControl 页2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox geology_noTextBox;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox geology_trfzd;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox geology_gjysjhxtsjnjqdTextBox;
        private System.Windows.Forms.TextBox geology_ysdajxjqqdTextBox;
        private System.Windows.Forms.TextBox geology_ysysjhxtsjnjqdTextBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox geology_trdjxsTextBox;
        private System.Windows.Forms.TextBox geology_trnmzjTextBox;
        private System.Windows.Forms.TextBox geology_trkbtthdmxtcsTextBox;
        private System.Windows.Forms.TextBox geology_trnjlTextBox;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox geology_trkdxzxsTextBox;
        private System.Windows.Forms.TextBox geology_trsbjTextBox;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TextBox geology_trsdxzxsTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox geology_trzdTextBox;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox geology_trczltzzTextBox;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.ComboBox geology_cszjdzs;
        private System.Windows.Forms.ComboBox geology_cszjdzhTextBox;
        private System.Windows.Forms.TextBox geology_zjwzlwzTextBox;
        private System.Windows.Forms.TextBox geology_zjwzlwxTextBox;
        private System.Windows.Forms.TextBox geology_zdcssdTextBox;
        private System.Windows.Forms.TextBox geology_hsgdTextBox;
        private System.Windows.Forms.TextBox geology_slsvzTextBox;
        private System.Windows.Forms.TextBox geology_slsvxTextBox;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column9;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.TextBox geology_dmczdzdwyTextBox;
        private System.Windows.Forms.TextBox geology_ysczlTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;

        public frmGeologicalAdd_2()
        {
            // Builds every control field declared above; until this runs they are null, and the
            // Load handler would throw on its first control access.
            InitializeComponent();
        }
        bool abc = true;
        //==============================================
        /// <summary>
        /// 载入数据表agrotype_1，agrotype_2，weathering
        /// 设置dataGridView1和dataGridView2的列标题样式并填入默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //==============================================


        private void frmGeologicalAdd_Load(object sender, EventArgs e)
        {
            //==============================================
            //  设置下拉选项默认值
            //==============================================
            this.comboBox4.Text = "1";
            this.comboBox5.Text = "1";
            this.geology_trfzd.Text = "11";

            //==============================================
            //  载入agrotype_1
            //==============================================
            OleDbConnection con01=new OleDbConnection(Public.str);
            // DISTINCT compares whole rows, and ID is one of the selected columns, so rows that
            // share an agrotype_name but have different IDs still both appear. ORDER BY ID fixes
            // the order of the list entries.
            string sql =" SELECT distinct * from agrotype_1 order by ID";
            // The adapter only holds the query and the connection here; nothing is read from the
            // database until Fill runs.
            OleDbDataAdapter da =new OleDbDataAdapter (sql,con01);  
            //创建填充数据集 
            DataSet gs01=new DataSet() ; 
            //打开连接，不设置System.Data.OleDb.OleDbConnection的属性

            con01.Open();
            // The second argument names the DataTable, and that name is how the Tables lookup two
            // lines below finds the table.
            da.Fill(gs01,"agrotype_1");
            //为comboBox1添加数据源 
            comboBox1.ValueMember ="agrotype_name";
            comboBox1.DisplayMember="agrotype_name"; 
            comboBox1.DataSource =gs01.Tables["agrotype_1"]; 
            //关闭数据库连接
            con01.Close();  

            //==============================================
            //  载入agrotype_2
            //==============================================
            OleDbDataAdapter da_02 =new OleDbDataAdapter (" SELECT distinct * from agrotype_2 order by ID",con01);  
            DataSet gs_02=new DataSet() ; 
            con01.Open();
            da_02.Fill(gs_02,"agrotype_2");
            comboBox2.ValueMember ="agrotype_name";
            comboBox2.DisplayMember="agrotype_name"; 
            comboBox2.DataSource =gs_02.Tables["agrotype_2"]; 
            con01.Close();

            //==============================================
            //  载入weathering
            //==============================================
            OleDbDataAdapter da_03 =new OleDbDataAdapter (" SELECT distinct * from weathering order by ID",con01);  
            DataSet gs_03 =new DataSet() ; 
            con01.Open();
            da_03.Fill(gs_03,"weathering");
            comboBox3.ValueMember ="weathering_ch";
            comboBox3.DisplayMember="weathering_ch"; 
            comboBox3.DataSource =gs_03.Tables["weathering"]; 
            con01.Close();


            //=================================================================

            this.dataGridView2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

            //设置列标题文字字体颜色
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11f, FontStyle.Bold);
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray; //改变文字颜色
            this.dataGridView2.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11f, FontStyle.Bold);//文字大小和字体
            this.dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray; //改变文字颜色


            //设置单元格内文字居中
            this.dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//居中
            this.dataGridView2.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//居中


            this.comboBox6.Text = "多类基础";
            this.geology_trczltzzTextBox.Text = "140";

            // These repeat the values already set at the start of the method, so the final text of
            // comboBox4, comboBox5 and geology_trfzd is still "1", "1" and "11".
            this.comboBox4.Text = "1";
            this.comboBox5.Text = "1";

            // Rows[0] must already exist when Load runs; if the grid has no rows, this index
            // throws ArgumentOutOfRangeException. The two cells receive the strings "5" and "15",
            // not numbers.
            this.dataGridView1.Rows[0].Cells[0].Value = "5";
            this.dataGridView1.Rows[0].Cells[1].Value = "15";
            this.geology_trfzd.Text = "11";
            // Every default below is stored as text, for example "2.5" and "4000". Any code that
            // reads these boxes has to parse them back into numbers.
            this.geology_trgswTextBox.Text = "1";
            this.geology_trdswTextBox.Text = "2.5";
            this.geology_trnjlTextBox.Text = "28";
            this.geology_trnmzjTextBox.Text = "20";
            this.geology_trdjxsTextBox.Text = "4000";
            this.geology_trkbtthdmxtcsTextBox.Text = "2.0";
            this.geology_ysdajxjqqdTextBox.Text = "20";
            this.geology_gjysjhxtsjnjqdTextBox.Text = "2500";
            this.geology_ysysjhxtsjnjqdTextBox.Text = "200";
            this.geology_ysczlTextBox.Text = "500";
            this.geology_cszjdzs.Text = "1";
            // These run after the DataSource binding above. Setting Text on a ComboBox selects the
            // list item whose text matches exactly, so these defaults only take effect as a
            // selection if the loaded tables contain those exact names.
            this.comboBox1.Text = "可塑黏土(粉质黏土)";
            this.comboBox2.Text = "粉土（粘粒含量≥10%）";

            // Checkboxes 1 through 6 start cleared; checkBox7 is not touched here, so it keeps its
            // initial state from InitializeComponent.
            this.checkBox1.Checked = false;
            this.checkBox2.Checked = false;
            this.checkBox3.Checked = false;
            this.checkBox4.Checked = false;
            this.checkBox5.Checked = false;
            this.checkBox6.Checked = false;
        }


        /// <summary>
        /// The handler body is empty, so edits to this box have no effect from this code.
        /// </summary>
        private void geology_trsdxzxsTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void geology_fhcdTextBox_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Entering groupBox1 runs this handler, but its body is empty.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking button1 runs this handler, but its body is empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clicking button2 runs this handler, which is empty like the one for button1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

        }

    }
}
