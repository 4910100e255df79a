/*
 * Loads rows from D_STEEL.txt under BL.ProgramPath into a five-column grid and writes them back to
 * that file. On load, the first token of the header line sets the shared row count BL.BOLT_N, and
 * that many following lines fill the grid. Saving rewrites the whole file from the grid and
 * updates BL.BOLT_N, so the next load reads the same number of lines. The checkbox state is kept
 * as a 1 or 0 flag in the header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Tower_foundation
{
	public partial class Frm_Gjcs : Form
	{
		public Frm_Gjcs()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();			
		}
		private void Frm_Gjcs_Load(object sender, EventArgs e)
		{
			DataGridViewCellStyle style = new DataGridViewCellStyle();
			style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_Gjcs.DefaultCellStyle = style;
			dataGridView_Gjcs.RowTemplate.DefaultCellStyle.Font = dataGridView_Gjcs.Font;// Mono takes a row's font from its own style alone
			dataGridView_Gjcs.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Gjcs.ForeColor, SelectionForeColor = System.Drawing.SystemColors.HighlightText, SelectionBackColor = System.Drawing.SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
			StreamReader sr = new StreamReader(BL.ProgramPath + "D_STEEL.txt", Encoding.UTF8);
			// Whitespace runs become commas before splitting, so a header "3  5  1" yields
			// {"3","5","1"}.
			string[] contents = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');//读取前置行--主筋箍筋分割参数
			BL.BOLT_N = Convert.ToInt32(contents[0].ToString());
			// Only a three-token header carries the flag; with fewer tokens the checkbox keeps its
			// designer default of unchecked.
			if (contents.Length == 3)
			{
				if (contents[2] == "1")
				{
					checkBox_chtu.Checked = true;
				}
				else
				{
					checkBox_chtu.Checked = false;
				}
			}
			dataGridView_Gjcs.Rows.Clear();
			// Adds BOLT_N empty rows, which the loop below fills one file line each.
			dataGridView_Gjcs.Rows.Add(BL.BOLT_N);
			dataGridView_Gjcs.RowHeadersVisible = false;

			for (int i = 0; i < BL.BOLT_N; i++)
			{
				//给数据框赋值
				contents = Regex.Replace(sr.ReadLine().Trim(), @"\s+", ",").Split(',');
				for (int j = 0; j < 5; j++)
				{
					try
					{
						// A line with fewer than five tokens throws at contents[j]; the catch
						// reports the 1-based data row and closes the form.
						dataGridView_Gjcs.Rows[i].Cells[j].Value = contents[j].ToString();
					}
					catch
					{
						MessageBox.Show("D_STEEL.txt第" + ((i + 1).ToString()) + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.Close();
						return;
					}
				}
			}
			sr.Close();
		}
		private void Gjcs_save_Click(object sender, EventArgs e)
		{
			StreamWriter sw = new StreamWriter(BL.ProgramPath + "D_STEEL.txt");
			string[,] data_mx = null;
			data_mx = BL.ToStringArray(dataGridView_Gjcs, false);
			string grow = null;
			string gcol = null;
			
			grow = data_mx.GetLength(0).ToString();//行数
			gcol = data_mx.GetLength(1).ToString();//列数
			int Gj_row = Convert.ToInt32(grow);
			int Gj_col = Convert.ToInt32(gcol);
			// The grid's row count becomes the new BOLT_N, so the header matches the number of
			// data lines written.
			BL.BOLT_N = Gj_row;
			string result_return = null;
			if (checkBox_chtu.Checked)
			{
				// The header layout of count, 5 and flag is the one Load parses.
				sw.WriteLine(BL.BOLT_N.ToString() + "  5  1");//写入文件首行
			}
			else
			{
				sw.WriteLine(BL.BOLT_N.ToString() + "  5  0");//写入文件首行
			}

			for (int k = 0; k < Gj_row; k++)
			{
				result_return = null;
				result_return = result_return + result_return + data_mx[k, 0] + "  " + data_mx[k, 1] + "  " + data_mx[k, 2] + "  "
					+ data_mx[k, 3] + "  " + data_mx[k, 4];
				// Fields are joined by two spaces, which Load's whitespace collapse splits back
				// into five tokens.
				sw.Write(result_return + "\r\n");
			}
			// This line follows the BOLT_N data lines, so Load never reads it.
			sw.Write("说明：主筋直径 箍筋直径 箍筋间距 箍筋弯钩 箍筋等级\r\n");
			sw.Close();
			this.Close();
		}

		private void Gjcs_cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dataGridView_Gjcs_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void Gjcs_delete_Click(object sender, EventArgs e)
		{
			// A row is removed only while the grid holds more than one row.
			if (dataGridView_Gjcs.Rows.Count > 1)
			{
				dataGridView_Gjcs.Rows.Remove(dataGridView_Gjcs.CurrentRow);
			}
		}
		
	}
}
