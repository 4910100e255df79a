/*
 * Update options as single bits that start at 131072 (2^17) and double up to 1048576, so they
 * combine with |; None is 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC922FEB-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcDataLinkUpdateOption : int {
        zcUpdateOptionNone = 0,
        zcUpdateOptionOverwriteContentModifiedAfterUpdate = 131072,
        zcUpdateOptionOverwriteFormatModifiedAfterUpdate = 262144,
        zcUpdateOptionUpdateFullSourceRange = 524288,
        zcUpdateOptionIncludeXrefs = 1048576,
    }
}
