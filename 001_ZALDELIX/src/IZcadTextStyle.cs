/*
 * Declares the dual COM interface for a text style object. It redeclares the inherited object
 * members with new so the vtable keeps type-library order, and then adds font access.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{

    [ComImport]
    [TypeLibType((short)4160)]
    [Guid("EC922FF8-5A17-11E7-B72E-BC5FF42AC839")]
    public interface IZcadTextStyle : IZcadObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        new void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete();

        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new ZcadDictionary GetExtensionDictionary();

        [DispId(1141)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Erase();

        /// <summary>
        /// GetFont returns all five font settings through out parameters in one call, with the
        /// typeface as a BSTR. SetFont takes the same five values as inputs in the same order, so a
        /// read-modify-write round trip passes them straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void GetFont([MarshalAs(UnmanagedType.BStr)] out string TypeFace, out bool Bold, out bool Italic, out int Charset, out int PitchAndFamily);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SetFont([In, MarshalAs(UnmanagedType.BStr)] string TypeFace, [In] bool Bold, [In] bool Italic, [In] int Charset, [In] int PitchAndFamily);
    }
}
