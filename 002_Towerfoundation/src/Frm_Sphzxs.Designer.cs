namespace Tower_foundation
{
    partial class Frm_Sphzxs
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_Sphzxs = new System.Windows.Forms.DataGridView();
            this.Sphzxs_splsbbz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sphzxs_yxxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sphzxs_title = new System.Windows.Forms.Label();
            this.Sphzxs_jsgc = new System.Windows.Forms.Label();
            this.Sphzxs_banben = new System.Windows.Forms.Label();
            this.Sphzxs_sure = new System.Windows.Forms.Button();
            this.Sphzxs_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sphzxs)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Sphzxs
            // 
            this.dataGridView_Sphzxs.AllowUserToAddRows = false;
            this.dataGridView_Sphzxs.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Sphzxs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Sphzxs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridView_Sphzxs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Sphzxs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sphzxs_splsbbz,
            this.Sphzxs_yxxs,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dataGridView_Sphzxs.Location = new System.Drawing.Point(30, 138);
            this.dataGridView_Sphzxs.Name = "dataGridView_Sphzxs";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Sphzxs.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_Sphzxs.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Sphzxs.RowTemplate.Height = 27;
            this.dataGridView_Sphzxs.Size = new System.Drawing.Size(676, 124);
            this.dataGridView_Sphzxs.TabIndex = 0;
            // 
            // Sphzxs_splsbbz
            // 
            this.Sphzxs_splsbbz.HeaderText = "((水平力HE与";
            this.Sphzxs_splsbbz.Name = "Sphzxs_splsbbz";
            this.Sphzxs_splsbbz.Width = 130;
            // 
            // Sphzxs_yxxs
            // 
            this.Sphzxs_yxxs.HeaderText = "上拔TE";
            this.Sphzxs_yxxs.Name = "Sphzxs_yxxs";
            this.Sphzxs_yxxs.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "的比值))";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "((水平力";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "影响";
            this.Column3.Name = "Column3";
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "系数))";
            this.Column4.Name = "Column4";
            this.Column4.Width = 90;
            // 
            // Sphzxs_title
            // 
            this.Sphzxs_title.AutoSize = true;
            this.Sphzxs_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sphzxs_title.Location = new System.Drawing.Point(187, 26);
            this.Sphzxs_title.Name = "Sphzxs_title";
            this.Sphzxs_title.Size = new System.Drawing.Size(319, 29);
            this.Sphzxs_title.TabIndex = 1;
            this.Sphzxs_title.Text = "水平荷载影响系数  γe";
            // 
            // Sphzxs_jsgc
            // 
            this.Sphzxs_jsgc.AutoSize = true;
            this.Sphzxs_jsgc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sphzxs_jsgc.Location = new System.Drawing.Point(201, 89);
            this.Sphzxs_jsgc.Name = "Sphzxs_jsgc";
            this.Sphzxs_jsgc.Size = new System.Drawing.Size(208, 16);
            this.Sphzxs_jsgc.TabIndex = 2;
            this.Sphzxs_jsgc.Text = "技术规定： DL/T 5219-2014";
            this.Sphzxs_jsgc.Click += new System.EventHandler(this.Sphzxs_jsgc_Click);
            // 
            // Sphzxs_banben
            // 
            this.Sphzxs_banben.AutoSize = true;
            this.Sphzxs_banben.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sphzxs_banben.Location = new System.Drawing.Point(423, 89);
            this.Sphzxs_banben.Name = "Sphzxs_banben";
            this.Sphzxs_banben.Size = new System.Drawing.Size(104, 16);
            this.Sphzxs_banben.TabIndex = 3;
            this.Sphzxs_banben.Text = "表： 4.2.1-1";
            // 
            // Sphzxs_sure
            // 
            this.Sphzxs_sure.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sphzxs_sure.Location = new System.Drawing.Point(179, 336);
            this.Sphzxs_sure.Name = "Sphzxs_sure";
            this.Sphzxs_sure.Size = new System.Drawing.Size(75, 27);
            this.Sphzxs_sure.TabIndex = 4;
            this.Sphzxs_sure.Text = "确定";
            this.Sphzxs_sure.UseVisualStyleBackColor = true;
            this.Sphzxs_sure.Click += new System.EventHandler(this.Sphzxs_sure_Click);
            // 
            // Sphzxs_cancel
            // 
            this.Sphzxs_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sphzxs_cancel.Location = new System.Drawing.Point(437, 336);
            this.Sphzxs_cancel.Name = "Sphzxs_cancel";
            this.Sphzxs_cancel.Size = new System.Drawing.Size(75, 27);
            this.Sphzxs_cancel.TabIndex = 5;
            this.Sphzxs_cancel.Text = "取消";
            this.Sphzxs_cancel.UseVisualStyleBackColor = true;
            this.Sphzxs_cancel.Click += new System.EventHandler(this.Sphzxs_cancel_Click);
            // 
            // Frm_Sphzxs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 418);
            this.Controls.Add(this.Sphzxs_cancel);
            this.Controls.Add(this.Sphzxs_sure);
            this.Controls.Add(this.Sphzxs_banben);
            this.Controls.Add(this.Sphzxs_jsgc);
            this.Controls.Add(this.Sphzxs_title);
            this.Controls.Add(this.dataGridView_Sphzxs);
            this.Name = "Frm_Sphzxs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "水平荷载影响系数";
            this.Load += new System.EventHandler(this.Frm_Sphzxs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sphzxs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Sphzxs;
        private System.Windows.Forms.Label Sphzxs_title;
        private System.Windows.Forms.Label Sphzxs_jsgc;
        private System.Windows.Forms.Label Sphzxs_banben;
        private System.Windows.Forms.Button Sphzxs_cancel;
        public System.Windows.Forms.Button Sphzxs_sure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sphzxs_splsbbz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sphzxs_yxxs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    }
}
