/*
 * Gives indexed access to a workbook's sheets. The indexer takes a 1-based number or a sheet name
 * and returns an IDispatch object, which the caller casts to a worksheet interface.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [ComImport]
  [Guid("000208D7-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface Sheets : IEnumerable
  {
    [IndexerName("_Default")]
    [DispId(0)]
    object this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(0)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      get;
    }
  }
}
