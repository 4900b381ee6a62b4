/*
 * Represents a value field: a typed input bound to a route, with display settings, an optional
 * option list and a line count. The constructor copies every setting from the source definition
 * and reads numbered Option properties by reflection. Process picks the AZC field class from the
 * attribute's ValueFieldType and passes it to ProcessValue. ProcessValue sets each property by
 * name through reflection, so one routine serves the integer, real, boolean, date and string
 * classes. ProcessForZtx formats the worksheet cell. FixValueAndDimensionFieldsLinks detaches this
 * field from dimension fields that link to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using AZCDataModelSvcs;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABEValue : ABERevisionable
    {
        [XmlAttribute]
        public int Underline { get; set; }
        [XmlAttribute]
        public UInt32 NumberOfLines { get; set; }
        /// <summary>
        /// Option is a public field, not a property. Its entries reach the generator only when
        /// OptionMode is 1.
        /// </summary>
        public List<string> Option = new List<string>();
        [XmlAttribute]
        public string Route { get; set; }
        [XmlAttribute]
        public override string CaseName { get; set; }
        /// <summary>
        /// ProcessValue treats 1 as manual options taken from Option and 2 as method-driven. Any
        /// other value adds no options.
        /// </summary>
        [XmlAttribute]
        public UInt32 OptionMode { get; set; }
        [XmlAttribute]
        public string FieldMethod { get; set; }
        [XmlAttribute]
        public bool ReadOnly { get; set; }
        [XmlAttribute]
        public int FGColor { get; set; }
        [XmlAttribute]
        public bool OptionClosed { get; set; }

        /// <summary>
        /// Defaults for a field created without a definition, as in Clone: option mode 0, closed
        /// options and a single line.
        /// </summary>
        public ABEValue()
        {
            OptionMode = 0;
            OptionClosed = true;
            NumberOfLines = 1;
        }

        /// <summary>
        /// AZValue is read without a null check. An empty route throws before any property is
        /// copied.
        /// </summary>
        public ABEValue(AZField azField)
            : base(azField.BackLinks, azField.ArrayField)
        {
            if( string.IsNullOrEmpty(azField.AZValue.Route))       //Check for missing route or route is empty
                throw new Exception(string.Format("Route is not defined for Value field {0}; field definition ignored", azField.FieldID));
            Underline = azField.AZValue.Underline;
            NumberOfLines = azField.AZValue.NumberOfLines;
            Route = azField.AZValue.Route;
            CaseName = azField.AZValue.CaseName;
            OptionMode = azField.AZValue.OptionMode;
            FieldMethod = azField.AZValue.FieldMethod;
            ReadOnly = azField.AZValue.ReadOnly;
            FGColor = azField.AZValue.FGColor;
            OptionClosed = azField.AZValue.OptionClosed;

            // Process any options.  They are all stored at the azField.AZValue level, so we have to look them up by property name.
            for( int optionNum = 1; ; ++optionNum )
            {
                // Looks up Option1, Option2 and so on by name. The loop stops at the first missing
                // property or null value, so if Option2 is null, Option3 is never read even when
                // set.
                var prop = azField.AZValue.GetType().GetProperty("Option" + optionNum);
                if (prop == null) break;
                var val = (string)prop.GetValue(azField.AZValue, null);
                if (val == null) break;
                Option.Add(val);
            }
        }

        public override void SetRoute(string route)
        {
            Route = route;
        }

        public override string GetRoute()
        {
            return Route;
        }

        public override ABEField Clone()
        {
            // Option gets a new list, so editing the clone's options leaves the original
            // unchanged.
            var clone = new ABEValue
	        {
	            Underline = Underline, 
	            NumberOfLines = NumberOfLines,
	            Route = Route,
	            CaseName = CaseName,
	            OptionMode = OptionMode,
	            FieldMethod = FieldMethod,
	            ReadOnly = ReadOnly,
	            FGColor = FGColor,
	            OptionClosed = OptionClosed,
	            Option = new List<string>(Option)
	        };
	        CloneTo(clone);
			return clone;
        }

        public override void SetReadonly(bool newVal)
        {
            ReadOnly = newVal;
        }

        internal override bool ReplaceRoute(string find, string replace, ValidateRoute validateRoute)
        {
            bool changed = false;
            // The route changes only when DoReplaceRoute accepts it, and then every occurrence of
            // find is replaced.
            if( DoReplaceRoute(Route, find,replace,validateRoute))
            {
                SetRoute(Route.Replace(find, replace));
                changed = true;
            }
            return changed;
        }

        internal override void FixValueAndDimensionFieldsLinks(string thisFieldName, Dictionary<string, ABEField> fields, Action<string> publishEvent )
        {
            // The back links are copied to an array because BackLinks is modified inside the loop,
            // and the array is walked from the end.
            var backLinks = this.BackLinks.ToArray();
            for( int i = backLinks.Count() - 1 ; i >= 0 ; --i )
            {
                var fieldName = backLinks[i];
                try
                {
                    // A back link whose field is gone throws KeyNotFoundException, caught below,
                    // and stays in BackLinks. Back links to fields that are not dimensions are
                    // also kept.
                    var dimField = fields[fieldName] as ABEDimension;
                    if (dimField != null)
                    {
                        dimField.LinkSet.Remove(thisFieldName);
                        BackLinks.Remove(fieldName);
                        // When the dimension has no links left, its Units are cleared and
                        // publishEvent receives the dimension's name.
                        if (dimField.LinkSet.Count == 0 )
                        {
                            dimField.Units = null;
                            publishEvent(fieldName);
                        }
                    }
                }
                catch (KeyNotFoundException)
                {   // Linked item has probably been removed
                    continue;
                }
            }
        }


        /// <summary>
        /// This method will be called to process each Field from your xml and generate the needed objects for AZC
        /// </summary>
        public override void Process(TemplateGenerator.AdditionalFieldAttributes attr, AZCPage page, string fieldName, bool isArray,
                                     ILogger logger)
        {
            if( Route == null)
                logger.WriteLine(LogLevel.ERROR, string.Format("Undefined route for Value field:{0}", fieldName));
            AZCTemplateFont azcFont = page.Fonts.Add(attr.FontSize, attr.FontBold, attr.FontItalic, attr.FontName);

            // Any ValueFieldType other than the four names, including null, produces a string
            // field.
            string type = attr.ValueFieldType;
            switch (type)
            {
                case "Integer":
                    AZCIntegerField azcField = page.AddIntegerField();
                    ProcessValue(attr, azcField, azcFont, fieldName,isArray);
                    break;
                case "Real":
                    AZCRealField realField = page.AddRealField();
                    ProcessValue(attr, realField, azcFont, fieldName, isArray);
                    break;
                case "Boolean":
                    AZCBooleanField boolField = page.AddBooleanField();
                    ProcessValue(attr, boolField, azcFont, fieldName, isArray);
                    break;
                case "Date":
                    AZCDateField dateField = page.AddDateField();
                    ProcessValue(attr, dateField, azcFont, fieldName, isArray);
                    break;
               default:
                    AZCStringField azcStringField = page.AddStringField();
                    ProcessValue(attr,azcStringField, azcFont, fieldName, isArray);
                    break;
            }

        }

        /// <summary>
        /// azcField is typed object so any of the five AZC field classes fits. Every member named
        /// below must exist on the actual runtime type, or InvokeMember throws.
        /// </summary>
        private void ProcessValue(TemplateGenerator.AdditionalFieldAttributes  attr,object azcField, AZCTemplateFont font, string fieldName, bool isArray

            )
        {
            Type strType = azcField.GetType();
            // One array is reused for every single-argument call, with slot 0 overwritten each
            // time.
            object[] args = new object[1];

            args[0] = (AlignmentType)attr.HorizontalAlignment;
            strType.InvokeMember("Alignment", BindingFlags.SetProperty, null, azcField, args);
            args[0] = isArray;
            strType.InvokeMember("IsArray", BindingFlags.SetProperty, null, azcField, args);
            args[0] = (VerticalAlignmentType)attr.VerticalAlignment;
            strType.InvokeMember("VerticalAlignment", BindingFlags.SetProperty, null, azcField, args);
            args[0] = attr.BackgroundColor;
            strType.InvokeMember("BackgroundColor", BindingFlags.SetProperty, null, azcField, args);
            args[0] = GetDefaultCaseNameForGenerator();
            strType.InvokeMember("CaseHandle", BindingFlags.SetProperty, null, azcField, args);
            args[0] = FieldMethod;
            strType.InvokeMember("FieldMethod", System.Reflection.BindingFlags.SetProperty, null, azcField, args);
            // The signed colour is cast to uint. In the default unchecked context a negative value
            // wraps, so -1 becomes 4294967295.
            args[0] = (uint)FGColor;
            strType.InvokeMember("ForegroundColor", BindingFlags.SetProperty, null, azcField, args);
            args[0] = FieldIDNumberOnly(fieldName);
            strType.InvokeMember("ID", BindingFlags.SetProperty, null, azcField, args);
            args[0] = font;
            strType.InvokeMember("SetFont", BindingFlags.InvokeMethod, null, azcField, args);
            args[0] = ReadOnly;
            strType.InvokeMember("ReadOnly", BindingFlags.SetProperty, null, azcField, args);
            args[0] = Route;
            strType.InvokeMember("Route", BindingFlags.SetProperty, null, azcField, args);
            args[0] = OptionClosed;
            strType.InvokeMember("OptionsClosed", BindingFlags.SetProperty, null, azcField, args);

            // Mode 2 assigns FieldMethod again after the assignment above. Mode 1 adds each Option
            // in list order. Other modes add no options.
            if (OptionMode == 2)        //Method
            {
                args[0] = FieldMethod;
                strType.InvokeMember("FieldMethod", BindingFlags.SetProperty, null, azcField, args);
            }
            else if (OptionMode == 1)  //Manual
            {
                foreach (string option in Option)
                {
                    args[0] = option;
                    strType.InvokeMember("AddOption", BindingFlags.InvokeMethod, null, azcField, args);
                }
            }

            // SetLine and AddLine take x, y, width and height. Only y changes from line to line.
            args = new object[4];
            args[0] = attr.X;
            args[2] = attr.Width;
            // The height is split evenly. Each line's height is truncated to int, while each y is
            // rounded.
            var lineHeight = (double)attr.Height/NumberOfLines;     //Height of each line
            args[3] = (int)(lineHeight);
            for (UInt32 i = 1; i <= NumberOfLines; ++i)
            {
                // Y=100, Height=30 and NumberOfLines=3 give lineHeight 10 and y values 80, 90 and
                // 100, each 10 high. So y marks the bottom of each line, and the last line's y
                // equals Y.
                args[1] = (int)Math.Round((attr.Y - attr.Height) + lineHeight*i);

                // Integer, Real and Date fields take a single SetLine; other types, and a field with
                // no type, collect one AddLine per line. This substring test also matches fragments
                // like "Real" inside "IntegerRealDate".
                if (attr.ValueFieldType != null && "IntegerRealDate".IndexOf(attr.ValueFieldType) != -1)
                    strType.InvokeMember("SetLine", BindingFlags.InvokeMethod, null, azcField, args);
                else
                    strType.InvokeMember("AddLine", BindingFlags.InvokeMethod, null, azcField, args);
            }
        }


        // Called for every field.
        public override void ProcessForZtx(string fieldName, Range range, DatasheetOptions options, TemplateGenerator.Counters counters)
        {
            // Fields can be written to multiple times so just clear the entire field before doing any work.
            range.ClearContents();
            // NumberFormat is reset first. Multi-line fields wrap and keep the reset format, while
            // single-line fields become text ("@").
            range.NumberFormat = string.Empty;
            if( NumberOfLines > 1 )
                range.WrapText = true;
            else
                range.NumberFormat = "@";           //Plain text

            if (ReadOnly) //  readonly
            {
                // Read-only cells get the configured background colour. Editable cells keep their
                // current interior, since ClearContents leaves formatting.
                var interior = range.Interior;
                interior.Color = ColorTranslator.ToOle(options.Colors.ReadOnlyFieldBackground);
                Marshal.FinalReleaseComObject(interior);
            }

            // Updatable fields should have a bottom border at least as big as an underline.
            try
            {
                // Any exception while styling borders or font is swallowed, and the remaining
                // steps are skipped. The Borders collection is released at once; the bottom edge
                // is a separate COM object used below.
                var borders = range.Borders;
                var bottom = borders[XlBordersIndex.xlEdgeBottom];
                Marshal.FinalReleaseComObject(borders);
                // Without ShowFieldsUnderline the bottom border is left as it is.
                if (options.ShowFieldsUnderline)
                {
                    bottom.LineStyle = XlLineStyle.xlDash;
                    bottom.Weight = XlBorderWeight.xlThin;
                    bottom.Color = ColorTranslator.ToOle(options.Colors.FieldUnderline);
                }
                Marshal.FinalReleaseComObject(bottom);

                if (options.ShowModifiedFieldFlag)
                {
                    // The modified-field look uses the configured font colour, with underline and
                    // italics each toggled by its own option.
                    var characters = range.Characters[Type.Missing, Type.Missing];
                    var font = characters.Font;
                    Color col = options.Colors.ModifiedField;
                    font.Color = ColorTranslator.ToOle(col);
                    font.Underline = options.EmphasisModifiedFieldsWithUnderline ? XlUnderlineStyle.xlUnderlineStyleSingle : XlUnderlineStyle.xlUnderlineStyleNone;
                    font.Italic = options.EmphasisModifiedFieldsWithItalic;
                    Marshal.FinalReleaseComObject(font);
                    Marshal.FinalReleaseComObject(characters);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true, matching the constructor's rule that value fields need a route.
        /// </summary>
        public override bool ShouldHaveRoute()
        {
            return true;
        }
    }
}
