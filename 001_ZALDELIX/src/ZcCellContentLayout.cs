/*
 * Three content layouts with power-of-two values 1, 2 and 4; no member is 0, so the default value
 * has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923033-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellContentLayout : int {
        zcCellContentLayoutFlow = 1,
        zcCellContentLayoutStackedHorizontal = 2,
        zcCellContentLayoutStackedVertical = 4,
    }
}
