namespace Tower_foundation
{
    partial class frmGdt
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
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.towermessage_no_mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.towermessage_name_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.towermessage_gelolgical_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.towermessage_foundation = new System.Windows.Forms.DataGridViewButtonColumn();
            this.towermessage_hnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.towermessage_gc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.towermessage_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.towermessage_gelolgical = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "杆塔：";
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.AutoGenerateColumns = false;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.towermessage_no_mark,
            this.towermessage_name_1,
            this.towermessage_gelolgical_1,
            this.towermessage_foundation,
            this.towermessage_hnt,
            this.towermessage_gc,
            this.towermessage_name,
            this.towermessage_gelolgical});
            this.DataGridView1.Location = new System.Drawing.Point(24, 42);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.RowTemplate.Height = 23;
            this.DataGridView1.Size = new System.Drawing.Size(640, 170);
            this.DataGridView1.TabIndex = 1;
            this.DataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView1_CellMouseClick);
            // 
            // towermessage_no_mark
            // 
            this.towermessage_no_mark.DataPropertyName = "towermessage_no_mark";
            this.towermessage_no_mark.HeaderText = "塔腿";
            this.towermessage_no_mark.Name = "towermessage_no_mark";
            // 
            // towermessage_name_1
            // 
            this.towermessage_name_1.DataPropertyName = "towermessage_name_1";
            this.towermessage_name_1.HeaderText = "杆塔名称";
            this.towermessage_name_1.Name = "towermessage_name_1";
            // 
            // towermessage_gelolgical_1
            // 
            this.towermessage_gelolgical_1.DataPropertyName = "towermessage_gelolgical_1";
            this.towermessage_gelolgical_1.HeaderText = "地质名称";
            this.towermessage_gelolgical_1.Name = "towermessage_gelolgical_1";
            // 
            // towermessage_foundation
            // 
            this.towermessage_foundation.DataPropertyName = "towermessage_foundation";
            this.towermessage_foundation.HeaderText = "选用基础";
            this.towermessage_foundation.Name = "towermessage_foundation";
            // 
            // towermessage_hnt
            // 
            this.towermessage_hnt.DataPropertyName = "towermessage_hnt";
            this.towermessage_hnt.HeaderText = "混凝土";
            this.towermessage_hnt.Name = "towermessage_hnt";
            // 
            // towermessage_gc
            // 
            this.towermessage_gc.DataPropertyName = "towermessage_gc";
            this.towermessage_gc.HeaderText = "钢材";
            this.towermessage_gc.Name = "towermessage_gc";
            // 
            // towermessage_name
            // 
            this.towermessage_name.DataPropertyName = "towermessage_name";
            this.towermessage_name.Name = "towermessage_name";
            this.towermessage_name.Visible = false;
            // 
            // towermessage_gelolgical
            // 
            this.towermessage_gelolgical.DataPropertyName = "towermessage_gelolgical";
            this.towermessage_gelolgical.Name = "towermessage_gelolgical";
            this.towermessage_gelolgical.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(580, 226);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmGdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(690, 270);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGdt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高低腿";
            this.Load += new System.EventHandler(this.frmGdt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_no_mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_name_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_gelolgical_1;
        private System.Windows.Forms.DataGridViewButtonColumn towermessage_foundation;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_hnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_gc;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn towermessage_gelolgical;
        private System.Windows.Forms.Button button1;
    }
}
