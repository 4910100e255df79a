/*
 * Declares the dual COM interface for a toolbar. It is indexed and enumerated like a collection of
 * toolbar items, adds buttons and separators at a VARIANT position, and docks, floats or deletes
 * the toolbar. It extends only IEnumerable, so GetEnumerator is the only member redeclared with
 * new.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{

    [DefaultMember("Item")]
    [ComImport]
    [Guid("EC92306B-5A17-11E7-B72E-BC5FF42AC839")]
    [TypeLibType((short)4160)]
    public interface IZcadToolbar : IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZcadToolbarItem Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(-4)]
        [TypeLibFunc(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// FlyoutButton is marked Optional, and the other four arguments are required. The three
        /// strings cross as BSTR.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZcadToolbarItem AddToolbarButton([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string HelpString, [In, MarshalAs(UnmanagedType.BStr)] string Macro, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FlyoutButton);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZcadToolbarItem AddSeparator([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// The dock side crosses as the enum's underlying integer value.
        /// </summary>
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dock([In] ZcToolbarDockStatus Side);

        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Float([In] int top, [In] int left, [In] int NumberFloatRows);

        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }
}
