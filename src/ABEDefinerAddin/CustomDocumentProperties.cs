/*
 * Reads, writes and removes string custom document properties of an Excel workbook through
 * late-bound COM calls. Get, Set and Delete each find the property through GetProperty, which
 * yields null when the lookup throws, and each releases the COM references it obtains.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;


namespace ABEDefinerAddin
{
    public class CustomDocumentProperties
    {

        /// <summary>
        /// Indexing the collection by a name it lacks throws; the catch turns that into null, and
        /// the finally releases the collection on both paths.
        /// </summary>
        private static dynamic GetProperty(Workbook wb, string propertyName)
        {
            dynamic dps = wb.CustomDocumentProperties;
            try
            {
                return dps[propertyName];
            }
            catch
            {
                return null;
            }
            finally
            {
                Marshal.ReleaseComObject(dps);
            }
        }

        public static string Get(Workbook wb, string propertyName)
        {
            string cdpValue = null;
            dynamic cp = GetProperty(wb, propertyName);
            if (cp != null)
            {
                // ToString means a non-string property comes back as its text form.
                cdpValue = cp.Value.ToString();
                Marshal.FinalReleaseComObject(cp);
            }
            return cdpValue;
        }

        public static void Set(Workbook wb, string key, string value)
        {
            dynamic cp = GetProperty(wb, key);
            // A missing key is added as a string property that is not linked to content.
            if (cp == null)
            {
                dynamic dps = wb.CustomDocumentProperties;
                cp = dps.Add(key, false, MsoDocProperties.msoPropertyTypeString, value);
                Marshal.ReleaseComObject(dps);
            }
            else
            {
                cp.Value = value;
            }
            Marshal.FinalReleaseComObject(cp);
        }

        /// <summary>
        /// Errors from lookup or deletion are swallowed, so deleting an absent key does nothing.
        /// </summary>
        public static void Delete(Workbook wb, string key)
        {
            dynamic dps = wb.CustomDocumentProperties;
            dynamic cp = null;
            try
            {
                cp = GetProperty(wb, key);
                if (cp != null) cp.Delete();
            }
            catch
            {
                //не вдалось видалити значення, бо воно відсутнє
            }
            finally
            {
                Marshal.ReleaseComObject(dps);
                if (cp != null) Marshal.FinalReleaseComObject(cp);
            }
        }



    }
}
