// Stand-in for the two Excel interop types that the embedded Excel interfaces in
// SystemMonitor/src/Microsoft/Office/Interop/Excel name (no Excel here; nothing calls Excel).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("00020819-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Workbook : _Workbook
    {
    }

    [ComImport]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Application
    {
    }
}
