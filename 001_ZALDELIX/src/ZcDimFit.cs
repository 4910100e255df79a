/*
 * Dimension fit choices numbered 0 to 3, with text and arrows together as the default 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923057-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimFit : int {
        zcTextAndArrows = 0,
        zcArrowsOnly = 1,
        zcTextOnly = 2,
        zcBestFit = 3,
    }
}
