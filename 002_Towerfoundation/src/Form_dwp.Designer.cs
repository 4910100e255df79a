namespace Tower_foundation
{
    partial class Form_dwp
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
            this.label_dssl = new System.Windows.Forms.Label();
            this.textBox_dssl = new System.Windows.Forms.TextBox();
            this.label_dszj = new System.Windows.Forms.Label();
            this.textBox_dszj = new System.Windows.Forms.TextBox();
            this.label_fbyzj = new System.Windows.Forms.Label();
            this.textBox_fbyzj = new System.Windows.Forms.TextBox();
            this.label_dwpkd = new System.Windows.Forms.Label();
            this.textBox_dwpkd = new System.Windows.Forms.TextBox();
            this.label_dwphd = new System.Windows.Forms.Label();
            this.textBox_dwphd = new System.Windows.Forms.TextBox();
            this.button_draw = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.saveFileDialog_Sou = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label_dssl
            // 
            this.label_dssl.Location = new System.Drawing.Point(20, 23);
            this.label_dssl.Name = "label_dssl";
            this.label_dssl.Size = new System.Drawing.Size(150, 16);
            this.label_dssl.TabIndex = 0;
            this.label_dssl.Text = "地栓数量：";
            this.label_dssl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_dssl
            // 
            this.textBox_dssl.Location = new System.Drawing.Point(176, 20);
            this.textBox_dssl.Name = "textBox_dssl";
            this.textBox_dssl.Size = new System.Drawing.Size(120, 21);
            this.textBox_dssl.TabIndex = 1;
            // 
            // label_dszj
            // 
            this.label_dszj.Location = new System.Drawing.Point(20, 57);
            this.label_dszj.Name = "label_dszj";
            this.label_dszj.Size = new System.Drawing.Size(150, 16);
            this.label_dszj.TabIndex = 2;
            this.label_dszj.Text = "地栓直径(mm)：";
            this.label_dszj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_dszj
            // 
            this.textBox_dszj.Location = new System.Drawing.Point(176, 54);
            this.textBox_dszj.Name = "textBox_dszj";
            this.textBox_dszj.Size = new System.Drawing.Size(120, 21);
            this.textBox_dszj.TabIndex = 3;
            // 
            // label_fbyzj
            // 
            this.label_fbyzj.Location = new System.Drawing.Point(20, 91);
            this.label_fbyzj.Name = "label_fbyzj";
            this.label_fbyzj.Size = new System.Drawing.Size(150, 16);
            this.label_fbyzj.TabIndex = 4;
            this.label_fbyzj.Text = "地栓分布圆直径(mm)：";
            this.label_fbyzj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_fbyzj
            // 
            this.textBox_fbyzj.Location = new System.Drawing.Point(176, 88);
            this.textBox_fbyzj.Name = "textBox_fbyzj";
            this.textBox_fbyzj.Size = new System.Drawing.Size(120, 21);
            this.textBox_fbyzj.TabIndex = 5;
            // 
            // label_dwpkd
            // 
            this.label_dwpkd.Location = new System.Drawing.Point(20, 125);
            this.label_dwpkd.Name = "label_dwpkd";
            this.label_dwpkd.Size = new System.Drawing.Size(150, 16);
            this.label_dwpkd.TabIndex = 6;
            this.label_dwpkd.Text = "定位盘宽度(mm)：";
            this.label_dwpkd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_dwpkd
            // 
            this.textBox_dwpkd.Location = new System.Drawing.Point(176, 122);
            this.textBox_dwpkd.Name = "textBox_dwpkd";
            this.textBox_dwpkd.Size = new System.Drawing.Size(120, 21);
            this.textBox_dwpkd.TabIndex = 7;
            // 
            // label_dwphd
            // 
            this.label_dwphd.Location = new System.Drawing.Point(20, 159);
            this.label_dwphd.Name = "label_dwphd";
            this.label_dwphd.Size = new System.Drawing.Size(150, 16);
            this.label_dwphd.TabIndex = 8;
            this.label_dwphd.Text = "定位盘厚度(mm)：";
            this.label_dwphd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_dwphd
            // 
            this.textBox_dwphd.Location = new System.Drawing.Point(176, 156);
            this.textBox_dwphd.Name = "textBox_dwphd";
            this.textBox_dwphd.Size = new System.Drawing.Size(120, 21);
            this.textBox_dwphd.TabIndex = 9;
            // 
            // button_draw
            // 
            this.button_draw.Location = new System.Drawing.Point(90, 196);
            this.button_draw.Name = "button_draw";
            this.button_draw.Size = new System.Drawing.Size(90, 27);
            this.button_draw.TabIndex = 10;
            this.button_draw.Text = "绘图";
            this.button_draw.UseVisualStyleBackColor = true;
            this.button_draw.Click += new System.EventHandler(this.button_draw_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(206, 196);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(90, 27);
            this.button_exit.TabIndex = 11;
            this.button_exit.Text = "退出";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Form_dwp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 240);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_draw);
            this.Controls.Add(this.textBox_dwphd);
            this.Controls.Add(this.label_dwphd);
            this.Controls.Add(this.textBox_dwpkd);
            this.Controls.Add(this.label_dwpkd);
            this.Controls.Add(this.textBox_fbyzj);
            this.Controls.Add(this.label_fbyzj);
            this.Controls.Add(this.textBox_dszj);
            this.Controls.Add(this.label_dszj);
            this.Controls.Add(this.textBox_dssl);
            this.Controls.Add(this.label_dssl);
            this.Name = "Form_dwp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "钢管杆地栓定位盘设计";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_dssl;
        private System.Windows.Forms.TextBox textBox_dssl;
        private System.Windows.Forms.Label label_dszj;
        private System.Windows.Forms.TextBox textBox_dszj;
        private System.Windows.Forms.Label label_fbyzj;
        private System.Windows.Forms.TextBox textBox_fbyzj;
        private System.Windows.Forms.Label label_dwpkd;
        private System.Windows.Forms.TextBox textBox_dwpkd;
        private System.Windows.Forms.Label label_dwphd;
        private System.Windows.Forms.TextBox textBox_dwphd;
        private System.Windows.Forms.Button button_draw;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Sou;
    }
}
