/*
 * Binds a COM class by its GUID so that managed code can create and drive an underlay object that
 * lives in an external COM server. Every member is an extern stub marked InternalCall with the
 * runtime code type, so the runtime supplies each body and forwards the call across COM. Strings
 * cross as BSTRs, points and results as VARIANTs, and returned objects as interface or IDispatch
 * pointers. Members appear twice: public virtual methods with DispIds serve callers holding the
 * class, and explicit IZcadUnderlay members serve callers holding that interface. No state is kept
 * on the managed side; each read and write goes to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Because of ComImport, creating this class makes the runtime activate the COM class with this
	/// GUID instead of running a managed constructor, and the CoClass attribute on ZcadDwfUnderlay
	/// sends new expressions on that interface here. The ComSourceInterfaces string names the event
	/// interface and ends in a double NUL, which is the list format that attribute expects.
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// see only the implemented interfaces.
	/// </summary>
	[ComImport]
	[Guid("EC92312A-5A17-11E7-B72E-BC5FF42AC839")]
	[ComSourceInterfaces("ZALDELIX.IZcadObjectEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ZcadDwfUnderlayClass : IZcadDwfUnderlay, ZcadDwfUnderlay, IZcadObjectEvents_Event, IZcadUnderlay
	{
		/// <summary>
		/// Both outputs come back as VARIANTs through out parameters, so the caller gets two plain
		/// objects and must cast them itself; their shape is decided by the COM server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Takes the type and value as two VARIANT arguments, the same pair of shapes that GetXData
		/// hands back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		/// <summary>
		/// Only the COM call is forwarded; the managed wrapper object stays reachable afterwards,
		/// so any later call on it goes to whatever the server does with a deleted object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1028)]
		public virtual extern void Delete();

		/// <summary>
		/// The dictionary returns as a COM interface pointer wrapped in the ZcadDictionary type,
		/// not as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZcadDictionary GetExtensionDictionary();

		/// <summary>
		/// TypeLibFunc(64) is the FHidden flag of TypeLibFuncFlags, so type-library browsers hide
		/// this method; it still dispatches normally through DispId 1141.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1141)]
		[TypeLibFunc(64)]
		public virtual extern void Erase();

		/// <summary>
		/// The result returns as one VARIANT, so callers must cast it to reach the created objects;
		/// the count and angle cross as plain int and double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		/// <summary>
		/// The three int counts and three double distances are positional, so swapping rows and
		/// columns compiles without error and only changes the layout the server builds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		/// <summary>
		/// With no MarshalAs on the bool, COM interop passes it as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// The copy comes back as an IDispatch pointer typed as object, so callers cast it or use
		/// late binding to reach its members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		/// <summary>
		/// Both points are passed as VARIANTs and are interpreted by the COM server; nothing on the
		/// managed side checks their content.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1289)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		/// <summary>
		/// RotationAngle is a raw double with no alias, unlike the Rotation property, which carries
		/// the ZCAD_ANGLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1290)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		/// <summary>
		/// Takes two VARIANT points and then a double angle, all passed in this positional order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1291)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		/// <summary>
		/// Like Copy, the result returns as an IDispatch pointer typed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		/// <summary>
		/// The third parameter is spelled point3 in lower case, which matters only to callers that
		/// use named arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1294)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The matrix crosses as a single VARIANT, so its layout is whatever the COM server
		/// expects; it is not validated here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1295)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1296)]
		public virtual extern void Update();

		/// <summary>
		/// Both corners come back through out VARIANT parameters, so the caller receives two
		/// objects and must cast each one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// The other object is marshaled as IDispatch, the ZcExtendOption value crosses as an enum,
		/// and every intersection point returns packed in one VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] ZcExtendOption option);

		/// <summary>
		/// Carries DispId 11, far below the 1026 to 1298 range of the members above; the parameter
		/// is spelled boundry, and callers using named arguments must use that spelling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		public virtual extern void ClipBoundary([In][MarshalAs(UnmanagedType.Struct)] object boundry);

		/// <summary>
		/// From here on the explicit IZcadUnderlay members are reached only through an
		/// IZcadUnderlay reference and carry no DispId in this class; this property has only a
		/// getter.
		/// </summary>
		extern string IZcadUnderlay.Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// TypeLibFunc(1024) is the FNonBrowsable flag, so property browsers do not list this
		/// member.
		/// </summary>
		extern string IZcadUnderlay.ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// A call through an IZcadUnderlay reference binds to this explicit member, not to the
		/// public GetXData above, even though the signatures match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.Delete();

		/// <summary>
		/// The LONG_PTR alias is mapped to a 64-bit long on the property and on its getter, so the
		/// identifier is always read as a long.
		/// </summary>
		[ComAliasName("ZALDELIX.LONG_PTR")]
		extern long IZcadUnderlay.ObjectID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: ComAliasName("ZALDELIX.LONG_PTR")]
			get;
		}

		/// <summary>
		/// The application comes back as an IDispatch pointer typed as object and needs a cast or
		/// late binding.
		/// </summary>
		extern object IZcadUnderlay.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// TypeLibFunc(1088) is FHidden plus FNonBrowsable, that is 64 plus 1024, so the member is
		/// both hidden and not browsable.
		/// </summary>
		extern ZcadDatabase IZcadUnderlay.Database
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IZcadUnderlay.HasExtensionDictionary
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ZcadDictionary IZcadUnderlay.GetExtensionDictionary();

		/// <summary>
		/// Uses the same LONG_PTR to long mapping as ObjectID.
		/// </summary>
		[ComAliasName("ZALDELIX.LONG_PTR")]
		extern long IZcadUnderlay.OwnerID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: ComAliasName("ZALDELIX.LONG_PTR")]
			get;
		}

		extern object IZcadUnderlay.Document
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Hidden with the FHidden flag, like the public Erase, but reached only through
		/// IZcadUnderlay.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(64)]
		extern void IZcadUnderlay.Erase();

		/// <summary>
		/// The getter and the setter both marshal the color as an interface pointer, so assigning
		/// it passes a ZcadZcCmColor object; the color property further down uses the ZcColor enum
		/// instead.
		/// </summary>
		extern ZcadZcCmColor IZcadUnderlay.TrueColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern string IZcadUnderlay.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IZcadUnderlay.Linetype
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The ZCAD_NOUNITS alias marks a unitless double, the same alias ScaleFactor uses.
		/// </summary>
		[ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
		extern double IZcadUnderlay.LinetypeScale
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
			set;
		}

		/// <summary>
		/// Both accessors carry the FNonBrowsable flag, so the member is usable but not listed by
		/// browsers.
		/// </summary>
		extern bool IZcadUnderlay.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1024)]
			[param: In]
			set;
		}

		/// <summary>
		/// The explicit members from here through IntersectWith repeat the public methods'
		/// signatures for IZcadUnderlay callers; a signature change in one set is not carried over
		/// to the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IZcadUnderlay.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IZcadUnderlay.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.Highlight([In] bool HighlightFlag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IZcadUnderlay.Copy();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IZcadUnderlay.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IZcadUnderlay.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.Update();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IZcadUnderlay.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] ZcExtendOption option);

		/// <summary>
		/// The plot style name is read and written as a BSTR.
		/// </summary>
		extern string IZcadUnderlay.PlotStyleName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The ZCAD_LWEIGHT alias sits on the property and on both accessors, and the value crosses
		/// as the ZcLineWeight enum.
		/// </summary>
		[ComAliasName("ZALDELIX.ZCAD_LWEIGHT")]
		extern ZcLineWeight IZcadUnderlay.Lineweight
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("ZALDELIX.ZCAD_LWEIGHT")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("ZALDELIX.ZCAD_LWEIGHT")]
			set;
		}

		/// <summary>
		/// Transparency is read and written as a string, not as a number.
		/// </summary>
		extern string IZcadUnderlay.EntityTransparency
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Read-only; the collection returns as an interface pointer wrapped in ZcadHyperlinks.
		/// </summary>
		extern ZcadHyperlinks IZcadUnderlay.Hyperlinks
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IZcadUnderlay.Material
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Hidden and non-browsable through the combined 1088 flags, like Database.
		/// </summary>
		extern string IZcadUnderlay.EntityName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1088)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IZcadUnderlay.EntityType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(1088)]
			get;
		}

		/// <summary>
		/// The name is lower case, the FHidden flag sits on both accessors, and the value is the
		/// ZcColor enum with the ZCAD_COLOR alias, unlike the TrueColor object.
		/// </summary>
		[ComAliasName("ZALDELIX.ZCAD_COLOR")]
		extern ZcColor IZcadUnderlay.color
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[return: ComAliasName("ZALDELIX.ZCAD_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[param: In]
			[param: ComAliasName("ZALDELIX.ZCAD_COLOR")]
			set;
		}

		/// <summary>
		/// Any int is passed through unchanged; there is no range check here, so an out-of-range
		/// value is handled by the COM server.
		/// </summary>
		extern int IZcadUnderlay.Contrast
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Like Contrast, any int goes to the server as is, with no managed range check.
		/// </summary>
		extern int IZcadUnderlay.Fade
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The position is read and written as a VARIANT, so the getter returns an object that must
		/// be cast.
		/// </summary>
		extern object IZcadUnderlay.Position
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The ZCAD_ANGLE alias is on the property and on both accessors, and the value is a plain
		/// double.
		/// </summary>
		[ComAliasName("ZALDELIX.ZCAD_ANGLE")]
		extern double IZcadUnderlay.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("ZALDELIX.ZCAD_ANGLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("ZALDELIX.ZCAD_ANGLE")]
			set;
		}

		/// <summary>
		/// A plain double with no alias, unlike ScaleFactor.
		/// </summary>
		extern double IZcadUnderlay.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern double IZcadUnderlay.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// A BSTR with a getter and a setter, kept separate from ItemName and File.
		/// </summary>
		extern string IZcadUnderlay.UnderlayName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IZcadUnderlay.ItemName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// With no MarshalAs on the bool, COM interop sends it as a VARIANT_BOOL.
		/// </summary>
		extern bool IZcadUnderlay.Monochrome
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern bool IZcadUnderlay.AdjustForBackground
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Keeps the boundry spelling of the public ClipBoundary; calls made through IZcadUnderlay
		/// land here instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IZcadUnderlay.ClipBoundary([In][MarshalAs(UnmanagedType.Struct)] object boundry);

		/// <summary>
		/// Unitless like LinetypeScale, through the same ZCAD_NOUNITS alias.
		/// </summary>
		[ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
		extern double IZcadUnderlay.ScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("ZALDELIX.ZCAD_NOUNITS")]
			set;
		}

		/// <summary>
		/// Read and written as a BSTR with no managed check of its content.
		/// </summary>
		extern string IZcadUnderlay.File
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A bool separate from Visible above, with no browsing flags on its accessors.
		/// </summary>
		extern bool IZcadUnderlay.UnderlayVisibility
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern bool IZcadUnderlay.ClippingEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The value crosses as the ZcUnderlayLayerOverrideType enum with no alias or extra
		/// marshaling.
		/// </summary>
		extern ZcUnderlayLayerOverrideType IZcadUnderlay.UnderlayLayerOverrideApplied
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
