/*
 * Shows and edits the rebar strength table kept in C_B3020.txt under BL.ProgramPath, with columns
 * for kind, tensile and compressive strength, elastic modulus, shear strength and compression-zone
 * height factor. Loading uses the same header-then-rows format as the anchor bolt form, where the
 * first line gives the row and column counts, and a RowPostPaint handler numbers each row. When
 * BL.SAVE_QUIT is 保存, OK builds the whole file in memory as four rows of six fields plus a note,
 * then writes it in one step. Any other OK, and Cancel, close the form without saving.
 */
#region 预定义

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion
namespace Tower_foundation
{
    public class RebarStrengthForm : Form
    {
        private DataGridViewTextBoxColumn Gjqdsj_kind1;
        private DataGridViewTextBoxColumn Gjqdsj_klq;
        private DataGridViewTextBoxColumn Gjqdsj_kyq;
        private DataGridViewTextBoxColumn Gjqdsj_kjq;
        private DataGridViewTextBoxColumn Gjqdsj_syqgdxs;
        private DataGridViewTextBoxColumn Gjqdsj_txml;

        private DataGridView dataGridView_Gjqdsj;
        private Label gjqdsj_title;
        public Button okButton;
        private Button Gjqdsj_cancel;
        private Label Gjqdsj_jsgc;
        private Label Gjqdsj_banben;

        #region 初始化
        public RebarStrengthForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体加载
        private void gjqdsj_Load(object sender, EventArgs e)
        {
            DataGridViewCellStyle datagridview_style = new DataGridViewCellStyle();
            datagridview_style.Alignment = DataGridViewContentAlignment.MiddleCenter;       //表头表格文字居中
            dataGridView_Gjqdsj.DefaultCellStyle = datagridview_style;
            // The handler is attached here on load. Because this grid keeps its row headers
            // visible, the numbers it draws at each row's left edge fall in that header area.
            dataGridView_Gjqdsj.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_Tu_RowPostPaint);
            dataGridView_Gjqdsj.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridView_Gjqdsj.RowTemplate.DefaultCellStyle.Font = dataGridView_Gjqdsj.Font;// Mono takes a row's font from its own style alone
            dataGridView_Gjqdsj.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Gjqdsj.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            ////读取文件内容
            StreamReader srReadFile = new StreamReader(BL.ProgramPath + "C_B3020.txt", System.Text.Encoding.UTF8);
            int hang_count, lie_count;
            // Whitespace runs become commas before the split, so a header "4  6" gives four rows
            // of six fields each.
            string[] tem = System.Text.RegularExpressions.Regex.Replace(srReadFile.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });
            hang_count = Convert.ToInt32(tem[0]);
            lie_count = Convert.ToInt32(tem[1]);
            dataGridView_Gjqdsj.Rows.Clear();
            dataGridView_Gjqdsj.Rows.Add(hang_count);

