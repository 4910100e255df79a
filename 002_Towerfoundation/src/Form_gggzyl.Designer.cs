namespace Tower_foundation
{
    partial class Form_gggzyl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_dkw = new System.Windows.Forms.Button();
            this.textBox_zyltxt = new System.Windows.Forms.TextBox();
            this.dataGridView_zyl = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.抗拔系数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_saveon = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.butto_nexit = new System.Windows.Forms.Button();
            this.button_savezyl = new System.Windows.Forms.Button();
            this.radioButton_txt = new System.Windows.Forms.RadioButton();
            this.radioButton_excel = new System.Windows.Forms.RadioButton();
            this.button_excel = new System.Windows.Forms.Button();
            this.textBox_zylexcel = new System.Windows.Forms.TextBox();
            this.openFileDialog_Sou = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zyl)).BeginInit();
            this.SuspendLayout();
            // 
            // button_dkw
            // 
            this.button_dkw.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_dkw.Location = new System.Drawing.Point(31, 12);
            this.button_dkw.Name = "button_dkw";
            this.button_dkw.Size = new System.Drawing.Size(222, 28);
            this.button_dkw.TabIndex = 321;
            this.button_dkw.Text = "钢管杆作用力文件(txt)";
            this.button_dkw.UseVisualStyleBackColor = true;
            this.button_dkw.Click += new System.EventHandler(this.button_dkw_Click);
            // 
            // textBox_zyltxt
            // 
            this.textBox_zyltxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_zyltxt.Location = new System.Drawing.Point(259, 15);
            this.textBox_zyltxt.Name = "textBox_zyltxt";
            this.textBox_zyltxt.Size = new System.Drawing.Size(405, 26);
            this.textBox_zyltxt.TabIndex = 320;
            // 
            // dataGridView_zyl
            // 
            this.dataGridView_zyl.AllowUserToAddRows = false;
            this.dataGridView_zyl.AllowUserToResizeColumns = false;
            this.dataGridView_zyl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_zyl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_zyl.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_zyl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_zyl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_zyl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.Column2,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.抗拔系数});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_zyl.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_zyl.Location = new System.Drawing.Point(31, 85);
            this.dataGridView_zyl.Name = "dataGridView_zyl";
            this.dataGridView_zyl.RowHeadersVisible = false;
            this.dataGridView_zyl.RowTemplate.Height = 23;
            this.dataGridView_zyl.Size = new System.Drawing.Size(690, 368);
            this.dataGridView_zyl.TabIndex = 322;
            this.dataGridView_zyl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_zyl_CellDoubleClick);
            this.dataGridView_zyl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_zyl_MouseClick);
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn12.HeaderText = "钢管杆名称";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 160;
            // 
            // Column2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column2.HeaderText = "呼高(m)";
            this.Column2.Name = "Column2";
            this.Column2.Width = 120;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn13.HeaderText = "下压力N(kN)";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 120;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn14.HeaderText = "Nx(kN)";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 120;
            // 
            // 抗拔系数
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.抗拔系数.DefaultCellStyle = dataGridViewCellStyle8;
            this.抗拔系数.HeaderText = "弯矩M(kNm)";
            this.抗拔系数.Name = "抗拔系数";
            this.抗拔系数.Width = 120;
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DarkRed;
            this.label4.Location = new System.Drawing.Point(59, 545);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(613, 20);
            this.label4.TabIndex = 334;
            this.label4.Text = "4、“保存”和“另存”按钮只适用于txt文件,对于excel文件程序只读取内容。";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(59, 519);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(716, 20);
            this.label3.TabIndex = 333;
            this.label3.Text = "3、选择excel作用力文件时，程序读的是第一个表的作用力,且该文件不能在excel中打开；";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(59, 493);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(575, 20);
            this.label1.TabIndex = 332;
            this.label1.Text = "2、作用力名称可以编辑，点击“作用力名称”，可以根据名称对作用力排序；";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_saveon
            // 
            this.button_saveon.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_saveon.Location = new System.Drawing.Point(302, 576);
            this.button_saveon.Name = "button_saveon";
            this.button_saveon.Size = new System.Drawing.Size(102, 27);
            this.button_saveon.TabIndex = 331;
            this.button_saveon.Text = "另存";
            this.button_saveon.UseVisualStyleBackColor = true;
            this.button_saveon.Click += new System.EventHandler(this.button_saveon_Click);
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(12, 466);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(680, 20);
            this.label2.TabIndex = 330;
            this.label2.Text = "说明：1、双击选择,右键删除,做好的基础作用力文件建议备份一下，以免重新安装时丢失；";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butto_nexit
            // 
            this.butto_nexit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butto_nexit.Location = new System.Drawing.Point(532, 576);
            this.butto_nexit.Name = "butto_nexit";
            this.butto_nexit.Size = new System.Drawing.Size(102, 27);
            this.butto_nexit.TabIndex = 329;
            this.butto_nexit.Text = "退出";
            this.butto_nexit.UseVisualStyleBackColor = true;
            this.butto_nexit.Click += new System.EventHandler(this.butto_nexit_Click);
            // 
            // button_savezyl
            // 
            this.button_savezyl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_savezyl.Location = new System.Drawing.Point(83, 576);
            this.button_savezyl.Name = "button_savezyl";
            this.button_savezyl.Size = new System.Drawing.Size(102, 27);
            this.button_savezyl.TabIndex = 328;
            this.button_savezyl.Text = "保存";
            this.button_savezyl.UseVisualStyleBackColor = true;
            this.button_savezyl.Click += new System.EventHandler(this.button_savezyl_Click);
            // 
            // radioButton_txt
            // 
            this.radioButton_txt.AutoSize = true;
            this.radioButton_txt.Checked = true;
            this.radioButton_txt.Location = new System.Drawing.Point(11, 22);
            this.radioButton_txt.Name = "radioButton_txt";
            this.radioButton_txt.Size = new System.Drawing.Size(14, 13);
            this.radioButton_txt.TabIndex = 335;
            this.radioButton_txt.TabStop = true;
            this.radioButton_txt.UseVisualStyleBackColor = true;
            this.radioButton_txt.CheckedChanged += new System.EventHandler(this.radioButton_txt_CheckedChanged);
            // 
            // radioButton_excel
            // 
            this.radioButton_excel.AutoSize = true;
            this.radioButton_excel.Enabled = false;
            this.radioButton_excel.Location = new System.Drawing.Point(11, 60);
            this.radioButton_excel.Name = "radioButton_excel";
            this.radioButton_excel.Size = new System.Drawing.Size(14, 13);
            this.radioButton_excel.TabIndex = 338;
            this.radioButton_excel.UseVisualStyleBackColor = true;
            this.radioButton_excel.CheckedChanged += new System.EventHandler(this.radioButton_excel_CheckedChanged);
            // 
            // button_excel
            // 
            this.button_excel.Enabled = false;
            this.button_excel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_excel.Location = new System.Drawing.Point(31, 51);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(222, 28);
            this.button_excel.TabIndex = 337;
            this.button_excel.Text = "钢管杆作用力文件(excel)";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // textBox_zylexcel
            // 
            this.textBox_zylexcel.Enabled = false;
            this.textBox_zylexcel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_zylexcel.Location = new System.Drawing.Point(259, 54);
            this.textBox_zylexcel.Name = "textBox_zylexcel";
            this.textBox_zylexcel.Size = new System.Drawing.Size(405, 26);
            this.textBox_zylexcel.TabIndex = 336;
            // 
            // openFileDialog_Sou
            // 
            this.openFileDialog_Sou.FileName = "openFileDialog1";
            // 
            // Form_gggzyl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 615);
            this.Controls.Add(this.radioButton_excel);
            this.Controls.Add(this.button_excel);
            this.Controls.Add(this.textBox_zylexcel);
            this.Controls.Add(this.radioButton_txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_saveon);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.butto_nexit);
            this.Controls.Add(this.button_savezyl);
            this.Controls.Add(this.dataGridView_zyl);
            this.Controls.Add(this.button_dkw);
            this.Controls.Add(this.textBox_zyltxt);
            this.Name = "Form_gggzyl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "钢管杆作用力";
            this.Load += new System.EventHandler(this.Form_gggzyl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zyl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_dkw;
        private System.Windows.Forms.TextBox textBox_zyltxt;
        private System.Windows.Forms.DataGridView dataGridView_zyl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn 抗拔系数;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_saveon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butto_nexit;
        private System.Windows.Forms.Button button_savezyl;
        private System.Windows.Forms.RadioButton radioButton_txt;
        private System.Windows.Forms.RadioButton radioButton_excel;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.TextBox textBox_zylexcel;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Sou;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
