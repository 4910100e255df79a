/*
 * Event handlers and helpers for the main form. They switch which load inputs can be edited, show
 * or hide grid columns, append a pole's loads to a text file, and fill the min and max text of the
 * optimization-range combo boxes. Most of the range logic branches on the shared values
 * BL.TYPENAME and BL.jctypedat plus a load typed into a text box, then writes fixed or derived
 * numbers as strings into combo boxes. Nothing here reads those ranges back. The two save handlers
 * take a target path from the second line of the file at BL.ProgramPath + BL.zylname. The
 * row-count handler relies on BL.GK_lhjcN matching the grid's real row count.
 */
using DevComponents.DotNetBar;
using HaspCheck;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace Tower_foundation
{
	public partial class FrmMain : Form
	{
        /// <summary>
        /// Recomputes the standard-value box from the design-value box whenever the load text
        /// changes, but only while checkBox_glxs is ticked. The load is divided by a factor and
        /// rounded to a whole number, so 2700 with the default factor gives 2700 / 1.35 = 2000.
        /// </summary>
        private void textBox_gggz_wjz_TextChanged(object sender, EventArgs e)
		{
			// Default factor, used whenever the factor combo box is empty.
			double num = 1.35;
			bool flag = this.comboBox_gggzjc_hsxs.Text != "";
			if (flag)
			{
				// The factor text is parsed here, before the try block, so only a failure to parse
				// or divide the load reaches the message below.
				num = Convert.ToDouble(this.comboBox_gggzjc_hsxs.Text);
			}
			bool @checked = this.checkBox_glxs.Checked;
			if (@checked)
			{
				try
				{
					// Math.Round with 0 digits uses banker's rounding, so a quotient of 2000.5
					// becomes 2000.
					this.textBox_gggz_wjzbz.Text = Convert.ToString(Math.Round(Convert.ToDouble(this.textBox_gggz_wjz.Text) / num, 0));
				}
				catch
				{
					MessageBox.Show("作用力输入有误，请检查!");
				}
			}
		}

		/// <summary>
		/// Sets up the load inputs for the chosen foundation mode. "拉基础" enables only the T boxes,
		/// "压基础" enables only the N boxes, and any other text enables both sets. Every branch
		/// unchecks both option check boxes, so an option ticked in a previous mode is never
		/// carried over.
		/// </summary>
		private void comboBox_tjjclx_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = this.comboBox_tjjclx.Text == "拉基础";
			if (flag)
			{
				// In tension mode only the xyl option can be seen, and the load label that goes
				// with it is enabled.
				this.checkBox_laya_sbl.Visible = false;
				this.checkBox_laya_xyl.Visible = true;
				this.checkBox_laya_sbl.Checked = false;
				this.checkBox_laya_xyl.Checked = false;
				this.textBox_Na.Enabled = false;
				this.textBox_Nx.Enabled = false;
				this.textBox_Ny.Enabled = false;
				this.textBox_Ta.Enabled = true;
				this.textBox_Tx.Enabled = true;
				this.textBox_Ty.Enabled = true;
				this.label_loadxy.Enabled = false;
				this.label_loadsb.Enabled = true;
				// The same advisory text is shown for both the tension and compression modes.
				MessageBox.Show("拉压基础宜使用于转角度数60°-90°的转角塔，不宜使用在终端塔", "提示");
			}
			else
			{
				bool flag2 = this.comboBox_tjjclx.Text == "压基础";
				if (flag2)
				{
					this.checkBox_laya_sbl.Visible = true;
					this.checkBox_laya_xyl.Visible = false;
					this.checkBox_laya_sbl.Checked = false;
					this.checkBox_laya_xyl.Checked = false;
					this.textBox_Na.Enabled = true;
					this.textBox_Nx.Enabled = true;
					this.textBox_Ny.Enabled = true;
					this.textBox_Ta.Enabled = false;
					this.textBox_Tx.Enabled = false;
					this.textBox_Ty.Enabled = false;
					this.label_loadsb.Enabled = false;
					this.label_loadxy.Enabled = true;
					MessageBox.Show("拉压基础宜使用于转角度数60°-90°的转角塔，不宜使用在终端塔", "提示");
				}
				else
				{
					// Any other foundation text hides both options and restores every input, which
					// undoes either special mode.
					this.checkBox_laya_sbl.Visible = false;
					this.checkBox_laya_xyl.Visible = false;
					this.checkBox_laya_sbl.Checked = false;
					this.checkBox_laya_xyl.Checked = false;
					this.textBox_Na.Enabled = true;
					this.textBox_Nx.Enabled = true;
					this.textBox_Ny.Enabled = true;
					this.textBox_Ta.Enabled = true;
					this.textBox_Tx.Enabled = true;
					this.textBox_Ty.Enabled = true;
					this.label_loadxy.Enabled = true;
					this.label_loadsb.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Column 2 of the root-opening grid is hidden while the square-tower box is ticked, so
		/// only the front value is entered, as the hint in the MouseEnter handler says.
		/// </summary>
		private void checkBox_ttjcfxt_CheckedChanged(object sender, EventArgs e)
		{
			bool @checked = this.checkBox_ttjcfxt.Checked;
			if (@checked)
			{
				this.dataGridView_ttjcGK.Columns[2].Visible = false;
			}
			else
			{
				this.dataGridView_ttjcGK.Columns[2].Visible = true;
			}
		}

		private void checkBox_ttjcfxt_MouseEnter(object sender, EventArgs e)
		{
			this.label_sm.Text = "选择方形塔后，只需输入正面根开即可。";
		}

		/// <summary>
		/// Same show/hide rule as checkBox_ttjcfxt, applied to column 2 of the lhjc root-opening
		/// grid.
		/// </summary>
		private void checkBox_lhjczfxt_CheckedChanged(object sender, EventArgs e)
		{
			bool @checked = this.checkBox_lhjczfxt.Checked;
			if (@checked)
			{
				this.dataGridView_gk_lhjc.Columns[2].Visible = false;
			}
			else
			{
				this.dataGridView_gk_lhjc.Columns[2].Visible = true;
			}
		}

		/// <summary>
		/// Same show/hide rule, applied to column 2 of the zjc root-opening grid.
		/// </summary>
		private void checkBox_zjczfxt_CheckedChanged(object sender, EventArgs e)
		{
			bool @checked = this.checkBox_zjczfxt.Checked;
			if (@checked)
			{
				this.dataGridView_zjcdatgk.Columns[2].Visible = false;
			}
			else
			{
				this.dataGridView_zjcdatgk.Columns[2].Visible = true;
			}
		}

		/// <summary>
		/// Opens the load-selection form without blocking and passes _选中钢管杆作用力 as its change
		/// delegate, so any selection is applied through that method after this handler has already
		/// returned.
		/// </summary>
		private void button_gggzylxq_Click(object sender, EventArgs e)
		{
			Form_gggzyl fml = new Form_gggzyl();
			Form_gggzyl.mydelegate mydelegate = new Form_gggzyl.mydelegate(this._选中钢管杆作用力);
			fml.change = mydelegate;
			fml.Show();
		}

		/// <summary>
		/// Appends the pole's three loads as one line to a text file. The target path is the second
		/// line of the file at BL.ProgramPath + BL.zylname; the first and third lines are read and
		/// discarded.
		/// </summary>
		private void button_gggzylbc_Click(object sender, EventArgs e)
		{
			string text = "";
			StreamReader streamReader = null;
			try
			{
				// The index file is read as UTF-8. Any read failure shows the exception message,
				// closes the reader if it was opened and ends the handler before anything is
				// written.
				streamReader = new StreamReader(BL.ProgramPath + BL.zylname, Encoding.UTF8);
				streamReader.ReadLine();
				text = streamReader.ReadLine();
				streamReader.ReadLine();
				streamReader.Close();
			}
            catch (Exception ex)
            {
                MessageBox.Show(new StringBuilder().AppendFormat("{0}", ex.Message).ToString());

                if (streamReader != null)
                {
                    streamReader.Close();
                }
                return;
            }
            // The write happens only when the stored path contains ".txt". Otherwise the user is
            // told to pick loads from a txt file in the selection form.
            bool flag = text.Contains(".txt");
			if (flag)
			{
				StreamWriter streamWriter = null;
				try
				{
					streamWriter = File.AppendText(text);
					// Empty boxes are set to "0" on the form itself before writing, so the saved
					// line and the visible boxes agree.
					bool flag2 = this.textBox_gxy.Text == "";
					if (flag2)
					{
						this.textBox_gxy.Text = "0";
					}
					bool flag3 = this.textBox_gxyx.Text == "";
					if (flag3)
					{
						this.textBox_gxyx.Text = "0";
					}
					bool flag4 = this.textBox_gwjx.Text == "";
					if (flag4)
					{
						this.textBox_gwjx.Text = "0";
					}
					// Writes BL.Mfile, a literal 0, then the three loads, separated by spaces with
					// a double space after the 0. With BL.Mfile "A1" and loads 120, 30 and 80 the
					// line is "A1 0  120 30 80".
					streamWriter.WriteLine(BL.Mfile + " " + 0.ToString() + "  " + this.textBox_gxy.Text + " " + this.textBox_gxyx.Text + " " + this.textBox_gwjx.Text);
					streamWriter.Flush();
					streamWriter.Close();
					MessageBox.Show("作用力保存成功！");
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					if (streamWriter != null)
					{
						streamWriter.Close();
					}
				}
			}
			else
			{
				MessageBox.Show("请在选择作用力界面中，选择从txt文件选取作用力!（程序保存作用力为txt文本格式）");
			}
		}

		/// <summary>
		/// Same as button_gggzylxq_Click, except the selection form calls back into _选中钢管杆桩基础作用力
		/// for the pile foundation.
		/// </summary>
		private void button_gggzjcxqzyl_Click(object sender, EventArgs e)
		{
			Form_gggzyl fml = new Form_gggzyl();
			Form_gggzyl.mydelegate mydelegate = new Form_gggzyl.mydelegate(this._选中钢管杆桩基础作用力);
			fml.change = mydelegate;
			fml.Show();
		}

		/// <summary>
		/// Same read-path-then-append sequence as button_gggzylbc_Click, but it writes the three
		/// pile-foundation load boxes instead.
		/// </summary>
		private void button_gggzjcbczyl_Click(object sender, EventArgs e)
		{
			string text = "";
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader(BL.ProgramPath + BL.zylname, Encoding.UTF8);
				streamReader.ReadLine();
				text = streamReader.ReadLine();
				streamReader.ReadLine();
				streamReader.Close();
			}
            catch (Exception ex)
            {
                MessageBox.Show(new StringBuilder().AppendFormat("{0}", ex.Message).ToString());

                if (streamReader != null)
                {
                    streamReader.Close();
                }
                return;
            }
            bool flag = text.Contains(".txt");
			if (flag)
			{
				StreamWriter streamWriter = null;
				try
				{
					streamWriter = File.AppendText(text);
					bool flag2 = this.textBox_gggz_xyl.Text == "";
					if (flag2)
					{
						this.textBox_gggz_xyl.Text = "0";
					}
					bool flag3 = this.textBox_gggz_xylx.Text == "";
					if (flag3)
					{
						this.textBox_gggz_xylx.Text = "0";
					}
					bool flag4 = this.textBox_gggz_wjz.Text == "";
					if (flag4)
					{
						this.textBox_gggz_wjz.Text = "0";
					}
					// Uses the same line layout as the other save handler: BL.Mfile, 0, a double
					// space, then xyl, xylx and wjz.
					streamWriter.WriteLine(BL.Mfile + " " + 0.ToString() + "  " + this.textBox_gggz_xyl.Text + " " + this.textBox_gggz_xylx.Text + " " + this.textBox_gggz_wjz.Text);
					streamWriter.Flush();
					streamWriter.Close();
					MessageBox.Show("作用力保存成功！");
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					if (streamWriter != null)
					{
						streamWriter.Close();
					}
				}
			}
			else
			{
				MessageBox.Show("请在选择作用力界面中，选择从txt文件选取作用力!（程序保存作用力为txt文本格式）");
			}
		}

		/// <summary>
		/// Opens the positioning-plate design form without blocking; this form keeps no reference
		/// to it.
		/// </summary>
		private void 钢管杆地栓定位盘设计ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_dwp form_dwp = new Form_dwp();
			form_dwp.Show();
		}

		/// <summary>
		/// Grows or shrinks the lhjc root-opening grid to the chosen count. BL.GK_lhjcN holds the
		/// previous count and must equal the grid's row count for the index arithmetic to line up.
		/// </summary>
		private void comboBox_gksl_lhjc_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = Convert.ToInt32(this.comboBox_gksl_lhjc.Text) > BL.GK_lhjcN;
			if (flag)
			{
				// Adds only the extra rows, so going from 2 to 5 adds 3 and keeps the rows already
				// filled in.
				this.dataGridView_gk_lhjc.Rows.Add(Convert.ToInt32(this.comboBox_gksl_lhjc.Text) - BL.GK_lhjcN);
			}
			else
			{
				bool flag2 = Convert.ToInt32(this.comboBox_gksl_lhjc.Text) == 0;
				if (flag2)
				{
					this.dataGridView_gk_lhjc.Rows.Clear();
				}
				else
				{
					// Removes rows from the last index downward so earlier indices stay valid.
					// Going from 4 to 2 removes index 3 and then index 2.
					for (int i = BL.GK_lhjcN - 1; i >= Convert.ToInt32(this.comboBox_gksl_lhjc.Text); i--)
					{
						this.dataGridView_gk_lhjc.Rows.RemoveAt(i);
					}
				}
			}
			// Records the applied count for the next change. This runs after the add, clear or
			// remove, so the stored count and the grid stay in step.
			BL.GK_lhjcN = Convert.ToInt32(this.comboBox_gksl_lhjc.Text);
		}

		private void 中文版ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Writes default optimization ranges, in millimetres as text, into the combo boxes for the
		/// current foundation. The branch is chosen by BL.TYPENAME, and within some types by
		/// BL.jctypedat. Types that match no branch leave the boxes untouched.
		/// </summary>
		public void _优化范围默认值_铁塔基础2019()
		{
			bool flag = BL.TYPENAME == "台阶式基础";
			if (flag)
			{
				this.comboBox_ttjc_dkwtjmsmin.Text = "300";
				// For the step-type foundation the two max boxes are set to empty text while their
				// min boxes get 300.
				this.comboBox_ttjc_dkwtjmsmax.Text = "";
				this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
				this.comboBox_ttjc_dkwxctjgdmax.Text = "";
				// Within the step-type branch, jctypedat "501" gets wider column and bottom-width
				// ranges than the other step types.
				bool flag2 = BL.jctypedat == "501";
				if (flag2)
				{
					this.comboBox_ttjc_dkwzkmin.Text = "1200";
					this.comboBox_ttjc_dkwzkmax.Text = "2500";
					this.comboBox_ttjc_dkwdbkmin.Text = "2500";
					this.comboBox_ttjc_dkwdbkmax.Text = "4500";
				}
				else
				{
					this.comboBox_ttjc_dkwzkmin.Text = "600";
					this.comboBox_ttjc_dkwzkmax.Text = "900";
					this.comboBox_ttjc_dkwdbkmin.Text = "1900";
					this.comboBox_ttjc_dkwdbkmax.Text = "3800";
				}
				this.comboBox_ttjc_dkwmsmin.Text = "1800";
				this.comboBox_ttjc_dkwmsmax.Text = "4000";
			}
			else
			{
				// Six slab-type names share one set of range values; jctypedat "502" switches to a
				// wider column and bottom range.
				bool flag3 = BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础" || BL.TYPENAME == "板式直柱下沉式基础" || BL.TYPENAME == "板式斜柱下沉式基础" || BL.TYPENAME == "板式直柱(钢管杆)";
				if (flag3)
				{
					this.comboBox_ttjc_dkwtjmsmin.Text = "300";
					this.comboBox_ttjc_dkwtjmsmax.Text = "400";
					this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
					this.comboBox_ttjc_dkwxctjgdmax.Text = "500";
					bool flag4 = BL.jctypedat == "502";
					if (flag4)
					{
						this.comboBox_ttjc_dkwzkmin.Text = "1200";
						this.comboBox_ttjc_dkwzkmax.Text = "2000";
						this.comboBox_ttjc_dkwdbkmin.Text = "2500";
						this.comboBox_ttjc_dkwdbkmax.Text = "5500";
					}
					else
					{
						this.comboBox_ttjc_dkwzkmin.Text = "700";
						this.comboBox_ttjc_dkwzkmax.Text = "1000";
						this.comboBox_ttjc_dkwdbkmin.Text = "1800";
						this.comboBox_ttjc_dkwdbkmax.Text = "4000";
					}
					this.comboBox_ttjc_dkwmsmin.Text = "2000";
					this.comboBox_ttjc_dkwmsmax.Text = "4000";
				}
				else
				{
					// The full-excavation type fills the qtw boxes, including a range for the last
					// pair of 40 to 45.
					bool flag5 = BL.TYPENAME == "全掏挖基础";
					if (flag5)
					{
						this.comboBox_qtwytgdmin.Text = "500";
						this.comboBox_qtwytgdmax.Text = "900";
						this.comboBox_qtwzkmin.Text = "800";
						this.comboBox_qtwzkmax.Text = "1000";
						this.comboBox_qtwmsmin.Text = "2000";
						this.comboBox_qtwmsmax.Text = "4000";
						this.comboBox_qtwzkjmin.Text = "40";
						this.comboBox_qtwzkjmax.Text = "45";
					}
					else
					{
						bool flag6 = BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础";
						if (flag6)
						{
							this.comboBox_btwyzgdmin.Text = "400";
							this.comboBox_btwyzgdmax.Text = "600";
							this.comboBox_btwytgdmin.Text = "500";
							this.comboBox_btwytgdmax.Text = "900";
							this.comboBox_btwzkmin.Text = "500";
							this.comboBox_btwzkmax.Text = "1000";
							this.comboBox_btwmsmin.Text = "2000";
							this.comboBox_btwmsmax.Text = "4000";
							this.comboBox_btwzkjmin.Text = "40";
							this.comboBox_btwzkjmax.Text = "45";
						}
						else
						{
							// The two rock types split three ways by jctypedat. "304" reuses the
							// qtw boxes, "305" fills the mksd and 305ctg boxes, and any other code
							// fills the ysjc boxes.
							bool flag7 = BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石高柱基础";
							if (flag7)
							{
								bool flag8 = BL.jctypedat == "304";
								if (flag8)
								{
									this.comboBox_qtwytgdmin.Text = "300";
									this.comboBox_qtwytgdmax.Text = "500";
									this.comboBox_qtwzkmin.Text = "800";
									this.comboBox_qtwzkmax.Text = "1600";
									this.comboBox_qtwmsmin.Text = "2000";
									this.comboBox_qtwmsmax.Text = "4000";
								}
								else
								{
									bool flag9 = BL.jctypedat == "305";
									if (flag9)
									{
										this.comboBox_mksdmin.Text = "3000";
										this.comboBox_mksdmax.Text = "6000";
										this.comboBox_305ctgmin.Text = "500";
										this.comboBox_305ctgmax.Text = "1500";
									}
									else
									{
										this.comboBox_ysjcjdzjmin.Text = "800";
										this.comboBox_ysjcjdzjmax.Text = "1000";
										this.comboBox_ysjcjdizjmin.Text = "1800";
										this.comboBox_ysjcjdizjmax.Text = "3000";
										this.comboBox_ysjcmsmin.Text = "2000";
										this.comboBox_ysjcmsmax.Text = "3000";
									}
								}
							}
						}
					}
				}
			}
			// This check runs after the type branches whatever the type is, so "503" always
			// overwrites the dkw boxes set above, including blanking the step-depth and
			// bottom-width pairs.
			bool flag10 = BL.jctypedat == "503";
			if (flag10)
			{
				this.comboBox_ttjc_dkwtjmsmin.Text = "";
				this.comboBox_ttjc_dkwtjmsmax.Text = "";
				this.comboBox_ttjc_dkwdbkmin.Text = "";
				this.comboBox_ttjc_dkwdbkmax.Text = "";
				this.comboBox_ttjc_dkwxctjgdmin.Text = "0";
				this.comboBox_ttjc_dkwxctjgdmax.Text = "700";
				this.comboBox_ttjc_dkwzkmin.Text = "1000";
				this.comboBox_ttjc_dkwzkmax.Text = "2000";
				this.comboBox_ttjc_dkwmsmin.Text = "2500";
				this.comboBox_ttjc_dkwmsmax.Text = "6000";
			}
		}

		private void button_qtwzkj_Click(object sender, EventArgs e)
		{
			Form_zkjiao form_zkjiao = new Form_zkjiao();
			form_zkjiao.Show();
		}

		//优选范围 of the type of the open file (BL.TYPENAME, BL.jctypedat)
		private void button_yxfw_Click(object sender, EventArgs e)
		{
			// The range form is shown modally and disposed when it closes because of the using
			// block.
			using (OptimizationRangeForm form = new OptimizationRangeForm()) form.ShowDialog();
		}

		/// <summary>
		/// Runs the load-based range adjustment for the open-excavation foundations.
		/// </summary>
		private void button_dkwyhfwzdtz_Click(object sender, EventArgs e)
		{
			this._大开挖优化范围调整();
		}

		/// <summary>
		/// Picks pile and cap ranges from a design load. The load is read from textBox_Ta_zjc for
		/// the five listed pile types, and otherwise from the absolute value of cell [1,1] of
		/// dataGridView_hz2. There are three load bands: below 1000, strictly between 1000 and
		/// 2000, and everything else.
		/// </summary>
		private void button_zjcyhfwtz_Click(object sender, EventArgs e)
		{
			double num = 0.0;
			bool flag = BL.TYPENAME == "单桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "人工挖孔桩基础";
			if (flag)
			{
				num = Convert.ToDouble(this.textBox_Ta_zjc.Text);
			}
			else
			{
				// Math.Abs makes a negative grid value such as -1500 fall into the same band as
				// 1500. 板桩复合斜柱基础 is not in the list above, so its load comes from the grid even
				// though it gets the cap values below.
				num = Math.Abs(Convert.ToDouble(this.dataGridView_hz2.Rows[1].Cells[1].Value));
			}
			// A load of exactly 1000 fails this test and the strict middle test as well, so it
			// takes the last, largest band.
			bool flag2 = num < 1000.0;
			if (flag2)
			{
				bool flag3 = BL.TYPENAME == "人工挖孔桩基础";
				if (flag3)
				{
					// Manual-dug piles get a larger minimum diameter than the other pile types in
					// every band.
					this.comboBox_zjmin_gzz.Text = "800";
				}
				else
				{
					this.comboBox_zjmin_gzz.Text = "400";
				}
				this.comboBox_zjmax_gzz.Text = "1000";
				this.comboBox_zjbc_gzz.Text = "100";
				this.comboBox_zmsmin_gzz.Text = "4000";
				this.comboBox_zmsmax_gzz.Text = "15000";
				this.comboBox_zmsbc_gzz.Text = "500";
				bool flag4 = BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础";
				if (flag4)
				{
					// In the lowest band the composite and cap types keep the pile diameters set
					// above and only add the cap-height and slab ranges.
					this.comboBox_ctgmin_gzz.Text = "300";
					this.comboBox_ctgmax_gzz.Text = "800";
					this.comboBox_ctgbc_gzz.Text = "100";
					this.comboBox_sjbzk.Text = "600";
					this.comboBox_sjbzg.Text = "1000";
				}
			}
			else
			{
				bool flag5 = num > 1000.0 && num < 2000.0;
				if (flag5)
				{
					bool flag6 = BL.TYPENAME == "人工挖孔桩基础";
					if (flag6)
					{
						this.comboBox_zjmin_gzz.Text = "1200";
					}
					else
					{
						this.comboBox_zjmin_gzz.Text = "600";
					}
					this.comboBox_zjmax_gzz.Text = "1500";
					this.comboBox_zjbc_gzz.Text = "100";
					this.comboBox_zmsmin_gzz.Text = "8000";
					this.comboBox_zmsmax_gzz.Text = "18000";
					this.comboBox_zmsbc_gzz.Text = "500";
					bool flag7 = BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础";
					if (flag7)
					{
						// In the middle band these types replace the diameter range just written
						// with a smaller one, so the order of the two writes matters.
						this.comboBox_zjmin_gzz.Text = "500";
						this.comboBox_zjmax_gzz.Text = "800";
						this.comboBox_ctgmin_gzz.Text = "600";
						this.comboBox_ctgmax_gzz.Text = "1000";
						this.comboBox_ctgbc_gzz.Text = "100";
						this.comboBox_sjbzk.Text = "1200";
						this.comboBox_sjbzg.Text = "2000";
					}
				}
				else
				{
					bool flag8 = BL.TYPENAME == "人工挖孔桩基础";
					if (flag8)
					{
						this.comboBox_zjmin_gzz.Text = "1500";
						this.comboBox_zjmax_gzz.Text = "2500";
					}
					else
					{
						this.comboBox_zjmin_gzz.Text = "1000";
						this.comboBox_zjmax_gzz.Text = "2000";
					}
					this.comboBox_zjbc_gzz.Text = "100";
					this.comboBox_zmsmin_gzz.Text = "10000";
					this.comboBox_zmsmax_gzz.Text = "25000";
					this.comboBox_zmsbc_gzz.Text = "500";
					bool flag9 = BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "高承台桩基础";
					if (flag9)
					{
						// In the top band the diameter range is replaced in the same way, here
						// with 600 to 1000.
						this.comboBox_zjmin_gzz.Text = "600";
						this.comboBox_zjmax_gzz.Text = "1000";
						this.comboBox_ctgmin_gzz.Text = "800";
						this.comboBox_ctgmax_gzz.Text = "1500";
						this.comboBox_ctgbc_gzz.Text = "100";
						this.comboBox_sjbzk.Text = "1500";
						this.comboBox_sjbzg.Text = "2500";
					}
				}
			}
		}

		/// <summary>
		/// Sets the full-excavation ranges from textBox_Ta. Below 1000 gets the smaller set, and
		/// 1000 or more gets the larger one. The text must parse as a number, because nothing
		/// catches the conversion here.
		/// </summary>
		private void button_qtwyhfwtz_Click(object sender, EventArgs e)
		{
			bool flag = Convert.ToDouble(this.textBox_Ta.Text) < 1000.0;
			if (flag)
			{
				this.comboBox_qtwytgdmin.Text = "500";
				this.comboBox_qtwytgdmax.Text = "1200";
				this.comboBox_qtwzkmin.Text = "800";
				this.comboBox_qtwzkmax.Text = "1200";
				this.comboBox_qtwmsmin.Text = "2000";
				this.comboBox_qtwmsmax.Text = "4000";
			}
			else
			{
				this.comboBox_qtwytgdmin.Text = "800";
				this.comboBox_qtwytgdmax.Text = "1500";
				this.comboBox_qtwzkmin.Text = "1000";
				this.comboBox_qtwzkmax.Text = "2000";
				this.comboBox_qtwmsmin.Text = "3000";
				this.comboBox_qtwmsmax.Text = "6000";
			}
		}

		/// <summary>
		/// Opens the dongle-upgrade document from the Help folder. The folder path comes from
		/// replacing "Program\" with "Help\" in BL.ProgramPath, and a failure such as a missing
		/// file is shown as a message.
		/// </summary>
		private void 加密锁升级说明ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(BL.ProgramPath.Replace("Program\\", "Help\\") + "Tlsd加密锁升级说明.docx");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Adjusts the open-excavation ranges from a load. jctypedat codes 101 to 108 and 112 use
		/// textBox_Ta in three bands. Codes 501 and 502 derive the column width from textBox_flwj
		/// and band on textBox_gwjx. Any other code changes nothing.
		/// </summary>
		public void _大开挖优化范围调整()
		{
			double num = 0.0;
			double num2 = 0.0;
			bool flag = BL.jctypedat == "101" || BL.jctypedat == "102" || BL.jctypedat == "103" || BL.jctypedat == "104" || BL.jctypedat == "105" || BL.jctypedat == "106" || BL.jctypedat == "107" || BL.jctypedat == "108" || BL.jctypedat == "112";
			if (flag)
			{
				bool flag2 = Convert.ToDouble(this.textBox_Ta.Text) < 1000.0;
				if (flag2)
				{
					// Codes 101 and 104 get empty max text for step depth and sinking-step height
					// in every band, while the others get numeric limits.
					bool flag3 = BL.jctypedat == "101" || BL.jctypedat == "104";
					if (flag3)
					{
						this.comboBox_ttjc_dkwtjmsmax.Text = "";
						this.comboBox_ttjc_dkwxctjgdmax.Text = "";
					}
					else
					{
						this.comboBox_ttjc_dkwtjmsmax.Text = "400";
						this.comboBox_ttjc_dkwxctjgdmax.Text = "500";
					}
					this.comboBox_ttjc_dkwtjmsmin.Text = "300";
					this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
					this.comboBox_ttjc_dkwzkmin.Text = "600";
					this.comboBox_ttjc_dkwzkmax.Text = "900";
					this.comboBox_ttjc_dkwdbkmin.Text = "1900";
					this.comboBox_ttjc_dkwdbkmax.Text = "3800";
					this.comboBox_ttjc_dkwmsmin.Text = "1800";
					this.comboBox_ttjc_dkwmsmax.Text = "4000";
				}
				else
				{
					// As in button_zjcyhfwtz_Click, a load of exactly 1000 misses both strict
					// tests and lands in the top band.
					bool flag4 = Convert.ToDouble(this.textBox_Ta.Text) > 1000.0 && Convert.ToDouble(this.textBox_Ta.Text) < 2000.0;
					if (flag4)
					{
						bool flag5 = BL.jctypedat == "101" || BL.jctypedat == "104";
						if (flag5)
						{
							this.comboBox_ttjc_dkwtjmsmax.Text = "";
							this.comboBox_ttjc_dkwxctjgdmax.Text = "";
						}
						else
						{
							this.comboBox_ttjc_dkwtjmsmax.Text = "500";
							this.comboBox_ttjc_dkwxctjgdmax.Text = "500";
						}
						this.comboBox_ttjc_dkwtjmsmin.Text = "400";
						this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
						this.comboBox_ttjc_dkwzkmin.Text = "800";
						this.comboBox_ttjc_dkwzkmax.Text = "1400";
						this.comboBox_ttjc_dkwdbkmin.Text = "3000";
						this.comboBox_ttjc_dkwdbkmax.Text = "5000";
						this.comboBox_ttjc_dkwmsmin.Text = "2500";
						this.comboBox_ttjc_dkwmsmax.Text = "5000";
					}
					else
					{
						bool flag6 = BL.jctypedat == "101" || BL.jctypedat == "104";
						if (flag6)
						{
							this.comboBox_ttjc_dkwtjmsmax.Text = "";
							this.comboBox_ttjc_dkwxctjgdmax.Text = "";
						}
						else
						{
							this.comboBox_ttjc_dkwtjmsmax.Text = "600";
							this.comboBox_ttjc_dkwxctjgdmax.Text = "600";
						}
						this.comboBox_ttjc_dkwtjmsmin.Text = "500";
						this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
						this.comboBox_ttjc_dkwzkmin.Text = "1200";
						this.comboBox_ttjc_dkwzkmax.Text = "2000";
						this.comboBox_ttjc_dkwdbkmin.Text = "3000";
						this.comboBox_ttjc_dkwdbkmax.Text = "6000";
						this.comboBox_ttjc_dkwmsmin.Text = "3000";
						this.comboBox_ttjc_dkwmsmax.Text = "5000";
					}
				}
			}
			else
			{
				bool flag7 = BL.jctypedat == "501" || BL.jctypedat == "502";
				if (flag7)
				{
					// Rounds the flwj value down to whole hundreds and adds 200. For example, 1250
					// gives 12.5, which the int cast cuts to 12, so 1200 + 200 = 1400.
					num = (double)(100 * (int)(Convert.ToDouble(this.textBox_flwj.Text) / 100.0) + 200);
					bool flag8 = BL.jctypedat == "501";
					if (flag8)
					{
						// The column-width max is the min plus 800 for "501" and plus 400 for
						// "502", so 1400 gives 2200 or 1800.
						num2 = num + 800.0;
					}
					else
					{
						num2 = num + 400.0;
					}
					this.comboBox_ttjc_dkwzkmin.Text = num.ToString();
					this.comboBox_ttjc_dkwzkmax.Text = num2.ToString();
					bool flag9 = Convert.ToDouble(this.textBox_gwjx.Text) < 1000.0;
					if (flag9)
					{
						bool flag10 = BL.jctypedat == "501";
						if (flag10)
						{
							this.comboBox_ttjc_dkwtjmsmax.Text = "";
							this.comboBox_ttjc_dkwxctjgdmax.Text = "";
						}
						else
						{
							this.comboBox_ttjc_dkwtjmsmax.Text = "400";
							this.comboBox_ttjc_dkwxctjgdmax.Text = "400";
						}
						this.comboBox_ttjc_dkwtjmsmin.Text = "300";
						this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
						bool flag11 = BL.jctypedat == "501";
						if (flag11)
						{
							this.comboBox_ttjc_dkwdbkmin.Text = "3000";
							this.comboBox_ttjc_dkwdbkmax.Text = "5000";
						}
						else
						{
							// For "502" the bottom width follows the column width. With num 1400
							// and num2 1800 this band gives 4400 to 5800, while "501" gets fixed
							// values.
							this.comboBox_ttjc_dkwdbkmin.Text = (num + 3000.0).ToString();
							this.comboBox_ttjc_dkwdbkmax.Text = (num2 + 4000.0).ToString();
						}
						this.comboBox_ttjc_dkwmsmin.Text = "2200";
						this.comboBox_ttjc_dkwmsmax.Text = "4000";
					}
					else
					{
						bool flag12 = Convert.ToDouble(this.textBox_gwjx.Text) > 1000.0 && Convert.ToDouble(this.textBox_gwjx.Text) < 2000.0;
						if (flag12)
						{
							bool flag13 = BL.jctypedat == "501";
							if (flag13)
							{
								this.comboBox_ttjc_dkwtjmsmax.Text = "";
								this.comboBox_ttjc_dkwxctjgdmax.Text = "";
							}
							else
							{
								this.comboBox_ttjc_dkwtjmsmax.Text = "500";
								this.comboBox_ttjc_dkwxctjgdmax.Text = "500";
							}
							this.comboBox_ttjc_dkwtjmsmin.Text = "400";
							this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
							bool flag14 = BL.jctypedat == "501";
							if (flag14)
							{
								this.comboBox_ttjc_dkwdbkmin.Text = "4000";
								this.comboBox_ttjc_dkwdbkmax.Text = "6000";
							}
							else
							{
								// Middle band offsets for "502" are +4000 and +5000. With the same
								// example these give 5400 to 6800.
								this.comboBox_ttjc_dkwdbkmin.Text = (num + 4000.0).ToString();
								this.comboBox_ttjc_dkwdbkmax.Text = (num2 + 5000.0).ToString();
							}
							this.comboBox_ttjc_dkwmsmin.Text = "3500";
							this.comboBox_ttjc_dkwmsmax.Text = "5000";
						}
						else
						{
							bool flag15 = BL.jctypedat == "501";
							if (flag15)
							{
								this.comboBox_ttjc_dkwtjmsmax.Text = "";
								this.comboBox_ttjc_dkwxctjgdmax.Text = "";
							}
							else
							{
								this.comboBox_ttjc_dkwtjmsmax.Text = "600";
								this.comboBox_ttjc_dkwxctjgdmax.Text = "600";
							}
							this.comboBox_ttjc_dkwtjmsmin.Text = "500";
							this.comboBox_ttjc_dkwxctjgdmin.Text = "300";
							bool flag16 = BL.jctypedat == "501";
							if (flag16)
							{
								this.comboBox_ttjc_dkwdbkmin.Text = "4000";
								this.comboBox_ttjc_dkwdbkmax.Text = "6000";
							}
							else
							{
								// Top band offsets for "502" are +5000 and +7000. With the same
								// example these give 6400 to 8800.
								this.comboBox_ttjc_dkwdbkmin.Text = (num + 5000.0).ToString();
								this.comboBox_ttjc_dkwdbkmax.Text = (num2 + 7000.0).ToString();
							}
							this.comboBox_ttjc_dkwmsmin.Text = "4000";
							this.comboBox_ttjc_dkwmsmax.Text = "6000";
						}
					}
				}
			}
		}

		private void tabControl_zjc_dat_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool flag = e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\u0003' && e.KeyChar != '\u0016' && e.KeyChar != '-';
			if (flag)
			{
				MessageBox.Show("只能输入数字！");
				e.Handled = true;
			}
		}

		private void tabControl_lhjc_dat_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same filter as the zjc tab but without '-', so a minus sign cannot be typed on this
			// tab.
			bool flag = e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\u0003' && e.KeyChar != '\u0016';
			if (flag)
			{
				MessageBox.Show("只能输入数字！");
				e.Handled = true;
			}
		}

		private void tabControl_gggzjc_dat_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same filter as the lhjc tab, also without '-'.
			bool flag = e.KeyChar != '\b' && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\u0003' && e.KeyChar != '\u0016';
			if (flag)
			{
				MessageBox.Show("只能输入数字！");
				e.Handled = true;
			}
		}

		private void dataGridView_gggz_tu_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Sends F4 on entering a combo-box cell so its drop-down opens without an extra click.
			// The RowIndex check leaves out the header row, whose index is -1.
			bool flag = this.dataGridView_gggz_tu.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && e.RowIndex != -1;
			if (flag)
			{
				SendKeys.Send("{F4}");
			}
		}

		private void dataGridView_gggz_tu_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Only column 1 is wired up; its editing control is kept in gv_bjType so the selection
			// handler can read it.
			bool flag = this.dataGridView_gggz_tu.CurrentCell.ColumnIndex == 1 && this.dataGridView_gggz_tu.CurrentCell.RowIndex != -1;
			if (flag)
			{
				this.gv_bjType = (e.Control as ComboBox);
				// The grid reuses one editing control across cells, so the handler is removed
				// before it is added again. This keeps it attached exactly once and avoids it
				// firing several times per change.
				this.gv_bjType.SelectedIndexChanged -= new EventHandler(this.gv_bjType_SelectedIndexChanged);
				this.gv_bjType.SelectedIndexChanged += new EventHandler(this.gv_bjType_SelectedIndexChanged);
			}
		}
	}
}
