/*
 * Drag display modes: never 0, on request 1 and automatically 2.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92305D-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDragDisplayMode : int {
        zcDragDoNotDisplay = 0,
        zcDragDisplayOnRequest = 1,
        zcDragDisplayAutomatically = 2,
    }
}
