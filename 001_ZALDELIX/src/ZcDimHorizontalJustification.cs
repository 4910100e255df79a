/*
 * Horizontal placements for dimension text, numbered 0 (centered) through 4 (over the second
 * extension line) with no gaps.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92315C-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimHorizontalJustification : int {
        zcHorzCentered = 0,
        zcFirstExtensionLine = 1,
        zcSecondExtensionLine = 2,
        zcOverFirstExtension = 3,
        zcOverSecondExtension = 4,
    }
}
