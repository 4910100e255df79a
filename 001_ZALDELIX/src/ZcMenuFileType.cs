/*
 * Menu file forms: compiled 0 and source 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923183-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMenuFileType : int {
        zcMenuFileCompiled = 0,
        zcMenuFileSource = 1,
    }
}
