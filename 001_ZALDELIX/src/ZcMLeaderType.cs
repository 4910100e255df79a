/*
 * Leader types where zcInVisibleLeader, although listed last, is 0 and so is
 * default(ZcMLeaderType).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230BB-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMLeaderType : int {
        zcStraightLeader = 1,
        zcSplineLeader = 2,
        zcInVisibleLeader = 0,
    }
}
