/*
 * Merges two DXF drawing files picked by the user into one. Button_la and Button_ya put the chosen
 * paths into TextBox_la and TextBox_ya. The merge handler, Button4_Click, keeps the TextBox_la
 * file up to just before its last "EOF" and the TextBox_ya file from its last "ENTITIES" on. It
 * writes them, joined by a "SECTION" and "  2" pair, into a file chosen in a save dialog, then
 * stores that path in BL.Mfile and TextBox_laya.
 */
using System;
using System.Windows.Forms;
namespace Tower_foundation
{
    public class FrmLYHB : System.Windows.Forms.Form
    {
        
        public FrmLYHB()
        {

            InitializeComponent();
        }
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox TextBox_laya;
        internal System.Windows.Forms.Button Button_laya;
        internal System.Windows.Forms.TextBox TextBox_ya;
        internal System.Windows.Forms.Button Button_ya;
        internal System.Windows.Forms.Button Button2;
        internal System.Windows.Forms.Button Button_ok;
        internal System.Windows.Forms.TextBox TextBox_la;
        internal System.Windows.Forms.Button Button_la;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Sou;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Sou;
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void Button_la_Click(object sender, System.EventArgs e)
        {
        }

        private void TextBox_la_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void FrmLYHB_Load(object sender, System.EventArgs e)
        {

        }

        private void TextBox_ya_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void TextBox_laya_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The local ya holds the TextBox_la path and la holds the TextBox_ya path; the read steps
        /// below follow those names.
        /// </summary>
        private void Button4_Click(object sender, System.EventArgs e)
        {
            string strw, strl, stry;
            string ya = TextBox_la.Text;//la文件路径
            string la = TextBox_ya.Text;//ya文件路径
            int l;

            if (TextBox_la.Text == "")
            {
                MessageBox.Show("请选择拉基础文件");
                return;
            }
            // This first read only checks the file. If "EOF" is missing, LastIndexOf gives -1 and
            // Substring(0, -3) throws, so the catch shows the error and the merge stops.
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(ya, System.Text.Encoding.GetEncoding("gb2312"));
                strl = sr.ReadToEnd();

                int la1 = strl.LastIndexOf("EOF");
                // The - 2 drops the two characters before the last "EOF"; for text ending
                // "ENDSEC\r\n  0\r\nEOF\r\n", the kept part ends at "  0".
                strl = strl.Substring(0, la1 - 2);
                sr.Close();
             }
            catch
            {
                MessageBox.Show("读拉文件出错");
                return;
            }
            if (TextBox_ya.Text == "")
            {
                MessageBox.Show("请选择压基础文件");
                return;
            }
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(la, System.Text.Encoding.GetEncoding("gb2312"));
                stry = sr.ReadToEnd();
                int la2 = stry.LastIndexOf("ENTITIES");
                // Remove(0, la2) keeps everything from the last "ENTITIES" on; if that marker is
                // absent, la2 is -1 and Remove throws into the catch.
                stry = stry.Remove(0, la2);
                sr.Close();
            }
            catch
            {
                MessageBox.Show("读压文件出错");
                return;
            }

            //存储部分
            l = ya.LastIndexOf("\n");
            // With no newline in the path, l is -1 and nothing is removed. The last four
            // characters are then swapped for "ya", so for "D:\t\a1.dxf" the suggested name is
            // "D:\t\a1ya".
            ya = ya.Remove(0, l + 1);
            strw = ya.Substring(0, ya.Length - 4) + "ya";
            
