/*
 * Declares a COM dispatch interface for a document property, exposing a Value of any type and a
 * string Name, plus an enum of property type codes. With ComImport, Guid and TypeIdentifier, the
 * interface takes part in type equivalence, so it is matched to the COM type by its GUID rather
 * than by the assembly that declares it. Each accessor is bound to a fixed DISPID.
 */
namespace Microsoft.Office.Core {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DispatchInterface DocumentProperty
    /// SupportByVersion Office, 12
    /// </summary>
    [ComImport()]
    [DefaultMember("Value")]
    [Guid("2DF8D04E-5BFA-101B-BDE5-00AA0044DE52")]
    [TypeIdentifier()]
    public interface DocumentProperty {
        
        /// <summary>
        /// SupportByVersion Office 12, DISPID 0
        /// </summary>
        object Value {
            // Value is marshaled as a VARIANT because of UnmanagedType.Struct, so the boxed object
            // crosses the COM boundary with its type tag.
            [return: MarshalAs(UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(0)]
            [System.Runtime.InteropServices.LCIDConversion(0)]
            get;
            // The setter takes its argument in-only, also as a VARIANT; DISPID 0 on both accessors
            // makes Value the dispatch default member, matching the DefaultMember attribute.
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(0)]
            [System.Runtime.InteropServices.LCIDConversion(0)]
            set;
        }
        
        /// <summary>
        /// SupportByVersion Office 12, DISPID 3
        /// </summary>
        string Name {
            // Name crosses COM as a BSTR on both get and set, under DISPID 3.
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [System.Runtime.InteropServices.LCIDConversion(0)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [System.Runtime.InteropServices.LCIDConversion(0)]
            set;
        }
    }
    
    /// <summary>
    /// SupportByVersion Office, 12
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDocProperties")]
    public enum MsoDocProperties {
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoPropertyTypeNumber = 1,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoPropertyTypeBoolean = 2,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoPropertyTypeDate = 3,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoPropertyTypeString = 4,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoPropertyTypeFloat = 5,
    }
}
