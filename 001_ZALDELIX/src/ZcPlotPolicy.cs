/*
 * Plot policy: named 0 and legacy 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923132-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPlotPolicy : int {
        zcPolicyNamed = 0,
        zcPolicyLegacy = 1,
    }
}
