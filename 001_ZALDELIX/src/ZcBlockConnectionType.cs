/*
 * Two int-backed block connection types, extents at 0 (the default) and base at 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92312E-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcBlockConnectionType : int {
        zcConnectExtents = 0,
        zcConnectBase = 1,
    }
}
