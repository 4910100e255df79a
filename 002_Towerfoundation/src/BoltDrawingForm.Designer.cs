namespace Tower_foundation
{
    partial class BoltDrawingForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_boltlx = new System.Windows.Forms.ComboBox();
            this.textBox_file = new System.Windows.Forms.TextBox();
            this.dataGridView_bolt = new System.Windows.Forms.DataGridView();
            this.Column_zj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_bolt)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "地栓类型：";
            // 
            // comboBox_boltlx
            // 
            this.comboBox_boltlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_boltlx.FormattingEnabled = true;
            this.comboBox_boltlx.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            this.comboBox_boltlx.Location = new System.Drawing.Point(91, 15);
            this.comboBox_boltlx.Name = "comboBox_boltlx";
            this.comboBox_boltlx.Size = new System.Drawing.Size(140, 20);
            this.comboBox_boltlx.TabIndex = 1;
            this.comboBox_boltlx.SelectedIndexChanged += new System.EventHandler(this.comboBox_boltlx_SelectedIndexChanged);
            // 
            // textBox_file
            // 
            this.textBox_file.Location = new System.Drawing.Point(247, 15);
            this.textBox_file.Name = "textBox_file";
            this.textBox_file.ReadOnly = true;
            this.textBox_file.Size = new System.Drawing.Size(420, 21);
            this.textBox_file.TabIndex = 2;
            // 
            // dataGridView_bolt
            // 
            this.dataGridView_bolt.AllowUserToAddRows = false;
            this.dataGridView_bolt.AllowUserToDeleteRows = false;
            this.dataGridView_bolt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_bolt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_zj});
            this.dataGridView_bolt.Location = new System.Drawing.Point(20, 48);
            this.dataGridView_bolt.Name = "dataGridView_bolt";
            this.dataGridView_bolt.ReadOnly = true;
            this.dataGridView_bolt.RowTemplate.Height = 23;
            this.dataGridView_bolt.Size = new System.Drawing.Size(647, 360);
            this.dataGridView_bolt.TabIndex = 3;
            // 
            // Column_zj
            // 
            this.Column_zj.HeaderText = "直径(mm)";
            this.Column_zj.Name = "Column_zj";
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(592, 420);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 25);
            this.button_close.TabIndex = 4;
            this.button_close.Text = "关闭";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // BoltDrawingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 457);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.dataGridView_bolt);
            this.Controls.Add(this.textBox_file);
            this.Controls.Add(this.comboBox_boltlx);
            this.Controls.Add(this.label1);
            this.Name = "BoltDrawingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地栓绘图数据";
            this.Load += new System.EventHandler(this.BoltDrawingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_bolt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_boltlx;
        private System.Windows.Forms.TextBox textBox_file;
        private System.Windows.Forms.DataGridView dataGridView_bolt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_zj;
        private System.Windows.Forms.Button button_close;
    }
}
