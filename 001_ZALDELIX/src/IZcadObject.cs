/*
 * Declares the members every host database object shares: its extended data, deletion, its
 * extension dictionary and erasure. IZcadEntity builds on it, and IZcadUnderlay re-declares each
 * of the five with the same DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{

    /// <summary>
    /// COM interface every database object derives from: the members that IZcadTextStyle,
    /// IZcadTextStyles and the entity interfaces re-declare.
    /// </summary>
    [TypeLibType((short)4160)]
    public interface IZcadObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZcadDictionary GetExtensionDictionary();

        /// <summary>
        /// TypeLibFunc(64) is FHidden, so the type library hides Erase from browsers. It can still
        /// be called by DispId 1141.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(64)]
        void Erase();
    }
}
