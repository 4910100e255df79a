/*
 * Seven lofted surface normal options numbered 0 to 6, with ruled as the default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230E2-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLoftedSurfaceNormalType : int {
        zcRuled = 0,
        zcSmooth = 1,
        zcFirstNormal = 2,
        zcLastNormal = 3,
        zcEndsNormal = 4,
        zcAllNormal = 5,
        zcUseDraftAngles = 6,
    }
}
