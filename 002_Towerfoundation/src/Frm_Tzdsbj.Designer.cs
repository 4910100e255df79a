namespace Tower_foundation
{
    partial class Frm_Tzdsbj
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_Tzdsbj = new System.Windows.Forms.DataGridView();
            this.Tzdsbj_tmcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tzdsbj_zd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tzdsbj_sbj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tzdsbj_title = new System.Windows.Forms.Label();
            this.Tzdsbj_jsgc = new System.Windows.Forms.Label();
            this.Tzdsbj_sure = new System.Windows.Forms.Button();
            this.Tzdsbj_cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_tzd = new System.Windows.Forms.TextBox();
            this.label259 = new System.Windows.Forms.Label();
            this.textBox_sbj = new System.Windows.Forms.TextBox();
            this.textBox_trmc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tzdsbj)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Tzdsbj
            // 
            this.dataGridView_Tzdsbj.AllowUserToAddRows = false;
            this.dataGridView_Tzdsbj.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Tzdsbj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Tzdsbj.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_Tzdsbj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Tzdsbj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tzdsbj_tmcs,
            this.Tzdsbj_zd,
            this.Tzdsbj_sbj});
            this.dataGridView_Tzdsbj.Location = new System.Drawing.Point(63, 105);
            this.dataGridView_Tzdsbj.Name = "dataGridView_Tzdsbj";
            this.dataGridView_Tzdsbj.ReadOnly = true;
            this.dataGridView_Tzdsbj.RowTemplate.Height = 27;
            this.dataGridView_Tzdsbj.Size = new System.Drawing.Size(554, 292);
            this.dataGridView_Tzdsbj.TabIndex = 0;
            // 
            // Tzdsbj_tmcs
            // 
            this.Tzdsbj_tmcs.HeaderText = "参数 \\ 土名";
            this.Tzdsbj_tmcs.Name = "Tzdsbj_tmcs";
            this.Tzdsbj_tmcs.ReadOnly = true;
            this.Tzdsbj_tmcs.Width = 200;
            // 
            // Tzdsbj_zd
            // 
            this.Tzdsbj_zd.HeaderText = "重度γs(kN/m3)";
            this.Tzdsbj_zd.Name = "Tzdsbj_zd";
            this.Tzdsbj_zd.ReadOnly = true;
            this.Tzdsbj_zd.Width = 150;
            // 
            // Tzdsbj_sbj
            // 
            this.Tzdsbj_sbj.HeaderText = "上拔角α(°)";
            this.Tzdsbj_sbj.Name = "Tzdsbj_sbj";
            this.Tzdsbj_sbj.ReadOnly = true;
            this.Tzdsbj_sbj.Width = 150;
            // 
            // Tzdsbj_title
            // 
            this.Tzdsbj_title.AutoSize = true;
            this.Tzdsbj_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzdsbj_title.Location = new System.Drawing.Point(236, 22);
            this.Tzdsbj_title.Name = "Tzdsbj_title";
            this.Tzdsbj_title.Size = new System.Drawing.Size(216, 29);
            this.Tzdsbj_title.TabIndex = 1;
            this.Tzdsbj_title.Text = "土重度和上拔角";
            // 
            // Tzdsbj_jsgc
            // 
            this.Tzdsbj_jsgc.AutoSize = true;
            this.Tzdsbj_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzdsbj_jsgc.Location = new System.Drawing.Point(140, 70);
            this.Tzdsbj_jsgc.Name = "Tzdsbj_jsgc";
            this.Tzdsbj_jsgc.Size = new System.Drawing.Size(312, 16);
            this.Tzdsbj_jsgc.TabIndex = 2;
            this.Tzdsbj_jsgc.Text = "技术规定： DL/T 5219-2014 (表 4.3.1-2)";
            // 
            // Tzdsbj_sure
            // 
            this.Tzdsbj_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzdsbj_sure.Location = new System.Drawing.Point(159, 520);
            this.Tzdsbj_sure.Name = "Tzdsbj_sure";
            this.Tzdsbj_sure.Size = new System.Drawing.Size(75, 27);
            this.Tzdsbj_sure.TabIndex = 9;
            this.Tzdsbj_sure.Text = "确定";
            this.Tzdsbj_sure.UseVisualStyleBackColor = true;
            this.Tzdsbj_sure.Click += new System.EventHandler(this.Tzdsbj_sure_Click);
            // 
            // Tzdsbj_cancel
            // 
            this.Tzdsbj_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzdsbj_cancel.Location = new System.Drawing.Point(446, 521);
            this.Tzdsbj_cancel.Name = "Tzdsbj_cancel";
            this.Tzdsbj_cancel.Size = new System.Drawing.Size(75, 27);
            this.Tzdsbj_cancel.TabIndex = 10;
            this.Tzdsbj_cancel.Text = "取消";
            this.Tzdsbj_cancel.UseVisualStyleBackColor = true;
            this.Tzdsbj_cancel.Click += new System.EventHandler(this.Tzdsbj_cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(37, 459);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(432, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "说明：1、需要改动土重度和上拔角时请用自定义土壤类型；";
            // 
            // textBox_tzd
            // 
            this.textBox_tzd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_tzd.Location = new System.Drawing.Point(343, 414);
            this.textBox_tzd.Name = "textBox_tzd";
            this.textBox_tzd.Size = new System.Drawing.Size(55, 26);
            this.textBox_tzd.TabIndex = 195;
            this.textBox_tzd.Text = "16";
            this.textBox_tzd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label259
            // 
            this.label259.AutoEllipsis = true;
            this.label259.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label259.Location = new System.Drawing.Point(45, 416);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(129, 20);
            this.label259.TabIndex = 196;
            this.label259.Text = "自定义土壤名称:";
            this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_sbj
            // 
            this.textBox_sbj.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_sbj.Location = new System.Drawing.Point(488, 413);
            this.textBox_sbj.Name = "textBox_sbj";
            this.textBox_sbj.Size = new System.Drawing.Size(55, 26);
            this.textBox_sbj.TabIndex = 197;
            this.textBox_sbj.Text = "18";
            this.textBox_sbj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_trmc
            // 
            this.textBox_trmc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_trmc.Location = new System.Drawing.Point(179, 415);
            this.textBox_trmc.Name = "textBox_trmc";
            this.textBox_trmc.Size = new System.Drawing.Size(79, 26);
            this.textBox_trmc.TabIndex = 198;
            this.textBox_trmc.Text = "黄土";
            this.textBox_trmc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(300, 416);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 199;
            this.label2.Text = "重度";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(434, 415);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 200;
            this.label3.Text = "上拔角";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(85, 487);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(488, 16);
            this.label4.TabIndex = 201;
            this.label4.Text = "2、原状土基础时，程序只用到土壤的重度γs，上拔角不参与计算。";
            // 
            // Frm_Tzdsbj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 559);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_trmc);
            this.Controls.Add(this.textBox_sbj);
            this.Controls.Add(this.textBox_tzd);
            this.Controls.Add(this.label259);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Tzdsbj_cancel);
            this.Controls.Add(this.Tzdsbj_sure);
            this.Controls.Add(this.Tzdsbj_jsgc);
            this.Controls.Add(this.Tzdsbj_title);
            this.Controls.Add(this.dataGridView_Tzdsbj);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "Frm_Tzdsbj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "土重度和上拔角";
            this.Load += new System.EventHandler(this.Frm_Tzdsbj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tzdsbj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Tzdsbj;
        private System.Windows.Forms.Label Tzdsbj_title;
        private System.Windows.Forms.Label Tzdsbj_jsgc;
        public System.Windows.Forms.Button Tzdsbj_cancel;
        public System.Windows.Forms.Button Tzdsbj_sure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tzdsbj_tmcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tzdsbj_zd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tzdsbj_sbj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_tzd;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.TextBox textBox_sbj;
        private System.Windows.Forms.TextBox textBox_trmc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

    }
}
