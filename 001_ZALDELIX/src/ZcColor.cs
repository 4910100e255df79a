/*
 * Named color indices 1 to 7, plus two special values outside that run: 0 for by-block and 256 for
 * by-layer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923109-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcColor : int {
        zcByBlock = 0,
        zcRed = 1,
        zcYellow = 2,
        zcGreen = 3,
        zcCyan = 4,
        zcBlue = 5,
        zcMagenta = 6,
        zcWhite = 7,
        zcByLayer = 256,
    }
}
