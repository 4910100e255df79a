/*
 * Nine attachment points numbered 1 to 9, top row first and left to right within each row, so
 * MiddleCenter is 5. No member is 0, so default(ZcAttachmentPoint) has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230A2-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcAttachmentPoint : int {
        zcAttachmentPointTopLeft = 1,
        zcAttachmentPointTopCenter = 2,
        zcAttachmentPointTopRight = 3,
        zcAttachmentPointMiddleLeft = 4,
        zcAttachmentPointMiddleCenter = 5,
        zcAttachmentPointMiddleRight = 6,
        zcAttachmentPointBottomLeft = 7,
        zcAttachmentPointBottomCenter = 8,
        zcAttachmentPointBottomRight = 9,
    }
}
