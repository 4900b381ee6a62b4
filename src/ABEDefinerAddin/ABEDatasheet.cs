/*
 * Holds the definer model of one workbook (fields, cases, radio and qualifier groups, overspills
 * and sheet-wide properties) and rebuilds it from the workbook itself. Load first clears
 * everything, then reads each cell comment as an AZField XML definition, converts it with
 * ABEFieldFactory and stores it by field ID. It then reads the workbook's custom document
 * properties into Properties, the counters, and the group and overspill maps. While a comment is
 * being parsed, the workbook path, range name and normalized text sit in private fields so the
 * XmlSerializer event handlers can say where an unexpected node came from. GetXml serializes the
 * whole model back to XML, and Logger has to be set before Load or GetXml can log.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AZCDataModelSvcs;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Xml;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;

namespace ABEDefinerAddin
{
    [Serializable]
    public class ABEDatasheet
    {

        /// <summary>
        /// Context for the serializer event handlers: Load sets this from the workbook before any
        /// comment is parsed.
        /// </summary>
        [XmlIgnore]
        private string _workbookName;
        [XmlIgnore]
        private string _rangeName;
        /// <summary>
        /// Holds the normalized text of the comment being deserialized, so a warning raised
        /// mid-parse can quote it.
        /// </summary>
        [XmlIgnore]
        private string _textParsed;
        /// <summary>
        /// Write-only from outside; the datasheet uses it internally for warnings and errors during
        /// Load and GetXml.
        /// </summary>
        [XmlIgnore]
        public ILogger Logger
        {
            private get;
            set;
        }

        DatasheetProperties _datasheetProperties = new DatasheetProperties();
        public DatasheetProperties Properties
        {
            get { return _datasheetProperties; }
            set { _datasheetProperties = value; }
        }

        [XmlAttribute]
        public Int32 FieldNumber { get; set; }
        [XmlAttribute]
        public String RepeatArea { get; set; }
        [XmlAttribute]
        public String CheckSum { get; set; }
        [XmlAttribute]
        List<String> _cases = new List<String>();
        public IList<String> Cases
        {
            get { return _cases; }
        }
        [XmlAttribute]
        public Int32 RadioGroupsNumber { get; set; }
        SerializableDictionary<String, RadioGroup> _radioGroups = new SerializableDictionary<String, RadioGroup>();
        public SerializableDictionary<String, RadioGroup> RadioGroups
        {
            get { return _radioGroups; }
            set { _radioGroups = value; }
        }
        [XmlAttribute]
        public Int32 QualifierGroupsNumber { get; set; }
        SerializableDictionary<String, QualifierGroup> _qualifierGroups = new SerializableDictionary<String, QualifierGroup>();
        public SerializableDictionary<String, QualifierGroup> QualifierGroups
        {
            get { return _qualifierGroups; }
            set { _qualifierGroups = value; }
        }

        /// <summary>
        /// Keyed by field ID, such as "Field12". Load keeps the first definition it meets for an ID
        /// and skips later duplicates.
        /// </summary>
        SerializableDictionary<String, ABEField> _nameToFieldMap = new SerializableDictionary<String, ABEField>();
        public SerializableDictionary<String, ABEField> Fields
        {
            get { return _nameToFieldMap; }
            set { _nameToFieldMap = value; }
        }
        SerializableDictionary<String, Overspill> _nameToOverspillMap = new SerializableDictionary<String, Overspill>();
        public SerializableDictionary<String, Overspill> Overspills
        {
            get { return _nameToOverspillMap; }
            set { _nameToOverspillMap = value; }
        }

        /// <summary>
        /// Seeds the case list so a new datasheet always has a "Default" case.
        /// </summary>
        public ABEDatasheet()
        {
            if (Cases != null && !Cases.Contains("Default"))
            {
                Cases.Add("Default");
            }
        }

        /// <summary>
        /// Rebuilds Cases from scratch: "Default" first, then each distinct non-empty case name
        /// from the fields, then from the radio groups, in dictionary enumeration order. "Default"
        /// is skipped when it comes from a field or group so it appears only once.
        /// </summary>
        public void InitializeCases()
        {
            if (Cases != null)
            {
                Cases.Clear();
                Cases.Add("Default");
                //Add field cases
                if (_nameToFieldMap != null && _nameToFieldMap.Count > 0)
                {
                    foreach (var kvp in _nameToFieldMap)
                    {
                        ABEField field = kvp.Value;

                        var tempCaseName = field.CaseName;
                        if (!String.IsNullOrEmpty(tempCaseName) && !Cases.Contains(tempCaseName) && tempCaseName.CompareTo("Default") != 0)
                        {
                            Cases.Add(tempCaseName);
                        }
                    }
                }
                //ADD radiogroup cases
                if (_radioGroups != null && _radioGroups.Count > 0)
                {
                    foreach (var kvp in _radioGroups)
                    {
                        RadioGroup group = kvp.Value;

                        var tempCaseName = group.CaseName;
                        if (!String.IsNullOrEmpty(tempCaseName) && !Cases.Contains(tempCaseName) && tempCaseName.CompareTo("Default") != 0)
                        {
                            Cases.Add(tempCaseName);
                        }
                    }
                }
            }
        }

        public String GetNextFieldId()
        {
            return "Field" + GetNextId();
        }

        /// <summary>
        /// Pre-increments, so with FieldNumber at 7 this returns 8 and leaves FieldNumber at 8;
        /// GetNextFieldId would then yield "Field8".
        /// </summary>
        public int GetNextId()
        {
            return ++FieldNumber;
        }

        public bool IsAbeField(String name)
        {
            return _nameToFieldMap.ContainsKey(name);
        }

        /// <summary>
        /// Indexes the map directly, so call IsAbeField first when the name may not be a field.
        /// </summary>
        public ABEField GetField(String name)
        {
            return Fields[name];
        }

        /// <summary>
        /// Resets the model to its empty state before Load repopulates it. Both group counters
        /// become -1 rather than 0, and Cases is left empty, without "Default".
        /// </summary>
        public void Clear()
        {
            this.Properties = new DatasheetProperties();
            this.FieldNumber = 0;
            this.RepeatArea = String.Empty;
            this.CheckSum = String.Empty;
            this.Cases.Clear();
            this.RadioGroupsNumber = -1;
            this.RadioGroups.Clear();
            this.QualifierGroupsNumber = -1;
            this.QualifierGroups.Clear();
            this.Fields.Clear();
            this.Overspills.Clear();
        }

        /// <summary>
        /// Order matters: the path is captured for the error handlers, then the model is cleared,
        /// then comments are read before document properties. A malformed numeric or boolean
        /// property value throws out of this method, because that parsing is not wrapped in
        /// try/catch.
        /// </summary>
        public void Load(Workbook wb)
        {
            this._workbookName = wb.FullName;
            Clear();
            // Collects every sheet's code name, or its tab name when there is no code name. A
            // custom property whose name matches one of these is treated as an overspill
            // definition further down.
            var spillNames = new HashSet<String>();
            foreach (Worksheet sheet in wb.Worksheets)
            {
                spillNames.Add(String.IsNullOrEmpty(sheet.CodeName) ? sheet.Name : sheet.CodeName);
                foreach (Comment comment in sheet.Comments)
                {
                    String text = comment.Text(Type.Missing, Type.Missing, Type.Missing);
                    // XmlSerializer accepts only lowercase xs:boolean text, so capitalized
                    // True/False element values are lowered before parsing.
                    text = text.Replace(">True<", ">true<");
                    text = text.Replace(">False<", ">false<");
                    text = text.Replace(">TRUE<", ">true<");
                    text = text.Replace(">FALSE<", ">false<");
                    // XML element names are case-sensitive, so the NumericId tag spelling is
                    // rewritten to the NumericID form the AZField type reads.
                    text = text.Replace("<NumericId>", "<NumericID>");
                    text = text.Replace("</NumericId>", "</NumericID>");
                    this._textParsed = text;
                    Range range = comment.Parent;
                    Worksheet worksheet = range.Parent;
                    // Reading Name on a cell that has no defined name throws a COM exception; the
                    // empty catch leaves name null, and the address is used instead.
                    Name name = null;
                    try
                    {
                        name = range.Name;
                    }
                    catch
                    {
                    }

                    // Without a defined name, the external R1C1 address is used with the workbook
                    // part cut off, e.g. "[Book1.xlsx]Sheet1!R2C3" becomes "Sheet1!R2C3".
                    String rangeName = name != null ? name.Name : range.Address[true, true, XlReferenceStyle.xlR1C1, true, Type.Missing].Split(']')[1];
                    this._rangeName = rangeName;
                    // A new serializer is made for each comment, and the handlers are attached
                    // before Deserialize so unknown attributes, elements and nodes are logged
                    // instead of being silently dropped.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(AZField));
                    xmlSerializer.UnknownAttribute += new XmlAttributeEventHandler(xmlSerializer_UnknownAttribute);
                    xmlSerializer.UnknownElement += new XmlElementEventHandler(xmlSerializer_UnknownElement);
                    xmlSerializer.UnknownNode += new XmlNodeEventHandler(xmlSerializer_UnknownNode);
                    xmlSerializer.UnreferencedObject += new UnreferencedObjectEventHandler(xmlSerializer_UnreferencedObject);

                    AZField xmlSerializedAzField;
                    try
                    {
                        xmlSerializedAzField = (AZField)xmlSerializer.Deserialize(new StringReader(text));
                    }
                    catch (Exception e)
                    {
                        // A comment that is not a valid AZField document is logged with its XML
                        // and skipped; the remaining comments are still processed.
                        Logger.WriteLine(LogLevel.WARNING, String.Format("Message: {0}\nInnerExceptionMessage: {1}\nXML: {2}\nWorkbook name: \"{3}\"\n", e.Message, e.InnerException.Message, text, wb.Name));
                        continue;
                    }
                    // Case-insensitive compare. When the cell's name differs from the field ID in
                    // its XML, a workbook name equal to the field ID is added for this range so
                    // later lookups by ID find the cell.
                    if (String.Compare(rangeName, xmlSerializedAzField.FieldID, true) != 0)
                    {
                        Logger.WriteLine(LogLevel.DEBUG, String.Format("Fixed invalid field definition: Field ID {0} doesn't match range name {1}", xmlSerializedAzField.FieldID, rangeName));
                        wb.Names.Add(xmlSerializedAzField.FieldID, range, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    }

                    // Conversion failures are logged per comment so one bad field does not stop
                    // the load.
                    try
                    {
                        ABEField abeField = ABEFieldFactory.CreateFrom(xmlSerializedAzField);

                        if (!Fields.ContainsKey(xmlSerializedAzField.FieldID))
                        {
                            Fields.Add(xmlSerializedAzField.FieldID, abeField);
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.WriteLine(LogLevel.WARNING, e.Message);
                    }
                }
            }

            DocumentProperties customProperties = wb.CustomDocumentProperties;
            int count = customProperties.Count;
            // Office custom property collections are 1-based, hence the loop from 1 to Count
            // inclusive.
            for (int i = 1; i <= count; i++)
            {
                DocumentProperty customProperty = customProperties[i];
                //name
                string propName = customProperty.Name;
                String propValue = customProperty.Value.ToString();
                // Known property names match case-insensitively, and each matched case continues
                // to the next property. Any name not matched falls through to the case-sensitive
                // prefix checks below.
                switch (propName.ToLower())
                {
                    // Stored case names arrive through the AZCase-prefixed properties instead, so
                    // this count is not needed.
                    case "azncases":
                        //ignore. 
                        continue;
                    case "azfontsize":
                        this.Properties.FontSize = float.Parse(propValue);
                        continue;
                    case "azfontname":
                        this.Properties.FontName = propValue;
                        continue;
                    case "azfontbold":
                        this.Properties.FontBold = Boolean.Parse(propValue);
                        continue;
                    case "azfontitalic":
                        this.Properties.FontItalic = Boolean.Parse(propValue);
                        continue;
                    case "aztype":
                        this.Properties.DatasheetType = (DatasheetProperties.Type)Int32.Parse(propValue);
                        continue;
                    case "azclassview":
                        this.Properties.DatasheetClassView = propValue;
                        continue;
                    case "azpageclassview":
                        this.Properties.PageClassView = propValue;
                        continue;
                    case "azglobalclassview":
                        this.Properties.GlobalsClassView = propValue;
                        continue;
                    case "azdocumentclassview":
                        this.Properties.DocumentClassView = propValue;
                        continue;
                    case "aztitle":
                        this.Properties.Title = propValue;
                        continue;
                    case "azhelpfile":
                        this.Properties.HeplFileUri = propValue;
                        continue;
                    case "azfieldnumber":
                        FieldNumber = Int32.Parse(propValue);
                        continue;
                    case "azrepeatareas":
                        RepeatArea = propValue;
                        continue;
                    case "azchecknum":
                        CheckSum = propValue;
                        continue;
                    case "aznradiogroups":
                        RadioGroupsNumber = Int32.Parse(propValue);
                        continue;
                    case "aznqualifiergroups":
                        QualifierGroupsNumber = Int32.Parse(propValue);
                        continue;
                }
                // Cases are appended without a duplicate check, in property order; "Default" is
                // added afterwards only if none of them supplied it.
                if (propName.StartsWith("AZCase"))
                {
                    Cases.Add(propValue);
                }
                else if (propName.StartsWith("AZRadioGroup"))
                {
                    AddRadioGroup(propValue);
                }
                else if (propName.StartsWith("AZQualifierGroup"))
                {
                    AddQualifierGroup(propValue);
                }
                else if (spillNames.Contains(propName))
                {
                    AddOverspill(propValue);
                }
                else
                {
                    Logger.WriteLine(LogLevel.WARNING, String.Format("Unknown custom property {0}={1} in {2}", propName, propValue, wb.FullName));
                }
            }
            // Clear emptied the list, so this guarantees "Default" exists even when the workbook
            // stored no cases.
            if (!_cases.Contains("Default"))
            {
                _cases.Add("Default");
            }
        }

        /// <summary>
        /// Expects at least five semicolon-separated parts: key, name, an integer, then routes. The
        /// last part is never taken as a route, so "S1;Sheet2;4;R1;R2;" gives key S1 and routes R1
        /// and R2. Shorter values are ignored, and a repeated key or a non-numeric third part
        /// throws.
        /// </summary>
        private void AddOverspill(string documentPropertyValue)
        {
            String[] spillStr = documentPropertyValue.Split(';');
            if (spillStr.Length > 4)
            {
                Overspill spill = new Overspill(spillStr[1], Int32.Parse(spillStr[2]));
                for (int i = 3; i < spillStr.Length - 1; i++)
                {
                    spill.Routes.Add(spillStr[i]);
                }
                Overspills.Add(spillStr[0], spill);
            }
        }

        /// <summary>
        /// Needs at least three parts: name, integer, then qualifiers, with the final part
        /// excluded. "G1;2;Q1;Q2;" yields group G1 holding Q1 and Q2, stored under its first part.
        /// </summary>
        private void AddQualifierGroup(string documentPropertyValue)
        {
            String[] groupStr = documentPropertyValue.Split(';');
            if (groupStr.Length > 2)
            {
                QualifierGroup group = new QualifierGroup(groupStr[0], Int32.Parse(groupStr[1]));
                for (int i = 2; i < groupStr.Length - 1; i++)
                {
                    group.Qualifiers.Add(groupStr[i]);
                }
                QualifierGroups.Add(groupStr[0], group);
            }
        }

        /// <summary>
        /// Needs at least six parts, and the fifth must parse as a boolean after lowercasing.
        /// Fields start at the sixth part, the last part is dropped, and the group is stored under
        /// its second part, not its first.
        /// </summary>
        private void AddRadioGroup(string documentPropertyValue)
        {
            String[] groupStr = documentPropertyValue.Split(';');
            if (groupStr.Length > 5)
            {
                RadioGroup group = new RadioGroup(groupStr[0], groupStr[1], groupStr[2], groupStr[3], Boolean.Parse(groupStr[4].ToLower()));
                for (int i = 5; i < groupStr.Length - 1; i++)
                {
                    group.Fields.Add(groupStr[i]);
                }
                RadioGroups.Add(groupStr[1], group);
            }
        }

        /// <summary>
        /// Serializes this whole object graph; on any failure it logs the message and returns null,
        /// so callers must handle null.
        /// </summary>
        internal string GetXml()
        {
            String rvalue = null;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ABEDatasheet));
                using (StringWriter writer = new StringWriter())
                {
                    xmlSerializer.Serialize(writer, this);
                    rvalue = writer.ToString();
                }
            }
            catch (Exception e)
            {
                Logger.WriteLine(LogLevel.ERROR, String.Format("Message: {0}\nInnerExceptionMessage: {1}\n", e.Message, (e.InnerException != null ? e.InnerException.Message : String.Empty)));
            }

            return rvalue;
        }

        /// <summary>
        /// The message includes e.UnreferencedId twice, once directly and once through ToString.
        /// </summary>
        void xmlSerializer_UnreferencedObject(object sender, UnreferencedObjectEventArgs e)
        {
            var Message = String.Format("{0}: UnreferencedId: {1} UnreferencedId: {2} XML: \"{3}\" in Excel Range: {4} File: \"{5}\"", e.ToString(), e.UnreferencedId, e.UnreferencedId.ToString(), this._textParsed, this._rangeName, this._workbookName);
            Logger.WriteLine(LogLevel.WARNING, Message);
        }

        /// <summary>
        /// All four handlers follow one pattern: they describe the offending XML piece and add the
        /// comment text, range name and workbook path that Load stored before deserializing.
        /// </summary>
        void xmlSerializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
            var Message = String.Format("{0} Name: {1} Text=\"{2}\"  XML: \"{3}\" in Excel Range: {4} File: \"{5}\"", e.ToString(), e.Name, e.Text, this._textParsed, this._rangeName, this._workbookName);
            Logger.WriteLine(LogLevel.WARNING, Message);
        }

        void xmlSerializer_UnknownElement(object sender, XmlElementEventArgs e)
        {
            var Message = String.Format("{0} Name: {1} Element Inner Text: \"{2}\" XML: \"{3}\" in Excel Range: {4} File: \"{5}\"", e.ToString(), e.Element.Name, e.Element.InnerText, this._textParsed, this._rangeName, this._workbookName);
            Logger.WriteLine(LogLevel.WARNING, Message);
        }

        void xmlSerializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            var Message = String.Format("{0} Name: {1} Value: {2} XML: \"{3}\" in Excel Range: {4} File: \"{5}\"", e.ToString(), e.Attr.Name, e.Attr.Value, this._textParsed, this._rangeName, this._workbookName);
            Logger.WriteLine(LogLevel.WARNING, Message);
        }
    }
}
