using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 展开角说明: the note behind the "展开角说明" buttons of the optimisation ranges (FrmMain's
    /// 全掏挖 page and OptimizationRangeForm).
    /// </summary>
    public partial class Form_zkjiao : Form
    {
        public Form_zkjiao()
        {
            InitializeComponent();
        }
    }
}
