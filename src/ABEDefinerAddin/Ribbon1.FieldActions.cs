using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ABEDefinerAddin.Composite.Events;
using ABEDefinerAddin.Events;
using ABEDefinerAddin.FieldPropertyForms;
using AddinUtils;
using AZCAbilityDBWrapper;
using AZCAbilityDBWrapper.Events;
using AZCDataModelSvcs;
using AZCDSF_DBSpecific_IF;
using static DataAddin_PI.Enums;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Practices.Composite.Events;


namespace ABEDefinerAddin
{
    public partial class Ribbon1 
    {
        #region FieldFunctions

        private bool addField<T>(Excel.Range range, Excel.Name rangeName, string cellValue) where T : CompositeEvent<string>
        {
            if (rangeName != null && rangeName.Name.StartsWith("Field"))
            {
                Logger.WriteLine(LogLevel.WARNING, "This range already has field defined. Delete field definition first.");
                return true;
            }
            string fieldId = ABEDatasheetRef.GetNextFieldId();
            range.Name = fieldId;

            Excel.Font font = range.Font;
            font.Color = ColorTranslator.ToOle(Color.Blue);
            font.Underline = true;

            range.Value = cellValue;
            _eventAggregator.GetEvent<T>().Publish(fieldId);
            return true;
        }

        private bool deleteField(Excel.Range range, Excel.Name rangeName)
        {

            if (rangeName == null || !rangeName.Name.StartsWith("Field")) return true;


            string fieldId = range.Name.Name;

            // delete nullifies ValueChanged event callbacks.
            range.Name.Delete();

            Excel.Font font = range.Font;
            font.Color = ColorTranslator.ToOle(Color.Black);
            font.Underline = false; // overrides default message underline
            range.Value = Type.Missing;
            ExcelRangeGraphics.DeleteShapesInRange(range);

            //  publsh to update datamodel at this moment
            _eventAggregator.GetEvent<FieldDeletedEvent>().Publish(fieldId);

            return true;
        }

        private bool setValue(Excel.Range range, Excel.Name rangeName, string value)
        {
            if (rangeName == null || !rangeName.Name.StartsWith("Field"))
            {
                Logger.WriteLine(LogLevel.WARNING, "This range has no field defined.");
                return true;
            }

            range.Value = value;
            return true;
        }

