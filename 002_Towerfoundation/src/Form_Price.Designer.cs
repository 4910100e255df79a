namespace Tower_foundation
{
    partial class Form_Price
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
            this.Dcbhm_cancel = new System.Windows.Forms.Button();
            this.Dcbhm_save = new System.Windows.Forms.Button();
            this.textbox_msxs = new System.Windows.Forms.TextBox();
            this.Dcbhm_bhmg = new System.Windows.Forms.Label();
            this.Dcbhm_bhmk2 = new System.Windows.Forms.Label();
            this.textbox_wf = new System.Windows.Forms.TextBox();
            this.Dcbhm_bhmk = new System.Windows.Forms.Label();
            this.Dcbhm_dcg2 = new System.Windows.Forms.Label();
            this.textbox_gj = new System.Windows.Forms.TextBox();
            this.Dcbhm_dcg = new System.Windows.Forms.Label();
            this.Dcbhm_dcwsk2 = new System.Windows.Forms.Label();
            this.textbox_hnt = new System.Windows.Forms.TextBox();
            this.Dcbhm_dcwsk = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Dcbhm_cancel
            // 
            this.Dcbhm_cancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_cancel.Location = new System.Drawing.Point(268, 209);
            this.Dcbhm_cancel.Name = "Dcbhm_cancel";
            this.Dcbhm_cancel.Size = new System.Drawing.Size(75, 26);
            this.Dcbhm_cancel.TabIndex = 22;
            this.Dcbhm_cancel.Text = "取消";
            this.Dcbhm_cancel.UseVisualStyleBackColor = true;
            this.Dcbhm_cancel.Click += new System.EventHandler(this.Dcbhm_cancel_Click);
            // 
            // Dcbhm_save
            // 
            this.Dcbhm_save.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_save.Location = new System.Drawing.Point(115, 209);
            this.Dcbhm_save.Name = "Dcbhm_save";
            this.Dcbhm_save.Size = new System.Drawing.Size(75, 26);
            this.Dcbhm_save.TabIndex = 21;
            this.Dcbhm_save.Text = "保存";
            this.Dcbhm_save.UseVisualStyleBackColor = true;
            this.Dcbhm_save.Click += new System.EventHandler(this.Dcbhm_save_Click);
            // 
            // textbox_msxs
            // 
            this.textbox_msxs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_msxs.Location = new System.Drawing.Point(387, 103);
            this.textbox_msxs.Name = "textbox_msxs";
            this.textbox_msxs.Size = new System.Drawing.Size(43, 26);
            this.textbox_msxs.TabIndex = 30;
            // 
            // Dcbhm_bhmg
            // 
            this.Dcbhm_bhmg.AutoSize = true;
            this.Dcbhm_bhmg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_bhmg.Location = new System.Drawing.Point(205, 108);
            this.Dcbhm_bhmg.Name = "Dcbhm_bhmg";
            this.Dcbhm_bhmg.Size = new System.Drawing.Size(184, 16);
            this.Dcbhm_bhmg.TabIndex = 32;
            this.Dcbhm_bhmg.Text = "基础造价随埋深增加系数";
            // 
            // Dcbhm_bhmk2
            // 
            this.Dcbhm_bhmk2.AutoSize = true;
            this.Dcbhm_bhmk2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_bhmk2.Location = new System.Drawing.Point(126, 108);
            this.Dcbhm_bhmk2.Name = "Dcbhm_bhmk2";
            this.Dcbhm_bhmk2.Size = new System.Drawing.Size(64, 16);
            this.Dcbhm_bhmk2.TabIndex = 31;
            this.Dcbhm_bhmk2.Text = "(元/m³)";
            // 
            // textbox_wf
            // 
            this.textbox_wf.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_wf.Location = new System.Drawing.Point(82, 108);
            this.textbox_wf.Name = "textbox_wf";
            this.textbox_wf.Size = new System.Drawing.Size(41, 26);
            this.textbox_wf.TabIndex = 29;
            // 
            // Dcbhm_bhmk
            // 
            this.Dcbhm_bhmk.AutoSize = true;
            this.Dcbhm_bhmk.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_bhmk.Location = new System.Drawing.Point(39, 110);
            this.Dcbhm_bhmk.Name = "Dcbhm_bhmk";
            this.Dcbhm_bhmk.Size = new System.Drawing.Size(40, 16);
            this.Dcbhm_bhmk.TabIndex = 29;
            this.Dcbhm_bhmk.Text = "挖方";
            // 
            // Dcbhm_dcg2
            // 
            this.Dcbhm_dcg2.AutoSize = true;
            this.Dcbhm_dcg2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcg2.Location = new System.Drawing.Point(127, 68);
            this.Dcbhm_dcg2.Name = "Dcbhm_dcg2";
            this.Dcbhm_dcg2.Size = new System.Drawing.Size(64, 16);
            this.Dcbhm_dcg2.TabIndex = 28;
            this.Dcbhm_dcg2.Text = "(元/吨)";
            // 
            // textbox_gj
            // 
            this.textbox_gj.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_gj.Location = new System.Drawing.Point(83, 66);
            this.textbox_gj.Name = "textbox_gj";
            this.textbox_gj.Size = new System.Drawing.Size(41, 26);
            this.textbox_gj.TabIndex = 27;
            // 
            // Dcbhm_dcg
            // 
            this.Dcbhm_dcg.AutoSize = true;
            this.Dcbhm_dcg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcg.Location = new System.Drawing.Point(39, 66);
            this.Dcbhm_dcg.Name = "Dcbhm_dcg";
            this.Dcbhm_dcg.Size = new System.Drawing.Size(40, 16);
            this.Dcbhm_dcg.TabIndex = 26;
            this.Dcbhm_dcg.Text = "钢筋";
            // 
            // Dcbhm_dcwsk2
            // 
            this.Dcbhm_dcwsk2.AutoSize = true;
            this.Dcbhm_dcwsk2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcwsk2.Location = new System.Drawing.Point(310, 70);
            this.Dcbhm_dcwsk2.Name = "Dcbhm_dcwsk2";
            this.Dcbhm_dcwsk2.Size = new System.Drawing.Size(56, 14);
            this.Dcbhm_dcwsk2.TabIndex = 25;
            this.Dcbhm_dcwsk2.Text = "(元/m³)";
            // 
            // textbox_hnt
            // 
            this.textbox_hnt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textbox_hnt.Location = new System.Drawing.Point(270, 65);
            this.textbox_hnt.Name = "textbox_hnt";
            this.textbox_hnt.Size = new System.Drawing.Size(38, 26);
            this.textbox_hnt.TabIndex = 28;
            // 
            // Dcbhm_dcwsk
            // 
            this.Dcbhm_dcwsk.AutoSize = true;
            this.Dcbhm_dcwsk.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dcbhm_dcwsk.Location = new System.Drawing.Point(215, 69);
            this.Dcbhm_dcwsk.Name = "Dcbhm_dcwsk";
            this.Dcbhm_dcwsk.Size = new System.Drawing.Size(56, 16);
            this.Dcbhm_dcwsk.TabIndex = 23;
            this.Dcbhm_dcwsk.Text = "混凝土";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(125, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 21);
            this.label1.TabIndex = 35;
            this.label1.Text = "基础材料及挖方价格";
            // 
            // Form_Price
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 267);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textbox_msxs);
            this.Controls.Add(this.Dcbhm_bhmg);
            this.Controls.Add(this.Dcbhm_bhmk2);
            this.Controls.Add(this.textbox_wf);
            this.Controls.Add(this.Dcbhm_bhmk);
            this.Controls.Add(this.Dcbhm_dcg2);
            this.Controls.Add(this.textbox_gj);
            this.Controls.Add(this.Dcbhm_dcg);
            this.Controls.Add(this.Dcbhm_dcwsk2);
            this.Controls.Add(this.textbox_hnt);
            this.Controls.Add(this.Dcbhm_dcwsk);
            this.Controls.Add(this.Dcbhm_cancel);
            this.Controls.Add(this.Dcbhm_save);
            this.Name = "Form_Price";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "材料价格";
            this.Load += new System.EventHandler(this.Form_Price_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Dcbhm_cancel;
        private System.Windows.Forms.Button Dcbhm_save;
        private System.Windows.Forms.TextBox textbox_msxs;
        private System.Windows.Forms.Label Dcbhm_bhmg;
        private System.Windows.Forms.Label Dcbhm_bhmk2;
        private System.Windows.Forms.TextBox textbox_wf;
        private System.Windows.Forms.Label Dcbhm_bhmk;
        private System.Windows.Forms.Label Dcbhm_dcg2;
        private System.Windows.Forms.TextBox textbox_gj;
        private System.Windows.Forms.Label Dcbhm_dcg;
        private System.Windows.Forms.Label Dcbhm_dcwsk2;
        private System.Windows.Forms.TextBox textbox_hnt;
        private System.Windows.Forms.Label Dcbhm_dcwsk;
        private System.Windows.Forms.Label label1;
    }
}
