/*
 * Exposes the fill of an Excel range as an IDispatch COM interface. Color is read and written as a
 * VARIANT through dispatch ID 99, so that ID must stay fixed while the member name may change.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("00020870-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface Interior
  {
    [DispId(99)]
    object Color
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [return: MarshalAs(UnmanagedType.Struct)]
      [DispId(99)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(99)]
      set;
    }
  }
}
