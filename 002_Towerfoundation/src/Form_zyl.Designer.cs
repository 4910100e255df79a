namespace Tower_foundation
{
    partial class Form_zyl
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
            this.radioButton_txt = new System.Windows.Forms.RadioButton();
            this.button_dkw = new System.Windows.Forms.Button();
            this.textBox_zyltxt = new System.Windows.Forms.TextBox();
            this.radioButton_excel = new System.Windows.Forms.RadioButton();
            this.button_excel = new System.Windows.Forms.Button();
            this.textBox_zylexcel = new System.Windows.Forms.TextBox();
            this.dataGridView_zyl = new System.Windows.Forms.DataGridView();
            this.Column_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_hg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_gk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Na = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Nx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Ny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Ta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Tx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Ty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.button_savezyl = new System.Windows.Forms.Button();
            this.butto_nexit = new System.Windows.Forms.Button();
            this.openFileDialog_Sou = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zyl)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton_txt
            // 
            this.radioButton_txt.AutoSize = true;
            this.radioButton_txt.Checked = true;
            this.radioButton_txt.Location = new System.Drawing.Point(11, 20);
            this.radioButton_txt.Name = "radioButton_txt";
            this.radioButton_txt.Size = new System.Drawing.Size(14, 13);
            this.radioButton_txt.TabIndex = 0;
            this.radioButton_txt.TabStop = true;
            this.radioButton_txt.UseVisualStyleBackColor = true;
            this.radioButton_txt.CheckedChanged += new System.EventHandler(this.radioButton_txt_CheckedChanged);
            // 
            // button_dkw
            // 
            this.button_dkw.Location = new System.Drawing.Point(31, 12);
            this.button_dkw.Name = "button_dkw";
            this.button_dkw.Size = new System.Drawing.Size(180, 28);
            this.button_dkw.TabIndex = 1;
            this.button_dkw.Text = "作用力文件(txt)";
            this.button_dkw.UseVisualStyleBackColor = true;
            this.button_dkw.Click += new System.EventHandler(this.button_dkw_Click);
            // 
            // textBox_zyltxt
            // 
            this.textBox_zyltxt.Location = new System.Drawing.Point(217, 16);
            this.textBox_zyltxt.Name = "textBox_zyltxt";
            this.textBox_zyltxt.Size = new System.Drawing.Size(500, 21);
            this.textBox_zyltxt.TabIndex = 2;
            // 
            // radioButton_excel
            // 
            this.radioButton_excel.AutoSize = true;
            this.radioButton_excel.Location = new System.Drawing.Point(11, 56);
            this.radioButton_excel.Name = "radioButton_excel";
            this.radioButton_excel.Size = new System.Drawing.Size(14, 13);
            this.radioButton_excel.TabIndex = 3;
            this.radioButton_excel.UseVisualStyleBackColor = true;
            this.radioButton_excel.CheckedChanged += new System.EventHandler(this.radioButton_excel_CheckedChanged);
            // 
            // button_excel
            // 
            this.button_excel.Enabled = false;
            this.button_excel.Location = new System.Drawing.Point(31, 48);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(180, 28);
            this.button_excel.TabIndex = 4;
            this.button_excel.Text = "作用力文件(excel)";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // textBox_zylexcel
            // 
            this.textBox_zylexcel.Enabled = false;
            this.textBox_zylexcel.Location = new System.Drawing.Point(217, 52);
            this.textBox_zylexcel.Name = "textBox_zylexcel";
            this.textBox_zylexcel.Size = new System.Drawing.Size(500, 21);
            this.textBox_zylexcel.TabIndex = 5;
            // 
            // dataGridView_zyl
            // 
            this.dataGridView_zyl.AllowUserToAddRows = false;
            this.dataGridView_zyl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_zyl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_mc,
            this.Column_hg,
            this.Column_gk,
            this.Column_Na,
            this.Column_Nx,
            this.Column_Ny,
            this.Column_Ta,
            this.Column_Tx,
            this.Column_Ty});
            this.dataGridView_zyl.Location = new System.Drawing.Point(11, 85);
            this.dataGridView_zyl.Name = "dataGridView_zyl";
            this.dataGridView_zyl.RowHeadersVisible = false;
            this.dataGridView_zyl.RowTemplate.Height = 23;
            this.dataGridView_zyl.Size = new System.Drawing.Size(706, 368);
            this.dataGridView_zyl.TabIndex = 6;
            this.dataGridView_zyl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_zyl_CellDoubleClick);
            // 
            // Column_mc
            // 
            this.Column_mc.HeaderText = "作用力名称";
            this.Column_mc.Name = "Column_mc";
            this.Column_mc.Width = 130;
            // 
            // Column_hg
            // 
            this.Column_hg.HeaderText = "呼高(m)";
            this.Column_hg.Name = "Column_hg";
            this.Column_hg.Width = 70;
            // 
            // Column_gk
            // 
            this.Column_gk.HeaderText = "根开(mm)";
            this.Column_gk.Name = "Column_gk";
            this.Column_gk.Width = 80;
            // 
            // Column_Na
            // 
            this.Column_Na.HeaderText = "Na(kN)";
            this.Column_Na.Name = "Column_Na";
            this.Column_Na.Width = 70;
            // 
            // Column_Nx
            // 
            this.Column_Nx.HeaderText = "Nx(kN)";
            this.Column_Nx.Name = "Column_Nx";
            this.Column_Nx.Width = 70;
            // 
            // Column_Ny
            // 
            this.Column_Ny.HeaderText = "Ny(kN)";
            this.Column_Ny.Name = "Column_Ny";
            this.Column_Ny.Width = 70;
            // 
            // Column_Ta
            // 
            this.Column_Ta.HeaderText = "Ta(kN)";
            this.Column_Ta.Name = "Column_Ta";
            this.Column_Ta.Width = 70;
            // 
            // Column_Tx
            // 
            this.Column_Tx.HeaderText = "Tx(kN)";
            this.Column_Tx.Name = "Column_Tx";
            this.Column_Tx.Width = 70;
            // 
            // Column_Ty
            // 
            this.Column_Ty.HeaderText = "Ty(kN)";
            this.Column_Ty.Name = "Column_Ty";
            this.Column_Ty.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(11, 466);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(413, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "说明：双击选择作用力；“保存”只适用于txt文件，excel文件程序只读取第一个表。";
            // 
            // button_savezyl
            // 
            this.button_savezyl.Location = new System.Drawing.Point(217, 492);
            this.button_savezyl.Name = "button_savezyl";
            this.button_savezyl.Size = new System.Drawing.Size(102, 27);
            this.button_savezyl.TabIndex = 8;
            this.button_savezyl.Text = "保存";
            this.button_savezyl.UseVisualStyleBackColor = true;
            this.button_savezyl.Click += new System.EventHandler(this.button_savezyl_Click);
            // 
            // butto_nexit
            // 
            this.butto_nexit.Location = new System.Drawing.Point(417, 492);
            this.butto_nexit.Name = "butto_nexit";
            this.butto_nexit.Size = new System.Drawing.Size(102, 27);
            this.butto_nexit.TabIndex = 9;
            this.butto_nexit.Text = "退出";
            this.butto_nexit.UseVisualStyleBackColor = true;
            this.butto_nexit.Click += new System.EventHandler(this.butto_nexit_Click);
            // 
            // Form_zyl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 531);
            this.Controls.Add(this.butto_nexit);
            this.Controls.Add(this.button_savezyl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView_zyl);
            this.Controls.Add(this.textBox_zylexcel);
            this.Controls.Add(this.button_excel);
            this.Controls.Add(this.radioButton_excel);
            this.Controls.Add(this.textBox_zyltxt);
            this.Controls.Add(this.button_dkw);
            this.Controls.Add(this.radioButton_txt);
            this.Name = "Form_zyl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "作用力";
            this.Load += new System.EventHandler(this.Form_zyl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zyl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_txt;
        private System.Windows.Forms.Button button_dkw;
        private System.Windows.Forms.TextBox textBox_zyltxt;
        private System.Windows.Forms.RadioButton radioButton_excel;
        private System.Windows.Forms.Button button_excel;
        private System.Windows.Forms.TextBox textBox_zylexcel;
        private System.Windows.Forms.DataGridView dataGridView_zyl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_hg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_gk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Na;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Nx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ny;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Tx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Ty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_savezyl;
        private System.Windows.Forms.Button butto_nexit;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Sou;
    }
}
