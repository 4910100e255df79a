/*
 * Unit kinds for a property value: none 0, angular 1, distance 2 and area 3.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92316F-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDynamicBlockReferencePropertyUnitsType : int {
        zcNoUnits = 0,
        zcAngular = 1,
        zcDistance = 2,
        zcArea = 3,
    }
}