            saveFileDialog_Sou.DefaultExt = "*.dxf";
            saveFileDialog_Sou.FileName = strw;
            saveFileDialog_Sou.Filter = "图形文件(*.DXF)|*.DXF|*.dxf|";
            saveFileDialog_Sou.Title = "保存拉压文件" + saveFileDialog_Sou.FileName;
            if(saveFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                BL.Mfile = saveFileDialog_Sou.FileName;
                // Both files are read again here with the same cuts, so the output reflects their
                // contents at save time rather than at the check above.
                System.IO.StreamReader sr = new System.IO.StreamReader(ya, System.Text.Encoding.GetEncoding("gb2312"));
                strl = sr.ReadToEnd();
                int la1 = strl.LastIndexOf("EOF");
                strl = strl.Substring(0, la1 - 2);
                sr.Close();

                System.IO.StreamReader sr2 = new System.IO.StreamReader(la, System.Text.Encoding.GetEncoding("gb2312"));
                stry = sr2.ReadToEnd();
                int la2 = stry.LastIndexOf("ENTITIES");
                stry = stry.Remove(0, la2);
                sr2.Close();

                // Passing false replaces any existing file; GB2312 matches the encoding used to
                // read both inputs.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileDialog_Sou.FileName,false, System.Text.Encoding.GetEncoding("GB2312"));
                try
                {
                    // Output order is the cut TextBox_la text, a new line, "SECTION", "  2", then
                    // the TextBox_ya text starting at "ENTITIES", so the second file's entities
                    // follow a new section header.
                    sw.WriteLine(strl);
                    sw.WriteLine("SECTION");
                    sw.WriteLine("  2");
                    sw.Write(stry);

                    // The path is shown only after all writes have run without an exception.
                    TextBox_laya.Text = saveFileDialog_Sou.FileName ;
                    sw.Close();
                }
                catch
                {
                    MessageBox.Show("保存拉压文件出错");
                    sw.Close();
                }
            }
        }

        private void Label1_Click(object sender, System.EventArgs e)
        {

        }

        private void Button_ya_Click(object sender, System.EventArgs e)
        {
            openFileDialog_Sou.Filter = "*.DXF|*.DXF|*.dxf|";
            openFileDialog_Sou.Title = "选择压文件";
            if(openFileDialog_Sou.ShowDialog()==DialogResult.OK)
            {
                TextBox_ya.Text=openFileDialog_Sou.FileName;
            }
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Like Button2_Click, this only closes the form and sets no DialogResult.
        /// </summary>
        private void Button_ok_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void TextBox_la_TextChanged_1(object sender, System.EventArgs e)
        {

        }

        private void Button_la_Click_1(object sender, System.EventArgs e)
        {
            openFileDialog_Sou.Filter = "*.DXF|*.DXF|*.dxf|";
            openFileDialog_Sou.Title = "选择拉文件";
            if(openFileDialog_Sou.ShowDialog()==DialogResult.OK)
            {
                TextBox_la.Text=openFileDialog_Sou.FileName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox_laya = new System.Windows.Forms.TextBox();
            this.Button_laya = new System.Windows.Forms.Button();
            this.TextBox_ya = new System.Windows.Forms.TextBox();
            this.Button_ya = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button_ok = new System.Windows.Forms.Button();
            this.TextBox_la = new System.Windows.Forms.TextBox();
            this.Button_la = new System.Windows.Forms.Button();
            this.openFileDialog_Sou = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_Sou = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Label1.ForeColor = System.Drawing.Color.DarkRed;
            this.Label1.Location = new System.Drawing.Point(73, 189);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(288, 23);
            this.Label1.TabIndex = 60;
            this.Label1.Text = "请您确定所选的是同一基础的拉压文件!!!";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Label1.Click += new System.EventHandler(this.Label1_Click);
            // 
            // TextBox_laya
            // 
            this.TextBox_laya.BackColor = System.Drawing.SystemColors.Window;
            this.TextBox_laya.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.TextBox_laya.Location = new System.Drawing.Point(169, 144);
            this.TextBox_laya.Name = "TextBox_laya";
            this.TextBox_laya.Size = new System.Drawing.Size(216, 21);
            this.TextBox_laya.TabIndex = 59;
            this.TextBox_laya.TextChanged += new System.EventHandler(this.TextBox_laya_TextChanged);
            // 
            // Button_laya
            // 
            this.Button_laya.BackColor = System.Drawing.SystemColors.Control;
            this.Button_laya.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Button_laya.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_laya.Location = new System.Drawing.Point(41, 141);
            this.Button_laya.Name = "Button_laya";
            this.Button_laya.Size = new System.Drawing.Size(104, 27);
            this.Button_laya.TabIndex = 58;
            this.Button_laya.Text = "拉压合并";
            this.Button_laya.UseVisualStyleBackColor = false;
            this.Button_laya.Click += new System.EventHandler(this.Button4_Click);
            // 
            // TextBox_ya
            // 
            this.TextBox_ya.BackColor = System.Drawing.SystemColors.Window;
            this.TextBox_ya.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.TextBox_ya.Location = new System.Drawing.Point(169, 95);
            this.TextBox_ya.Name = "TextBox_ya";
            this.TextBox_ya.Size = new System.Drawing.Size(216, 21);
            this.TextBox_ya.TabIndex = 57;
            this.TextBox_ya.TextChanged += new System.EventHandler(this.TextBox_ya_TextChanged);
            // 
            // Button_ya
            // 
            this.Button_ya.BackColor = System.Drawing.SystemColors.Control;
            this.Button_ya.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Button_ya.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_ya.Location = new System.Drawing.Point(41, 93);
            this.Button_ya.Name = "Button_ya";
            this.Button_ya.Size = new System.Drawing.Size(104, 27);
            this.Button_ya.TabIndex = 56;
            this.Button_ya.Text = "压基础文件";
            this.Button_ya.UseVisualStyleBackColor = false;
            this.Button_ya.Click += new System.EventHandler(this.Button_ya_Click);
            // 
            // Button2
            // 
            this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Button2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Button2.Location = new System.Drawing.Point(233, 237);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(64, 27);
            this.Button2.TabIndex = 55;
            this.Button2.Text = "取消";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // Button_ok
            // 
            this.Button_ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Button_ok.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Button_ok.Location = new System.Drawing.Point(113, 237);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(64, 27);
            this.Button_ok.TabIndex = 54;
            this.Button_ok.Text = "确定";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // TextBox_la
            // 
            this.TextBox_la.BackColor = System.Drawing.SystemColors.Window;
            this.TextBox_la.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.TextBox_la.Location = new System.Drawing.Point(169, 47);
            this.TextBox_la.Name = "TextBox_la";
            this.TextBox_la.Size = new System.Drawing.Size(216, 21);
            this.TextBox_la.TabIndex = 53;
            this.TextBox_la.TextChanged += new System.EventHandler(this.TextBox_la_TextChanged_1);
            // 
            // Button_la
            // 
            this.Button_la.BackColor = System.Drawing.SystemColors.Control;
            this.Button_la.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Button_la.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_la.Location = new System.Drawing.Point(41, 45);
            this.Button_la.Name = "Button_la";
            this.Button_la.Size = new System.Drawing.Size(104, 27);
            this.Button_la.TabIndex = 52;
            this.Button_la.Text = "拉基础文件";
            this.Button_la.UseVisualStyleBackColor = false;
            this.Button_la.Click += new System.EventHandler(this.Button_la_Click_1);
            // 
            // openFileDialog_Sou
            // 
            this.openFileDialog_Sou.FileName = "openFileDialog1";
            // 
            // FrmLYHB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 292);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox_laya);
            this.Controls.Add(this.Button_laya);
            this.Controls.Add(this.TextBox_ya);
            this.Controls.Add(this.Button_ya);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.TextBox_la);
            this.Controls.Add(this.Button_la);
            this.Name = "FrmLYHB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拉压基础合并";
            this.Load += new System.EventHandler(this.FrmLYHB_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        #endregion
    }
}
