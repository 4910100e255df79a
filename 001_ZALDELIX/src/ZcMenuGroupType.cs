/*
 * Menu group kinds: base 0 and partial 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923059-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMenuGroupType : int {
        zcBaseMenuGroup = 0,
        zcPartialMenuGroup = 1,
    }
}