            for (int i = 0; i < hang_count; i++)
            {
                tem = System.Text.RegularExpressions.Regex.Replace(srReadFile.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });
                for (int j = 0; j < lie_count; j++)
                {
                    try
                    {
                        // A line with fewer than lie_count fields, or a lie_count above the grid's
                        // six columns, throws here.
                        dataGridView_Gjqdsj.Rows[i].Cells[j].Value = tem[j].ToString();
                    }
                    catch
                    {
                        MessageBox.Show("C_B3020.txt第" + (i + 1).ToString() + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        srReadFile.Close();
                        // Unlike the anchor bolt form, a bad row also closes this form, so the
                        // user is never left editing a partly filled table.
                        this.Close();
                        return;
                    }
                }
            }
            srReadFile.Close();

        }
        #endregion

        #region 单元格画行数

        private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush rowHeaderBrush = new SolidBrush(System.Drawing.Color.Black);
            // RowIndex is 0-based, so the first row is labelled 1. The text uses the row's
            // inherited font and is drawn 10 pixels right of and 4 pixels below the row's top-left
            // corner.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, rowHeaderBrush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }

        #endregion
        #region 按钮命令

        //确定
        private void okButton_Click(object sender, EventArgs e)
        {
            if (BL.SAVE_QUIT == "保存")
            {
                // The text is made in memory and the file, UTF-8 as the reader takes it, is
                // written only once it is complete.
                StringWriter srReadFile = new StringWriter();
                //保存
                try
                {
                    // The header is fixed at four rows and six columns no matter what was loaded.
                    // The loop below reads rows 0 to 3, so a grid holding fewer rows throws and
                    // ends up in the catch.
                    srReadFile.WriteLine("4  6");
                    for (int j = 0; j < 4; j++)
                    {
                        // Fields are joined by two spaces. An empty cell, or one with a space
                        // inside, is refused, since either would shift the fields on the next load.
                        srReadFile.WriteLine(Public.Field(dataGridView_Gjqdsj.Rows[j].Cells[0].Value) + "  " + Public.Field(dataGridView_Gjqdsj.Rows[j].Cells[1].Value) + "  " +
                                             Public.Field(dataGridView_Gjqdsj.Rows[j].Cells[2].Value) + "  " + Public.Field(dataGridView_Gjqdsj.Rows[j].Cells[3].Value) + "  " +
                                             Public.Field(dataGridView_Gjqdsj.Rows[j].Cells[4].Value) + "  " + Public.Field(dataGridView_Gjqdsj.Rows[j].Cells[5].Value));
                    }
                    // This note follows the four data rows, past the point where the loader stops
                    // reading.
                    srReadFile.WriteLine("p14（表3.0.20）普通钢筋强度设计值和弹性模量");
                    // File.WriteAllText replaces the whole file in a single call.
                    File.WriteAllText(BL.ProgramPath + "C_B3020.txt", srReadFile.ToString());
                }
                catch
                {
                    // An exception raised while the rows are built arrives here before
                    // File.WriteAllText is reached, so the file on disk keeps its earlier
                    // contents.
                    MessageBox.Show("保存C_B3020.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    srReadFile.Close();
                    return;
                }
                srReadFile.Close();
                this.Close();

            }
            else
            {

                // When BL.SAVE_QUIT is not 保存, OK acts like Cancel and saves nothing.
                this.Close();

            }

        }

        private void Gjqdsj_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 代码自动生成

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private void InitializeComponent()
        {
            this.dataGridView_Gjqdsj = new System.Windows.Forms.DataGridView();
            this.Gjqdsj_kind1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gjqdsj_klq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gjqdsj_kyq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gjqdsj_kjq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gjqdsj_syqgdxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gjqdsj_txml = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gjqdsj_title = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.Gjqdsj_cancel = new System.Windows.Forms.Button();
            this.Gjqdsj_jsgc = new System.Windows.Forms.Label();
            this.Gjqdsj_banben = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gjqdsj)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridView_Gjqdsj
            //
            this.dataGridView_Gjqdsj.AllowUserToAddRows = false;
            this.dataGridView_Gjqdsj.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Gjqdsj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Gjqdsj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Gjqdsj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Gjqdsj_kind1,
            this.Gjqdsj_klq,
            this.Gjqdsj_kyq,
            this.Gjqdsj_kjq,
            this.Gjqdsj_syqgdxs,
            this.Gjqdsj_txml});
            this.dataGridView_Gjqdsj.Location = new System.Drawing.Point(25, 125);
            this.dataGridView_Gjqdsj.Name = "dataGridView_Gjqdsj";
            this.dataGridView_Gjqdsj.RowTemplate.Height = 23;
            this.dataGridView_Gjqdsj.Size = new System.Drawing.Size(822, 179);
            this.dataGridView_Gjqdsj.TabIndex = 0;
            //
            // Gjqdsj_kind1
            //
            this.Gjqdsj_kind1.HeaderText = "种类";
            this.Gjqdsj_kind1.Name = "Gjqdsj_kind1";
            //
            // Gjqdsj_klq
            //
            this.Gjqdsj_klq.HeaderText = "抗拉强度 fy";
            this.Gjqdsj_klq.Name = "Gjqdsj_klq";
            this.Gjqdsj_klq.Width = 130;
            //
            // Gjqdsj_kyq
            //
            this.Gjqdsj_kyq.HeaderText = "抗压强度 f\'y";
            this.Gjqdsj_kyq.Name = "Gjqdsj_kyq";
            this.Gjqdsj_kyq.Width = 130;
            //
            // Gjqdsj_kjq
            //
            this.Gjqdsj_kjq.HeaderText = "弹性模量 Es";
            this.Gjqdsj_kjq.Name = "Gjqdsj_kjq";
            this.Gjqdsj_kjq.Width = 130;
            //
            // Gjqdsj_syqgdxs
            //
            this.Gjqdsj_syqgdxs.HeaderText = "抗剪强度fs";
            this.Gjqdsj_syqgdxs.Name = "Gjqdsj_syqgdxs";
            this.Gjqdsj_syqgdxs.Width = 120;
            //
            // Gjqdsj_txml
            //
            this.Gjqdsj_txml.HeaderText = "受压区高度系数";
            this.Gjqdsj_txml.Name = "Gjqdsj_txml";
            this.Gjqdsj_txml.Width = 150;
            //
            // gjqdsj_title
            //
            this.gjqdsj_title.AutoSize = true;
            this.gjqdsj_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gjqdsj_title.Location = new System.Drawing.Point(118, 27);
            this.gjqdsj_title.Name = "gjqdsj_title";
            this.gjqdsj_title.Size = new System.Drawing.Size(540, 29);
            this.gjqdsj_title.TabIndex = 1;
            this.gjqdsj_title.Text = "普通钢筋强度设计值和弹性模  (N/mm²) ";
            //
            // okButton
            //
            this.okButton.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.okButton.Location = new System.Drawing.Point(235, 344);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 28);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // Gjqdsj_cancel
            //
            this.Gjqdsj_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Gjqdsj_cancel.Location = new System.Drawing.Point(527, 344);
            this.Gjqdsj_cancel.Name = "Gjqdsj_cancel";
            this.Gjqdsj_cancel.Size = new System.Drawing.Size(75, 28);
            this.Gjqdsj_cancel.TabIndex = 5;
            this.Gjqdsj_cancel.Text = "取消";
            this.Gjqdsj_cancel.UseVisualStyleBackColor = true;
            this.Gjqdsj_cancel.Click += new System.EventHandler(this.Gjqdsj_cancel_Click);
            //
            // Gjqdsj_jsgc
            //
            this.Gjqdsj_jsgc.AutoSize = true;
            this.Gjqdsj_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Gjqdsj_jsgc.Location = new System.Drawing.Point(207, 86);
            this.Gjqdsj_jsgc.Name = "Gjqdsj_jsgc";
            this.Gjqdsj_jsgc.Size = new System.Drawing.Size(200, 16);
            this.Gjqdsj_jsgc.TabIndex = 6;
            this.Gjqdsj_jsgc.Text = "技术规定：DL/T 5219-2014";
            //
            // Gjqdsj_banben
            //
            this.Gjqdsj_banben.AutoSize = true;
            this.Gjqdsj_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Gjqdsj_banben.Location = new System.Drawing.Point(425, 86);
            this.Gjqdsj_banben.Name = "Gjqdsj_banben";
            this.Gjqdsj_banben.Size = new System.Drawing.Size(112, 16);
            this.Gjqdsj_banben.TabIndex = 7;
            this.Gjqdsj_banben.Text = "（表 3.0.20）";
            //
            // RebarStrengthForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 412);
            this.Controls.Add(this.Gjqdsj_banben);
            this.Controls.Add(this.Gjqdsj_jsgc);
            this.Controls.Add(this.Gjqdsj_cancel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.gjqdsj_title);
            this.Controls.Add(this.dataGridView_Gjqdsj);
            this.Name = "RebarStrengthForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "普通钢筋强度设计值和弹性模";
            this.Load += new System.EventHandler(this.gjqdsj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gjqdsj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
