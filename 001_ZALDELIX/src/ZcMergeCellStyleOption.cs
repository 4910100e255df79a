/*
 * Merge options for cell styles as the bits 1, 2, 4 and 8 above None 0, so they combine with |,
 * for example CopyDuplicates | IgnoreNewStyles = 9.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC9230EE-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMergeCellStyleOption : int {
        zcMergeCellStyleNone = 0,
        zcMergeCellStyleCopyDuplicates = 1,
        zcMergeCellStyleOverwriteDuplicates = 2,
        zcMergeCellStyleConvertDuplicatesToOverrides = 4,
        zcMergeCellStyleIgnoreNewStyles = 8,
    }
}
