/*
 * Creates workbooks: calling Add with Template omitted makes a new blank workbook.
 * LCIDConversion(1) has the runtime pass the locale ID as the second unmanaged argument, so
 * callers never supply it.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [DefaultMember("_Default")]
  [ComImport]
  [Guid("000208DB-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface Workbooks : IEnumerable
  {
    [DispId(181)]
    [LCIDConversion(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Workbook Add([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Template);
  }
}
