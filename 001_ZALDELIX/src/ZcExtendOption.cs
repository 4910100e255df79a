/*
 * Extend choices where zcExtendBoth 3 equals ThisEntity 1 | OtherEntity 2, and None is 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92311C-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcExtendOption : int {
        zcExtendNone = 0,
        zcExtendThisEntity = 1,
        zcExtendOtherEntity = 2,
        zcExtendBoth = 3,
    }
}
