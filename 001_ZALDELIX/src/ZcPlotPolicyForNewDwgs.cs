/*
 * Plot policy for new drawings: default 0 and legacy 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92314E-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPlotPolicyForNewDwgs : int {
        zcPolicyNewDefault = 0,
        zcPolicyNewLegacy = 1,
    }
}
