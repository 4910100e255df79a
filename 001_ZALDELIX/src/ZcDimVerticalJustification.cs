/*
 * Vertical text positions numbered 0 to 4, with centered as the default 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231DA-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimVerticalJustification : int {
        zcVertCentered = 0,
        zcAbove = 1,
        zcOutside = 2,
        zcJIS = 3,
        zcUnder = 4,
    }
}
