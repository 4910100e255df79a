namespace Tower_foundation
{
    partial class ConcretePoForm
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
            this.dataGridView_Hntpz = new System.Windows.Forms.DataGridView();
            this.Hntpz_hntdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hntpz_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hntpz_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hntpz_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hntpz_6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hntpz_8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hntpz_title = new System.Windows.Forms.Label();
            this.Hntpz_jsgc = new System.Windows.Forms.Label();
            this.Hntpz_sure = new System.Windows.Forms.Button();
            this.Hntpz_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hntpz)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Hntpz
            // 
            this.dataGridView_Hntpz.AllowUserToAddRows = false;
            this.dataGridView_Hntpz.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Hntpz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Hntpz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Hntpz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hntpz_hntdj,
            this.Hntpz_0,
            this.Hntpz_2,
            this.Hntpz_4,
            this.Hntpz_6,
            this.Hntpz_8});
            this.dataGridView_Hntpz.Location = new System.Drawing.Point(65, 121);
            this.dataGridView_Hntpz.Name = "dataGridView_Hntpz";
            this.dataGridView_Hntpz.RowTemplate.Height = 23;
            this.dataGridView_Hntpz.Size = new System.Drawing.Size(543, 132);
            this.dataGridView_Hntpz.TabIndex = 0;
            // 
            // Hntpz_hntdj
            // 
            this.Hntpz_hntdj.HeaderText = "△h/△b    混凝土等级";
            this.Hntpz_hntdj.Name = "Hntpz_hntdj";
            // 
            // Hntpz_0
            // 
            this.Hntpz_0.HeaderText = "    1.0";
            this.Hntpz_0.Name = "Hntpz_0";
            this.Hntpz_0.Width = 80;
            // 
            // Hntpz_2
            // 
            this.Hntpz_2.HeaderText = "    1.2";
            this.Hntpz_2.Name = "Hntpz_2";
            this.Hntpz_2.Width = 80;
            // 
            // Hntpz_4
            // 
            this.Hntpz_4.HeaderText = "    1.4";
            this.Hntpz_4.Name = "Hntpz_4";
            this.Hntpz_4.Width = 80;
            // 
            // Hntpz_6
            // 
            this.Hntpz_6.HeaderText = "    1.6";
            this.Hntpz_6.Name = "Hntpz_6";
            this.Hntpz_6.Width = 80;
            // 
            // Hntpz_8
            // 
            this.Hntpz_8.HeaderText = "    1.8";
            this.Hntpz_8.Name = "Hntpz_8";
            this.Hntpz_8.Width = 80;
            // 
            // Hntpz_title
            // 
            this.Hntpz_title.AutoSize = true;
            this.Hntpz_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hntpz_title.Location = new System.Drawing.Point(218, 23);
            this.Hntpz_title.Name = "Hntpz_title";
            this.Hntpz_title.Size = new System.Drawing.Size(234, 29);
            this.Hntpz_title.TabIndex = 1;
            this.Hntpz_title.Text = "混凝土Po值  Kpa";
            // 
            // Hntpz_jsgc
            // 
            this.Hntpz_jsgc.AutoSize = true;
            this.Hntpz_jsgc.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hntpz_jsgc.Location = new System.Drawing.Point(207, 74);
            this.Hntpz_jsgc.Name = "Hntpz_jsgc";
            this.Hntpz_jsgc.Size = new System.Drawing.Size(245, 14);
            this.Hntpz_jsgc.TabIndex = 2;
            this.Hntpz_jsgc.Text = "技术规定： DL/T 5219-2014(表7.4.1)";
            // 
            // Hntpz_sure
            // 
            this.Hntpz_sure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hntpz_sure.Location = new System.Drawing.Point(170, 269);
            this.Hntpz_sure.Name = "Hntpz_sure";
            this.Hntpz_sure.Size = new System.Drawing.Size(75, 23);
            this.Hntpz_sure.TabIndex = 4;
            this.Hntpz_sure.Text = "确定";
            this.Hntpz_sure.UseVisualStyleBackColor = true;
            this.Hntpz_sure.Click += new System.EventHandler(this.Hntpz_sure_Click);
            // 
            // Hntpz_cancel
            // 
            this.Hntpz_cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hntpz_cancel.Location = new System.Drawing.Point(399, 269);
            this.Hntpz_cancel.Name = "Hntpz_cancel";
            this.Hntpz_cancel.Size = new System.Drawing.Size(75, 23);
            this.Hntpz_cancel.TabIndex = 5;
            this.Hntpz_cancel.Text = "取消";
            this.Hntpz_cancel.UseVisualStyleBackColor = true;
            this.Hntpz_cancel.Click += new System.EventHandler(this.Hntpz_cancel_Click);
            // 
            // ConcretePoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 337);
            this.Controls.Add(this.Hntpz_cancel);
            this.Controls.Add(this.Hntpz_sure);
            this.Controls.Add(this.Hntpz_jsgc);
            this.Controls.Add(this.Hntpz_title);
            this.Controls.Add(this.dataGridView_Hntpz);
            this.Name = "ConcretePoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "混凝土Po值";
            this.Load += new System.EventHandler(this.ConcretePoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hntpz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView_Hntpz;
        private System.Windows.Forms.Label Hntpz_title;
        private System.Windows.Forms.Label Hntpz_jsgc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hntpz_hntdj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hntpz_0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hntpz_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hntpz_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hntpz_6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hntpz_8;
        private System.Windows.Forms.Button Hntpz_cancel;
        public System.Windows.Forms.Button Hntpz_sure;
    }
}
