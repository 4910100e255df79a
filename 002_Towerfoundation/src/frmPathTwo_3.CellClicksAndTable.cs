/*
 * Handles clicks in DataGridView1 by column and exports the line's tower_message_xx rows to an
 * Excel workbook. Each editing column passes the clicked row's values to another form through
 * Public fields and shows it modally. The field that form leaves is written back into the row,
 * then a button5_Click handler and frmPathTwo_3_Load save and reload before the row is reselected.
 * If an editor form is already one of this form's MDI children, it is brought forward and the
 * click ends there. The 基础配置表 export empties the folder, writes the sheet and opens the folder.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace Tower_foundation
{
	public partial class frmPathTwo_3 : System.Windows.Forms.Form
	{

		private void DataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{

			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				if (DataGridView1.Columns[e.ColumnIndex].Name == "towermessage_no_xx_1")
				{
					// The cell must hold an integer. Its number is kept in text51 for the
					// renumbering below.
					Public.text51 = Convert.ToInt32(DataGridView1.CurrentRow.Cells["towermessage_no_xx_1"].Value.ToString());
					foreach (Form form in base.MdiChildren)
					{
						if (form is frmGtbh)
						{
							form.Activate();
							return;
						}
					}
					using (frmGtbh form = new frmGtbh()) form.ShowDialog();
					// After the dialog, every row numbered text51 takes text52, then the clicked
					// row takes text51. For a row numbered 3, if the dialog leaves text51 = 5 and
					// text52 = 3, row 5 becomes 3 and the clicked row becomes 5, so the two swap.
					for (int i = 0; i < DataGridView1.RowCount; i++)
					{
						if (Convert.ToInt32(DataGridView1.Rows[i].Cells["towermessage_no_xx_1"].Value.ToString()) == Public.text51)
						{
							DataGridView1.Rows[i].Cells["towermessage_no_xx_1"].Value = Public.text52;
						}
					}
					DataGridView1.CurrentRow.Cells["towermessage_no_xx_1"].Value = Public.text51;
					// The grid is sorted, saved and reloaded before the reselect. The reselect
					// uses position text51 - 1, which matches the renumbered row when rows run 1,
					// 2, 3 in order.
					DataGridView1.Sort(DataGridView1.Columns["towermessage_no_xx_1"], ListSortDirection.Ascending);
					button5_Click_2(sender, e);
					frmPathTwo_3_Load(sender, e);
					DataGridView1.Rows[Public.text51 - 1].Selected = true;
					DataGridView1.CurrentCell = DataGridView1[1, Public.text51 - 1];
					DataGridView1.BeginEdit(true);
				}
				if (DataGridView1.Columns[e.ColumnIndex].Name == "towermessage_foundation")
				{
					Public.text24 = DataGridView1.CurrentRow.Cells["towermessage_name_1"].Value.ToString();
					Public.text25 = DataGridView1.CurrentRow.Cells["towermessage_gelolgical_1"].Value.ToString();
					Public.text45 = Convert.ToInt32(DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
					Public.text46 = DataGridView1.CurrentRow.Cells["towermessage_no_mark"].Value.ToString();
					// These are cleared first, so a row whose dialog is not shown gets blank
					// towermessage_hnt and towermessage_gc cells rather than values left over from
					// an earlier row.
					Public.text47 = "";
					Public.text48 = "";
					Public.text61 = DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString();
					Public.text62 = DataGridView1.CurrentRow.Cells["towermessage_gelolgical"].Value.ToString();
					if (DataGridView1.CurrentRow.Cells["towermessage_name_1"].Value.ToString() != "" && DataGridView1.CurrentRow.Cells["towermessage_gelolgical_1"].Value.ToString() != "")
					{
						using (frmFoundationEdit_3 form = new frmFoundationEdit_3()) form.ShowDialog();
					}
					else
					{
						MessageBox.Show("请填写杆塔或地质信息");
					}
					DataGridView1.CurrentRow.Cells["towermessage_hnt"].Value = Public.text47;
					DataGridView1.CurrentRow.Cells["towermessage_gc"].Value = Public.text48;
					double num = 0.0;
					double num2 = 0.0;
					// Only rows with both cells filled are totalled. towermessage_hnt 2.5 and 1.5
					// with towermessage_gc 100 and 60 give TextBox4 = 4 and TextBox3 = 160, and a
					// row with either cell blank adds nothing.
					for (int j = 0; j < DataGridView1.RowCount; j++)
					{
						if (DataGridView1.Rows[j].Cells["towermessage_hnt"].Value.ToString() != "" && DataGridView1.Rows[j].Cells["towermessage_gc"].Value.ToString() != "")
						{
							num += Convert.ToDouble(DataGridView1.Rows[j].Cells["towermessage_hnt"].Value.ToString());
							num2 += Convert.ToDouble(DataGridView1.Rows[j].Cells["towermessage_gc"].Value.ToString());
						}
					}
					TextBox3.Text = Convert.ToString(num2);
					TextBox4.Text = Convert.ToString(num);
					button5_Click_1(sender, e);
					frmPathTwo_3_Load(sender, e);
					DataGridView1.Rows[e.RowIndex].Selected = true;
					DataGridView1.CurrentCell = DataGridView1[1, e.RowIndex];
					DataGridView1.BeginEdit(true);
				}
				if (DataGridView1.Columns[e.ColumnIndex].Name == "towermessage_name_1")
				{
					Public.text18 = DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString();
					Public.text33 = Public.text8;
					Public.text35 = DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString();
					Public.text45 = Convert.ToInt32(DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
					Public.text46 = DataGridView1.CurrentRow.Cells["towermessage_no_mark"].Value.ToString();
					// Counts the line_tower_xx rows for this line, number and mark, and only
					// whether the count is zero matters. A null line or mark is sent as an empty
					// string.
					OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
					oleDbConnection.Open();
					OleDbCommand oleDbCommand = new OleDbCommand("Select * from line_tower_xx where transmission_no=? and tower_xx=? and tower_mark=?", oleDbConnection);
					oleDbCommand.Parameters.AddWithValue("@transmission_no", Public.text33 ?? "");
					oleDbCommand.Parameters.AddWithValue("@tower_xx", Public.text45);
					oleDbCommand.Parameters.AddWithValue("@tower_mark", Public.text46 ?? "");
					OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
					int num = 0;
					while (oleDbDataReader.Read())
					{
						num++;
					}
					oleDbDataReader.Close();
					oleDbConnection.Close();
					// A match opens frmTowerEdit_2 and no match opens frmTowerAdd_2. The value
					// that form leaves in Public.text55 then replaces towermessage_name_1.
					if (num != 0)
					{
						foreach (Form form in base.MdiChildren)
						{
							if (form is frmTowerEdit_2)
							{
								form.Activate();
								return;
							}
						}
						using (frmTowerEdit_2 form = new frmTowerEdit_2()) form.ShowDialog();
					}
					if (num == 0)
					{
						foreach (Form form2 in base.MdiChildren)
						{
							if (form2 is frmTowerAdd_2)
							{
								form2.Activate();
								return;
							}
						}
						using (frmTowerAdd_2 form = new frmTowerAdd_2()) form.ShowDialog();
					}
					DataGridView1.CurrentRow.Cells["towermessage_name_1"].Value = Public.text55;
					button5_Click_1(sender, e);
					frmPathTwo_3_Load(sender, e);
					DataGridView1.Rows[e.RowIndex].Selected = true;
					DataGridView1.CurrentCell = DataGridView1[1, e.RowIndex];
					DataGridView1.BeginEdit(true);
				}
				if (DataGridView1.Columns[e.ColumnIndex].Name == "towermessage_gelolgical_1")
				{
					Public.text19 = DataGridView1.CurrentRow.Cells["towermessage_gelolgical"].Value.ToString();
					Public.text33 = Public.text8;
					Public.text45 = Convert.ToInt32(DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value);
					Public.text46 = DataGridView1.CurrentRow.Cells["towermessage_no_mark"].Value.ToString();
					Public.text60 = DataGridView1.CurrentRow.Cells["towermessage_gelolgical_1"].Value.ToString();
					// This is the same check as for the tower, done on line_geological_xx. Its
					// result picks the edit or add geology form, whose Public.text54 becomes
					// towermessage_gelolgical_1.
					OleDbConnection oleDbConnection2 = new OleDbConnection(Public.str);
					oleDbConnection2.Open();
					OleDbCommand oleDbCommand2 = new OleDbCommand("Select * from line_geological_xx where transmission_no=? and tower_no_xx=? and tower_no_mark=?", oleDbConnection2);
					oleDbCommand2.Parameters.AddWithValue("@transmission_no", Public.text33 ?? "");
					oleDbCommand2.Parameters.AddWithValue("@tower_no_xx", Public.text45);
					oleDbCommand2.Parameters.AddWithValue("@tower_no_mark", Public.text46 ?? "");
					OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader();
					int num2 = 0;
					while (oleDbDataReader2.Read())
					{
						num2++;
					}
					oleDbDataReader2.Close();
					oleDbConnection2.Close();
					if (num2 != 0)
					{
						foreach (Form form3 in base.MdiChildren)
						{
							if (form3 is frmGeologicalEdit_2)
							{
								form3.Activate();
								return;
							}
						}
						using (frmGeologicalEdit_2 form = new frmGeologicalEdit_2()) form.ShowDialog();
					}
					if (num2 == 0)
					{
						foreach (Form form4 in base.MdiChildren)
						{
							if (form4 is frmGeologicalAdd_2)
							{
								form4.Activate();
								return;
							}
						}
						using (frmGeologicalAdd_2 form = new frmGeologicalAdd_2()) form.ShowDialog();
					}
					DataGridView1.CurrentRow.Cells["towermessage_gelolgical_1"].Value = Public.text54;
					button5_Click_1(sender, e);
					frmPathTwo_3_Load(sender, e);
					DataGridView1.Rows[e.RowIndex].Selected = true;
					DataGridView1.CurrentCell = DataGridView1[1, e.RowIndex];
					DataGridView1.BeginEdit(true);
				}
				if (DataGridView1.Columns[e.ColumnIndex].Name == "towermessage_bjcktz")
				{
					openFileDialog_Sou.Title = "打开基础图形文件";
					openFileDialog_Sou.InitialDirectory = BL.CurrentWorkPath;
					openFileDialog_Sou.Multiselect = true;
					openFileDialog_Sou.FileName = BL.Mfile;
					openFileDialog_Sou.Filter = "dwg文件(*.dwg)|*.dwg|dxf文件(*.dxf)|*.dxf";
					openFileDialog_Sou.CheckFileExists = true;
					openFileDialog_Sou.CheckPathExists = true;
					openFileDialog_Sou.DefaultExt = "dwg文件(*.dwg)|*.dwg|dxf文件(*.dxf)|*.dxf";
					if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
					{
						// Any path containing "dxf" takes this branch, including a .dwg file in a
						// folder whose name contains dxf.
						if (openFileDialog_Sou.FileName.Contains("dxf"))
						{
							// With Multiselect on, FileName is the first chosen file. Only that
							// path and the program path are checked for spaces, and when both
							// pass, every file in FileNames goes to pb._CAD成图.
							if (openFileDialog_Sou.FileName.IndexOf(" ") >= 0)
							{
								MessageBox.Show("您选择的dxf文件完整路径里面包含空格字符，请去掉后重试！", "打开dxf文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							else if (BL.ProgramPath.IndexOf(" ") >= 0)
							{
								MessageBox.Show("基础程序安装路径里面包含空格字符，请修改程序安装路径！", "打开dxf文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
							else
							{
								pb._CAD成图(openFileDialog_Sou.FileNames);
							}
						}
						else
						{
							new Process();
							// Only the first chosen file is passed to Process.Start.
							Process.Start(openFileDialog_Sou.FileName);
						}
					}
				}
			}
		}

		/// <summary>
		/// Empties the folder: top-level files are deleted and each subfolder is removed with its
		/// contents, but the folder itself stays. A missing folder still returns true. Any
		/// exception returns false, possibly after part of the contents has already been deleted.
		/// </summary>
		public bool DeleteDir(string strPath)
		{
			try
			{
				strPath = strPath.Trim().ToString();
				if (Directory.Exists(strPath))
				{
					string[] directories = Directory.GetDirectories(strPath);
					foreach (string file in Directory.GetFiles(strPath))
					{
						File.Delete(file);
					}
					foreach (string path in directories)
					{
						Directory.Delete(path, true);
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The folder is Public.text31\Public.text8\详细设计\基础配置表. In frmPathOne_2 these fields
			// are set from the line's transmission_lj field and its transmission_no.
			bool flag = Directory.Exists(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
			if (flag)
			{
				this.DeleteDir(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
			}
			// DeleteDir keeps the folder, so this create step runs only when the folder did not
			// exist beforehand.
			bool flag2 = !Directory.Exists(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
			if (flag2)
			{
				Directory.CreateDirectory(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
			}
			this.CreateExcel1(Public.text8, Public.text8, Public.text8);
			bool flag3 = Directory.Exists(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
			if (flag3)
			{
				Process.Start("explorer.exe", Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
				return;
			}
			Directory.CreateDirectory(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表");
		}

		/// <summary>
		/// Writes the line's tower_message_xx rows, except those marked master, into a new
		/// one-sheet workbook. It is saved as &lt;line&gt;配置表.xls in the export folder.
		/// </summary>
		private void CreateExcel1(string title, string fileName, string sheetNames)
		{
			string text = Public.text8 + "配置表";
			string text2 = Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础配置表\\" + text + ".xls";
			FileInfo fileInfo = new FileInfo(text2);
			// _lopen is used only to test whether the file can be opened. An error for a file that
			// exists stops the export with a message, while a missing file lets the export go on.
			IntPtr intPtr = _lopen(text2, 66);
			bool flag = intPtr == this.HFILE_ERROR && fileInfo.Exists;
			if (flag)
			{
				MessageBox.Show("文件被占用！请关闭文件后再试");
			}
			else
			{
				CloseHandle(intPtr);
				bool flag2 = fileInfo.Exists;
				if (flag2)
				{
					fileInfo.Delete();
				}
				// When Public.text8 is empty, nothing is written and no message is shown.
				bool flag3 = sheetNames != null && sheetNames != "";
				if (flag3)
				{
					Application application = new Application();
					application.SheetsInNewWorkbook = 1;
					_Workbook workbook = application.Workbooks.Add(Missing.Value);
					Worksheet worksheet = (Worksheet)workbook.Worksheets[1];
					int xlFileFormat;
					// The save format code depends on whether the running Excel's Version is below
					// 12.0.
					if (Convert.ToDouble(application.Version) < 12.0)
					{
						xlFileFormat = -4143;
					}
					else
					{
						xlFileFormat = 56;
					}
					OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
					// Sorting by towermessage_no_xx_1 and then towermessage_no_mark keeps all rows
					// of one number together in the sheet.
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" SELECT * from tower_message_xx where towermessage_line = ? and towermessage_no_mark<>'master' order by towermessage_no_xx_1,towermessage_no_mark", oleDbConnection);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@towermessage_line", Public.text8 ?? "");
					DataSet dataSet = new DataSet();
					oleDbConnection.Open();
					oleDbDataAdapter.Fill(dataSet, "tower_message_xx");
					oleDbConnection.Close();
					this.DataTableToSheet1(title, dataSet.Tables[0], worksheet, workbook, 0);
					int num = 1;
					int num2 = dataSet.Tables[0].Rows.Count - 1;
					// i runs 1, 5, 9 and so on, up to the row count minus one. With 10 rows it
					// takes 1, 5 and 9, so MergeCell gets 5, 9 and 13 for both column A and column
					// C.
					for (int i = num; i <= num2; i += 4)
					{
						this.MergeCell(ref worksheet, 1, i + 4, "A");
						this.MergeCell(ref worksheet, 1, i + 4, "C");
					}
					// The message box is modal and comes before SaveAs, so the file is written
					// only after the message is dismissed.
					MessageBox.Show("生成成功，请到相应文件夹中查看");
					workbook.SaveAs(text2, xlFileFormat, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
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
}
