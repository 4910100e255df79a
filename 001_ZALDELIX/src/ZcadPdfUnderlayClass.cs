/*
 * Binds a managed class to the COM class whose CLSID is the GUID below. Creating or receiving an
 * instance gives a runtime callable wrapper, and the runtime's COM interop hands every member call
 * to the native object. No member has a managed body: each one is extern with InternalCall, and
 * its attributes only describe how arguments and results cross the boundary. Strings travel as
 * BSTRs, object parameters as VARIANTs, and object results as interface or IDispatch pointers. The
 * class declares no fields, so all state lives in the COM object, and a failed call comes back as
 * an exception translated from the returned HRESULT.
 */
namespace ZALDELIX {
    /// <summary>
    /// ComImport makes the runtime create or wrap the COM object instead of running managed code.
    /// ClassInterfaceType.None exposes no class interface of its own. ComSourceInterfaces names, in
    /// a double-null-terminated list, the one source interface the COM object raises events through
    /// to managed subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("EC92327C-5A17-11E7-B72E-BC5FF42AC839")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ZALDELIX.IZcadObjectEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ZcadPdfUnderlayClass : ZALDELIX.IZcadPdfUnderlay, ZALDELIX.ZcadPdfUnderlay, ZALDELIX.IZcadObjectEvents_Event, ZALDELIX.IZcadUnderlay {

        /// <summary>
        /// AppName is copied into a BSTR for the length of the call. XDataType and XDataValue are
        /// out VARIANTs: the caller passes nothing in and gets boxed values back, and a SAFEARRAY
        /// arrives as a System.Array whose element type must be checked before casting. Dispatch ID
        /// 1026 is what late-bound callers resolve this name to, so it must keep matching the COM
        /// type information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        public virtual extern void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue)
;

        /// <summary>
        /// Both arguments go in as VARIANTs, so any managed value compiles. A shape the COM side
        /// rejects only shows up at run time, as an exception built from its HRESULT. The parameter
        /// names match the two out values that GetXData fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        public virtual extern void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue)
;

        /// <summary>
        /// Takes nothing and returns nothing, so the only feedback is an exception if the COM call
        /// fails. The managed wrapper itself still exists after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        public virtual extern void Delete()
;

        /// <summary>
        /// The interface pointer that comes back is wrapped in a runtime callable wrapper typed as
        /// ZcadDictionary. That wrapper holds a COM reference until it is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZALDELIX.ZcadDictionary GetExtensionDictionary()
;

        /// <summary>
        /// TypeLibFunc value 64 is the FHidden flag, which hides the member in the COM type
        /// information for browsing tools. It does not stop managed or late-bound code from calling
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void Erase()
;

        /// <summary>
        /// NumberOfObjects passes by value as a 32-bit int and AngleToFill as a double, while
        /// CenterPoint goes as a VARIANT. The result returns as a VARIANT boxed into object, so the
        /// caller must test its run-time type (for example, a System.Array from a SAFEARRAY) before
        /// using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint)
;

        /// <summary>
        /// Three int counts and three double distances go across by position, in the declared
        /// order. Swapping two same-typed arguments at a call site still compiles, so named
        /// arguments in calling code make mistakes visible. The VARIANT result needs the same
        /// run-time check as ArrayPolar's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels)
;

        /// <summary>
        /// HighlightFlag has no MarshalAs, so COM interop sends it as a VARIANT_BOOL: -1 for true
        /// and 0 for false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        public virtual extern void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag)
;

        /// <summary>
        /// The result is marshalled as IDispatch and typed only as object. Casting it to an
        /// interface makes the runtime query the COM object for it, and dynamic dispatch instead
        /// goes through IDispatch by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Copy()
;

        /// <summary>
        /// FromPoint and ToPoint are VARIANTs with no compile-time shape, so a wrongly shaped value
        /// is only reported by the COM side, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint)
;

        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle a plain double. The managed side converts no
        /// units, so the angle reaches the COM object exactly as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle)
;

        /// <summary>
        /// Two VARIANT points and a double angle pass through untouched. As with Rotate, any
        /// validation happens only in the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        public virtual extern void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle)
;

