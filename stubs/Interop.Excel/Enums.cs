// Stand-in for the Excel automation library: the constants the program uses, with Excel's values.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Each enum holds only a few of Excel's members, with Excel's numbers.
    /// </summary>
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlLineStyle { xlContinuous = 1, xlDot = -4118, xlLineStyleNone = -4142 }
    public enum XlColorIndex { xlColorIndexNone = -4142 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlBorderWeight { xlThick = 4 }
    public enum XlChartType { xlLine = 4 }
    public enum XlRowCol { xlColumns = 2 }
    public enum XlChartLocation { xlLocationAsObject = 2 }
    public enum XlAxisType { xlCategory = 1, xlValue = 2 }
    public enum XlAxisGroup { xlPrimary = 1 }
    public enum XlTickLabelOrientation { xlTickLabelOrientationHorizontal = -4128 }
}
