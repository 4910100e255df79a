/*
 * ISO pen widths whose values match the digits in their names, from 13 to 200, plus -1 for
 * unknown. No member is 0, so default(ZcISOPenWidth) has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923022-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcISOPenWidth : int {
        zcPenWidth013 = 13,
        zcPenWidth018 = 18,
        zcPenWidth025 = 25,
        zcPenWidth035 = 35,
        zcPenWidth050 = 50,
        zcPenWidth070 = 70,
        zcPenWidth100 = 100,
        zcPenWidth140 = 140,
        zcPenWidth200 = 200,
        zcPenWidthUnk = -1,
    }
}
