/*
 * Builds foundation drawing and calculation inputs from the main form's controls and exchanges
 * them with text files, dialogs and other forms. The largest routine turns the steel-pole
 * foundation controls into a keyword-sectioned UTF-8 text file (TYPE, DESI, SIZE, BOLT, DRAW,
 * END). Other routines open a bolt drawing file, look up an angle-steel area, launch help and the
 * 3D viewer, and start new DAT files. Others drive the design button's save-then-compute path,
 * save and receive load values, and refresh tooltips, hints and soil or coefficient tables. State
 * is shared through static BL fields such as jctypecad, jctypedat, CurrentFileName and Mfile,
 * which these handlers both read and set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Tower_foundation
{
    public partial class FrmMain : Form
	{
        /// <summary>
        /// Writes the drawing data file for a steel-pole foundation to BL.CurrentFileName. The
        /// layout depends on BL.jctypecad. Codes 504 and 505 read the controls ending in
        /// _gggzjccad, and every other code reads the _gggcad controls, with 501, 502 and 503 given
        /// their own rows. Values are copied as the raw control text, each preceded by two spaces,
        /// so the file holds whatever the user typed.
        /// </summary>
        public void _保存CAD_钢管杆基础()
		{

            // B2 is kept when the combo text matches none of the seven labels below, e.g. an empty
            // box.
            string boltlx11 = "B2";
            // Both branches map the same seven bolt labels to the same codes; they differ only in
            // which combo box is read, chosen by the foundation code.
            if (BL.jctypecad == "504" || BL.jctypecad == "505")
            {
                //杆塔基础
                if (comboBox_boltlxht_gggzjccad.Text == "L型")
                {
                    boltlx11 = "B1";
                }
                else if (comboBox_boltlxht_gggzjccad.Text == "J型(普通)")
                {
                    boltlx11 = "B2";
                }
                else if (comboBox_boltlxht_gggzjccad.Text == "棘爪型(普通)")
                {
                    boltlx11 = "B3";
                }
                else if (comboBox_boltlxht_gggzjccad.Text == "J型(加长)")
                {
                    boltlx11 = "B21";
                }
                else if (comboBox_boltlxht_gggzjccad.Text == "棘爪型(加长)")
                {
                    boltlx11 = "B31";
                }
                else if (comboBox_boltlxht_gggzjccad.Text == "T型")
                {
                    boltlx11 = "B4";
                }
                else if (comboBox_boltlxht_gggzjccad.Text == "双头螺帽型")
                {
                    boltlx11 = "B5";
                }
            }
            else
            {
                //铁塔基础
                if (comboBox_htbolttype_gggcad.Text == "L型")
                {
                    boltlx11 = "B1";
                }
                else if (comboBox_htbolttype_gggcad.Text == "J型(普通)")
                {
                    boltlx11 = "B2";
                }
                else if (comboBox_htbolttype_gggcad.Text == "棘爪型(普通)")
                {
                    boltlx11 = "B3";
                }
                else if (comboBox_htbolttype_gggcad.Text == "J型(加长)")
                {
                    boltlx11 = "B21";
                }
                else if (comboBox_htbolttype_gggcad.Text == "棘爪型(加长)")
                {
                    boltlx11 = "B31";
                }
                else if (comboBox_htbolttype_gggcad.Text == "T型")
                {
                    boltlx11 = "B4";
                }
                else if (comboBox_htbolttype_gggcad.Text == "双头螺帽型")
                {
                    boltlx11 = "B5";
                }
            }

            // The UTF-8 text is built in memory and overwrites the file at BL.CurrentFileName only
            // once complete, inside the try, so a bad path shows the message box.
            MemoryStream memoryStream = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.UTF8);
			try
			{
                streamWriter.WriteLine("TYPE");
                // The TYPE row is the code followed by BL.ZJ_GGG for 503 and 505, or by a literal
                // 0 for the other codes.
                if (BL.jctypecad == "503" || BL.jctypecad == "505")
                {
                    streamWriter.WriteLine("  " + BL.jctypecad + "  " + BL.ZJ_GGG);
                }
                else
                {
                    streamWriter.WriteLine("  " + BL.jctypecad + "  0");
                }
                streamWriter.WriteLine("DESI");
                if (BL.jctypecad == "504" || BL.jctypecad == "505")
                {
                    // Code 504 has only one bar group, so zeros fill the columns that 505 uses for
                    // its extra groups, keeping four values on the first row of both layouts.
                    if (BL.jctypecad == "504")
                    {
                        streamWriter.WriteLine("  " + this.comboBox_HTzzjgg_gggzjccad.Text + "  0  0    " + this.comboBox_HThnt_gggzjccad.Text);
                        streamWriter.WriteLine("  " + this.textBox_HTzzjzj_gggzjccad.Text + "  0  0  0");
                        streamWriter.WriteLine("  " + this.textBox_HTzzjsl_gggzjccad.Text + "  0  0  0");
                    }
                    else if (BL.jctypecad == "505")
                    {
                        // Code 505 writes three bar groups side by side: spec row, diameter row
                        // (last column fixed at 0) and count row, where the second group
                        // contributes two count fields.
                        streamWriter.WriteLine("  " + this.comboBox_HTzzjgg_gggzjccad.Text + "  " + this.comboBox_HTctzjgg_gggzjccad.Text + "  " + comboBox_htzjczzgg_gggzjccad.Text + "  " + this.comboBox_HThnt_gggzjccad.Text);
                        streamWriter.WriteLine("  " + this.textBox_HTzzjzj_gggzjccad.Text + "  " + this.textBox_HTctzjzj_gggzjccad.Text + "  " + textBox_htzjczzzj_gggzjccad.Text + "  " + 0);
                        streamWriter.WriteLine("  " + this.textBox_HTzzjsl_gggzjccad.Text + "  " + this.textBox_HTctzjslsz_gggzjccad.Text + "  " + textBox_HTctzjslsc_gggzjccad.Text + "  " + textBox_htzjczzsl_gggzjccad.Text);
                    }
                    streamWriter.WriteLine("  " + this.comboBox_HTzgjgg_gggzjccad.Text + "  " + this.textBox_HTzgjzj_gggzjccad.Text + "  " + this.textBox_HTzgjjj_gggzjccad.Text);
                    // Only 505 gets the fixed extra bar line, and its plate-thickness row carries
                    // a fourth value from textBox_htzzbhc.
                    if (BL.jctypecad == "505")
                    {
                        streamWriter.WriteLine("  HPB300  8  200");
                        streamWriter.WriteLine("  1  " + this.textBox_HTzbhc_gggzjccad.Text + "  " + this.textBox_HTbbhc_gggzjccad.Text + "  " + this.textBox_htzzbhc_gggzjccad.Text); // 加劲板
                    }
                    else
                    {
                        streamWriter.WriteLine("  1  " + this.textBox_HTzbhc_gggzjccad.Text + "  " + this.textBox_HTbbhc_gggzjccad.Text); // 加劲板
                    }
                    // The trailing '  0  0' row is always written, for both 504 and 505.
                    streamWriter.WriteLine("  0  0");//第2行对应是否加筋板，和加筋板钢筋直径
                    streamWriter.WriteLine("SIZE");
                    // The narrow-base case is chosen from the label's text, not from a checkbox;
                    // when it reads 窄基塔, an extra two-width row opens the SIZE section.
                    if (label_htzjczjtggg_gggzjccad.Text == "窄基塔")
                    {
                        streamWriter.WriteLine("  " + textBox_htzjczmgk_gggzjccad.Text + "  " + textBox_htzjccmgk_gggzjccad.Text);
                    }
                    if (BL.jctypecad == "504")
                    {
                        streamWriter.WriteLine("  " + this.textBox_HTzj_gggzjccad.Text + "  " + this.textBox_HTzc_gggzjccad.Text + "  " + this.textBox_HTzzyc_gggzjccad.Text + "  0");
                        streamWriter.WriteLine("  0  0  0");
                        streamWriter.WriteLine("  " + this.textBox_hthsw_gggzjccad.Text + "  " + this.textBox_htcsx_gggzjccad.Text);
                    }
                    else if (BL.jctypecad == "505")
                    {
                        // For 505 the count from comboBox_htzs is written, then the three prebuilt
                        // lines BL.zb1 to BL.zb3 verbatim with no added indent; the same count
                        // ends the following row.
                        streamWriter.WriteLine("  " + this.comboBox_htzs_gggzjccad.Text);
                        streamWriter.WriteLine(BL.zb1);
                        streamWriter.WriteLine(BL.zb2);
                        streamWriter.WriteLine(BL.zb3);
                        streamWriter.WriteLine("  " + this.textBox_HTzj_gggzjccad.Text + "  " + this.textBox_HTzc_gggzjccad.Text + "  " + this.textBox_HTzzyc_gggzjccad.Text + "  " + this.comboBox_htzs_gggzjccad.Text);
                        // In the narrow-base case, comboBox_htzzsl adds a third value to the width
                        // and height row.
                        if (label_htzjczjtggg_gggzjccad.Text == "窄基塔")
                        {
                            streamWriter.WriteLine("  " + textBox_HTzzkd_gggzjccad.Text + "  " + textBox_HTzzgd_gggzjccad.Text + "  " + comboBox_htzzsl_gggzjccad.Text);
                        }
                        else
                        {
                            streamWriter.WriteLine("  " + textBox_HTzzkd_gggzjccad.Text + "  " + textBox_HTzzgd_gggzjccad.Text);
                        }

                        streamWriter.WriteLine("   " + textBox_HTctzmk_gggzjccad.Text + "  " + textBox_HTctcmk_gggzjccad.Text + "  " + textBox_HTctg_gggzjccad.Text + "  " + textBox_htzzxj_gggzjccad.Text);
                    }
                    streamWriter.WriteLine("BOLT");
                    streamWriter.WriteLine("  " + this.comboBox_HTdsdj_gggzjccad.Text + "   1");
                    // The narrow-base bolt row has four values; otherwise the flange inner and
                    // outer values are placed around the spacing, giving six, and the bolt type
                    // code is always last.
                    if (label_htzjczjtggg_gggzjccad.Text == "窄基塔")
                    {
                        streamWriter.WriteLine("  " + textBox_htzjcdssl_gggzjccad.Text + "  " + this.comboBox_HTdszj_gggzjccad.Text + "  " + this.textBox_htzjcdsjj_gggzjccad.Text + "  " + boltlx11);
                    }
                    else
                    {
                        streamWriter.WriteLine("  " + textBox_htzjcdssl_gggzjccad.Text + "  " + this.comboBox_HTdszj_gggzjccad.Text + "  " + this.textBox_htflnj_gggzjccad.Text + "  " + this.textBox_htzjcdsjj_gggzjccad.Text + "  " + this.textBox_htflwj_gggzjccad.Text + "  " + boltlx11);
                    }
                }
                else
                {
                    // Codes 501 and 503 pad the three bar rows with zeros, while 502 fills them
                    // from the step and bottom-plate bar controls.
                    if (BL.jctypecad == "501" || BL.jctypecad == "503")
                    {
                        streamWriter.WriteLine("  " + this.textBox_HTzzzjgg_gggcad.Text + "  " + 0 + "  " + 0 + "  " + this.textBox_HThntdj_gggcad.Text);
                        streamWriter.WriteLine("  " + this.textBox_HTzzzjzj_gggcad.Text + "  " + 0 + "  " + 0 + "  " + 0);
                        streamWriter.WriteLine("  " + this.textBox_HTzzzjsl_gggcad.Text + "  " + 0 + "  " + 0 + "  " + 0);
                    }
                    else if (BL.jctypecad == "502")
                    {
                        streamWriter.WriteLine("  " + this.textBox_HTzzzjgg_gggcad.Text + "  " + this.textBox_HTtjzjgg_gggcad.Text + "  " + this.textBox_HTdbzjgg_gggcad.Text + "  " + this.textBox_HThntdj_gggcad.Text);
                        streamWriter.WriteLine("  " + this.textBox_HTzzzjzj_gggcad.Text + "  " + this.textBox_HTtjzjzj_gggcad.Text + "  " + this.textBox_HTdbzjzj_gggcad.Text + "  " + this.textBox_HTdbzjzj_gggcad.Text);
                        streamWriter.WriteLine("  " + this.textBox_HTzzzjsl_gggcad.Text + "  " + this.textBox_HTtjzjsl_gggcad.Text + "  " + this.textBox_HTdbzjsls_gggcad.Text + "  " + this.textBox_HTdbzjslx_gggcad.Text);
                    }
                    // Only 503 inserts the fixed 'HPB300  10  200' line before the count and cover
                    // row.
                    if (BL.jctypecad == "503")
                    {
                        streamWriter.WriteLine("   HPB300  10  200");    //支架式顶板钢筋
                    }

                    streamWriter.WriteLine("  " + this.textBox_HTjcsl_gggcad.Text + "  " + this.textBox_HTbhc_gggcad.Text + "  " + this.textBox_HTdbbhc_gggcad.Text);
                    streamWriter.WriteLine("  " + this.textBox_HTpjtbl_gggcad.Text + "  " + this.textBox_HTpmtbl_gggcad.Text);
                    streamWriter.WriteLine("SIZE");
                    if (label_htzjtggg_gggcad.Text == "窄基塔")
                    {
                        streamWriter.WriteLine("  " + textBox_htzmgk_gggcad.Text + "  " + textBox_htcmgk_gggcad.Text);
                    }
                    streamWriter.WriteLine("  " + this.comboBox_HTZhuk_gggcad.Text + "  " + this.textBox_HTZhug_gggcad.Text + "  " + this.textBox_HTzzlt_gggcad.Text + "  " + this.comboBox_HTtjsl_gggcad.Text);

                    // EndEdit commits a cell still being edited, so its typed value is what gets
                    // read below. A non-numeric step count makes Convert.ToInt32 throw, which
                    // lands in the catch and leaves the file untouched.
                    this.dataGridView_HTtj_gggcad.EndEdit();
                    BL.TJ_N = Convert.ToInt32(this.comboBox_HTtjsl_gggcad.Text);
                    // Column 0 of the first BL.TJ_N rows goes onto one line, e.g. TJ_N = 3 with
                    // 1.2, 1.0, 0.8 gives '  1.2  1.0  0.8'; only the last value ends the line. An
                    // empty cell or too few rows throws and is caught below.
                    for (int l = 0; l < BL.TJ_N; l++)
                    {
                        if (l == BL.TJ_N - 1)
                        {
                            streamWriter.WriteLine("  " + this.dataGridView_HTtj_gggcad.Rows[l].Cells[0].Value.ToString());
                        }
                        else
                        {
                            streamWriter.Write("  " + this.dataGridView_HTtj_gggcad.Rows[l].Cells[0].Value.ToString());
                        }
                    }
                    // Column 1 is written the same way on the next line, so the two lines always
                    // hold the same number of values.
                    for (int m = 0; m < BL.TJ_N; m++)
                    {
                        if (m == BL.TJ_N - 1)
                        {
                            streamWriter.WriteLine("  " + this.dataGridView_HTtj_gggcad.Rows[m].Cells[1].Value.ToString());
                        }
                        else
                        {
                            streamWriter.Write("  " + this.dataGridView_HTtj_gggcad.Rows[m].Cells[1].Value.ToString());
                        }
                    }

                    streamWriter.WriteLine("BOLT");
                    streamWriter.WriteLine("  " + this.textBox_htdsdj_gggcad.Text + "   1");

                    if (label_htzjtggg_gggcad.Text == "窄基塔")
                    {
                        streamWriter.WriteLine("  " + this.comboBox_HTdssl_gggcad.Text + "  " + this.textBox_HTdszj_gggcad.Text + "  " + this.textBox_HTdsjj_gggcad.Text + "  " + boltlx11);
                    }
                    else
                    {
                        streamWriter.WriteLine("  " + this.comboBox_HTdssl_gggcad.Text + "  " + this.textBox_HTdszj_gggcad.Text + "  " + this.textBox_HTflnj_gggcad.Text + "  " + this.textBox_HTdsjj_gggcad.Text + "  " + this.textBox_HTflwj_gggcad.Text + "   " + boltlx11);
                    }
                }
                // DRAW holds fixed flags; the three single-zero rows are the view flag and the two
                // options named in their comments.
                streamWriter.WriteLine("DRAW");
                streamWriter.WriteLine(" 0" + "  1 ");
                streamWriter.WriteLine(" 0"); //视图标志
                streamWriter.WriteLine(" 0"); //是否按自定义钢管杆尺寸
                streamWriter.WriteLine(" 0"); //钢管杆焊筋时候是否补筋
                streamWriter.WriteLine("END");


                // Close flushes the writer into the memory stream; ToArray still works on the
                // closed stream. With Encoding.UTF8 the bytes start with the UTF-8 byte order
                // mark.
                streamWriter.Close();
                File.WriteAllBytes(BL.CurrentFileName, memoryStream.ToArray());
            }
            catch
			{
				MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Close runs on failure too; the file on disk is left as it was.
				streamWriter.Close();
				return;
			}
            // The title is refreshed only on success, because the catch returns first.
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
		}
		/// <summary>
		/// Lets the user pick a B_*.bcad file starting in BL.CurrentWorkPath. On OK it stores the
		/// full path in BL.BoltName and the file name, minus its folder and last four characters,
		/// in BL.Mfile, then opens Form_Bolt without waiting. Cancelling changes nothing.
		/// </summary>
		public void _打开地栓CAD()
		{
			this.openFileDialog_Sou.Filter = "文本文件(B_*.bcad)|B_*.bcad";
			this.openFileDialog_Sou.FileName = BL.Mfile;
			this.openFileDialog_Sou.CheckFileExists = true;
			this.openFileDialog_Sou.CheckPathExists = true;
			this.openFileDialog_Sou.Title = "打开地栓绘图数据文件";
			this.openFileDialog_Sou.DefaultExt = "文本文件(B_*.bcad)|B_*.bcad";
			this.openFileDialog_Sou.InitialDirectory = BL.CurrentWorkPath;
			if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
			{
				string path = this.openFileDialog_Sou.FileName;
				BL.Mfile = path.Remove(0, path.LastIndexOf("\\") + 1);
				BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4);
				BL.BoltName = this.openFileDialog_Sou.FileName;
				Form_Bolt form_Bolt = new Form_Bolt();
				form_Bolt.Show();
			}
		}
		/// <summary>
		/// Looks up the area of the angle steel chosen in textBox_jgzk and textBox_jgzh in
		/// D_JGarea.txt, a path resolved against the process's current directory. The first line
		/// gives the entry count. Each entry is split by rs.DealString, and its first field is
		/// compared with '&lt;width&gt;x&lt;thickness&gt;'; e.g. 63 and 5 look for '63x5', and a
		/// match copies the second field into BL.jga.
		/// </summary>
		public void _Read_Jgarea()
		{
			int num = 0;
			string path = "D_JGarea.txt";
			try
			{
				StreamReader streamReader = new StreamReader(path, Encoding.UTF8);
				this.rs.DealString(streamReader.ReadLine());
				int num2 = Convert.ToInt32(this.rs.result[0]);
				// At most num2 entries are checked; a count of 0 skips the loop, so BL.jga is left
				// unchanged and no message appears.
				while (num < num2)
				{
					this.rs.DealString(streamReader.ReadLine());
					if (this.rs.result[0] == Convert.ToString(this.textBox_jgzk.Text) + "x" + Convert.ToString(this.textBox_jgzh.Text))
					{
						BL.jga = this.rs.result[1];
						break;
					}
					// The not-found message appears only after the last counted entry fails to
					// match.
					if (num == num2 - 1)
					{
						MessageBox.Show("没有该规格角钢，请重新选择角钢肢宽、肢厚!", "基础绘图程序");
						return;
					}
					num++;
				}
				streamReader.Close();
			}
			catch
			{
				MessageBox.Show("不能打开D_JGarea.txt文件", "基础绘图程序");
			}
		}
		/// <summary>
		/// Opens the help file through its shell association. The Help folder is taken to be
		/// ProgramPath with the 'Program\' segment replaced by 'Help\', and any failure is shown as
		/// the exception message.
		/// </summary>
		public void _帮助()
		{
			try
			{
                Process.Start(BL.ProgramPath.Replace("Program\\", "Help\\") + "TALRODEX_TFD_说明书.chm");
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Marks the form as holding an unsaved new file with type code 304, then rebuilds the
		/// tower DAT input view.
		/// </summary>
		private void y型岩石嵌固基础ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BL.CurrentFileName = "新建文件";
			BL.TYPENAME = "岩石嵌固基础";
			BL.jctypedat = "304";
			this._新建DAT文件_铁塔基础();
		}
		/// <summary>
		/// When one of the four DAT tab controls is visible, a new file is first saved through a
		/// dialog and then computed; an existing file is computed straight from BL.CurrentFileName
		/// without saving here. With no DAT tab visible, _计算 runs instead. Cancelling the save
		/// dialog does nothing.
		/// </summary>
		private void toolStripButton_design_Click(object sender, EventArgs e)
		{
			if (this.tabControl_ttjc_dat.Visible || this.tabControl_zjc_dat.Visible || this.tabControl_lhjc_dat.Visible || this.tabControl_gggzjc_dat.Visible)
			{
				if (BL.CurrentFileName == "新建文件")
				{
					this.saveFileDialog_Sou.Filter = "文本文件(*.dat)|*.dat";
					this.saveFileDialog_Sou.Title = "保存数据";
					this.saveFileDialog_Sou.DefaultExt = "文本文件(*.dat)|*.dat";
					// Codes 302, 304 and 305 get fixed default names; any other code builds the
					// default from BL.TYPENAME.
					if (BL.jctypedat == "302")
					{
						this.saveFileDialog_Sou.FileName = "岩石嵌固高柱基础_New";
					}
					else if (BL.jctypedat == "304")
					{
						this.saveFileDialog_Sou.FileName = "掏挖型岩石嵌固基础_New";
					}
					else if (BL.jctypedat == "305")
					{
						this.saveFileDialog_Sou.FileName = "承台式岩石直锚基础_New";
					}
					else
					{
						this.saveFileDialog_Sou.FileName = BL.TYPENAME + "_New";
					}
					if (this.saveFileDialog_Sou.ShowDialog() == DialogResult.OK)
					{
						BL.CurrentFileName = this.saveFileDialog_Sou.FileName;
						BL.Mfile = BL.CurrentFileName.Remove(0, BL.CurrentFileName.LastIndexOf("\\") + 1); //"新建文件.aaa"
						BL.Mfile = BL.Mfile.Remove(BL.Mfile.Length - 4); //去除.aaa
						if (this.tabControl_ttjc_dat.Visible)
						{
                            // Inside the tower tab, codes 501 to 503 use the pole step-foundation
                            // save and all other codes use the tower save.
                            if (BL.jctypedat == "501" || BL.jctypedat == "502" || BL.jctypedat == "503")
                            {
                                this._保存DAT_钢管杆台阶基础();
                            }
                            else
                            {
                                this._保存DAT_铁塔基础();
                            }
                        }
						else if (this.tabControl_zjc_dat.Visible)
						{
                            // The pile tab picks its save routine by TYPENAME, not by code.
                            if (BL.TYPENAME == "人工挖孔桩基础")
                            {
                                this._保存DAT_人工挖孔桩();
                            }
                            else
                            {
                                this._保存DAT_桩基础();
                            }
                        }
                        else if (this.tabControl_lhjc_dat.Visible)
						{
							this._保存DAT_联合基础();
						}
						else if (this.tabControl_gggzjc_dat.Visible)
						{
							this._保存DAT_钢管杆桩基础();
						}
						this._计算存在文件(BL.CurrentFileName);
						// The work path keeps its trailing backslash, e.g. 'D:\a\b.dat' gives
						// 'D:\a\'.
						BL.CurrentWorkPath = BL.CurrentFileName.Substring(0, BL.CurrentFileName.LastIndexOf("\\") + 1);
						return;
					}
				}
				else
				{
					this._计算存在文件(BL.CurrentFileName);
					BL.CurrentWorkPath = BL.CurrentFileName.Substring(0, BL.CurrentFileName.LastIndexOf("\\") + 1);
					return;
				}
			}
			else
			{
				this._计算();
			}
		}
		/// <summary>
		/// Starts a new tower DAT file with type code 305 and the same TYPENAME as the 304 item.
		/// </summary>
		private void 承台式岩石直锚基础ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BL.CurrentFileName = "新建文件";
			BL.TYPENAME = "岩石嵌固基础";
			BL.jctypedat = "305";
			this._新建DAT文件_铁塔基础();
		}
		/// <summary>
		/// At most one of the two rock panels is visible. The _2018 panel appears only for code 305
		/// when the standard combo reads DL/T 5544-2018, and unchecking hides both.
		/// </summary>
		private void checkBox_ysdzck_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox_ysdzck.Checked)
			{
                if (BL.jctypedat == "305" && comboBox_ctzmzxgf.Text == "DL/T 5544-2018")
                {
                    this.panel_ysdzck_2018.Visible = true;
                    this.panel_ysdzck.Visible = false;
                }
                else
                {
                    this.panel_ysdzck.Visible = true;
                    this.panel_ysdzck_2018.Visible = false;
                }

            }
            else
            {
                this.panel_ysdzck_2018.Visible = false;
                this.panel_ysdzck.Visible = false;
			}
		}
		/// <summary>
		/// Starts a new full-excavation tower DAT file with type code 204.
		/// </summary>
		private void 全掏挖基础隔壁碎石ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BL.CurrentFileName = "新建文件";
			BL.TYPENAME = "全掏挖基础";
			BL.jctypedat = "204";
			this._新建DAT文件_铁塔基础();
		}
		/// <summary>
		/// Appends the current loads to a text file whose path is the first line of ProgramPath +
		/// BL.zylname; the next two lines are read and discarded. Appending happens only when that
		/// path contains '.txt'.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			string text = "";
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader(BL.ProgramPath + BL.zylname, Encoding.UTF8);
				text = streamReader.ReadLine();
				streamReader.ReadLine();
				streamReader.ReadLine();
				streamReader.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				if (streamReader != null)
				{
					streamReader.Close();
				}
				return;
			}
			if (text.Contains(".txt"))
			{
				StreamWriter streamWriter = null;
				try
				{
					streamWriter = File.AppendText(text);
					// Empty load boxes are set to "0" in the form itself before writing, so the
					// user sees the zeros afterwards.
					if (this.textBox_Na.Text == "")
					{
						this.textBox_Na.Text = "0";
					}
					if (this.textBox_Nx.Text == "")
					{
						this.textBox_Nx.Text = "0";
					}
					if (this.textBox_Ny.Text == "")
					{
						this.textBox_Ny.Text = "0";
					}
					if (this.textBox_Ta.Text == "")
					{
						this.textBox_Ta.Text = "0";
					}
					if (this.textBox_Tx.Text == "")
					{
						this.textBox_Tx.Text = "0";
					}
					if (this.textBox_Ty.Text == "")
					{
						this.textBox_Ty.Text = "0";
					}
                    // One line per save, space-separated: BL.Mfile, a literal 0, textBox_zmgk,
                    // then the six values Na, Nx, Ny, Ta, Tx, Ty.
                    streamWriter.WriteLine(BL.Mfile + " " + "0" +" "+ this.textBox_zmgk.Text + " " + this.textBox_Na.Text + " " + this.textBox_Nx.Text + " " + this.textBox_Ny.Text + " " + this.textBox_Ta.Text + " " + this.textBox_Tx.Text + " " + this.textBox_Ty.Text);
					streamWriter.Flush();
					streamWriter.Close();
					MessageBox.Show("作用力保存成功！");
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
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
		/// Form_zyl is shown without waiting; its change delegate points at _选中作用力, so a selection
		/// made there is written back into this form's load boxes.
		/// </summary>
		private void button_xzzyl_Click(object sender, EventArgs e)
		{
			Form_zyl form_zyl = new Form_zyl();
			form_zyl.change = new Form_zyl.mydelegate(this._选中作用力);
			form_zyl.Show();
		}
		/// <summary>
		/// Expects at least eight entries: index 1 goes to textBox_zmgk, 2 to 4 to Na, Nx, Ny and 5
		/// to 7 to Ta, Tx, Ty; index 0 is not read. A shorter array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void _选中作用力(string[] zyl)
		{
			this.textBox_Na.Text = zyl[2];
			this.textBox_Nx.Text = zyl[3];
			this.textBox_Ny.Text = zyl[4];
			this.textBox_Ta.Text = zyl[5];
			this.textBox_Tx.Text = zyl[6];
			this.textBox_Ty.Text = zyl[7];
			this.textBox_zmgk.Text = zyl[1];
		}
		/// <summary>
		/// For 框架桩基础 the loads fill the first four rows of dataGridView_hz2 instead of the text
		/// boxes. Rows 0 and 1 receive entries 5 to 7 with entry 5 prefixed by '-' as text (e.g.
		/// 120 becomes -120), and rows 2 and 3 receive entries 2 to 4. All other types use the _zjc
		/// boxes with the same indices as _选中作用力.
		/// </summary>
		public void _选中作用力_桩基础(string[] zyl)
		{
			if (BL.TYPENAME == "框架桩基础")
			{
				this.dataGridView_hz2.Rows[0].Cells[1].Value = "-" + zyl[5];
				this.dataGridView_hz2.Rows[0].Cells[2].Value = zyl[6];
				this.dataGridView_hz2.Rows[0].Cells[3].Value = zyl[7];
				this.dataGridView_hz2.Rows[1].Cells[1].Value = "-" + zyl[5];
				this.dataGridView_hz2.Rows[1].Cells[2].Value = zyl[6];
				this.dataGridView_hz2.Rows[1].Cells[3].Value = zyl[7];
				this.dataGridView_hz2.Rows[2].Cells[1].Value = zyl[2];
				this.dataGridView_hz2.Rows[2].Cells[2].Value = zyl[3];
				this.dataGridView_hz2.Rows[2].Cells[3].Value = zyl[4];
				this.dataGridView_hz2.Rows[3].Cells[1].Value = zyl[2];
				this.dataGridView_hz2.Rows[3].Cells[2].Value = zyl[3];
				this.dataGridView_hz2.Rows[3].Cells[3].Value = zyl[4];
				return;
			}
			this.textBox_Na_zjc.Text = zyl[2];
			this.textBox_Nx_zjc.Text = zyl[3];
			this.textBox_Ny_zjc.Text = zyl[4];
			this.textBox_Ta_zjc.Text = zyl[5];
			this.textBox_Tx_zjc.Text = zyl[6];
			this.textBox_Ty_zjc.Text = zyl[7];
			this.textBox_zmgk.Text = zyl[1];
		}
		/// <summary>
		/// Entries 0 to 2 fill the three steel-pole load boxes; the array needs at least three
		/// items.
		/// </summary>
		public void _选中钢管杆作用力(string[] zyl)
		{
			this.textBox_gxy.Text = zyl[0];
			this.textBox_gxyx.Text = zyl[1];
			this.textBox_gwjx.Text = zyl[2];
		}
		public void _选中钢管杆桩基础作用力(string[] zyl)
		{
			this.textBox_gggz_xyl.Text = zyl[0];
			this.textBox_gggz_xylx.Text = zyl[1];
			this.textBox_gggz_wjz.Text = zyl[2];
		}
		/// <summary>
		/// Both combo boxes trigger the same refresh, so editing either updates the shown values.
		/// </summary>
		private void comboBox_qtdbyzzj_TextChanged(object sender, EventArgs e)
		{
			this._显示底板宽埋深();
		}
		private void comboBox_qtdbytgd_TextChanged(object sender, EventArgs e)
		{
			this._显示底板宽埋深();
		}
		private void comboBox_btwdbxyzzj_TextChanged(object sender, EventArgs e)
		{
			string text = "";
			double xyzzj, ytgd;
			if (this.comboBox_btwdbxyzzj.Text != "" && this.comboBox_btwdbytgd.Text != "" && this.comboBox_btwdbytgd.Text != "0" && double.TryParse(this.comboBox_btwdbxyzzj.Text, out xyzzj) && double.TryParse(this.comboBox_btwdbytgd.Text, out ytgd))
			{
				// Shown angle = atan(extension / height) in degrees, rounded to 1 place; e.g. 500
				// and 1000 give 26.6°. Height 0 is skipped to avoid dividing by it, and text that
				// is not a number is skipped as well.
				text = Convert.ToString(Math.Round(180.0 * Math.Atan(xyzzj / ytgd) / Math.PI, 1));
				text = "基底展开角度数 = " + text + "°";
				this.toolTip1.SetToolTip(this.comboBox_btwdbxyzzj, text);
				this.toolTip1.SetToolTip(this.comboBox_btwdbytgd, text);
			}
		}
		/// <summary>
		/// Repeats the other handler's calculation so the shared tooltip follows edits to either
		/// box. Input that fails the checks leaves the previous tooltip in place. Text such as
		/// '0.0' passes the '0' test, and a positive extension then divides to infinity and shows
		/// 90°.
		/// </summary>
		private void comboBox_btwdbytgd_TextChanged(object sender, EventArgs e)
		{
			string text = "";
			double xyzzj, ytgd;
			if (this.comboBox_btwdbxyzzj.Text != "" && this.comboBox_btwdbytgd.Text != "" && this.comboBox_btwdbytgd.Text != "0" && double.TryParse(this.comboBox_btwdbxyzzj.Text, out xyzzj) && double.TryParse(this.comboBox_btwdbytgd.Text, out ytgd))
			{
				text = Convert.ToString(Math.Round(180.0 * Math.Atan(xyzzj / ytgd) / Math.PI, 1));
				text = "基底展开角度数 = " + text + "°";
				this.toolTip1.SetToolTip(this.comboBox_btwdbxyzzj, text);
				this.toolTip1.SetToolTip(this.comboBox_btwdbytgd, text);
			}
		}
		/// <summary>
		/// Only with a DAT tab visible is the user asked to save; Yes calls _保存 and sets
		/// Public.baocun, while No closes without saving. The close itself is never cancelled here.
		/// </summary>
		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.tabControl_ttjc_dat.Visible || this.tabControl_zjc_dat.Visible || this.tabControl_lhjc_dat.Visible || this.tabControl_gggzjc_dat.Visible)
			{
				if (MessageBox.Show("是否保存数据文件？", "保存基础计算数据文件", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					this._保存();
					Public.baocun = true;
				}
			}
		}
		/// <summary>
		/// Starts TFD_3D.exe from the program folder only if it exists; otherwise the click does
		/// nothing.
		/// </summary>
		private void 查看基础三维图ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (File.Exists(BL.ProgramPath + "TFD_3D.exe"))
			{
				Process.Start(BL.ProgramPath + "TFD_3D.exe");
			}
		}
		private void comboBox_trlx_SelectedIndexChanged(object sender, EventArgs e)
		{
			this._读土类型();
		}
		private void comboBox_djxz_SelectedIndexChanged(object sender, EventArgs e)
		{
			this._读土类型下压修正();
		}
		/// <summary>
		/// Shows a description in label_sm for the current jctypedat. Codes 107, 108 and 204, and
		/// any code not listed, return without touching the label, so its previous text stays.
		/// </summary>
		private void label2_MouseEnter(object sender, EventArgs e)
		{
			if (BL.jctypedat == "101")
			{
				this.label_sm.Text = "台阶式基础属于大开挖类基础，台阶必须满足刚性角的要求，台阶不配筋，混凝土用量大。";
				return;
			}
			if (BL.jctypedat == "102")
			{
				this.label_sm.Text = "板式直柱基础属于大开挖类基础,底板大而薄且配筋，埋深浅，易开挖成型，混凝土耗量适当降低，但钢筋用量较多。";
				return;
			}
			if (BL.jctypedat == "103")
			{
				this.label_sm.Text = "板式斜柱基础属于大开挖类基础,插入角钢和塔腿主材直接连接，降低了混凝土量和底板配筋率，对施工的精度要求较高。";
				return;
			}
			if (BL.jctypedat == "104")
			{
				this.label_sm.Text = "重力式基础属于大开挖类基础,依靠基础自重来抵抗上拔。";
				return;
			}
			if (BL.jctypedat == "105")
			{
				this.label_sm.Text = "板式斜柱地栓式基础属于大开挖类基础,插入角钢由地栓代替。";
				return;
			}
			if (BL.jctypedat == "106")
			{
				this.label_sm.Text = "板式斜柱基础（非标准角钢）属于大开挖类基础,插入角钢不完全伸到底板，满足最小锚固长度即可。";
				return;
			}
			if (BL.jctypedat == "107" || BL.jctypedat == "108")
			{
				return;
			}
            if (BL.jctypedat == "201")
			{
				this.label_sm.Text = "全掏挖基础属于原状土类基础,适用于无地下水的可掏挖成型的地基,具有很高的经济效益和环境效益。";
				return;
			}
			if (BL.jctypedat == "202")
			{
				this.label_sm.Text = "半掏挖直柱基础属于原状土类基础,且上部土壤不具备掏挖成型的情况，基坑上部大开挖，下部掏挖。";
				return;
			}
			if (BL.jctypedat == "203")
			{
				this.label_sm.Text = "半掏挖斜柱基础属于原状土类基础,且上部土壤不具备掏挖成型的情况，基坑上部大开挖，下部掏挖。";
				return;
			}
			if (BL.jctypedat == "204")
			{
				return;
			}
			if (BL.jctypedat == "301")
			{
				this.label_sm.Text = "岩石嵌固基础(传统坛子型)属于岩石类类基础,一般用于小荷载条件，且不配筋。";
				return;
			}
			if (BL.jctypedat == "304")
			{
				this.label_sm.Text = "掏挖型岩石嵌固基础属于岩石类类基础,主柱配筋，一般用于山区高露头。";
				return;
			}
			if (BL.jctypedat == "305")
			{
				this.label_sm.Text = "承台式岩石直锚基础属于岩石类类基础,适用于塔基荷载较大，覆盖层较厚的岩石。";
				return;
			}
			if (BL.jctypedat == "302")
			{
				this.label_sm.Text = "岩石高柱基础(传统坛子型)属于岩石类类基础,主柱配筋，露头可以加高。";
				return;
			}
			if (BL.jctypedat == "303")
			{
				this.label_sm.Text = "岩石直锚基础属于岩石类类基础,适用于塔基荷载较小，覆盖层较薄的，且中等风化以上整体性好的岩石。";
				return;
			}
		}
		/// <summary>
		/// Code 503 opens Form_C6120 when C_B6120.txt exists. Other codes open Frm_Tzdsbj when
		/// C_B4312.txt exists, then reload the soil table through pb. When neither file exists,
		/// nothing happens.
		/// </summary>
		private void button_trlx_Click(object sender, EventArgs e)
		{
			if (BL.jctypedat == "503")
			{
				if (File.Exists(BL.ProgramPath + "C_B6120.txt"))
				{
					using (Form_C6120 form = new Form_C6120()) form.ShowDialog();
					return;
				}
			}
			else
			{
				if (File.Exists(BL.ProgramPath + "C_B4312.txt"))
				{
					using (Frm_Tzdsbj form = new Frm_Tzdsbj()) form.ShowDialog();
					this.pb._读土重度上拔角4312();
					// The last combo item acts as the custom entry: if BL.trlx_zdy is not in the
					// list, the last item is replaced by it, and it is selected when BL.trlx is
					// "0".
					if (this.comboBox_trlx.Items.IndexOf(BL.trlx_zdy) == -1)
					{
						this.comboBox_trlx.Items.RemoveAt(this.comboBox_trlx.Items.Count - 1);
						this.comboBox_trlx.Items.Add(BL.trlx_zdy);
					}
					if (BL.trlx == "0")
					{
						this.comboBox_trlx.Text = BL.trlx_zdy;
					}
				}
			}
		}
		/// <summary>
		/// Works like the soil-type button for the bearing-correction table: it runs only when
		/// C_B5220.txt exists, reloads through pb, replaces the last item with BL.trlx_xyzdy if it
		/// is missing, and selects it when BL.trlx_xy is "0".
		/// </summary>
		private void button_trlxxy_Click(object sender, EventArgs e)
		{
			if (File.Exists(BL.ProgramPath + "C_B5220.txt"))
			{
				using (Frm_Czlxzxs form = new Frm_Czlxzxs()) form.ShowDialog();
				this.pb._读宽度深度系数5220();
				if (this.comboBox_djxz.Items.IndexOf(BL.trlx_xyzdy) == -1)
				{
					this.comboBox_djxz.Items.RemoveAt(this.comboBox_djxz.Items.Count - 1);
					this.comboBox_djxz.Items.Add(BL.trlx_xyzdy);
				}
				if (BL.trlx_xy == "0")
				{
					this.comboBox_djxz.Text = BL.trlx_xyzdy;
				}
			}
		}

        private void checkBox_bzjg_MouseEnter(object sender, EventArgs e)
		{
			this.label_sm.Text = "角钢不锚固至底板时要满足最小锚固长度。";
		}
		/// <summary>
		/// Maps the tower-type text to BL.ttlx 1, 2 or 3, with any unlisted text also giving 3. The
		/// coefficients are reread only when C_B3016.txt exists, so otherwise the previous BL
		/// values are shown. Code 104 reports BL.sbwdxs_zls and every other code reports BL.sbwdxs.
		/// </summary>
		private void comboBox_fxxs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBox_fxxs.Text == "1、悬垂型")
			{
				BL.ttlx = "1";
			}
			else if (this.comboBox_fxxs.Text == "2、耐张(0°)转角及悬垂转角型")
			{
				BL.ttlx = "2";
			}
			else if (this.comboBox_fxxs.Text == "3、耐张转角、终端、大跨越型")
			{
				BL.ttlx = "3";
			}
			else
			{
				BL.ttlx = "3";
			}
			if (File.Exists(BL.ProgramPath + "C_B3016.txt"))
			{
				this.pb._读基础附加分项系数();
			}
			if (BL.jctypedat == "104")
			{
				this.toolTip1.SetToolTip(this.comboBox_fxxs, "上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs_zls);
				this.label_sm.Text = "所选择的铁塔类型为:" + this.comboBox_fxxs.Text + ",上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs_zls;
				return;
			}
			this.toolTip1.SetToolTip(this.comboBox_fxxs, "上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs);
			this.label_sm.Text = "所选择的铁塔类型为:" + this.comboBox_fxxs.Text + ",上拔稳定计算时的基础附加分项系数γf = " + BL.sbwdxs;
		}
	}
}
