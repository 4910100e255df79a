/*
 * Six horizontal text alignments numbered 0 to 5. Left is the default 0, and Middle 4 comes after
 * Aligned 3 rather than next to Center 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923025-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcHorizontalAlignment : int {
        zcHorizontalAlignmentLeft = 0,
        zcHorizontalAlignmentCenter = 1,
        zcHorizontalAlignmentRight = 2,
        zcHorizontalAlignmentAligned = 3,
        zcHorizontalAlignmentMiddle = 4,
        zcHorizontalAlignmentFit = 5,
    }
}
