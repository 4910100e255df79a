/*
 * Three Boolean operation kinds, union 0, intersection 1 and subtraction 2, with zcUnion as the
 * default value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923011-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcBooleanType : int {
        zcUnion = 0,
        zcIntersection = 1,
        zcSubtraction = 2,
    }
}
