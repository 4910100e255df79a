/*
 * Declares the dual COM collection interface over text styles. Callers look up a style through
 * Item using a VARIANT key, walk the collection with foreach, or create a new style by name with
 * Add.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{

    /// <summary>
    /// DefaultMember Item, together with Item's DispId 0, makes Item the collection's default
    /// member, so late-bound callers can index the object directly.
    /// </summary>
    [DefaultMember("Item")]
    [ComImport]
    [Guid("EC923131-5A17-11E7-B72E-BC5FF42AC839")]
    [TypeLibType((short)4160)]
    public interface IZcadTextStyles : IZcadObject, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        new void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        new void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        new void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ZcadDictionary GetExtensionDictionary();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(64)]
        new void Erase();

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZcadTextStyle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// IEnumVARIANT as a .NET IEnumerator so foreach works, and TypeLibFunc 65 marks the member
        /// as restricted and hidden.
        /// </summary>
        [TypeLibFunc(65)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZcadTextStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
