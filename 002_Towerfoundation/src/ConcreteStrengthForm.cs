/*
 * Shows the concrete design-strength table from C_B3018.txt in a four-column grid and, when saving
 * is enabled, writes the grid back to the same file. On load, the file's first line gives the row
 * and column counts, and each following line fills one grid row. A malformed line reports its row
 * and closes the form. OK rewrites the file only when BL.SAVE_QUIT equals "保存"; otherwise it just
 * closes, as does Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
namespace Tower_foundation
{
	public class ConcreteStrengthForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dataGridView_Tusjz;
		private System.Windows.Forms.Label Tusjz_title;
		private System.Windows.Forms.Label Tusjz_jsgc;
		private System.Windows.Forms.Label Tusjz_banben;
		private System.Windows.Forms.Button Tusjz_cancel;
		public System.Windows.Forms.Button Tusjz_sure;
		private System.Windows.Forms.DataGridViewTextBoxColumn Tusjz_dengji;
		private System.Windows.Forms.DataGridViewTextBoxColumn Tusjz_zxky;
		private System.Windows.Forms.DataGridViewTextBoxColumn Tusjz_zxkl;
		private System.Windows.Forms.DataGridViewTextBoxColumn Tusjz_zxml;

		public ConcreteStrengthForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		private void tu_sjz_Load(object sender, System.EventArgs e)
		{
			// Center-aligns every cell by replacing the grid's default style; the colour settings
			// below are merged into this new style, so the replacement has to come first.
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView_Tusjz.DefaultCellStyle = dataGridViewCellStyle3;

			dataGridView_Tusjz.RowHeadersVisible = false;//隐藏行标
			dataGridView_Tusjz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));//fonts
			dataGridView_Tusjz.RowTemplate.DefaultCellStyle.Font = dataGridView_Tusjz.Font;// Mono takes a row's font from its own style alone
			dataGridView_Tusjz.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Tusjz.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
			string ss = BL.ProgramPath + "C_B3018.txt";
			StreamReader sr = new StreamReader(ss, System.Text.Encoding.UTF8);//列出当前混凝土强度设计值相关数据
			int I_hang, I_lie;//I_hang，I_lie数组最大行，列      
			// Turns each run of whitespace into one comma before splitting, so a header of "7  4"
			// yields ["7","4"]: 7 rows of 4 fields.
			string[] a = System.Text.RegularExpressions.Regex.Replace(sr.ReadLine().Trim(), "\\s+", ",").Split(',');
			I_hang = Convert.ToInt32(a[0]); 
			I_lie = Convert.ToInt32(a[1]); 
			this.dataGridView_Tusjz.Rows.Clear();
			// Rows are created up front because the loop writes into Rows[i] by index, and the
			// grid allows no user-added rows.
			dataGridView_Tusjz.Rows.Add(I_hang);//加行
			for (int i = 0; i < I_hang; i++)
			{
				a = System.Text.RegularExpressions.Regex.Replace(sr.ReadLine().Trim(), "\\s+", ",").Split(',');
				for (int j = 0; j < I_lie; j++)  //每行循环
				{
					// A line with fewer than I_lie fields makes a[j] throw. The catch then reports
					// the 1-based row, closes the reader and the form, and stops the load.
					try
					{
						dataGridView_Tusjz.Rows[i].Cells[j].Value =a[j].ToString();
					}
					catch
					{
						MessageBox.Show("C_B3018" +"第"+ (i+1).ToString() + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error );
						sr.Close();
						this.Close();
						return;
					}
				}
				
			}
			// Reading stops after I_hang data lines, so the caption line at the end of the file is
			// never read.
			sr.Close();
		}
		private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			System.Drawing.SolidBrush b = new SolidBrush(System.Drawing.Color.Black);
			e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
		}//行前序号
		private void Tusjz_sure_Click(object sender, System.EventArgs e)
		{
			if (BL.SAVE_QUIT == "保存")
			{
				StreamWriter sw;//根目录文件txt
				// Opening the writer replaces the file's contents. The header "7  4" matches the 7
				// rows by 4 columns written, so the next load reads the same shape.
				sw = new StreamWriter(BL.ProgramPath + "C_B3018.txt");
				try
				{
					sw.WriteLine("7  4");
					for (int i = 0; i < 7; i++)
					{
						sw.WriteLine(dataGridView_Tusjz.Rows[i].Cells[0].Value + "  " + dataGridView_Tusjz.Rows[i].Cells[1].Value + "  " + dataGridView_Tusjz.Rows[i].Cells[2].Value + "  " + dataGridView_Tusjz.Rows[i].Cells[3].Value);
					}

					sw.WriteLine("p14（表3.0.18）混凝土强度设计值");
				}
				catch
				{
					// On a write error the form stays open so the grid can be corrected.
					MessageBox.Show("保存C_B3018.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

		private void Tusjz_cancel_Click(object sender, System.EventArgs e)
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
			this.dataGridView_Tusjz = new System.Windows.Forms.DataGridView();
			this.Tusjz_dengji = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tusjz_zxky = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tusjz_zxkl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tusjz_zxml = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tusjz_title = new System.Windows.Forms.Label();
			this.Tusjz_jsgc = new System.Windows.Forms.Label();
			this.Tusjz_banben = new System.Windows.Forms.Label();
			this.Tusjz_sure = new System.Windows.Forms.Button();
			this.Tusjz_cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tusjz)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView_Tusjz
			// 
			this.dataGridView_Tusjz.AllowUserToAddRows = false;
			this.dataGridView_Tusjz.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.dataGridView_Tusjz.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView_Tusjz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Tusjz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Tusjz_dengji,
			this.Tusjz_zxky,
			this.Tusjz_zxkl,
			this.Tusjz_zxml});
			this.dataGridView_Tusjz.Location = new System.Drawing.Point(81, 124);
			this.dataGridView_Tusjz.Name = "dataGridView_Tusjz";
			this.dataGridView_Tusjz.RowTemplate.Height = 23;
			this.dataGridView_Tusjz.Size = new System.Drawing.Size(587, 247);
			this.dataGridView_Tusjz.TabIndex = 0;
			// 
			// Tusjz_dengji
			// 
			this.Tusjz_dengji.HeaderText = "混凝土强度等级";
			this.Tusjz_dengji.Name = "Tusjz_dengji";
			this.Tusjz_dengji.Width = 140;
			// 
			// Tusjz_zxky
			// 
			this.Tusjz_zxky.HeaderText = "轴心抗压 fc";
			this.Tusjz_zxky.Name = "Tusjz_zxky";
			this.Tusjz_zxky.Width = 130;
			// 
			// Tusjz_zxkl
			// 
			this.Tusjz_zxkl.HeaderText = "轴心抗拉 ft";
			this.Tusjz_zxkl.Name = "Tusjz_zxkl";
			this.Tusjz_zxkl.Width = 130;
			// 
			// Tusjz_zxml
			// 
			this.Tusjz_zxml.HeaderText = "弹性模量 Ec";
			this.Tusjz_zxml.Name = "Tusjz_zxml";
			this.Tusjz_zxml.Width = 130;
			// 
			// Tusjz_title
			// 
			this.Tusjz_title.AutoSize = true;
			this.Tusjz_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tusjz_title.Location = new System.Drawing.Point(104, 27);
			this.Tusjz_title.Name = "Tusjz_title";
			this.Tusjz_title.Size = new System.Drawing.Size(525, 29);
			this.Tusjz_title.TabIndex = 1;
			this.Tusjz_title.Text = "混凝土强度设计值与弹性模量E (N/mm²)";
			// 
			// Tusjz_jsgc
			// 
			this.Tusjz_jsgc.AutoSize = true;
			this.Tusjz_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tusjz_jsgc.Location = new System.Drawing.Point(185, 85);
			this.Tusjz_jsgc.Name = "Tusjz_jsgc";
			this.Tusjz_jsgc.Size = new System.Drawing.Size(200, 16);
			this.Tusjz_jsgc.TabIndex = 2;
			this.Tusjz_jsgc.Text = "技术规定: DL/T 5219-2014";
			// 
			// Tusjz_banben
			// 
			this.Tusjz_banben.AutoSize = true;
			this.Tusjz_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tusjz_banben.Location = new System.Drawing.Point(386, 85);
			this.Tusjz_banben.Name = "Tusjz_banben";
			this.Tusjz_banben.Size = new System.Drawing.Size(88, 16);
			this.Tusjz_banben.TabIndex = 3;
			this.Tusjz_banben.Text = "表: 3.0.18";
			// 
			// Tusjz_sure
			// 
			this.Tusjz_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tusjz_sure.Location = new System.Drawing.Point(188, 412);
			this.Tusjz_sure.Name = "Tusjz_sure";
			this.Tusjz_sure.Size = new System.Drawing.Size(75, 27);
			this.Tusjz_sure.TabIndex = 4;
			this.Tusjz_sure.Text = "确定";
			this.Tusjz_sure.UseVisualStyleBackColor = true;
			this.Tusjz_sure.Click += new System.EventHandler(this.Tusjz_sure_Click);
			// 
			// Tusjz_cancel
			// 
			this.Tusjz_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tusjz_cancel.Location = new System.Drawing.Point(409, 412);
			this.Tusjz_cancel.Name = "Tusjz_cancel";
			this.Tusjz_cancel.Size = new System.Drawing.Size(75, 27);
			this.Tusjz_cancel.TabIndex = 5;
			this.Tusjz_cancel.Text = "取消";
			this.Tusjz_cancel.UseVisualStyleBackColor = true;
			this.Tusjz_cancel.Click += new System.EventHandler(this.Tusjz_cancel_Click);
			// 
			// ConcreteStrengthForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(697, 473);
			this.Controls.Add(this.Tusjz_cancel);
			this.Controls.Add(this.Tusjz_sure);
			this.Controls.Add(this.Tusjz_banben);
			this.Controls.Add(this.Tusjz_jsgc);
			this.Controls.Add(this.Tusjz_title);
			this.Controls.Add(this.dataGridView_Tusjz);
			this.Name = "Frm_Tusjz";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "混凝土强度设计值与弹性模量E";
			this.Load += new System.EventHandler(this.tu_sjz_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tusjz)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