        private bool setWildcard(Excel.Range range, Excel.Name rangeName, string route)
        {
            if (rangeName == null || !rangeName.Name.StartsWith("Field")) return true;

            string fieldId = range.Name.Name;

            //  get the type of the field
            ABEField field = ABEDatasheetRef.ABEDatasheet.Fields[fieldId];
            string dataType = ((IAZCValidator)AZCCache.NewValidator()).AttributeByRoute(route).DataType;

            if (field.GetType() == typeof(ABECheckBox) &&
                dataType.CompareTo("Boolean") != 0)
            {
                Logger.WriteLine(LogLevel.ERROR, $"Checkbox field attribute data type should be \"Boolean\", not " +
                    $"\"{dataType}\"");
                return false;
            }
            if (field.GetType() == typeof(ABERadio) &&
                dataType.CompareTo("Boolean") != 0 &&
                dataType.CompareTo("Enum") != 0)
            {
                Logger.WriteLine(LogLevel.ERROR, $"Checkbox field attribute data type should be \"Boolean\" or \"" +
                    $"Enum\", not \"{dataType}\"");
                return false;
            }
            if (field.GetType() == typeof(ABEValue))
            {
                string[] splitRoute = route.Split(new char[] { ':', '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (splitRoute.Length > 0)
                    range.Value = splitRoute[splitRoute.Length - 1];
            }

            _eventAggregator.GetEvent<FieldRouteChangedEvent>().Publish(
                new KeyValuePair<string, string>(fieldId, route));
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
            return true;
        }

        private bool setLink(Excel.Range range, Excel.Name rangeName, List<string> revisionableFields, List<string> linkableFields, ref Excel.Range uomRange)
        {
            if (rangeName == null || !rangeName.Name.StartsWith("Field"))
            {
                Logger.WriteLine(LogLevel.DEBUG, "This range has no field defined.");
                return true;
            }

            string fieldId = rangeName.Name;

            ABEField field = ABEDatasheetRef.ABEDatasheet.Fields[fieldId];
            if (field.GetType().IsSubclassOf(typeof(ABERevisionable)))
            {
                revisionableFields.Add(fieldId);
            }
            else if (field.GetType().IsSubclassOf(typeof(ABELinkable)))
            {
                linkableFields.Add(fieldId);
                uomRange = range;
            }
            else
            {
                Logger.WriteLine(LogLevel.WARNING, $"Field \"{fieldId}\" cannot be linked");
            }

            return true;
        }

        #endregion // FieldFunctions

        #region WildcardFunctions

        struct SetWildcardLocalinfo
        {
            public SetWildcardLocalinfo(string name, string[] splitRoute, Excel.Range range)
            {
                this.name = name;
                this.splitRoute = splitRoute;
                this.range = range;
            }

            public string name;
            public string[] splitRoute;
            public Excel.Range range;
        }

        private void prepareWildcardProcessing(SetWildcardPresenter presenter)
        {
            //  find those fields that contain the wildcard
            int countABEfields = 0;
            ABEDatasheetRef.ABESpreadsheet.ForEachNamedRange((range, rangeName) =>
            {

                if (rangeName == null || !ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name))
                    return true;

                string route = ABEDatasheetRef.ABEDatasheet.GetField(rangeName.Name).GetRoute();
                if (route == null)
                    return true;

                if (!route.Contains(':'))
                {
                    Logger.WriteLine(LogLevel.WARNING, $"Invalid route for Set Wildcard operation: \"{route}\"");
                }
                else
                {
                    int lastIndex = route.LastIndexOf(':');
                    string localRoute = route.Substring(0, lastIndex + 1);
                    string leaf = route.Substring(lastIndex + 1, route.Length - localRoute.Length);
                    if (!leaf.Contains('*'))
                    {
                        Logger.WriteLine(LogLevel.WARNING, $"Cannot set the wildcard number for field \"{rangeName.Name}\" because the route " +
                            $"\"{route}\" does not contain a wilcard character.");
                    }
                    else
                    {
                        countABEfields++;
                    }
                }

                return true;
            });

            //  set a wildcard index to each ABE field
            int index = presenter.indexToSet;
            ABEDatasheetRef.ABESpreadsheet.ForEachNamedRange((range, rangeName) =>
            {

                if (rangeName == null || !ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name))
                    return true;

                string route = ABEDatasheetRef.ABEDatasheet.GetField(rangeName.Name).GetRoute();
                if (route == null)
                    return true;

                if (route.Contains(':') && route.Contains('*'))
                {
                    int starIndex = route.IndexOf('*');
                    string prefix = route.Substring(0, starIndex - 1);
                    string rest = route.Substring(starIndex + 2, route.Length - (starIndex + 2));
                    string newWildcard = prefix + $"({index.ToString()})" + rest;

                    _eventAggregator.GetEvent<FieldRouteChangedEvent>().Publish(
                        new KeyValuePair<string, string>(rangeName.Name, newWildcard));

                    range.Value = newWildcard.Substring(newWildcard.LastIndexOf('.') + 1);
                    Logger.WriteLine(LogLevel.INFO, $"Updated the route of field '{rangeName.Name}' with the wildcard index " +
                        $"'{index.ToString()}': \"{newWildcard}\"");

                    if (presenter.incrementIndex) index++;
                }

                return true;
            });
        }

        #endregion

        private bool createLinks(Dictionary<string, Excel.Range> targets) // targetField, srcRange
        {
            ABEDatasheetRef.ABESpreadsheet.ForEachNamedRange((range, rangeName) =>
            {
                if (rangeName == null)
                {
                    Logger.WriteLine(LogLevel.ERROR, $"Invalid target field \"{range.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing]}\" for Set Object operation");
                    return true;
                }

                if (ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name))
                {
                    string route = ABEDatasheetRef.ABEDatasheet.GetField(rangeName.Name).GetRoute();
                    if (route == null)
                        return true;

                    if (!route.Contains(':'))
                    {
                        Logger.WriteLine(LogLevel.WARNING, $"Invalid route for Set Object operation: \"{route}\"");
                        return true;
                    }

                    targets.Add(rangeName.Name, range);
                }
                return true;
            });

            return true;
        }

        private bool changeUnits(Excel.Range range, Excel.Name rangeName)
        {
            if (rangeName == null) return true;

            string fieldId = rangeName.Name;
            if (fieldId.IndexOf("Field") != 0)
                return true;

            try
            {
                ABEDimension dimension = ABEDatasheetRef.GetField(fieldId) as ABEDimension;
                if (dimension != null)
                {
                    //  look at the current value of the unit dimension field and 
                    // update the preview value with this unit
                    _addressesValuesForPreview.Add(fieldId, range.Value);

                    // look at the current value of the dimension field 
                    AZCQuantityType quantityType = AZCCache.FindQuantityType(dimension.Units);
                    //  look for the (first) largest unit of measure for this dimension.
                    //  we'll write this unit out in the sheet
                    string longestStr = String.Empty;
                    foreach (AZCUnitOfMeasure uom in quantityType.UnitsOfMeasure)
                    {
                        if (uom.UnitString.Length > longestStr.Length) longestStr = uom.UnitString;
                    }
                    range.Value = longestStr;
                }
            }
            catch (Exception e)
            {
                Logger.WriteLine(LogLevel.DEBUG, e.Message);
            }

            return true;
        }

        [Flags]
        private enum DefinerStates
        {
            workspaceOpened = 1,
            workboookOpened = 2,
        }

    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonFactory factory) : base(factory)
        {
        }

        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
