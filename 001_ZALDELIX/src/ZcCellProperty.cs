/*
 * Cell property flags, one bit per property from 1 up to 262144, followed by four masks built by
 * adding those bits, for example zcDataTypeAndFormat 6 = DataType 2 | DataFormat 4.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923071-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcCellProperty : int {
        zcInvalidCellProperty = 0,
        zcLock = 1,
        zcDataType = 2,
        zcDataFormat = 4,
        zcRotation = 8,
        zcScale = 16,
        zcAlignmentProperty = 32,
        zcContentColor = 64,
        zcBackgroundColor = 128,
        zcTextStyle = 256,
        zcTextHeight = 512,
        zcMarginLeft = 1024,
        zcMarginTop = 2048,
        zcMarginRight = 4096,
        zcMarginBottom = 8192,
        zcEnableBackgroundColor = 16384,
        zcAutoScale = 32768,
        zcMergeAll = 65536,
        zcFlowDirBtoT = 131072,
        zcContentLayout = 262144,
        zcDataTypeAndFormat = 6,
        /// <summary>
        /// 33662 is 2+4+8+16+32+64+256+512+32768: the DataType, DataFormat, Rotation, Scale,
        /// Alignment, ContentColor, TextStyle, TextHeight and AutoScale bits.
        /// </summary>
        zcContentProperties = 33662,
        /// <summary>
        /// 245760 = 16384+32768+65536+131072, which are the EnableBackgroundColor, AutoScale,
        /// MergeAll and FlowDirBtoT bits.
        /// </summary>
        zcBitProperties = 245760,
        /// <summary>
        /// 524287 is 2^19 − 1, so every single-bit member from 1 to 262144 is set.
        /// </summary>
        zcAllCellProperties = 524287,
    }
}
