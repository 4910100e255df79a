/*
 * Int-backed off/on switch, with off at 0 and on at 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230BD-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcOnOff : int {
        zcOff = 0,
        zcOn = 1,
    }
}
