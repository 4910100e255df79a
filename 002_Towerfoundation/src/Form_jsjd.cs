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
        /// Picks the wait text from BusinessLogic.jsht. Any other value keeps the designer's
        /// default calculating text.
        /// </summary>
        private void Form_jsjd_Load(object sender, EventArgs e)
        {
            if (BusinessLogic.jsht == "计算")
                label1.Text = "计算中,请等待……";
            if(BusinessLogic.jsht == "绘图")
                label1.Text = "绘图中,请等待……";
            if(BusinessLogic.jsht == "一览图")
                label1.Text = "一览图绘图中,请等待……";
            if(BusinessLogic.jsht == "地栓绘图")
                label1.Text = "地栓绘图中,请等待……";
        }
    }
}
