namespace Tower_foundation
{
    partial class Form_dizhi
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
            this.dataGridView_dz = new System.Windows.Forms.DataGridView();
            this.Column_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_cs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_tu = new System.Windows.Forms.DataGridView();
            this.Column_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_trlx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_mz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_jxczl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_nmzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_yxzd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_hd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_jbxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_jxdczl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_edit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_dz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_tu)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_dz
            // 
            this.dataGridView_dz.AllowUserToAddRows = false;
            this.dataGridView_dz.AllowUserToDeleteRows = false;
            this.dataGridView_dz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_dz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_no,
            this.Column_cs});
            this.dataGridView_dz.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_dz.MultiSelect = false;
            this.dataGridView_dz.Name = "dataGridView_dz";
            this.dataGridView_dz.ReadOnly = true;
            this.dataGridView_dz.RowHeadersVisible = false;
            this.dataGridView_dz.RowTemplate.Height = 23;
            this.dataGridView_dz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_dz.Size = new System.Drawing.Size(230, 330);
            this.dataGridView_dz.TabIndex = 0;
            this.dataGridView_dz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_dz_CellDoubleClick);
            this.dataGridView_dz.SelectionChanged += new System.EventHandler(this.dataGridView_dz_SelectionChanged);
            // 
            // Column_no
            // 
            this.Column_no.HeaderText = "地质名称";
            this.Column_no.Name = "Column_no";
            this.Column_no.Width = 140;
            // 
            // Column_cs
            // 
            this.Column_cs.HeaderText = "土层数";
            this.Column_cs.Name = "Column_cs";
            this.Column_cs.Width = 70;
            // 
            // dataGridView_tu
            // 
            this.dataGridView_tu.AllowUserToAddRows = false;
            this.dataGridView_tu.AllowUserToDeleteRows = false;
            this.dataGridView_tu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_tu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_xh,
            this.Column_trlx,
            this.Column_mz,
            this.Column_jxczl,
            this.Column_nmzj,
            this.Column_yxzd,
            this.Column_hd,
            this.Column_jbxs,
            this.Column_jxdczl});
            this.dataGridView_tu.Location = new System.Drawing.Point(252, 12);
            this.dataGridView_tu.Name = "dataGridView_tu";
            this.dataGridView_tu.ReadOnly = true;
            this.dataGridView_tu.RowHeadersVisible = false;
            this.dataGridView_tu.RowTemplate.Height = 23;
            this.dataGridView_tu.Size = new System.Drawing.Size(620, 330);
            this.dataGridView_tu.TabIndex = 1;
            // 
            // Column_xh
            // 
            this.Column_xh.HeaderText = "序号";
            this.Column_xh.Name = "Column_xh";
            this.Column_xh.Width = 40;
            // 
            // Column_trlx
            // 
            this.Column_trlx.HeaderText = "土壤类型";
            this.Column_trlx.Name = "Column_trlx";
            this.Column_trlx.Width = 90;
            // 
            // Column_mz
            // 
            this.Column_mz.HeaderText = "m值";
            this.Column_mz.Name = "Column_mz";
            this.Column_mz.Width = 66;
            // 
            // Column_jxczl
            // 
            this.Column_jxczl.HeaderText = "极限侧阻力";
            this.Column_jxczl.Name = "Column_jxczl";
            this.Column_jxczl.Width = 66;
            // 
            // Column_nmzj
            // 
            this.Column_nmzj.HeaderText = "内摩阻角";
            this.Column_nmzj.Name = "Column_nmzj";
            this.Column_nmzj.Width = 66;
            // 
            // Column_yxzd
            // 
            this.Column_yxzd.HeaderText = "有效重度";
            this.Column_yxzd.Name = "Column_yxzd";
            this.Column_yxzd.Width = 66;
            // 
            // Column_hd
            // 
            this.Column_hd.HeaderText = "厚度";
            this.Column_hd.Name = "Column_hd";
            this.Column_hd.Width = 66;
            // 
            // Column_jbxs
            // 
            this.Column_jbxs.HeaderText = "抗拔系数";
            this.Column_jbxs.Name = "Column_jbxs";
            this.Column_jbxs.Width = 66;
            // 
            // Column_jxdczl
            // 
            this.Column_jxdczl.HeaderText = "极限端侧阻力";
            this.Column_jxdczl.Name = "Column_jxdczl";
            this.Column_jxdczl.Width = 66;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(660, 356);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(100, 27);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(772, 356);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(100, 27);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_edit
            // 
            this.button_edit.Location = new System.Drawing.Point(12, 356);
            this.button_edit.Name = "button_edit";
            this.button_edit.Size = new System.Drawing.Size(100, 27);
            this.button_edit.TabIndex = 4;
            this.button_edit.Text = "编辑土层";
            this.button_edit.UseVisualStyleBackColor = true;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // Form_dizhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 395);
            this.Controls.Add(this.button_edit);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.dataGridView_tu);
            this.Controls.Add(this.dataGridView_dz);
            this.Name = "Form_dizhi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择地质";
            this.Load += new System.EventHandler(this.Form_dizhi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_dz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_tu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_dz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_cs;
        private System.Windows.Forms.DataGridView dataGridView_tu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_trlx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_jxczl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_nmzj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_yxzd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_hd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_jbxs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_jxdczl;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_edit;
    }
}
