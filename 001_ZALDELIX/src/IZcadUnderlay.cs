/*
 * Gathers everything a DWF or PDF underlay exposes into one interface. It first re-declares the
 * object and entity members with new, then adds the entity's display properties and the underlay's
 * own file, placement, clipping and appearance settings. Because new makes each re-declared method
 * a separate member from its namesake in IZcadObject or IZcadEntity, a class that implements this
 * interface explicitly must implement both. Each such pair shares one DispId, so a call by id
 * reaches the same method either way. Strings marshal as BSTR, loose values as VARIANT, and object
 * results as interface or IDispatch pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{

    /// <summary>
    /// COM interface shared by the DWF and PDF underlays: the members that ZcadDwfUnderlayClass and
    /// ZcadPdfUnderlayClass implement explicitly. Declared from those implementations, so the
    /// property DispIds, which the type library carries, are not given here.
    /// </summary>
    [TypeLibType((short)4160)]
    public interface IZcadUnderlay : IZcadEntity
    {
        string Handle
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TypeLibFunc(1024) is FNonBrowsable: the property is kept out of object browsers but
        /// stays callable.
        /// </summary>
        string ObjectName
        {
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Re-declared with new and the base's DispId 1026. The host fills the two out VARIANTs for
        /// the AppName given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        new void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        new void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        new void Delete();

        /// <summary>
        /// ComAliasName only records the type library's LONG_PTR alias. The value is marshalled as
        /// a 64-bit long, so narrowing it to int can drop its high half.
        /// </summary>
        [ComAliasName("ZALDELIX.LONG_PTR")]
        long ObjectID
        {
            [TypeLibFunc(1024)]
            [return: ComAliasName("ZALDELIX.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Returned as IDispatch and typed object, so anything beyond late binding needs a cast by
        /// the caller.
        /// </summary>
        object Application
        {
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// TypeLibFunc(1088) combines FHidden (64) and FNonBrowsable (1024). The result is wrapped
        /// as ZcadDatabase, which declares no members, so it serves only as a handle.
        /// </summary>
        ZcadDatabase Database
        {
            [TypeLibFunc(1088)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Lets a caller check for a dictionary before calling GetExtensionDictionary.
        /// </summary>
        bool HasExtensionDictionary
        {
            [TypeLibFunc(1024)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ZcadDictionary GetExtensionDictionary();

        /// <summary>
        /// Same LONG_PTR alias and 64-bit width as ObjectID.
        /// </summary>
        [ComAliasName("ZALDELIX.LONG_PTR")]
        long OwnerID
        {
            [TypeLibFunc(1024)]
            [return: ComAliasName("ZALDELIX.LONG_PTR")]
            get;
        }

        object Document
        {
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(64)]
        new void Erase();

        /// <summary>
        /// Both accessors pass the colour as an interface pointer. ZcadZcCmColor declares no
        /// members, so a value read here can only be handed on, for instance back to this setter.
        /// </summary>
        ZcadZcCmColor TrueColor
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        string Layer
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Linetype
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ZCAD_NOUNITS alias marks a plain factor with no drawing unit; ScaleFactor below uses
        /// the same alias.
        /// </summary>
        [ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
        double LinetypeScale
        {
            [return: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Both accessors carry FNonBrowsable (1024). UnderlayVisibility further down is a separate
        /// property with its own getter and setter.
        /// </summary>
        bool Visible
        {
            [TypeLibFunc(1024)]
            get;
            [TypeLibFunc(1024)]
            [param: In]
            set;
        }

        /// <summary>
        /// From here to IntersectWith the entity methods repeat IZcadEntity's list in the same
        /// order and with the same DispIds, 1285 to 1298. Keep both sides' ids equal, since a call
        /// by DispId finds the method only by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        new void Highlight([In] bool HighlightFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        new void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        new void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        new void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        new void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        new void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        new void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        new void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] ZcExtendOption option);

        string PlotStyleName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ZcLineWeight travels as the enum's number under the ZCAD_LWEIGHT alias.
        /// </summary>
        [ComAliasName("ZALDELIX.ZCAD_LWEIGHT")]
        ZcLineWeight Lineweight
        {
            [return: ComAliasName("ZALDELIX.ZCAD_LWEIGHT")]
            get;
            [param: In]
            [param: ComAliasName("ZALDELIX.ZCAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Transparency is a string here, not a number, so callers pass and receive text in
        /// whatever form the host accepts.
        /// </summary>
        string EntityTransparency
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A read-only collection wrapped as ZcadHyperlinks, which declares no members.
        /// </summary>
        ZcadHyperlinks Hyperlinks
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        string Material
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Hidden and non-browsable (1088), like EntityType below.
        /// </summary>
        string EntityName
        {
            [TypeLibFunc(1088)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        int EntityType
        {
            [TypeLibFunc(1088)]
            get;
        }

        /// <summary>
        /// FHidden (64) on both accessors hides the property from browsers. The colour travels as
        /// ZcColor's number under the ZCAD_COLOR alias, apart from the object-valued TrueColor.
        /// </summary>
        [ComAliasName("ZALDELIX.ZCAD_COLOR")]
        ZcColor color
        {
            [TypeLibFunc(64)]
            [return: ComAliasName("ZALDELIX.ZCAD_COLOR")]
            get;
            [TypeLibFunc(64)]
            [param: In]
            [param: ComAliasName("ZALDELIX.ZCAD_COLOR")]
            set;
        }

        /// <summary>
        /// A plain int with no range set by this declaration; the host decides which values it
        /// accepts. Fade below is the same.
        /// </summary>
        int Contrast
        {
            get;
            [param: In]
            set;
        }

        int Fade
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Typed object and marshalled as a VARIANT, so the setter takes whatever point form the
        /// host accepts and the getter returns the host's own form.
        /// </summary>
        object Position
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The ZCAD_ANGLE alias only tags the double as an angle in the type library; nothing here
        /// converts it.
        /// </summary>
        [ComAliasName("ZALDELIX.ZCAD_ANGLE")]
        double Rotation
        {
            [return: ComAliasName("ZALDELIX.ZCAD_ANGLE")]
            get;
            [param: In]
            [param: ComAliasName("ZALDELIX.ZCAD_ANGLE")]
            set;
        }

        double Width
        {
            get;
            [param: In]
            set;
        }

        double Height
        {
            get;
            [param: In]
            set;
        }

        string UnderlayName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string ItemName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        bool Monochrome
        {
            get;
            [param: In]
            set;
        }

        bool AdjustForBackground
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// The only method this interface adds, with DispId 11, well apart from the 1000s range of
        /// the inherited members. The boundary goes over as one VARIANT, and ClippingEnabled is a
        /// separate property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);

        /// <summary>
        /// Unitless like LinetypeScale. It is distinct from ScaleEntity, which scales about a base
        /// point through the host.
        /// </summary>
        [ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
        double ScaleFactor
        {
            [return: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
            get;
            [param: In]
            [param: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// The underlay's source path as a BSTR. Setting it hands the new path to the host.
        /// </summary>
        string File
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        bool UnderlayVisibility
        {
            get;
            [param: In]
            set;
        }

        bool ClippingEnabled
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// The enum travels as its number, and this declaration sets no rule on which values apply.
        /// </summary>
        ZcUnderlayLayerOverrideType UnderlayLayerOverrideApplied
        {
            get;
            [param: In]
            set;
        }
    }
}
