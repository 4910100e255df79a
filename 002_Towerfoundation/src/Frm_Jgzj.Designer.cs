namespace Tower_foundation
{
    partial class Frm_Jgzj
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
            this.dataGridView_Jgzj = new System.Windows.Forms.DataGridView();
            this.Jgzj_jgzk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jgzj_jgzj1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jgzj_jgzj2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jgzj_jgzj3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_Jgzj1 = new System.Windows.Forms.DataGridView();
            this.Jgzj_mszj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jgzj_mszl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jgzj_save = new System.Windows.Forms.Button();
            this.Jgzj_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jgzj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jgzj1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Jgzj
            // 
            this.dataGridView_Jgzj.AllowUserToAddRows = false;
            this.dataGridView_Jgzj.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Jgzj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Jgzj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Jgzj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Jgzj_jgzk,
            this.Jgzj_jgzj1,
            this.Jgzj_jgzj2,
            this.Jgzj_jgzj3});
            this.dataGridView_Jgzj.Location = new System.Drawing.Point(22, 60);
            this.dataGridView_Jgzj.Name = "dataGridView_Jgzj";
            this.dataGridView_Jgzj.RowTemplate.Height = 23;
            this.dataGridView_Jgzj.Size = new System.Drawing.Size(444, 308);
            this.dataGridView_Jgzj.TabIndex = 0;
            this.dataGridView_Jgzj.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Jgzj_jgzk
            // 
            this.Jgzj_jgzk.HeaderText = "角钢肢宽";
            this.Jgzj_jgzk.Name = "Jgzj_jgzk";
            // 
            // Jgzj_jgzj1
            // 
            this.Jgzj_jgzj1.HeaderText = "角钢准距  g";
            this.Jgzj_jgzj1.Name = "Jgzj_jgzj1";
            // 
            // Jgzj_jgzj2
            // 
            this.Jgzj_jgzj2.HeaderText = "角钢准距  g1";
            this.Jgzj_jgzj2.Name = "Jgzj_jgzj2";
            // 
            // Jgzj_jgzj3
            // 
            this.Jgzj_jgzj3.HeaderText = "角钢准距  g2";
            this.Jgzj_jgzj3.Name = "Jgzj_jgzj3";
            // 
            // dataGridView_Jgzj1
            // 
            this.dataGridView_Jgzj1.AllowUserToAddRows = false;
            this.dataGridView_Jgzj1.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Jgzj1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Jgzj1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Jgzj1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Jgzj_mszj,
            this.Jgzj_mszl});
            this.dataGridView_Jgzj1.Location = new System.Drawing.Point(496, 60);
            this.dataGridView_Jgzj1.Name = "dataGridView_Jgzj1";
            this.dataGridView_Jgzj1.RowTemplate.Height = 23;
            this.dataGridView_Jgzj1.Size = new System.Drawing.Size(240, 143);
            this.dataGridView_Jgzj1.TabIndex = 1;
            // 
            // Jgzj_mszj
            // 
            this.Jgzj_mszj.HeaderText = "锚栓直径 mm";
            this.Jgzj_mszj.Name = "Jgzj_mszj";
            // 
            // Jgzj_mszl
            // 
            this.Jgzj_mszl.HeaderText = "锚栓质量 kg";
            this.Jgzj_mszl.Name = "Jgzj_mszl";
            this.Jgzj_mszl.Width = 90;
            // 
            // Jgzj_save
            // 
            this.Jgzj_save.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jgzj_save.Location = new System.Drawing.Point(194, 405);
            this.Jgzj_save.Name = "Jgzj_save";
            this.Jgzj_save.Size = new System.Drawing.Size(94, 29);
            this.Jgzj_save.TabIndex = 3;
            this.Jgzj_save.Text = "保存 ";
            this.Jgzj_save.UseVisualStyleBackColor = true;
            this.Jgzj_save.Click += new System.EventHandler(this.Jgzj_save_Click);
            // 
            // Jgzj_cancel
            // 
            this.Jgzj_cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Jgzj_cancel.Location = new System.Drawing.Point(399, 404);
            this.Jgzj_cancel.Name = "Jgzj_cancel";
            this.Jgzj_cancel.Size = new System.Drawing.Size(94, 30);
            this.Jgzj_cancel.TabIndex = 4;
            this.Jgzj_cancel.Text = "取消";
            this.Jgzj_cancel.UseVisualStyleBackColor = true;
            this.Jgzj_cancel.Click += new System.EventHandler(this.Jgzj_cancel_Click);
            // 
            // Frm_Jgzj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 464);
            this.Controls.Add(this.Jgzj_cancel);
            this.Controls.Add(this.Jgzj_save);
            this.Controls.Add(this.dataGridView_Jgzj1);
            this.Controls.Add(this.dataGridView_Jgzj);
            this.Name = "Frm_Jgzj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "角钢准距";
            this.Load += new System.EventHandler(this.Frm_Jgzj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jgzj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jgzj1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Jgzj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jgzj_jgzk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jgzj_jgzj1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jgzj_jgzj2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jgzj_jgzj3;
        private System.Windows.Forms.DataGridView dataGridView_Jgzj1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jgzj_mszj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jgzj_mszl;
        private System.Windows.Forms.Button Jgzj_save;
        private System.Windows.Forms.Button Jgzj_cancel;
    }
}
