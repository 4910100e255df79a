/*
 * Cell margin selectors with one bit each, from 1 up to 32, so a set of them combines with | and
 * all six together equal 63.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FE6-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellMargin : int {
        zcCellMarginTop = 1,
        zcCellMarginLeft = 2,
        zcCellMarginBottom = 4,
        zcCellMarginRight = 8,
        zcCellMarginHorzSpacing = 16,
        zcCellMarginVertSpacing = 32,
    }
}
