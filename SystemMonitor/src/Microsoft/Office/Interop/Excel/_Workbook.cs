/*
 * Declares the workbook calls used here. SaveAs writes the file and Sheets indexes the workbook's
 * sheets. ActiveSheet returns the selected sheet as an untyped IDispatch object, which the caller
 * casts to a worksheet interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
  [ComImport]
  [Guid("000208DA-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface _Workbook
  {
    /// <summary>
    /// Every argument except AccessMode is an optional VARIANT, so callers can pass just Filename
    /// and perhaps FileFormat. AccessMode defaults to xlNoChange. LCIDConversion(12) appends the
    /// locale ID after the twelve arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1925)]
    [LCIDConversion(12)]
    void SaveAs([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Filename, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object FileFormat, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Password, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In] [Optional] [DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object AddToMru, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Local);

    [DispId(485)]
    Sheets Sheets { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(485)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(307)]
    object ActiveSheet { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(307)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
  }
}
