/*
 * Which helix quantity is constrained: turn height 0, turns 1 or height 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231C8-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcHelixConstrainType : int {
        zcTurnHeight = 0,
        zcTurns = 1,
        zcHeight = 2,
    }
}
