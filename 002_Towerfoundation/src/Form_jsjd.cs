using System;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Form_jsjd : Form
    {
        public Form_jsjd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Picks the wait text from BL.jsht. Any other value keeps the designer's
        /// default calculating text.
        /// </summary>
        private void Form_jsjd_Load(object sender, EventArgs e)
        {
            if (BL.jsht == "计算")
                label1.Text = "计算中,请等待……";
            if(BL.jsht == "绘图")
                label1.Text = "绘图中,请等待……";
            if(BL.jsht == "一览图")
                label1.Text = "一览图绘图中,请等待……";
            if(BL.jsht == "地栓绘图")
                label1.Text = "地栓绘图中,请等待……";
        }
    }
}