        /// <summary>
        /// Point1 and Point2 go in as VARIANTs. The IDispatch result needs a cast or dynamic
        /// access, like Copy's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2)
;

        /// <summary>
        /// The three points are marshalled by position, so the lowercase name point3 has no effect
        /// on the call. The result is an IDispatch pointer surfaced as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3)
;

        /// <summary>
        /// ScaleFactor is sent unchanged as a double. Zero or negative values are not screened
        /// here, so how they are handled is left wholly to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        public virtual extern void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor)
;

        /// <summary>
        /// TransformationMatrix is a single VARIANT. A managed array placed in it is converted to a
        /// SAFEARRAY, and whether its size and element type are accepted is decided on the COM
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        public virtual extern void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix)
;

        /// <summary>
        /// No arguments and no result, so success is silent and failure arrives only as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        public virtual extern void Update()
;

        /// <summary>
        /// Both outputs are out VARIANTs, so the caller declares two object variables and must
        /// inspect their run-time types. The method returns nothing else.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        public virtual extern void GetBoundingBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint)
;

        /// <summary>
        /// IntersectObject is marshalled as an IDispatch pointer, so it must be a COM object, or a
        /// managed object the runtime can expose through IDispatch. option is the ZcExtendOption
        /// enum passed by value. The VARIANT result needs run-time type checks before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] ZALDELIX.ZcExtendOption option)
;

        /// <summary>
        /// This dispatch ID is in a different numeric range from the methods above. Late binding
        /// depends only on each ID matching the COM type information, not on any order. boundry
        /// goes in as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ClipBoundary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object boundry)
;

        /// <summary>
        /// Only a getter is declared, so assigning Handle through IZcadUnderlay does not compile.
        /// Because this is an explicit interface member, it cannot be seen on a
        /// ZcadPdfUnderlayClass reference; cast to IZcadUnderlay first. The returned BSTR becomes a
        /// new .NET string.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.Handle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// TypeLibFunc value 1024 is FNonBrowsable, which only keeps the member out of browsers.
        /// The getter still works normally through IZcadUnderlay.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.ObjectName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
        }

        /// <summary>
        /// The signature is the same as the public GetXData, but this one is bound to
        /// IZcadUnderlay. Calls through that interface land here, calls on the class reference land
        /// on the public method, and both reach the COM object. An explicit member must match the
        /// interface declaration exactly, or the class fails to compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue)
;

        /// <summary>
        /// The IZcadUnderlay form of SetXData, with the same pair of VARIANT inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue)
;

        /// <summary>
        /// The IZcadUnderlay form of Delete. It has no DispId attribute because dispatch IDs come
        /// from the interface's own declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.Delete()
;

        /// <summary>
        /// ComAliasName records the COM typedef LONG_PTR, but the managed type is long, 64 bits
        /// wide in any process. Keep the value as long: casting 3,000,000,000 to int without checks
        /// wraps it to a negative number.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.LONG_PTR")]
        extern long ZALDELIX.IZcadUnderlay.ObjectID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.LONG_PTR")]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
        }

        /// <summary>
        /// The getter returns an IDispatch pointer as object, so access it with a cast or dynamic
        /// calls. 1024 marks it non-browsable only.
        /// </summary>
        extern object ZALDELIX.IZcadUnderlay.Application {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
        }

        /// <summary>
        /// 1024 + 64 combines FNonBrowsable and FHidden. Neither flag affects calls, and the result
        /// is an interface pointer wrapped as ZcadDatabase.
        /// </summary>
        extern ZALDELIX.ZcadDatabase ZALDELIX.IZcadUnderlay.Database {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024 + 64)))]
            get;
        }

        /// <summary>
        /// The VARIANT_BOOL from the COM getter is converted to bool, with any nonzero value read
        /// as true.
        /// </summary>
        extern bool ZALDELIX.IZcadUnderlay.HasExtensionDictionary {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
        }

        /// <summary>
        /// The IZcadUnderlay form of GetExtensionDictionary. It returns the same interface-pointer
        /// wrapper as the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ZALDELIX.ZcadDictionary ZALDELIX.IZcadUnderlay.GetExtensionDictionary()
