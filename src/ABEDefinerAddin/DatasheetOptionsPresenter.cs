/*
 * Plain data classes describe datasheet display settings and how form fields are grouped, shaped
 * for System.Xml.Serialization: public fields marked XmlAttribute become XML attributes, while the
 * string lists and the Colors member become child elements. A presenter holds one
 * DatasheetOptions, and radio groups, qualifier groups and overspill entries each keep a list of
 * strings. Each such list is exposed only through a getter, so the serializer fills the list
 * created at construction rather than replacing it. Each type keeps a parameterless constructor,
 * which XmlSerializer needs to create instances while reading.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace ABEDefinerAddin
{
    public class DatasheetOptionsPresenter
    {
        /// <summary>
        /// The constructor leaves this null; callers or the serializer assign it.
        /// </summary>
        public DatasheetOptions DatasheetOptions;

        public DatasheetOptionsPresenter()
        {
        }
    }

    public class RadioGroup
    {
        [XmlAttribute]
        public string Id;

        [XmlAttribute]
        public string Name;

        [XmlAttribute]
        public string Route;

        [XmlAttribute]
        public string CaseName;

        [XmlAttribute]
        public bool ReadOnly;

        public List<string> Fields { get { return _fields; } }
        private List<string> _fields = new List<string>();

        public RadioGroup()
        {
            // A group built without arguments gets this case name, and so does one read from XML
            // without a CaseName attribute, since the serializer only overwrites it when the
            // attribute is present.
            CaseName = "Default";
        }
        public RadioGroup(string Id, string Name, string Route, string CaseName, bool ReadOnly)
        {
            this.Id = Id;
            this.Name = Name;
            this.Route = Route;
            // Null or empty falls back to "Default": passing "" gives CaseName "Default", while
            // passing "Wet" keeps "Wet".
            this.CaseName = string.IsNullOrEmpty(CaseName) ? "Default" : CaseName;
            this.ReadOnly = ReadOnly;
        }
    }

    public class QualifierGroup
    {
        [XmlAttribute]
        public int Style;

        [XmlAttribute]
        public string Name;

        public List<string> Qualifiers { get { return _qualifiers; } }
        private List<string> _qualifiers = new List<string>();

        public QualifierGroup()
        { }
        public QualifierGroup(string Name, int Style)
        {
            this.Name = Name;
            this.Style = Style;
        }

    public QualifierGroup Clone()
    {
      // Only Name and Style are copied; the new group's Qualifiers list starts empty, so callers
      // that need the qualifiers must add them.
      return new QualifierGroup
      {
        Name = Name,
        Style = Style,
      };
    }
    }

    public class Overspill
    {
        [XmlAttribute]
        public string TemplateId;

        [XmlAttribute]
        public int PageNumber;

        public List<string> Routes { get { return _routes; } }
        private List<string> _routes = new List<string>();

        public Overspill(string TemplateId, int PageNumber)
        {
            this.TemplateId = TemplateId;
            this.PageNumber = PageNumber;
        }

        public Overspill()
        { }
    }

  public class DatasheetOptions
  {
    public Colors Colors;

    /// <summary>
    /// Nine of the sixteen flags default to true; ShowFieldsBorders, bold and underline emphasis,
    /// and all four watermark flags default to false.
    /// </summary>
    [XmlAttribute]
    public bool ShowLockedFieldsFlag = true;
    [XmlAttribute]
    public bool ShowSecuredFieldsFlag = true;
    [XmlAttribute]
    public bool ShowHoldFieldsFlag = true;
    [XmlAttribute]
    public bool ShowDerivedFieldsFlag = true;
    [XmlAttribute]
    public bool ShowSecureFieldsValues = true;
    [XmlAttribute]
    public bool ShowFieldsUnderline = true;
    [XmlAttribute]
    public bool ShowFieldsMarkup = true;

    [XmlAttribute]
    public bool ShowFieldsBorders = false;

    [XmlAttribute]
    public bool ShowModifiedFieldFlag = true;
    [XmlAttribute]
    public bool EmphasisModifiedFieldsWithBold = false;
    [XmlAttribute]
    public bool EmphasisModifiedFieldsWithItalic = true;
    [XmlAttribute]
    public bool EmphasisModifiedFieldsWithUnderline = false;

    [XmlAttribute]
    public bool DisplayWatermarkForDraftDatasheet = false;
    [XmlAttribute]
    public bool DisplayWatermarkForSubmittedDatasheet = false;
    [XmlAttribute]
    public bool DisplayWatermarkForCheckedDatasheet = false;
    [XmlAttribute]
    public bool DisplayWatermarkForIssuedDatasheet = false;

    public DatasheetOptions()
    {
      Colors = new Colors();
    }
    /// <summary>
    /// Every flag is copied one by one and Colors is built from src.Colors, so src must not be
    /// null. A flag added to the class must also be copied here, or copies fall back to its
    /// initializer default.
    /// </summary>
    public DatasheetOptions(DatasheetOptions src)
    {
        ShowLockedFieldsFlag = src.ShowLockedFieldsFlag;
        ShowSecuredFieldsFlag = src.ShowSecuredFieldsFlag;
        ShowHoldFieldsFlag = src.ShowHoldFieldsFlag;
        ShowDerivedFieldsFlag = src.ShowDerivedFieldsFlag;
        ShowSecureFieldsValues = src.ShowSecureFieldsValues;
        ShowFieldsUnderline = src.ShowFieldsUnderline;
        ShowFieldsMarkup = src.ShowFieldsMarkup;
        ShowFieldsBorders = src.ShowFieldsBorders;
        ShowModifiedFieldFlag = src.ShowModifiedFieldFlag;
        EmphasisModifiedFieldsWithBold = src.EmphasisModifiedFieldsWithBold;
        EmphasisModifiedFieldsWithItalic = src.EmphasisModifiedFieldsWithItalic;
        EmphasisModifiedFieldsWithUnderline = src.EmphasisModifiedFieldsWithUnderline;
        DisplayWatermarkForDraftDatasheet = src.DisplayWatermarkForDraftDatasheet;
        DisplayWatermarkForSubmittedDatasheet = src.DisplayWatermarkForSubmittedDatasheet;
        DisplayWatermarkForCheckedDatasheet = src.DisplayWatermarkForCheckedDatasheet;
        DisplayWatermarkForIssuedDatasheet = src.DisplayWatermarkForIssuedDatasheet;
        Colors = new Colors(src.Colors);
    }
  }
}
