/*
 * Declares the editing and geometry methods the host runs on a drawing entity, on top of the
 * object members of IZcadObject. None of them has a body here. The attributes only fix each
 * member's DispId and how its arguments marshal. TypeLibType 4160 combines FDual (64) and
 * FDispatchable (4096). IZcadUnderlay re-declares every method with the same DispId, 1285 to 1298,
 * so the ids in the two files must stay equal. Points, matrices and most results travel as
 * VARIANTs (object marshalled as Struct), and new entities come back as IDispatch.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{

    /// <summary>
    /// COM interface of a drawing entity, on top of IZcadObject: the members that IZcadText,
    /// IZcadTolerance and IZcadUnderlay re-declare.
    /// </summary>
    [TypeLibType((short)4160)]
    public interface IZcadEntity : IZcadObject
    {
        /// <summary>
        /// Comes back as a VARIANT, not as an IDispatch like Copy or Mirror, so the caller must
        /// unpack whatever the host places in it. CenterPoint also goes over as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The copy is returned as a late-bound IDispatch object typed object, so any further
        /// typing is left to the caller.
        /// </summary>
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Copy();

        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// The method returns nothing itself; the host fills the two out VARIANTs with the corners.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other entity goes over as IDispatch, so any host object can be passed.
        /// ZcExtendOption travels as the enum's number.
        /// </summary>
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] ZcExtendOption option);
    }
}
