namespace Microsoft.Office.Interop.Excel {
    using Microsoft.Office.Interop.Excel;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// DispatchInterface AppEvents
    /// SupportByVersion Excel, 9
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler")]
    public delegate void AppEvents_WorkbookOpenEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Workbook Wb);
}
