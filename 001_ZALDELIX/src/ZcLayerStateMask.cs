/*
 * Layer state bits from 1 to 256, with None at 0. zcLsAll is 65535, the low 16 bits, which covers
 * every named bit and also bits that no member names.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230C7-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLayerStateMask : int {
        zcLsNone = 0,
        zcLsOn = 1,
        zcLsFrozen = 2,
        zcLsLocked = 4,
        zcLsPlot = 8,
        zcLsNewViewport = 16,
        zcLsColor = 32,
        zcLsLineType = 64,
        zcLsLineWeight = 128,
        zcLsPlotStyle = 256,
        zcLsAll = 65535,
    }
}
