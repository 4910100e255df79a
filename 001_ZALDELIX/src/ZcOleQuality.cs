/*
 * OLE quality settings numbered 0 to 4, rising from line art to high photo.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231BA-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcOleQuality : int {
        zcOQLineArt = 0,
        zcOQText = 1,
        zcOQGraphics = 2,
        zcOQPhoto = 3,
        zcOQHighPhoto = 4,
    }
}
