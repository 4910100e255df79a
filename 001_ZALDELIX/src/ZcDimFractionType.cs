/*
 * Fraction stacking styles: horizontal 0, diagonal 1 and not stacked 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231EA-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimFractionType : int {
        zcHorizontal = 0,
        zcDiagonal = 1,
        zcNotStacked = 2,
    }
}
