/*
 * Keyboard priority choices numbered 0 to 2, with 0 as the default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230D9-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcKeyboardPriority : int {
        zcKeyboardRunningObjSnap = 0,
        zcKeyboardEntry = 1,
        zcKeyboardEntryExceptScripts = 2,
    }
}
