/*
 * Plot orientation: portrait 0 and landscape 1, with portrait as the default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923074-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPlotOrientation : int {
        zcPlotOrientationPortrait = 0,
        zcPlotOrientationLandscape = 1,
    }
}
