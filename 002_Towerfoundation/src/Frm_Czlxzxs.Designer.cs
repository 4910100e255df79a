namespace Tower_foundation
{
    partial class Frm_Czlxzxs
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Czlxzxs_title = new System.Windows.Forms.Label();
            this.Czlxzxs_jsgc = new System.Windows.Forms.Label();
            this.Tzfljsd_banben = new System.Windows.Forms.Label();
            this.Canshu_attention1 = new System.Windows.Forms.Label();
            this.dataGridView_Czlxzxss = new System.Windows.Forms.DataGridView();
            this.Czlxzxs_sure = new System.Windows.Forms.Button();
            this.Czlxzxs_button2 = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Czlxzxss)).BeginInit();
            this.SuspendLayout();
            // 
            // Czlxzxs_title
            // 
            this.Czlxzxs_title.AutoSize = true;
            this.Czlxzxs_title.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Czlxzxs_title.Location = new System.Drawing.Point(210, 20);
            this.Czlxzxs_title.Name = "Czlxzxs_title";
            this.Czlxzxs_title.Size = new System.Drawing.Size(239, 33);
            this.Czlxzxs_title.TabIndex = 4;
            this.Czlxzxs_title.Text = "承载力修正系数\r\n";
            // 
            // Czlxzxs_jsgc
            // 
            this.Czlxzxs_jsgc.AutoSize = true;
            this.Czlxzxs_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Czlxzxs_jsgc.Location = new System.Drawing.Point(178, 81);
            this.Czlxzxs_jsgc.Name = "Czlxzxs_jsgc";
            this.Czlxzxs_jsgc.Size = new System.Drawing.Size(192, 16);
            this.Czlxzxs_jsgc.TabIndex = 5;
            this.Czlxzxs_jsgc.Text = "技术规定:DL/T 5219-2014";
            // 
            // Tzfljsd_banben
            // 
            this.Tzfljsd_banben.AutoSize = true;
            this.Tzfljsd_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_banben.Location = new System.Drawing.Point(392, 81);
            this.Tzfljsd_banben.Name = "Tzfljsd_banben";
            this.Tzfljsd_banben.Size = new System.Drawing.Size(88, 16);
            this.Tzfljsd_banben.TabIndex = 6;
            this.Tzfljsd_banben.Text = "(表 5.2.2)";
            // 
            // Canshu_attention1
            // 
            this.Canshu_attention1.AutoSize = true;
            this.Canshu_attention1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Canshu_attention1.ForeColor = System.Drawing.Color.Red;
            this.Canshu_attention1.Location = new System.Drawing.Point(178, 116);
            this.Canshu_attention1.Name = "Canshu_attention1";
            this.Canshu_attention1.Size = new System.Drawing.Size(413, 28);
            this.Canshu_attention1.TabIndex = 7;
            this.Canshu_attention1.Text = "注明：强风化和全风化的岩石，可参照所风化成的相应土类取值，\r\n      其它状态下的岩石不修正";
            // 
            // dataGridView_Czlxzxss
            // 
            this.dataGridView_Czlxzxss.AllowUserToAddRows = false;
            this.dataGridView_Czlxzxss.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Czlxzxss.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Czlxzxss.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Czlxzxss.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView_Czlxzxss.Location = new System.Drawing.Point(25, 159);
            this.dataGridView_Czlxzxss.Name = "dataGridView_Czlxzxss";
            this.dataGridView_Czlxzxss.RowTemplate.Height = 23;
            this.dataGridView_Czlxzxss.Size = new System.Drawing.Size(659, 324);
            this.dataGridView_Czlxzxss.TabIndex = 8;
            // 
            // Czlxzxs_sure
            // 
            this.Czlxzxs_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Czlxzxs_sure.Location = new System.Drawing.Point(193, 538);
            this.Czlxzxs_sure.Name = "Czlxzxs_sure";
            this.Czlxzxs_sure.Size = new System.Drawing.Size(75, 27);
            this.Czlxzxs_sure.TabIndex = 9;
            this.Czlxzxs_sure.Text = "确定";
            this.Czlxzxs_sure.UseVisualStyleBackColor = true;
            this.Czlxzxs_sure.Click += new System.EventHandler(this.Czlxzxs_sure_Click);
            // 
            // Czlxzxs_button2
            // 
            this.Czlxzxs_button2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Czlxzxs_button2.Location = new System.Drawing.Point(458, 538);
            this.Czlxzxs_button2.Name = "Czlxzxs_button2";
            this.Czlxzxs_button2.Size = new System.Drawing.Size(75, 27);
            this.Czlxzxs_button2.TabIndex = 10;
            this.Czlxzxs_button2.Text = "取消";
            this.Czlxzxs_button2.UseVisualStyleBackColor = true;
            this.Czlxzxs_button2.Click += new System.EventHandler(this.Czlxzxs_button2_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "            土的类别";
            this.Column1.Name = "Column1";
            this.Column1.Width = 370;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "宽度修正系数  (ηb)";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "深度修正系数  (ηd)";
            this.Column3.Name = "Column3";
            // 
            // Frm_Czlxzxs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 617);
            this.Controls.Add(this.Czlxzxs_button2);
            this.Controls.Add(this.Czlxzxs_sure);
            this.Controls.Add(this.dataGridView_Czlxzxss);
            this.Controls.Add(this.Canshu_attention1);
            this.Controls.Add(this.Tzfljsd_banben);
            this.Controls.Add(this.Czlxzxs_jsgc);
            this.Controls.Add(this.Czlxzxs_title);
            this.Name = "Frm_Czlxzxs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "承载力修正系数";
            this.Load += new System.EventHandler(this.Frm_Czlxzxs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Czlxzxss)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Czlxzxs_title;
        private System.Windows.Forms.Label Czlxzxs_jsgc;
        private System.Windows.Forms.Label Tzfljsd_banben;
        private System.Windows.Forms.Label Canshu_attention1;
        public System.Windows.Forms.DataGridView dataGridView_Czlxzxss;
        private System.Windows.Forms.Button Czlxzxs_button2;
        public System.Windows.Forms.Button Czlxzxs_sure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
    
        partial class Frm_Czlxsh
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_czlxsh = new System.Windows.Forms.DataGridView();
            this.nmzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Md = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quzhi = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.czlxsh_title = new System.Windows.Forms.Label();
            this.czlxsh_jsgc = new System.Windows.Forms.Label();
            this.Czlxsh_sure = new System.Windows.Forms.Button();
            this.czlxsh_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_czlxsh)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_czlxsh
            // 
            this.dataGridView_czlxsh.AllowUserToAddRows = false;
            this.dataGridView_czlxsh.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_czlxsh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_czlxsh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_czlxsh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nmzj,
            this.Mb,
            this.Md,
            this.Mc,
            this.quzhi});
            this.dataGridView_czlxsh.Location = new System.Drawing.Point(36, 108);
            this.dataGridView_czlxsh.Name = "dataGridView_czlxsh";
            this.dataGridView_czlxsh.RowTemplate.Height = 23;
            this.dataGridView_czlxsh.Size = new System.Drawing.Size(608, 289);
            this.dataGridView_czlxsh.TabIndex = 0;
            // 
            // nmzj
            // 
            this.nmzj.HeaderText = "基底下一倍短边深度内土的内摩阻角φ (°)";
            this.nmzj.Name = "nmzj";
            this.nmzj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nmzj.Width = 235;
            // 
            // Mb
            // 
            this.Mb.HeaderText = "   Mb";
            this.Mb.Name = "Mb";
            this.Mb.Width = 80;
            // 
            // Md
            // 
            this.Md.HeaderText = "   Md";
            this.Md.Name = "Md";
            this.Md.Width = 80;
            // 
            // Mc
            // 
            this.Mc.HeaderText = "   Mc";
            this.Mc.Name = "Mc";
            this.Mc.Width = 80;
            // 
            // quzhi
            // 
            this.quzhi.HeaderText = "   取 值";
            this.quzhi.Name = "quzhi";
            this.quzhi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quzhi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.quzhi.Width = 80;
            // 
            // czlxsh_title
            // 
            this.czlxsh_title.AutoSize = true;
            this.czlxsh_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.czlxsh_title.Location = new System.Drawing.Point(193, 26);
            this.czlxsh_title.Name = "czlxsh_title";
            this.czlxsh_title.Size = new System.Drawing.Size(308, 29);
            this.czlxsh_title.TabIndex = 1;
            this.czlxsh_title.Text = "承载力系数  Mb Md Mc";
            // 
            // czlxsh_jsgc
            // 
            this.czlxsh_jsgc.AutoSize = true;
            this.czlxsh_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.czlxsh_jsgc.Location = new System.Drawing.Point(223, 74);
            this.czlxsh_jsgc.Name = "czlxsh_jsgc";
            this.czlxsh_jsgc.Size = new System.Drawing.Size(264, 16);
            this.czlxsh_jsgc.TabIndex = 2;
            this.czlxsh_jsgc.Text = "技术规定:DL/T 5219-2014(表5.2.3)";
            // 
            // Czlxsh_sure
            // 
            this.Czlxsh_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Czlxsh_sure.Location = new System.Drawing.Point(198, 418);
            this.Czlxsh_sure.Name = "Czlxsh_sure";
            this.Czlxsh_sure.Size = new System.Drawing.Size(75, 27);
            this.Czlxsh_sure.TabIndex = 0;
            this.Czlxsh_sure.Text = "确定";
            this.Czlxsh_sure.UseVisualStyleBackColor = true;
            this.Czlxsh_sure.Click += new System.EventHandler(this.Czlxsh_sure_Click);
            // 
            // czlxsh_cancel
            // 
            this.czlxsh_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.czlxsh_cancel.Location = new System.Drawing.Point(412, 418);
            this.czlxsh_cancel.Name = "czlxsh_cancel";
            this.czlxsh_cancel.Size = new System.Drawing.Size(75, 27);
            this.czlxsh_cancel.TabIndex = 5;
            this.czlxsh_cancel.Text = "取消";
            this.czlxsh_cancel.UseVisualStyleBackColor = true;
            this.czlxsh_cancel.Click += new System.EventHandler(this.czlxsh_cancel_Click);
            // 
            // Frm_Czlxsh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 481);
            this.Controls.Add(this.czlxsh_cancel);
            this.Controls.Add(this.Czlxsh_sure);
            this.Controls.Add(this.czlxsh_jsgc);
            this.Controls.Add(this.czlxsh_title);
            this.Controls.Add(this.dataGridView_czlxsh);
            this.Name = "Frm_Czlxsh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "承载力系数";
            this.Load += new System.EventHandler(this.czlxsh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_czlxsh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_czlxsh;
        private System.Windows.Forms.DataGridViewTextBoxColumn nmzj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Md;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mc;
        public System.Windows.Forms.DataGridViewCheckBoxColumn quzhi;
        private System.Windows.Forms.Label czlxsh_title;
        private System.Windows.Forms.Label czlxsh_jsgc;
        private System.Windows.Forms.Button czlxsh_cancel;
        public System.Windows.Forms.Button Czlxsh_sure;


    }
}
