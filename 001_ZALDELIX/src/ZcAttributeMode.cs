/*
 * Attribute modes where every member after Normal is its own power of two, so modes combine with
 * |, for example Invisible | Constant gives 3, while Normal (0) means no mode bit is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92306F-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcAttributeMode : int {
        zcAttributeModeNormal = 0,
        zcAttributeModeInvisible = 1,
        zcAttributeModeConstant = 2,
        zcAttributeModeVerify = 4,
        zcAttributeModePreset = 8,
        zcAttributeModeLockPosition = 16,
        zcAttributeModeMultipleLine = 32,
    }
}
