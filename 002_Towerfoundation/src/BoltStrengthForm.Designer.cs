namespace Tower_foundation
{
    partial class BoltStrengthForm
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
            // Components are released only on an explicit Dispose, not during finalization.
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
            this.dataGridView_Dxlsqdsj = new System.Windows.Forms.DataGridView();
            this.Dxlsqdsj_title = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.Dxlsqdsj_cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.AnchorGradeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TensileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dxlsqdsj)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Dxlsqdsj
            // 
            this.dataGridView_Dxlsqdsj.AllowUserToAddRows = false;
            this.dataGridView_Dxlsqdsj.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Dxlsqdsj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Dxlsqdsj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Dxlsqdsj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnchorGradeColumn,
            this.TensileColumn,
            this.ShearColumn,
            this.ValueColumn});
            this.dataGridView_Dxlsqdsj.Location = new System.Drawing.Point(24, 149);
            this.dataGridView_Dxlsqdsj.Name = "dataGridView_Dxlsqdsj";
            this.dataGridView_Dxlsqdsj.RowTemplate.Height = 23;
            this.dataGridView_Dxlsqdsj.Size = new System.Drawing.Size(445, 194);
            this.dataGridView_Dxlsqdsj.TabIndex = 0;
            this.dataGridView_Dxlsqdsj.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Dxlsqdsj_CellContentClick);
            // 
            // Dxlsqdsj_title
            // 
            this.Dxlsqdsj_title.AutoSize = true;
            this.Dxlsqdsj_title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dxlsqdsj_title.Location = new System.Drawing.Point(32, 49);
            this.Dxlsqdsj_title.Name = "Dxlsqdsj_title";
            this.Dxlsqdsj_title.Size = new System.Drawing.Size(452, 29);
            this.Dxlsqdsj_title.TabIndex = 1;
            this.Dxlsqdsj_title.Text = "镀锌粗制螺栓的强度设计 (N/mm2)";
            // 
            // OkButton
            // 
            this.OkButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OkButton.Location = new System.Drawing.Point(71, 393);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "确定";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.Dxlsqdsj_sure_Click);
            // 
            // Dxlsqdsj_cancel
            // 
            this.Dxlsqdsj_cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dxlsqdsj_cancel.Location = new System.Drawing.Point(330, 393);
            this.Dxlsqdsj_cancel.Name = "Dxlsqdsj_cancel";
            this.Dxlsqdsj_cancel.Size = new System.Drawing.Size(75, 24);
            this.Dxlsqdsj_cancel.TabIndex = 3;
            this.Dxlsqdsj_cancel.Text = "取消";
            this.Dxlsqdsj_cancel.UseVisualStyleBackColor = true;
            this.Dxlsqdsj_cancel.Click += new System.EventHandler(this.Dxlsqdsj_cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(97, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(308, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "《架空送电线路杆塔结构技术规定》（表6.2-6）";
            // 
            // AnchorGradeColumn
            // 
            this.AnchorGradeColumn.HeaderText = "   锚栓等级";
            this.AnchorGradeColumn.Name = "AnchorGradeColumn";
            // 
            // TensileColumn
            // 
            this.TensileColumn.HeaderText = "   抗拉 f";
            this.TensileColumn.Name = "TensileColumn";
            // 
            // ShearColumn
            // 
            this.ShearColumn.HeaderText = "   抗剪  ";
            this.ShearColumn.Name = "ShearColumn";
            // 
            // ValueColumn
            // 
            this.ValueColumn.HeaderText = "     取值";
            this.ValueColumn.Name = "ValueColumn";
            this.ValueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // BoltStrengthForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 479);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Dxlsqdsj_cancel);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.Dxlsqdsj_title);
            this.Controls.Add(this.dataGridView_Dxlsqdsj);
            this.Name = "BoltStrengthForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "镀锌粗制螺栓的强度设计";
            this.Load += new System.EventHandler(this.Frm_Dxlsqdsj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dxlsqdsj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The column order below sets the cell indices used by load and save: 0 is grade, 1 is
        /// tensile, 2 is shear.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_Dxlsqdsj;
        public System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label Dxlsqdsj_title;
        private System.Windows.Forms.Button Dxlsqdsj_cancel;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridViewTextBoxColumn AnchorGradeColumn;
        public System.Windows.Forms.DataGridViewTextBoxColumn TensileColumn;
        public System.Windows.Forms.DataGridViewTextBoxColumn ShearColumn;
        public System.Windows.Forms.DataGridViewCheckBoxColumn ValueColumn;
    }
}
