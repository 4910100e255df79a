/*
 * Int-backed true/false pair where false is 0 and true is 1, so default(ZcBoolean) is zcFalse.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231C7-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcBoolean : int {
        zcFalse = 0,
        zcTrue = 1,
    }
}
