/*
 * Format options as the bits 1, 2, 4 and 8 above a none value of 0, so several options can be
 * combined.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92313E-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcFormatOption : int {
        kFormatOptionNone = 0,
        zcForEditing = 1,
        zcForExpression = 2,
        zcUseMaximumPrecision = 4,
        zcIgnoreMtextFormat = 8,
    }
}
