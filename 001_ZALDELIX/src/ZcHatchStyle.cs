/*
 * Hatch styles normal 0, outer 1 and ignore 2, with normal as the default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230AA-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcHatchStyle : int {
        zcHatchStyleNormal = 0,
        zcHatchStyleOuter = 1,
        zcHatchStyleIgnore = 2,
    }
}
