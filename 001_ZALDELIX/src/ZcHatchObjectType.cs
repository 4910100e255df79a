/*
 * Hatch object kinds: plain hatch 0 and gradient 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92309E-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcHatchObjectType : int {
        zcHatchObject = 0,
        zcGradientObject = 1,
    }
}
