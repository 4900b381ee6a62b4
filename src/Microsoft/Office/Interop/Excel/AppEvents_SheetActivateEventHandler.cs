namespace Microsoft.Office.Interop.Excel {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// DispatchInterface AppEvents
    /// SupportByVersion Excel, 9
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler")]
    public delegate void AppEvents_SheetActivateEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object Sh);
}
