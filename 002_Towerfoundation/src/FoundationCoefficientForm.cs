/*
 * Shows the foundation additional partial factor table from C_B3016.txt and, when saving is
 * enabled, writes it back. Loading adds a caption row above the data and fills it with fixed
 * labels. It also fills column 0 of rows 1 to 3 with fixed labels. It then copies fields 1 onward
 * of each file line into the matching grid row, skipping field 0, which holds the row number
 * written on save. Saving checks that all twelve data cells are non-empty, then rewrites the file
 * with a "3  5" header, numbered lines and a trailing caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
namespace Tower_foundation
{
	public class FoundationCoefficientForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.DataGridView dataGridView_jcfjfxxs;
		private System.Windows.Forms.Label jcfjfxxs_title;
		private System.Windows.Forms.Label jcfjfxxs_jsgc;
		private System.Windows.Forms.Button jcfjfxxs_cancel;
		public System.Windows.Forms.Button jcfjfxxs_sure;
		private System.Windows.Forms.DataGridViewTextBoxColumn jcfjfxxs_sjtj;
		private System.Windows.Forms.DataGridViewTextBoxColumn jcfjfxxs_zljc;
		private System.Windows.Forms.DataGridViewTextBoxColumn jcfjfxxs_else;
		private System.Windows.Forms.DataGridViewTextBoxColumn jcfjfxxs_qfw;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_4;

		public FoundationCoefficientForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		private void jcfjfxxs_Load(object sender, System.EventArgs e)
		{
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView_jcfjfxxs.DefaultCellStyle = dataGridViewCellStyle3;

			// Attaches the numbering painter, which draws e.RowIndex without adding 1. The caption
			// row therefore shows 0, and data rows show 1 to 3, the same numbers stored as field 0
			// in the file.
			dataGridView_jcfjfxxs.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_Tu_RowPostPaint);
			dataGridView_jcfjfxxs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));//fonts
			dataGridView_jcfjfxxs.RowTemplate.DefaultCellStyle.Font = dataGridView_jcfjfxxs.Font;// Mono takes a row's font from its own style alone
			dataGridView_jcfjfxxs.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_jcfjfxxs.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
			string ss = BL.ProgramPath + "C_B3016.txt";
			StreamReader sr = new StreamReader(ss, System.Text.Encoding.UTF8);//列出当前基础附加分项系数相关数据
			int I_hang, I_lie;//I_hang，I_lie数组最大行，列     

			string[] a = System.Text.RegularExpressions.Regex.Replace(sr.ReadLine().Trim(), "\\s+", ",").Split(',');
			I_hang = Convert.ToInt32(a[0]); 
			I_lie = Convert.ToInt32(a[1]); 

			dataGridView_jcfjfxxs.Rows.Clear();
			dataGridView_jcfjfxxs.Rows.Add(I_hang+1);//加行
			// Captions and row labels get the control colour to set them apart from the data
			// cells.
			dataGridView_jcfjfxxs.Rows[0].Cells[0].Value = "基础型式杆塔类型";
			dataGridView_jcfjfxxs.Rows[0].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
			dataGridView_jcfjfxxs.Rows[0].Cells[1].Value = "重力式基础";
			dataGridView_jcfjfxxs.Rows[0].Cells[1].Style.BackColor = System.Drawing.SystemColors.Control;
			dataGridView_jcfjfxxs.Rows[0].Cells[2].Value = "其他各类型基础";
			dataGridView_jcfjfxxs.Rows[0].Cells[2].Style.BackColor = System.Drawing.SystemColors.Control;
			dataGridView_jcfjfxxs.Rows[0].Cells[3].Value = "各类型基础";
			dataGridView_jcfjfxxs.Rows[0].Cells[3].Style.BackColor = System.Drawing.SystemColors.Control;
			dataGridView_jcfjfxxs.Rows[0].Cells[4].Value = "灌注桩基础";
			dataGridView_jcfjfxxs.Rows[0].Cells[4].Style.BackColor = System.Drawing.SystemColors.Control;

			// The three tower-type labels are fixed in code; the file never supplies column 0.
			dataGridView_jcfjfxxs.Rows[1].Cells[0].Value = "直线杆型";
			dataGridView_jcfjfxxs.Rows[1].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
			dataGridView_jcfjfxxs.Rows[2].Cells[0].Value = "耐张(0°)转角及悬垂转角杆型";
			dataGridView_jcfjfxxs.Rows[2].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
			dataGridView_jcfjfxxs.Rows[3].Cells[0].Value = "转角、终端、大跨越型";//杆型行
			dataGridView_jcfjfxxs.Rows[3].Cells[0].Style.BackColor = System.Drawing.SystemColors.Control;
			for (int I = 0; I < I_hang; I++)
			{
				a = System.Text.RegularExpressions.Regex.Replace(sr.ReadLine().Trim(), "\\s+", ",").Split(',');
				// Starting at 1 skips the leading row number; with I_lie of 5 this copies fields 1
				// to 4 into grid columns 1 to 4.
				for (int j = 1; j < I_lie; j++)  //每行循环
				{	
					// A line shorter than I_lie fields throws on a[j]. The message then names the
					// 0-based data row I, and the reader and the form are closed.
					try
					{
						dataGridView_jcfjfxxs.Rows[I +1].Cells[j].Value =a[j].ToString();
					}
					catch
					{ 
						MessageBox.Show ("C_B3016.txt" +"第"+ I.ToString()+"行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error );
						sr.Close();
						this.Close();
						return;
					}
				}
				
			}
			sr.Close();
		}
		private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			System.Drawing.SolidBrush b = new SolidBrush(System.Drawing.Color.Black);
			e.Graphics.DrawString(Convert.ToString(e.RowIndex, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
		}//行前序号
		private void jcfjfxxs_sure_Click(object sender, System.EventArgs e)
		{
			// Any other value of BL.SAVE_QUIT closes the form without touching the file.
			if (BL.SAVE_QUIT == "保存")
			{
				string saa;
				StreamWriter sw;//根目录文件txt
				for (int i = 1; i < 4; i++)
				{
					for (int j = 1; j < 5; j++)
					{
						// Convert.ToString turns a null Value into an empty string, so cells never
						// filled in are caught here too. The message names the grid row and
						// column, for example row 2, column 3.
						if (Convert.ToString(this.dataGridView_jcfjfxxs.Rows[i].Cells[j].Value).Trim().Length == 0)
						{
							MessageBox.Show("第" + i.ToString() + "行第" + j.ToString() + "列数据为空，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
				}
				sw = new StreamWriter(BL.ProgramPath + "C_B3016.txt");
				try
				{
					// "3  5" declares three data lines of five fields each: the row number plus
					// four factors, which is the shape loading expects.
					sw.WriteLine("3  5");
					for (int i = 1; i < 4; i++)
					{
						// Each line starts with its grid row number; row 1 becomes "1  v1  v2  v3
						// v4", where v1 to v4 are the cell values of columns 1 to 4.
						saa = Convert.ToString(i);
						for (int j = 1; j < 5; j++)
						{
							// Empty cells are rejected before the file is opened, so each line
							// keeps all its fields for the next load.
							saa = saa + "  " + this.dataGridView_jcfjfxxs.Rows[i].Cells[j].Value;
						}
						sw.WriteLine(saa);
					}

					// Trailing caption line; loading reads only the counted data lines and never
					// reaches it.
					sw.WriteLine("p13（表3.0.16）基础附加分项系数γf");
				}
				catch
				{
					MessageBox.Show("保存C_B3016.txt数据出出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
					sw.Close();
					return;
				}

				sw.Close();
				this.Close();
			}
			else
			{
				this.Close();
			}

		}

		private void jcfjfxxs_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridView_jcfjfxxs = new System.Windows.Forms.DataGridView();
			this.jcfjfxxs_sjtj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jcfjfxxs_zljc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jcfjfxxs_else = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jcfjfxxs_qfw = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jcfjfxxs_title = new System.Windows.Forms.Label();
			this.jcfjfxxs_jsgc = new System.Windows.Forms.Label();
			this.jcfjfxxs_sure = new System.Windows.Forms.Button();
			this.jcfjfxxs_cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_jcfjfxxs)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView_jcfjfxxs
			// 
			this.dataGridView_jcfjfxxs.AllowUserToAddRows = false;
			this.dataGridView_jcfjfxxs.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.dataGridView_jcfjfxxs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_jcfjfxxs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView_jcfjfxxs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_jcfjfxxs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.jcfjfxxs_sjtj,
			this.jcfjfxxs_zljc,
			this.jcfjfxxs_else,
			this.jcfjfxxs_qfw,
			this.Column_4});
			this.dataGridView_jcfjfxxs.Location = new System.Drawing.Point(12, 107);
			this.dataGridView_jcfjfxxs.Name = "dataGridView_jcfjfxxs";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_jcfjfxxs.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView_jcfjfxxs.RowTemplate.Height = 27;
			this.dataGridView_jcfjfxxs.Size = new System.Drawing.Size(799, 171);
			this.dataGridView_jcfjfxxs.TabIndex = 0;
			// 
			// jcfjfxxs_sjtj
			// 
			this.jcfjfxxs_sjtj.HeaderText = "   设计条件";
			this.jcfjfxxs_sjtj.Name = "jcfjfxxs_sjtj";
			this.jcfjfxxs_sjtj.Width = 210;
			// 
			// jcfjfxxs_zljc
			// 
			this.jcfjfxxs_zljc.HeaderText = "上拔稳定";
			this.jcfjfxxs_zljc.Name = "jcfjfxxs_zljc";
			this.jcfjfxxs_zljc.Width = 130;
			// 
			// jcfjfxxs_else
			// 
			this.jcfjfxxs_else.HeaderText = "上拔稳定  ";
			this.jcfjfxxs_else.Name = "jcfjfxxs_else";
			this.jcfjfxxs_else.Width = 130;
			// 
			// jcfjfxxs_qfw
			// 
			this.jcfjfxxs_qfw.HeaderText = "倾覆稳定";
			this.jcfjfxxs_qfw.Name = "jcfjfxxs_qfw";
			this.jcfjfxxs_qfw.Width = 130;
			// 
			// Column_4
			// 
			this.Column_4.HeaderText = "上拔、下压稳定";
			this.Column_4.Name = "Column_4";
			this.Column_4.Width = 150;
			// 
			// jcfjfxxs_title
			// 
			this.jcfjfxxs_title.AutoSize = true;
			this.jcfjfxxs_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.jcfjfxxs_title.Location = new System.Drawing.Point(250, 9);
			this.jcfjfxxs_title.Name = "jcfjfxxs_title";
			this.jcfjfxxs_title.Size = new System.Drawing.Size(319, 29);
			this.jcfjfxxs_title.TabIndex = 1;
			this.jcfjfxxs_title.Text = "基础附加分项系数  γf";
			// 
			// jcfjfxxs_jsgc
			// 
			this.jcfjfxxs_jsgc.AutoSize = true;
			this.jcfjfxxs_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.jcfjfxxs_jsgc.Location = new System.Drawing.Point(267, 60);
			this.jcfjfxxs_jsgc.Name = "jcfjfxxs_jsgc";
			this.jcfjfxxs_jsgc.Size = new System.Drawing.Size(272, 16);
			this.jcfjfxxs_jsgc.TabIndex = 2;
			this.jcfjfxxs_jsgc.Text = "技术规程:DL/T 5219-2014(表3.0.16)";
			// 
			// jcfjfxxs_sure
			// 
			this.jcfjfxxs_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.jcfjfxxs_sure.Location = new System.Drawing.Point(193, 325);
			this.jcfjfxxs_sure.Name = "jcfjfxxs_sure";
			this.jcfjfxxs_sure.Size = new System.Drawing.Size(75, 27);
			this.jcfjfxxs_sure.TabIndex = 4;
			this.jcfjfxxs_sure.Text = "确定";
			this.jcfjfxxs_sure.UseVisualStyleBackColor = true;
			this.jcfjfxxs_sure.Click += new System.EventHandler(this.jcfjfxxs_sure_Click);
			// 
			// jcfjfxxs_cancel
			// 
			this.jcfjfxxs_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.jcfjfxxs_cancel.Location = new System.Drawing.Point(543, 325);
			this.jcfjfxxs_cancel.Name = "jcfjfxxs_cancel";
			this.jcfjfxxs_cancel.Size = new System.Drawing.Size(75, 27);
			this.jcfjfxxs_cancel.TabIndex = 5;
			this.jcfjfxxs_cancel.Text = "取消";
			this.jcfjfxxs_cancel.UseVisualStyleBackColor = true;
			this.jcfjfxxs_cancel.Click += new System.EventHandler(this.jcfjfxxs_cancel_Click);
			// 
			// FoundationCoefficientForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(811, 397);
			this.Controls.Add(this.jcfjfxxs_cancel);
			this.Controls.Add(this.jcfjfxxs_sure);
			this.Controls.Add(this.jcfjfxxs_jsgc);
			this.Controls.Add(this.jcfjfxxs_title);
			this.Controls.Add(this.dataGridView_jcfjfxxs);
			this.Name = "Frm_jcfjfxxs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "基础附加分项系数";
			this.Load += new System.EventHandler(this.jcfjfxxs_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_jcfjfxxs)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
