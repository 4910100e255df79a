/*
 * Data link update directions: 1 updates data from the source and 2 goes the other way. Value 0
 * has no name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9231F5-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDataLinkUpdateDirection : int {
        zcUpdateDataFromSource = 1,
        zcUpdateSourceFromData = 2,
    }
}
