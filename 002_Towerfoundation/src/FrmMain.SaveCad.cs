/*
 * Three save methods on the main form turn the values entered for one foundation family into
 * whitespace-separated text with keyword sections TYPE, DESI, SIZE, a BOLT or XCJG section, DRAW
 * and END. Each method picks which lines and columns to write from BL.TYPENAME and BL.jctypecad,
 * which must already hold the current type, and writes to the path in BL.CurrentFileName. The text
 * is built in a MemoryStream through a UTF-8 StreamWriter and goes to disk in one
 * File.WriteAllBytes call, which creates or overwrites the file. Grid loops are sized by counts
 * parsed from a combo box or text box, and those counts are stored back on BL. An exception inside
 * the try block shows one message box and returns before the window title changes; after a
 * successful write the title is rebuilt from BL.V_TFOD and the file name.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Handles the step, slab, excavated and rock types. BL.TYPENAME picks the branch in each
		/// section, and BL.jctypecad values 112, 113 and 304 switch columns within a branch. A
		/// TYPENAME matching none of the listed names still gets the lines shared by all types, so
		/// every section header is written.
		/// </summary>
		public void _保存CAD_铁塔基础()
		{
			// Maps the bolt shape chosen in comboBox_htbolttype to the code at the end of the BOLT
			// line. Text that matches no label keeps B2, the same code as J型(普通).
			string txt = "B2";
			if (comboBox_htbolttype.Text == "L型")
			{
				txt = "B1";
			}
			else if (comboBox_htbolttype.Text == "J型(普通)")
			{
				txt = "B2";
			}
			else if (comboBox_htbolttype.Text == "J型(加长)")
			{
				txt = "B21";
			}
			else if (comboBox_htbolttype.Text == "棘爪型(普通)")
			{
				txt = "B3";
			}
			else if (comboBox_htbolttype.Text == "棘爪型(加长)")
			{
				txt = "B31";
			}
			else if (comboBox_htbolttype.Text == "T型")
			{
				txt = "B4";
			}
			else if (comboBox_htbolttype.Text == "双头螺帽型")
			{
				txt = "B5";
			}
			// The text is built in memory and written to the file only once it is complete, so a
			// data error leaves an earlier file as it was and a path or access failure is reported
			// by the handler below.
			MemoryStream memoryStream = new MemoryStream();
			// Encoding.UTF8 supplies a byte order mark, so the StreamWriter writes one before TYPE
			// at the start of the file.
			StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.UTF8);
			try
			{
				// The flag after the type code is 1 when checkBox_HTla is checked, otherwise 2
				// when checkBox_HTya is, otherwise 0; if both are checked, 1 wins. The value is
				// also kept in BL.laya.
				if (checkBox_HTla.Checked)
				{
					BL.laya = "1";
				}
				else if (checkBox_HTya.Checked)
				{
					BL.laya = "2";
				}
				else
				{
					BL.laya = "0";
				}
				streamWriter.WriteLine("TYPE");
				streamWriter.WriteLine("  " + BL.jctypecad + "  " + BL.laya);
				streamWriter.WriteLine("DESI");
				// For 台阶式基础 the three rebar rows still have four columns, with zeros where this
				// type has no value, so DESI keeps the same shape as for the slab types.
				if (BL.TYPENAME == "台阶式基础")
				{
					streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + 0 + "  " + 0 + "  " + textBox_HThntdj.Text);
					streamWriter.WriteLine("  " + textBox_HTzzzjzj.Text + "  " + 0 + "  " + 0 + "  " + 0);
					streamWriter.WriteLine("  " + textBox_HTzzzjsl.Text + "  " + 0 + "  " + 0 + "  " + 0);
				}
				else if (BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础")
				{
					streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_HTtjzjgg.Text + "  " + textBox_HTdbzjgg.Text + "  " + textBox_HThntdj.Text);
					// Codes 112 and 113 write 0 in the third column of the diameter and count rows
					// and take the last count from textBox_dbzjnx_xpjcht.
					if (BL.jctypecad == "112" || BL.jctypecad == "113")
					{
						streamWriter.WriteLine("  " + textBox_HTzzzjzj.Text + "  " + textBox_HTtjzjzj.Text + "  " + 0 + "  " + textBox_HTdbzjzj.Text);
						streamWriter.WriteLine("  " + textBox_HTzzzjsl.Text + "  " + textBox_HTtjzjsl.Text + "  " + 0 + "  " + textBox_dbzjnx_xpjcht.Text);
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_HTzzzjzj.Text + "  " + textBox_HTtjzjzj.Text + "  " + textBox_HTdbzjzj.Text + "  " + textBox_HTdbzjzj.Text);
						streamWriter.WriteLine("  " + textBox_HTzzzjsl.Text + "  " + textBox_HTtjzjsl.Text + "  " + textBox_HTdbzjsls.Text + "  " + textBox_HTdbzjslx.Text);
					}
				}
				else if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
				{
					// The excavated types write grade, concrete grade and a flag that is 0 when
					// the radio button is checked and 1 otherwise. 全掏挖基础 reads radioButton_htqtlty
					// and the half-excavated types read radioButton_htbtwlty. Only one space comes
					// before the flag.
					if (BL.TYPENAME == "全掏挖基础")
					{
						if (radioButton_htqtlty.Checked)
						{
							streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_HThntdj.Text + " 0");
						}
						else
						{
							streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_HThntdj.Text + " 1");
						}
					}
					else if (radioButton_htbtwlty.Checked)
					{
						streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_HThntdj.Text + " 0");
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_HThntdj.Text + " 1");
					}
					streamWriter.WriteLine("  " + textBox_HTzzzjzj.Text);
					streamWriter.WriteLine("  " + textBox_HTzzzjsl.Text);
				}
				else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石高柱基础" || BL.TYPENAME == "岩石直锚基础")
				{
					// Code 304 takes its flag from radioButton_htqtlty and the other rock types
					// take theirs from radioButton_htysqglty; checked gives 0, unchecked 1.
					if (BL.jctypecad == "304")
					{
						if (radioButton_htqtlty.Checked)
						{
							streamWriter.WriteLine("  " + textBox_HThntdj.Text + "  0");
						}
						else
						{
							streamWriter.WriteLine("  " + textBox_HThntdj.Text + "  1");
						}
					}
					else if (radioButton_htysqglty.Checked)
					{
						streamWriter.WriteLine("  " + textBox_HThntdj.Text + "  0");
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_HThntdj.Text + "  1");
					}
				}
				else if (BL.TYPENAME == "承台式岩石直锚基础")
				{
					// 承台式岩石直锚基础 first writes the concrete grade alone, then grade, diameter and
					// count rows of three columns each.
					streamWriter.WriteLine("  " + textBox_HThntdj.Text);
					streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_htysctzjgg.Text + "  " + textBox_htysmjzjgg.Text);
					streamWriter.WriteLine("  " + textBox_HTzzzjzj.Text + "  " + textBox_htysctzjzj.Text + "  " + textBox_htysmjzjzj.Text);
					streamWriter.WriteLine("  " + textBox_HTzzzjsl.Text + "  " + textBox_htysctzjsl.Text + "  " + textBox_htysmjzjsl.Text);
				}
				// This rebar line depends on the type code as well as the name, so code 304 gets
				// it whatever BL.TYPENAME holds.
				if (BL.TYPENAME == "岩石高柱基础" || BL.jctypecad == "304")
				{
					streamWriter.WriteLine("  " + textBox_HTzzzjgg.Text + "  " + textBox_HTzzzjzj.Text + "  " + textBox_HTzzzjsl.Text + "  " + textBox_HTbhc.Text);
				}
				else if (BL.TYPENAME == "岩石直锚基础")
				{
					streamWriter.WriteLine("  " + textBox_htyszmmkzj.Text + "  " + textBox_htyszmmksd.Text + "  " + textBox_htmjkdjl.Text);
				}
				// The cover line starts with textBox_HTjcsl and has three columns, except
				// 承台式岩石直锚基础, which adds a fourth. Rock types other than code 304 write literal
				// zeros where the other types use textBox_HTbhc.
				if (BL.TYPENAME == "岩石高柱基础" || BL.TYPENAME == "岩石嵌固基础")
				{
					if (BL.jctypecad == "304")
					{
						streamWriter.WriteLine("  " + textBox_HTjcsl.Text + " " + textBox_HTbhc.Text + "   " + textBox_HTdbbhc.Text);
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_HTjcsl.Text + " 0 " + textBox_HTdbbhc.Text);
					}
				}
				else if (BL.TYPENAME == "岩石直锚基础")
				{
					streamWriter.WriteLine("  " + textBox_HTjcsl.Text + " 0   0");
				}
				else if (BL.TYPENAME == "承台式岩石直锚基础")
				{
					streamWriter.WriteLine("  " + textBox_HTjcsl.Text + "  " + textBox_HTbhc.Text + "  " + textBox_HTdbbhc.Text + "  " + textBox_htysctmjbhc.Text);
				}
				else
				{
					streamWriter.WriteLine("  " + textBox_HTjcsl.Text + "  " + textBox_HTbhc.Text + "  " + textBox_HTdbbhc.Text);
				}
				// Every type writes this line.
				streamWriter.WriteLine("  " + textBox_HTpjtbl.Text + "  " + textBox_HTpmtbl.Text);
				// The step, slab and cap rock types write nothing here.
				if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
				{
					streamWriter.WriteLine("  " + textBox_htbtwkwbj.Text);
				}
				else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石高柱基础")
				{
					if (BL.jctypecad == "304")
					{
						streamWriter.WriteLine("  " + textBox_twxysfhbj.Text);
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_htysfhcbj.Text);
					}
				}
				else if (BL.TYPENAME == "岩石直锚基础")
				{
					streamWriter.WriteLine("  0");
				}
				streamWriter.WriteLine("SIZE");
				// Each branch writes the column size in its own layout. A type name outside these
				// lists writes nothing between SIZE and the next part.
				if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础")
				{
					streamWriter.WriteLine("  " + comboBox_HTZhuk.Text + "  " + textBox_HTZhug.Text + "  " + textBox_HTzzlt.Text + "  " + comboBox_HTtjsl.Text);
				}
				else if (BL.TYPENAME == "全掏挖基础" || BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
				{
					streamWriter.WriteLine("  " + comboBox_HTZhuk.Text + "  " + textBox_HTZhug.Text + "  " + textBox_HTzzlt.Text);
				}
				else if (BL.TYPENAME == "岩石嵌固基础" || BL.TYPENAME == "岩石高柱基础")
				{
					if (BL.jctypecad == "304")
					{
						streamWriter.WriteLine("  " + comboBox_HTZhuk.Text + "  " + textBox_HTZhug.Text + "  " + textBox_HTzzlt.Text);
						streamWriter.WriteLine("  " + textBox_htqtdbxyzzj.Text + "  " + textBox_htqtdbytgd.Text + "  " + textBox_htqtdbxyzgd.Text);
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_htysjdzj.Text + "  " + textBox_htysjdizj.Text);
						streamWriter.WriteLine("  " + textBox_HTzzlt.Text + "  " + textBox_htysjcms.Text);
					}
				}
				else if (BL.TYPENAME == "岩石直锚基础")
				{
					// The rock anchor type follows its three values with a fixed "0 0" line.
					streamWriter.WriteLine("  " + textBox_htyszmfhcbj.Text + "  " + textBox_htyszmffhcg.Text + "  " + textBox_htyszmfhcsg.Text);
					streamWriter.WriteLine("  0  0");
				}
				else if (BL.TYPENAME == "承台式岩石直锚基础")
				{
					streamWriter.WriteLine("  " + textBox_htysctzzk.Text + "  " + textBox_htysctzzg.Text + "  " + textBox_HTzzlt.Text + "  " + textBox_htysctzzpy.Text);
					streamWriter.WriteLine("  " + textBox_htysctctk.Text + "  " + textBox_htysctctk.Text + "  " + textBox_htysctctg.Text);
					streamWriter.WriteLine("  " + comboBox_htysctmksl.Text + "  " + textBox_htysctmkzj.Text + "  " + textBox_htysctmkjj.Text + "  " + textBox_htysctmksd.Text);
				}
				if (BL.TYPENAME == "台阶式基础" || BL.TYPENAME == "板式直柱基础" || BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "板式斜柱地栓式基础")
				{
					// Code 112 writes top and bottom widths and heights of the slab in place of
					// the step table.
					if (BL.jctypecad == "112")
					{
						streamWriter.WriteLine("  " + textBox_xpdbsk_ht.Text + "  " + textBox_xpdbxk_ht.Text);
						streamWriter.WriteLine("  " + textBox_xpdbsg_ht.Text + "  " + textBox_xpdbxg_ht.Text);
					}
					else
					{
						// EndEdit commits a cell that is still being edited, so its value is read
						// below.
						dataGridView_HTtj.EndEdit();
						// The step count comes from the combo box; non-numeric text throws
						// FormatException, and the catch reports it as a save error. Each grid
						// column goes on one line: with 3 steps, column 0 of rows 0 to 2 becomes "
						// a  b  c", then column 1 the same way. A count of 0 writes neither line.
						// A count above the grid's row count throws, and so does an empty cell on
						// ToString, and either one fails the save.
						BL.TJ_N = Convert.ToInt32(comboBox_HTtjsl.Text);
						for (int i = 0; i < BL.TJ_N; i++)
						{
							if (i == BL.TJ_N - 1)
							{
								streamWriter.WriteLine("  " + dataGridView_HTtj.Rows[i].Cells[0].Value.ToString());
							}
							else
							{
								streamWriter.Write("  " + dataGridView_HTtj.Rows[i].Cells[0].Value.ToString());
							}
						}
						for (int j = 0; j < BL.TJ_N; j++)
						{
							if (j == BL.TJ_N - 1)
							{
								streamWriter.WriteLine("  " + dataGridView_HTtj.Rows[j].Cells[1].Value.ToString());
							}
							else
							{
								streamWriter.Write("  " + dataGridView_HTtj.Rows[j].Cells[1].Value.ToString());
							}
						}
					}
				}
				else if (BL.TYPENAME == "全掏挖基础")
				{
					// 全掏挖基础 writes a fixed "0 0" line before the bottom dimensions, while the
					// half-excavated types fill that line from text boxes.
					streamWriter.WriteLine("  0  0");
					streamWriter.WriteLine("  " + textBox_htqtdbxyzzj.Text + "  " + textBox_htqtdbytgd.Text + "  " + textBox_htqtdbxyzgd.Text);
				}
				else if (BL.TYPENAME == "半掏挖直柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
				{
					streamWriter.WriteLine("  " + textBox_htbtwdbsyzzj.Text + "  " + textBox_htbtwdbsyzgd.Text);
					streamWriter.WriteLine("  " + textBox_htbtwdbxyzzj.Text + "  " + textBox_htbtwdbytgd.Text + "  " + textBox_htbtwdbxyzgd.Text);
				}
				// The two inclined-column types write an XCJG section in place of BOLT, so their
				// files have no bolt code. BL.DUIDA is set from radioButton_duijie, while the flag
				// written at the end comes from radioButton_htduijie.
				if (BL.TYPENAME == "板式斜柱基础" || BL.TYPENAME == "半掏挖斜柱基础")
				{
					if (radioButton_duijie.Checked)
					{
						BL.DUIDA = "1";
					}
					else
					{
						BL.DUIDA = "0";
					}
					streamWriter.WriteLine("XCJG");
					streamWriter.WriteLine("  " + textBox_htttzmpd.Text + "  " + textBox_htttcmpd.Text);
					streamWriter.WriteLine("  " + textBox_htjggz.Text + "  " + textBox_htjgzk.Text + "  " + textBox_htjgzh.Text + "  " + textBox_htjgzx.Text + "  " + textBox_htjgmj.Text + "  " + textBox_htjgsc.Text);
					streamWriter.WriteLine("  " + textBox_htdbmsdj.Text + "  " + comboBox_htdbmszj.Text + "  " + textBox_htdbmssl.Text + "  " + textBox_htmzxs.Text);
					streamWriter.WriteLine("  " + comboBox_htttlszj.Text + "  " + textBox_htttlssl.Text + "  " + comboBox_htttlspl.Text);
					if (radioButton_htduijie.Checked)
					{
						streamWriter.WriteLine("  1  " + textBox_htttzczx.Text + "  " + textBox_htttzchd.Text);
					}
					else
					{
						streamWriter.WriteLine("  0  " + textBox_htttzczx.Text + "  " + textBox_htttzchd.Text);
					}
				}
				else
				{
					streamWriter.WriteLine("BOLT");
					// The bolt grade line ends with 0 for 岩石嵌固基础 and with 1 for every other type
					// that reaches BOLT.
					if (BL.TYPENAME == "岩石嵌固基础")
					{
						streamWriter.WriteLine("  " + textBox_HTdsdj.Text + "  0");
					}
					else
					{
						streamWriter.WriteLine("  " + textBox_HTdsdj.Text + "  1");
					}
					streamWriter.WriteLine("  " + comboBox_HTdssl.Text + "  " + textBox_HTdszj.Text + "  " + textBox_HTdsjj.Text + "  " + txt);
					// 板式斜柱地栓式基础 is not in the XCJG list, so it comes here and adds one more line
					// with two values.
					if (BL.TYPENAME == "板式斜柱地栓式基础")
					{
						streamWriter.WriteLine("  " + textBox_htxcdszmpd.Text + "  " + textBox_htxcdscmpd.Text);
					}
				}
				streamWriter.WriteLine("DRAW");
				streamWriter.WriteLine("  " + textBox_HTzjds.Text + "  " + comboBox_HTgksl.Text);
				// The section count goes into the DRAW header and also sets how many grid rows are
				// read. The output is transposed: each grid column from 0 to 2 becomes one line
				// holding that column from every row, so 2 sections give three lines of two
				// values. The null-conditional call writes an empty cell as just its two spaces
				// instead of failing. A negative count passes the test, but the inner loop then
				// writes nothing.
				BL.GK_ttjccadN = Convert.ToInt32(comboBox_HTgksl.Text);
				if (BL.GK_ttjccadN != 0)
				{
					dataGridView_HTgk.EndEdit();
					for (int k = 0; k < 3; k++)
					{
						for (int l = 0; l < BL.GK_ttjccadN; l++)
						{
							if (l == BL.GK_ttjccadN - 1)
							{
								streamWriter.WriteLine("  " + dataGridView_HTgk.Rows[l].Cells[k].Value?.ToString());
							}
							else
							{
								streamWriter.Write("  " + dataGridView_HTgk.Rows[l].Cells[k].Value?.ToString());
							}
						}
					}
				}
				streamWriter.WriteLine("END");
				// Writing the file inside try means a failure there is reported like any other
				// write error.
				streamWriter.Flush();
				// The Flush above is needed: without it, text still buffered in the StreamWriter
				// would be missing from ToArray.
				File.WriteAllBytes(BL.CurrentFileName, memoryStream.ToArray());
				streamWriter.Close();
			}
			catch
			{
				MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The file on disk is left as it was and the title is not updated.
				streamWriter.Close();
				return;
			}
			// The title shows a fixed name for code 305 and for BL.jctypedat 204, and BL.TYPENAME
			// otherwise. The second test reads jctypedat, not jctypecad.
			if (BL.jctypecad == "305")
			{
				this.Text = BL.V_TFOD + " - " + "承台式岩石直锚基础" + " - " + BL.CurrentFileName;
			}
			else if (BL.jctypedat == "204")
			{
				this.Text = BL.V_TFOD + " - " + "全掏挖基础(戈壁碎石土)" + " - " + BL.CurrentFileName;
			}
			else
			{
				this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
			}
		}

		/// <summary>
		/// Saves the pile family. There is no layout flag here: the second TYPE column comes
		/// straight from comboBox_jcn_zjcht, and the DESI header is written with a leading space.
		/// </summary>
		public void _保存CAD_桩基础()
		{
			MemoryStream memoryStream = new MemoryStream();
			StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.UTF8);
			try
			{
				streamWriter.WriteLine("TYPE");
				streamWriter.WriteLine("  " + BL.jctypecad + "  " + comboBox_jcn_zjcht.Text);
				streamWriter.WriteLine(" DESI");
				streamWriter.WriteLine("  " + comboBox_HTzzjgg.Text + "  " + textBox_HTzzjzj.Text + "  " + textBox_HTzzjsl.Text);
				// A second rebar row is written for 框架桩基础 and the four cap types; any other type,
				// such as 人工挖孔桩基础, skips it.
				if (BL.TYPENAME == "框架桩基础" || BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础")
				{
					streamWriter.WriteLine("  " + comboBox_HTzuzjgg.Text + "  " + textBox_HTzuzjzj.Text + "  " + textBox_HTzuzjsl.Text);
				}
				if (BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础")
				{
					// The cap types write two cap rebar rows with the same grade and diameter that
					// differ only in count: textBox_HTctzjsls first, then textBox_HTctzjslx.
					streamWriter.WriteLine("  " + comboBox_HTctzjgg.Text + "  " + textBox_HTctzjzj.Text + "  " + textBox_HTctzjsls.Text);
					streamWriter.WriteLine("  " + comboBox_HTctzjgg.Text + "  " + textBox_HTctzjzj.Text + "  " + textBox_HTctzjslx.Text);
				}
				streamWriter.WriteLine("  " + comboBox_HTzgjgg.Text + "  " + textBox_HTzgjzj.Text + "  " + textBox_HTzgjjj.Text);
				if (BL.TYPENAME == "框架桩基础")
				{
					// BL.HTllgjzs is written as it stands on BL; this method does not set it.
					streamWriter.WriteLine("  " + comboBox_HTzugjgg.Text + "  " + textBox_HTzugjzj.Text + "  " + textBox_HTzugjjj.Text + "  " + BL.HTllgjzs + "  " + textBox_HTllbhc.Text);
				}
				else if (BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础")
				{
					streamWriter.WriteLine("  " + comboBox_HTzugjgg.Text + "  " + textBox_HTzugjzj.Text + "  " + textBox_HTzugjjj.Text + "  " + BL.HTllgjzs + "  " + textBox_HTzzbhc.Text);
				}
				// The cover line has three columns for the cap types and for 人工挖孔桩基础, which takes
				// its second column from textBox_dbhbh_zjcht. Every other type writes two.
				if (BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础")
				{
					streamWriter.WriteLine("  " + textBox_zbhc_zjcht.Text + "  " + textBox_HTbbhc.Text + "  " + comboBox_hnt_zjcht.Text);
				}
				else if (BL.TYPENAME == "人工挖孔桩基础")
				{
					streamWriter.WriteLine("  " + textBox_zbhc_zjcht.Text + "  " + textBox_dbhbh_zjcht.Text + "  " + comboBox_hnt_zjcht.Text);
				}
				else
				{
					streamWriter.WriteLine("  " + textBox_zbhc_zjcht.Text + "  " + comboBox_hnt_zjcht.Text);
				}
				streamWriter.WriteLine("SIZE");
				if (BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础")
				{
					// The pile count is written with one leading space and then parsed; bad text
					// throws and is reported by the catch. Coordinates come from grid columns 1 to
					// 3, one line per column across all piles, and column 0 is not written. For 4
					// piles that gives three lines of four values. An empty cell writes only its
					// separator.
					streamWriter.WriteLine(" " + textBox_HTzs.Text);
					BL.Num_Pile = Convert.ToInt32(textBox_HTzs.Text);
					for (int i = 0; i < 3; i++)
					{
						for (int j = 0; j < BL.Num_Pile; j++)
						{
							if (j == BL.Num_Pile - 1)
							{
								streamWriter.WriteLine(" " + dataGridView_HTzzb.Rows[j].Cells[i + 1].Value?.ToString());
							}
							else
							{
								streamWriter.Write(" " + dataGridView_HTzzb.Rows[j].Cells[i + 1].Value?.ToString());
							}
						}
					}
				}
				if (BL.TYPENAME == "框架桩基础")
				{
					// The last column is 0 in every branch. The third column is textBox_HTllszgd
					// for 框架桩基础, 0 for 高承台桩基础 and textBox_HTjclt otherwise.
					streamWriter.WriteLine("  " + textBox_HTzj.Text + "  " + textBox_HTzc.Text + "  " + textBox_HTllszgd.Text + "  0");
				}
				else if (BL.TYPENAME == "高承台桩基础")
				{
					streamWriter.WriteLine("  " + textBox_HTzj.Text + "  " + textBox_HTzc.Text + "  0" + "  0");
				}
				else
				{
					streamWriter.WriteLine("  " + textBox_HTzj.Text + "  " + textBox_HTzc.Text + "  " + textBox_HTjclt.Text + "   0");
				}
				if (BL.TYPENAME == "框架桩基础")
				{
					streamWriter.WriteLine("  " + textBox_HTlg.Text + "  " + textBox_HTlk.Text);
				}
				else if (BL.TYPENAME == "高承台桩基础" || BL.TYPENAME == "低承台桩基础" || BL.TYPENAME == "板桩复合直柱基础" || BL.TYPENAME == "板桩复合斜柱基础")
				{
					// The column width text box fills both width columns.
					streamWriter.WriteLine("  " + textBox_HTzzkd.Text + "  " + textBox_HTzzkd.Text + "  " + textBox_HTzzgd.Text);
					streamWriter.WriteLine("  " + textBox_HTctzmk.Text + "  " + textBox_HTctcmk.Text + "  " + textBox_HTctg.Text);
				}
				if (BL.TYPENAME == "人工挖孔桩基础")
				{
					// For the enlarged base, flag 1 and three sizes are written when checkBox_htkd
					// is checked; otherwise four zeros.
					if (checkBox_htkd.Checked)
					{
						streamWriter.WriteLine("   1  " + textBox_HTkdk.Text + "  " + textBox_HTkdg.Text + "  " + textBox_HTytg.Text);
					}
					else
					{
						streamWriter.WriteLine("   0 0 0 0");
					}
				}
				streamWriter.WriteLine("  " + textBox_HTzmgk.Text + "  " + textBox_HTcmgk.Text);
				streamWriter.WriteLine("  " + textBox_HTsjhsw.Text + "  " + textBox_HTzdcsx.Text);
				streamWriter.WriteLine("BOLT");
				// Same mapping as the tower method, but done inside try. Unmatched text gives B2.
				string txt = "B2";
				if (comboBox_boltlx_zjcht.Text == "L型")
				{
					txt = "B1";
				}
				else if (comboBox_boltlx_zjcht.Text == "J型(普通)")
				{
					txt = "B2";
				}
				else if (comboBox_boltlx_zjcht.Text == "棘爪型(普通)")
				{
					txt = "B3";
				}
				else if (comboBox_boltlx_zjcht.Text == "J型(加长)")
				{
					txt = "B21";
				}
				else if (comboBox_boltlx_zjcht.Text == "棘爪型(加长)")
				{
					txt = "B31";
				}
				else if (comboBox_boltlx_zjcht.Text == "T型")
				{
					txt = "B4";
				}
				else if (comboBox_boltlx_zjcht.Text == "双头螺帽型")
				{
					txt = "B5";
				}
				streamWriter.WriteLine("  " + comboBox_dsdj_zjcht.Text + "  " + comboBox_dssl_zjcht.Text + "  " + comboBox_dszj_zjcht.Text + "  " + textBox_dsjj_zjcht.Text + "  " + txt);
				streamWriter.WriteLine("DRAW");
				streamWriter.WriteLine("  " + textBox_zjds_zjcht.Text + "  " + comboBox_gksl_zjcht.Text);
				// Same transposed layout and empty-cell handling as the tower DRAW section,
				// reading dataGridView_gk_zjcht.
				BL.GK_zjccadN = Convert.ToInt32(comboBox_gksl_zjcht.Text);
				if (BL.GK_zjccadN != 0)
				{
					dataGridView_gk_zjcht.EndEdit();
					for (int i = 0; i < 3; i++)
					{
						for (int j = 0; j < BL.GK_zjccadN; j++)
						{
							if (j == BL.GK_zjccadN - 1)
							{
								streamWriter.WriteLine("  " + dataGridView_gk_zjcht.Rows[j].Cells[i].Value?.ToString());
							}
							else
							{
								streamWriter.Write("  " + dataGridView_gk_zjcht.Rows[j].Cells[i].Value?.ToString());
							}
						}
					}
				}
				streamWriter.WriteLine("END");
				// Close flushes the writer into memoryStream before ToArray runs.
				// MemoryStream.ToArray still returns the contents after the stream is closed, so
				// this order works. The second Close in the catch has no effect on an already
				// closed writer.
				streamWriter.Close();
				File.WriteAllBytes(BL.CurrentFileName, memoryStream.ToArray());
			}
			catch
			{
				MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				streamWriter.Close();
				return;
			}
			this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
		}

		/// <summary>
		/// Saves the 联合基础 family with one fixed layout: there are no branches on BL.TYPENAME, the
		/// TYPE line holds only the type code, and each data line starts with one space instead of
		/// two.
		/// </summary>
		public void _保存CAD_联合基础()
		{
			// Built in memory before the bolt mapping and try block, and written to the file only
			// once complete, as above.
			MemoryStream memoryStream = new MemoryStream();
			StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.UTF8);
			// Only five bolt labels are recognised here, with no 加长 variants; any other text
			// leaves B2.
			string txt = "B2";
			if (comboBox_bttypeht_lhjccad.Text == "L型")
			{
				txt = "B1";
			}
			else if (comboBox_bttypeht_lhjccad.Text == "J型")
			{
				txt = "B2";
			}
			else if (comboBox_bttypeht_lhjccad.Text == "棘爪型")
			{
				txt = "B3";
			}
			else if (comboBox_bttypeht_lhjccad.Text == "T型")
			{
				txt = "B4";
			}
			else if (comboBox_bttypeht_lhjccad.Text == "双头螺帽型")
			{
				txt = "B5";
			}
			try
			{
				streamWriter.WriteLine("TYPE");
				streamWriter.WriteLine(" " + BL.jctypecad);
				streamWriter.WriteLine("DESI");
				streamWriter.WriteLine(" " + comboBox_zz_lhjccad.Text + "  " + comboBox_ll_lhjccad.Text + "  " + comboBox_db_lhjccad.Text + "  " + comboBox_hnt_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_zzzj_lhjccad.Text + "  " + textBox_zzsl_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_llzj_lhjccad.Text + "  " + textBox_lls_lhjccad.Text + "  " + textBox_llc_lhjccad.Text + "  " + textBox_lljj_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_dbzj_lhjccad.Text + "  " + textBox_dbslz_lhjccad.Text + "  " + textBox_dbslc_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_zzhbc_lhjccad.Text + "  " + textBox_llbhc_lhjccad.Text + "  " + textBox_dbbhc_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_pjt_lhjccad.Text + "  " + textBox_bzt_lhjccad.Text + "  " + textBox_pmt_lhjccad.Text);
				streamWriter.WriteLine("SIZE");
				streamWriter.WriteLine(" " + textBox_zzk_lhjccad.Text + "  " + textBox_zzg_lhjccad.Text + "  " + textBox_zzlt_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_llk_lhjccad.Text + "  " + textBox_llg_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_dbzmk_lhjccad.Text + "  " + textBox_dbcmk_lhjccad.Text + "  " + textBox_dbhd_lhjccad.Text);
				streamWriter.WriteLine(" " + textBox_zgk_lhjccad.Text + "  " + textBox_cgk_lhjccad.Text);
				streamWriter.WriteLine("BOLT");
				streamWriter.WriteLine(" " + comboBox_ds_lhjccad.Text);
				streamWriter.WriteLine(" " + comboBox_dss_lhjccad.Text + "  " + comboBox_dsz_lhjccad.Text + "  " + textBox_dsjj_lhjccad.Text + "  " + txt);
				streamWriter.WriteLine("DRAW");
				streamWriter.WriteLine(" " + textBox_jd_lhjccad.Text + "  " + comboBox_Gk_lhjccad.Text);
				// Rows are read only for a positive count. Each cell is written as an object, so a
				// null cell writes nothing after its space instead of throwing.
				BL.GK_lhjccadN = Convert.ToInt32(comboBox_Gk_lhjccad.Text);
				if (BL.GK_lhjccadN > 0)
				{
					dataGridView_gk_lhjc.EndEdit();
					for (int i = 0; i < 3; i++)
					{
						for (int j = 0; j < BL.GK_lhjccadN; j++)
						{
							if (j == BL.GK_lhjccadN - 1)
							{
								streamWriter.Write(" ");
								streamWriter.WriteLine(dataGridView_htgk_lhjccad.Rows[j].Cells[i].Value);
							}
							else
							{
								streamWriter.Write(" ");
								streamWriter.Write(dataGridView_htgk_lhjccad.Rows[j].Cells[i].Value);
							}
						}
					}
				}
				streamWriter.WriteLine("END");
				// Close before ToArray works the same way as in the pile method.
				streamWriter.Close();
				File.WriteAllBytes(BL.CurrentFileName, memoryStream.ToArray());
			}
			catch
			{
				MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存联合基础计算数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				streamWriter.Close();
				return;
			}
			// The title here shows only BL.V_TFOD and the file name, with no type name.
			this.Text = BL.V_TFOD + " - " + BL.CurrentFileName;
		}
	}
}
