/*
 * Holds the window title that SetDog shows in its error box.
 */
using System.Windows.Forms;


namespace hasp
{
    public partial class SetHasp
    {
        public string tlsd = "铁塔基础设计软件";
        private string vendorCode = "VENDOR_CODE_PLACEHOLDER";
    }

}
