/*
 * Cell kinds: unknown 0, text 1 and block 2, so default(ZcCellType) is zcUnknownCell.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231C2-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellType : int {
        zcUnknownCell = 0,
        zcTextCell = 1,
        zcBlockCell = 2,
    }
}
