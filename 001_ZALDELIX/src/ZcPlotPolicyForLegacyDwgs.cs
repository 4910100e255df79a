/*
 * Plot policy for legacy drawings: default 0, query 1 and legacy 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FE8-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPlotPolicyForLegacyDwgs : int {
        zcPolicyLegacyDefault = 0,
        zcPolicyLegacyQuery = 1,
        zcPolicyLegacyLegacy = 2,
    }
}
