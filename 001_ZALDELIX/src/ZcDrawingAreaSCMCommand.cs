/*
 * Three commands numbered 0 to 2, with zcEnter as the default value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230E0-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDrawingAreaSCMCommand : int {
        zcEnter = 0,
        zcEnableSCMOptions = 1,
        zcEnableSCM = 2,
    }
}
