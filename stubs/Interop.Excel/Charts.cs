// Stand-in for the Excel automation library: charts and shapes. NPOI writes no charts into .xls
// files, so none can be added and a sheet holds no shapes; the chart types are declared for
// frmPathTwo_2.CreateChart, which nothing calls.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public class Charts
    {
        public object Add(object Before, object After, object Count, object Type) => throw new NotSupportedException("The Excel stand-in writes no charts.");
    }

    public class Shapes
    {
        /// <summary>A sheet here holds no shapes, so no name is found.</summary>
        public Shape Item(object Index) => throw new ArgumentException("No shape named " + Index + ".");
    }

    public interface Shape
    {
        float Top { get; set; }
        float Width { get; set; }
        float Height { get; set; }
    }

    public interface _Chart
    {
        void SetSourceData(object Source, object PlotBy);
        void Location(XlChartLocation Where, object Name);
        object Axes(object Type, XlAxisGroup AxisGroup);
        object SeriesCollection(object Index);
    }

    public interface Axis
    {
        dynamic MajorGridlines { get; }
        dynamic TickLabels { get; }
        bool HasTitle { get; set; }
        double MinimumScale { get; set; }
        double MaximumScale { get; set; }
        int TickLabelSpacing { get; set; }
    }

    public interface Series
    {
        dynamic Border { get; }
    }
}
