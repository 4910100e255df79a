namespace Tower_foundation
{
    partial class Form_boltpz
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
            this.button_l = new System.Windows.Forms.Button();
            this.textBox_l = new System.Windows.Forms.TextBox();
            this.button_tc = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_j = new System.Windows.Forms.Button();
            this.textBox_j = new System.Windows.Forms.TextBox();
            this.button_jz = new System.Windows.Forms.Button();
            this.textBox_jz = new System.Windows.Forms.TextBox();
            this.button_jz1 = new System.Windows.Forms.Button();
            this.textBox_jz1 = new System.Windows.Forms.TextBox();
            this.button_t = new System.Windows.Forms.Button();
            this.textBox_t = new System.Windows.Forms.TextBox();
            this.button_st = new System.Windows.Forms.Button();
            this.textBox_st = new System.Windows.Forms.TextBox();
            this.button_j1 = new System.Windows.Forms.Button();
            this.textBox_j1 = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button_ck = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_l
            // 
            this.button_l.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_l.Location = new System.Drawing.Point(12, 30);
            this.button_l.Name = "button_l";
            this.button_l.Size = new System.Drawing.Size(241, 28);
            this.button_l.TabIndex = 137;
            this.button_l.Text = "L型地栓数据文件路径";
            this.button_l.UseVisualStyleBackColor = true;
            this.button_l.Click += new System.EventHandler(this.button_l_Click);
            // 
            // textBox_l
            // 
            this.textBox_l.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_l.Location = new System.Drawing.Point(259, 32);
            this.textBox_l.Name = "textBox_l";
            this.textBox_l.Size = new System.Drawing.Size(386, 26);
            this.textBox_l.TabIndex = 136;
            // 
            // button_tc
            // 
            this.button_tc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_tc.Location = new System.Drawing.Point(522, 445);
            this.button_tc.Name = "button_tc";
            this.button_tc.Size = new System.Drawing.Size(75, 26);
            this.button_tc.TabIndex = 146;
            this.button_tc.Text = "取消";
            this.button_tc.UseVisualStyleBackColor = true;
            this.button_tc.Click += new System.EventHandler(this.button_tc_Click);
            // 
            // button_save
            // 
            this.button_save.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_save.Location = new System.Drawing.Point(100, 445);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 26);
            this.button_save.TabIndex = 145;
            this.button_save.Text = "保存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_j
            // 
            this.button_j.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_j.Location = new System.Drawing.Point(12, 83);
            this.button_j.Name = "button_j";
            this.button_j.Size = new System.Drawing.Size(241, 28);
            this.button_j.TabIndex = 148;
            this.button_j.Text = "J型(普通)地栓数据文件路径";
            this.button_j.UseVisualStyleBackColor = true;
            this.button_j.Click += new System.EventHandler(this.button_j_Click);
            // 
            // textBox_j
            // 
            this.textBox_j.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_j.Location = new System.Drawing.Point(259, 85);
            this.textBox_j.Name = "textBox_j";
            this.textBox_j.Size = new System.Drawing.Size(386, 26);
            this.textBox_j.TabIndex = 147;
            // 
            // button_jz
            // 
            this.button_jz.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_jz.Location = new System.Drawing.Point(13, 186);
            this.button_jz.Name = "button_jz";
            this.button_jz.Size = new System.Drawing.Size(241, 28);
            this.button_jz.TabIndex = 150;
            this.button_jz.Text = "棘爪型(普通)地栓数据文件路径";
            this.button_jz.UseVisualStyleBackColor = true;
            this.button_jz.Click += new System.EventHandler(this.button_jz_Click);
            // 
            // textBox_jz
            // 
            this.textBox_jz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_jz.Location = new System.Drawing.Point(260, 188);
            this.textBox_jz.Name = "textBox_jz";
            this.textBox_jz.Size = new System.Drawing.Size(386, 26);
            this.textBox_jz.TabIndex = 149;
            // 
            // button_jz1
            // 
            this.button_jz1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_jz1.Location = new System.Drawing.Point(13, 230);
            this.button_jz1.Name = "button_jz1";
            this.button_jz1.Size = new System.Drawing.Size(241, 28);
            this.button_jz1.TabIndex = 152;
            this.button_jz1.Text = "棘爪型(加长)地栓数据文件路径";
            this.button_jz1.UseVisualStyleBackColor = true;
            this.button_jz1.Click += new System.EventHandler(this.button_jz1_Click);
            // 
            // textBox_jz1
            // 
            this.textBox_jz1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_jz1.Location = new System.Drawing.Point(260, 232);
            this.textBox_jz1.Name = "textBox_jz1";
            this.textBox_jz1.Size = new System.Drawing.Size(386, 26);
            this.textBox_jz1.TabIndex = 151;
            // 
            // button_t
            // 
            this.button_t.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_t.Location = new System.Drawing.Point(13, 291);
            this.button_t.Name = "button_t";
            this.button_t.Size = new System.Drawing.Size(241, 28);
            this.button_t.TabIndex = 154;
            this.button_t.Text = "T型地栓数据文件路径";
            this.button_t.UseVisualStyleBackColor = true;
            this.button_t.Click += new System.EventHandler(this.button_t_Click);
            // 
            // textBox_t
            // 
            this.textBox_t.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_t.Location = new System.Drawing.Point(260, 293);
            this.textBox_t.Name = "textBox_t";
            this.textBox_t.Size = new System.Drawing.Size(386, 26);
            this.textBox_t.TabIndex = 153;
            // 
            // button_st
            // 
            this.button_st.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_st.Location = new System.Drawing.Point(13, 338);
            this.button_st.Name = "button_st";
            this.button_st.Size = new System.Drawing.Size(241, 28);
            this.button_st.TabIndex = 156;
            this.button_st.Text = "双头螺帽型地栓数据文件路径";
            this.button_st.UseVisualStyleBackColor = true;
            this.button_st.Click += new System.EventHandler(this.button_st_Click);
            // 
            // textBox_st
            // 
            this.textBox_st.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_st.Location = new System.Drawing.Point(260, 340);
            this.textBox_st.Name = "textBox_st";
            this.textBox_st.Size = new System.Drawing.Size(386, 26);
            this.textBox_st.TabIndex = 155;
            // 
            // button_j1
            // 
            this.button_j1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_j1.Location = new System.Drawing.Point(12, 126);
            this.button_j1.Name = "button_j1";
            this.button_j1.Size = new System.Drawing.Size(241, 28);
            this.button_j1.TabIndex = 158;
            this.button_j1.Text = "J型(加长)型地栓数据文件路径";
            this.button_j1.UseVisualStyleBackColor = true;
            this.button_j1.Click += new System.EventHandler(this.button_j1_Click);
            // 
            // textBox_j1
            // 
            this.textBox_j1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_j1.Location = new System.Drawing.Point(259, 128);
            this.textBox_j1.Name = "textBox_j1";
            this.textBox_j1.Size = new System.Drawing.Size(386, 26);
            this.textBox_j1.TabIndex = 157;
            // 
            // button_ck
            // 
            this.button_ck.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ck.Location = new System.Drawing.Point(259, 445);
            this.button_ck.Name = "button_ck";
            this.button_ck.Size = new System.Drawing.Size(168, 26);
            this.button_ck.TabIndex = 159;
            this.button_ck.Text = "查看地栓绘图数据";
            this.button_ck.UseVisualStyleBackColor = true;
            this.button_ck.Click += new System.EventHandler(this.button_ck_Click);
            // 
            // Form_boltpz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 502);
            this.Controls.Add(this.button_ck);
            this.Controls.Add(this.button_j1);
            this.Controls.Add(this.textBox_j1);
            this.Controls.Add(this.button_st);
            this.Controls.Add(this.textBox_st);
            this.Controls.Add(this.button_t);
            this.Controls.Add(this.textBox_t);
            this.Controls.Add(this.button_jz1);
            this.Controls.Add(this.textBox_jz1);
            this.Controls.Add(this.button_jz);
            this.Controls.Add(this.textBox_jz);
            this.Controls.Add(this.button_j);
            this.Controls.Add(this.textBox_j);
            this.Controls.Add(this.button_tc);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_l);
            this.Controls.Add(this.textBox_l);
            this.Name = "Form_boltpz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择地栓数据文件路径";
            this.Load += new System.EventHandler(this.Form_boltpz_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_l;
        private System.Windows.Forms.TextBox textBox_l;
        private System.Windows.Forms.Button button_tc;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_j;
        private System.Windows.Forms.TextBox textBox_j;
        private System.Windows.Forms.Button button_jz;
        private System.Windows.Forms.TextBox textBox_jz;
        private System.Windows.Forms.Button button_jz1;
        private System.Windows.Forms.TextBox textBox_jz1;
        private System.Windows.Forms.Button button_t;
        private System.Windows.Forms.TextBox textBox_t;
        private System.Windows.Forms.Button button_st;
        private System.Windows.Forms.TextBox textBox_st;
        private System.Windows.Forms.Button button_j1;
        private System.Windows.Forms.TextBox textBox_j1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button_ck;
    }
}
