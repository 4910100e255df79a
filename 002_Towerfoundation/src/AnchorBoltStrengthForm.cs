/*
 * Shows and edits a two-column table of anchor bolt design strengths kept in C_B3022.txt under
 * BL.ProgramPath. On load, the file's first line gives the row and column counts, the grid is
 * sized to that many rows, and each following line fills one row. On OK, when BL.SAVE_QUIT is 保存,
 * the grid is written back in the same layout and followed by a note line. The loader stops after
 * the counted rows, so that trailing note is never read as data.
 */
#region 预定义

using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System;
#endregion
namespace Tower_foundation
{
    public class AnchorBoltStrengthForm:Form
    {
        private Label Djlsqdsjz_title;
        private Label Djlsqdsjz_jsgc;
        private Label Djlsqdsjz_banben;
        private Label Djlsqdsjz_attention1;
        private DataGridView Djlsqdsjz_dataGridView;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        public Button cansel1;
        private Label label1;
        public Button okButton;

        #region 初始化
        public AnchorBoltStrengthForm()
        {
            InitializeComponent();    
        }
        #endregion
        #region 窗体加载
        private void AnchorBoltStrengthForm_Load(object sender, EventArgs e)
        {
            int i;

            DataGridViewCellStyle datagridview_style = new DataGridViewCellStyle();
            datagridview_style.Alignment = DataGridViewContentAlignment.MiddleCenter;       //表头表格文字居中
            Djlsqdsjz_dataGridView.DefaultCellStyle = datagridview_style;
            Djlsqdsjz_dataGridView.RowHeadersVisible = false;
            Djlsqdsjz_dataGridView.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Djlsqdsjz_dataGridView.RowTemplate.DefaultCellStyle.Font = Djlsqdsjz_dataGridView.Font;// Mono takes a row's font from its own style alone
            Djlsqdsjz_dataGridView.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = Djlsqdsjz_dataGridView.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks
            ////读取文件内容
            StreamReader srReadFile = new StreamReader(BL.ProgramPath + "C_B3022.txt", System.Text.Encoding.UTF8);
            int hang_count, lie_count;
            // Runs of whitespace become one comma before the split, so a header "5   2" gives
            // {"5","2"}, meaning five rows of two fields each. Trimming first keeps leading or
            // trailing blanks from producing an empty field.
            string[] tem = System.Text.RegularExpressions.Regex.Replace(srReadFile.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });
            hang_count = Convert.ToInt32(tem[0]);
            lie_count = Convert.ToInt32(tem[1]);
            Djlsqdsjz_dataGridView.Rows.Clear();
            // Rows.Add with a count appends that many empty rows, and AllowUserToAddRows is false,
            // so the grid ends up with exactly hang_count rows.
            Djlsqdsjz_dataGridView.Rows.Add(hang_count);

            for (i = 0; i < hang_count; i++)
            {
                tem = System.Text.RegularExpressions.Regex.Replace(srReadFile.ReadLine().Trim(), @"\s+", ",").Split(new char[] { ',' });
                for (int j = 0; j < lie_count; j++)
                {
                    try
                    {
                        // This throws when a line has fewer than lie_count fields or when
                        // lie_count exceeds the grid's two columns. The catch reports the 1-based
                        // data row; rows already filled keep their values and later rows stay
                        // empty.
                        Djlsqdsjz_dataGridView.Rows[i].Cells[j].Value = tem[j].ToString();
                    }
                    catch
                    {
                        MessageBox.Show("C_B3022.txt第" + (i + 1).ToString() + "行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        srReadFile.Close();
                        return;
                    }
                }
            }
            srReadFile.Close();
        }



