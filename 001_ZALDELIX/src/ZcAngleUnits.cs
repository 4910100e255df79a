/*
 * Four angle units as int-backed values 0 to 3, with a fixed GUID that identifies the enum type to
 * COM interop.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231C1-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcAngleUnits : int {
        zcDegrees = 0,
        zcDegreeMinuteSeconds = 1,
        zcGrads = 2,
        zcRadians = 3,
    }
}
