/*
 * One bit per cell edge: top 1, right 2, bottom 4 and left 8, so all four edges together make 15.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230AD-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellEdgeMask : int {
        zcTopMask = 1,
        zcRightMask = 2,
        zcBottomMask = 4,
        zcLeftMask = 8,
    }
}
