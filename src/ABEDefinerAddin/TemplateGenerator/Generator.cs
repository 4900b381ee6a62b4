/*
 * Builds an AZC template from the active Excel workbook and the ABE datasheet definitions.
 * Validate collects workbook names that start with "Field" and are the primary name of their cell.
 * For each worksheet holding such names it adds a page, draws the lines of field ranges and of the
 * remaining used cells, and hands each ABE field to ProcessAbeField. ProcessAbeField sends radio
 * buttons to ProcessRadioGroup, which builds each group once, tracked in a dictionary shared
 * across all sheets. The page, scale and validator fields are per-run state set inside Validate,
 * so the field-processing methods only work while Validate is running. After the sheets,
 * template-level properties and the checksum are set and the name errors are published.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using AZCDataModelSvcs;
using ABEDefinerAddin.Events;
using Microsoft.Practices.Composite.Events;
using Unity;
using Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using Office = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin.TemplateGenerator
{
    public partial class Generator : IDisposable
    {
        /// <summary>
        /// Multiplied by the sheet zoom divided by 100 to give MM_POINT_SCALE: at 100% zoom the
        /// scale is 3.52777, at 50% it is 1.763885.
        /// </summary>
        public const double MM_POINT_CONVERSION = 3.52777;

        /// <summary>
        /// Recomputed for every sheet that gets a page; it scales the page font size and is passed
        /// to AddLinesForRange for that sheet.
        /// </summary>
        private double MM_POINT_SCALE;

        /// <summary>
        /// Replaced with a new template on each Validate call, so it holds the result of the latest
        /// run.
        /// </summary>
        public AZCTemplate m_objTemplate;
        /// <summary>
        /// The page being filled for the current sheet, read by ProcessAbeField and
        /// ProcessRadioGroup; it is released at the end of each sheet and must not be used until
        /// the next page is assigned.
        /// </summary>
        private AZCPage m_objCurrentPage;


        /// <summary>
        /// Set only through the injected setter below; Validate publishes ValidateFieldsEvent on
        /// it, so injection must happen before Validate runs.
        /// </summary>
        private IEventAggregator _eventAggregator;

        public Microsoft.Office.Interop.Excel.Application ExcelApplication;

        [Dependency]
        public IEventAggregator EventAggregator {
            set
            {
                _eventAggregator = value;
            }
        }

        public Generator()
        {
        }

        [Dependency]
        public ILogger Logger { private get; set; }

        /// <summary>
        /// Source of field definitions, repeat area, overspills, radio groups and datasheet
        /// properties used throughout this class.
        /// </summary>
        [Dependency]
        public ABEDatasheetRef ABEDatasheetRef { private get; set; }

        [Dependency]
        public IAZCCache AZCCache { get; set; }

        /// <summary>
        /// Created anew at the start of each Validate and used for route lookups in ProcessAbeField
        /// and ProcessRadioGroup.
        /// </summary>
        private AZCValidator _aZCValidator;
        public void Validate()
        {
            _aZCValidator = AZCCache.NewValidator();

            try
            {
                // Screen updating is switched off for the whole run; the finally block turns it
                // back on even if an exception escapes.
                ExcelApplication.ScreenUpdating = false;

                // Computed before the template is built but published only at the end, after every
                // page has been processed.
                IEnumerable<string> errorNames = VerifyExcelNamesMatchABEDatasheetNames(ExcelApplication);

                m_objTemplate = new AZCTemplateClass();

                DatasheetProperties datasheetProperties = ABEDatasheetRef.ABEDatasheet.Properties;


                // Shared by all sheets, so a radio group is built once for the whole workbook, on
                // the first page where one of its fields is met.
                Dictionary<string, AZCRadioField> createdRadioGroups = new Dictionary<string, AZCRadioField>();
                Workbook wb = ExcelApplication.ActiveWorkbook;
                Office.Sheets sheets = wb.Worksheets;
                Office.Names names = wb.Names;


                // Collect the names beginning with "Field" that are the primary name of their cell/range
                List<Office.Name> abeNameList = new List<Office.Name>();
                // RefersToRange throws for names that do not point at a cell, which lands in the
                // catch. IndexOf == 0 keeps names that start with "Field". When two names cover
                // one cell, r.Name.Name yields only one of them, so only that name is kept and the
                // other is logged and dropped.
                foreach (Office.Name name in names)
                {
                    try
                    {
                        Office.Range r = name.RefersToRange;
                        if (name.Name.IndexOf("Field") == 0)
                        {
                            if (name.Name.Equals(r.Name.Name))
                            {
                                abeNameList.Add(name);
                            }
                            else
                            {
                                Logger.WriteLine(LogLevel.WARNING, name.Name + " is in the same cell/range as " + r.Name.Name + " and will be ignored. Location" + name.RefersTo);
                            }
                        }
                    }
                    catch
                    {
                        //If the name is not related to any physical cell, we just skip it
                        if (name.Name.IndexOf("Field") != -1)
                        {
                            // This warning checks for "Field" anywhere in the name, a wider test
                            // than the prefix check used above.
                            Logger.WriteLine(LogLevel.WARNING, name.Name + " is not linked to a cell/range in the document and will be ignored.");
                        }
                    }
                }

                // Excel collections are 1-based, hence the loop from 1 to Count inclusive.
                for (int index = 1; index <= sheets.Count; index++)
                {
                    Office.Worksheet sheet = sheets[index];
                    List<Office.Name> pageLinks = new List<Office.Name>();

                    foreach (Office.Name name in abeNameList)
                    {
                        // Matches names to this sheet by sheet name, so each kept name belongs to
                        // exactly one page.
                        if (sheet.Name == name.RefersToRange.Worksheet.Name)
                        {
                            pageLinks.Add(name);
                        }
                    }
                    // Sheets without any kept field name produce no page at all.
                    if (pageLinks.Count > 0)
                    {
                        Point pageSize = GetPageSize(sheet);
                        double zoom = GetZoomPercent(sheet);
                        MM_POINT_SCALE = MM_POINT_CONVERSION * zoom / 100.0;

                        m_objCurrentPage = m_objTemplate.AddPage();
                        m_objCurrentPage.PageWidth = pageSize.X;
                        m_objCurrentPage.PageHeight = pageSize.Y;
                        m_objCurrentPage.Title = sheet.Name;

                        HashSet<string> fieldsInRepeatArea = new HashSet<string>();

                        if (ABEDatasheetRef.ABEDatasheet.RepeatArea != null)
                        {
                            // The repeat area is expected as two parts split on '=': the sheet
                            // identifier, then a range reference. Anything that does not split
                            // into exactly two parts is ignored.
                            string[] ra = ABEDatasheetRef.ABEDatasheet.RepeatArea.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                            if (ra != null && ra.Count() == 2)
                            {
                                // The page keeps the full second part, while sheet.Range gets it
                                // with its first character dropped.
                                if (ra[0] == (string.IsNullOrEmpty(sheet.CodeName) ? sheet.Name : sheet.CodeName)) //Sheets name or codename depending whether something is written into "General properties" page -> Caption
                                {
                                    m_objCurrentPage.RepeatArea = ra[1];

                                    // Searching for fields located in RepeatArea and marking them as arrays
                                    Office.Range r = sheet.Range[ra[1].Substring(1)];

                                    foreach (Office.Name name in pageLinks)
                                    {
                                        // Intersect returns null when there is no overlap, so a
                                        // field is marked as an array even if it only partly
                                        // overlaps the repeat area.
                                        if (ExcelApplication.Intersect(r, name.RefersToRange) != null)
                                        {
                                            fieldsInRepeatArea.Add(name.Name);
                                        }
                                    }
                                }
                            }
                        }

                        // A font is added only for a positive size. The size is scaled and
                        // truncated: size 10 at 100% zoom gives 10 × 3.52777 = 35.28, stored as
                        // 35.
                        if (datasheetProperties.FontSize > 0)
                        {
                            m_objCurrentPage.Fonts.Add((int)(datasheetProperties.FontSize * MM_POINT_SCALE), datasheetProperties.FontBold, datasheetProperties.FontItalic, datasheetProperties.FontName);
                        }

                        // Collects lines from both the field ranges and the unused cells; they are
                        // written to the page only after both passes.
                        var lines = new global::ABEDefinerAddin.TemplateGenerator.LinesCollection();

                        foreach (Office.Name objName in pageLinks)
                        {

                            // Lines are drawn for every kept name on the sheet, but only names the
                            // datasheet knows as ABE fields are turned into template fields.
                            AddLinesForRange(MM_POINT_SCALE,m_objCurrentPage, lines, objName.RefersToRange);
                            if (objName != null && objName.Name.IndexOf("Field") == 0 && ABEDatasheetRef.IsAbeField(objName.Name))
                            {
                                ProcessAbeField(objName.RefersToRange, objName.Name, createdRadioGroups, fieldsInRepeatArea.Contains(objName.Name));
                            }
                        }

                        // Keyed by the A1 address of each used cell, so each cell appears once and
                        // can be removed by address below.
                        Dictionary<string, Office.Range> unused = new Dictionary<string, Office.Range>();

                        foreach (Office.Range r in sheet.UsedRange)
                        {
                            unused.Add(r.Address[System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing], r);
                        }

                        foreach (Office.Name objName in pageLinks)
                        {
                            Microsoft.Office.Interop.Excel.Range r1 = objName.RefersToRange;
                            // Every cell of the field's (merged) range is taken out, so its text
                            // and borders are not drawn again as unused cells.
                            foreach (Office.Range cell in r1.MergeArea)
                                unused.Remove(cell.Address[System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing]);
                        }

                        // The cells left over are the non-field cells. Their ref state variables
                        // are reset on each iteration, so nothing carries from one cell to the
                        // next.
                        foreach (KeyValuePair<string, Office.Range> kvp in unused)
                        {
                            Office.Range r = kvp.Value;

                            AddLinesForRange(MM_POINT_SCALE, m_objCurrentPage, lines, r);

                            int lastFont=0;
                            bool noLeft = false;
                            bool noRight = false;
                            int lastCenteredCell = 0;
                            bool firstCellInSelection = false;

                            GetValue(r, ref lastFont, ref noLeft, ref noRight, ref lastCenteredCell, ref firstCellInSelection);


                        }

                        // Emits the collected lines in one pass, after both the field ranges and
                        // the unused cells have added theirs.
                        foreach (Line l in lines)
                        {
                            m_objCurrentPage.AddLine(l.start.X, l.start.Y, l.end.X, l.end.Y, l.color, l.borderWeight);
                        }

                        // Overspills are keyed the same way as the repeat area: by code name when
                        // set, otherwise by sheet name. Settings with no routes are skipped.
                        string pageName = string.IsNullOrEmpty(sheet.CodeName) ? sheet.Name : sheet.CodeName;
                        Overspill overspill;

                        if (ABEDatasheetRef.ABEDatasheet.Overspills.TryGetValue(pageName, out overspill) && overspill.Routes.Count > 0)
                        {
                            m_objCurrentPage.OverspillTemplate = overspill.TemplateId;
                            m_objCurrentPage.OverspillPageID = overspill.PageNumber;
                            foreach (string route in overspill.Routes)
                            {
                                m_objCurrentPage.AddOverspill(route);
                            }
                        }

                        GetShapes(sheet);

                        // The page object is fully released here, so the next iteration must
                        // assign a fresh page before any field processing.
                        Marshal.ReleaseComObject(sheet);
                        Marshal.FinalReleaseComObject(m_objCurrentPage);
                    }
                }

                // Taken from the workbook file name without its extension, e.g. "Pump.xlsm" gives
                // "Pump". It also becomes the title when the datasheet has none.
                m_objTemplate.TemplateID = System.IO.Path.GetFileNameWithoutExtension(Globals.ThisAddIn.Application.ActiveWorkbook.Name);
                m_objTemplate.Title = string.IsNullOrEmpty(datasheetProperties.Title) ? 
                    m_objTemplate.TemplateID : 
                    datasheetProperties.Title;
                // Summary datasheets become shape templates; every other type becomes a normal
                // template.
                m_objTemplate.TemplateType = datasheetProperties.DatasheetType == DatasheetProperties.Type.Summary ?
                    Type_Template.tt_Shape :
                    Type_Template.tt_Template;
                m_objTemplate.SourceFile = ExcelApplication.ActiveWorkbook.Name;
                m_objTemplate.HelpUrl = datasheetProperties.HeplFileUri;
                m_objTemplate.ClassView = datasheetProperties.DatasheetClassView;
                // The same checksum is stored on both the template and the datasheet so the two
                // stay in step.
                ABEDatasheetRef.ABEDatasheet.CheckSum = m_objTemplate.Checknum = GenCheckNum();
                m_objTemplate.CreateIndependently = datasheetProperties.CreateIndependently;
                // Safety datasheets map to the action category; all other categories map to
                // standard.
                m_objTemplate.DatasheetCategory = datasheetProperties.DatasheetCategory == DatasheetProperties.Category.Safety ?
                   Type_DatasheetCategory.dc_Action :
                   Type_DatasheetCategory.dc_Standard;

                Marshal.FinalReleaseComObject(sheets);
                Marshal.ReleaseComObject(wb);

                _eventAggregator.GetEvent<ValidateFieldsEvent>().Publish(errorNames);

                // Radio fields were kept in the dictionary for the whole run so later pages could
                // skip built groups; they are released only now.
                foreach (KeyValuePair<string, AZCRadioField> kvp in createdRadioGroups)
                {
                    Marshal.FinalReleaseComObject(kvp.Value);
                }
            }
            finally
            {
                ExcelApplication.ScreenUpdating = true;
                // Forcing a collection and waiting for finalizers lets the released COM wrappers
                // drop their Excel references before control returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

        }

        /// <summary>
        /// Turns one named range into a template field on the current page; radio buttons are
        /// handled per group instead of one by one.
        /// </summary>
        private void ProcessAbeField(Microsoft.Office.Interop.Excel.Range range,
            string fieldName,
            Dictionary <string, AZCRadioField> createdRadioGroups, 
            bool isArray)
        {
            ABEField abeField = ABEDatasheetRef.GetField(fieldName);

            // For a non-radio field with no route, an error is logged and the field is skipped if
            // it requires a route. Otherwise it is processed without a value type.
            if (abeField is ABERadio == false)
            {
                AdditionalFieldAttributes attributes = GetVisualFieldAttributes(range);

                string route = abeField.GetRoute();
                AZCAttribute aZCAttribute = null;
                if (route == null)
                {
                    if (abeField.ShouldHaveRoute())
                    {
                        Logger.WriteLine(LogLevel.ERROR, string.Format("Route is not defined for field \"{0}\"", fieldName));
                        return;
                    }
                }
                else
                {
                    // The validator resolves the route to an attribute whose data type becomes the
                    // field's value type.
                    aZCAttribute = _aZCValidator.AttributeByRoute(route);
                    attributes.ValueFieldType = aZCAttribute.DataType;
                }
                abeField.Process(attributes, m_objCurrentPage, fieldName, isArray, Logger);
                aZCAttribute = null;
            }
            else
            {
                // Only the first button met from a group builds it; the dictionary check also
                // keeps the Add inside ProcessRadioGroup from meeting a duplicate key.
                if (createdRadioGroups.ContainsKey((abeField as ABERadio).Group) == false)
                {
                    ProcessRadioGroup( (abeField as ABERadio).Group, 
                        range.Worksheet, 
                        createdRadioGroups,
                        isArray);
                }
            }
        }

        /// <summary>
        /// Builds one radio field for a whole group from all of the group's buttons that are
        /// present on this worksheet.
        /// </summary>
        private void ProcessRadioGroup(string radioGroupName, 
            Microsoft.Office.Interop.Excel.Worksheet ws, 
            Dictionary <string, AZCRadioField> createdRadioGroups,
            bool isArray)
        {
            AZCRadioField radioField = m_objCurrentPage.AddRadioField();
            // The group is registered before the route check, so a group without a route still
            // counts as created and is not retried on later pages.
            createdRadioGroups.Add(radioGroupName, radioField);

            RadioGroup radioGroup = ABEDatasheetRef.ABEDatasheet.RadioGroups[radioGroupName];
            // Removes repeated button names in place on the datasheet, keeping first occurrences:
            // ["A","B","A"] becomes ["A","B"].
            List<string> distinct = new List<string>(radioGroup.Fields.Distinct());
            if (distinct.Count() != radioGroup.Fields.Count())
            {
                Logger.WriteLine(LogLevel.INFO, string.Format("Fixed -- radiogroup {0} has some repeating radiobutton field(s): {1}", radioGroup.Name, string.Join(", ", radioGroup.Fields.ToArray())));
                radioGroup.Fields.Clear();
                radioGroup.Fields.AddRange(distinct);
            }

            radioField.IsArray = isArray;
            // An empty case name or "Default" maps to "DEFAULT_CASE"; any other name is used as
            // is.
            radioField.CaseHandle = string.IsNullOrEmpty(radioGroup.CaseName) || radioGroup.CaseName == "Default" ? "DEFAULT_CASE" : radioGroup.CaseName;
            radioField.ReadOnly = radioGroup.ReadOnly;
            radioField.Route = radioGroup.Route;
            radioField.Name = radioGroupName;
            // The first five characters of the group Id are dropped; an Id shorter than five
            // characters makes Substring throw.
            radioField.ID = radioGroup.Id.Substring(5);

            string route = radioGroup.Route;
            AZCAttribute aZCAttribute = null;
            if (route == null)
            {
                Logger.WriteLine(LogLevel.WARNING, string.Format("Radiogroup \"{0}\" has no route ", radioGroup.Name));
                return;
            }
            aZCAttribute = _aZCValidator.AttributeByRoute(route);

            HashSet<string> optionValues = new HashSet<string>();
            string enumName = null;
            // Enumeration options are read 1-based and kept so button values can be checked
            // against them later.
            if (aZCAttribute.DataType == "Enum")
            {
                enumName = aZCAttribute.ENUMName;
                AZCEnumeration aZCEnumeration = AZCCache.FindEnumeration(enumName);
                for (int i = 1; i <= aZCEnumeration.OptionCount; i++)
                {
                    optionValues.Add(aZCEnumeration.OptionStringValue(i));
                }
                aZCEnumeration = null;
            }

            Office.Shapes shapes = ws.Shapes;

            List<string> shapesUsed = new List<string>();

            //this hashset is used for final sanity check -
            //it should contain exact same amount of elements as the radioGroup.Fields 
            //but are taking into account that some of these fields may be missing on page and 
            //this should be verified further.
            HashSet<string> fieldsOnThisPage = new HashSet<string>();

            string shapeName = null;

            // First pass: finds the group's fields that are on this sheet and have a shape.
            // ws.Range throws COMException for a name not on the sheet.
            for (int i = 0; i < radioGroup.Fields.Count; i++)
            {
                string fieldName = radioGroup.Fields[i];
                try
                {
                    Office.Range r1 = ws.Range[fieldName];
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    continue; //Field is not on page
                }

                Office.Shape shape = null;
                try
                {
                    // First look for the shape carrying the radio button's style suffix
                    ABERadio radio = null;
                    try
                    {
                        radio = (ABERadio)ABEDatasheetRef.GetField(fieldName);
                    }
                    catch (System.Collections.Generic.KeyNotFoundException)
                    {
                        Logger.WriteLine(LogLevel.WARNING, string.Format("Field \"{0}\" is present in radiogroup \"{1}\" but not defined", fieldName, radioGroup.Name));
                        continue;
                    }
                    // The shape is looked up first under the field name plus the button's style
                    // suffix, then under the bare field name. Each lookup that finds nothing
                    // throws an ArgumentException, which is caught and dropped.
                    shapeName = fieldName + radio.GetStyleSuffix();
                    shape = shapes.Item(shapeName);
                }
                catch (System.ArgumentException)
                {
                    // Drop it
                }

                try
                {
                    //Second chance
                    if (shape == null)
                    {
                        shapeName = fieldName;
                        shape = shapes.Item(shapeName);
                    }
                }
                catch (System.ArgumentException)
                {
                    // Drop it
                }

                // Only fields with a matching shape count as present on this page; the rest are
                // left out of the second pass.
                if (shape != null)
                {
                    shapesUsed.Add(shapeName);
                    fieldsOnThisPage.Add(fieldName);
                    shape = null;
                }
            }

            // Second pass, in group order: validates each present button and adds it to the radio
            // field.
            foreach (string fieldName in radioGroup.Fields)
            {
                if (fieldsOnThisPage.Contains(fieldName))
                {
                    ABERadio radioButton = (ABERadio)ABEDatasheetRef.GetField(fieldName);
                    // A value outside the enumeration only logs a warning; "Other Value..." is
                    // exempt, compared case-insensitively.
                    if (aZCAttribute.DataType == "Enum" && string.Compare(radioButton.Value, "Other Value...", true) != 0 && !optionValues.Contains(radioButton.Value))
                    {
                        Logger.WriteLine(LogLevel.WARNING, string.Format("Invalid radio button value {0} for enumeration {1} in {2}", radioButton.Value, enumName, fieldName));
                    }

                    // A normal button with more than one back link logs an error but is still
                    // added.
                    if (string.Compare(radioButton.Value, "Other Value...", true) != 0 && radioButton.BackLinks.Count > 1)
                    {
                        Logger.WriteLine(LogLevel.ERROR, string.Format("Too many links for radio button {0}:{1}", fieldName, string.Join(",", radioButton.BackLinks)));
                    }

                    // An "Other Value..." button is skipped unless its Link names a field that
                    // exists in the datasheet.
                    if (string.Compare(radioButton.Value, "Other Value...", true) == 0)
                    {
                        if (string.IsNullOrEmpty(radioButton.Link))
                        {
                            Logger.WriteLine(LogLevel.ERROR, string.Format("Radio button {0} \"Other Value...\" doesn't have linked value field", fieldName));
                            continue;
                        }

                        ABEField linkField = null;
                        if (!ABEDatasheetRef.ABEDatasheet.Fields.TryGetValue(radioButton.Link, out linkField))
                        {
                            Logger.WriteLine(LogLevel.ERROR, string.Format("Linked field doesn't exist{0}:{1}", fieldName, radioButton.Link));
                            continue;
                        }
                    }

                    Microsoft.Office.Interop.Excel.Range r2 = null;
                    try
                    {
                        // The range is looked up again here; if it is missing, only a debug
                        // message is logged and the button is skipped.
                        r2 = ws.Range[fieldName];
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {
                        Logger.WriteLine(LogLevel.DEBUG, string.Format("Range named \"{0}\" not found for radio group \"{1}\" on a page \"{2}\"", fieldName, radioGroup.Name, ws.Name));
                        continue; //Field is not on page
                    }
                    AdditionalFieldAttributes afa = GetVisualFieldAttributes(r2);
                    // Every button gets the value type of the group's route attribute, not one of
                    // its own.
                    afa.ValueFieldType = aZCAttribute.DataType;

                    radioButton.ProcessRadioField(afa, radioField, fieldName);
                    r2 = null;
                }
            }

            aZCAttribute = null;
        }
    }
}
