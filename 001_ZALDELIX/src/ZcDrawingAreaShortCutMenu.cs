/*
 * Shortcut menu switch, where 0 means no menu and 1 uses the default menu; default(T) is 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923076-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDrawingAreaShortCutMenu : int {
        zcNoDrawingAreaShortCutMenu = 0,
        zcUseDefaultDrawingAreaShortCutMenu = 1,
    }
}
