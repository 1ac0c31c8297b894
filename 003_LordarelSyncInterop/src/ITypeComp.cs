/*
 * Redeclares the standard OLE Automation ITypeComp interface by its well-known IID, with the
 * remotable RemoteBind and RemoteBindType methods in its vtable. TypeToTypeInfoMarshaler converts
 * each returned ITypeInfo into a System.Type. ComConversionLoss marks that some native parameter
 * types could not be expressed, which is why ppFuncDesc and ppVarDesc are raw IntPtr values.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [Guid("00020403-0000-0000-C000-000000000046")]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeComp {
        /// <summary>
        /// pDescKind, a tagDESCKIND, tells which of the other results holds the bound item.
        /// lHashVal and wFlags pass through unchanged as unsigned 32-bit and 16-bit values.
        /// </summary>
        void RemoteBind(
          [In, MarshalAs(UnmanagedType.LPWStr)] string szName,
          [In] uint lHashVal,
          [In] ushort wFlags,
          [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
          [Out] out Type ppTInfo,
          [Out] out tagDESCKIND pDescKind,
          [Out] IntPtr ppFuncDesc,
          [Out] IntPtr ppVarDesc,
          [Out, MarshalAs(UnmanagedType.Interface)] out ITypeComp ppTypeComp,
          [Out, ComAliasName("Lordarel.Sync.Interop.DWORD")] out uint pDummy);

        void RemoteBindType(
          [In, MarshalAs(UnmanagedType.LPWStr)] string szName,
          [In] uint lHashVal,
          [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
          [Out] out Type ppTInfo);
    }
}
#pragma warning restore CS1591
