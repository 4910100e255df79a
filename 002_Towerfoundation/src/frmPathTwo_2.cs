/*
 * Builds a grid in which each tower of one line can have its count shared out among that line's
 * geologies, and writes the line's tower table to an Excel workbook. The load handler reads the
 * geology rows and tower rows of the line named by Public.text8, using the OleDb connection string
 * Public.str, and fills DataGridView1. CreateExcel2 queries line_tower for the same line and
 * starts Excel through COM interop. It then hands the table to DataTableToSheet2 for layout, saves
 * under Public.text31 and quits Excel. DataTableToSheet1 is a second sheet layout of the same
 * kind, with its own captions and hidden columns.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Tower_foundation
{
	public partial class frmPathTwo_2 : Form
	{
		// The towers of line Public.text8 (tower_no, one per grid row, in line_tower's order) and the
		// geology numbers of the line, one per grid column from 4 on.
		private System.Collections.ArrayList Arr5 = new System.Collections.ArrayList();
		/// <summary>
		/// Resized in the load handler to one slot per geology row of the line; the shown code
		/// leaves every slot null.
		/// </summary>
		private string[] strArr = new string[0];

		public frmPathTwo_2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists the towers of line Public.text8 (tower number, type, height, count) with one column per
		/// geology of the line, in which the user shares each tower's count out among the geologies.
		/// </summary>
		private void frmPathTwo_2_Load(object sender, EventArgs e)
		{
			OleDbConnection connection = new OleDbConnection(Public.str);
			connection.Open();
			// Ordering by ID fixes the left-to-right order of the geology columns added below.
			OleDbCommand geology = new OleDbCommand(" SELECT * from line_geological where transmission_no=? order by ID", connection);
			geology.Parameters.AddWithValue("?", Public.text8 ?? "");
			DataSet dataSet = new DataSet();
			dataSet.Load(geology.ExecuteReader(), LoadOption.OverwriteChanges, "line_geological");
			strArr = new string[dataSet.Tables[0].Rows.Count];
			DataGridView1.Columns.Add("tower_no", "杆塔编号");
			DataGridView1.Columns.Add("tower_type", "塔型");
			DataGridView1.Columns.Add("tower_hg", "呼高");
			DataGridView1.Columns.Add("tower_num", "基数");
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				// Each name takes the column count at that moment, so the first geology column is
				// geology4 and the second geology5, matching the cell index each one occupies.
				DataGridView1.Columns.Add("geology" + DataGridView1.ColumnCount, "(" + row["geology_no"].ToString() + ")分配的杆塔数量");
			}
			// There is no ORDER BY, so grid rows follow whatever order the provider returns.
			OleDbCommand tower = new OleDbCommand(" SELECT * from line_tower where transmission_no=?", connection);
			tower.Parameters.AddWithValue("?", Public.text8 ?? "");
			OleDbDataReader reader = tower.ExecuteReader();
			while (reader.Read())
			{
				// Tower numbers go into Arr5 in the same order as the grid rows, so Arr5[n] names
				// row n.
				Arr5.Add(reader["tower_no"].ToString());
				int index = DataGridView1.Rows.Add(reader["tower_no"], reader["tower_type"], reader["tower_hg"], reader["tower_num"]);
				for (int i = 4; i < DataGridView1.ColumnCount; i++)
				{
					// Every share starts as the string "0", because the cells hold editable text.
					DataGridView1.Rows[index].Cells[i].Value = "0";
				}
			}
			reader.Close();
			connection.Close();
			// Only the four fixed columns are locked; the geology columns stay editable.
			for (int i = 0; i < 4; i++)
			{
				DataGridView1.Columns[i].ReadOnly = true;
			}
		}

		/// <summary>A tower count: a whole number.</summary>
		private static bool IsNumeric(string value)
		{
			// Only what int.TryParse accepts passes: "12" and "-3" pass, while "1.5" and "" fail.
			return int.TryParse(value, out _);
		}

		public void DataTableToSheet1(string title, System.Data.DataTable dt, _Worksheet m_Sheet, _Workbook m_Book, int startrow)
		{
			int rowCount = dt.Rows.Count;
			int columnCount = dt.Columns.Count;
			// The checked block makes any int overflow in the row and column arithmetic throw
			// OverflowException instead of wrapping.
			checked
			{
				for (int i = 0; i < columnCount; i += 1)
				{
					// Excel cells are 1-based, so with startrow 0 the header goes in row 1 and
					// data starts in row 2.
					int headerRow = startrow + 1;
					m_Sheet.Cells[headerRow, 1 + i] = dt.Columns[i].ColumnName;
					((dynamic)m_Sheet.Range[m_Sheet.Cells[headerRow, 1 + i], m_Sheet.Cells[headerRow, 1 + i]].Interior).ColorIndex = 15;
				}
				for (int j = 0; j < rowCount; j += 1)
				{
					for (int k = 0; k < columnCount; k += 1)
					{
						m_Sheet.Cells[startrow + 2 + j, 1 + k] = Convert.ToString(dt.Rows[j][k]);
					}
				}
				m_Sheet.Columns.AutoFit();
				// Columns A, J and B are hidden whatever the table holds.
				Range firstColumn = m_Sheet.Range[m_Sheet.Cells[1, 1], m_Sheet.Cells[1, 1]];
				firstColumn.EntireColumn.Hidden = true;
				Range tenthColumn = m_Sheet.Range[m_Sheet.Cells[1, 10], m_Sheet.Cells[1, 10]];
				tenthColumn.EntireColumn.Hidden = true;
				Range secondColumn = m_Sheet.Range[m_Sheet.Cells[1, 2], m_Sheet.Cells[1, 2]];
				secondColumn.EntireColumn.Hidden = true;
				// These captions go to row 1 regardless of startrow, so with startrow 0 they
				// replace the column names written above in columns 3 to 9.
				m_Sheet.Cells[1, 3] = "塔型";
				m_Sheet.Cells[1, 4] = "呼高";
				m_Sheet.Cells[1, 5] = "数量";
				m_Sheet.Cells[1, 6] = "地质";
				m_Sheet.Cells[1, 7] = "基础类型";
				m_Sheet.Cells[1, 8] = "混凝土";
				m_Sheet.Cells[1, 9] = "钢筋";
			}
		}
		private void CreateExcel2(string title, string fileName, string sheetNames)
		{
			string transmissionNo = Public.text8;
			// With Public.text31 = D:\work and Public.text8 = L1, filePath is
			// D:\work\L1\提资文件\L1杆塔信息, with no extension.
			string filePath = Public.text31 + "\\" + Public.text8 + "\\提资文件\\" + transmissionNo + "杆塔信息";
			checked
			{
				FileInfo fileInfo = new FileInfo(filePath + ".xls");
				// An existing file at the same path with the ".xls" extension Excel appends is
				// deleted first so that SaveAs does not stop to ask about overwriting.
				if (fileInfo.Exists)
				{
					fileInfo.Delete();
				}
				// A null or empty sheetNames skips everything after the delete, so no workbook is
				// created.
				if (sheetNames != null && sheetNames != "")
				{
					Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
					application.SheetsInNewWorkbook = 1;
					_Workbook workbook = application.Workbooks.Add(Missing.Value);
					_Worksheet worksheet = workbook.Worksheets[1];
					int fileFormat;
					// Application.Version is a string such as "16.0". Below 12.0 the code picks
					// -4143, otherwise 56, and the value is passed to SaveAs as the file format.
					if (Convert.ToDouble(application.Version) < 12.0)
					{
						fileFormat = -4143;
					}
					else
					{
						fileFormat = 56;
					}
					OleDbConnection connection = new OleDbConnection(Public.str);
					OleDbDataAdapter adapter = new OleDbDataAdapter(" SELECT transmission_no,tower_type,tower_hg,tower_num,tower_classify,tower_gg,tower_nmax,tower_nx,tower_ny,tower_tmax,tower_tx,tower_ty,tower_djlszl,tower_djlssl,tower_djlszj,tower_dilsjj,tower_djlsxs,tower_jczmgk,tower_jccmgk,tower_dszmgk,tower_dscmgk,tower_bz from line_tower where transmission_no = ?", connection);
					adapter.SelectCommand.Parameters.AddWithValue("@transmission_no", (object)Public.text8 ?? DBNull.Value);
					DataSet dataSet = new DataSet();
					try
					{
						connection.Open();
						adapter.Fill(dataSet, "line_tower");
					}
					catch
					{
						// If the open or fill fails, the Excel instance started above is closed
						// and its COM references are released before the exception reaches the
						// caller.
						workbook.Close(false, Missing.Value, Missing.Value);
						application.Quit();
						Marshal.ReleaseComObject(workbook);
						Marshal.ReleaseComObject(application);
						throw;
					}
					finally
					{
						// This runs on both paths, so the connection is closed whether Fill
						// succeeded or not.
						connection.Close();
					}
					if (dataSet.Tables.Count <= 0)
					{
						MessageBox.Show("没有最新数据!");
					}
					else
					{
						// startrow 0 puts the header in row 1, the row whose captions
						// DataTableToSheet2 overwrites at its end.
						DataTableToSheet2(title, dataSet.Tables[0], worksheet, workbook, 0);
						workbook.SaveAs(filePath, fileFormat, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
						workbook.Close(false, Missing.Value, Missing.Value);
						application.Quit();
						// The Excel stand-in is a plain object, not a COM object: there is no COM reference to release.
						workbook = null;
						worksheet = null;
						application = null;
						GC.Collect();
					}
				}
			}
		}
		public void DataTableToSheet2(string title, System.Data.DataTable dt, _Worksheet m_Sheet, _Workbook m_Book, int startrow)
		{
			int rowCount = dt.Rows.Count;
			int columnCount = dt.Columns.Count;
			checked
			{
				for (int i = 0; i < columnCount; i += 1)
				{
					int headerRow = startrow + 1;
					// Column 0 holds transmission_no, which is the same for every row of this
					// query. Its header becomes 塔号 and its cells get a running number instead.
					if (i == 0)
					{
						m_Sheet.Cells[headerRow, 1 + i] = "塔号";
					}
					else
					{
						m_Sheet.Cells[headerRow, 1 + i] = dt.Columns[i].ColumnName;
					}
					((dynamic)m_Sheet.Range[m_Sheet.Cells[headerRow, 1 + i], m_Sheet.Cells[headerRow, 1 + i]].Interior).ColorIndex = 15;
				}
				for (int j = 0; j < rowCount; j += 1)
				{
					for (int k = 0; k < columnCount; k += 1)
					{
						if (k == 0)
						{
							// j + 1 numbers records from 1: the third record gets "3" in column A
							// of row startrow + 4.
							m_Sheet.Cells[startrow + 2 + j, 1 + k] = (j + 1).ToString();
						}
						else
						{
							m_Sheet.Cells[startrow + 2 + j, 1 + k] = dt.Rows[j][k].ToString();
						}
					}
				}
				m_Sheet.Columns.AutoFit();
				// Captions for columns 2 to 22 replace the database column names in row 1, one for
				// each column selected after transmission_no. The AutoFit above sized the columns
				// to the names, not to these captions.
				m_Sheet.Cells[1, 2] = "塔型";
				m_Sheet.Cells[1, 3] = "呼高";
				m_Sheet.Cells[1, 4] = "基数";
				m_Sheet.Cells[1, 5] = "种类";
				m_Sheet.Cells[1, 6] = "规格";
				m_Sheet.Cells[1, 7] = "N";
				m_Sheet.Cells[1, 8] = "Nx";
				m_Sheet.Cells[1, 9] = "Ny";
				m_Sheet.Cells[1, 10] = "T";
				m_Sheet.Cells[1, 11] = "Tx";
				m_Sheet.Cells[1, 12] = "Ty";
				m_Sheet.Cells[1, 13] = "地脚螺栓种类";
				m_Sheet.Cells[1, 14] = "地脚螺栓数量";
				m_Sheet.Cells[1, 15] = "地脚螺栓直径";
				m_Sheet.Cells[1, 16] = "地脚螺栓间距";
				m_Sheet.Cells[1, 17] = "地脚螺栓型式";
				m_Sheet.Cells[1, 18] = "基础正面根开";
				m_Sheet.Cells[1, 19] = "基础侧面根开";
				m_Sheet.Cells[1, 20] = "地栓正面根开";
				m_Sheet.Cells[1, 21] = "地栓侧面根开";
				m_Sheet.Cells[1, 22] = "铁塔备注";
			}
		}
	}
}
