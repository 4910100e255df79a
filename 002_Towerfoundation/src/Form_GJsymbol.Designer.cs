namespace Tower_foundation
{
    partial class Form_GJsymbol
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

        private void InitializeComponent()
        {
            this.Tusjz_cancel = new System.Windows.Forms.Button();
            this.Tusjz_sure = new System.Windows.Forms.Button();
            this.Tusjz_title = new System.Windows.Forms.Label();
            this.Tusjz_jsgc = new System.Windows.Forms.Label();
            this.dataGridView_gjfh = new System.Windows.Forms.DataGridView();
            this.Column_dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_fh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gjfh)).BeginInit();
            this.SuspendLayout();
            // 
            // Tusjz_cancel
            // 
            this.Tusjz_cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tusjz_cancel.Location = new System.Drawing.Point(213, 287);
            this.Tusjz_cancel.Name = "Tusjz_cancel";
            this.Tusjz_cancel.Size = new System.Drawing.Size(75, 23);
            this.Tusjz_cancel.TabIndex = 11;
            this.Tusjz_cancel.Text = "取消";
            this.Tusjz_cancel.UseVisualStyleBackColor = true;
            this.Tusjz_cancel.Click += new System.EventHandler(this.Tusjz_cancel_Click);
            // 
            // Tusjz_sure
            // 
            this.Tusjz_sure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tusjz_sure.Location = new System.Drawing.Point(58, 287);
            this.Tusjz_sure.Name = "Tusjz_sure";
            this.Tusjz_sure.Size = new System.Drawing.Size(75, 23);
            this.Tusjz_sure.TabIndex = 10;
            this.Tusjz_sure.Text = "确定";
            this.Tusjz_sure.UseVisualStyleBackColor = true;
            this.Tusjz_sure.Click += new System.EventHandler(this.Tusjz_sure_Click);
            // 
            // Tusjz_title
            // 
            this.Tusjz_title.AutoSize = true;
            this.Tusjz_title.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tusjz_title.Location = new System.Drawing.Point(67, 23);
            this.Tusjz_title.Name = "Tusjz_title";
            this.Tusjz_title.Size = new System.Drawing.Size(232, 21);
            this.Tusjz_title.TabIndex = 7;
            this.Tusjz_title.Text = "钢筋符号在CAD中的字符";
            // 
            // Tusjz_jsgc
            // 
            this.Tusjz_jsgc.AutoSize = true;
            this.Tusjz_jsgc.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tusjz_jsgc.Location = new System.Drawing.Point(68, 66);
            this.Tusjz_jsgc.Name = "Tusjz_jsgc";
            this.Tusjz_jsgc.Size = new System.Drawing.Size(0, 14);
            this.Tusjz_jsgc.TabIndex = 8;
            // 
            // dataGridView_gjfh
            // 
            this.dataGridView_gjfh.AllowUserToAddRows = false;
            this.dataGridView_gjfh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_gjfh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_dj,
            this.Column_fh});
            this.dataGridView_gjfh.Location = new System.Drawing.Point(71, 66);
            this.dataGridView_gjfh.Name = "dataGridView_gjfh";
            this.dataGridView_gjfh.RowHeadersVisible = false;
            this.dataGridView_gjfh.RowTemplate.Height = 23;
            this.dataGridView_gjfh.Size = new System.Drawing.Size(206, 160);
            this.dataGridView_gjfh.TabIndex = 12;
            // 
            // Column_dj
            // 
            this.Column_dj.HeaderText = "钢筋等级";
            this.Column_dj.Name = "Column_dj";
            // 
            // Column_fh
            // 
            this.Column_fh.HeaderText = "钢筋符号";
            this.Column_fh.Name = "Column_fh";
            // 
            // Form_GJsymbol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 358);
            this.Controls.Add(this.dataGridView_gjfh);
            this.Controls.Add(this.Tusjz_cancel);
            this.Controls.Add(this.Tusjz_sure);
            this.Controls.Add(this.Tusjz_jsgc);
            this.Controls.Add(this.Tusjz_title);
            this.Name = "Form_GJsymbol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "钢筋符号";
            this.Load += new System.EventHandler(this.Form_GJsymbol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gjfh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Tusjz_cancel;
        public System.Windows.Forms.Button Tusjz_sure;
        private System.Windows.Forms.Label Tusjz_title;
        private System.Windows.Forms.Label Tusjz_jsgc;
        private System.Windows.Forms.DataGridView dataGridView_gjfh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_fh;
    }
}
