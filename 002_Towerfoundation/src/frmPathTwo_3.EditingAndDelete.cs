/*
 * Edits and deletes the tower rows of the line held in Public.text8, moving data between
 * DataGridView1 and the OleDb database at Public.str. The save handler writes each grid row back
 * to tower_message_xx and renumbers towermessage_no_xx_1 from grid order. The two delete handlers
 * remove either the selected towers or the whole line from seven tables. Editing the
 * towermessage_gdt column hooks its combo box, so choosing "是" passes row values through Public
 * fields to a modal frmGdt and copies the results back into the row. The combo handler and both
 * delete handlers then call button5_Click_1 and frmPathTwo_3_Load, and the export handler rebuilds
 * a folder under Public.text31 for CreateExcel2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Tower_foundation;

public partial class frmPathTwo_3 : Form
{
	/// <summary>
	/// Runs one UPDATE per grid row, all on a single open connection. OleDb binds "?" placeholders
	/// by position, not by name, so the order of cellNames plus the four values added after it must
	/// match the SET list and then the WHERE list exactly.
	/// </summary>
	private void button5_Click_2(object sender, EventArgs e)
	{
		// These 54 names fill the first 54 SET placeholders in order. Slot 47 is
		// towermessage_tower, which gets the first "towermessage_name" entry, so both
		// towermessage_tower and towermessage_name receive the row's name cell.
		string[] cellNames = new string[]
		{
			"towermessage_jjm", "towermessage_gtbh", "towermessage_zxzgc", "towermessage_sfdb", "towermessage_fthd", "towermessage_ftyxyszl",
			"towermessage_ttzxzrdmbg", "towermessage_qsd", "towermessage_zdbg", "towermessage_sjlt", "towermessage_xylt", "towermessage_hp",
			"towermessage_dzqkhz", "towermessage_jcdh", "towermessage_jcxs", "towermessage_jchntc2", "towermessage_bhm", "towermessage_dc",
			"towermessage_jcgc", "towermessage_ybgj", "towermessage_zzkd", "towermessage_dbkd", "towermessage_qg", "towermessage_jcms",
			"towermessage_dlxh", "towermessage_dlzl", "towermessage_hbhnt", "towermessage_hbgj", "towermessage_zdjcbgk", "towermessage_dbfz",
			"towermessage_tszl", "towermessage_ttzl", "towermessage_tqz", "towermessage_tqg", "towermessage_mmtz", "towermessage_yjzdmj",
			"towermessage_djytl", "towermessage_ytzl", "towermessage_ptjcwf", "towermessage_dbjcwf", "towermessage_djztf", "towermessage_jcbh",
			"towermessage_tzbh", "towermessage_tzmc", "towermessage_gdt", "towermessage_gelolgical", "towermessage_name", "towermessage_foundation",
			"towermessage_no", "towermessage_name", "towermessage_name_1", "towermessage_gelolgical_1", "towermessage_hnt", "towermessage_gc"
		};
		OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
		oleDbConnection.Open();
		IEnumerable<int> enumerable = Enumerable.Range(0, DataGridView1.RowCount);
		foreach (int item in enumerable)
		{
			// Numbers rows by grid position and concatenates the number into the SQL as a numeric
			// literal. For example, row index 0 is stored as towermessage_no_xx_1 = 1 and row
			// index 4 as 5.
			int num = item + 1;
			OleDbCommand oleDbCommand = new OleDbCommand("update tower_message_xx set towermessage_jjm=?,towermessage_gtbh=?,towermessage_zxzgc=?,towermessage_sfdb=?,towermessage_fthd=?,towermessage_ftyxyszl=?,towermessage_ttzxzrdmbg=?,towermessage_qsd=?,towermessage_zdbg=?,towermessage_sjlt=?,towermessage_xylt=?,towermessage_hp=?,towermessage_dzqkhz=?,towermessage_jcdh=?,towermessage_jcxs=?,towermessage_jchntc2=?,towermessage_bhm=?,towermessage_dc=?,towermessage_jcgc=?,towermessage_ybgj=?,towermessage_zzkd=?,towermessage_dbkd=?,towermessage_qg=?,towermessage_jcms=?,towermessage_dlxh=?,towermessage_dlzl=?,towermessage_hbhnt=?,towermessage_hbgj=?,towermessage_zdjcbgk=?,towermessage_dbfz=?,towermessage_tszl=?,towermessage_ttzl=?,towermessage_tqz=?,towermessage_tqg=?,towermessage_mmtz=?,towermessage_yjzdmj=?,towermessage_djytl=?,towermessage_ytzl=?,towermessage_ptjcwf=?,towermessage_dbjcwf=?,towermessage_djztf=?,towermessage_jcbh=?,towermessage_tzbh=?,towermessage_tzmc=?,towermessage_gdt=?,towermessage_gelolgical=?,towermessage_tower=?,towermessage_foundation=?,towermessage_no=?,towermessage_name=?,towermessage_name_1=?,towermessage_gelolgical_1=?,towermessage_hnt=?,towermessage_gc=?,towermessage_no_xx=?,towermessage_no_xx_1=" + num + " where towermessage_line= ? and towermessage_no_xx=? and towermessage_no_mark=?", oleDbConnection);
			foreach (string cellName in cellNames)
			{
				// Each value is sent as a string. A null cell throws here, which ends the loop and
				// leaves the rows already updated in place.
				oleDbCommand.Parameters.AddWithValue("?", DataGridView1.Rows[item].Cells[cellName].Value.ToString());
			}
			// This fills the 55th SET slot, towermessage_no_xx, with the same cell used as a WHERE
			// key, so the key column is rewritten unchanged.
			oleDbCommand.Parameters.AddWithValue("?", DataGridView1.Rows[item].Cells["towermessage_no_xx"].Value);
			// These are the WHERE keys: the line from Public.text8 (null becomes ""), the tower's
			// no_xx and its no_mark.
			oleDbCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
			oleDbCommand.Parameters.AddWithValue("?", DataGridView1.Rows[item].Cells["towermessage_no_xx"].Value);
			oleDbCommand.Parameters.AddWithValue("?", DataGridView1.Rows[item].Cells["towermessage_no_mark"].Value.ToString());
			oleDbCommand.ExecuteNonQuery();
		}
		oleDbConnection.Close();
	}

	private void DataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
	}

	/// <summary>
	/// Acts only when editing a cell in the towermessage_gdt column. It stores the editing ComboBox
	/// in cbo and subscribes the selection handler, which is later removed by combox_Leave once
	/// cbo_SelectedIndexChanged has attached it.
	/// </summary>
	private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		if (DataGridView1.CurrentCell.OwningColumn.Name == "towermessage_gdt" && DataGridView1.CurrentCell.RowIndex != -1)
		{
			cbo = e.Control as ComboBox;
			cbo.SelectedIndexChanged += cbo_SelectedIndexChanged;
		}
	}

	/// <summary>
	/// Only the "是" choice does anything. It copies the current row's name, no_xx, no_xx_1 and gtbh
	/// into Public.text43, text44, text56 and text57. It also clears text49 and text50, which are
	/// read back after frmGdt closes.
	/// </summary>
	private void cbo_SelectedIndexChanged(object sender, EventArgs e)
	{
		ComboBox comboBox = sender as ComboBox;
		// Attaches combox_Leave on each selection change, so this handler is detached once focus
		// leaves the box.
		comboBox.Leave += combox_Leave;
		// Any exception, such as a null cell value, is discarded without a message.
		try
		{
			if (comboBox.SelectedItem != null && comboBox.Text == "是")
			{
				Public.text43 = DataGridView1.CurrentRow.Cells["towermessage_name"].Value.ToString();
				Public.text44 = DataGridView1.CurrentRow.Cells["towermessage_no_xx"].Value.ToString();
				Public.text49 = "";
				Public.text50 = "";
				Public.text56 = DataGridView1.CurrentRow.Cells["towermessage_no_xx_1"].Value.ToString();
				Public.text57 = DataGridView1.CurrentRow.Cells["towermessage_gtbh"].Value.ToString();
				// If a frmGdt is already among this form's MDI children, that form is activated
				// and the method returns without changing the row.
				foreach (Form item in base.MdiChildren)
				{
					if (item is frmGdt)
					{
						Form form = item;
						form.Activate();
						return;
					}
				}
				using frmGdt frmGdt = new frmGdt();
				// ShowDialog blocks until frmGdt closes. The row then takes text49 and text50 into
				// towermessage_hnt and towermessage_gc, which stay empty strings if nothing set
				// them, and gdt is forced to "是".
				frmGdt.ShowDialog();
				DataGridView1.CurrentRow.Cells["towermessage_hnt"].Value = Public.text49;
				DataGridView1.CurrentRow.Cells["towermessage_gc"].Value = Public.text50;
				DataGridView1.CurrentRow.Cells["towermessage_gdt"].Value = "是";
				button5_Click_1(sender, e);
				frmPathTwo_3_Load(sender, e);
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Removes the selection subscription made in DataGridView1_EditingControlShowing.
	/// </summary>
	public void combox_Leave(object sender, EventArgs e)
	{
		(sender as ComboBox).SelectedIndexChanged -= cbo_SelectedIndexChanged;
	}

	/// <summary>
	/// Sending F4 opens the combo editor's drop-down as soon as a combo column cell is entered, so
	/// one click shows the choices. Header cells (row index -1) are skipped.
	/// </summary>
	private void DataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
	{
		if (DataGridView1.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && e.RowIndex != -1)
		{
			SendKeys.Send("{F4}");
		}
	}

	/// <summary>
	/// After a Yes answer, deletes every record of each selected tower on line Public.text8 from
	/// seven tables, then reloads the grid.
	/// </summary>
	private void button2_Click(object sender, EventArgs e)
	{
		_ = DataGridView1.CurrentRow.Index;
		if (MessageBoxEx.Show("\n是否删除   \n\n\n    删除/取消(Y/N)", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
		{
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
				oleDbConnection.Open();
				// SelectedRows is read by index. The grid is not reloaded until after the loop, so
				// the indices stay valid. With no selection nothing is deleted, but the reloads
				// still run.
				IEnumerable<int> enumerable = Enumerable.Range(0, DataGridView1.SelectedRows.Count);
				foreach (int item in enumerable)
				{
					// OleDbDataAdapter.Fill executes its SelectCommand, so a DELETE placed there
					// runs and leaves the DataSet empty. The tower key column differs per table:
					// towermessage_no_xx, tower_xx, tower_no_xx and no_xx.
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" delete * from  tower_message_xx where towermessage_line=? and towermessage_no_xx=?", oleDbConnection);
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value);
					DataSet dataSet = new DataSet();
					oleDbDataAdapter.Fill(dataSet, "tower_message_xx");
					OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(" delete * from  line_tower_xx where transmission_no=? and tower_xx=?", oleDbConnection);
					oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value);
					DataSet dataSet2 = new DataSet();
					oleDbDataAdapter2.Fill(dataSet2, "line_tower_xx");
					OleDbDataAdapter oleDbDataAdapter3 = new OleDbDataAdapter(" delete * from  line_geological_xx where transmission_no=? and tower_no_xx=?", oleDbConnection);
					oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value);
					DataSet dataSet3 = new DataSet();
					oleDbDataAdapter3.Fill(dataSet3, "line_geological_xx");
					OleDbDataAdapter oleDbDataAdapter4 = new OleDbDataAdapter(" delete * from  line_foundation_xx where transmission_no=? and tower_no_xx=?", oleDbConnection);
					oleDbDataAdapter4.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					oleDbDataAdapter4.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value);
					DataSet dataSet4 = new DataSet();
					oleDbDataAdapter4.Fill(dataSet4, "line_foundation_xx");
					OleDbDataAdapter oleDbDataAdapter5 = new OleDbDataAdapter(" delete * from  geological_zjc_line_xx where transmission_no=? and tower_no_xx=?", oleDbConnection);
					oleDbDataAdapter5.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					oleDbDataAdapter5.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value);
					dataSet2 = new DataSet();
					oleDbDataAdapter5.Fill(dataSet2, "geological_zjc_line_xx");
					OleDbDataAdapter oleDbDataAdapter6 = new OleDbDataAdapter(" delete * from  geological_trcs_line_xx where transmission_no=? and tower_no_xx=?", oleDbConnection);
					oleDbDataAdapter6.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					oleDbDataAdapter6.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value);
					dataSet3 = new DataSet();
					oleDbDataAdapter6.Fill(dataSet3, "geological_trcs_line_xx");
					OleDbDataAdapter oleDbDataAdapter7 = new OleDbDataAdapter(" delete * from  yhfw where transmission_no=? and no_xx=?", oleDbConnection);
					oleDbDataAdapter7.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
					// yhfw receives the tower number as a string, while the other tables take the
					// raw cell value.
					oleDbDataAdapter7.SelectCommand.Parameters.AddWithValue("?", DataGridView1.SelectedRows[item].Cells["towermessage_no_xx"].Value.ToString());
					dataSet3 = new DataSet();
					oleDbDataAdapter7.Fill(dataSet3, "yhfw");
				}
				oleDbConnection.Close();
			}
			catch (Exception ex)
			{
				// The statements run without a transaction. An exception stops at that point,
				// keeps earlier deletions and shows its message, and the reload below still runs.
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			frmPathTwo_3_Load(sender, e);
			button5_Click_1(sender, e);
			frmPathTwo_3_Load(sender, e);
			// After the reloads, this starts editing the current cell with its text selected.
			DataGridView1.BeginEdit(selectAll: true);
		}
	}

	/// <summary>
	/// After a Yes answer, deletes all records of line Public.text8 from the same seven tables,
	/// matching on the line only, and then closes this form.
	/// </summary>
	private void button6_Click(object sender, EventArgs e)
	{
		if (MessageBoxEx.Show("\n是否删除   \n\n\n    删除/取消(Y/N)", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
		{
			try
			{
				OleDbConnection oleDbConnection = new OleDbConnection(Public.str);
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(" delete * from  tower_message_xx where towermessage_line=?", oleDbConnection);
				oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				DataSet dataSet = new DataSet();
				oleDbConnection.Open();
				oleDbDataAdapter.Fill(dataSet, "tower_message_xx");
				OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(" delete * from  line_tower_xx where transmission_no=?", oleDbConnection);
				oleDbDataAdapter2.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				DataSet dataSet2 = new DataSet();
				oleDbDataAdapter2.Fill(dataSet2, "line_tower_xx");
				OleDbDataAdapter oleDbDataAdapter3 = new OleDbDataAdapter(" delete * from  line_geological_xx where transmission_no=?", oleDbConnection);
				oleDbDataAdapter3.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				DataSet dataSet3 = new DataSet();
				oleDbDataAdapter3.Fill(dataSet3, "line_geological_xx");
				OleDbDataAdapter oleDbDataAdapter4 = new OleDbDataAdapter(" delete * from  line_foundation_xx where transmission_no=?", oleDbConnection);
				oleDbDataAdapter4.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				DataSet dataSet4 = new DataSet();
				oleDbDataAdapter4.Fill(dataSet4, "line_foundation_xx");
				OleDbDataAdapter oleDbDataAdapter5 = new OleDbDataAdapter(" delete * from  geological_zjc_line_xx where transmission_no=?", oleDbConnection);
				oleDbDataAdapter5.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				dataSet2 = new DataSet();
				oleDbDataAdapter5.Fill(dataSet2, "geological_zjc_line_xx");
				OleDbDataAdapter oleDbDataAdapter6 = new OleDbDataAdapter(" delete * from  geological_trcs_line_xx where transmission_no=?", oleDbConnection);
				oleDbDataAdapter6.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				dataSet3 = new DataSet();
				oleDbDataAdapter6.Fill(dataSet3, "geological_trcs_line_xx");
				// Removes the line's yhfw rows that have a no_xx value.
				OleDbDataAdapter oleDbDataAdapter7 = new OleDbDataAdapter(" delete * from  yhfw where transmission_no=? and no_xx is not null", oleDbConnection);
				oleDbDataAdapter7.SelectCommand.Parameters.AddWithValue("?", Public.text8 ?? "");
				dataSet3 = new DataSet();
				oleDbDataAdapter7.Fill(dataSet3, "yhfw");
				oleDbConnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// Runs even after a database error, so the form closes either way.
			button5_Click_1(sender, e);
			frmPathTwo_3_Load(sender, e);
			Close();
		}
	}

	/// <summary>
	/// Rebuilds the output folder Public.text31\Public.text8\详细设计\基础施工图表. DeleteDir clears any
	/// existing folder, the folder is recreated empty, and CreateExcel2 is called with Public.text8
	/// as all three arguments.
	/// </summary>
	private void button7_Click(object sender, EventArgs e)
	{
		if (Directory.Exists(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表"))
		{
			DeleteDir(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表");
		}
		if (!Directory.Exists(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表"))
		{
			Directory.CreateDirectory(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表");
		}
		CreateExcel2(Public.text8, Public.text8, Public.text8);
		// If the folder still exists after CreateExcel2, Explorer opens it with the path passed as
		// the argument; otherwise the folder is only created again and nothing is shown.
		if (Directory.Exists(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表"))
		{
			Process.Start("explorer.exe", Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表");
		}
		else
		{
			Directory.CreateDirectory(Public.text31 + "\\" + Public.text8 + "\\详细设计\\基础施工图表");
		}
	}
}
