namespace Tower_foundation
{
    partial class Frm_Jqfljsd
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
            this.dataGridView_Jqfljsd = new System.Windows.Forms.DataGridView();
            this.Jqfljsd_title = new System.Windows.Forms.Label();
            this.Jqfljsd_jsgc = new System.Windows.Forms.Label();
            this.Jqfljsd_banben = new System.Windows.Forms.Label();
            this.Jqfljsd_attention = new System.Windows.Forms.Label();
            this.Jqfljsd_sure = new System.Windows.Forms.Button();
            this.Jqfljsd_cancel = new System.Windows.Forms.Button();
            this.Jqfljsd_tuname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jqfljsd_tdtrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jqfljsd_depth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jqfljsd)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Jqfljsd
            // 
            this.dataGridView_Jqfljsd.AllowUserToAddRows = false;
            this.dataGridView_Jqfljsd.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Jqfljsd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Jqfljsd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Jqfljsd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Jqfljsd_tuname,
            this.Jqfljsd_tdtrz,
            this.Jqfljsd_depth});
            this.dataGridView_Jqfljsd.Location = new System.Drawing.Point(12, 160);
            this.dataGridView_Jqfljsd.Name = "dataGridView_Jqfljsd";
            this.dataGridView_Jqfljsd.RowTemplate.Height = 27;
            this.dataGridView_Jqfljsd.Size = new System.Drawing.Size(535, 304);
            this.dataGridView_Jqfljsd.TabIndex = 0;
            // 
            // Jqfljsd_title
            // 
            this.Jqfljsd_title.AutoSize = true;
            this.Jqfljsd_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jqfljsd_title.Location = new System.Drawing.Point(126, 24);
            this.Jqfljsd_title.Name = "Jqfljsd_title";
            this.Jqfljsd_title.Size = new System.Drawing.Size(261, 29);
            this.Jqfljsd_title.TabIndex = 1;
            this.Jqfljsd_title.Text = "剪切法临界深度 hc";
            // 
            // Jqfljsd_jsgc
            // 
            this.Jqfljsd_jsgc.AutoSize = true;
            this.Jqfljsd_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jqfljsd_jsgc.Location = new System.Drawing.Point(118, 83);
            this.Jqfljsd_jsgc.Name = "Jqfljsd_jsgc";
            this.Jqfljsd_jsgc.Size = new System.Drawing.Size(200, 16);
            this.Jqfljsd_jsgc.TabIndex = 2;
            this.Jqfljsd_jsgc.Text = "技术规定: DL/T 5219-2014";
            // 
            // Jqfljsd_banben
            // 
            this.Jqfljsd_banben.AutoSize = true;
            this.Jqfljsd_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jqfljsd_banben.Location = new System.Drawing.Point(334, 83);
            this.Jqfljsd_banben.Name = "Jqfljsd_banben";
            this.Jqfljsd_banben.Size = new System.Drawing.Size(88, 16);
            this.Jqfljsd_banben.TabIndex = 3;
            this.Jqfljsd_banben.Text = "表 4.2.1-2";
            // 
            // Jqfljsd_attention
            // 
            this.Jqfljsd_attention.AutoSize = true;
            this.Jqfljsd_attention.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jqfljsd_attention.ForeColor = System.Drawing.Color.Red;
            this.Jqfljsd_attention.Location = new System.Drawing.Point(83, 126);
            this.Jqfljsd_attention.Name = "Jqfljsd_attention";
            this.Jqfljsd_attention.Size = new System.Drawing.Size(399, 14);
            this.Jqfljsd_attention.TabIndex = 4;
            this.Jqfljsd_attention.Text = "注：计算上拔时的临界深度hc，即为土体整体破坏的计算深度。";
            // 
            // Jqfljsd_sure
            // 
            this.Jqfljsd_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jqfljsd_sure.Location = new System.Drawing.Point(131, 501);
            this.Jqfljsd_sure.Name = "Jqfljsd_sure";
            this.Jqfljsd_sure.Size = new System.Drawing.Size(75, 27);
            this.Jqfljsd_sure.TabIndex = 5;
            this.Jqfljsd_sure.Text = "确定";
            this.Jqfljsd_sure.UseVisualStyleBackColor = true;
            this.Jqfljsd_sure.Click += new System.EventHandler(this.Jqfljsd_sure_Click);
            // 
            // Jqfljsd_cancel
            // 
            this.Jqfljsd_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jqfljsd_cancel.Location = new System.Drawing.Point(312, 501);
            this.Jqfljsd_cancel.Name = "Jqfljsd_cancel";
            this.Jqfljsd_cancel.Size = new System.Drawing.Size(75, 27);
            this.Jqfljsd_cancel.TabIndex = 6;
            this.Jqfljsd_cancel.Text = "取消";
            this.Jqfljsd_cancel.UseVisualStyleBackColor = true;
            this.Jqfljsd_cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // Jqfljsd_tuname
            // 
            this.Jqfljsd_tuname.HeaderText = "土的名称";
            this.Jqfljsd_tuname.Name = "Jqfljsd_tuname";
            this.Jqfljsd_tuname.Width = 150;
            // 
            // Jqfljsd_tdtrz
            // 
            this.Jqfljsd_tdtrz.HeaderText = "土的天然状态";
            this.Jqfljsd_tdtrz.Name = "Jqfljsd_tdtrz";
            this.Jqfljsd_tdtrz.Width = 130;
            // 
            // Jqfljsd_depth
            // 
            this.Jqfljsd_depth.HeaderText = "基础上拔临界深度 hc";
            this.Jqfljsd_depth.Name = "Jqfljsd_depth";
            this.Jqfljsd_depth.Width = 200;
            // 
            // Frm_Jqfljsd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 559);
            this.Controls.Add(this.Jqfljsd_cancel);
            this.Controls.Add(this.Jqfljsd_sure);
            this.Controls.Add(this.Jqfljsd_attention);
            this.Controls.Add(this.Jqfljsd_banben);
            this.Controls.Add(this.Jqfljsd_jsgc);
            this.Controls.Add(this.Jqfljsd_title);
            this.Controls.Add(this.dataGridView_Jqfljsd);
            this.Name = "Frm_Jqfljsd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "剪切法临界深度";
            this.Load += new System.EventHandler(this.jqf_ljsd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jqfljsd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Jqfljsd;
        private System.Windows.Forms.Label Jqfljsd_title;
        private System.Windows.Forms.Label Jqfljsd_jsgc;
        private System.Windows.Forms.Label Jqfljsd_banben;
        private System.Windows.Forms.Label Jqfljsd_attention;
        private System.Windows.Forms.Button Jqfljsd_cancel;
        public System.Windows.Forms.Button Jqfljsd_sure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jqfljsd_tuname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jqfljsd_tdtrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jqfljsd_depth;
    }
}
