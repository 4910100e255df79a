/*
 * Keyboard accelerator preference: classic 0 and custom 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923122-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcKeyboardAccelerator : int {
        zcPreferenceClassic = 0,
        zcPreferenceCustom = 1,
    }
}
