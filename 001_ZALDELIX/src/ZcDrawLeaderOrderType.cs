/*
 * Leader drawing order: head first 0 and tail first 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923062-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDrawLeaderOrderType : int {
        zcDrawLeaderHeadFirst = 0,
        zcDrawLeaderTailFirst = 1,
    }
}
