/*
 * Declares the parts of an Excel Range used here as an IDispatch interface that is matched to
 * Excel's own type by its GUID. The default indexer reaches single cells, AutoFit sizes rows or
 * columns, and Interior leads to the fill colour. The two alignment properties take enum values
 * such as XlHAlign, boxed as VARIANTs. Every call is dispatched by its DispId, so those numbers
 * must match Excel's.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("00020846-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface Range : IEnumerable
  {
    /// <summary>
    /// DispId 0 makes this the default member, so range[row, column] maps to Excel's Range.Item.
    /// Indexes are 1-based: Cells[1, 2] is cell B1, and either index may be omitted.
    /// </summary>
    [IndexerName("_Default")]
    [DispId(0)]
    object this[[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object RowIndex, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [return: MarshalAs(UnmanagedType.Struct)]
      [DispId(0)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [param: In]
      [param: Optional]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(0)]
      set;
    }

    /// <summary>
    /// On a Columns range it sets each column's width to fit its contents. The VARIANT result can
    /// be ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(237)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object AutoFit();

    [DispId(129)]
    Interior Interior
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [DispId(129)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(136)]
    object HorizontalAlignment
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [DispId(136)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(136)]
      set;
    }

    [DispId(137)]
    object VerticalAlignment
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [DispId(137)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(137)]
      set;
    }
  }
}
