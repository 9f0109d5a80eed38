/*
 * Controls the frozen panes of an Excel window through IDispatch. Excel freezes at the current
 * split, so SplitRow and SplitColumn are set before FreezePanes is made true. For example,
 * SplitRow = 1 with SplitColumn = 0 keeps the first row visible while scrolling.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("00020893-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface Window
  {
    [DispId(650)]
    bool FreezePanes
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(650)] get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(650)] set;
    }

    [DispId(658)]
    int SplitColumn
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(658)] get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(658)] set;
    }

    [DispId(660)]
    int SplitRow
    {
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(660)] get;
      [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(660)] set;
    }
  }
}
