/*
 * Grid line positions with one bit each, from 1 to 32, so all horizontal lines together are 1|2|4
 * = 7 and all vertical lines are 8|16|32 = 56.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92311A-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcGridLineType : int {
        zcInvalidGridLine = 0,
        zcHorzTop = 1,
        zcHorzInside = 2,
        zcHorzBottom = 4,
        zcVertLeft = 8,
        zcVertInside = 16,
        zcVertRight = 32,
    }
}
