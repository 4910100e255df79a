/*
 * Hatch pattern sources numbered 0 to 2, with user-defined as the default value 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92307F-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcPatternType : int {
        zcHatchPatternTypeUserDefined = 0,
        zcHatchPatternTypePreDefined = 1,
        zcHatchPatternTypeCustomDefined = 2,
    }
}
