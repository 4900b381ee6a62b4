/*
 * Represents a revision field that holds a set of links to other fields, read from a
 * semicolon-separated list in the source definition. Process adds an AZC revision field to a page,
 * copying layout and font from the passed attributes. It turns each link into a bare numeric id,
 * and a link to a radio field becomes its group's id. ProcessForZtx prepares the worksheet cell as
 * locked plain text and records the field in a numbered custom page property, advancing the shared
 * revision counter.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using AZCDataModelSvcs;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ABEDefinerAddin
{
    public class ABERevision : ABELinkable
    {
        /// <summary>
        /// Converts a link name into the id the generator expects. A radio field is replaced by its
        /// group's id with the first five characters dropped. Any other name starting with "Field"
        /// loses that prefix, and other names come back unchanged. Example: "Field12" gives "12".
        /// </summary>
        protected static string FieldOrGroupIdNumberOnly(string fieldID, ABEDatasheet abeDatasheet)
        {
            ABERadio radio = abeDatasheet.Fields[fieldID] as ABERadio;
            if (radio != null)
            {
                var radioGroup = abeDatasheet.RadioGroups[radio.Group];
                var id = radioGroup.Id;
                // A group id without "Group" throws, which aborts Process for this field.
                if (id.Contains("Group"))
                    return id.Substring(5);        //Strip "Group"
                else
                    throw new InvalidOperationException(String.Format("Group Id Expected but found {0}", radioGroup.Id));
            }

            return fieldID.IndexOf("Field") == 0 ? fieldID.Substring(5) : fieldID;
        }

        public ABERevision() { }

        public ABERevision(AZField azField)
            : base(azField)
        {
            // The link string "Field3;Field7;;" yields Field3 and Field7. RemoveEmptyEntries drops
            // the empty pieces, and UnionWith skips names already in the set.
            if( azField.AZRevision != null && azField.AZRevision.Link != null)
                this.LinkSet.UnionWith(azField.AZRevision.Link.Split(
                    new char[] { ';' }, Int32.MaxValue, StringSplitOptions.RemoveEmptyEntries));
        }

        public override ABEField Clone()
        {
            // Built with the parameterless constructor; CloneTo then copies the base-class state.
            var clone = new ABERevision();
            CloneTo(clone);
            return clone;
        }

        /// <summary>
        /// This method will be called to process each Field from your xml and generate the needed objects for AZC
        /// </summary>
        public override void Process(TemplateGenerator.AdditionalFieldAttributes attr, AZCPage page, string fieldName, bool isArray, ILogger logger)
        {
            // The font is registered in the page's font collection, and the returned entry is
            // attached to the field below.
            AZCTemplateFont azcFont = page.Fonts.Add(attr.FontSize, attr.FontBold, attr.FontItalic, attr.FontName);
            AZCRevisionField azcField = page.AddRevisionField();

            azcField.IsArray = isArray;
            azcField.Alignment = (AlignmentType)attr.HorizontalAlignment;
            azcField.BackgroundColor = attr.BackgroundColor;
            azcField.ID = FieldIDNumberOnly(fieldName);
            azcField.SetFont(azcFont);
            azcField.VerticalAlignment = (VerticalAlignmentType)attr.VerticalAlignment;
            azcField.xPosition = attr.X;
            azcField.yPosition = attr.Y;

            // Each link is stored as a numeric id, so a radio field in group "Group4" is added as
            // "4".
            foreach (string link in LinkSet)
                azcField.AddLinkID(FieldOrGroupIdNumberOnly(link, attr.ABEDatasheet));
        }


        // Called for every field.
        public override void ProcessForZtx(string fieldName, Range range, DatasheetOptions options, TemplateGenerator.Counters counters)
        {
            range.ClearContents();
            range.NumberFormat = "@";           //Format text type
            // Two missing arguments select the whole cell text. The font reset removes underline
            // and italics and sets colour index 1.
            var characters = range.Characters[Type.Missing,Type.Missing];
            var font = characters.Font;
            font.Underline = XlUnderlineStyle.xlUnderlineStyleNone;
            font.Italic = false;
            font.ColorIndex = 1;    
            // COM wrappers are released explicitly, inner objects first, so no references to Excel
            // objects linger.
            Marshal.FinalReleaseComObject(font);
            Marshal.FinalReleaseComObject(characters);
            range.Locked = true;

            var parentWorksheet = range.Worksheet;
            // The counter is incremented before use. With RevisionNo at 0, the key "Revision!1"
            // gets the value "name!!0", so the key is one-based and the stored index zero-based.
            CustomPageProperties.Set(parentWorksheet, String.Format("Revision!{0}", ++counters.RevisionNo), String.Format("{0}!!{1}", fieldName, counters.RevisionNo - 1));
            Marshal.ReleaseComObject(parentWorksheet);
        }
    }
}
