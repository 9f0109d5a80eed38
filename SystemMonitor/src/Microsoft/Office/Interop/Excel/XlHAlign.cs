/*
 * Horizontal alignment codes that are passed, boxed, to Range.HorizontalAlignment. The values are
 * Excel's own and must not change. The hex comments restate the negative values as 32-bit two's
 * complement.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlHAlign")]
  public enum XlHAlign
  {
    xlHAlignCenter = -4108, // 0xFFFFEFF4
    xlHAlignCenterAcrossSelection = 7,
    xlHAlignDistributed = -4117, // 0xFFFFEFEB
    xlHAlignFill = 5,
    xlHAlignGeneral = 1,
    xlHAlignJustify = -4130, // 0xFFFFEFDE
    xlHAlignLeft = -4131, // 0xFFFFEFDD
    xlHAlignRight = -4152, // 0xFFFFEFC8
  }
}
