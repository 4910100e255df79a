/*
 * Text movement choices numbered 0 to 2, with the dimension line kept with the text as the
 * default.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923054-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDimTextMovement : int {
        zcDimLineWithText = 0,
        zcMoveTextAddLeader = 1,
        zcMoveTextNoLeader = 2,
    }
}
