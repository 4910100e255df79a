/*
 * Measurement systems: English 0 and metric 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC92317C-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcMeasurementUnits : int {
        zcEnglish = 0,
        zcMetric = 1,
    }
}
