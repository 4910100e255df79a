/*
 * Cell state flags, each a distinct bit from 1 to 64, with None at 0; a cell that is both
 * content-locked and linked reads 1 | 16 = 17.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923130-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellState : int {
        zcCellStateNone = 0,
        zcCellStateContentLocked = 1,
        zcCellStateContentReadOnly = 2,
        zcCellStateFormatLocked = 4,
        zcCellStateFormatReadOnly = 8,
        zcCellStateLinked = 16,
        zcCellStateContentModified = 32,
        zcCellStateFormatModified = 64,
    }
}
