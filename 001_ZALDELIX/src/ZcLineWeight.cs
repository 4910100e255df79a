/*
 * Line weights whose non-negative values match the digits in their names, from 0 to 211, plus
 * three negative codes: by layer -1, by block -2 and default -3. A signed test such as v < 0
 * separates those three from numeric weights, and default(ZcLineWeight) is zcLnWt000.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92305F-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLineWeight : int {
        zcLnWt000 = 0,
        zcLnWt005 = 5,
        zcLnWt009 = 9,
        zcLnWt013 = 13,
        zcLnWt015 = 15,
        zcLnWt018 = 18,
        zcLnWt020 = 20,
        zcLnWt025 = 25,
        zcLnWt030 = 30,
        zcLnWt035 = 35,
        zcLnWt040 = 40,
        zcLnWt050 = 50,
        zcLnWt053 = 53,
        zcLnWt060 = 60,
        zcLnWt070 = 70,
        zcLnWt080 = 80,
        zcLnWt090 = 90,
        zcLnWt100 = 100,
        zcLnWt106 = 106,
        zcLnWt120 = 120,
        zcLnWt140 = 140,
        zcLnWt158 = 158,
        zcLnWt200 = 200,
        zcLnWt211 = 211,
        zcLnWtByLayer = -1,
        zcLnWtByBlock = -2,
        zcLnWtByLwDefault = -3,
    }
}
