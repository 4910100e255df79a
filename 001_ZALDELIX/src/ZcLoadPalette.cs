/*
 * Palette loading scope: by drawing 0 and by session 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923169-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLoadPalette : int {
        zcPaletteByDrawing = 0,
        zcPaletteBySession = 1,
    }
}
