/*
 * Fills an edit form for one geological record. On load it binds three lookup combo boxes to the
 * agrotype_1, agrotype_2 and weathering tables. It then reads the record's main row, and one row
 * each from two companion tables spread over a five-row grid and a ten-row grid, into text boxes,
 * check boxes and the grids. Public.main1 picks the table set: when false, the line tables are
 * queried with a second key, Public.text33, besides Public.text19, and AddKeyParameters supplies
 * those keys to every query. Public.analogy and a match in the Public.text34_1 list decide which
 * controls stay editable and which buttons show, and two buttons open lookup editors and rebind
 * the matching combo box afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Tower_foundation
{
    public partial class frmGeologicalEdit_1 : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox geology_trgswTextBox;
        private TextBox geology_trdswTextBox;
        private TextBox geology_trxwcsdTextBox;
        private TextBox geology_trylkzjTextBox;
        private TextBox geology_trxwcjbrxczlTextBox;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Button button3;
        private Button button4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private TextBox geology_noTextBox;
        private TextBox geology_trczltzzTextBox;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        private Button button2;
        private Button button1;
        private TextBox geology_trsbjTextBox;
        private TextBox geology_trkdxzxsTextBox;
        private TextBox geology_trzdTextBox;
        private TextBox geology_trsdxzxsTextBox;
        private DataGridView dataGridView1;
        private ComboBox comboBox4;
        private ComboBox comboBox6;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private ComboBox geology_trfzd;
        private Label label103;
        private Label label6;
        private Label label100;
        private Label label7;
        private Label label104;
        private Label label99;
        private Label label2;
        private Button button5;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private CheckBox checkBox3;
        private GroupBox groupBox5;
        private Label label87;
        private Label label88;
        private Label label21;
        private TextBox geology_trdjxsTextBox;
        private TextBox geology_trnmzjTextBox;
        private TextBox geology_trkbtthdmxtcsTextBox;
        private TextBox geology_trnjlTextBox;
        private CheckBox checkBox4;
        private GroupBox groupBox6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label18;
        private ComboBox comboBox3;
        private TextBox geology_gjysjhxtsjnjqdTextBox;
        private TextBox geology_ysdajxjqqdTextBox;
        private TextBox geology_ysysjhxtsjnjqdTextBox;
        private CheckBox checkBox5;
        private TabPage tabPage2;
        private GroupBox groupBox7;
        private CheckBox checkBox6;
        private GroupBox groupBox8;
        private CheckBox checkBox7;
        private ComboBox geology_cszjdzs;
        private ComboBox geology_cszjdzhTextBox;
        private TextBox geology_zjwzlwzTextBox;
        private TextBox geology_zjwzlwxTextBox;
        private TextBox geology_zdcssdTextBox;
        private TextBox geology_hsgdTextBox;
        private TextBox geology_slsvzTextBox;
        private TextBox geology_slsvxTextBox;
        private Label label8;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewComboBoxColumn Column9;
        private ComboBox comboBox5;
        private TextBox geology_dmczdzdwyTextBox;
        private TextBox geology_ysczlTextBox;
        private Label label19;

        /// <summary>
        /// InitializeComponent creates the control fields declared above; the Load handler indexes
        /// grid rows and sets control state, so it relies on this having run first.
        /// </summary>
        public frmGeologicalEdit_1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// a holds the row count of geological_zjc (or geological_zjc_line) and b that of
        /// geological_trcs (or geological_trcs_line) for the current key; both are set near the end
        /// of the Load handler and stay 0 until then.
        /// </summary>
        int a=0, b=0;

        /// <summary>
        /// Binds the record key to a command built on one of this form's queries. OleDb matches
        /// parameters by position, not by name, so geology_no must be added first and
        /// transmission_no second to match "geology_no= ? and transmission_no=?". The second is
        /// added only when Public.main1 is false, because the queries of the other table set have a
        /// single placeholder.
        /// </summary>
        private void AddKeyParameters(OleDbCommand command)
        {
            // Concatenating with "" turns the key into a string, and a null key into an empty
            // string instead of a null parameter value.
            command.Parameters.AddWithValue("@geology_no", "" + Public.text19);
            if (!Public.main1)
            {
                command.Parameters.AddWithValue("@transmission_no", "" + Public.text33);
            }
        }

        /// <summary>
        /// Runs once when the form opens. The steps run in order: sync the check-box handlers, then
        /// set edit and button state from Public.analogy and the permission list. Next it binds the
        /// three lookup combo boxes, reads the main row, the two companion rows and two row counts,
        /// and styles the grids. Finally it reapplies the read-only state when Public.analogy is
        /// set. The lookups are bound before the main row is read, so the record's Text values land
        /// on combo boxes that already hold their lists.
        /// </summary>
        private void frmGeologicalAdd_Load(object sender, EventArgs e)
        {
            // Calls every check-box handler once with the Load event's arguments, so whatever they
            // derive from each box's current state is applied before any data loads.
            checkBox1_CheckedChanged(sender, e); checkBox2_CheckedChanged(sender, e); checkBox3_CheckedChanged(sender, e);
            checkBox4_CheckedChanged(sender, e); checkBox5_CheckedChanged(sender, e); checkBox6_CheckedChanged(sender, e); checkBox7_CheckedChanged(sender, e);
            // Default for geology_trfzd; it survives only when no main row is found, since the
            // record's geology_trfzd column overwrites it.
            geology_trfzd.Text = "11";
            // Outside analogy mode, comboBox6 and the input groups are enabled, button3 is shown
            // and button5 hidden; the permission check below can still swap those two buttons.
            if (!Public.analogy)
            {
                comboBox6.Enabled = true;
                groupBox1.Enabled = true; groupBox3.Enabled = true; groupBox4.Enabled = true; groupBox5.Enabled = true; groupBox6.Enabled = true; groupBox7.Enabled = true;
                button5.Visible = false; button3.Visible = true;
            }
            button3.Enabled = true;
            //===权限管理 不能其他终端修改 20190708
            if (!Public.main1)  //部标通用版
            {
                // Only runs when Public.main1 is false. It loops by the length of Public.text34
                // but reads Public.text34_1, so text34_1 must hold at least as many entries as
                // text34. Any entry equal to Public.text35_1 disables button3 and shows button5;
                // several matches have the same effect as one.
                for (int i = 0; i < Public.text34.Length; i++)
                {
                    if (Public.text34_1[i] == Public.text35_1)//非有数据权限人员进行权限操作
                    {
                        button3.Enabled = false;
                        button5.Visible = true;
                    }
                }
            }
            // Both boxes start checked; a found main row replaces them with its geology_dxs and
            // geology_rwxwc flags.
            checkBox1.Checked = true; checkBox2.Checked = true;
            // One connection is opened and closed around each of the three fills. ValueMember and
            // DisplayMember are set before DataSource, so each combo box binds its rows to
            // agrotype_name (or weathering_ch for comboBox3) for both display and value. The
            // DataSet stays referenced through the combo box after the connection closes.
            OleDbConnection cnn1 = new OleDbConnection(Public.str);
            OleDbDataAdapter adapter_type1 = new OleDbDataAdapter(" SELECT distinct * from agrotype_1 order by ID", cnn1);
            DataSet ds_type1 = new DataSet(); cnn1.Open(); adapter_type1.Fill(ds_type1, "agrotype_1"); comboBox1.ValueMember = "agrotype_name"; comboBox1.DisplayMember = "agrotype_name"; comboBox1.DataSource = ds_type1.Tables["agrotype_1"]; cnn1.Close();
            OleDbDataAdapter adapter_type2 = new OleDbDataAdapter(" SELECT distinct * from agrotype_2 order by ID", cnn1);
            DataSet ds_type2 = new DataSet(); cnn1.Open(); adapter_type2.Fill(ds_type2, "agrotype_2"); comboBox2.ValueMember = "agrotype_name"; comboBox2.DisplayMember = "agrotype_name"; comboBox2.DataSource = ds_type2.Tables["agrotype_2"]; cnn1.Close();
            OleDbDataAdapter adapter_type3 = new OleDbDataAdapter(" SELECT distinct * from weathering order by ID", cnn1);
            DataSet ds_type3 = new DataSet(); cnn1.Open(); adapter_type3.Fill(ds_type3, "weathering"); comboBox3.ValueMember = "weathering_ch"; comboBox3.DisplayMember = "weathering_ch"; comboBox3.DataSource = ds_type3.Tables["weathering"]; cnn1.Close();
            // The main row is read through its own connection; after closing, the same connection
            // is reopened for the two count queries further down.
            OleDbConnection cnn = new OleDbConnection(Public.str);
            String Sql = "";
            // Both branches select every column. Only the line_geological query has the
            // transmission_no placeholder, which AddKeyParameters fills only in this branch.
            if (!Public.main1) //部标通用版
            {
                Sql = "Select * from line_geological where geology_no= ? and transmission_no=?";
            }
            else //浙江通用版
            {
                Sql = "Select * from geological where geology_no= ?";
            }
            OleDbCommand cmdsoil = new OleDbCommand(Sql, cnn); AddKeyParameters(cmdsoil); cnn.Open();
            OleDbDataReader dr1 = cmdsoil.ExecuteReader();
            // Only the first matching row is used. If there is none, every control keeps its
            // default, the check boxes stay as set above, and BL.dxs and BL.xwc are not written.
            if (dr1.Read())
            {
                // Each column is read by name and converted with ToString, so a DBNull value shows
                // as an empty string.
                geology_noTextBox.Text = dr1["geology_no"].ToString();
                comboBox4.Text = dr1["geology_trcs"].ToString();
                comboBox1.Text = dr1["geology_trlx"].ToString();
                geology_trzdTextBox.Text = dr1["geology_trzd"].ToString();
                geology_trsbjTextBox.Text = dr1["geology_trsbj"].ToString();
                comboBox2.Text = dr1["geology_trlb"].ToString();
                geology_trkdxzxsTextBox.Text = dr1["geology_trkdxzxs"].ToString();
                geology_trsdxzxsTextBox.Text = dr1["geology_trsdxzxs"].ToString();
                geology_trczltzzTextBox.Text = dr1["geology_trczltzz"].ToString();
                geology_trfzd.Text = dr1["geology_trfzd"].ToString();
                geology_trgswTextBox.Text = dr1["geology_trgsw"].ToString();
                geology_trdswTextBox.Text =dr1["geology_trdsw"].ToString();
                geology_trxwcsdTextBox.Text = dr1["geology_trxwcsd"].ToString();
                geology_trylkzjTextBox.Text = dr1["geology_trylkzj"].ToString();
                geology_trxwcjbrxczlTextBox.Text = dr1["geology_trxwcjbrxczl"].ToString();
                geology_trnjlTextBox.Text = dr1["geology_trnjl"].ToString();
                geology_trnmzjTextBox.Text = dr1["geology_trnmzj"].ToString();
                geology_trdjxsTextBox.Text =dr1["geology_trdjxs"].ToString();
                geology_trkbtthdmxtcsTextBox.Text =dr1["geology_trkbtthdmxtcs"].ToString();
                geology_ysdajxjqqdTextBox.Text = dr1["geology_ysdajxjqqd"].ToString();
                geology_gjysjhxtsjnjqdTextBox.Text = dr1["geology_gjysjhxtsjnjqd"].ToString();
                geology_ysysjhxtsjnjqdTextBox.Text = dr1["geology_ysysjhxtsjnjqd"].ToString();
                geology_ysczlTextBox.Text = dr1["geology_ysczl"].ToString();
                comboBox3.Text = dr1["geology_fhcd"].ToString();//2019-08-12  风化程度项带中文
                comboBox5.Text = dr1["geology_zjctrcs"].ToString();
                geology_dmczdzdwyTextBox.Text =  dr1["geology_dmczdzdwy"].ToString();
                comboBox6.Text = dr1["geology_lx"].ToString();
                geology_slsvxTextBox.Text = dr1["geology_slsvx"].ToString();
                geology_slsvzTextBox.Text = dr1["geology_slsvz"].ToString();
                geology_hsgdTextBox.Text = dr1["geology_hsgd"].ToString();
                geology_cszjdzs.Text = dr1["geology_cszjdzs"].ToString();
                geology_cszjdzhTextBox.Text = dr1["geology_cszjdzh"].ToString();
                geology_zdcssdTextBox.Text = dr1["geology_zdcssd"].ToString();
                geology_zjwzlwxTextBox.Text = dr1["geology_zjwzlwx"].ToString();
                geology_zjwzlwzTextBox.Text = dr1["geology_zjwzlwz"].ToString();
                // A flag counts as set only when its text is exactly "1"; any other value,
                // including empty or DBNull, clears the box. For this flag and the next, the
                // matching "1" or "0" is also stored in BL.dxs and BL.xwc, outside this form.
                if (dr1["geology_dxs"].ToString() == "1")//地下水
                {
                    checkBox1.Checked = true;
                    BL.dxs="1";
                }
                else 
                { 
                    checkBox1.Checked = false;
                    BL.dxs = "0";
                }
                if (dr1["geology_rwxwc"].ToString() == "1")//软弱下卧层
                {     
                    checkBox2.Checked = true; 
                    BL.xwc = "1"; 
                }
                else
                {
                    checkBox2.Checked = false;
                    BL.xwc="0";
                }
                // The remaining five flags only set their check boxes; no BL value is written for
                // them.
                if (dr1["geology_hyxx"].ToString() == "1")
                {
                    checkBox3.Checked = true;  
                }
                else checkBox3.Checked = false;
                if (dr1["geology_twcs"].ToString() == "1")
                {
                    checkBox4.Checked = true;
                }
                else checkBox4.Checked = false;
                if (dr1["geology_yscs"].ToString() == "1")
                {
                    checkBox5.Checked = true;
                }
                else checkBox5.Checked = false;
                if (dr1["geology_zcs"].ToString() == "1")
                {
                    checkBox6.Checked = true;
                }
                else checkBox6.Checked = false;
                if (dr1["geology_zjw"].ToString() == "1")
                {
                    checkBox7.Checked = true;
                }
                else checkBox7.Checked = false;
            }
            dr1.Close(); cnn.Close();
           
            OleDbConnection cnn2 = new OleDbConnection(Public.str);
           
            if (!Public.main1) //部标通用版
            {
                Sql = "Select * from geological_trcs_line where geology_no= ? and transmission_no=?";
            }
            else //浙江通用版
            {
                Sql = "Select * from geological_trcs where geology_no= ?";
            }
            // Same key binding as the main query; only the first matching row is used.
            OleDbCommand cmdQuery2 = new OleDbCommand(Sql, cnn2); AddKeyParameters(cmdQuery2); cnn2.Open();
            OleDbDataReader dr2 = cmdQuery2.ExecuteReader();
            if (dr2.Read())
            {

                // The grid is used unbound: DataSource is cleared and AutoGenerateColumns is off,
                // and cells are written directly. The grid must already hold at least five rows of
                // two cells, or the Rows and Cells indexers throw ArgumentOutOfRangeException.
                dataGridView1.DataSource = null; 	
                dataGridView1.AutoGenerateColumns = false;

                // Column pairs are numbered from 1: geology_tchdN and geology_trrzN go to row N-1,
                // cells 0 and 1. For example, geology_tchd3 and geology_trrz3 land in Rows[2].
                dataGridView1.Rows[0].Cells[0].Value = dr2["geology_tchd1"].ToString();
                dataGridView1.Rows[0].Cells[1].Value = dr2["geology_trrz1"].ToString();
                dataGridView1.Rows[1].Cells[0].Value = dr2["geology_tchd2"].ToString();
                dataGridView1.Rows[1].Cells[1].Value = dr2["geology_trrz2"].ToString();
                dataGridView1.Rows[2].Cells[0].Value = dr2["geology_tchd3"].ToString();
                dataGridView1.Rows[2].Cells[1].Value = dr2["geology_trrz3"].ToString();
                dataGridView1.Rows[3].Cells[0].Value = dr2["geology_tchd4"].ToString();
                dataGridView1.Rows[3].Cells[1].Value = dr2["geology_trrz4"].ToString();
                dataGridView1.Rows[4].Cells[0].Value = dr2["geology_tchd5"].ToString();
                dataGridView1.Rows[4].Cells[1].Value = dr2["geology_trrz5"].ToString();

            }
            dr2.Close(); cnn2.Close();
            // The count queries reuse cnn, closed after the main read and reopened here, with the
            // same table choice and key binding as the row reads.
            if (!Public.main1) //部标通用版
            {
                Sql = "Select count(*)from geological_zjc_line where geology_no= ? and transmission_no=?";
            }
            else //浙江通用版
            {
                Sql = "Select count(*)from geological_zjc where geology_no= ?";
            }
            OleDbCommand cmdQuery3 = new OleDbCommand(Sql, cnn); AddKeyParameters(cmdQuery3); cnn.Open();
            // ExecuteScalar returns the single count; it is turned into text and parsed, so a is 0
            // when no row matches the key.
            a=int.Parse(cmdQuery3.ExecuteScalar().ToString());
            cnn.Close();
            //===============计算行累
            if (!Public.main1) //部标通用版
            {
                Sql = "Select count(*)from geological_trcs_line where geology_no= ? and transmission_no=?";
            }
            else //浙江通用版
            {
                Sql = "Select count(*)from geological_trcs where geology_no= ?";
            }
            OleDbCommand cmd = new OleDbCommand(Sql, cnn); AddKeyParameters(cmd); cnn.Open();
            // b counts the geological_trcs rows for this key, while the first grid above shows
            // only the first such row.
            b = int.Parse(cmd.ExecuteScalar().ToString());
            cnn.Close();
            OleDbConnection cnn1_1 = new OleDbConnection(Public.str);
            if (!Public.main1) //部标通用版
            {
                Sql = "Select * from geological_zjc_line where geology_no= ? and transmission_no=?";
            }
            else //浙江通用版
            {
                Sql = "Select * from geological_zjc where geology_no= ?";
            }
            OleDbCommand cmdQuery1 = new OleDbCommand(Sql, cnn1_1); AddKeyParameters(cmdQuery1); cnn1_1.Open();
            OleDbDataReader dr1_1 = cmdQuery1.ExecuteReader();
            // As with the first grid, only the first matching row is read, and dataGridView2 must
            // already hold ten rows of eight cells.
            if (dr1_1.Read())
            {
                dataGridView2.DataSource = null; 	
                dataGridView2.AutoGenerateColumns = false;

                // Fields are numbered 1 to 10, with eight fields per number. Number N fills row
                // N-1 in the order mz, jxczl, nmzj, yxzd, hd, jbxs, jxdczl, trlx across cells 0 to
                // 7. For example, geology_hd4 goes to Rows[3].Cells[4] and geology_trlx10 to
                // Rows[9].Cells[7].
                dataGridView2.Rows[0].Cells[0].Value = dr1_1["geology_mz1"].ToString();
                dataGridView2.Rows[0].Cells[1].Value = dr1_1["geology_jxczl1"].ToString();
                dataGridView2.Rows[0].Cells[2].Value = dr1_1["geology_nmzj1"].ToString();
                dataGridView2.Rows[0].Cells[3].Value = dr1_1["geology_yxzd1"].ToString();
                dataGridView2.Rows[0].Cells[4].Value = dr1_1["geology_hd1"].ToString();
                dataGridView2.Rows[0].Cells[5].Value = dr1_1["geology_jbxs1"].ToString();
                dataGridView2.Rows[0].Cells[6].Value = dr1_1["geology_jxdczl1"].ToString();  dataGridView2.Rows[0].Cells[7].Value = dr1_1["geology_trlx1"].ToString();
                

                dataGridView2.Rows[1].Cells[0].Value = dr1_1["geology_mz2"].ToString();
                dataGridView2.Rows[1].Cells[1].Value = dr1_1["geology_jxczl2"].ToString();
                dataGridView2.Rows[1].Cells[2].Value = dr1_1["geology_nmzj2"].ToString();
                dataGridView2.Rows[1].Cells[3].Value = dr1_1["geology_yxzd2"].ToString();
                dataGridView2.Rows[1].Cells[4].Value = dr1_1["geology_hd2"].ToString();
                dataGridView2.Rows[1].Cells[5].Value = dr1_1["geology_jbxs2"].ToString();
                dataGridView2.Rows[1].Cells[6].Value = dr1_1["geology_jxdczl2"].ToString(); dataGridView2.Rows[1].Cells[7].Value = dr1_1["geology_trlx2"].ToString();

                dataGridView2.Rows[2].Cells[0].Value = dr1_1["geology_mz3"].ToString();
                dataGridView2.Rows[2].Cells[1].Value = dr1_1["geology_jxczl3"].ToString();
                dataGridView2.Rows[2].Cells[2].Value = dr1_1["geology_nmzj3"].ToString();
                dataGridView2.Rows[2].Cells[3].Value = dr1_1["geology_yxzd3"].ToString();
                dataGridView2.Rows[2].Cells[4].Value = dr1_1["geology_hd3"].ToString();
                dataGridView2.Rows[2].Cells[5].Value = dr1_1["geology_jbxs3"].ToString();
                dataGridView2.Rows[2].Cells[6].Value = dr1_1["geology_jxdczl3"].ToString(); dataGridView2.Rows[2].Cells[7].Value = dr1_1["geology_trlx3"].ToString();

                dataGridView2.Rows[3].Cells[0].Value = dr1_1["geology_mz4"].ToString();
                dataGridView2.Rows[3].Cells[1].Value = dr1_1["geology_jxczl4"].ToString();
                dataGridView2.Rows[3].Cells[2].Value = dr1_1["geology_nmzj4"].ToString();
                dataGridView2.Rows[3].Cells[3].Value = dr1_1["geology_yxzd4"].ToString();
                dataGridView2.Rows[3].Cells[4].Value = dr1_1["geology_hd4"].ToString();
                dataGridView2.Rows[3].Cells[5].Value = dr1_1["geology_jbxs4"].ToString();
                dataGridView2.Rows[3].Cells[6].Value = dr1_1["geology_jxdczl4"].ToString(); dataGridView2.Rows[3].Cells[7].Value = dr1_1["geology_trlx4"].ToString();

                dataGridView2.Rows[4].Cells[0].Value = dr1_1["geology_mz5"].ToString();
                dataGridView2.Rows[4].Cells[1].Value = dr1_1["geology_jxczl5"].ToString();
                dataGridView2.Rows[4].Cells[2].Value = dr1_1["geology_nmzj5"].ToString();
                dataGridView2.Rows[4].Cells[3].Value = dr1_1["geology_yxzd5"].ToString();
                dataGridView2.Rows[4].Cells[4].Value = dr1_1["geology_hd5"].ToString();
                dataGridView2.Rows[4].Cells[5].Value = dr1_1["geology_jbxs5"].ToString();
                dataGridView2.Rows[4].Cells[6].Value = dr1_1["geology_jxdczl5"].ToString(); dataGridView2.Rows[4].Cells[7].Value = dr1_1["geology_trlx5"].ToString();

                dataGridView2.Rows[5].Cells[0].Value = dr1_1["geology_mz6"].ToString();
                dataGridView2.Rows[5].Cells[1].Value = dr1_1["geology_jxczl6"].ToString();
                dataGridView2.Rows[5].Cells[2].Value = dr1_1["geology_nmzj6"].ToString();
                dataGridView2.Rows[5].Cells[3].Value = dr1_1["geology_yxzd6"].ToString();
                dataGridView2.Rows[5].Cells[4].Value = dr1_1["geology_hd6"].ToString();
                dataGridView2.Rows[5].Cells[5].Value = dr1_1["geology_jbxs6"].ToString();
                dataGridView2.Rows[5].Cells[6].Value = dr1_1["geology_jxdczl6"].ToString(); dataGridView2.Rows[5].Cells[7].Value = dr1_1["geology_trlx6"].ToString();

                dataGridView2.Rows[6].Cells[0].Value = dr1_1["geology_mz7"].ToString();
                dataGridView2.Rows[6].Cells[1].Value = dr1_1["geology_jxczl7"].ToString();
                dataGridView2.Rows[6].Cells[2].Value = dr1_1["geology_nmzj7"].ToString();
                dataGridView2.Rows[6].Cells[3].Value = dr1_1["geology_yxzd7"].ToString();
                dataGridView2.Rows[6].Cells[4].Value = dr1_1["geology_hd7"].ToString();
                dataGridView2.Rows[6].Cells[5].Value = dr1_1["geology_jbxs7"].ToString();
                dataGridView2.Rows[6].Cells[6].Value = dr1_1["geology_jxdczl7"].ToString(); dataGridView2.Rows[6].Cells[7].Value = dr1_1["geology_trlx7"].ToString();

                dataGridView2.Rows[7].Cells[0].Value = dr1_1["geology_mz8"].ToString();
                dataGridView2.Rows[7].Cells[1].Value = dr1_1["geology_jxczl8"].ToString();
                dataGridView2.Rows[7].Cells[2].Value = dr1_1["geology_nmzj8"].ToString();
                dataGridView2.Rows[7].Cells[3].Value = dr1_1["geology_yxzd8"].ToString();
                dataGridView2.Rows[7].Cells[4].Value = dr1_1["geology_hd8"].ToString();
                dataGridView2.Rows[7].Cells[5].Value = dr1_1["geology_jbxs8"].ToString();
                dataGridView2.Rows[7].Cells[6].Value = dr1_1["geology_jxdczl8"].ToString(); dataGridView2.Rows[7].Cells[7].Value = dr1_1["geology_trlx8"].ToString();

                dataGridView2.Rows[8].Cells[0].Value = dr1_1["geology_mz9"].ToString();
                dataGridView2.Rows[8].Cells[1].Value = dr1_1["geology_jxczl9"].ToString();
                dataGridView2.Rows[8].Cells[2].Value = dr1_1["geology_nmzj9"].ToString();
                dataGridView2.Rows[8].Cells[3].Value = dr1_1["geology_yxzd9"].ToString();
                dataGridView2.Rows[8].Cells[4].Value = dr1_1["geology_hd9"].ToString();
                dataGridView2.Rows[8].Cells[5].Value = dr1_1["geology_jbxs9"].ToString();
                dataGridView2.Rows[8].Cells[6].Value = dr1_1["geology_jxdczl9"].ToString(); dataGridView2.Rows[8].Cells[7].Value = dr1_1["geology_trlx9"].ToString();

                dataGridView2.Rows[9].Cells[0].Value = dr1_1["geology_mz10"].ToString();
                dataGridView2.Rows[9].Cells[1].Value = dr1_1["geology_jxczl10"].ToString();
                dataGridView2.Rows[9].Cells[2].Value = dr1_1["geology_nmzj10"].ToString();
                dataGridView2.Rows[9].Cells[3].Value = dr1_1["geology_yxzd10"].ToString();
                dataGridView2.Rows[9].Cells[4].Value = dr1_1["geology_hd10"].ToString();
                dataGridView2.Rows[9].Cells[5].Value = dr1_1["geology_jbxs10"].ToString();
                dataGridView2.Rows[9].Cells[6].Value = dr1_1["geology_jxdczl10"].ToString(); dataGridView2.Rows[9].Cells[7].Value = dr1_1["geology_trlx10"].ToString();

            }
            dr1_1.Close(); cnn1_1.Close();
            // Styling is applied after the data: header cells get a bold 11-point font, dark gray
            // text and no wrapping, and data cells are centered.
            dataGridView2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
            dataGridView2.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("黑体", 11F, System.Drawing.FontStyle.Bold);
            dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
            dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView2.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // This block runs last, so analogy mode overrides the earlier setup. It disables the
            // same controls enabled above and hides both buttons, even if the permission check had
            // just shown button5.
            if (Public.analogy)
            { 
                comboBox6.Enabled = false;
                groupBox1.Enabled = false; groupBox3.Enabled = false; groupBox4.Enabled = false; groupBox5.Enabled = false; groupBox6.Enabled = false; groupBox7.Enabled = false;
                button5.Visible = false; button3.Visible = false;
            } 
        }

        private void geology_trsdxzxsTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void geology_fhcdTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the editor for the agrotype_1 list and afterwards rebinds comboBox1, so entries
        /// changed there appear in the list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // If a frmAgrotype1 is already among this form's MDI children, it is brought forward
            // and no dialog opens.
            foreach (Form frm in this.MdiChildren) //遍历已经打开的窗体的集合。
            {
                if (frm is frmAgrotype1)
                {
                    frm.Activate();          //激活已打开的窗体
                    return;
                }
            }
            using frmAgrotype1 f = new frmAgrotype1();
            // ShowDialog blocks until the editor closes, and the using declaration disposes it
            // when the method returns. The list is reloaded only when the dialog returns Cancel;
            // any other result leaves comboBox1 bound to the table loaded earlier.
            if (f.ShowDialog() == DialogResult.Cancel)
            {

                // Same query and binding as in the Load handler, with a new connection and DataSet
                // that replace the previous data source.
                OleDbConnection cnn1 = new OleDbConnection(Public.str);
                OleDbDataAdapter adapter_type1 = new OleDbDataAdapter(" SELECT distinct * from agrotype_1 order by ID", cnn1);
                DataSet ds_type1 = new DataSet(); cnn1.Open(); adapter_type1.Fill(ds_type1, "agrotype_1"); comboBox1.ValueMember = "agrotype_name"; comboBox1.DisplayMember = "agrotype_name"; comboBox1.DataSource = ds_type1.Tables["agrotype_1"]; cnn1.Close();
            }

        }

        /// <summary>
        /// Same pattern as button1_Click, for the agrotype_2 list, frmAgrotype2 and comboBox2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            foreach (Form frm in this.MdiChildren) //遍历已经打开的窗体的集合。
            {
                if (frm is frmAgrotype2)
                {
                    frm.Activate();          //激活已打开的窗体
                    return;
                }
            }
            using frmAgrotype2 f = new frmAgrotype2();
            // Reloads comboBox2 from agrotype_2 only on a Cancel result, through a new connection
            // and DataSet.
            if (f.ShowDialog() == DialogResult.Cancel)
            {

                OleDbConnection cnn1 = new OleDbConnection(Public.str);
                OleDbDataAdapter adapter_type2 = new OleDbDataAdapter(" SELECT distinct * from agrotype_2 order by ID", cnn1);
                DataSet ds_type2 = new DataSet(); cnn1.Open(); adapter_type2.Fill(ds_type2, "agrotype_2"); comboBox2.ValueMember = "agrotype_name"; comboBox2.DisplayMember = "agrotype_name"; comboBox2.DataSource = ds_type2.Tables["agrotype_2"]; cnn1.Close();
            }
        }

        
    }
}
