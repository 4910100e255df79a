/*
 * Hatch loop type bits 1, 2, 4 and 8 above a default of 0, so one loop can carry several types,
 * for example External | Polyline = 3.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923049-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLoopType : int {
        zcHatchLoopTypeDefault = 0,
        zcHatchLoopTypeExternal = 1,
        zcHatchLoopTypePolyline = 2,
        zcHatchLoopTypeDerived = 4,
        zcHatchLoopTypeTextbox = 8,
    }
}
