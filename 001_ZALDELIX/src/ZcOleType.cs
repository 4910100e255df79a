/*
 * OLE object kinds: link 1, embedded 2 and static 3. Value 0 has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92314A-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcOleType : int {
        zcOTLink = 1,
        zcOTEmbedded = 2,
        zcOTStatic = 3,
    }
}
