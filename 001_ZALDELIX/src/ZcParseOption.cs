/*
 * Parse options: none 0 plus the bits 1 and 2, which combine to 3.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923070-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcParseOption : int {
        zcParseOptionNone = 0,
        zcSetDefaultFormat = 1,
        zcPreserveMtextFormat = 2,
    }
}