        #endregion
        #region 控件事件
        //确定
        private void okButton_Click(object sender, EventArgs e)
        {
            int hang_count = Djlsqdsjz_dataGridView.Rows.Count;
          
            // The file is written only when BL.SAVE_QUIT is 保存; otherwise the click leaves both
            // the file and the form as they are.
            if (BL.SAVE_QUIT == "保存")
            {
                // Opening the StreamWriter replaces the file's previous contents, and it writes
                // UTF-8, the encoding the loader reads with.
                StreamWriter srReadFile = new StreamWriter(BL.ProgramPath + "C_B3022.txt");
                
                try
                {   
                    // The column count is written as a fixed 2 to match the grid, so a reload
                    // expects exactly two fields per row.
                    srReadFile.WriteLine(Convert.ToString(hang_count) + "  " + "2");
                    for (int i = 0; i < hang_count; i++)
                    {
                        // The two fields are joined by two spaces, and a cell whose Value is null
                        // is written as an empty string through ?..
                        srReadFile.WriteLine(Djlsqdsjz_dataGridView.Rows[i].Cells[0].Value?.ToString() + "  " + Djlsqdsjz_dataGridView.Rows[i].Cells[1].Value?.ToString());
                    }
                  
                }
                catch
                {
                    MessageBox.Show("保存C_B3022.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    srReadFile.Close();
                    return;
                }
                srReadFile.Write("说明：地脚螺栓的强度设计值。《架空送电线路基础设计技术规定》表 3.0.22\r\n"); 
                srReadFile.Close();
                this.Close();
            }
        }

        private void cansel1_Click(object sender, EventArgs e)
        {
            // Closes without touching C_B3022.txt.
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
            this.Djlsqdsjz_title = new System.Windows.Forms.Label();
            this.Djlsqdsjz_jsgc = new System.Windows.Forms.Label();
            this.Djlsqdsjz_banben = new System.Windows.Forms.Label();
            this.Djlsqdsjz_attention1 = new System.Windows.Forms.Label();
            this.Djlsqdsjz_dataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.okButton = new System.Windows.Forms.Button();
            this.cansel1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Djlsqdsjz_dataGridView)).BeginInit();
            this.SuspendLayout();
            //
            // Djlsqdsjz_title
            //
            this.Djlsqdsjz_title.AutoSize = true;
            this.Djlsqdsjz_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Djlsqdsjz_title.Location = new System.Drawing.Point(112, 46);
            this.Djlsqdsjz_title.Name = "Djlsqdsjz_title";
            this.Djlsqdsjz_title.Size = new System.Drawing.Size(274, 29);
            this.Djlsqdsjz_title.TabIndex = 3;
            this.Djlsqdsjz_title.Text = "地脚螺栓强度设计值";
            //
            // Djlsqdsjz_jsgc
            //
            this.Djlsqdsjz_jsgc.AutoSize = true;
            this.Djlsqdsjz_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Djlsqdsjz_jsgc.Location = new System.Drawing.Point(109, 100);
            this.Djlsqdsjz_jsgc.Name = "Djlsqdsjz_jsgc";
            this.Djlsqdsjz_jsgc.Size = new System.Drawing.Size(200, 16);
            this.Djlsqdsjz_jsgc.TabIndex = 4;
            this.Djlsqdsjz_jsgc.Text = "技术规定:DL/T  5219-2014";
            //
            // Djlsqdsjz_banben
            //
            this.Djlsqdsjz_banben.AutoSize = true;
            this.Djlsqdsjz_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Djlsqdsjz_banben.Location = new System.Drawing.Point(329, 100);
            this.Djlsqdsjz_banben.Name = "Djlsqdsjz_banben";
            this.Djlsqdsjz_banben.Size = new System.Drawing.Size(112, 16);
            this.Djlsqdsjz_banben.TabIndex = 5;
            this.Djlsqdsjz_banben.Text = "（表 3.0.22）";
            //
            // Djlsqdsjz_attention1
            //
            this.Djlsqdsjz_attention1.AutoSize = true;
            this.Djlsqdsjz_attention1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Djlsqdsjz_attention1.ForeColor = System.Drawing.Color.Red;
            this.Djlsqdsjz_attention1.Location = new System.Drawing.Point(31, 135);
            this.Djlsqdsjz_attention1.Name = "Djlsqdsjz_attention1";
            this.Djlsqdsjz_attention1.Size = new System.Drawing.Size(532, 14);
            this.Djlsqdsjz_attention1.TabIndex = 6;
            this.Djlsqdsjz_attention1.Text = "注明:45号优质碳素钢因易折断、焊接困难等应慎用。当采用时，要采取预热等措施。";
            //
            // Djlsqdsjz_dataGridView
            //
            this.Djlsqdsjz_dataGridView.AllowUserToAddRows = false;
            this.Djlsqdsjz_dataGridView.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.Djlsqdsjz_dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Djlsqdsjz_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Djlsqdsjz_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.Djlsqdsjz_dataGridView.Location = new System.Drawing.Point(130, 172);
            this.Djlsqdsjz_dataGridView.Name = "Djlsqdsjz_dataGridView";
            this.Djlsqdsjz_dataGridView.RowTemplate.Height = 23;
            this.Djlsqdsjz_dataGridView.Size = new System.Drawing.Size(382, 224);
            this.Djlsqdsjz_dataGridView.TabIndex = 8;
            //
            // Column1
            //
            this.Column1.HeaderText = "种类";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            //
            // Column2
            //
            this.Column2.HeaderText = "抗拉强度设计值fg";
            this.Column2.Name = "Column2";
            this.Column2.Width = 170;
            //
            // okButton
            //
            this.okButton.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.okButton.Location = new System.Drawing.Point(141, 422);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // cansel1
            //
            this.cansel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cansel1.Location = new System.Drawing.Point(375, 422);
            this.cansel1.Name = "cansel1";
            this.cansel1.Size = new System.Drawing.Size(75, 27);
            this.cansel1.TabIndex = 10;
            this.cansel1.Text = "取消";
            this.cansel1.UseVisualStyleBackColor = true;
            this.cansel1.Click += new System.EventHandler(this.cansel1_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(392, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "n/mm²";
            //
            // AnchorBoltStrengthForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 479);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cansel1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.Djlsqdsjz_dataGridView);
            this.Controls.Add(this.Djlsqdsjz_attention1);
            this.Controls.Add(this.Djlsqdsjz_banben);
            this.Controls.Add(this.Djlsqdsjz_jsgc);
            this.Controls.Add(this.Djlsqdsjz_title);
            this.Name = "AnchorBoltStrengthForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地脚螺栓强度设计值";
            this.Load += new System.EventHandler(this.AnchorBoltStrengthForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Djlsqdsjz_dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
