/*
 * Ribbon handlers that edit field properties and rewrite field routes. OnClickFieldProperties
 * takes the one selected field and builds a presenter of its kind, fed with the datasheet's cases,
 * views and radio groups. It shows the matching form and, on OK, brings radio groups, shapes and
 * back links in line with what the dialog changed. The browser, wildcard and object tools each
 * show a form over Excel's window. The wildcard and object tools read the presenter's settings
 * after the form closes, while the browser's route reaches the selection through an event.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ABEDefinerAddin.Events;
using ABEDefinerAddin.FieldPropertyForms;
using Microsoft.Office.Tools.Ribbon;
using Unity;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Opens the property dialog of the one selected field's kind; on OK a check box or radio
        /// shape is redrawn, a radio moves to its group's field list and links removed from a
        /// revision or dimension are removed from the linked fields too.
        /// </summary>
        private void OnClickFieldProperties(object sender, RibbonControlEventArgs e)
        {
            Excel.Range fieldRange = null;
            string fieldName = null;
            int selected = 0;
            // The callback keeps the last cell seen and returns false on its second call, which
            // ends the walk: one cell gives selected 1, two or more give 2. fieldName is null when
            // the cell has no name or its name is not a datasheet field.
            ForAllSelectedRanges((range, rangeName) =>
            {
                fieldRange = range;
                fieldName = rangeName != null && ABEDatasheetRef.ABEDatasheet.Fields.ContainsKey(rangeName.Name) ? rangeName.Name : null;
                return ++selected < 2;
            });
            if (selected != 1 || fieldName == null)
            {
                Logger.WriteLine(LogLevel.ERROR, "Select exactly one field to edit its properties.");
                return;
            }

            ABEDatasheet datasheet = ABEDatasheetRef.ABEDatasheet;
            ABEField field = datasheet.Fields[fieldName];
            // ToList copies the links before the dialog runs, because the presenter is given the
            // field object itself; null for a field that is not linkable.
            List<string> linksBefore = (field as ABELinkable)?.LinkSet.ToList();
            string groupBefore = (field as ABERadio)?.Group;
            Form dialog;
            // Cases are tried in order and the first type match wins, so a base type placed above
            // a derived one would take its fields.
            switch (field)
            {
                case ABECheckBox checkBox:
                    var checkBoxPresenter = new ABECheckBoxPropertyPresenter { ABECheckBox = checkBox };
                    foreach (string @case in datasheet.Cases) checkBoxPresenter.Cases.Add(@case);
                    checkBoxPresenter.SetViews(datasheet.Properties);
                    dialog = new ABECheckBoxPropertyForm { Presenter = checkBoxPresenter };
                    break;
                case ABERadio radio:
                    // The radio presenter also gets the group count and every group, so the dialog
                    // can move the radio to another group.
                    var radioPresenter = new ABERadioPropertyPresenter { ABERadio = radio, RadioGroupsNumber = datasheet.RadioGroupsNumber };
                    foreach (var radioGroup in datasheet.RadioGroups) radioPresenter.RadioGroups.Add(radioGroup);
                    foreach (string @case in datasheet.Cases) radioPresenter.Cases.Add(@case);
                    radioPresenter.SetViews(datasheet.Properties);
                    dialog = new ABERadioPropertyForm { Presenter = radioPresenter };
                    break;
                case ABERevision revision:
                    dialog = new ABERevisionPropertyForm { Presenter = new ABERevisionPropertyPresenter { ABERevision = revision } };
                    break;
                case ABEDimension dimension:
                    dialog = new ABEDimensionPropertyForm { Presenter = new ABEDimensionPropertyPresenter { ABEDimension = dimension } };
                    break;
                case ABESketch sketch:
                    var sketchPresenter = new ABESketchPropertyPresenter { ABESketch = sketch };
                    foreach (string @case in datasheet.Cases) sketchPresenter.Cases.Add(@case);
                    sketchPresenter.SetViews(datasheet.Properties);
                    dialog = new ABESketchPropertyForm { Presenter = sketchPresenter };
                    break;
                case ABEValue value:
                    var valuePresenter = new ABEValuePropertyPresenter { ABEValue = value };
                    foreach (string @case in datasheet.Cases) valuePresenter.Cases.Add(@case);
                    valuePresenter.SetViews(datasheet.Properties);
                    dialog = new ABEValuePropertyForm { Presenter = valuePresenter };
                    break;
                case ABEQualifier qualifier:
                    dialog = new ABEQualifierPropertyForm { Presenter = new ABEQualifierPropertyPresenter { ABEQualifier = qualifier } };
                    break;
                // No dialog was shown, so the workbook is not marked unsaved.
                default:
                    Logger.WriteLine(LogLevel.WARNING, $"Field \"{fieldName}\" has no properties to edit.");
                    return;
            }

            // The form is disposed on both paths; a cancel returns before any change is synced or
            // the workbook is marked.
            using (dialog)
            {
                // BuildUp by the form's own type, so that its [Dependency] members are filled.
                _unityContainer.BuildUp(dialog.GetType(), dialog);
                if (dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd)) != DialogResult.OK)
                {
                    return;
                }
            }

            // Compares with the group saved before the dialog: a move from group A to B removes
            // the field's name from A's list, when it had a group, and adds it to B's.
            if (field is ABERadio movedRadio && movedRadio.Group != groupBefore)
            {
                if (groupBefore != null) datasheet.RadioGroups[groupBefore].Fields.Remove(fieldName);
                datasheet.RadioGroups[movedRadio.Group].Fields.Add(fieldName);
            }
            // Redrawn on every OK, whether or not anything changed.
            if (field is ABECheckRadioBase checkOrRadio)
            {
                ExcelRangeGraphics.DrawShape(checkOrRadio, fieldRange);
            }
            // Except gives the links held before but not now: before {X, Y} and after {Y} yields
            // {X}. For a field that is not linkable, linksBefore is null and the block below is
            // skipped, since null > 0 is false.
            List<string> removedLinks = linksBefore?.Except(((ABELinkable)field).LinkSet).ToList();
            if (removedLinks?.Count > 0)
            {
                _eventAggregator.GetEvent<RemoveLinkableFieldFromRevisionableBacklinksEvent>().Publish(
                    new KeyValuePair<IEnumerable<string>, string>(removedLinks, fieldName));
                // A dimension left with no links loses its units, and the handler subscribed in
                // Ribbon1_Load sets its cell back to the unit of measure.
                if (field is ABEDimension leftDimension && leftDimension.LinkSet.Count == 0)
                {
                    leftDimension.Units = null;
                    _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Publish(fieldName);
                }
            }
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        /// <summary>
        /// The route chosen in the browser is published by its presenter and applied to every
        /// selected field through setWildcard (subscribed in Ribbon1_Load).
        /// </summary>
        private void OnClickToolsBrowser(object sender, RibbonControlEventArgs e)
        {
            var presenter = new ToolsBrowserPresenter(_eventAggregator);
            presenter.SetViews(ABEDatasheetRef.ABEDatasheet.Properties);
            using (var dialog = new SelectAttributeForm { Presenter = presenter })
            {
                _unityContainer.BuildUp(dialog);
                // The dialog's result is not read; a chosen route comes back through
                // ToolBrowserRouteSelectedEvent instead.
                dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
            }
        }

        private void OnClickToolsSetWildcard(object sender, RibbonControlEventArgs e)
        {
            var presenter = new SetWildcardPresenter();
            using (var dialog = new SetWildcardForm { Presenter = presenter })
            {
                if (dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd)) != DialogResult.OK)
                {
                    return;
                }
            }

            // The presenter outlives the disposed form, so its settings can still be read here.
            prepareWildcardProcessing(presenter);
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }

        /// <summary>
        /// Puts "(*)" or "(n)" after the class name of the route of every selected field that has
        /// one, in place of an index it has; n starts at the form's index and goes up by one a
        /// field when the form says so.
        /// </summary>
        private void OnClickToolsSetObject(object sender, RibbonControlEventArgs e)
        {
            var presenter = new SetObjectPresenter();
            using (var dialog = new SetObjectForm { Presenter = presenter })
            {
                if (dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd)) != DialogResult.OK)
                {
                    return;
                }
            }

            var targets = new Dictionary<string, Excel.Range>();
            // createLinks fills the dictionary; below, each key is used as a field name and each
            // value as that field's cell.
            createLinks(targets);
            int index = presenter.indexToSet;
            foreach (KeyValuePair<string, Excel.Range> target in targets)
            {
                string route = ABEDatasheetRef.ABEDatasheet.GetField(target.Key).GetRoute();
                // Start of the class name: just after the last ':', or 0 when the route has no
                // ':'.
                int classStart = route.LastIndexOf(':') + 1;
                // Keeps the route up to the class name, adds the new index, and keeps the rest
                // from the next '.': with index 5, both "a:Pump(2).Flow" and "a:Pump.Flow" become
                // "a:Pump(5).Flow", and with the wildcard "a:Pump(*).Flow".
                string newRoute = route.Substring(0, route.IndexOfAny(new[] { '(', '.' }, classStart)) +
                    (presenter.useWildcard ? "(*)" : $"({index})") + route.Substring(route.IndexOf('.', classStart));

                _eventAggregator.GetEvent<FieldRouteChangedEvent>().Publish(new KeyValuePair<string, string>(target.Key, newRoute));
                // The cell shows only the part after the last '.', which is "Flow" in the example
                // above.
                target.Value.Value = newRoute.Substring(newRoute.LastIndexOf('.') + 1);
                Logger.WriteLine(LogLevel.INFO, $"Updated the route of field '{target.Key}': \"{newRoute}\"");

                // Goes up once per field in the dictionary's order, so with increment on, indexes
                // 5, 6 and 7 go to the first three fields.
                if (presenter.incrementIndex) index++;
            }
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }
    }
}
