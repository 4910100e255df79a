/*
 * Grid line styles single 1 and double 2; 0 has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231EE-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcGridLineStyle : int {
        zcGridLineStyleSingle = 1,
        zcGridLineStyleDouble = 2,
    }
}
