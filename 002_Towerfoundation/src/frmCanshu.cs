using System;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 参数设置: the window Mainform opens for the parameter tables kept beside the exe; each
    /// button opens one parameter dialog. It is the edit path, so the dialogs that save only when
    /// BL.SAVE_QUIT is "保存" save while it is open.
    /// </summary>
    public partial class frmCanshu : Form
    {
        public frmCanshu()
        {
            InitializeComponent();
        }

        private void frmCanshu_Load(object sender, EventArgs e)
        {
            BL.SAVE_QUIT = "保存";
        }

        private void frmCanshu_FormClosed(object sender, FormClosedEventArgs e)
        {
            BL.SAVE_QUIT = "确定";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new ConcreteStrengthForm().ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new SteelStrengthForm().ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            new RebarStrengthForm().ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            new BoltStrengthForm().ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            new AnchorBoltStrengthForm().ShowDialog();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            new ConcretePoForm().ShowDialog();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            new FoundationCoefficientForm().ShowDialog();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            new UpliftCoefficientForm().ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            new SoilWeightCriticalDepthForm().ShowDialog();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            new Frm_Jqfljsd().ShowDialog();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            new Frm_Sphzxs().ShowDialog();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            new Frm_Czlxsh().ShowDialog();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            new Frm_Czlxzxs().ShowDialog();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            new Frm_Gjcs().ShowDialog();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            new Frm_Jgzj().ShowDialog();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            new Form_GJsymbol().ShowDialog();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            new DrawingParametersForm().ShowDialog();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            new PadProtectionCapForm().ShowDialog();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            new Form_Price().ShowDialog();
        }

        private void button20_Click(object sender, EventArgs e)
        {
            new OptimizationRangeForm().ShowDialog();
        }
    }
}
