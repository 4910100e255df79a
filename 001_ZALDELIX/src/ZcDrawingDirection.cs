/*
 * Drawing directions numbered 1 to 4, plus 5 for by style. No member is 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923021-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDrawingDirection : int {
        zcLeftToRight = 1,
        zcRightToLeft = 2,
        zcTopToBottom = 3,
        zcBottomToTop = 4,
        zcByStyle = 5,
    }
}
