/*
 * Color methods numbered 192 to 197. Value 196 has no member, and neither does 0, so casting
 * either gives an unnamed value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92319F-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcColorMethod : int {
        zcColorMethodByLayer = 192,
        zcColorMethodByBlock = 193,
        zcColorMethodByRGB = 194,
        zcColorMethodByACI = 195,
        zcColorMethodForeground = 197,
    }
}
