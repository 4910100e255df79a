/*
 * Six linear unit formats numbered 1 to 6. No member is 0, so default(ZcDimLUnits) names no
 * format.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FE7-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimLUnits : int {
        zcDimLScientific = 1,
        zcDimLDecimal = 2,
        zcDimLEngineering = 3,
        zcDimLArchitectural = 4,
        zcDimLFractional = 5,
        zcDimLWindowsDesktop = 6,
    }
}
