using System.Drawing;

namespace ABEDefinerAddin.Properties
{
    /// <summary>
    /// The add-in's resources: the ribbon images (blank placeholders) and the VBA module that every
    /// generated .ztx workbook gets.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap OpenCloseWorkspace_32 => new Bitmap(32, 32);

        internal static Bitmap AddFields16 => new Bitmap(16, 16);

        internal static Bitmap Object16 => new Bitmap(16, 16);

        internal static Bitmap OnlineDocumentation32 => new Bitmap(32, 32);

        /// <summary>
        /// The subs that the injected sheet macros call: UpdateRG marks the clicked button of a radio
        /// group and clears the others; UpdateCB shows a check box as checked ("1") or not.
        /// </summary>
        internal static string VBACommonCode =>
            "Public Sub UpdateRG(shapes() As String, group As String, thisShape As String)\r\n" +
            "\tDim i As Integer\r\n" +
            "\tFor i = LBound(shapes) To UBound(shapes)\r\n" +
            "\t\tIf shapes(i) <> \"\" Then\r\n" +
            "\t\t\tIf shapes(i) = thisShape Then\r\n" +
            "\t\t\t\tActiveSheet.Shapes(shapes(i)).Fill.ForeColor.RGB = RGB(0, 0, 0)\r\n" +
            "\t\t\tElse\r\n" +
            "\t\t\t\tActiveSheet.Shapes(shapes(i)).Fill.ForeColor.RGB = RGB(255, 255, 255)\r\n" +
            "\t\t\tEnd If\r\n" +
            "\t\tEnd If\r\n" +
            "\tNext\r\n" +
            "End Sub\r\n" +
            "\r\n" +
            "Public Sub UpdateCB(shapeName As String, value As String, fieldName As String)\r\n" +
            "\tIf value = \"1\" Then\r\n" +
            "\t\tActiveSheet.Shapes(shapeName).Fill.ForeColor.RGB = RGB(0, 0, 0)\r\n" +
            "\tElse\r\n" +
            "\t\tActiveSheet.Shapes(shapeName).Fill.ForeColor.RGB = RGB(255, 255, 255)\r\n" +
            "\tEnd If\r\n" +
            "End Sub\r\n";
    }
}
