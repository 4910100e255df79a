/*
 * Nine cell alignments numbered 1 to 9 row by row from top-left, the same numbering as
 * ZcAttachmentPoint. No member is 0, so default(ZcCellAlignment) has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230ED-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellAlignment : int {
        zcTopLeft = 1,
        zcTopCenter = 2,
        zcTopRight = 3,
        zcMiddleLeft = 4,
        zcMiddleCenter = 5,
        zcMiddleRight = 6,
        zcBottomLeft = 7,
        zcBottomCenter = 8,
        zcBottomRight = 9,
    }
}
