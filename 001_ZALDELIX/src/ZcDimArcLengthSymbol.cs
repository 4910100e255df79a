/*
 * Where the arc length symbol goes: in front 0, above 1, or none 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923135-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimArcLengthSymbol : int {
        zcSymInFront = 0,
        zcSymAbove = 1,
        zcSymNone = 2,
    }
}
