using System;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Implements a ready-made wrapper for old-style Win32 windows or controls.
    /// To use, simply instantiate the class, passing in an HWND or hwnd object.
    /// </summary>
    internal class Win32Window : IWin32Window
    {
        /// <summary>
        /// Handle (HWND) to the Win32 window.
        /// </summary>
        public IntPtr Handle { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Win32Window"/> class.
        /// </summary>
        /// <param name="hwnd">The HWND to the Win32 window.</param>
        public Win32Window(int hwnd)
        {
            // The int is widened to a pointer-sized handle, which lets callers that only hold a
            // window handle as an int pass it in directly.
            Handle = new IntPtr(hwnd);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Win32Window"/> class.
        /// </summary>
        /// <param name="handle">The handle to the Win32 window.</param>
        public Win32Window(IntPtr handle)
        {
            // Wraps the handle as given, without any check; the wrapped window must outlive any
            // dialog shown with this object as its owner.
            Handle = handle;
        }
    }
}
