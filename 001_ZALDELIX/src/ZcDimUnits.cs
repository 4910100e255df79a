/*
 * Eight dimension unit formats numbered 1 to 8. The numbers differ from ZcDimLUnits, for example
 * Architectural is 6 here but 4 there, so values of one type do not cast into the other.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92300E-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimUnits : int {
        zcDimScientific = 1,
        zcDimDecimal = 2,
        zcDimEngineering = 3,
        zcDimArchitecturalStacked = 4,
        zcDimFractionalStacked = 5,
        zcDimArchitectural = 6,
        zcDimFractional = 7,
        zcDimWindowsDesktop = 8,
    }
}
