/*
 * Access modes for _Workbook.SaveAs. xlNoChange is the default SaveAs uses when AccessMode is
 * omitted.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
  public enum XlSaveAsAccessMode
  {
    xlExclusive = 3,
    xlNoChange = 1,
    xlShared = 2,
  }
}
