namespace Microsoft.Office.Core {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// SupportByVersion Office, 12
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.RibbonControlSize")]
    public enum RibbonControlSize {
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        RibbonControlSizeRegular = 0,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        RibbonControlSizeLarge = 1,
    }
}
