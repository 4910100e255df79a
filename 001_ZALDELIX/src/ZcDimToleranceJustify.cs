/*
 * Tolerance justification: bottom 0, middle 1 and top 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923031-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimToleranceJustify : int {
        zcTolBottom = 0,
        zcTolMiddle = 1,
        zcTolTop = 2,
    }
}
