/*
 * Reads and writes named custom properties on an Excel worksheet through COM interop, releasing
 * the COM objects it obtains. Get returns a property's value as text, or null when the lookup
 * throws a COMException. Set overwrites the value of an existing property, or adds a new one when
 * the name lookup failed.
 */
using System.Runtime.InteropServices;

namespace ABEDefinerAddin
{
    public class CustomPageProperties
    {
        public static string Get(global::Microsoft.Office.Interop.Excel.Worksheet ws, string propertyName)
        {
            var customProps = ws.CustomProperties;

            string rslt = null;

            try
            {
                // A failed lookup raises COMException, which is caught below, so rslt stays null.
                var customProperty = customProps[(object)propertyName];
                rslt = customProperty.Value.ToString();
                Marshal.FinalReleaseComObject(customProperty);
            }
            catch (COMException)
            { }

            // The collection is released whether or not the lookup succeeded.
            Marshal.FinalReleaseComObject(customProps);
            return rslt;
        }

        public static void Set(
            global::Microsoft.Office.Interop.Excel.Worksheet ws,
            string key, string value)
        {
            var customProps = ws.CustomProperties;

            global::Microsoft.Office.Interop.Excel.CustomProperty customProp = null;
            global::Microsoft.Office.Interop.Excel.CustomProperty tmpProp = null;

            try
            {
                // If this lookup throws, customProp stays null and the loop is skipped, so the
                // code below adds the key instead.
                customProp = customProps[(object)key];

                // Indexes run from 1 through Count, and each item fetched is released before the
                // next one.
                for (int i = 1; i <= customProps.Count; i++)
                {
                    tmpProp = customProps[i];
                    if (tmpProp.Name == customProp.Name && customProp != null)
                    {
                        // whait for pending events, or the system will
                        // kindly empty your clipboard before Add() is called.
                        // https://stackoverflow.com/questions/2931159/why-does-excel-interop-clear-clipboard-content-when-called-from-visual-studio
                        global::System.Windows.Forms.Application.DoEvents();
                        Marshal.ReleaseComObject(tmpProp);
                        break;
                    }
                    Marshal.ReleaseComObject(tmpProp);
                }
            }
            catch (COMException)
            {
            }

            if (customProp != null)
            {
                customProp.Value = value;
            }
            else
            {
                // add if not present
                customProp = customProps.Add(key, value);
            }

            // Both the found or added property and the collection are released once the value is
            // written.
            Marshal.ReleaseComObject(customProp);
            Marshal.ReleaseComObject(customProps);
        }
    }
}
