/*
 * Tolerance methods numbered 0 to 4, where 0 means no tolerance and is the default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230B6-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimToleranceMethod : int {
        zcTolNone = 0,
        zcTolSymmetrical = 1,
        zcTolDeviation = 2,
        zcTolLimits = 3,
        zcTolBasic = 4,
    }
}
