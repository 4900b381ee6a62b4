/*
 * Per-datasheet settings are serialized as XML attributes: font, datasheet type and category,
 * class-view names, Title and HeplFileUri. Separate DatasheetOptions for viewing and for printing
 * are written as child elements. SetFrom copies every property from another instance, and the copy
 * constructor relies on it.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class DatasheetProperties
    {
        [XmlAttribute]
        public float FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }
        private float _fontSize;
        [XmlAttribute]
        public string FontName { get; set; }

        [XmlAttribute]
        public bool FontBold { get; set; }

        [XmlAttribute]
        public bool FontItalic { get; set; }

        /// <summary>
        /// The underlying values are Standard 0 and Summary 1; because 0 is the backing field's
        /// default, a new instance is Standard until set.
        /// </summary>
        public enum Type
        {
            Standard = 0,
            Summary
        };
        [XmlAttribute]
        public Type DatasheetType
        {
            get { return _datasheetType; }
            set { _datasheetType = value; }
        }
        private Type _datasheetType;

        [XmlAttribute]
        public string DatasheetClassView { get; set; }
        [XmlAttribute]
        public string PageClassView { get; set; }
        [XmlAttribute]
        public string GlobalsClassView { get; set; }
        [XmlAttribute]
        public string DocumentClassView { get; set; }
        [XmlAttribute]
        public string Title { get; set; }
        [XmlAttribute]
        public string HeplFileUri { get; set; }

        /// <summary>
        /// Each instance starts with its own default option sets, so view and print settings can
        /// differ.
        /// </summary>
        public DatasheetOptions ViewDatasheetOptions = new DatasheetOptions();
        public DatasheetOptions PrintDatasheetOptions = new DatasheetOptions();

        [XmlAttribute]
        public bool CreateIndependently { get { return _createIndependently; } set { _createIndependently = value; } }
        /// <summary>
        /// This defaults to true, so XML lacking the attribute leaves it true after deserializing.
        /// </summary>
        private bool _createIndependently = true;

        public enum Category
        {
            General = 0,
            Safety
        };
        [XmlAttribute]
        public Category DatasheetCategory
        {
            get { return _datasheetCategory; }
            set { _datasheetCategory = value; }
        }
        private Category _datasheetCategory;

        /// <summary>
        /// fromObj must not be null, since SetFrom reads its members directly.
        /// </summary>
        public DatasheetProperties(DatasheetProperties fromObj) { SetFrom(fromObj); }
        public DatasheetProperties() { }
        public void SetFrom(DatasheetProperties fromObj)
        {
            FontSize = fromObj.FontSize;
            FontName = fromObj.FontName;
            FontBold = fromObj.FontBold;
            FontItalic = fromObj.FontItalic;
            DatasheetType = fromObj.DatasheetType;
            DatasheetClassView = fromObj.DatasheetClassView;
            PageClassView = fromObj.PageClassView;
            GlobalsClassView = fromObj.GlobalsClassView;
            DocumentClassView = fromObj.DocumentClassView;
            Title = fromObj.Title;
            HeplFileUri = fromObj.HeplFileUri;
            DatasheetType = fromObj.DatasheetType;
            // References are assigned, not copies, so afterwards both objects share the same view
            // and print option instances and a change through one shows in the other.
            ViewDatasheetOptions = fromObj.ViewDatasheetOptions;
            PrintDatasheetOptions = fromObj.PrintDatasheetOptions;
            CreateIndependently = fromObj.CreateIndependently;
            DatasheetCategory = fromObj.DatasheetCategory;
        }
    }
}
