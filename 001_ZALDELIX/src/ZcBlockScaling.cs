/*
 * Block scaling choice, where 0 allows any scaling and 1 requires uniform scaling; 0 is the
 * default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FC4-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcBlockScaling : int {
        zcAny = 0,
        zcUniform = 1,
    }
}
