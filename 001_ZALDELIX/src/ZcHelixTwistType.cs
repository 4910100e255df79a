/*
 * Helix twist direction: counterclockwise 0 and clockwise 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231A6-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcHelixTwistType : int {
        zcCCW = 0,
        zcCW = 1,
    }
}
