/*
 * Leader kinds where bit 1 picks spline over line and bit 2 adds an arrow, so 3 is a spline with
 * an arrow.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230CE-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLeaderType : int {
        zcLineNoArrow = 0,
        zcSplineNoArrow = 1,
        zcLineWithArrow = 2,
        zcSplineWithArrow = 3,
    }
}
