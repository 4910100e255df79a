/*
 * Five coordinate system choices numbered 0 to 4, with world at 0 as the default value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FC8-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCoordinateSystem : int {
        zcWorld = 0,
        zcUCS = 1,
        zcDisplayDCS = 2,
        zcPaperSpaceDCS = 3,
        zcOCS = 4,
    }
}
