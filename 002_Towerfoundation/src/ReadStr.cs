/*
 * Splits whitespace-separated text into the shared result array and warns when a value read
 * differs from the expected one.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Tower_foundation
{
    public class ReadStr
    {
        public string[] result = new string[40];

        public int DealString(string str)
        {
            // Empty input still yields one empty field, so the count returned is 1.
            string strResult = Regex.Replace(str.Trim(), @"\s+", ",");
            result = strResult.Split(',');
            return (result.Length);
        }

        public void DatCheck(string read, string str)
        {
            if (read != str)
            {
                MessageBox.Show(str + " 以前的数据不对！", "基础绘图程序");
                return;
            }
        }
    }

}
