/*
 * Lets a user pick which foundation modules apply to one tower position, and seeds default design
 * rows for each pick in the OLE DB database named by Public.str. On load the form reads the tower
 * row and keeps its tower_tmax text in ta. It then fills the upper grid with candidate base_type
 * rows, filtered by ClassHasp flags and geology data, and fills the lower grid with the modules
 * already linked in line_foundation_xx. A join click or a double-click runs SModular: it checks
 * the geology fields the chosen module needs, inserts that module's default parameter row and its
 * yhfw, foundation_tjcc and foundation_jcgkcc rows when they are absent, then adds the link row
 * and reloads the lower grid. The delete button runs CModular, which removes only the link row.
 * Every query is keyed on the static fields Public.text11, text21, text22, text45 and text46, so
 * those must be set before the form opens, and SModular depends on ta having been filled by the
 * load handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using HaspCheck;

namespace Tower_foundation
{
	/// <summary>
	/// Dialog whose only instance state carried between handlers is ta. Everything else is re-read
	/// from the database or from the Public statics on each call, so a button press or a reopened
	/// dialog shows the rows as they are stored at that moment.
	/// </summary>
	public class FoundationSelectForm2 : Form
	{
		private string ta;

		/// <summary>
		/// Designer container released in Dispose. InitializeComponent here never assigns it, so it
		/// stays null and Dispose only reaches base.Dispose.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Upper grid of candidate modules, rebound to a fresh base_type DataTable by getmodular,
		/// getmodular1 or getmodular11. SModular reads the chosen module name from its CurrentRow
		/// through the modular column, which is bound to base_name. Unlike the other controls, it
		/// is public.
		/// </summary>
		public DataGridView dataGridView1;

		/// <summary>
		/// Lower grid of modules already linked to the current tower position. getfoundation
		/// rebinds it after load, after each add and after each delete, and CModular reads the
		/// module to remove from its foundation_no1 cell.
		/// </summary>
		private DataGridView dataGridView2;

		/// <summary>
		/// Closes the dialog; the FormClosing handler then sets DialogResult to OK.
		/// </summary>
		private Button button1;

		private Label label1;

		/// <summary>
		/// Heading above the lower grid. The load handler replaces the designer text with a caption
		/// built from Public.text20 and Public.text21.
		/// </summary>
		private Label label2;

		/// <summary>
		/// Bound to foundation_no from the getfoundation query. CModular looks the cell up by the
		/// name foundation_no1, so the column name and that string must change together.
		/// </summary>
		private DataGridViewTextBoxColumn foundation_no1;

		/// <summary>
		/// Button column whose Name, spelled detele, is compared as a string in
		/// dataGridView2_CellContentClick; the two spellings must stay identical or deletion stops
		/// responding.
		/// </summary>
		private DataGridViewButtonColumn detele;

		/// <summary>
		/// Runs getmodular, which lists every base_type row with no filtering. InitializeComponent
		/// sets Visible to false, so users cannot press it unless code makes it visible.
		/// </summary>
		private Button button2;

		/// <summary>
		/// Rebuilds the filtered candidate list through getmodular11 or getmodular1, whichever
		/// Public.jcxx selects.
		/// </summary>
		private Button button3;

		/// <summary>
		/// Bound to base_number, the field most of the candidate queries sort by.
		/// </summary>
		private DataGridViewTextBoxColumn code;

		/// <summary>
		/// Bound to base_name. SModular reads Cells["modular"] to get the module name that it
		/// stores and compares against each module string, so both the column name and its
		/// DataPropertyName are part of that contract.
		/// </summary>
		private DataGridViewTextBoxColumn modular;

		/// <summary>
		/// Bound to base_type and hidden by the designer; the candidate queries filter on this
		/// field, but the user never sees it.
		/// </summary>
		private DataGridViewTextBoxColumn type;

		/// <summary>
		/// Bound to base_functions, the descriptive text shown beside each candidate.
		/// </summary>
		private DataGridViewTextBoxColumn Column1;

		/// <summary>
		/// Button column named join. dataGridView1_CellContentClick compares the clicked column's
		/// Name with "join", so renaming it disables adding by click.
		/// </summary>
		private DataGridViewButtonColumn join;

		/// <summary>
		/// Builds the controls, then turns off the title-bar control box so the dialog shows no
		/// close, minimize or maximize buttons and button1 is the on-screen way to leave it.
		/// </summary>
		public FoundationSelectForm2()
		{
			InitializeComponent();
			base.ControlBox = false;
		}

		/// <summary>
		/// Runs when the form first loads. It reads the tower row for the current position, keeps
		/// tower_tmax in ta, checks that fourteen design fields are filled, then binds and styles
		/// both grids. The empty catch swallows every failure. When the tower query returns no row,
		/// count is 0 and Rows[count - 1] is Rows[-1], which throws, so ta stays null and both
		/// grids stay unbound with no message.
		/// </summary>
		private void frmFoundationSelect_Load(object sender, EventArgs e)
		{
			// The using block disposes this connection on exit. The grid-filling helpers called
			// below open connections of their own rather than using this one.
			using (OleDbConnection oleDbConnection = new OleDbConnection(Public.str))
			{
				oleDbConnection.Open();
				try
				{
					// tower_xx is compared without quotes while the text keys are quoted, so
					// Public.text45 must hold text that is valid as a number in SQL. The same
					// unquoted comparison on text45 recurs in every concatenated WHERE clause in
					// this form. When several rows match, only the last one returned is used
					// below.
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from line_tower_xx where tower_no='" + Public.text22 + "'and transmission_no='" + Public.text11 + "'and tower_xx=" + Public.text45 + "and tower_mark='" + Public.text46 + "'", oleDbConnection);
					DataSet dataSet = new DataSet();
					oleDbDataAdapter.Fill(dataSet, "line_tower_xx");
					int count = dataSet.Tables[0].Rows.Count;
					// ta is assigned before the completeness test, so it is set even when that
					// test fails.
					ta = dataSet.Tables[0].Rows[count - 1]["tower_tmax"].ToString();
					// All fourteen fields must be non-empty. DBNull.ToString() returns an empty
					// string, so NULL columns count as missing. SModular repeats this test but
					// returns silently, so this message is the only notice a user gets about
					// incomplete tower data.
					if (dataSet.Tables[0].Rows[count - 1]["tower_nmax"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_nx"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_ny"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_tmax"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_tx"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_ty"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_classify"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlszl"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlssl"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlszj"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_dilsjj"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlsxs"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_jczmgk"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_jccmgk"].ToString() == "")
					{
						MessageBox.Show("杆塔数据数据缺少，请核对后重新选取");
						Close();
					}
					// The load path uses getmodular11 without consulting Public.jcxx; button3
					// chooses between getmodular11 and getmodular1 by that flag.
					getmodular11();
					getfoundation();
					// Caption for the lower grid, built from Public.text20 and Public.text21
					// around fixed Chinese text.
					label2.Text = Public.text20 + "在" + Public.text21 + "下已选的基础模块列表";
					// These are grid-level default styles, so they persist when the buttons later
					// rebind the grids to new tables.
					dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
					dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11f, FontStyle.Bold);
					dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
					dataGridView2.ColumnHeadersDefaultCellStyle.Font = new Font("黑体", 11f, FontStyle.Bold);
					dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkGray;
					dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dataGridView2.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					// Calling Close here and again in finally does no harm, because Close on a
					// connection that is already closed does nothing.
					oleDbConnection.Close();
				}
				catch
				{
				}
				finally
				{
					oleDbConnection.Close();
				}
			}
		}

		/// <summary>
		/// Adjusts the extended window style used when the window handle is created. Starting from
		/// base.CreateParams keeps every other style bit as the base class set it. The value
		/// -262145 is the two's-complement form of ~262144, so the &amp;= clears only the 262144
		/// (0x40000) bit, and the |= sets the 128 (0x80) bit.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle &= -262145;
				createParams.ExStyle |= 128;
				return createParams;
			}
		}

		/// <summary>
		/// Unfiltered candidate list: binds every base_type row, ordered by base_number, to the
		/// upper grid and hides the column at index 1. Only button2 reaches it. Any error,
		/// including a failed Open, is shown in a message box, and the previous binding stays
		/// because DataSource is assigned only after a successful fill.
		/// </summary>
		private void getmodular()
		{
            try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from base_type order by base_number", oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				oleDbDataAdapter.Fill(dataSet, "base_type");
				oleDbConnection.Close();
				dataGridView1.DataSource = dataSet.Tables["base_type"];
				dataGridView1.Columns[1].Visible = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Builds the filtered candidate list from ClassHasp flags and geology_lx alone. If
		/// CheckHasp throws or Check_result is "0", the method returns quietly and the grid keeps
		/// what it showed before. For each flag that is false, the matching module name goes into
		/// one of twenty exclusion strings. A slot left empty still yields a base_name &lt;&gt; ''
		/// clause, which passes every non-empty name and drops rows whose base_name is empty or
		/// NULL.
		/// </summary>
		private void getmodular1()
		{
			ClassHasp classHasp = new ClassHasp();
			try
			{
				classHasp.CheckHasp();
			}
			catch
			{
				return;
			}
			if (classHasp.Check_result == "0")
			{
				return;
			}
			// Twenty exclusion slots, one per module string below. Every slot appears in each
			// query variant whether it was filled or not, so adding a module means adding a slot,
			// its flag test and its clause in all four query strings.
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string text6 = "";
			string text7 = "";
			string text8 = "";
			string text9 = "";
			string text10 = "";
			string text11 = "";
			string text12 = "";
			string text13 = "";
			string text14 = "";
			string text15 = "";
			string text16 = "";
			string text17 = "";
			string text18 = "";
			string text19 = "";
			string text20 = "";
			classHasp.GRCZ = false;
			classHasp.GRCX = false;
			if (!classHasp.GRGZ)
			{
				// Each flag test fills its slot only when the flag is false; a true flag leaves
				// the slot empty, so that module's name is not excluded.
				text = "台阶式基础";
			}
			if (!classHasp.GRGZ)
			{
				text2 = "板式直柱基础";
			}
			if (!classHasp.GRRX)
			{
				text3 = "板式斜柱基础";
			}
			if (!classHasp.GRCZ)
			{
				text4 = "板式直柱下沉式基础";
			}
			if (!classHasp.GRCX)
			{
				text5 = "板式斜柱下沉式基础";
			}
			if (!classHasp.TWQZ)
			{
				text6 = "全掏挖基础";
			}
			if (!classHasp.TWBZ)
			{
				text7 = "半掏挖直柱基础";
			}
			if (!classHasp.TWBX)
			{
				text8 = "半掏挖斜柱基础";
			}
			if (!classHasp.YSQG)
			{
				text9 = "岩石嵌固基础";
			}
			if (!classHasp.YSGZ)
			{
				text10 = "岩石嵌固高柱基础";
			}
			if (!classHasp.YSZM)
			{
				text11 = "岩石直锚基础";
			}
			if (!classHasp.YSTW)
			{
				text12 = "掏挖型岩石嵌固基础";
			}
			if (!classHasp.YSCT)
			{
				text13 = "承台式岩石直锚基础";
			}
			if (!classHasp.GZDZ)
			{
				text14 = "单桩基础";
			}
			if (!classHasp.GZDC)
			{
				text15 = "低承台桩基础";
			}
			if (!classHasp.GZGC)
			{
				text16 = "高承台桩基础";
			}
			if (!classHasp.GZBZ)
			{
				text17 = "板桩复合直柱基础";
			}
			if (!classHasp.GZLL)
			{
				text18 = "框架桩基础";
			}
			if (!classHasp.GRZZ)
			{
				text19 = "板式直柱斜坡底板基础";
			}
			if (!classHasp.GZRG)
			{
				text20 = "人工挖孔桩基础";
			}
			try
			{
				// Reads geology with Public.text21 as geology_no. getmodular11 uses Public.text62
				// for the same lookup, so the two methods can read different geology rows for the
				// same position.
				OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from line_geological_xx where geology_no='" + Public.text21 + "'and transmission_no='" + Public.text11 + "'and tower_no_xx=" + Public.text45 + "and tower_no_mark='" + Public.text46 + "'", oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				oleDbDataAdapter.Fill(dataSet, "line_geological_xx");
				int count = dataSet.Tables[0].Rows.Count;
				// Only geology_lx of the last matching row is used. With no matching row,
				// Rows[count - 1] throws and the catch shows the exception text.
				string text21 = dataSet.Tables[0].Rows[count - 1]["geology_lx"].ToString();
				OleDbConnection oleDbConnection2 = new OleDbConnection(Public.str);
				string text22 = "";
				// There are four query variants. Public.cyxx decides whether candidates must also
				// appear in youhua_foundation under scheme Public.morenfangan, and any geology_lx
				// other than 多类基础 restricts base_type to exactly that value. Example: with cyxx
				// false and geology_lx 岩石类基础, only rows typed 岩石类基础 whose names are not excluded
				// are listed; with geology_lx 多类基础, rows of every type are listed.
				if (!Public.cyxx)
				{
					if (text21 != "多类基础")
					{
						text22 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' and base_type= '" + text21 + "'order by base_number";
					}
					else
					{
						text22 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' order by base_number";
					}
				}
				else if (text21 != "多类基础")
				{
					// The subquery restricts candidates to foundation_no values stored for scheme
					// Public.morenfangan, on top of the name exclusions and the type match.
					text22 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' and base_name in (select foundation_no from youhua_foundation where fangan_no='" + Public.morenfangan + "') and base_type= '" + text21 + "'order by base_number";
				}
				else
				{
					text22 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' and base_name in (select foundation_no from youhua_foundation where fangan_no='" + Public.morenfangan + "') order by base_number";
				}
				OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(text22, oleDbConnection2);
				DataSet dataSet2 = new DataSet();
				oleDbConnection2.Open();
				oleDbDataAdapter2.Fill(dataSet2, "base_type");
				oleDbConnection2.Close();
				// The grid is rebound only after the fill succeeds, so after any error above the
				// previous list stays visible.
				dataGridView1.DataSource = dataSet2.Tables["base_type"];
				dataGridView1.Columns[1].Visible = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Applies the same flag-based name exclusions as getmodular1, but it reads geology through
		/// Public.text62. When geology_lx is 多类基础, four geology availability fields can also
		/// exclude whole base_type groups. The load handler always uses this variant, and button3
		/// uses it when Public.jcxx is true. If the ClassHasp check fails, it returns without
		/// touching the grid; any other error ends in a message box.
		/// </summary>
		private void getmodular11()
		{
			ClassHasp classHasp = new ClassHasp();
			try
			{
				classHasp.CheckHasp();
			}
			catch
			{
				return;
			}
			if (classHasp.Check_result == "0")
			{
				return;
			}
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string text6 = "";
			string text7 = "";
			string text8 = "";
			string text9 = "";
			string text10 = "";
			string text11 = "";
			string text12 = "";
			string text13 = "";
			string text14 = "";
			string text15 = "";
			string text16 = "";
			string text17 = "";
			string text18 = "";
			string text19 = "";
			string text20 = "";
			classHasp.GRCZ = false;
			classHasp.GRCX = false;
			if (!classHasp.GRGZ)
			{
				text = "台阶式基础";
			}
			if (!classHasp.GRGZ)
			{
				text2 = "板式直柱基础";
			}
			if (!classHasp.GRRX)
			{
				text3 = "板式斜柱基础";
			}
			if (!classHasp.GRCZ)
			{
				text4 = "板式直柱下沉式基础";
			}
			if (!classHasp.GRCX)
			{
				text5 = "板式斜柱下沉式基础";
			}
			if (!classHasp.TWQZ)
			{
				text6 = "全掏挖基础";
			}
			if (!classHasp.TWBZ)
			{
				text7 = "半掏挖直柱基础";
			}
			if (!classHasp.TWBX)
			{
				text8 = "半掏挖斜柱基础";
			}
			if (!classHasp.YSQG)
			{
				text9 = "岩石嵌固基础";
			}
			if (!classHasp.YSGZ)
			{
				text10 = "岩石嵌固高柱基础";
			}
			if (!classHasp.YSZM)
			{
				text11 = "岩石直锚基础";
			}
			if (!classHasp.YSTW)
			{
				text12 = "掏挖型岩石嵌固基础";
			}
			if (!classHasp.YSCT)
			{
				text13 = "承台式岩石直锚基础";
			}
			if (!classHasp.GZDZ)
			{
				text14 = "单桩基础";
			}
			if (!classHasp.GZDC)
			{
				text15 = "低承台桩基础";
			}
			if (!classHasp.GZGC)
			{
				text16 = "高承台桩基础";
			}
			if (!classHasp.GZBZ)
			{
				text17 = "板桩复合直柱基础";
			}
			if (!classHasp.GZLL)
			{
				text18 = "框架桩基础";
			}
			if (!classHasp.GRZZ)
			{
				text19 = "板式直柱斜坡底板基础";
			}
			if (!classHasp.GZRG)
			{
				text20 = "人工挖孔桩基础";
			}
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from line_geological_xx where geology_no='" + Public.text62 + "'and transmission_no='" + Public.text11 + "'and tower_no_xx=" + Public.text45 + "and tower_no_mark='" + Public.text46 + "'", oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				oleDbDataAdapter.Fill(dataSet, "line_geological_xx");
				int count = dataSet.Tables[0].Rows.Count;
				string text21 = dataSet.Tables[0].Rows[count - 1]["geology_lx"].ToString();
				// geology_hyxx, geology_twcs, geology_yscs and geology_zcs count as set only when
				// their text is exactly "1". Any other text, including empty or NULL, marks the
				// matching base_type for exclusion below.
				string text22 = dataSet.Tables[0].Rows[count - 1]["geology_hyxx"].ToString();
				string text23 = dataSet.Tables[0].Rows[count - 1]["geology_twcs"].ToString();
				string text24 = dataSet.Tables[0].Rows[count - 1]["geology_yscs"].ToString();
				string text25 = dataSet.Tables[0].Rows[count - 1]["geology_zcs"].ToString();
				dataSet.Tables[0].Rows[count - 1]["geology_dxs"].ToString();
				dataSet.Tables[0].Rows[count - 1]["geology_rwxwc"].ToString();
				string text26 = "";
				string text27 = "";
				string text28 = "";
				string text29 = "";
				// A geology_hyxx other than "1" excludes both 回填土基础 and 原状土基础, so 原状土基础 is dropped
				// even when geology_twcs is "1". Example: hyxx "1", twcs "0", yscs "1", zcs "0"
				// leave text26 and text28 empty and set text27 to 原状土基础 and text29 to 桩基础. The
				// query then drops those two types and, through the base_type <> '' clauses, any
				// row with an empty or NULL base_type.
				if (text22 != "1")
				{
					text26 = "回填土基础";
					text27 = "原状土基础";
				}
				if (text23 != "1")
				{
					text27 = "原状土基础";
				}
				if (text24 != "1")
				{
					text28 = "岩石类基础";
				}
				if (text25 != "1")
				{
					text29 = "桩基础";
				}
				OleDbConnection oleDbConnection2 = new OleDbConnection(Public.str);
				string text30 = "";
				// The availability fields enter only the 多类基础 branches. When geology_lx names a
				// single type, base_type must equal it and the four fields have no effect.
				if (!Public.cyxx)
				{
					if (text21 != "多类基础")
					{
						text30 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "'and base_type= '" + text21 + "'order by base_number";
					}
					else
					{
						text30 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "'and base_type <> '" + text26 + "' and base_type <> '" + text27 + "' and base_type <> '" + text28 + "' and base_type <> '" + text29 + "'  order by base_number";
						// When none of the four fields is "1", the query with type exclusions is
						// replaced by one that keeps only the name exclusions and has no ORDER BY,
						// so rows arrive in whatever order the database returns them.
						if (text22 != "1" && text23 != "1" && text24 != "1" && text25 != "1")
						{
							text30 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "'";
						}
					}
				}
				else if (text21 != "多类基础")
				{
					text30 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' and base_name in (select foundation_no from youhua_foundation where fangan_no='" + Public.morenfangan + "') and base_type= '" + text21 + "'order by base_number";
				}
				else
				{
					text30 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' and base_type <> '" + text26 + "' and base_type <> '" + text27 + "' and base_type <> '" + text28 + "' and base_type <> '" + text29 + "' and base_name in (select foundation_no from youhua_foundation where fangan_no='" + Public.morenfangan + "') order by base_number";
					// The same replacement for the youhua_foundation variant: with none of the
					// four fields set to "1", only the name exclusions and the scheme subquery
					// remain, again with no ORDER BY.
					if (text22 != "1" && text23 != "1" && text24 != "1" && text25 != "1")
					{
						text30 = " SELECT * from base_type where base_name <> '" + text + "' and base_name <> '" + text2 + "'and base_name <> '" + text3 + "' and base_name <> '" + text4 + "'and base_name <> '" + text5 + "' and base_name <> '" + text6 + "'and base_name <> '" + text7 + "' and base_name <> '" + text8 + "'and base_name <> '" + text9 + "' and base_name <> '" + text10 + "'and base_name <> '" + text11 + "' and base_name <> '" + text12 + "'and base_name <> '" + text13 + "' and base_name <> '" + text14 + "'and base_name <> '" + text15 + "' and base_name <> '" + text17 + "' and base_name <> '" + text16 + "'and base_name <> '" + text18 + "'and base_name <> '" + text19 + "'and base_name <> '" + text20 + "' and base_name in (select foundation_no from youhua_foundation where fangan_no='" + Public.morenfangan + "')";
					}
				}
				OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(text30, oleDbConnection2);
				DataSet dataSet2 = new DataSet();
				oleDbConnection2.Open();
				oleDbDataAdapter2.Fill(dataSet2, "base_type");
				oleDbConnection2.Close();
				// The candidate grid is replaced only when the final query succeeds; a failure in
				// either query leaves the earlier list showing.
				dataGridView1.DataSource = dataSet2.Tables["base_type"];
				dataGridView1.Columns[1].Visible = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Lists the distinct module names linked to the current position in line_foundation_xx,
		/// keyed on transmission, tower, geology, tower_no_xx and tower_no_mark, and binds them to
		/// the lower grid. DISTINCT collapses duplicate link rows into a single line. The load
		/// handler, SModular after an add and CModular after a delete all call it.
		/// </summary>
		private void getfoundation()
		{
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT distinct foundation_no from line_foundation_xx where transmission_no = '" + Public.text11 + "' and tower_no='" + Public.text22 + "' and geology_no='" + Public.text21 + "'and tower_no_xx=" + Public.text45 + "and tower_no_mark='" + Public.text46 + "'", oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				oleDbDataAdapter.Fill(dataSet, "line_foundation_xx");
				oleDbConnection.Close();
				dataGridView2.DataSource = dataSet.Tables["line_foundation_xx"];
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Adds the module selected in the upper grid to the current tower position. It reads
		/// geology and tower data, derives a record key and default values, and returns silently
		/// when the tower data is incomplete. It refuses a module that is already linked, checks
		/// the geology fields the module's group needs, seeds default rows that are not yet
		/// present, then inserts the line_foundation_xx link and refreshes the lower grid. Every
		/// exception inside the try ends in a message box, and inserts that ran before the failure
		/// stay in the database.
		/// </summary>
		public void SModular()
		{
			OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
			// Open sits before the try, so a failure to open propagates to the caller instead of
			// reaching the message box at the end of this method.
			oleDbConnection.Open();
			try
			{
				// Twenty-five geology fields. They stay empty when no geology row matches, and
				// then the module's group check below fails and shows its incomplete-data message.
				string text = "";
				string text2 = "";
				string text3 = "";
				string text4 = "";
				string text5 = "";
				string text6 = "";
				string text7 = "";
				string text8 = "";
				string text9 = "";
				string text10 = "";
				string text11 = "";
				string text12 = "";
				string text13 = "";
				string text14 = "";
				string text15 = "";
				string text16 = "";
				string text17 = "";
				string text18 = "";
				string text19 = "";
				string text20 = "";
				string text21 = "";
				string text22 = "";
				string text23 = "";
				string text24 = "";
				string text25 = "";
				OleDbCommand oleDbCommand = new OleDbCommand("Select * from line_geological_xx where geology_no= '" + Public.text21 + "'and transmission_no='" + Public.text11 + "'and tower_no_xx=" + Public.text45 + "and tower_no_mark='" + Public.text46 + "'", oleDbConnection);
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				// The fields form groups that the module blocks check: text through text14 for the
				// modules that show the 回填土 message, text through text8 plus text15 to text18 for
				// the 原状土 modules, text19 to text23 for the rock modules, and text24 and text25
				// for the pile modules.
				if (oleDbDataReader.Read())
				{
					oleDbDataReader["geology_no"].ToString();
					text = oleDbDataReader["geology_trcs"].ToString();
					text2 = oleDbDataReader["geology_trlx"].ToString();
					text3 = oleDbDataReader["geology_trzd"].ToString();
					text4 = oleDbDataReader["geology_trsbj"].ToString();
					text5 = oleDbDataReader["geology_trlb"].ToString();
					text6 = oleDbDataReader["geology_trkdxzxs"].ToString();
					text7 = oleDbDataReader["geology_trsdxzxs"].ToString();
					text8 = oleDbDataReader["geology_trczltzz"].ToString();
					text9 = oleDbDataReader["geology_trfzd"].ToString();
					text10 = oleDbDataReader["geology_trgsw"].ToString();
					text11 = oleDbDataReader["geology_trdsw"].ToString();
					text12 = oleDbDataReader["geology_trxwcsd"].ToString();
					text13 = oleDbDataReader["geology_trylkzj"].ToString();
					text14 = oleDbDataReader["geology_trxwcjbrxczl"].ToString();
					text15 = oleDbDataReader["geology_trnjl"].ToString();
					text16 = oleDbDataReader["geology_trnmzj"].ToString();
					text17 = oleDbDataReader["geology_trdjxs"].ToString();
					text18 = oleDbDataReader["geology_trkbtthdmxtcs"].ToString();
					text19 = oleDbDataReader["geology_ysdajxjqqd"].ToString();
					text20 = oleDbDataReader["geology_gjysjhxtsjnjqd"].ToString();
					text21 = oleDbDataReader["geology_ysysjhxtsjnjqd"].ToString();
					text22 = oleDbDataReader["geology_ysczl"].ToString();
					text23 = oleDbDataReader["geology_fhcd"].ToString();
					text24 = oleDbDataReader["geology_zjctrcs"].ToString();
					text25 = oleDbDataReader["geology_dmczdzdwy"].ToString();
					oleDbDataReader["geology_lx"].ToString();
				}
				// The geology reader is closed before the same connection runs the next command.
				oleDbDataReader.Close();
				// Finds towermessage_no for this position. With no match, text26 stays empty and
				// the key built below starts directly with Public.text46.
				OleDbCommand oleDbCommand2 = new OleDbCommand("Select * from tower_message_xx where towermessage_gelolgical= '" + Public.text21 + "'and towermessage_line='" + Public.text11 + "'and towermessage_no_xx=" + Public.text45 + "and towermessage_no_mark='" + Public.text46 + "'and towermessage_name='" + Public.text22 + "'", oleDbConnection);
				oleDbDataReader = oleDbCommand2.ExecuteReader();
				string text26 = "";
				if (oleDbDataReader.Read())
				{
					text26 = oleDbDataReader["towermessage_no"].ToString();
				}
				// This key is written as towermessage_no in every module parameter table,
				// foundation_tjcc and foundation_jcgkcc. It joins the tower message number,
				// text46, text45 and text21 with no separators. Example: 12, A, 3 and G1 give
				// 12A3G1.
				string text27 = text26 + Public.text46 + Public.text45 + Public.text21;
				string text28 = "";
				// foundation_cltjjcsl gets "1" when text46 is A, B, C or D, and "4" otherwise. The
				// comparison is exact and case-sensitive, so "a" gives "4".
				if (Public.text46 == "A" || Public.text46 == "B" || Public.text46 == "C" || Public.text46 == "D")
				{
					text28 = "1";
				}
				else
				{
					text28 = "4";
				}
				// Re-reads the same tower row as the load handler, using the last matching row, on
				// the connection opened at the top of this method.
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from line_tower_xx where tower_no='" + Public.text22 + "'and transmission_no='" + Public.text11 + "'and tower_xx=" + Public.text45 + "and tower_mark='" + Public.text46 + "'", oleDbConnection);
				DataSet dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet, "line_tower_xx");
				int count = dataSet.Tables[0].Rows.Count;
				// The initial 悬垂型 is never used: an empty tower_classify returns without a
				// message, and a filled one replaces it.
				string text29 = "悬垂型";
				if (dataSet.Tables[0].Rows[count - 1]["tower_classify"].ToString() != "")
				{
					text29 = dataSet.Tables[0].Rows[count - 1]["tower_classify"].ToString();
				}
				else
				{
					return;
				}
				// The same fourteen-field test as the load handler, but here an incomplete row
				// returns with no message and nothing is inserted.
				if (dataSet.Tables[0].Rows[count - 1]["tower_nmax"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_nx"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_ny"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_tmax"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_tx"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_ty"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_classify"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlszl"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlssl"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlszj"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_dilsjj"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_djlsxs"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_jczmgk"].ToString() == "" || dataSet.Tables[0].Rows[count - 1]["tower_jccmgk"].ToString() == "")
				{
					return;
				}
				string text30 = dataSet.Tables[0].Rows[count - 1]["tower_jczmgk"].ToString();
				string text31 = dataSet.Tables[0].Rows[count - 1]["tower_jccmgk"].ToString();
				string text32 = "4300";
				if (text30 == "" || text31 == "")
				{
					return;
				}
				if (Convert.ToDouble(text30) <= Convert.ToDouble(text31))
				{
					text32 = text30;
				}
				else
				{
					text32 = text31;
				}
				DataSet dataSet2 = new DataSet();
				// Nothing happens when the upper grid has no current row, as when the filtered
				// list is empty.
				if (dataGridView1.CurrentRow != null)
				{
					OleDbConnection oleDbConnection2 = new OleDbConnection(Public.str);
					// The base_name of the current row. It becomes foundation_no in the link and
					// yhfw rows and foundation_jclx or foundationg_jclx in the shared tables, and
					// it picks which module block below runs.
					string text33 = dataGridView1.CurrentRow.Cells["modular"].Value.ToString();
					// Counts link rows for this module at this position. DISTINCT applies to the
					// single count value, so the result is just that count. A non-zero count shows
					// the duplicate message instead of adding anything.
					string text34 = " SELECT distinct count(foundation_no) from line_foundation_xx where transmission_no='" + Public.text11 + "'and tower_no='" + Public.text22 + "' and geology_no='" + Public.text21 + "' and foundation_no = '" + text33 + "'and tower_no_xx=" + Public.text45 + "and tower_no_mark='" + Public.text46 + "'";
					oleDbConnection2.Open();
					new OleDbDataAdapter(text34, oleDbConnection2);
					if (int.Parse(new OleDbCommand(text34, oleDbConnection2).ExecuteScalar().ToString()) == 0)
					{
						// flag is false on every path and is concatenated without quotes, so the
						// SQL text carries the bare literal False for foundation_zlsjc.
						bool flag = false;
						string text35 = "";
						// Each module block follows one pattern. It checks its geology group and
						// returns with a message if a field is empty. If the module table has no
						// row for the key, it inserts the default parameter row and, in the same
						// branch, the yhfw range row. Then it adds foundation_tjcc and
						// foundation_jcgkcc rows for this key and module when absent. The blocks
						// are separate ifs on distinct names, so at most one runs, and a name that
						// matches none gets only the link row.
						if (text33 == "台阶式基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							// The parameter table is checked by key only, and the yhfw insert sits
							// inside the same branch. A row left by an earlier selection therefore
							// keeps its stored values when the module is linked again, because
							// CModular deletes only the link row.
							int num2 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_tjsjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num2 == 0)
							{
								string cmdText = "insert into foundation_tjsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','2','HRB400','14','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								// Fill executes the INSERT; the command returns no result set, so
								// the DataSet stays empty and is not read.
								new OleDbDataAdapter(cmdText, oleDbConnection).Fill(dataSet2, "foundation_tjsjc");
								// The yhfw range set follows ta: values below 1000 take the first
								// set, values strictly between 1000 and 2000 the second, and every
								// other value the third. Example: ta 1500 writes 400, 0, 300, 0,
								// 800, 1400, 3000, 5000, 2500 and 5000 into the ttjc_dkw min and
								// max columns in the listed order.
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','0','300','0','600','900','1900','3800','1800','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','0','300','0','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwtjmsmin,ttjc_dkwtjmsmax,ttjc_dkwzxctjgdmin,ttjc_dkwzxctjgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','0','300','0','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							// foundation_tjcc is keyed by both key and module name, unlike the
							// parameter table, so each module at a position gets its own row. This
							// module writes 400 to all four tjkd and tjgd columns.
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText2 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','400','400','400','400','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText2, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							// foundation_jcgkcc is also keyed by key and module. Its columns use
							// the foundationg_ prefix, unlike the foundation_ prefix in
							// foundation_tjcc, and the SQL must keep that spelling to match.
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText3 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','4300','4300','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText3, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Follows the block pattern with table foundation_bszzjc, the extra
						// tjzjgg, tjzjzj, dbzjgg and dbzjzj columns, and the ttjc_dkwxtjms and
						// ttjc_dkwdbgd range columns in yhfw.
						if (text33 == "板式直柱基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num3 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bszzjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num3 == 0)
							{
								string cmdText4 = "insert into foundation_bszzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','2','HRB400','20','HRB400','14','HRB400','14','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText4, oleDbConnection).Fill(dataSet2, "foundation_bszzjc");
								// Example: ta 800 takes the first set and writes 300, 400, 300,
								// 500, 700, 1000, 1800, 4000, 2000 and 4000 in the listed column
								// order.
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							// This module's foundation_tjcc defaults are 500 and 400 for the first
							// pair and 1000 and 400 for the second.
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText5 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','500','400','1000','400','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText5, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText6 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText6, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
                        // This module adds the dbsk, dbxk, dbpg and dbdg columns to its parameter
                        // row. It seeds no foundation_tjcc row; only foundation_jcgkcc is added
                        // besides its parameter and yhfw rows.
                        if (text33 == "板式直柱斜坡底板基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num4 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bszzxpdbjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num4 == 0)
							{
								string cmdText7 = "insert into foundation_bszzxpdbjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsk,foundation_dbxk,foundation_dbpg,foundation_dbdg,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','1600','3800','" + Public.lt + "','" + Public.blc + "','1700','5200','400','400','HRB400','20','HRB400','14','HRB400','14','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText7, oleDbConnection).Fill(dataSet2, "foundation_bszzxpdbjc");
								// The same three ta-based range sets as 板式直柱基础, written to the
								// same yhfw columns.
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText8 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText8, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Uses the 板式直柱基础 column set plus a block of jg, ms, tt and ljfs columns
						// with fixed defaults. Its foundation_jcgkcc row stores 7600 and 5700 for
						// the two gk values, and its foundation_tjcc row stores 400, 400, 650 and
						// 300.
						if (text33 == "板式斜柱基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num5 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bsxzjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num5 == 0)
							{
								string cmdText9 = "insert into foundation_bsxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','500','1800','" + Public.lt + "','" + Public.blc + "','2','HRB400','20','HRB400','14','HRB400','14','1','0','Q345','140','12','500','70','3251','20','10','1','6.8','20','0.1','0.066','12','70','对接','0','0','0','0','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText9, oleDbConnection).Fill(dataSet2, "foundation_bsxzjc");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText10 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','400','400','650','300','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText10, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText11 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','7600','5700','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText11, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Puts the five columns foundation_jcttwz to foundation_zzqxfxyspfx,
						// valued B, 15.582, 707, 垂直 and 相反, ahead of the 板式直柱基础 defaults. Its
						// yhfw, foundation_tjcc and foundation_jcgkcc values are the same as for
						// that module.
						if (text33 == "板式直柱下沉式基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num6 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bszzxcsjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num6 == 0)
							{
								string cmdText12 = "insert into foundation_bszzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','B','15.582','707','垂直','相反','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','2','HRB400','20','HRB400','14','HRB400','14','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText12, oleDbConnection).Fill(dataSet2, "foundation_bszzxcsjc");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText13 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','500','400','1000','400','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText13, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText14 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText14, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Combines the five leading columns of the straight 下沉式 module with the
						// 板式斜柱基础 column set. Among its foundation_tjcc and foundation_jcgkcc
						// values, only the second gk value, 5800, differs from 板式斜柱基础.
						if (text33 == "板式斜柱下沉式基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num7 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bsxzxcsjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num7 == 0)
							{
								string cmdText15 = "insert into foundation_bsxzxcsjc(towermessage_no,foundation_jcttwz,foundation_jcszspdjsqj,foundation_jcdbybzjl,foundation_spfxyxlfx,foundation_zzqxfxyspfx,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + text27 + "','B','15.582','707','垂直','相反','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','500','1800','" + Public.lt + "','" + Public.blc + "','2','HRB400','20','HRB400','14','HRB400','14','1','0','Q345','140','12','500','70','3251','20','10','1','6.8','20','0.1','0.066','12','70','对接','0','0','0','0','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText15, oleDbConnection).Fill(dataSet2, "foundation_bsxzxcsjc");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText16 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','400','400','650','300','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText16, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText17 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','7600','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText17, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// None of the ClassHasp exclusion slots holds this name, so it passes
						// those filters whenever base_type lists it. Its parameter row carries
						// foundation_ttzmpd 0.1 and foundation_ttcmpd 0.066 but none of the jg
						// columns.
						if (text33 == "板式斜柱地栓式基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num8 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bsxzdssjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num8 == 0)
							{
								string cmdText18 = "insert into foundation_bsxzdssjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_ttzmpd,foundation_ttcmpd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','0.1','0.066','优选','500','1800','" + Public.lt + "','" + Public.blc + "','2','HRB400','20','HRB400','14','HRB400','14','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText18, oleDbConnection).Fill(dataSet2, "foundation_bsxzdssjc");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','300','400','300','500','700','1000','1800','4000','2000','4000')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','400','500','300','500','800','1400','3000','5000','2500','5000')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ttjc_dkwxtjmsmin,ttjc_dkwxtjmsmax,ttjc_dkwdbgdmin,ttjc_dkwdbgdmax,ttjc_dkwzkmin,ttjc_dkwzkmax,ttjc_dkwdbkmin,ttjc_dkwdbkmax,ttjc_dkwmsmin,ttjc_dkwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','回填土基础','500','600','300','600','1200','2000','3000','6000','3000','5000')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText19 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,foundation_tjkd2,foundation_tjgd2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','400','400','650','300','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText19, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText20 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','7600','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText20, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Checks the text to text14 group and shows the 回填土 message on failure. It
						// writes no yhfw row, and its foundation_tjcc row fills only the first
						// width and height, 700 and 1900.
						if (text33 == "岩石地面重力式基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text9 == "" || text10 == "" || text11 == "" || text12 == "" || text13 == "" || text14 == "")
							{
								MessageBox.Show("回填土地质数据不全，请核对后重新选取");
								return;
							}
							int num9 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_ysdmzlsjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num9 == 0)
							{
								string cmdText21 = "insert into foundation_ysdmzlsjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_tjsl,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_yslb,foundation_ysfhcd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C20','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','1','HRB400','20','1','0','软质岩石','中等风化','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText21, oleDbConnection).Fill(dataSet2, "foundation_ysdmzlsjc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_tjcc where towermessage_no= '" + text27 + "'and foundation_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText22 = "insert into foundation_tjcc(towermessage_no,foundation_jclx,foundation_tjkd1,foundation_tjgd1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','700','1900','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText22, oleDbConnection).Fill(dataSet3, "foundation_tjcc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText23 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','5640','4640','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText23, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Checks the 原状土 group. Its yhfw row has two range sets only: ta below
						// 1000 takes the first, and 1000 or more takes the second.
						if (text33 == "全掏挖基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text15 == "" || text16 == "" || text17 == "" || text18 == "")
							{
								MessageBox.Show("原状土地质数据不全，请核对后重新选取");
								return;
							}
							int num10 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_qtwjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num10 == 0)
							{
								string cmdText24 = "insert into foundation_qtwjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C25','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','400','600','300','100','圆形','HRB335','20','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText24, oleDbConnection).Fill(dataSet2, "foundation_qtwjc");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','原状土基础','500','1200','800','1200','2000','4000','40','45')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','原状土基础','800','1500','1000','2000','3000','6000','40','45')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText25 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText25, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// The yhfw row does not depend on ta here; it gets the same fixed twyzgd,
						// twytgd, twzzkd, twjcsm and twjdzkj ranges every time.
						if (text33 == "半掏挖直柱基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text15 == "" || text16 == "" || text17 == "" || text18 == "")
							{
								MessageBox.Show("原状土地质数据不全，请核对后重新选取");
								return;
							}
							int num11 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_btwzzjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num11 == 0)
							{
								string cmdText26 = "insert into foundation_btwzzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C25','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','1300','600','400','600','300','100','圆形','HRB335','20','1','0','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText26, oleDbConnection).Fill(dataSet3, "foundation_btwzzjc");
								text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twyzgdmin,twyzgdmax,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','原状土基础','400','600','500','900','500','1000','2000','4000','40','45')";
								DataSet dataSet4 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet4, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM  foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText27 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText27, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// The same checks, yhfw ranges and foundation_jcgkcc values as 半掏挖直柱基础;
						// its parameter row adds the jg, ms, tt and ljfs column block.
						if (text33 == "半掏挖斜柱基础")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text15 == "" || text16 == "" || text17 == "" || text18 == "")
							{
								MessageBox.Show("原状土地质数据不全，请核对后重新选取");
								return;
							}
							int num12 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_btwxzjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num12 == 0)
							{
								string cmdText28 = "insert into foundation_btwxzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_dbsyzzj,foundation_dbsyzgd,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,foundation_jggz,foundation_jgzk,foundation_jgzh,foundation_jgsc,foundation_jgzx,foundation_jgmj,foundation_zj,foundation_sl,foundation_pl,foundation_msdj,foundation_mszj,foundation_ttzmpd,foundation_ttcmpd,foundation_ttzchd,foundation_ttzczx,foundation_ljfs,foundation_ttskkzmk,foundation_ttskkcmk,foundation_ttg,foundation_ttzmgk,foundation_ttcmgk,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C25','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','1300','600','400','600','300','100','圆形','HRB335','20','1','0','Q345','140','12','500','70','3251','20','10','1','6.8','20','0.1','0.066','12','70','对接','0','0','0','0','0','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText28, oleDbConnection).Fill(dataSet3, "foundation_btwxzjc");
								text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,twyzgdmin,twyzgdmax,twytgdmin,twytgdmax,twzzkdmin,twzzkdmax,twjcsmmin,twjcsmmax,twjdzkjmin,twjdzkjmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','原状土基础','400','600','500','900','500','1000','2000','4000','40','45')";
								DataSet dataSet4 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet4, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText29 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText29, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// The parenthesised suffix is part of the name and must match base_name
						// exactly. This module writes foundation_sstdzt as 中密, adds no yhfw row,
						// and uses 24 as foundationg_hcg1.
						if (text33 == "全掏挖基础(戈壁碎石土)")
						{
							if (text == "" || text2 == "" || text3 == "" || text4 == "" || text5 == "" || text6 == "" || text7 == "" || text8 == "" || text15 == "" || text16 == "" || text17 == "" || text18 == "")
							{
								MessageBox.Show("原状土地质数据不全，请核对后重新选取");
								return;
							}
							int num13 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_qtwjc_gbsst WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num13 == 0)
							{
								string cmdText30 = "insert into foundation_qtwjc_gbsst(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_sstdzt,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'中密','" + text28 + "','C20','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','400','600','300','100','圆形','HRB400','20','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText30, oleDbConnection).Fill(dataSet2, "foundation_qtwjc_gbsst");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText31 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','24','5800','5800','" + Public.text11 + "')";
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(cmdText31, oleDbConnection).Fill(dataSet3, "foundation_jcgkcc");
							}
						}
						// Checks the rock group, text19 to text23. Its yhfw row holds fixed ysjc
						// ranges that do not depend on ta.
						if (text33 == "岩石嵌固基础")
						{
							if (text19 == "" || text20 == "" || text21 == "" || text22 == "" || text23 == "")
							{
								MessageBox.Show("岩石类地质数据不全，请核对后重新选取");
								return;
							}
							int num14 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_ysqgjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num14 == 0)
							{
								string cmdText32 = "insert into foundation_ysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_ltxz,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C25','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','圆形','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText32, oleDbConnection).Fill(dataSet2, "foundation_ysqgjc");
								text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ysjcjdzjmin,ysjcjdzjmax,ysjcjdizjmin,ysjcjdizjmax,ysjcmsmin,ysjcmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','岩石类基础','800','1000','1800','3000','2000','3000')";
								DataSet dataSet5 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet5, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText33 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText33, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Same check and yhfw ranges as 岩石嵌固基础. Its parameter row uses fixed 2300
						// and 500 where 岩石嵌固基础 takes Public.lt and Public.blc.
						if (text33 == "岩石嵌固高柱基础")
						{
							if (text19 == "" || text20 == "" || text21 == "" || text22 == "" || text23 == "")
							{
								MessageBox.Show("岩石类地质数据不全，请核对后重新选取");
								return;
							}
							int num15 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_ysqggzjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num15 == 0)
							{
								string cmdText34 = "insert into foundation_ysqggzjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_jdzj,foundation_jdzj1,foundation_jcsm,foundation_jclt,foundation_blc,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C25','" + text32 + "','优选','600','1500','2300','500','" + Public.blc + "','圆形','HRB335','20','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText34, oleDbConnection).Fill(dataSet2, "foundation_ysqggzjc");
								text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,ysjcjdzjmin,ysjcjdzjmax,ysjcjdizjmin,ysjcjdizjmax,ysjcmsmin,ysjcmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','岩石类基础','800','1000','1800','3000','2000','3000')";
								DataSet dataSet6 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet6, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText35 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText35, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Checks the rock group and writes fixed qtw ranges to yhfw, with C30 as
						// foundation_lntqddj.
						if (text33 == "掏挖型岩石嵌固基础")
						{
							if (text19 == "" || text20 == "" || text21 == "" || text22 == "" || text23 == "")
							{
								MessageBox.Show("岩石类地质数据不全，请核对后重新选取");
								return;
							}
							int num16 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_twxysqgjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num16 == 0)
							{
								string cmdText36 = "insert into foundation_twxysqgjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzlt,foundation_blc,foundation_kdkd,foundation_kdgd,foundation_rdts,foundation_dbyzgd,foundation_ltxz,foundation_zzzjgg,foundation_zzzjzj,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C30','" + text32 + "','优选','600','1500','" + Public.lt + "','" + Public.blc + "','2','600','300','100','圆形','HRB400','20','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText36, oleDbConnection).Fill(dataSet2, "foundation_twxysqgjc");
								text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,qtwytgdmin,qtwytgdmax,qtwzkmin,qtwzkmax,qtwmsmin,qtwmsmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','岩石类基础','300','500','800','1600','2000','4000')";
								DataSet dataSet7 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet7, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText37 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','18','5800','5800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText37, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Writes no yhfw row. Its foundation_jcgkcc row uses 27 and 10800 for both
						// gk values.
						if (text33 == "岩石直锚基础")
						{
							if (text19 == "" || text20 == "" || text21 == "" || text22 == "" || text23 == "")
							{
								MessageBox.Show("岩石类地质数据不全，请核对后重新选取");
								return;
							}
							int num17 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_yszmjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num17 == 0)
							{
								string cmdText38 = "insert into foundation_yszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_xljczxgk,foundation_jslx,foundation_mkzj,foundation_mksd,foundation_ffhchd,foundation_ffhckd,foundation_ffhcsg,foundation_mjjkdjl,foundation_jcgksl,foundation_zjjd,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C30','" + text32 + "','优选','106','0','300','1200','50','50','1','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText38, oleDbConnection).Fill(dataSet2, "foundation_yszmjc");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText39 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','27','10800','10800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText39, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Writes fixed mksd and ctg ranges to yhfw; the range column names in this
						// statement start with the digits 305.
						if (text33 == "承台式岩石直锚基础")
						{
							if (text19 == "" || text20 == "" || text21 == "" || text22 == "" || text23 == "")
							{
								MessageBox.Show("岩石类地质数据不全，请核对后重新选取");
								return;
							}
							int num18 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_ctsyszmjc WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num18 == 0)
							{
								string cmdText40 = "insert into foundation_ctsyszmjc(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_lntqddj,foundation_ysfhcd,foundation_jslx,foundation_zzkd,foundation_zzgd,foundation_zzpy,foundation_ctkd,foundation_ctgd,foundation_mksl,foundation_mkzj,foundation_mksd,foundation_mkjj,foundation_zzbhc,foundation_ctbhc,foundation_zzlt,foundation_mjbhc,foundation_zzzjgg,foundation_zzzjzj,foundation_tjzjgg,foundation_tjzjzj,foundation_dbzjgg,foundation_dbzjzj,foundation_jcgksl,foundation_zjjd,foundation_xljczxgk,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','C30','中等风化','优选','800','800','0','1400','800','4','120','500','4000','45','100','" + Public.lt + "','70','HRB400','28','HRB400','20','HRB400','40','1','0','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText40, oleDbConnection).Fill(dataSet2, "foundation_ctsyszmjc");
								text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,mksdmin,mksdmax,305ctgmin,305ctgmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','岩石类基础','3000','6000','500','1500')";
								DataSet dataSet8 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet8, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText41 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,transmission_no) VALUES ('" + text27 + "','" + text33 + "','24','7100','7100','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText41, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Checks only text24 and text25. For pile modules, foundation_jcgkcc fills
						// a second hcg, zmgk and cmgk set (24, 8800, 8800) besides the first (21,
						// 8200, 8200).
						if (text33 == "单桩基础")
						{
							if (text24 == "" || text25 == "")
							{
								MessageBox.Show("灌注桩地质数据不全，请核对后重新选取");
								return;
							}
							int num19 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_dz WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num19 == 0)
							{
								string cmdText42 = "insert into foundation_dz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','1.35','C25','支立于土中','" + text32 + "','HRB400','20','0','HPB300','8','1.05','0','2','1','1','1','1','0','优选','1000','6000','60','" + Public.lt + "','2','1','1','1','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText42, oleDbConnection).Fill(dataSet2, "foundation_dz");
								// Example: ta 2500 takes the third set and writes 1000, 2000, 100,
								// 10000, 25000 and 500 to the zj and zms gzz columns.
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','400','1000','100','4000','15000','500')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','600','1500','100','8000','18000','500')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','1000','2000','100','10000','25000','500')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText43 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','8200','8200','24','8800','8800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText43, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Its yhfw row adds ctg ranges and zxj 3 to the pile columns. With ta
						// strictly between 1000 and 2000 it writes zj 500 to 800.
						if (text33 == "低承台桩基础")
						{
							if (text24 == "" || text25 == "")
							{
								MessageBox.Show("灌注桩地质数据不全，请核对后重新选取");
								return;
							}
							int num20 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_dctz WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num20 == 0)
							{
								string cmdText44 = "insert into foundation_dctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,foundation_jssbj,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','1.35','C25','支立于土中','" + text32 + "','HRB400','20','0','HPB300','6','HRB400','16','HRB400','12','HPB300','6','1.05','0','0','1','1','0','1','0','0.4','4','1200','600','800','45','2200','600','100','优选','400','6000','50','" + Public.lt + "','2','1','0','0','0','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText44, oleDbConnection).Fill(dataSet2, "foundation_dctz");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','400','1000','100','4000','15000','500','300','800','100','3')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','500','800','100','8000','18000','500','600','1000','100','3')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','600','1000','100','10000','25000','500','800','1500','100','3')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText45 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','8200','8200','24','8800','8800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText45, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Same checks and yhfw ranges as 低承台桩基础. In its parameter row,
						// foundation_hsgd is 1 and foundation_zdcssd is 2.
						if (text33 == "高承台桩基础")
						{
							if (text24 == "" || text25 == "")
							{
								MessageBox.Show("灌注桩地质数据不全，请核对后重新选取");
								return;
							}
							int num21 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_gctz WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num21 == 0)
							{
								string cmdText46 = "insert into foundation_gctz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','1.35','C25','支立于土中','" + text32 + "','HRB400','20','0','HPB300','6','HRB400','16','HRB400','12','HPB300','6','1.05','0','1','1','1','2','1','0','0.4','4','1200','600','800','45','2200','600','100','优选','400','6000','50','" + Public.lt + "','2','1','1','1','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText46, oleDbConnection).Fill(dataSet2, "foundation_gctz");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','400','1000','100','4000','15000','500','300','800','100','3')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','500','800','100','8000','18000','500','600','1000','100','3')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','600','1000','100','10000','25000','500','800','1500','100','3')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText47 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','8200','8200','24','8800','8800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText47, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Same yhfw ranges as 低承台桩基础. Its parameter row also fills
						// foundation_jssbj with 20.
						if (text33 == "板桩复合直柱基础")
						{
							if (text24 == "" || text25 == "")
							{
								MessageBox.Show("灌注桩地质数据不全，请核对后重新选取");
								return;
							}
							int num22 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_bzfhzz WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num22 == 0)
							{
								string cmdText48 = "insert into foundation_bzfhzz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_zzjgg1,foundation_zzjzj1,foundation_ctzjgg,foundation_ctzjzj,foundation_zgjgg1,foundation_zgjzj1,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_tyhntjcm,foundation_zs,foundation_zzxj,foundation_lzkd,foundation_lzgd,foundation_lzbhc,foundation_ctkd,foundation_ctgd,foundation_ctbhc,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_jssbj,foundation_sfydxs,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','1.35','C25','支立于土中','" + text32 + "','HRB400','20','0','HPB300','6','HRB400','16','HRB400','12','HPB300','6','1.05','0','0','1','1','0','1','0','0.4','4','1200','600','800','45','2200','600','100','优选','400','6000','50','" + Public.lt + "','2','1','0','20','1','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText48, oleDbConnection).Fill(dataSet2, "foundation_bzfhzz");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','400','1000','100','4000','15000','500','300','800','100','3')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','500','800','100','8000','18000','500','600','1000','100','3')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,ctgmin_gzz,ctgmax_gzz,ctgbc_gzz,zxj) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','600','1000','100','10000','25000','500','800','1500','100','3')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText49 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','8200','8200','24','8800','8800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText49, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// Its yhfw row carries kd ranges of 100 to 400 in addition to the zj and
						// zms ranges, and its parameter row stores 嵌固岩层内 as foundation_zclx.
						if (text33 == "人工挖孔桩基础")
						{
							if (text24 == "" || text25 == "")
							{
								MessageBox.Show("灌注桩地质数据不全，请核对后重新选取");
								return;
							}
							int num23 = int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_rgwkz WHERE towermessage_no = '" + text27 + "'", oleDbConnection2).ExecuteScalar().ToString());
							if (num23 == 0)
							{
								string cmdText50 = "insert into foundation_rgwkz(towermessage_no,foundation_tower,foundation_type,foundation_zlsjc,foundation_cltjjcsl,foundation_hsxs,foundation_lntqddj,foundation_zclx,foundation_xljczxgk,foundation_dspxz,foundation_zzjgg,foundation_zzjzj,foundation_zzjsl,foundation_zgjgg,foundation_zgjzj,foundation_slsvx,foundation_slsvz,foundation_hsgd,foundation_cszjdzs,foundation_cszjdzh,foundation_zdcssd,foundation_zjwzlwx,foundation_zjwzlwz,foundation_jslx,foundation_zj,foundation_zsm,foundation_zbhc,foundation_jclt,foundation_sfkd,foundation_zdbhcg,foundation_kdk,foundation_kdg,foundation_dbytg,foundation_dbyxgd,foundation_jcgksl,foundation_zjjd,foundation_sfyzjw,foundation_sfydxs,transmission_no) VALUES ('" + text27 + "','" + text29 + "','普通基础'," + flag + ",'" + text28 + "','1.35','C25','嵌固岩层内','" + text32 + "','0','HRB400','40','0','HPB300','8','1.05','0','2','1','1','1','1','0','优选','2800','13500','60','1700','1','70','400','1600','400','4','2','1','1','1','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText50, oleDbConnection).Fill(dataSet2, "foundation_rgwkz");
								if (Convert.ToDouble(ta) < 1000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,kdmin,kdmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','400','1000','100','4000','15000','500','100','400')";
								}
								else if (Convert.ToDouble(ta) > 1000.0 && Convert.ToDouble(ta) < 2000.0)
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,kdmin,kdmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','600','1500','100','8000','18000','500','100','400')";
								}
								else
								{
									text35 = "insert into yhfw(no_xx,no_mark,transmission_no,foundation_no,tower_no,geology_no,base_type,zjmin_gzz,zjmax_gzz,zjbc_gzz,zmsmin_gzz,zmsmax_gzz,zmsbc_gzz,kdmin,kdmax) VALUES ('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "','桩基础','1000','2000','100','10000','25000','500','100','400')";
								}
								DataSet dataSet3 = new DataSet();
								new OleDbDataAdapter(text35, oleDbConnection).Fill(dataSet3, "yhfw");
							}
							if (int.Parse(new OleDbCommand("SELECT count(*) FROM foundation_jcgkcc where towermessage_no= '" + text27 + "'and foundationg_jclx='" + text33 + "'", oleDbConnection2).ExecuteScalar().ToString()) == 0)
							{
								string cmdText51 = "insert into foundation_jcgkcc(towermessage_no,foundationg_jclx,foundationg_hcg1,foundationg_zmgk1,foundationg_cmgk1,foundationg_hcg2,foundationg_zmgk2,foundationg_cmgk2,transmission_no) VALUES ('" + text27 + "','" + text33 + "','21','8200','8200','24','8800','8800','" + Public.text11 + "')";
								dataSet2 = new DataSet();
								new OleDbDataAdapter(cmdText51, oleDbConnection).Fill(dataSet2, "foundation_jcgkcc");
							}
						}
						// This point is reached only when no group check returned. The link row is
						// what getfoundation lists and what the duplicate count looks for, so it
						// is written after the module's default rows.
						OleDbConnection oleDbConnection4 = new OleDbConnection(Public.str);
						string cmdText52 = " insert into line_foundation_xx(tower_no_xx,tower_no_mark,transmission_no,foundation_no,tower_no,geology_no) values('" + Public.text45 + "','" + Public.text46 + "','" + Public.text11 + "','" + text33 + "','" + Public.text22 + "','" + Public.text21 + "')";
						oleDbConnection4.Open();
						new OleDbDataAdapter(cmdText52, oleDbConnection4).Fill(dataSet2, "line_foundation_xx");
						oleDbConnection4.Close();
						// Reloads the lower grid so the new link appears at once.
						getfoundation();
					}
					else
					{
						// Shown when the module is already linked at this position; nothing is
						// inserted.
						MessageBox.Show("该功能已选择，不要重复！", "选择功能", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					oleDbConnection2.Close();
					oleDbConnection.Close();
				}
			}
            catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				oleDbConnection.Close();
			}
		}

		/// <summary>
		/// Removes the link between the module selected in the lower grid and the current position.
		/// Only line_foundation_xx rows are deleted. Parameter, yhfw, foundation_tjcc and
		/// foundation_jcgkcc rows stay, and SModular reuses them if the module is added again.
		/// Nothing happens when the lower grid has no current row.
		/// </summary>
		private void CModular()
		{
            try
			{
				if (dataGridView2.CurrentRow != null)
				{
					DataSet dataSet = new DataSet();
					dataGridView2.CurrentRow.Index.ToString();
					string text = dataGridView2.CurrentRow.Cells["foundation_no1"].Value.ToString();
					OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
					string text2 = "";
					// Public.db chooses DELETE * FROM or plain DELETE FROM; the two statements
					// differ only in the asterisk.
					text2 = ((!Public.db) ? " DELETE from line_foundation_xx where transmission_no=? and tower_no=? and geology_no=? and foundation_no = ? and tower_no_xx=? and tower_no_mark=?" : " DELETE * from line_foundation_xx where transmission_no=? and tower_no=? and geology_no=? and foundation_no = ? and tower_no_xx=? and tower_no_mark=?");
					// The DELETE runs as the adapter's SelectCommand through Fill, so no rows come
					// back into the DataSet.
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(text2, oleDbConnection);
					// OLE DB binds ? markers by position, so these AddWithValue calls must stay in
					// the order of the markers; the @ names are not matched against the SQL. The
					// "" prefix turns a null static into an empty string, while Public.text45 has
					// no prefix and is passed as it is.
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@transmission_no", "" + Public.text11);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@tower_no", "" + Public.text22);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@geology_no", "" + Public.text21);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@foundation_no", text);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@tower_no_xx", Public.text45);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@tower_no_mark", "" + Public.text46);
					// Every link row matching all six values is deleted, so duplicates of the same
					// module at this position go together.
					oleDbDataAdapter.Fill(dataSet, "line_foundation_xx");
					getfoundation();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Handler for the upper grid: only clicks in the column named join add a module. SModular
		/// works on CurrentRow rather than e.RowIndex, and any exception it throws is shown here.
		/// </summary>
		public void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (dataGridView1.Columns[e.ColumnIndex].Name == "join")
				{
					SModular();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Handler for the lower grid: only clicks in the column named detele remove a module, and
		/// CModular also works on CurrentRow.
		/// </summary>
		private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (dataGridView2.Columns[e.ColumnIndex].Name == "detele")
				{
					CModular();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Closing goes through frmFoundationSelect_FormClosing, which sets DialogResult to OK.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs on every close, whether from button1 or from the load handler's Close after a
		/// failed tower check, and sets DialogResult to OK, so a caller using ShowDialog gets OK on
		/// each of these paths. e.Cancel is set to false so the close goes ahead.
		/// </summary>
		private void frmFoundationSelect_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				DialogResult = DialogResult.OK;
				e.Cancel = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// A double-click on any cell of the upper grid adds the current row's module, not only a
		/// click on the join column.
		/// </summary>
		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			SModular();
		}

		/// <summary>
		/// Shows the unfiltered list; the button is hidden by the designer.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			getmodular();
		}

		/// <summary>
		/// Public.jcxx picks the query: true uses getmodular11, with the geology availability
		/// fields and Public.text62; false uses getmodular1, with only geology_lx from
		/// Public.text21.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (Public.jcxx)
			{
				getmodular11();
			}
			if (!Public.jcxx)
			{
				getmodular1();
			}
		}

		/// <summary>
		/// Releases components when it is set, then the form's own resources through base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates both grids with designer columns bound by DataPropertyName to base_number,
		/// base_name, base_type (hidden), base_functions and foundation_no, plus the join and
		/// detele button columns whose Name strings the click handlers compare. It hides button2
		/// and wires the grid, button, Load and FormClosing events. Both grids are read-only with
		/// user add and delete turned off, so every change goes through SModular and CModular.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.modular = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.join = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.foundation_no1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.detele = new System.Windows.Forms.DataGridViewButtonColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			base.SuspendLayout();
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.code,
				this.modular,
				this.type,
				this.Column1,
				this.join
			});
			this.dataGridView1.GridColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridView1.Location = new System.Drawing.Point(14, 42);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(572, 224);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.code.DataPropertyName = "base_number";
			this.code.HeaderText = "产品编号";
			this.code.Name = "code";
			this.code.ReadOnly = true;
			this.code.Width = 69;
			this.modular.DataPropertyName = "base_name";
			this.modular.HeaderText = "功能模块";
			this.modular.Name = "modular";
			this.modular.ReadOnly = true;
			this.modular.Width = 69;
			this.type.DataPropertyName = "base_type";
			this.type.HeaderText = "产品类型";
			this.type.Name = "type";
			this.type.ReadOnly = true;
			this.type.Visible = false;
			this.type.Width = 88;
			this.Column1.DataPropertyName = "base_functions";
			this.Column1.HeaderText = "基础功能说明";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 81;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.join.DefaultCellStyle = dataGridViewCellStyle2;
			this.join.HeaderText = "添加";
			this.join.Name = "join";
			this.join.ReadOnly = true;
			this.join.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.join.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.join.Text = "添加";
			this.join.UseColumnTextForButtonValue = true;
			this.join.Width = 56;
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.foundation_no1,
				this.detele
			});
			this.dataGridView2.Location = new System.Drawing.Point(14, 304);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowTemplate.Height = 23;
			this.dataGridView2.Size = new System.Drawing.Size(426, 178);
			this.dataGridView2.TabIndex = 4;
			this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
			this.foundation_no1.DataPropertyName = "foundation_no";
			this.foundation_no1.HeaderText = "功能模块";
			this.foundation_no1.Name = "foundation_no1";
			this.foundation_no1.ReadOnly = true;
			this.foundation_no1.Width = 250;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.detele.DefaultCellStyle = dataGridViewCellStyle4;
			this.detele.HeaderText = "删除";
			this.detele.Name = "detele";
			this.detele.ReadOnly = true;
			this.detele.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.detele.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.detele.Text = "删除";
			this.detele.UseColumnTextForButtonValue = true;
			this.button1.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.button1.Location = new System.Drawing.Point(477, 411);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(123, 25);
			this.button1.TabIndex = 6;
			this.button1.Text = "确定并退出";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 14);
			this.label1.TabIndex = 7;
			this.label1.Text = "库中的基础列表:";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 275);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 14);
			this.label2.TabIndex = 8;
			this.label2.Text = ":";
			this.button2.Location = new System.Drawing.Point(277, 9);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(114, 23);
			this.button2.TabIndex = 9;
			this.button2.Text = "基础全部显示";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.button3.Location = new System.Drawing.Point(412, 9);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(114, 23);
			this.button3.TabIndex = 10;
			this.button3.Text = "取消全部显示";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
			base.ClientSize = new System.Drawing.Size(612, 494);
			base.Controls.Add(this.button3);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.dataGridView2);
			base.Controls.Add(this.dataGridView1);
			this.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "frmFoundationSelect_1";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "基础选择";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFoundationSelect_FormClosing);
			base.Load += new System.EventHandler(this.frmFoundationSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
