/*
 * Dimension arrowhead types numbered 0 through 20 without gaps, where 0 is the default arrow, 19
 * is none and 20 is user-defined. Because the values are consecutive, a value can be range-checked
 * as 0 <= v <= 20.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923080-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimArrowheadType : int {
        zcArrowDefault = 0,
        zcArrowClosedBlank = 1,
        zcArrowClosed = 2,
        zcArrowDot = 3,
        zcArrowArchTick = 4,
        zcArrowOblique = 5,
        zcArrowOpen = 6,
        zcArrowOrigin = 7,
        zcArrowOrigin2 = 8,
        zcArrowOpen90 = 9,
        zcArrowOpen30 = 10,
        zcArrowDotSmall = 11,
        zcArrowDotBlank = 12,
        zcArrowSmall = 13,
        zcArrowBoxBlank = 14,
        zcArrowBoxFilled = 15,
        zcArrowDatumBlank = 16,
        zcArrowDatumFilled = 17,
        zcArrowIntegral = 18,
        zcArrowNone = 19,
        zcArrowUserDefined = 20,
    }
}
