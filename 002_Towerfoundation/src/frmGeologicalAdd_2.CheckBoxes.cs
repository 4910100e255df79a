using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class frmGeologicalAdd_2 : Form
    {
        /// <summary>
        /// 根据勾选的参数类别确定地质类型（与frmGeologicalEdit_1相同）
        /// </summary>
        private void checkBoxchange()
        {
            // The tests run in order and the first match wins. Box 3 checked with boxes 4-6
            // unchecked gives 回填土基础, whatever boxes 1 and 2 are.
            if ((checkBox1.Checked && checkBox2.Checked && checkBox3.Checked && checkBox4.Checked == false && checkBox5.Checked == false && checkBox6.Checked == false) || (checkBox3.Checked && checkBox4.Checked == false && checkBox5.Checked == false && checkBox6.Checked == false))
            {
                comboBox6.Text = "回填土基础";
            }
            else if ((checkBox1.Checked == false && checkBox2.Checked == false && checkBox3.Checked && checkBox4.Checked && checkBox5.Checked == false && checkBox6.Checked == false))
            {
                comboBox6.Text = "原状土基础";
            }
            else if ((checkBox2.Checked == false && checkBox3.Checked == false && checkBox4.Checked == false && checkBox5.Checked == false && checkBox6.Checked))
            {
                comboBox6.Text = "桩基础";
            }
            else if ((checkBox1.Checked == false && checkBox2.Checked == false && checkBox3.Checked == false && checkBox4.Checked == false && checkBox5.Checked && checkBox6.Checked == false))
            {
                comboBox6.Text = "岩石类基础";
            }
            else
            {
                // Every other combination, including none checked, gives 多类基础.
                comboBox6.Text = "多类基础";
            }
        }
    }
}