;

        /// <summary>
        /// Like ObjectID, this is a LONG_PTR alias surfaced as a 64-bit long, so store it without
        /// narrowing.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.LONG_PTR")]
        extern long ZALDELIX.IZcadUnderlay.OwnerID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.LONG_PTR")]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
        }

        /// <summary>
        /// Typed only as object, because the getter returns an IDispatch pointer. Callers need a
        /// cast to a known interface, or dynamic.
        /// </summary>
        extern object ZALDELIX.IZcadUnderlay.Document {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
        }

        /// <summary>
        /// The IZcadUnderlay form of Erase, carrying the same FHidden flag, which does not block
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        extern void ZALDELIX.IZcadUnderlay.Erase()
;

        /// <summary>
        /// Both accessors pass an interface pointer wrapped as ZcadZcCmColor, rather than a numeric
        /// color value.
        /// </summary>
        extern ZALDELIX.ZcadZcCmColor ZALDELIX.IZcadUnderlay.TrueColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // A setter has no written parameter, so the param: target is needed to attach In and
            // MarshalAs to its implicit value argument.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The name crosses as a BSTR both ways. A null string is sent as a null BSTR, and whether
        /// that is accepted depends on the COM side.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.Layer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A string property marshalled as BSTR in both directions. Any text is forwarded
        /// unchecked.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.Linetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ZCAD_NOUNITS alias labels the double as unit-free in the type information. The
        /// managed getter and setter pass it through as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_NOUNITS")]
        extern double ZALDELIX.IZcadUnderlay.LinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Both accessors carry the non-browsable flag, and the bool crosses as a VARIANT_BOOL. It
        /// is a separate COM member from UnderlayVisibility further down.
        /// </summary>
        extern bool ZALDELIX.IZcadUnderlay.Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// From here to IntersectWith, each explicit member repeats a public method above with the
        /// same marshalling and no DispId attribute. Each must match IZcadUnderlay's declaration
        /// exactly, because an explicit implementation with a differing signature does not compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object ZALDELIX.IZcadUnderlay.ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint)
;

        /// <summary>
        /// The same six by-value arguments as the public ArrayRectangular, in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object ZALDELIX.IZcadUnderlay.ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels)
;

        /// <summary>
        /// The bool flag again crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag)
;

        /// <summary>
        /// It returns an IDispatch pointer as object, as the public Copy does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object ZALDELIX.IZcadUnderlay.Copy()
;

        /// <summary>
        /// Two VARIANT points, checked only by the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint)
;

        /// <summary>
        /// A VARIANT base point and a double angle, passed without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle)
;

        /// <summary>
        /// Two VARIANT points and an angle, as in the public Rotate3D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle)
;

        /// <summary>
        /// The IDispatch result needs a cast or dynamic access before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object ZALDELIX.IZcadUnderlay.Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2)
;

        /// <summary>
        /// Three positional VARIANT points and an IDispatch result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object ZALDELIX.IZcadUnderlay.Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3)
;

        /// <summary>
        /// The double factor is forwarded unscreened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor)
;

        /// <summary>
        /// A single VARIANT matrix, with its shape checked on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix)
;

        /// <summary>
        /// Silent on success, and an exception on a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.Update()
;

        /// <summary>
        /// Two out VARIANTs that the caller must type-check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.GetBoundingBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint)
;

        /// <summary>
        /// An IDispatch argument plus an enum option, returning a VARIANT that needs run-time
        /// inspection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object ZALDELIX.IZcadUnderlay.IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] ZALDELIX.ZcExtendOption option)
