/*
 * Fills the layer grid dataGridView2 with default rows, switches groups of input controls on and
 * off as check boxes change, and passes a value out when the form closes. The layer-count handler
 * rebuilds the grid from scratch on every selection. checkBox6 gates comboBox5, the grid,
 * checkBox7 and related controls. checkBox7 gates eight further text boxes. Dispose releases the
 * designer's component container before handing off to the base form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;

namespace Tower_foundation
{
	public partial class frmGeologicalAdd_2 : Form
	{
		/// <summary>
		/// Each branch is a separate if that compares comboBox5.Text with a string from "0" to
		/// "10", so at most one branch matches. Any other text, such as blank or "11", leaves the
		/// grid exactly as it was.
		/// </summary>
		private void comboBox5_SelectedIndexChanged_2(object sender, EventArgs e)
		{
			// "0" only clears the grid and adds no placeholder rows.
			if (comboBox5.Text == "0")
			{
				dataGridView2.Rows.Clear();
			}
			if (comboBox5.Text == "1")
			{
				// Clearing first stops rows from piling up across repeated selections. Ten rows
				// are always added whatever the count, so indices 0 to 9 exist for the Visible
				// assignments below.
				dataGridView2.Rows.Clear();
				for (int i = 0; i < 10; i++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				// Seeds the first count rows with the same eight defaults in columns 0 to 7. The
				// values are stored as strings, not numbers, and column 7 gets the same soil-type
				// text each time.
				for (int j = 0; j < 1; j++)
				{
					dataGridView2.Rows[j].Cells[0].Value = "7000";
					dataGridView2.Rows[j].Cells[1].Value = "60";
					dataGridView2.Rows[j].Cells[2].Value = "0";
					dataGridView2.Rows[j].Cells[3].Value = "16";
					dataGridView2.Rows[j].Cells[4].Value = "5";
					dataGridView2.Rows[j].Cells[5].Value = "0.7";
					dataGridView2.Rows[j].Cells[6].Value = "400";
					dataGridView2.Rows[j].Cells[7].Value = "粘性土";
				}
				// Rows past the count are hidden rather than removed, so Rows.Count stays at ten.
				// The hidden rows keep empty cells.
				dataGridView2.Rows[1].Visible = false;
				dataGridView2.Rows[2].Visible = false;
				dataGridView2.Rows[3].Visible = false;
				dataGridView2.Rows[4].Visible = false;
				dataGridView2.Rows[5].Visible = false;
				dataGridView2.Rows[6].Visible = false;
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// The same pattern with a count of two: rows 0 and 1 are filled and rows 2 to 9 are
			// hidden.
			if (comboBox5.Text == "2")
			{
				dataGridView2.Rows.Clear();
				for (int k = 0; k < 10; k++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int l = 0; l < 2; l++)
				{
					dataGridView2.Rows[l].Cells[0].Value = "7000";
					dataGridView2.Rows[l].Cells[1].Value = "60";
					dataGridView2.Rows[l].Cells[2].Value = "0";
					dataGridView2.Rows[l].Cells[3].Value = "16";
					dataGridView2.Rows[l].Cells[4].Value = "5";
					dataGridView2.Rows[l].Cells[5].Value = "0.7";
					dataGridView2.Rows[l].Cells[6].Value = "400";
					dataGridView2.Rows[l].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[2].Visible = false;
				dataGridView2.Rows[3].Visible = false;
				dataGridView2.Rows[4].Visible = false;
				dataGridView2.Rows[5].Visible = false;
				dataGridView2.Rows[6].Visible = false;
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Worked case for "3": the loop fills rows 0, 1 and 2, and the seven rows 3 to 9 are
			// hidden.
			if (comboBox5.Text == "3")
			{
				dataGridView2.Rows.Clear();
				for (int m = 0; m < 10; m++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int n = 0; n < 3; n++)
				{
					dataGridView2.Rows[n].Cells[0].Value = "7000";
					dataGridView2.Rows[n].Cells[1].Value = "60";
					dataGridView2.Rows[n].Cells[2].Value = "0";
					dataGridView2.Rows[n].Cells[3].Value = "16";
					dataGridView2.Rows[n].Cells[4].Value = "5";
					dataGridView2.Rows[n].Cells[5].Value = "0.7";
					dataGridView2.Rows[n].Cells[6].Value = "400";
					dataGridView2.Rows[n].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[3].Visible = false;
				dataGridView2.Rows[4].Visible = false;
				dataGridView2.Rows[5].Visible = false;
				dataGridView2.Rows[6].Visible = false;
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Count four: rows 0 to 3 are filled and the six rows 4 to 9 are hidden.
			if (comboBox5.Text == "4")
			{
				dataGridView2.Rows.Clear();
				for (int num = 0; num < 10; num++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num2 = 0; num2 < 4; num2++)
				{
					dataGridView2.Rows[num2].Cells[0].Value = "7000";
					dataGridView2.Rows[num2].Cells[1].Value = "60";
					dataGridView2.Rows[num2].Cells[2].Value = "0";
					dataGridView2.Rows[num2].Cells[3].Value = "16";
					dataGridView2.Rows[num2].Cells[4].Value = "5";
					dataGridView2.Rows[num2].Cells[5].Value = "0.7";
					dataGridView2.Rows[num2].Cells[6].Value = "400";
					dataGridView2.Rows[num2].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[4].Visible = false;
				dataGridView2.Rows[5].Visible = false;
				dataGridView2.Rows[6].Visible = false;
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Count five splits the grid evenly: rows 0 to 4 are filled and rows 5 to 9 are
			// hidden.
			if (comboBox5.Text == "5")
			{
				dataGridView2.Rows.Clear();
				for (int num3 = 0; num3 < 10; num3++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num4 = 0; num4 < 5; num4++)
				{
					dataGridView2.Rows[num4].Cells[0].Value = "7000";
					dataGridView2.Rows[num4].Cells[1].Value = "60";
					dataGridView2.Rows[num4].Cells[2].Value = "0";
					dataGridView2.Rows[num4].Cells[3].Value = "16";
					dataGridView2.Rows[num4].Cells[4].Value = "5";
					dataGridView2.Rows[num4].Cells[5].Value = "0.7";
					dataGridView2.Rows[num4].Cells[6].Value = "400";
					dataGridView2.Rows[num4].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[5].Visible = false;
				dataGridView2.Rows[6].Visible = false;
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Count six: rows 0 to 5 are filled and rows 6 to 9 are hidden.
			if (comboBox5.Text == "6")
			{
				dataGridView2.Rows.Clear();
				for (int num5 = 0; num5 < 10; num5++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num6 = 0; num6 < 6; num6++)
				{
					dataGridView2.Rows[num6].Cells[0].Value = "7000";
					dataGridView2.Rows[num6].Cells[1].Value = "60";
					dataGridView2.Rows[num6].Cells[2].Value = "0";
					dataGridView2.Rows[num6].Cells[3].Value = "16";
					dataGridView2.Rows[num6].Cells[4].Value = "5";
					dataGridView2.Rows[num6].Cells[5].Value = "0.7";
					dataGridView2.Rows[num6].Cells[6].Value = "400";
					dataGridView2.Rows[num6].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[6].Visible = false;
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Count seven: rows 0 to 6 are filled and rows 7 to 9 are hidden.
			if (comboBox5.Text == "7")
			{
				dataGridView2.Rows.Clear();
				for (int num7 = 0; num7 < 10; num7++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num8 = 0; num8 < 7; num8++)
				{
					dataGridView2.Rows[num8].Cells[0].Value = "7000";
					dataGridView2.Rows[num8].Cells[1].Value = "60";
					dataGridView2.Rows[num8].Cells[2].Value = "0";
					dataGridView2.Rows[num8].Cells[3].Value = "16";
					dataGridView2.Rows[num8].Cells[4].Value = "5";
					dataGridView2.Rows[num8].Cells[5].Value = "0.7";
					dataGridView2.Rows[num8].Cells[6].Value = "400";
					dataGridView2.Rows[num8].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[7].Visible = false;
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Count eight: rows 0 to 7 are filled and rows 8 and 9 are hidden.
			if (comboBox5.Text == "8")
			{
				dataGridView2.Rows.Clear();
				for (int num9 = 0; num9 < 10; num9++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num10 = 0; num10 < 8; num10++)
				{
					dataGridView2.Rows[num10].Cells[0].Value = "7000";
					dataGridView2.Rows[num10].Cells[1].Value = "60";
					dataGridView2.Rows[num10].Cells[2].Value = "0";
					dataGridView2.Rows[num10].Cells[3].Value = "16";
					dataGridView2.Rows[num10].Cells[4].Value = "5";
					dataGridView2.Rows[num10].Cells[5].Value = "0.7";
					dataGridView2.Rows[num10].Cells[6].Value = "400";
					dataGridView2.Rows[num10].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[8].Visible = false;
				dataGridView2.Rows[9].Visible = false;
			}
			// Count nine: only row 9 is hidden.
			if (comboBox5.Text == "9")
			{
				dataGridView2.Rows.Clear();
				for (int num11 = 0; num11 < 10; num11++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num12 = 0; num12 < 9; num12++)
				{
					dataGridView2.Rows[num12].Cells[0].Value = "7000";
					dataGridView2.Rows[num12].Cells[1].Value = "60";
					dataGridView2.Rows[num12].Cells[2].Value = "0";
					dataGridView2.Rows[num12].Cells[3].Value = "16";
					dataGridView2.Rows[num12].Cells[4].Value = "5";
					dataGridView2.Rows[num12].Cells[5].Value = "0.7";
					dataGridView2.Rows[num12].Cells[6].Value = "400";
					dataGridView2.Rows[num12].Cells[7].Value = "粘性土";
				}
				dataGridView2.Rows[9].Visible = false;
			}
			// Count ten fills all ten rows and hides none.
			if (comboBox5.Text == "10")
			{
				dataGridView2.Rows.Clear();
				for (int num13 = 0; num13 < 10; num13++)
				{
					dataGridView2.Rows.Add(new DataGridViewRow());
				}
				for (int num14 = 0; num14 < 10; num14++)
				{
					dataGridView2.Rows[num14].Cells[0].Value = "7000";
					dataGridView2.Rows[num14].Cells[1].Value = "60";
					dataGridView2.Rows[num14].Cells[2].Value = "0";
					dataGridView2.Rows[num14].Cells[3].Value = "16";
					dataGridView2.Rows[num14].Cells[4].Value = "5";
					dataGridView2.Rows[num14].Cells[5].Value = "0.7";
					dataGridView2.Rows[num14].Cells[6].Value = "400";
					dataGridView2.Rows[num14].Cells[7].Value = "粘性土";
				}
			}
		}

		/// <summary>
		/// Turns the whole group of layer inputs on or off together. checkBox1 is set to the same
		/// state as checkBox6.
		/// </summary>
		private void checkBox6_CheckedChanged_1(object sender, EventArgs e)
		{
			if (checkBox6.Checked)
			{
				comboBox5.Enabled = true;
				geology_dmczdzdwyTextBox.Enabled = true;
				dataGridView2.Enabled = true;
				groupBox1.Enabled = true;
				// checkBox7 becomes available but keeps its current checked state, so its text
				// boxes stay as checkBox7 last left them.
				checkBox7.Enabled = true;
				checkBox1.Checked = true;
			}
			else
			{
				comboBox5.Enabled = false;
				geology_dmczdzdwyTextBox.Enabled = false;
				dataGridView2.Enabled = false;
				groupBox1.Enabled = false;
				// checkBox7 is unchecked before it is disabled, so it cannot stay checked while
				// the user cannot reach it.
				checkBox7.Checked = false;
				checkBox7.Enabled = false;
				checkBox1.Checked = false;
			}
			// Runs after either branch, so checkBoxchange sees the updated states of checkBox1 and
			// checkBox7.
			checkBoxchange();
		}

		/// <summary>
		/// Enables or disables the same eight controls as one block, so they always share one
		/// Enabled state.
		/// </summary>
		private void checkBox7_CheckedChanged_1(object sender, EventArgs e)
		{
			if (checkBox7.Checked)
			{
				geology_slsvxTextBox.Enabled = true;
				geology_slsvzTextBox.Enabled = true;
				geology_hsgdTextBox.Enabled = true;
				geology_cszjdzs.Enabled = true;
				geology_cszjdzhTextBox.Enabled = true;
				geology_zdcssdTextBox.Enabled = true;
				geology_zjwzlwxTextBox.Enabled = true;
				geology_zjwzlwzTextBox.Enabled = true;
			}
			else
			{
				geology_slsvxTextBox.Enabled = false;
				geology_slsvzTextBox.Enabled = false;
				geology_hsgdTextBox.Enabled = false;
				geology_cszjdzs.Enabled = false;
				geology_cszjdzhTextBox.Enabled = false;
				geology_zdcssdTextBox.Enabled = false;
				geology_zjwzlwxTextBox.Enabled = false;
				geology_zjwzlwzTextBox.Enabled = false;
			}
		}

		private void label13_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies geology_noTextBox.Text to Public.text54 each time the form starts closing, so the
		/// stored value matches the last text shown.
		/// </summary>
		private void frmGeologicalAdd_2_FormClosing(object sender, FormClosingEventArgs e)
		{
			Public.text54 = geology_noTextBox.Text;
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose (disposing true) when it
		/// exists. base.Dispose runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
