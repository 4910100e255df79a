/*
 * Gradient pattern source: predefined 0 and user-defined 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92318A-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcGradientPatternType : int {
        zcPreDefinedGradient = 0,
        zcUserDefinedGradient = 1,
    }
}
