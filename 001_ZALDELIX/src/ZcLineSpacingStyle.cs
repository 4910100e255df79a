/*
 * Line spacing styles: at least 1 and exactly 2. Value 0 has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FFD-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcLineSpacingStyle : int {
        zcLineSpacingStyleAtLeast = 1,
        zcLineSpacingStyleExactly = 2,
    }
}
