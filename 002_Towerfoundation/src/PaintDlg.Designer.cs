namespace Tower_foundation
{
    partial class UpliftCoefficientForm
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

        private System.Windows.Forms.DataGridView dataGridView_Kbttjqm;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_Kbttjqm = new System.Windows.Forms.DataGridView();
            this.Kbttjqm_nmzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kbttjqm_xgxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kbttjqm_title = new System.Windows.Forms.Label();
            this.Kbttjqm_sure = new System.Windows.Forms.Button();
            this.Kbttjqm_cancel = new System.Windows.Forms.Button();
            this.Kbttjqm_jsgc = new System.Windows.Forms.Label();
            this.Kbttjqm_banben = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Kbttjqm)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Kbttjqm
            // 
            this.dataGridView_Kbttjqm.AllowUserToAddRows = false;
            this.dataGridView_Kbttjqm.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Kbttjqm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Kbttjqm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Kbttjqm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Kbttjqm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Kbttjqm_nmzj,
            this.Kbttjqm_xgxs});
            this.dataGridView_Kbttjqm.Location = new System.Drawing.Point(111, 111);
            this.dataGridView_Kbttjqm.Name = "dataGridView_Kbttjqm";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Kbttjqm.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_Kbttjqm.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Kbttjqm.RowTemplate.Height = 23;
            this.dataGridView_Kbttjqm.Size = new System.Drawing.Size(412, 217);
            this.dataGridView_Kbttjqm.TabIndex = 0;
            // 
            // Kbttjqm_nmzj
            // 
            this.Kbttjqm_nmzj.HeaderText = "土体内摩阻角 φ";
            this.Kbttjqm_nmzj.Name = "Kbttjqm_nmzj";
            this.Kbttjqm_nmzj.Width = 160;
            // 
            // Kbttjqm_xgxs
            // 
            this.Kbttjqm_xgxs.HeaderText = "系数 λ";
            this.Kbttjqm_xgxs.Name = "Kbttjqm_xgxs";
            this.Kbttjqm_xgxs.Width = 150;
            // 
            // Kbttjqm_title
            // 
            this.Kbttjqm_title.AutoSize = true;
            this.Kbttjqm_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Kbttjqm_title.Location = new System.Drawing.Point(55 - 9, 30);
            this.Kbttjqm_title.Name = "Kbttjqm_title";
            this.Kbttjqm_title.Size = new System.Drawing.Size(396 + 96, 29);
            this.Kbttjqm_title.TabIndex = 1;
            this.Kbttjqm_title.Text = "与相邻抗拔土体剪切面有关的系数 λ";
            // 
            // Kbttjqm_sure
            // 
            this.Kbttjqm_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Kbttjqm_sure.Location = new System.Drawing.Point(136 + 8, 375);
            this.Kbttjqm_sure.Name = "Kbttjqm_sure";
            this.Kbttjqm_sure.Size = new System.Drawing.Size(75, 26);
            this.Kbttjqm_sure.TabIndex = 2;
            this.Kbttjqm_sure.Text = "确定";
            this.Kbttjqm_sure.UseVisualStyleBackColor = true;
            this.Kbttjqm_sure.Click += new System.EventHandler(this.Kbttjqm_sure_Click);
            // 
            // Kbttjqm_cancel
            // 
            this.Kbttjqm_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Kbttjqm_cancel.Location = new System.Drawing.Point(342 + 8, 375);
            this.Kbttjqm_cancel.Name = "Kbttjqm_cancel";
            this.Kbttjqm_cancel.Size = new System.Drawing.Size(75, 26);
            this.Kbttjqm_cancel.TabIndex = 3;
            this.Kbttjqm_cancel.Text = "取消";
            this.Kbttjqm_cancel.UseVisualStyleBackColor = true;
            this.Kbttjqm_cancel.Click += new System.EventHandler(this.Kbttjqm_cancel_Click);
            // 
            // Kbttjqm_jsgc
            // 
            this.Kbttjqm_jsgc.AutoSize = true;
            this.Kbttjqm_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Kbttjqm_jsgc.Location = new System.Drawing.Point(108, 79);
            this.Kbttjqm_jsgc.Name = "Kbttjqm_jsgc";
            this.Kbttjqm_jsgc.Size = new System.Drawing.Size(208, 16);
            this.Kbttjqm_jsgc.TabIndex = 4;
            this.Kbttjqm_jsgc.Text = "技术规定： DL/T 5219-2014";
            // 
            // Kbttjqm_banben
            // 
            this.Kbttjqm_banben.AutoSize = true;
            this.Kbttjqm_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Kbttjqm_banben.Location = new System.Drawing.Point(337, 79);
            this.Kbttjqm_banben.Name = "Kbttjqm_banben";
            this.Kbttjqm_banben.Size = new System.Drawing.Size(104, 16);
            this.Kbttjqm_banben.TabIndex = 5;
            this.Kbttjqm_banben.Text = "表： 4.2.3-2";
            // 
            // UpliftCoefficientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 472);
            this.Controls.Add(this.Kbttjqm_banben);
            this.Controls.Add(this.Kbttjqm_jsgc);
            this.Controls.Add(this.Kbttjqm_cancel);
            this.Controls.Add(this.Kbttjqm_sure);
            this.Controls.Add(this.Kbttjqm_title);
            this.Controls.Add(this.dataGridView_Kbttjqm);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "UpliftCoefficientForm";
            this.Text = "与相邻抗拔土体剪切面有关的系数";
            this.Load += new System.EventHandler(this.Frm_Kbttjqm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Kbttjqm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label Kbttjqm_title;
        private System.Windows.Forms.Button Kbttjqm_cancel;
        private System.Windows.Forms.Label Kbttjqm_jsgc;
        private System.Windows.Forms.Label Kbttjqm_banben;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kbttjqm_nmzj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kbttjqm_xgxs;
        public System.Windows.Forms.Button Kbttjqm_sure;

        #endregion
    }
    partial class SoilWeightCriticalDepthForm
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

        private System.Windows.Forms.DataGridView Tzfljsd_dataGridView_tuzhong;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tzfljsd_dataGridView_tuzhong = new System.Windows.Forms.DataGridView();
            this.tu_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tu_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roud_bottom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.square_bottom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tzfljsd_title = new System.Windows.Forms.Label();
            this.Tzfljsd_jsgc = new System.Windows.Forms.Label();
            this.Tzfljsd_banben = new System.Windows.Forms.Label();
            this.Tzfljsd_attention1 = new System.Windows.Forms.Label();
            this.Tzfljsd_attention2 = new System.Windows.Forms.Label();
            this.Tzfljsd_sure = new System.Windows.Forms.Button();
            this.cansel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Tzfljsd_dataGridView_tuzhong)).BeginInit();
            this.SuspendLayout();
            // 
            // Tzfljsd_dataGridView_tuzhong
            // 
            this.Tzfljsd_dataGridView_tuzhong.AllowUserToAddRows = false;
            this.Tzfljsd_dataGridView_tuzhong.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.Tzfljsd_dataGridView_tuzhong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Tzfljsd_dataGridView_tuzhong.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Tzfljsd_dataGridView_tuzhong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Tzfljsd_dataGridView_tuzhong.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tu_name,
            this.tu_status,
            this.roud_bottom,
            this.square_bottom});
            this.Tzfljsd_dataGridView_tuzhong.GridColor = System.Drawing.SystemColors.ControlText;
            this.Tzfljsd_dataGridView_tuzhong.Location = new System.Drawing.Point(68, 111);
            this.Tzfljsd_dataGridView_tuzhong.Name = "Tzfljsd_dataGridView_tuzhong";
            this.Tzfljsd_dataGridView_tuzhong.RowTemplate.Height = 27;
            this.Tzfljsd_dataGridView_tuzhong.Size = new System.Drawing.Size(605, 128);
            this.Tzfljsd_dataGridView_tuzhong.TabIndex = 0;
            // 
            // tu_name
            // 
            this.tu_name.HeaderText = "土的名称";
            this.tu_name.Name = "tu_name";
            this.tu_name.ReadOnly = true;
            this.tu_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tu_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tu_name.Width = 140;
            // 
            // tu_status
            // 
            this.tu_status.HeaderText = "土的天然状态";
            this.tu_status.Name = "tu_status";
            this.tu_status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tu_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tu_status.Width = 150;
            // 
            // roud_bottom
            // 
            this.roud_bottom.HeaderText = "圆形底 Hc";
            this.roud_bottom.Name = "roud_bottom";
            this.roud_bottom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.roud_bottom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.roud_bottom.Width = 120;
            // 
            // square_bottom
            // 
            this.square_bottom.HeaderText = "方形底 Hc";
            this.square_bottom.Name = "square_bottom";
            this.square_bottom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.square_bottom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.square_bottom.Width = 120;
            // 
            // Tzfljsd_title
            // 
            this.Tzfljsd_title.AutoSize = true;
            this.Tzfljsd_title.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_title.Location = new System.Drawing.Point(213, 23);
            this.Tzfljsd_title.Name = "Tzfljsd_title";
            this.Tzfljsd_title.Size = new System.Drawing.Size(271, 33);
            this.Tzfljsd_title.TabIndex = 2;
            this.Tzfljsd_title.Text = "土重法临界深度Hc";
            // 
            // Tzfljsd_jsgc
            // 
            this.Tzfljsd_jsgc.AutoSize = true;
            this.Tzfljsd_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_jsgc.Location = new System.Drawing.Point(198, 76);
            this.Tzfljsd_jsgc.Name = "Tzfljsd_jsgc";
            this.Tzfljsd_jsgc.Size = new System.Drawing.Size(200, 16);
            this.Tzfljsd_jsgc.TabIndex = 3;
            this.Tzfljsd_jsgc.Text = "技术规定:DL/T  5219-2014";
            // 
            // Tzfljsd_banben
            // 
            this.Tzfljsd_banben.AutoSize = true;
            this.Tzfljsd_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_banben.Location = new System.Drawing.Point(413, 76);
            this.Tzfljsd_banben.Name = "Tzfljsd_banben";
            this.Tzfljsd_banben.Size = new System.Drawing.Size(88, 16);
            this.Tzfljsd_banben.TabIndex = 4;
            this.Tzfljsd_banben.Text = "表:4.3.1-1";
            // 
            // Tzfljsd_attention1
            // 
            this.Tzfljsd_attention1.AutoSize = true;
            this.Tzfljsd_attention1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_attention1.ForeColor = System.Drawing.Color.Red;
            this.Tzfljsd_attention1.Location = new System.Drawing.Point(87, 289);
            this.Tzfljsd_attention1.Name = "Tzfljsd_attention1";
            this.Tzfljsd_attention1.Size = new System.Drawing.Size(196, 14);
            this.Tzfljsd_attention1.TabIndex = 5;
            this.Tzfljsd_attention1.Text = "(2)土的状态按照天然状态确定";
            // 
            // Tzfljsd_attention2
            // 
            this.Tzfljsd_attention2.AutoSize = true;
            this.Tzfljsd_attention2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_attention2.ForeColor = System.Drawing.Color.Red;
            this.Tzfljsd_attention2.Location = new System.Drawing.Point(65, 263);
            this.Tzfljsd_attention2.Name = "Tzfljsd_attention2";
            this.Tzfljsd_attention2.Size = new System.Drawing.Size(357, 14);
            this.Tzfljsd_attention2.TabIndex = 6;
            this.Tzfljsd_attention2.Text = "注:(1)长方形底板1与短边b之比不大于3时,取D=0.6(b+1)";
            // 
            // Tzfljsd_sure
            // 
            this.Tzfljsd_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tzfljsd_sure.Location = new System.Drawing.Point(208, 355);
            this.Tzfljsd_sure.Name = "Tzfljsd_sure";
            this.Tzfljsd_sure.Size = new System.Drawing.Size(75, 28);
            this.Tzfljsd_sure.TabIndex = 7;
            this.Tzfljsd_sure.Text = "确定";
            this.Tzfljsd_sure.UseVisualStyleBackColor = true;
            this.Tzfljsd_sure.Click += new System.EventHandler(this.Tzfljsd_sure_Click);
            // 
            // cansel
            // 
            this.cansel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cansel.Location = new System.Drawing.Point(398, 355);
            this.cansel.Name = "cansel";
            this.cansel.Size = new System.Drawing.Size(75, 28);
            this.cansel.TabIndex = 8;
            this.cansel.Text = "取消";
            this.cansel.UseVisualStyleBackColor = true;
            this.cansel.Click += new System.EventHandler(this.button2_Click);
            // 
            // SoilWeightCriticalDepthForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 422);
            this.Controls.Add(this.cansel);
            this.Controls.Add(this.Tzfljsd_sure);
            this.Controls.Add(this.Tzfljsd_attention2);
            this.Controls.Add(this.Tzfljsd_attention1);
            this.Controls.Add(this.Tzfljsd_banben);
            this.Controls.Add(this.Tzfljsd_jsgc);
            this.Controls.Add(this.Tzfljsd_title);
            this.Controls.Add(this.Tzfljsd_dataGridView_tuzhong);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "SoilWeightCriticalDepthForm";
            this.Text = "土重法临界深度 ";
            this.Load += new System.EventHandler(this.tzfljsd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Tzfljsd_dataGridView_tuzhong)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label Tzfljsd_title;
        private System.Windows.Forms.Label Tzfljsd_jsgc;
        private System.Windows.Forms.Label Tzfljsd_banben;
        private System.Windows.Forms.Label Tzfljsd_attention1;
        private System.Windows.Forms.Label Tzfljsd_attention2;
        private System.Windows.Forms.Button cansel;
        private System.Windows.Forms.DataGridViewTextBoxColumn tu_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tu_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn roud_bottom;
        private System.Windows.Forms.DataGridViewTextBoxColumn square_bottom;
        public System.Windows.Forms.Button Tzfljsd_sure;

        #endregion
    }
}
