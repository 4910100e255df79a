/*
 * Entity kinds numbered 1 to 51, with no member at 0, 11 or 20. Casting those ints gives unnamed
 * values, and Enum.IsDefined returns false for them. A member added after zcNurbSurface with no
 * initializer would take 52.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ZALDELIX
{
    [Guid("EC923190-5A17-11E7-B72E-BC5FF42AC839")]
    public enum ZcEntityName : int {
        zc3dFace = 1,
        zc3dPolyline = 2,
        zc3dSolid = 3,
        zcArc = 4,
        zcAttribute = 5,
        zcAttributeReference = 6,
        zcBlockReference = 7,
        zcCircle = 8,
        zcDimAligned = 9,
        zcDimAngular = 10,
        /// <summary>
        /// Value 11 is skipped, so zcDimDiametric is 12 rather than following zcDimAngular
        /// directly.
        /// </summary>
        zcDimDiametric = 12,
        zcDimOrdinate = 13,
        zcDimRadial = 14,
        zcDimRotated = 15,
        zcEllipse = 16,
        zcHatch = 17,
        zcLeader = 18,
        zcLine = 19,
        /// <summary>
        /// Value 20 is skipped, so zcMtext is 21.
        /// </summary>
        zcMtext = 21,
        zcPoint = 22,
        zcPolyline = 23,
        zcPolylineLight = 24,
        zcPolymesh = 25,
        zcRaster = 26,
        zcRay = 27,
        zcRegion = 28,
        zcShape = 29,
        zcSolid = 30,
        zcSpline = 31,
        zcText = 32,
        zcTolerance = 33,
        zcTrace = 34,
        zcPViewport = 35,
        zcXline = 36,
        zcGroup = 37,
        zcMInsertBlock = 38,
        zcPolyfaceMesh = 39,
        zcMLine = 40,
        zcDim3PointAngular = 41,
        zcExternalReference = 42,
        zcTable = 43,
        zcDimArcLength = 44,
        zcDimRadialLarge = 45,
        zcDwfUnderlay = 46,
        zcDgnUnderlay = 47,
        zcMLeader = 48,
        zcSubDMesh = 49,
        zcPdfUnderlay = 50,
        zcNurbSurface = 51,
    }
}
