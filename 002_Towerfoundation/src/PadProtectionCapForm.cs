/*
 * Edits the pad and protection cap settings held in the first two lines of D_SETCAD.txt under the
 * program path. On load, line one fills pad overhang width, pad height and pad grade, and line two
 * fills cap width, cap height and cap grade. On save, both lines are rewritten in that order,
 * followed by two note lines, and the form closes. A bad line on load shows an error and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace Tower_foundation
{
    public class PadProtectionCapForm : Form
    {
        private IContainer components;
        private Label Dcbhm_dcwsk;
        private TextBox Dcbhm_dcwsk1;
        private Label Dcbhm_dcwsk2;
        private Label Dcbhm_dcg;
        private TextBox Dcbhm_dcg1;
        private Label Dcbhm_dcg2;
        private Label Dcbhm_bhmk;
        private TextBox Dcbhm_bhmk1;
        private Label Dcbhm_bhmk2;
        private Label Dcbhm_bhmg;
        private TextBox Dcbhm_bhmg1;
        private Label Dcbhm_bhmg2;
        private Label Dcbhm_hntdj;
        private ComboBox Dcbhm_hntdj1;
        private Label Dcbhm_bhmdj;
        private ComboBox Dcbhm_bhmdj1;
        private Button Dcbhm_save;
        private Button Dcbhm_cancel;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;

        public PadProtectionCapForm()
        {
            InitializeComponent();
        }

        private void Frm_Dcbhm_Load(object sender, EventArgs e)
        {
            StreamReader SR1 = new StreamReader(BL.ProgramPath + "D_SETCAD.txt", Encoding.UTF8);
            // Trimming the line and turning each whitespace run into a comma lets fields be split
            // by spaces, tabs or commas, so "100  200 C15" gives 100, 200 and C15. A missing line
            // becomes an empty string, which splits to one empty field, so tem1[1] throws and the
            // catch reports it.
            string[] tem1 = Regex.Replace((SR1.ReadLine() ?? "").Trim(), @"\s+", ",").Split(',');
            try
            {
                Dcbhm_dcwsk1.Text = tem1[0];//垫层外伸宽
                Dcbhm_dcg1.Text = tem1[1];//垫层高
                Dcbhm_hntdj1.Text = tem1[2];//混凝土等级
            }
            catch
            {
                MessageBox.Show("D_SETCAD.txt第1行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing here ends the form from inside its own Load handler, so the second line
                // is never read.
                Close(); SR1.Close(); return;
            }
            string[] tem2 = Regex.Replace((SR1.ReadLine() ?? "").Trim(), @"\s+", ",").Split(',');
            try
            {
                Dcbhm_bhmk1.Text = tem2[0];//保护帽宽
                Dcbhm_bhmg1.Text = tem2[1];//保护帽高
                Dcbhm_bhmdj1.Text = tem2[2];//混凝土等级
            }
            catch
            {
                MessageBox.Show("D_SETCAD.txt第2行数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close(); SR1.Close(); return;
            }
            SR1.Close();
        }

        private void Dcbhm_save_Click(object sender, EventArgs e)
        {
            // The file is written in UTF-8, which matches the UTF-8 reader used on load, and only
            // once every field is given: an empty one would shift the fields after it on load.
            StringWriter SW1 = new StringWriter();
            try
            {
                // Fields are joined with two spaces, which the whitespace collapsing on load
                // splits back into the same three positions.
                SW1.WriteLine(Public.Field(Dcbhm_dcwsk1.Text) + "  " + Public.Field(Dcbhm_dcg1.Text) + "  " + Public.Field(Dcbhm_hntdj1.Text));
                SW1.WriteLine(Public.Field(Dcbhm_bhmk1.Text) + "  " + Public.Field(Dcbhm_bhmg1.Text) + "  " + Public.Field(Dcbhm_bhmdj1.Text));
                // Load reads only the first two lines, so these note lines are never parsed back.
                SW1.Write("说明：垫层外伸宽，垫层高，垫层等级" + "\r\n");
                SW1.Write("      保护帽宽，保护帽高，保护帽等级" + "\r\n");
                File.WriteAllText(BL.ProgramPath + "D_SETCAD.txt", SW1.ToString());
            }
            catch
            {
                MessageBox.Show("保存D_SETCAD.txt数据出错，请核对", "保存基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning before Close keeps the form open with the entered values so the user
                // can try again.
                return;
            }
            Close();
        }

        private void Dcbhm_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grade boxes are drop-down lists limited to C10 through C30, and the Load handler is
        /// attached at the end here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Dcbhm_dcwsk = new Label();
            this.Dcbhm_dcwsk1 = new TextBox();
            this.Dcbhm_dcwsk2 = new Label();
            this.Dcbhm_dcg = new Label();
            this.Dcbhm_dcg1 = new TextBox();
            this.Dcbhm_dcg2 = new Label();
            this.Dcbhm_bhmk = new Label();
            this.Dcbhm_bhmk1 = new TextBox();
            this.Dcbhm_bhmk2 = new Label();
            this.Dcbhm_bhmg = new Label();
            this.Dcbhm_bhmg1 = new TextBox();
            this.Dcbhm_bhmg2 = new Label();
            this.Dcbhm_hntdj = new Label();
            this.Dcbhm_hntdj1 = new ComboBox();
            this.Dcbhm_bhmdj = new Label();
            this.Dcbhm_bhmdj1 = new ComboBox();
            this.Dcbhm_save = new Button();
            this.Dcbhm_cancel = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // Dcbhm_dcwsk
            // 
            this.Dcbhm_dcwsk.AutoSize = true;
            this.Dcbhm_dcwsk.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_dcwsk.Location = new Point(58, 48);
            this.Dcbhm_dcwsk.Name = "Dcbhm_dcwsk";
            this.Dcbhm_dcwsk.Size = new Size(77, 14);
            this.Dcbhm_dcwsk.TabIndex = 0;
            this.Dcbhm_dcwsk.Text = "垫层外伸宽";
            // 
            // Dcbhm_dcwsk1
            // 
            this.Dcbhm_dcwsk1.Location = new Point(141, 47);
            this.Dcbhm_dcwsk1.Name = "Dcbhm_dcwsk1";
            this.Dcbhm_dcwsk1.Size = new Size(41, 21);
            this.Dcbhm_dcwsk1.TabIndex = 1;
            // 
            // Dcbhm_dcwsk2
            // 
            this.Dcbhm_dcwsk2.AutoSize = true;
            this.Dcbhm_dcwsk2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_dcwsk2.Location = new Point(188, 48);
            this.Dcbhm_dcwsk2.Name = "Dcbhm_dcwsk2";
            this.Dcbhm_dcwsk2.Size = new Size(35, 14);
            this.Dcbhm_dcwsk2.TabIndex = 2;
            this.Dcbhm_dcwsk2.Text = "(mm)";
            // 
            // Dcbhm_dcg
            // 
            this.Dcbhm_dcg.AutoSize = true;
            this.Dcbhm_dcg.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_dcg.Location = new Point(299, 47);
            this.Dcbhm_dcg.Name = "Dcbhm_dcg";
            this.Dcbhm_dcg.Size = new Size(49, 14);
            this.Dcbhm_dcg.TabIndex = 3;
            this.Dcbhm_dcg.Text = "垫层高";
            // 
            // Dcbhm_dcg1
            // 
            this.Dcbhm_dcg1.Location = new Point(362, 46);
            this.Dcbhm_dcg1.Name = "Dcbhm_dcg1";
            this.Dcbhm_dcg1.Size = new Size(44, 21);
            this.Dcbhm_dcg1.TabIndex = 4;
            // 
            // Dcbhm_dcg2
            // 
            this.Dcbhm_dcg2.AutoSize = true;
            this.Dcbhm_dcg2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_dcg2.Location = new Point(408, 47);
            this.Dcbhm_dcg2.Name = "Dcbhm_dcg2";
            this.Dcbhm_dcg2.Size = new Size(35, 14);
            this.Dcbhm_dcg2.TabIndex = 5;
            this.Dcbhm_dcg2.Text = "(mm)";
            // 
            // Dcbhm_bhmk
            // 
            this.Dcbhm_bhmk.AutoSize = true;
            this.Dcbhm_bhmk.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_bhmk.Location = new Point(73, 89);
            this.Dcbhm_bhmk.Name = "Dcbhm_bhmk";
            this.Dcbhm_bhmk.Size = new Size(63, 14);
            this.Dcbhm_bhmk.TabIndex = 6;
            this.Dcbhm_bhmk.Text = "保护帽宽";
            // 
            // Dcbhm_bhmk1
            // 
            this.Dcbhm_bhmk1.Location = new Point(142, 88);
            this.Dcbhm_bhmk1.Name = "Dcbhm_bhmk1";
            this.Dcbhm_bhmk1.Size = new Size(41, 21);
            this.Dcbhm_bhmk1.TabIndex = 7;
            // 
            // Dcbhm_bhmk2
            // 
            this.Dcbhm_bhmk2.AutoSize = true;
            this.Dcbhm_bhmk2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_bhmk2.Location = new Point(188, 89);
            this.Dcbhm_bhmk2.Name = "Dcbhm_bhmk2";
            this.Dcbhm_bhmk2.Size = new Size(35, 14);
            this.Dcbhm_bhmk2.TabIndex = 8;
            this.Dcbhm_bhmk2.Text = "(mm)";
            // 
            // Dcbhm_bhmg
            // 
            this.Dcbhm_bhmg.AutoSize = true;
            this.Dcbhm_bhmg.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_bhmg.Location = new Point(285, 88);
            this.Dcbhm_bhmg.Name = "Dcbhm_bhmg";
            this.Dcbhm_bhmg.Size = new Size(63, 14);
            this.Dcbhm_bhmg.TabIndex = 9;
            this.Dcbhm_bhmg.Text = "保护帽高";
            // 
            // Dcbhm_bhmg1
            // 
            this.Dcbhm_bhmg1.Location = new Point(362, 86);
            this.Dcbhm_bhmg1.Name = "Dcbhm_bhmg1";
            this.Dcbhm_bhmg1.Size = new Size(43, 21);
            this.Dcbhm_bhmg1.TabIndex = 10;
            // 
            // Dcbhm_bhmg2
            // 
            this.Dcbhm_bhmg2.AutoSize = true;
            this.Dcbhm_bhmg2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_bhmg2.Location = new Point(408, 88);
            this.Dcbhm_bhmg2.Name = "Dcbhm_bhmg2";
            this.Dcbhm_bhmg2.Size = new Size(35, 14);
            this.Dcbhm_bhmg2.TabIndex = 11;
            this.Dcbhm_bhmg2.Text = "(mm)";
            // 
            // Dcbhm_hntdj
            // 
            this.Dcbhm_hntdj.AutoSize = true;
            this.Dcbhm_hntdj.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_hntdj.Location = new Point(33, 137);
            this.Dcbhm_hntdj.Name = "Dcbhm_hntdj";
            this.Dcbhm_hntdj.Size = new Size(105, 14);
            this.Dcbhm_hntdj.TabIndex = 15;
            this.Dcbhm_hntdj.Text = "垫层混凝土等级";
            // 
            // Dcbhm_hntdj1
            // 
            this.Dcbhm_hntdj1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Dcbhm_hntdj1.FormattingEnabled = true;
            this.Dcbhm_hntdj1.Items.AddRange(new object[] {
            "C10",
            "C15",
            "C20",
            "C25",
            "C30"});
            this.Dcbhm_hntdj1.Location = new Point(144, 136);
            this.Dcbhm_hntdj1.Name = "Dcbhm_hntdj1";
            this.Dcbhm_hntdj1.Size = new Size(44, 20);
            this.Dcbhm_hntdj1.TabIndex = 16;
            // 
            // Dcbhm_bhmdj
            // 
            this.Dcbhm_bhmdj.AutoSize = true;
            this.Dcbhm_bhmdj.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_bhmdj.Location = new Point(234, 136);
            this.Dcbhm_bhmdj.Name = "Dcbhm_bhmdj";
            this.Dcbhm_bhmdj.Size = new Size(119, 14);
            this.Dcbhm_bhmdj.TabIndex = 17;
            this.Dcbhm_bhmdj.Text = "保护帽混凝土等级";
            // 
            // Dcbhm_bhmdj1
            // 
            this.Dcbhm_bhmdj1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Dcbhm_bhmdj1.FormattingEnabled = true;
            this.Dcbhm_bhmdj1.Items.AddRange(new object[] {
            "C10",
            "C15",
            "C20",
            "C25",
            "C30"});
            this.Dcbhm_bhmdj1.Location = new Point(359, 136);
            this.Dcbhm_bhmdj1.Name = "Dcbhm_bhmdj1";
            this.Dcbhm_bhmdj1.Size = new Size(47, 20);
            this.Dcbhm_bhmdj1.TabIndex = 18;
            // 
            // Dcbhm_save
            // 
            this.Dcbhm_save.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_save.Location = new Point(113, 300);
            this.Dcbhm_save.Name = "Dcbhm_save";
            this.Dcbhm_save.Size = new Size(75, 23);
            this.Dcbhm_save.TabIndex = 19;
            this.Dcbhm_save.Text = "保存";
            this.Dcbhm_save.UseVisualStyleBackColor = true;
            this.Dcbhm_save.Click += new EventHandler(this.Dcbhm_save_Click);
            // 
            // Dcbhm_cancel
            // 
            this.Dcbhm_cancel.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Dcbhm_cancel.Location = new Point(302, 300);
            this.Dcbhm_cancel.Name = "Dcbhm_cancel";
            this.Dcbhm_cancel.Size = new Size(75, 23);
            this.Dcbhm_cancel.TabIndex = 20;
            this.Dcbhm_cancel.Text = "取消";
            this.Dcbhm_cancel.UseVisualStyleBackColor = true;
            this.Dcbhm_cancel.Click += new EventHandler(this.Dcbhm_cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Location = new Point(33, 181);
            this.label1.Name = "label1";
            this.label1.Size = new Size(329, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "说明：1、保护帽宽、高可以填0，让程序自动计算。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.DarkRed;
            this.label2.Location = new Point(73, 210);
            this.label2.Name = "label2";
            this.label2.Size = new Size(301, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "2、保护帽高=地栓露头+50mm，且不小于300mm；";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.DarkRed;
            this.label3.Location = new Point(73, 240);
            this.label3.Name = "label3";
            this.label3.Size = new Size(294, 14);
            this.label3.TabIndex = 23;
            this.label3.Text = "3、保护帽宽=地栓间距+2*塔脚板边距+100mm；";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.ForeColor = Color.DarkRed;
            this.label4.Location = new Point(73, 272);
            this.label4.Name = "label4";
            this.label4.Size = new Size(350, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "4、塔脚板边距请从“地脚螺栓净面积及间距”中查看。";
            // 
            // PadProtectionCapForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(506, 335);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Dcbhm_cancel);
            this.Controls.Add(this.Dcbhm_save);
            this.Controls.Add(this.Dcbhm_bhmdj1);
            this.Controls.Add(this.Dcbhm_bhmdj);
            this.Controls.Add(this.Dcbhm_hntdj1);
            this.Controls.Add(this.Dcbhm_hntdj);
            this.Controls.Add(this.Dcbhm_bhmg2);
            this.Controls.Add(this.Dcbhm_bhmg1);
            this.Controls.Add(this.Dcbhm_bhmg);
            this.Controls.Add(this.Dcbhm_bhmk2);
            this.Controls.Add(this.Dcbhm_bhmk1);
            this.Controls.Add(this.Dcbhm_bhmk);
            this.Controls.Add(this.Dcbhm_dcg2);
            this.Controls.Add(this.Dcbhm_dcg1);
            this.Controls.Add(this.Dcbhm_dcg);
            this.Controls.Add(this.Dcbhm_dcwsk2);
            this.Controls.Add(this.Dcbhm_dcwsk1);
            this.Controls.Add(this.Dcbhm_dcwsk);
            this.Name = "PadProtectionCapForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "垫层及保护帽";
            this.Load += new EventHandler(this.Frm_Dcbhm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
