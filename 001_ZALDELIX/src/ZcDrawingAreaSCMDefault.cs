/*
 * Two default-action choices: repeat last command 0 and zcSCM 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923161-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDrawingAreaSCMDefault : int {
        zcRepeatLastCommand = 0,
        zcSCM = 1,
    }
}
