/*
 * OLE plot quality levels numbered 0 to 2, with monochrome as the default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923084-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcOlePlotQuality : int {
        zcOPQMonochrome = 0,
        zcOPQLowGraphics = 1,
        zcOPQHighGraphics = 2,
    }
}
