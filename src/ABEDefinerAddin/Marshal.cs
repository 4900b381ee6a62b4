namespace ABEDefinerAddin
{
    /// <summary>
    /// Releases an object of Excel or of the class library only when it is a COM object; the
    /// stand-ins that take their place are managed objects and are left alone.
    /// </summary>
    public static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return System.Runtime.InteropServices.Marshal.IsComObject(o) ? System.Runtime.InteropServices.Marshal.ReleaseComObject(o) : 0;
        }

        public static int FinalReleaseComObject(object o)
        {
            return System.Runtime.InteropServices.Marshal.IsComObject(o) ? System.Runtime.InteropServices.Marshal.FinalReleaseComObject(o) : 0;
        }
    }
}
