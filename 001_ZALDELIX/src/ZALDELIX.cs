/*
 * Declares public enumerations that give fixed integer codes to settings for plotting, polylines
 * and meshes, sections, selection, tables, text, toolbars, viewports, units, save formats and
 * demand loading. Each enum carries a Guid attribute, which COM interop uses as the type's
 * identity when a type library is exported. Every member's value is written out, in hex apart from
 * the -1 members, so the numbers, not the declaration order, are what callers pass and store, and
 * renumbering a member changes what existing values mean. No enum has members beyond its
 * constants. Some enums give one number several names, and some use single bits that are meant to
 * be combined, as noted where they occur.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ZALDELIX
{
  //===========================================================================
  // Enums
  //===========================================================================

  [Guid("EC923010-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPlotScale
  {
    /// <summary>
    /// zcScaleToFit is 0 and the fixed scales run 1 to 0x20 with no gaps, imperial ratios first and
    /// then unitless ones. ZcViewportScale uses other numbers for scales of the same name, for
    /// example zc1_1 is 0x10 here and zcVp1_1 is 2 there, so converting between the two must go by
    /// name, not by casting the integer.
    /// </summary>
    zcScaleToFit = 0x00000000,
    zc1_128in_1ft = 0x00000001,
    zc1_64in_1ft = 0x00000002,
    zc1_32in_1ft = 0x00000003,
    zc1_16in_1ft = 0x00000004,
    zc3_32in_1ft = 0x00000005,
    zc1_8in_1ft = 0x00000006,
    zc3_16in_1ft = 0x00000007,
    zc1_4in_1ft = 0x00000008,
    zc3_8in_1ft = 0x00000009,
    zc1_2in_1ft = 0x0000000A,
    zc3_4in_1ft = 0x0000000B,
    zc1in_1ft = 0x0000000C,
    zc3in_1ft = 0x0000000D,
    zc6in_1ft = 0x0000000E,
    zc1ft_1ft = 0x0000000F,
    zc1_1 = 0x00000010,
    zc1_2 = 0x00000011,
    zc1_4 = 0x00000012,
    zc1_5 = 0x00000013,
    zc1_8 = 0x00000014,
    zc1_10 = 0x00000015,
    zc1_16 = 0x00000016,
    zc1_20 = 0x00000017,
    zc1_30 = 0x00000018,
    zc1_40 = 0x00000019,
    zc1_50 = 0x0000001A,
    zc1_100 = 0x0000001B,
    zc2_1 = 0x0000001C,
    zc4_1 = 0x0000001D,
    zc8_1 = 0x0000001E,
    zc10_1 = 0x0000001F,
    zc100_1 = 0x00000020,
  }

  [Guid("EC92302E-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPlotType
  {
    /// <summary>
    /// Values run 0 to 5 with no gaps, so default(ZcPlotType) is zcDisplay.
    /// </summary>
    zcDisplay = 0x00000000,
    zcExtents = 0x00000001,
    zcLimits = 0x00000002,
    zcView = 0x00000003,
    zcWindow = 0x00000004,
    zcLayout = 0x00000005,
  }

  [Guid("EC9230C8-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPolylineType
  {
    zcSimplePoly = 0x00000000,
    zcFitCurvePoly = 0x00000001,
    zcQuadSplinePoly = 0x00000002,
    zcCubicSplinePoly = 0x00000003,
  }

  [Guid("EC9230D3-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPolymeshType
  {
    /// <summary>
    /// The values are 0, 5, 6 and 8, not a run, so an integer such as 1 to 4 or 7 cast to this type
    /// matches no member, and the value cannot serve as an array index.
    /// </summary>
    zcSimpleMesh = 0x00000000,
    zcQuadSurfaceMesh = 0x00000005,
    zcCubicSurfaceMesh = 0x00000006,
    zcBezierSurfaceMesh = 0x00000008,
  }

  [Guid("EC923018-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPredefBlockType
  {
    zcBlockImperial = 0x00000000,
    zcBlockSlot = 0x00000001,
    zcBlockCircle = 0x00000002,
    zcBlockBox = 0x00000003,
    zcBlockHexagon = 0x00000004,
    zcBlockTriangle = 0x00000005,
    zcBlockUserDefined = 0x00000006,
  }

  [Guid("EC922FCF-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPreviewMode
  {
    zcPartialPreview = 0x00000000,
    zcFullPreview = 0x00000001,
  }

  [Guid("EC92314C-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcPrinterSpoolAlert
  {
    zcPrinterAlwaysAlert = 0x00000000,
    zcPrinterAlertOnce = 0x00000001,
    zcPrinterNeverAlertLogOnce = 0x00000002,
    zcPrinterNeverAlert = 0x00000003,
  }

  [Guid("EC9230F9-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcProxyImage
  {
    zcProxyNotShow = 0x00000000,
    zcProxyShow = 0x00000001,
    zcProxyBoundingBox = 0x00000002,
  }

  [Guid("EC9231E2-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcRegenType
  {
    zcActiveViewport = 0x00000000,
    zcAllViewports = 0x00000001,
  }

  [Guid("EC922FF5-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcRotationAngle
  {
    /// <summary>
    /// zcDegreesUnknown sits outside the 0 to 3 range of the other members. In each of those, the
    /// value times 90 matches the angle in its name, for example zcDegrees270 is 3.
    /// </summary>
    zcDegreesUnknown = -1,
    zcDegrees000 = 0x00000000,
    zcDegrees090 = 0x00000001,
    zcDegrees180 = 0x00000002,
    zcDegrees270 = 0x00000003,
  }

  [Guid("EC9230F4-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcRowType
  {
    /// <summary>
    /// The three row kinds are distinct bits 1, 2 and 4, so they can be ORed into a mask, for
    /// example zcTitleRow | zcHeaderRow is 6. zcUnknownRow is 0 and carries no bit. With no Flags
    /// attribute on the enum, such a combined value formats as the bare number 6.
    /// </summary>
    zcUnknownRow = 0x00000000,
    zcDataRow = 0x00000001,
    zcTitleRow = 0x00000002,
    zcHeaderRow = 0x00000004,
  }

  [Guid("EC92301E-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSaveAsType
  {
    /// <summary>
    /// No member is 0, so default(ZcSaveAsType) names no format. Code that switches on this type
    /// needs to handle that value as well as zcUnknown.
    /// </summary>
    zcUnknown = -1,
    zcR12_dxf = 0x00000001,
    zcR13_dwg = 0x00000004,
    zcR13_dxf = 0x00000005,
    zcR14_dwg = 0x00000008,
    zcR14_dxf = 0x00000009,
    /// <summary>
    /// For each release that has all three members, dxf is dwg + 1 and Template is dwg + 2, for
    /// example 0x30, 0x31 and 0x32 for the 2010 members. zcR12_dxf has no dwg or Template partner.
    /// </summary>
    zc2000_dwg = 0x0000000C,
    zc2000_dxf = 0x0000000D,
    zc2000_Template = 0x0000000E,
    zc2004_dwg = 0x00000018,
    zc2004_dxf = 0x00000019,
    zc2004_Template = 0x0000001A,
    zc2007_dwg = 0x00000024,
    zc2007_dxf = 0x00000025,
    zc2007_Template = 0x00000026,
    zc2010_dwg = 0x00000030,
    zc2010_dxf = 0x00000031,
    zc2010_Template = 0x00000032,
    zc2013_dwg = 0x0000003C,
    zc2013_dxf = 0x0000003D,
    zc2013_Template = 0x0000003E,
    zc2018_dwg = 0x00000040,
    zc2018_dxf = 0x00000041,
    zc2018_Template = 0x00000042,
    /// <summary>
    /// These names reuse numbers already taken. zcNative equals zc2018_dwg (0x40), the zcR15
    /// members equal the zc2000 members (0x0C to 0x0E), and the zcR18 members equal the zc2004
    /// members (0x18 to 0x1A). Enum.GetName or ToString on a shared value may return any of its
    /// names, so compare values rather than name strings.
    /// </summary>
    zcNative = 0x00000040,
    zcR15_dwg = 0x0000000C,
    zcR15_dxf = 0x0000000D,
    zcR15_Template = 0x0000000E,
    zcR18_dwg = 0x00000018,
    zcR18_dxf = 0x00000019,
    zcR18_Template = 0x0000001A,
  }

  [Guid("EC9230DB-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSectionGeneration
  {
    /// <summary>
    /// The source options use bits 0x01 and 0x02 and the destination options use 0x10 to 0x40, so
    /// one of each can be ORed into a single value. For example, SelectedObjects | NewBlock gives
    /// 0x12. No member is 0.
    /// </summary>
    zcSectionGenerationSourceAllObjects = 0x00000001,
    zcSectionGenerationSourceSelectedObjects = 0x00000002,
    zcSectionGenerationDestinationNewBlock = 0x00000010,
    zcSectionGenerationDestinationReplaceBlock = 0x00000020,
    zcSectionGenerationDestinationFile = 0x00000040,
  }

  [Guid("EC92301F-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSectionState
  {
    /// <summary>
    /// The three states are separate bits 1, 2 and 4, and no member is 0.
    /// </summary>
    zcSectionStatePlane = 0x00000001,
    zcSectionStateBoundary = 0x00000002,
    zcSectionStateVolume = 0x00000004,
  }

  [Guid("EC9231D8-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSectionSubItem
  {
    /// <summary>
    /// zcSectionSubItemkNone is 0 and the other eight members are single bits 0x01 through 0x80, so
    /// any mix of them fits in one byte. Test a member with &amp;, since == fails once two bits are
    /// set.
    /// </summary>
    zcSectionSubItemkNone = 0x00000000,
    zcSectionSubItemSectionLine = 0x00000001,
    zcSectionSubItemSectionLineTop = 0x00000002,
    zcSectionSubItemSectionLineBottom = 0x00000004,
    zcSectionSubItemBackLine = 0x00000008,
    zcSectionSubItemBackLineTop = 0x00000010,
    zcSectionSubItemBackLineBottom = 0x00000020,
    zcSectionSubItemVerticalLineTop = 0x00000040,
    zcSectionSubItemVerticalLineBottom = 0x00000080,
  }

  [Guid("EC92305C-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSectionType
  {
    /// <summary>
    /// The section types are separate bits 1, 2 and 4, and no member is 0.
    /// </summary>
    zcSectionTypeLiveSection = 0x00000001,
    zcSectionType2dSection = 0x00000002,
    zcSectionType3dSection = 0x00000004,
  }

  [Guid("EC92303C-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSegmentAngleType
  {
    /// <summary>
    /// The values are 0 to 4, then 6 and 12. Integers 5 and 7 to 11 name no member, so the value is
    /// not a position in a list.
    /// </summary>
    zcDegreesAny = 0x00000000,
    zcDegrees15 = 0x00000001,
    zcDegrees30 = 0x00000002,
    zcDegrees45 = 0x00000003,
    zcDegrees60 = 0x00000004,
    zcDegrees90 = 0x00000006,
    zcDegreesHorz = 0x0000000C,
  }

  [Guid("EC9231E1-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSelect
  {
    /// <summary>
    /// The eight selection modes run 0 to 7 with no gaps.
    /// </summary>
    zcSelectionSetWindow = 0x00000000,
    zcSelectionSetCrossing = 0x00000001,
    zcSelectionSetFence = 0x00000002,
    zcSelectionSetPrevious = 0x00000003,
    zcSelectionSetLast = 0x00000004,
    zcSelectionSetAll = 0x00000005,
    zcSelectionSetWindowPolygon = 0x00000006,
    zcSelectionSetCrossingPolygon = 0x00000007,
  }

  [Guid("EC92318E-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSelectType
  {
    /// <summary>
    /// Only 1 and 2 are defined, so default(ZcSelectType), which is 0, names neither.
    /// </summary>
    zcTableSelectWindow = 0x00000001,
    zcTableSelectCrossing = 0x00000002,
  }

  [Guid("EC92317B-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcShadePlot
  {
    zcShadePlotAsDisplayed = 0x00000000,
    zcShadePlotWireframe = 0x00000001,
    zcShadePlotHidden = 0x00000002,
    zcShadePlotRendered = 0x00000003,
  }

  [Guid("EC923154-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcShadowDisplayType
  {
    zcCastsAndReceivesShadows = 0x00000000,
    zcCastsShadows = 0x00000001,
    zcReceivesShadows = 0x00000002,
    zcIgnoreShadows = 0x00000003,
  }

  [Guid("EC9231CB-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSplineFrameType
  {
    zcShow = 0x00000000,
    zcHide = 0x00000001,
  }

  [Guid("EC922FC5-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSplineKnotParameterizationType
  {
    /// <summary>
    /// The first three methods run 0 to 2, while zcCustomParameterization sits apart at 0x0F.
    /// </summary>
    zcChord = 0x00000000,
    zcSqrtChord = 0x00000001,
    zcUniformParam = 0x00000002,
    zcCustomParameterization = 0x0000000F,
  }

  [Guid("EC9230BA-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcSplineMethodType
  {
    zcFit = 0x00000000,
    zcControlVertices = 0x00000001,
  }

  [Guid("EC9231C9-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTableDirection
  {
    zcTableTopToBottom = 0x00000000,
    zcTableBottomToTop = 0x00000001,
  }

  [Guid("EC9230CC-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTableFlowDirection
  {
    /// <summary>
    /// The directions are bits 1, 2 and 4, and no member is 0.
    /// </summary>
    zcTableFlowRight = 0x00000001,
    zcTableFlowDownOrUp = 0x00000002,
    zcTableFlowLeft = 0x00000004,
  }

  [Guid("EC9230D8-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTableStyleOverrides
  {
    /// <summary>
    /// The values come in blocks. Row-level settings take 1 to 0x1A, grid colors start at 0x28,
    /// grid line weights at 0x46, grid visibility at 0x64 and cell-level settings at 0x82. From
    /// zcTitleRowColor (6) on, each row setting comes as a Title, Header, Data triple, so Data =
    /// Title + 2, for example zcTitleRowTextStyle 0x12 and zcDataRowTextStyle 0x14.
    /// </summary>
    zcTitleSuppressed = 0x00000001,
    zcHeaderSuppressed = 0x00000002,
    zcFlowDirection = 0x00000003,
    zcHorzCellMargin = 0x00000004,
    zcVertCellMargin = 0x00000005,
    zcTitleRowColor = 0x00000006,
    zcHeaderRowColor = 0x00000007,
    zcDataRowColor = 0x00000008,
    zcTitleRowFillNone = 0x00000009,
    zcHeaderRowFillNone = 0x0000000A,
    zcDataRowFillNone = 0x0000000B,
    zcTitleRowFillColor = 0x0000000C,
    zcHeaderRowFillColor = 0x0000000D,
    zcDataRowFillColor = 0x0000000E,
    zcTitleRowAlignment = 0x0000000F,
    zcHeaderRowAlignment = 0x00000010,
    zcDataRowAlignment = 0x00000011,
    zcTitleRowTextStyle = 0x00000012,
    zcHeaderRowTextStyle = 0x00000013,
    zcDataRowTextStyle = 0x00000014,
    zcTitleRowTextHeight = 0x00000015,
    zcHeaderRowTextHeight = 0x00000016,
    zcDataRowTextHeight = 0x00000017,
    zcTitleRowDataType = 0x00000018,
    zcHeaderRowDataType = 0x00000019,
    zcDataRowDataType = 0x0000001A,
    /// <summary>
    /// Each grid block holds 18 members: Title, Header, Data, each with HorzTop, HorzInside,
    /// HorzBottom, VertLeft, VertInside, VertRight in that order. A member is block start + 6 × row
    /// index + edge index. For example, zcHeaderVertLeftColor is 0x28 + 6 + 3 = 0x31.
    /// </summary>
    zcTitleHorzTopColor = 0x00000028,
    zcTitleHorzInsideColor = 0x00000029,
    zcTitleHorzBottomColor = 0x0000002A,
    zcTitleVertLeftColor = 0x0000002B,
    zcTitleVertInsideColor = 0x0000002C,
    zcTitleVertRightColor = 0x0000002D,
    zcHeaderHorzTopColor = 0x0000002E,
    zcHeaderHorzInsideColor = 0x0000002F,
    zcHeaderHorzBottomColor = 0x00000030,
    zcHeaderVertLeftColor = 0x00000031,
    zcHeaderVertInsideColor = 0x00000032,
    zcHeaderVertRightColor = 0x00000033,
    zcDataHorzTopColor = 0x00000034,
    zcDataHorzInsideColor = 0x00000035,
    zcDataHorzBottomColor = 0x00000036,
    zcDataVertLeftColor = 0x00000037,
    zcDataVertInsideColor = 0x00000038,
    zcDataVertRightColor = 0x00000039,
    /// <summary>
    /// Each line weight member is its color member + 0x1E. For example, zcHeaderVertLeftLineWeight
    /// is 0x31 + 0x1E = 0x4F.
    /// </summary>
    zcTitleHorzTopLineWeight = 0x00000046,
    zcTitleHorzInsideLineWeight = 0x00000047,
    zcTitleHorzBottomLineWeight = 0x00000048,
    zcTitleVertLeftLineWeight = 0x00000049,
    zcTitleVertInsideLineWeight = 0x0000004A,
    zcTitleVertRightLineWeight = 0x0000004B,
    zcHeaderHorzTopLineWeight = 0x0000004C,
    zcHeaderHorzInsideLineWeight = 0x0000004D,
    zcHeaderHorzBottomLineWeight = 0x0000004E,
    zcHeaderVertLeftLineWeight = 0x0000004F,
    zcHeaderVertInsideLineWeight = 0x00000050,
    zcHeaderVertRightLineWeight = 0x00000051,
    zcDataHorzTopLineWeight = 0x00000052,
    zcDataHorzInsideLineWeight = 0x00000053,
    zcDataHorzBottomLineWeight = 0x00000054,
    zcDataVertLeftLineWeight = 0x00000055,
    zcDataVertInsideLineWeight = 0x00000056,
    zcDataVertRightLineWeight = 0x00000057,
    /// <summary>
    /// Each visibility member is its color member + 0x3C. For example, zcHeaderVertLeftVisibility
    /// is 0x31 + 0x3C = 0x6D.
    /// </summary>
    zcTitleHorzTopVisibility = 0x00000064,
    zcTitleHorzInsideVisibility = 0x00000065,
    zcTitleHorzBottomVisibility = 0x00000066,
    zcTitleVertLeftVisibility = 0x00000067,
    zcTitleVertInsideVisibility = 0x00000068,
    zcTitleVertRightVisibility = 0x00000069,
    zcHeaderHorzTopVisibility = 0x0000006A,
    zcHeaderHorzInsideVisibility = 0x0000006B,
    zcHeaderHorzBottomVisibility = 0x0000006C,
    zcHeaderVertLeftVisibility = 0x0000006D,
    zcHeaderVertInsideVisibility = 0x0000006E,
    zcHeaderVertRightVisibility = 0x0000006F,
    zcDataHorzTopVisibility = 0x00000070,
    zcDataHorzInsideVisibility = 0x00000071,
    zcDataHorzBottomVisibility = 0x00000072,
    zcDataVertLeftVisibility = 0x00000073,
    zcDataVertInsideVisibility = 0x00000074,
    zcDataVertRightVisibility = 0x00000075,
    /// <summary>
    /// The cell-level settings run 0x82 to 0x94 with no gaps, 19 members. Their grid members go
    /// Top, Right, Bottom, Left, unlike the row-level blocks above.
    /// </summary>
    zcCellAlign = 0x00000082,
    zcCellBackgroundFillNone = 0x00000083,
    zcCellBackgroundColor = 0x00000084,
    zcCellContentColor = 0x00000085,
    zcCellTextStyle = 0x00000086,
    zcCellTextHeight = 0x00000087,
    zcCellTopGridColor = 0x00000088,
    zcCellRightGridColor = 0x00000089,
    zcCellBottomGridColor = 0x0000008A,
    zcCellLeftGridColor = 0x0000008B,
    zcCellTopGridLineWeight = 0x0000008C,
    zcCellRightGridLineWeight = 0x0000008D,
    zcCellBottomGridLineWeight = 0x0000008E,
    zcCellLeftGridLineWeight = 0x0000008F,
    zcCellTopVisibility = 0x00000090,
    zcCellRightVisibility = 0x00000091,
    zcCellBottomVisibility = 0x00000092,
    zcCellLeftVisibility = 0x00000093,
    zcCellDataType = 0x00000094,
  }

  [Guid("EC922FD1-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTextAlignmentType
  {
    zcLeftAlignment = 0x00000000,
    zcCenterAlignment = 0x00000001,
    zcRightAlignment = 0x00000002,
  }

  [Guid("EC923082-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTextAngleType
  {
    zcInsertAngle = 0x00000000,
    zcHorizontalAngle = 0x00000001,
    zcAlwaysRightReadingAngle = 0x00000002,
  }

  [Guid("EC92310D-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTextAttachmentDirection
  {
    zcAttachmentHorizontal = 0x00000000,
    zcAttachmentVertical = 0x00000001,
  }

  [Guid("EC9230DC-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTextAttachmentType
  {
    zcAttachmentTopOfTop = 0x00000000,
    zcAttachmentMiddleOfTop = 0x00000001,
    zcAttachmentBottomOfTop = 0x00000002,
    zcAttachmentBottomOfTopLine = 0x00000003,
    zcAttachmentMiddle = 0x00000004,
    zcAttachmentMiddleOfBottom = 0x00000005,
    zcAttachmentBottomOfBottom = 0x00000006,
    zcAttachmentBottomLine = 0x00000007,
    zcAttachmentAllLine = 0x00000008,
  }

  [Guid("EC9231BC-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTextFontStyle
  {
    /// <summary>
    /// zcFontBoldItalic equals zcFontItalic | zcFontBold (1 | 2 = 3), so bit tests on this value
    /// work as well as equality.
    /// </summary>
    zcFontRegular = 0x00000000,
    zcFontItalic = 0x00000001,
    zcFontBold = 0x00000002,
    zcFontBoldItalic = 0x00000003,
  }

  [Guid("EC923134-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcTextGenerationFlag
  {
    /// <summary>
    /// Only bits 2 and 4 are defined, and no member is 0 or 1. A backward, upside-down setting is
    /// 6, which has no member name of its own.
    /// </summary>
    zcTextFlagBackward = 0x00000002,
    zcTextFlagUpsideDown = 0x00000004,
  }

  [Guid("EC9230CB-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcToolbarDockStatus
  {
    zcToolbarDockTop = 0x00000000,
    zcToolbarDockBottom = 0x00000001,
    zcToolbarDockLeft = 0x00000002,
    zcToolbarDockRight = 0x00000003,
    zcToolbarFloating = 0x00000004,
  }

  [Guid("EC923184-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcToolbarItemType
  {
    zcToolbarButton = 0x00000000,
    zcToolbarSeparator = 0x00000001,
    zcToolbarControl = 0x00000002,
    zcToolbarFlyout = 0x00000003,
  }

  [Guid("EC92303B-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcUnderlayLayerOverrideType
  {
    zcNoOverrides = 0x00000000,
    zcApplied = 0x00000001,
  }

  [Guid("EC923178-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcUnits
  {
    /// <summary>
    /// zcDefaultUnits is -1 and the formats run 1 to 5. 0 is not a member, so default(ZcUnits)
    /// names nothing.
    /// </summary>
    zcDefaultUnits = -1,
    zcScientific = 0x00000001,
    zcDecimal = 0x00000002,
    zcEngineering = 0x00000003,
    zcArchitectural = 0x00000004,
    zcFractional = 0x00000005,
  }

  [Guid("EC9231A4-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcValueDataType
  {
    /// <summary>
    /// zcUnknownDataType is 0, and each other type is its own bit from 0x001 to 0x200, so a set of
    /// accepted types can be held as one ORed mask.
    /// </summary>
    zcUnknownDataType = 0x00000000,
    zcLong = 0x00000001,
    zcDouble = 0x00000002,
    zcString = 0x00000004,
    zcDate = 0x00000008,
    zcPoint2d = 0x00000010,
    zcPoint3d = 0x00000020,
    zcObjectId = 0x00000040,
    zcBuffer = 0x00000080,
    zcResbuf = 0x00000100,
    zcGeneral = 0x00000200,
  }

  [Guid("EC922FF2-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcValueUnitType
  {
    /// <summary>
    /// zcUnitless is 0 and the four unit kinds are separate bits 1, 2, 4 and 8.
    /// </summary>
    zcUnitless = 0x00000000,
    zcUnitDistance = 0x00000001,
    zcUnitAngle = 0x00000002,
    zcUnitArea = 0x00000004,
    zcUnitVolume = 0x00000008,
  }

  [Guid("EC9230AE-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcVerticalAlignment
  {
    /// <summary>
    /// The four alignments run 0 to 3 with no gaps.
    /// </summary>
    zcVerticalAlignmentBaseline = 0x00000000,
    zcVerticalAlignmentBottom = 0x00000001,
    zcVerticalAlignmentMiddle = 0x00000002,
    zcVerticalAlignmentTop = 0x00000003,
  }

  [Guid("EC923198-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcVerticalTextAttachmentType
  {
    zcAttachmentCenter = 0x00000000,
    zcAttachmentLinedCenter = 0x00000001,
  }

  [Guid("EC922FD8-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcViewportScale
  {
    /// <summary>
    /// Member zcVpN has the value N + 1 for N from 1 to 100, so zcVp1 is 2 and zcVp100 is 0x65.
    /// </summary>
    zcVpScaleToFit = 0x00000000,
    zcVpCustomScale = 0x00000001,
    zcVp1 = 0x00000002,
    zcVp2 = 0x00000003,
    zcVp3 = 0x00000004,
    zcVp4 = 0x00000005,
    zcVp5 = 0x00000006,
    zcVp6 = 0x00000007,
    zcVp7 = 0x00000008,
    zcVp8 = 0x00000009,
    zcVp9 = 0x0000000A,
    zcVp10 = 0x0000000B,
    zcVp11 = 0x0000000C,
    zcVp12 = 0x0000000D,
    zcVp13 = 0x0000000E,
    zcVp14 = 0x0000000F,
    zcVp15 = 0x00000010,
    zcVp16 = 0x00000011,
    zcVp17 = 0x00000012,
    zcVp18 = 0x00000013,
    zcVp19 = 0x00000014,
    zcVp20 = 0x00000015,
    zcVp21 = 0x00000016,
    zcVp22 = 0x00000017,
    zcVp23 = 0x00000018,
    zcVp24 = 0x00000019,
    zcVp25 = 0x0000001A,
    zcVp26 = 0x0000001B,
    zcVp27 = 0x0000001C,
    zcVp28 = 0x0000001D,
    zcVp29 = 0x0000001E,
    zcVp30 = 0x0000001F,
    zcVp31 = 0x00000020,
    zcVp32 = 0x00000021,
    zcVp33 = 0x00000022,
    zcVp34 = 0x00000023,
    zcVp35 = 0x00000024,
    zcVp36 = 0x00000025,
    zcVp37 = 0x00000026,
    zcVp38 = 0x00000027,
    zcVp39 = 0x00000028,
    zcVp40 = 0x00000029,
    zcVp41 = 0x0000002A,
    zcVp42 = 0x0000002B,
    zcVp43 = 0x0000002C,
    zcVp44 = 0x0000002D,
    zcVp45 = 0x0000002E,
    zcVp46 = 0x0000002F,
    zcVp47 = 0x00000030,
    zcVp48 = 0x00000031,
    zcVp49 = 0x00000032,
    zcVp50 = 0x00000033,
    zcVp51 = 0x00000034,
    zcVp52 = 0x00000035,
    zcVp53 = 0x00000036,
    zcVp54 = 0x00000037,
    zcVp55 = 0x00000038,
    zcVp56 = 0x00000039,
    zcVp57 = 0x0000003A,
    zcVp58 = 0x0000003B,
    zcVp59 = 0x0000003C,
    zcVp60 = 0x0000003D,
    zcVp61 = 0x0000003E,
    zcVp62 = 0x0000003F,
    zcVp63 = 0x00000040,
    zcVp64 = 0x00000041,
    zcVp65 = 0x00000042,
    zcVp66 = 0x00000043,
    zcVp67 = 0x00000044,
    zcVp68 = 0x00000045,
    zcVp69 = 0x00000046,
    zcVp70 = 0x00000047,
    zcVp71 = 0x00000048,
    zcVp72 = 0x00000049,
    zcVp73 = 0x0000004A,
    zcVp74 = 0x0000004B,
    zcVp75 = 0x0000004C,
    zcVp76 = 0x0000004D,
    zcVp77 = 0x0000004E,
    zcVp78 = 0x0000004F,
    zcVp79 = 0x00000050,
    zcVp80 = 0x00000051,
    zcVp81 = 0x00000052,
    zcVp82 = 0x00000053,
    zcVp83 = 0x00000054,
    zcVp84 = 0x00000055,
    zcVp85 = 0x00000056,
    zcVp86 = 0x00000057,
    zcVp87 = 0x00000058,
    zcVp88 = 0x00000059,
    zcVp89 = 0x0000005A,
    zcVp90 = 0x0000005B,
    zcVp91 = 0x0000005C,
    zcVp92 = 0x0000005D,
    zcVp93 = 0x0000005E,
    zcVp94 = 0x0000005F,
    zcVp95 = 0x00000060,
    zcVp96 = 0x00000061,
    zcVp97 = 0x00000062,
    zcVp98 = 0x00000063,
    zcVp99 = 0x00000064,
    zcVp100 = 0x00000065,
    /// <summary>
    /// The named scales reuse values already held by the numbered members. Unitless ratios take 2
    /// to 0x12 and imperial ones 0x13 to 0x22. For example, zcVp1_1 is 2, the same as zcVp1, and
    /// zcVp1_100 is 0x0D, the same as zcVp12. GetName on such a value may return either name.
    /// </summary>
    zcVp1_1 = 0x00000002,
    zcVp1_2 = 0x00000003,
    zcVp1_4 = 0x00000004,
    zcVp1_5 = 0x00000005,
    zcVp1_8 = 0x00000006,
    zcVp1_10 = 0x00000007,
    zcVp1_16 = 0x00000008,
    zcVp1_20 = 0x00000009,
    zcVp1_30 = 0x0000000A,
    zcVp1_40 = 0x0000000B,
    zcVp1_50 = 0x0000000C,
    zcVp1_100 = 0x0000000D,
    zcVp2_1 = 0x0000000E,
    zcVp4_1 = 0x0000000F,
    zcVp8_1 = 0x00000010,
    zcVp10_1 = 0x00000011,
    zcVp100_1 = 0x00000012,
    zcVp1_128in_1ft = 0x00000013,
    zcVp1_64in_1ft = 0x00000014,
    zcVp1_32in_1ft = 0x00000015,
    zcVp1_16in_1ft = 0x00000016,
    zcVp3_32in_1ft = 0x00000017,
    zcVp1_8in_1ft = 0x00000018,
    zcVp3_16in_1ft = 0x00000019,
    zcVp1_4in_1ft = 0x0000001A,
    zcVp3_8in_1ft = 0x0000001B,
    zcVp1_2in_1ft = 0x0000001C,
    zcVp3_4in_1ft = 0x0000001D,
    zcVp1in_1ft = 0x0000001E,
    /// <summary>
    /// zcVp1and1_2in_1ft has no counterpart in ZcPlotScale, so it is a case that a name-based
    /// mapping to that enum has to handle.
    /// </summary>
    zcVp1and1_2in_1ft = 0x0000001F,
    zcVp3in_1ft = 0x00000020,
    zcVp6in_1ft = 0x00000021,
    zcVp1ft_1ft = 0x00000022,
  }

  [Guid("EC92301A-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcViewportSplitType
  {
    /// <summary>
    /// The nine split layouts run 0 to 8 with no gaps.
    /// </summary>
    zcViewport2Horizontal = 0x00000000,
    zcViewport2Vertical = 0x00000001,
    zcViewport3Left = 0x00000002,
    zcViewport3Right = 0x00000003,
    zcViewport3Horizontal = 0x00000004,
    zcViewport3Vertical = 0x00000005,
    zcViewport3Above = 0x00000006,
    zcViewport3Below = 0x00000007,
    zcViewport4 = 0x00000008,
  }

  [Guid("EC9231EF-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcWindowState
  {
    /// <summary>
    /// The states run 1 to 3, so default(ZcWindowState), which is 0, names none of them.
    /// </summary>
    zcNorm = 0x00000001,
    zcMin = 0x00000002,
    zcMax = 0x00000003,
  }

  [Guid("EC923105-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcWireframeType
  {
    zcIsolines = 0x00000000,
    zcIsoparms = 0x00000001,
  }

  [Guid("EC923170-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcXRefDemandLoad
  {
    /// <summary>
    /// The three loading options run 0 to 2 with no gaps.
    /// </summary>
    zcDemandLoadDisabled = 0x00000000,
    zcDemandLoadEnabled = 0x00000001,
    zcDemandLoadEnabledWithCopy = 0x00000002,
  }

  [Guid("EC923163-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcZRXDemandLoad
  {
    /// <summary>
    /// The three options run 0 to 2, with zcDemanLoadDisable as 0, which is also
    /// default(ZcZRXDemandLoad).
    /// </summary>
    zcDemanLoadDisable = 0x00000000,
    zcDemandLoadOnObjectDetect = 0x00000001,
    zcDemandLoadCmdInvoke = 0x00000002,
  }

  [Guid("EC9231A9-5A17-11E7-B72E-BC5FF42AC839")]
  public enum ZcZoomScaleType
  {
    /// <summary>
    /// The three zoom scale modes run 0 to 2, so default(ZcZoomScaleType) is zcZoomScaledAbsolute.
    /// </summary>
    zcZoomScaledAbsolute = 0x00000000,
    zcZoomScaledRelative = 0x00000001,
    zcZoomScaledRelativePSpace = 0x00000002,
  }
}