;

        /// <summary>
        /// A string marshalled as BSTR in both directions, and forwarded as given.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.PlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ZCAD_LWEIGHT alias names the COM typedef behind the ZcLineWeight enum. The enum
        /// value is passed as is, so an undefined numeric value cast into it is not caught here.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_LWEIGHT")]
        extern ZALDELIX.ZcLineWeight ZALDELIX.IZcadUnderlay.Lineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// A string rather than a number, so any text compiles and is forwarded. Parsing and
        /// rejection happen only in the COM object.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.EntityTransparency {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only: the interface pointer returned is wrapped as ZcadHyperlinks, and the property
        /// itself cannot be reassigned.
        /// </summary>
        extern ZALDELIX.ZcadHyperlinks ZALDELIX.IZcadUnderlay.Hyperlinks {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A BSTR string in both directions, forwarded unchecked.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.Material {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only, and flagged both hidden and non-browsable (1024 + 64). The flags affect
        /// type-library tools, not callers.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.EntityName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024 + 64)))]
            get;
        }

        /// <summary>
        /// A read-only 32-bit int with the same hidden and non-browsable flags. The managed side
        /// attaches no meaning to its values.
        /// </summary>
        extern int ZALDELIX.IZcadUnderlay.EntityType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024 + 64)))]
            get;
        }

        /// <summary>
        /// The ZCAD_COLOR alias and the FHidden flag sit on both accessors, and the name stands in
        /// lowercase. Hidden only affects browsing, so reads and writes still reach the COM object.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_COLOR")]
        extern ZALDELIX.ZcColor ZALDELIX.IZcadUnderlay.color {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_COLOR")]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_COLOR")]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            set;
        }

        /// <summary>
        /// A plain int in both directions with no managed range check. An out-of-range value is
        /// either accepted or rejected by the COM object alone.
        /// </summary>
        extern int ZALDELIX.IZcadUnderlay.Contrast {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Like Contrast, an unchecked int forwarded to the COM setter.
        /// </summary>
        extern int ZALDELIX.IZcadUnderlay.Fade {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Both accessors use a VARIANT. A value read back is a boxed object that must be
        /// type-checked, and a value written is converted to a VARIANT, with arrays becoming
        /// SAFEARRAYs.
        /// </summary>
        extern object ZALDELIX.IZcadUnderlay.Position {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The ZCAD_ANGLE alias tags the double in the type information. No unit conversion happens
        /// in managed code.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_ANGLE")]
        extern double ZALDELIX.IZcadUnderlay.Rotation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_ANGLE")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_ANGLE")]
            set;
        }

        /// <summary>
        /// A double passed straight through in both directions.
        /// </summary>
        extern double ZALDELIX.IZcadUnderlay.Width {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A double passed straight through. Any link to Width is kept by the COM object, not here.
        /// </summary>
        extern double ZALDELIX.IZcadUnderlay.Height {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A BSTR string property whose value is forwarded unchanged.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.UnderlayName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Another BSTR string property, separate from UnderlayName on the COM side.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.ItemName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool crossing as a VARIANT_BOOL in both directions.
        /// </summary>
        extern bool ZALDELIX.IZcadUnderlay.Monochrome {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A bool with VARIANT_BOOL marshalling, like Monochrome.
        /// </summary>
        extern bool ZALDELIX.IZcadUnderlay.AdjustForBackground {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// The IZcadUnderlay form of ClipBoundary, taking the same single VARIANT argument boundry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ZALDELIX.IZcadUnderlay.ClipBoundary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object boundry)
;

        /// <summary>
        /// A separate property from the ScaleFactor parameter of ScaleEntity. The NOUNITS alias
        /// tags it as a unit-free double.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_NOUNITS")]
        extern double ZALDELIX.IZcadUnderlay.ScaleFactor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ZALDELIX.ZCAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// The path text is sent as a BSTR exactly as given. Resolving or validating it happens
        /// only in the COM object.
        /// </summary>
        extern string ZALDELIX.IZcadUnderlay.File {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool property distinct from Visible. Each is its own COM member, so setting one is not
        /// shown to change the other.
        /// </summary>
        extern bool ZALDELIX.IZcadUnderlay.UnderlayVisibility {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A bool with VARIANT_BOOL marshalling in both directions.
        /// </summary>
        extern bool ZALDELIX.IZcadUnderlay.ClippingEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Gets and sets the ZcUnderlayLayerOverrideType enum by value. Values outside the defined
        /// members are not filtered in managed code.
        /// </summary>
        extern ZALDELIX.ZcUnderlayLayerOverrideType ZALDELIX.IZcadUnderlay.UnderlayLayerOverrideApplied {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
