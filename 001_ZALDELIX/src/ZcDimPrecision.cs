/*
 * Precision levels whose value equals the count in the member name, from zcDimPrecisionZero 0 to
 * zcDimPrecisionEight 8, so any int from 0 to 8 casts directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230FA-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimPrecision : int {
        zcDimPrecisionZero = 0,
        zcDimPrecisionOne = 1,
        zcDimPrecisionTwo = 2,
        zcDimPrecisionThree = 3,
        zcDimPrecisionFour = 4,
        zcDimPrecisionFive = 5,
        zcDimPrecisionSix = 6,
        zcDimPrecisionSeven = 7,
        zcDimPrecisionEight = 8,
    }
}
