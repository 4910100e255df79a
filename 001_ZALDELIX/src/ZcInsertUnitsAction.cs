/*
 * Insert units action: prompt 0 and auto-assign 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230EA-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcInsertUnitsAction : int {
        zcInsertUnitsPrompt = 0,
        zcInsertUnitsAutoAssign = 1,
    }
}
