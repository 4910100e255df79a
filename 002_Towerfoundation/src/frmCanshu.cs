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

        /// <summary>
        /// The flag is set on Load, not in the constructor, so it becomes "保存" only once this
        /// window is shown. The parameter dialogs below are modal, so this form cannot close, and
        /// the flag cannot change back, while one of them is open.
        /// </summary>
        private void frmCanshu_Load(object sender, EventArgs e)
        {
            BL.SAVE_QUIT = "保存";
        }

        private void frmCanshu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs however the window is closed. The flag is always "确定" again once
            // this window is gone, and the same dialogs opened from elsewhere then see that value.
            BL.SAVE_QUIT = "确定";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Each click builds a new dialog and disposes it when ShowDialog returns, so no
            // instance is reused between clicks.
            using (ConcreteStrengthForm form = new ConcreteStrengthForm()) form.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            using (SteelStrengthForm form = new SteelStrengthForm()) form.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            using (RebarStrengthForm form = new RebarStrengthForm()) form.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            using (BoltStrengthForm form = new BoltStrengthForm()) form.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            using (AnchorBoltStrengthForm form = new AnchorBoltStrengthForm()) form.ShowDialog();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            using (ConcretePoForm form = new ConcretePoForm()) form.ShowDialog();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            using (FoundationCoefficientForm form = new FoundationCoefficientForm()) form.ShowDialog();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            using (UpliftCoefficientForm form = new UpliftCoefficientForm()) form.ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            using (SoilWeightCriticalDepthForm form = new SoilWeightCriticalDepthForm()) form.ShowDialog();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            using (Frm_Jqfljsd form = new Frm_Jqfljsd()) form.ShowDialog();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            using (Frm_Sphzxs form = new Frm_Sphzxs()) form.ShowDialog();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            using (Frm_Czlxsh form = new Frm_Czlxsh()) form.ShowDialog();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            using (Frm_Czlxzxs form = new Frm_Czlxzxs()) form.ShowDialog();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            using (Frm_Gjcs form = new Frm_Gjcs()) form.ShowDialog();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            using (Frm_Jgzj form = new Frm_Jgzj()) form.ShowDialog();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            using (Form_GJsymbol form = new Form_GJsymbol()) form.ShowDialog();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            using (DrawingParametersForm form = new DrawingParametersForm()) form.ShowDialog();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            using (PadProtectionCapForm form = new PadProtectionCapForm()) form.ShowDialog();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            using (Form_Price form = new Form_Price()) form.ShowDialog();
        }
    }
}
