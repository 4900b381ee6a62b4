namespace Microsoft.Office.Core {
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DispatchInterface _CustomXMLParts
    /// SupportByVersion Office, 12
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [Guid("000CDB09-0000-0000-C000-000000000046")]
    [TypeIdentifier()]
    public interface _CustomXMLParts : _IMsoDispObj, System.Collections.IEnumerable {
        
        /// <summary>
        /// SupportByVersion Office 12, DISPID 1610809347
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        CustomXMLPart Add([In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string XML, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object SchemaCollection);
        
        /// <summary>
        /// SupportByVersion Office 12, DISPID 1610809348
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        CustomXMLPart SelectByID([In] [MarshalAs(UnmanagedType.BStr)] string Id);
    }
}
