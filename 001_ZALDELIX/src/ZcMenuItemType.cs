/*
 * Menu entry kinds: item 0, separator 1 and submenu 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230FF-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMenuItemType : int {
        zcMenuItem = 0,
        zcMenuSeparator = 1,
        zcMenuSubMenu = 2,
    }
}
