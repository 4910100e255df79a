using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    /// <summary>
    /// The integer codes 0 to 2 are fixed by the interop contract.
    /// </summary>
    [Guid("EC923001-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimCenterType : int {
        zcCenterMark = 0,
        zcCenterLine = 1,
        zcCenterNone = 2,
    }
}
