namespace Microsoft.Office.Core {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// SupportByVersion Office, 12
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoTriState")]
    public enum MsoTriState {
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoTrue = -1,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoFalse = 0,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoCTrue = 1,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoTriStateToggle = -3,
        
        /// <summary>
        /// SupportByVersion Office 12
        /// </summary>
        msoTriStateMixed = -2,
    }
}
