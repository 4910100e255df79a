/*
 * Cell content kinds, with Unknown at 0 and the others as powers of two, so a combined value such
 * as Value | Block is 5.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923026-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellContentType : int {
        zcCellContentTypeUnknown = 0,
        zcCellContentTypeValue = 1,
        zcCellContentTypeField = 2,
        zcCellContentTypeBlock = 4,
    }
}
