/*
 * Multileader content kinds: none 0, block 1 and mtext 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923143-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMLeaderContentType : int {
        zcNoneContent = 0,
        zcBlockContent = 1,
        zcMTextContent = 2,
    }
}
