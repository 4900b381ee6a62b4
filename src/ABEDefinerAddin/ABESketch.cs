/*
 * Represents a sketch field bound to a route, an optional case name and a read-only flag. These
 * come from the source definition or are set later through SetRoute and SetReadonly. Process adds
 * an AZC sketch field whose drawing rectangle is the cell area inside its borders. ProcessForZtx
 * only clears the cell and sets its lock state. ShouldHaveRoute returns true, marking the route as
 * required.
 */
using System;
using Microsoft.Office.Interop.Excel;
using AZCDataModelSvcs;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABESketch : ABERevisionable
    {
        [XmlAttribute]
        public string Route { get; set; }
        [XmlAttribute]
        public override string CaseName { get; set; }
        [XmlAttribute]
        public bool ReadOnly { get; set; }

        public override void SetReadonly(bool newVal)
        {
            ReadOnly = newVal;
        }

        public ABESketch() { }

        /// <summary>
        /// The base receives the back links and array flag. With no sketch data the properties keep
        /// their defaults, so Route stays null. Sketch data with an empty route throws instead of
        /// building the field.
        /// </summary>
        public ABESketch(AZField azField) : base (azField.BackLinks, azField.ArrayField)
        {
            if( azField.AZSketch == null)
                return;
            if( string.IsNullOrEmpty(azField.AZSketch.Route))       //Check for missing route or route is empty
                throw new Exception(string.Format("Route is not defined for Sketch field {0}; field definition ignored", azField.FieldID));
            
            Route = azField.AZSketch.Route;
            CaseName = azField.AZSketch.CaseName;
            ReadOnly = azField.AZSketch.ReadOnly;
        }

        public override void SetRoute(string route)
        {
            Route = route;
        }

        public override string GetRoute()
        {
            return Route;
        }

        internal override bool ReplaceRoute(string find, string replace, ValidateRoute validateRoute)
        {
            bool changed = false;
            // DoReplaceRoute decides whether the replacement applies. Only then is every
            // occurrence swapped: find "A.B" with replace "A.C" turns "A.B.X" into "A.C.X".
            if( DoReplaceRoute(Route, find,replace,validateRoute))
            {
                SetRoute(Route.Replace(find, replace));
                changed = true;
            }
            return changed;
        }

        public override ABEField Clone()
        {
            // The sketch properties are set here, and CloneTo copies the base-class state.
            var clone = new ABESketch {Route = Route, CaseName = CaseName, ReadOnly = ReadOnly};
            CloneTo(clone);
            return clone;
        }

        /// <summary>
        /// This method will be called to process each Field from your xml and generate the needed objects for AZC
        /// </summary>
        public override void Process(TemplateGenerator.AdditionalFieldAttributes attr,AZCPage page, string fieldName, bool isArray, ILogger logger)
        {
            // A null route is only logged; the field is still added below with a null route.
            if (Route == null)
                logger.WriteLine(LogLevel.ERROR, string.Format("Undefined route for Sketch field:{0}", fieldName));
            AZCSketchField azcField = page.AddSketchField();

            azcField.IsArray = isArray;
            azcField.BackgroundColor = attr.BackgroundColor;
            azcField.ID = FieldIDNumberOnly(fieldName);
            azcField.ReadOnly = ReadOnly;
            azcField.Route = Route;
            azcField.CaseHandle = GetDefaultCaseNameForGenerator();
            // The rectangle is left = X + left border, Y - Height + top border, right = X + Width
            // - right border, Y - bottom border. With X=10, Y=100, Width=50, Height=20 and every
            // border 1, this gives 11, 81, 59, 99.
            azcField.SetPosition(attr.X + attr.LeftBorderThickness, attr.Y - attr.Height + attr.TopBorderThickness,
                                  attr.X + attr.Width - attr.RightBorderThickness, 
                                  attr.Y - attr.BottomBorderThickness);
        }

        // Called for every field.
        public override void ProcessForZtx(string fieldName, Range range, DatasheetOptions options, TemplateGenerator.Counters counters)
        {
            range.ClearContents();
            // The cell is locked only when the field is read-only.
            range.Locked = ReadOnly;
        }

        public override bool ShouldHaveRoute()
        {
            return true;
        }
    }
}
