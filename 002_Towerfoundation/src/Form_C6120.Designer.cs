namespace Tower_foundation
{
    partial class Form_C6120
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dataGridView_C6120 = new System.Windows.Forms.DataGridView();
            this.Column_bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_tzd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_nmcj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cylxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6120_sure = new System.Windows.Forms.Button();
            this.C6120_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_C6120)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_C6120
            // 
            this.dataGridView_C6120.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_C6120.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_bh,
            this.Column_tzd,
            this.Column_nmcj,
            this.Column_cylxs});
            this.dataGridView_C6120.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_C6120.Name = "dataGridView_C6120";
            this.dataGridView_C6120.RowTemplate.Height = 23;
            this.dataGridView_C6120.Size = new System.Drawing.Size(460, 300);
            this.dataGridView_C6120.TabIndex = 0;
            // 
            // Column_bh
            // 
            this.Column_bh.HeaderText = "编号";
            this.Column_bh.Name = "Column_bh";
            this.Column_bh.Width = 70;
            // 
            // Column_tzd
            // 
            this.Column_tzd.HeaderText = "土重度(kN/m3)";
            this.Column_tzd.Name = "Column_tzd";
            this.Column_tzd.Width = 110;
            // 
            // Column_nmcj
            // 
            this.Column_nmcj.HeaderText = "内摩擦角(°)";
            this.Column_nmcj.Name = "Column_nmcj";
            this.Column_nmcj.Width = 110;
            // 
            // Column_cylxs
            // 
            this.Column_cylxs.HeaderText = "侧压力系数";
            this.Column_cylxs.Name = "Column_cylxs";
            this.Column_cylxs.Width = 110;
            // 
            // C6120_sure
            // 
            this.C6120_sure.Location = new System.Drawing.Point(260, 324);
            this.C6120_sure.Name = "C6120_sure";
            this.C6120_sure.Size = new System.Drawing.Size(100, 27);
            this.C6120_sure.TabIndex = 1;
            this.C6120_sure.Text = "确定";
            this.C6120_sure.UseVisualStyleBackColor = true;
            this.C6120_sure.Click += new System.EventHandler(this.C6120_sure_Click);
            // 
            // C6120_cancel
            // 
            this.C6120_cancel.Location = new System.Drawing.Point(372, 324);
            this.C6120_cancel.Name = "C6120_cancel";
            this.C6120_cancel.Size = new System.Drawing.Size(100, 27);
            this.C6120_cancel.TabIndex = 2;
            this.C6120_cancel.Text = "取消";
            this.C6120_cancel.UseVisualStyleBackColor = true;
            this.C6120_cancel.Click += new System.EventHandler(this.C6120_cancel_Click);
            // 
            // Form_C6120
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 363);
            this.Controls.Add(this.C6120_cancel);
            this.Controls.Add(this.C6120_sure);
            this.Controls.Add(this.dataGridView_C6120);
            this.Name = "Form_C6120";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "土重度和内摩擦角";
            this.Load += new System.EventHandler(this.Form_C6120_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_C6120)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_C6120;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_bh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_tzd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_nmcj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cylxs;
        private System.Windows.Forms.Button C6120_sure;
        private System.Windows.Forms.Button C6120_cancel;
    }
}
