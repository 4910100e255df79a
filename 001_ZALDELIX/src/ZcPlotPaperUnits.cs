/*
 * Paper units: inches 0, millimeters 1 and pixels 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923141-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPlotPaperUnits : int {
        zcInches = 0,
        zcMillimeters = 1,
        zcPixels = 2,
    }
}
