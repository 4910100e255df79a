/*
 * Report viewer with a read-only, scrollable multiline TextBox_jsshu under a heading button and a
 * red reminder label. On load, the button caption is replaced with BL.V_TFOD. Nothing in this
 * class fills the text box; it is internal, so other code in the assembly can set it.
 */
using System;
using System.Windows.Forms;


namespace Tower_foundation
{
    public class FrmJSS : System.Windows.Forms.Form
    {
        public FrmJSS()
        {

            InitializeComponent();
        }
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Label Label141;
        private System.ComponentModel.IContainer components;
        internal TextBox TextBox_jsshu;

        private void FrmJSS_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer caption, so the title shown always comes from
            // BL.V_TFOD.
            Button1.Text = BL.V_TFOD;
        }

        //Form 重写 dispose 以清理组件列表。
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
        private void FrmJSS_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Disposing here frees the form as soon as it closes, and through the override above
            // also frees its components container.
            this.Dispose();
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJSS));
            this.Button1 = new System.Windows.Forms.Button();
            this.Label141 = new System.Windows.Forms.Label();
            this.TextBox_jsshu = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
			
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.SystemColors.Control;
            this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button1.Location = new System.Drawing.Point(53, 21);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(443, 57);
            this.Button1.TabIndex = 42;
            this.Button1.Text = "Transmission line tower pile foundation design results";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // Label141
            // 
            this.Label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label141.ForeColor = System.Drawing.Color.Red;
            this.Label141.Location = new System.Drawing.Point(129, 92);
            this.Label141.Name = "Label141";
            this.Label141.Size = new System.Drawing.Size(249, 19);
            this.Label141.TabIndex = 41;
            this.Label141.Text = "请认真分析、校对计算结果！";
            this.Label141.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // TextBox_jsshu
            // 
            this.TextBox_jsshu.AcceptsReturn = true;
            this.TextBox_jsshu.BackColor = System.Drawing.SystemColors.Window;
            this.TextBox_jsshu.Location = new System.Drawing.Point(53, 114);
            this.TextBox_jsshu.Multiline = true;
            this.TextBox_jsshu.Name = "TextBox_jsshu";
            this.TextBox_jsshu.ReadOnly = true;
            this.TextBox_jsshu.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox_jsshu.Size = new System.Drawing.Size(443, 428);
            this.TextBox_jsshu.TabIndex = 44;
            // 
            // FrmJSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(536, 565);
            this.Controls.Add(this.TextBox_jsshu);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label141);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJSS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看报告";
            this.Load += new System.EventHandler(this.FrmJSS_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmJSS_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
        
    }
	
}
