namespace Tower_foundation
{
    partial class Form_Bolt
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
            this.textBox_bcad = new System.Windows.Forms.TextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_draw = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_bcad
            // 
            this.textBox_bcad.AcceptsReturn = true;
            this.textBox_bcad.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_bcad.Location = new System.Drawing.Point(12, 12);
            this.textBox_bcad.Multiline = true;
            this.textBox_bcad.Name = "textBox_bcad";
            this.textBox_bcad.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_bcad.Size = new System.Drawing.Size(520, 380);
            this.textBox_bcad.TabIndex = 0;
            this.textBox_bcad.WordWrap = false;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(198, 404);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(100, 27);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "保存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_draw
            // 
            this.button_draw.Location = new System.Drawing.Point(315, 404);
            this.button_draw.Name = "button_draw";
            this.button_draw.Size = new System.Drawing.Size(100, 27);
            this.button_draw.TabIndex = 2;
            this.button_draw.Text = "绘图";
            this.button_draw.UseVisualStyleBackColor = true;
            this.button_draw.Click += new System.EventHandler(this.button_draw_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(432, 404);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(100, 27);
            this.button_exit.TabIndex = 3;
            this.button_exit.Text = "退出";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Form_Bolt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 443);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_draw);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.textBox_bcad);
            this.Name = "Form_Bolt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地栓绘图";
            this.Load += new System.EventHandler(this.Form_Bolt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_bcad;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_draw;
        private System.Windows.Forms.Button button_exit;
    }
}
