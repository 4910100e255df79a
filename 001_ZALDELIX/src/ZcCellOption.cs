/*
 * Cell options where 0 means no option and 1 inherits the cell format.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231A0-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellOption : int {
        kCellOptionNone = 0,
        kInheritCellFormat = 1,
    }
}
