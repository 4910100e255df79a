namespace Tower_foundation
{
    partial class frmPathOne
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
            this.transmission_no = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.transmission_number = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.transmission_dydj = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.transmission_hhs = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.transmission_xlcd = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.transmission_sjjd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.transmission_geolocial = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.transmission_tower = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.transmission_foundation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.transmission_hltzxs = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.transmission_jchgcdh = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.transmission_lj = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "线路名称：";
            this.label1.AutoSize = true;
            // 
            // transmission_no
            // 
            this.transmission_no.Location = new System.Drawing.Point(160, 20);
            this.transmission_no.Name = "transmission_no";
            this.transmission_no.Size = new System.Drawing.Size(160, 23);
            this.transmission_no.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(350, 24);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "线路编号：";
            this.label2.AutoSize = true;
            // 
            // transmission_number
            // 
            this.transmission_number.Location = new System.Drawing.Point(490, 20);
            this.transmission_number.Name = "transmission_number";
            this.transmission_number.Size = new System.Drawing.Size(160, 23);
            this.transmission_number.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 59);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "电压等级：";
            this.label3.AutoSize = true;
            // 
            // transmission_dydj
            // 
            this.transmission_dydj.Location = new System.Drawing.Point(160, 55);
            this.transmission_dydj.Name = "transmission_dydj";
            this.transmission_dydj.Size = new System.Drawing.Size(160, 23);
            this.transmission_dydj.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 59);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "回路数：";
            this.label4.AutoSize = true;
            // 
            // transmission_hhs
            // 
            this.transmission_hhs.Location = new System.Drawing.Point(490, 55);
            this.transmission_hhs.Name = "transmission_hhs";
            this.transmission_hhs.Size = new System.Drawing.Size(160, 23);
            this.transmission_hhs.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 94);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "线路长度：";
            this.label5.AutoSize = true;
            // 
            // transmission_xlcd
            // 
            this.transmission_xlcd.Location = new System.Drawing.Point(160, 90);
            this.transmission_xlcd.Name = "transmission_xlcd";
            this.transmission_xlcd.Size = new System.Drawing.Size(160, 23);
            this.transmission_xlcd.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(350, 94);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "设计阶段：";
            this.label6.AutoSize = true;
            // 
            // transmission_sjjd
            // 
            this.transmission_sjjd.Location = new System.Drawing.Point(490, 90);
            this.transmission_sjjd.Name = "transmission_sjjd";
            this.transmission_sjjd.Size = new System.Drawing.Size(160, 23);
            this.transmission_sjjd.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 129);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "地质条件：";
            this.label7.AutoSize = true;
            // 
            // transmission_geolocial
            // 
            this.transmission_geolocial.Location = new System.Drawing.Point(160, 125);
            this.transmission_geolocial.Name = "transmission_geolocial";
            this.transmission_geolocial.Size = new System.Drawing.Size(160, 23);
            this.transmission_geolocial.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(350, 129);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "杆塔型式：";
            this.label8.AutoSize = true;
            // 
            // transmission_tower
            // 
            this.transmission_tower.Location = new System.Drawing.Point(490, 125);
            this.transmission_tower.Name = "transmission_tower";
            this.transmission_tower.Size = new System.Drawing.Size(160, 23);
            this.transmission_tower.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 164);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "基础型式：";
            this.label9.AutoSize = true;
            // 
            // transmission_foundation
            // 
            this.transmission_foundation.Location = new System.Drawing.Point(160, 160);
            this.transmission_foundation.Name = "transmission_foundation";
            this.transmission_foundation.Size = new System.Drawing.Size(160, 23);
            this.transmission_foundation.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(350, 164);
            this.label10.Name = "label10";
            this.label10.TabIndex = 18;
            this.label10.Text = "荷载调整系数：";
            this.label10.AutoSize = true;
            // 
            // transmission_hltzxs
            // 
            this.transmission_hltzxs.Location = new System.Drawing.Point(490, 160);
            this.transmission_hltzxs.Name = "transmission_hltzxs";
            this.transmission_hltzxs.Size = new System.Drawing.Size(160, 23);
            this.transmission_hltzxs.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(20, 199);
            this.label11.Name = "label11";
            this.label11.TabIndex = 20;
            this.label11.Text = "卷册号及工程代号：";
            this.label11.AutoSize = true;
            // 
            // transmission_jchgcdh
            // 
            this.transmission_jchgcdh.Location = new System.Drawing.Point(160, 195);
            this.transmission_jchgcdh.Name = "transmission_jchgcdh";
            this.transmission_jchgcdh.Size = new System.Drawing.Size(160, 23);
            this.transmission_jchgcdh.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 234);
            this.label12.Name = "label12";
            this.label12.TabIndex = 22;
            this.label12.Text = "工程路径：";
            this.label12.AutoSize = true;
            // 
            // transmission_lj
            // 
            this.transmission_lj.Location = new System.Drawing.Point(160, 230);
            this.transmission_lj.Name = "transmission_lj";
            this.transmission_lj.Size = new System.Drawing.Size(470, 23);
            this.transmission_lj.TabIndex = 23;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(640, 229);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 25);
            this.button3.TabIndex = 24;
            this.button3.Text = "浏览";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(230, 280);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 25);
            this.button1.TabIndex = 25;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(380, 280);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(84, 25);
            this.button2.TabIndex = 26;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmPathOne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(720, 330);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.transmission_lj);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.transmission_jchgcdh);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.transmission_hltzxs);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.transmission_foundation);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.transmission_tower);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.transmission_geolocial);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.transmission_sjjd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.transmission_xlcd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.transmission_hhs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.transmission_dydj);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.transmission_number);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.transmission_no);
            this.Controls.Add(this.label1);
            this.CancelButton = this.button2;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Name = "frmPathOne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建线路";
            this.Load += new System.EventHandler(this.frmPathOne_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox transmission_no;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox transmission_number;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox transmission_dydj;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox transmission_hhs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox transmission_xlcd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox transmission_sjjd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox transmission_geolocial;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox transmission_tower;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox transmission_foundation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox transmission_hltzxs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox transmission_jchgcdh;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox transmission_lj;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
