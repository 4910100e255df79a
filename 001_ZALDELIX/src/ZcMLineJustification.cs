/*
 * Multiline justification: top 0, zero 1 and bottom 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92302C-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMLineJustification : int {
        zcTop = 0,
        zcZero = 1,
        zcBottom = 2,
    }
}
