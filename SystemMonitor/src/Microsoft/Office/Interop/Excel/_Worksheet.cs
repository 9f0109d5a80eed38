/*
 * Exposes a worksheet's Cells and Columns ranges, its Name and its Application. Cells is the usual
 * way into the Range indexer, and Columns the way to AutoFit every column.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [ComImport]
  [Guid("000208D8-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface _Worksheet
  {
    [DispId(238)]
    Range Cells { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(238)] get; }

    [DispId(241)]
    Range Columns { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(241)] get; }

    [DispId(148)]
    Application Application { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(148)] get; }

    /// <summary>
    /// Marshaled as a BSTR. Excel raises a COM error when the new name repeats another sheet's name
    /// or breaks its naming rules, such as exceeding 31 characters.
    /// </summary>
    [DispId(110)]
    string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(110)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(110)]
      set;
    }
  }
}
