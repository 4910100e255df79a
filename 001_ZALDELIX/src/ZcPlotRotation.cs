/*
 * Plot rotations counted in quarter turns, where the value times 90 gives the degrees, so 3 gives
 * 270.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923041-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPlotRotation : int {
        zc0degrees = 0,
        zc90degrees = 1,
        zc180degrees = 2,
        zc270degrees = 3,
    }
}
