using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tower_foundation
{
	partial class Frm_Gjcs
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DataGridView dataGridView_Gjcs;
		private Button Gjcs_delete;
		private Button Gjcs_save;
		private Button Gjcs_cancel;
		private Label Gjcs_attention;

		private DataGridViewTextBoxColumn Gjcs_zjzj;
		private DataGridViewTextBoxColumn Gjcs_gjzj;
		private DataGridViewTextBoxColumn Gjcs_gjjj;
		private DataGridViewTextBoxColumn Gjcs_gjwg;
		private DataGridViewComboBoxColumn Column_gjdj;
		private CheckBox checkBox_chtu;
		private Label label1;
		private Label label2;
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridView_Gjcs = new System.Windows.Forms.DataGridView();
			this.Gjcs_zjzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gjcs_gjzj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gjcs_gjjj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gjcs_gjwg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_gjdj = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Gjcs_delete = new System.Windows.Forms.Button();
			this.Gjcs_save = new System.Windows.Forms.Button();
			this.Gjcs_cancel = new System.Windows.Forms.Button();
			this.Gjcs_attention = new System.Windows.Forms.Label();
			this.checkBox_chtu = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gjcs)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView_Gjcs
			// 
			this.dataGridView_Gjcs.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView_Gjcs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Gjcs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Gjcs_zjzj,
            this.Gjcs_gjzj,
            this.Gjcs_gjjj,
            this.Gjcs_gjwg,
            this.Column_gjdj});
			this.dataGridView_Gjcs.Location = new System.Drawing.Point(36, 58);
			this.dataGridView_Gjcs.Name = "dataGridView_Gjcs";
			this.dataGridView_Gjcs.RowHeadersVisible = false;
			this.dataGridView_Gjcs.RowTemplate.Height = 23;
			this.dataGridView_Gjcs.Size = new System.Drawing.Size(541, 328);
			this.dataGridView_Gjcs.TabIndex = 0;
			this.dataGridView_Gjcs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Gjcs_CellContentClick);
			// 
			// Gjcs_zjzj
			// 
			this.Gjcs_zjzj.HeaderText = "主筋直径";
			this.Gjcs_zjzj.Name = "Gjcs_zjzj";
			// 
			// Gjcs_gjzj
			// 
			this.Gjcs_gjzj.HeaderText = "箍筋直径";
			this.Gjcs_gjzj.Name = "Gjcs_gjzj";
			// 
			// Gjcs_gjjj
			// 
			this.Gjcs_gjjj.HeaderText = "箍筋间距";
			this.Gjcs_gjjj.Name = "Gjcs_gjjj";
			// 
			// Gjcs_gjwg
			// 
			this.Gjcs_gjwg.HeaderText = "箍筋弯钩";
			this.Gjcs_gjwg.Name = "Gjcs_gjwg";
			this.Gjcs_gjwg.Width = 95;
			// 
			// Column_gjdj
			// 
			this.Column_gjdj.HeaderText = "箍筋等级";
			this.Column_gjdj.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500",
            "HPB235"});
			this.Column_gjdj.Name = "Column_gjdj";
			// 
			// Gjcs_delete
			// 
			this.Gjcs_delete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Gjcs_delete.Location = new System.Drawing.Point(79, 493);
			this.Gjcs_delete.Name = "Gjcs_delete";
			this.Gjcs_delete.Size = new System.Drawing.Size(92, 27);
			this.Gjcs_delete.TabIndex = 1;
			this.Gjcs_delete.Text = "删除所选行";
			this.Gjcs_delete.UseVisualStyleBackColor = true;
			this.Gjcs_delete.Visible = false;
			this.Gjcs_delete.Click += new System.EventHandler(this.Gjcs_delete_Click);
			// 
			// Gjcs_save
			// 
			this.Gjcs_save.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Gjcs_save.Location = new System.Drawing.Point(263, 493);
			this.Gjcs_save.Name = "Gjcs_save";
			this.Gjcs_save.Size = new System.Drawing.Size(91, 27);
			this.Gjcs_save.TabIndex = 2;
			this.Gjcs_save.Text = "确定";
			this.Gjcs_save.UseVisualStyleBackColor = true;
			this.Gjcs_save.Click += new System.EventHandler(this.Gjcs_save_Click);
			// 
			// Gjcs_cancel
			// 
			this.Gjcs_cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Gjcs_cancel.Location = new System.Drawing.Point(462, 492);
			this.Gjcs_cancel.Name = "Gjcs_cancel";
			this.Gjcs_cancel.Size = new System.Drawing.Size(91, 28);
			this.Gjcs_cancel.TabIndex = 3;
			this.Gjcs_cancel.Text = "取消";
			this.Gjcs_cancel.UseVisualStyleBackColor = true;
			this.Gjcs_cancel.Click += new System.EventHandler(this.Gjcs_cancel_Click);
			// 
			// Gjcs_attention
			// 
			this.Gjcs_attention.AutoSize = true;
			this.Gjcs_attention.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Gjcs_attention.ForeColor = System.Drawing.Color.Red;
			this.Gjcs_attention.Location = new System.Drawing.Point(57, 402);
			this.Gjcs_attention.Name = "Gjcs_attention";
			this.Gjcs_attention.Size = new System.Drawing.Size(154, 14);
			this.Gjcs_attention.TabIndex = 4;
			this.Gjcs_attention.Text = "说明：1、单位均为mm；";
			// 
			// checkBox_chtu
			// 
			this.checkBox_chtu.AutoSize = true;
			this.checkBox_chtu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox_chtu.Location = new System.Drawing.Point(36, 22);
			this.checkBox_chtu.Name = "checkBox_chtu";
			this.checkBox_chtu.Size = new System.Drawing.Size(180, 18);
			this.checkBox_chtu.TabIndex = 5;
			this.checkBox_chtu.Text = "出图时箍筋间距不做调整";
			this.checkBox_chtu.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(99, 429);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(476, 14);
			this.label1.TabIndex = 6;
			this.label1.Text = "2、选择“出图箍筋间距不做调整”，出图时箍筋间距按照数据文件间距出图";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(119, 457);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(399, 14);
			this.label2.TabIndex = 7;
			this.label2.Text = "不选的情况下，程序会根据均匀布置的形式将箍筋间距做修改。";
			// 
			// Frm_Gjcs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(619, 532);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBox_chtu);
			this.Controls.Add(this.Gjcs_attention);
			this.Controls.Add(this.Gjcs_cancel);
			this.Controls.Add(this.Gjcs_save);
			this.Controls.Add(this.Gjcs_delete);
			this.Controls.Add(this.dataGridView_Gjcs);
			this.Name = "Frm_Gjcs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "箍筋参数";
			this.Load += new System.EventHandler(this.Frm_Gjcs_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Gjcs)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
