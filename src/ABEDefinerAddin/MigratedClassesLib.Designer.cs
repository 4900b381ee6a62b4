namespace ABEDefinerAddin {

    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AZField {
        
        private string fieldTypeField;
        
        private string fieldIDField;
        
        private byte oldInteriorField;
        
        private string backLinksField;
        
        private bool arrayFieldField;
        
        private uint numericIDField;
        
        private AZFieldAZCheckbox aZCheckboxField;
        
        private AZFieldFormat formatField;
        
        private AZFieldAZBitmap aZBitmapField;
        
        private AZFieldAZDimension aZDimensionField;
        
        private AZFieldAZRadio aZRadioField;
        
        private AZFieldAZQualifier aZQualifierField;
        
        private AZFieldAZRevision aZRevisionField;
        
        private AZFieldAZSketch aZSketchField;
        
        private AZFieldAZValue aZValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FieldType {
            get {
                return this.fieldTypeField;
            }
            set {
                this.fieldTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FieldID {
            get {
                return this.fieldIDField;
            }
            set {
                this.fieldIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte OldInterior {
            get {
                return this.oldInteriorField;
            }
            set {
                this.oldInteriorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BackLinks {
            get {
                return this.backLinksField;
            }
            set {
                this.backLinksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ArrayField {
            get {
                return this.arrayFieldField;
            }
            set {
                this.arrayFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZCheckbox AZCheckbox {
            get {
                return this.aZCheckboxField;
            }
            set {
                this.aZCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldFormat Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZBitmap AZBitmap {
            get {
                return this.aZBitmapField;
            }
            set {
                this.aZBitmapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZDimension AZDimension {
            get {
                return this.aZDimensionField;
            }
            set {
                this.aZDimensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZRadio AZRadio {
            get {
                return this.aZRadioField;
            }
            set {
                this.aZRadioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZQualifier AZQualifier {
            get {
                return this.aZQualifierField;
            }
            set {
                this.aZQualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZRevision AZRevision {
            get {
                return this.aZRevisionField;
            }
            set {
                this.aZRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZSketch AZSketch {
            get {
                return this.aZSketchField;
            }
            set {
                this.aZSketchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AZFieldAZValue AZValue {
            get {
                return this.aZValueField;
            }
            set {
                this.aZValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZCheckbox {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private byte styleField;

        private bool styleFieldSpecified;

        private byte selectField;
        
        private bool selectFieldSpecified;
        
        private int foregroundColorField;
        
        private bool foregroundColorFieldSpecified;
        
        private byte weightField;
        
        private bool weightFieldSpecified;
        
        private int backgroundColorField;
        
        private bool backgroundColorFieldSpecified;
        
        private byte indentationField;
        
        private bool indentationFieldSpecified;
        
        private bool squareShapeField;
        
        private bool squareShapeFieldSpecified;
        
        private string routeField;
        
        private string caseNameField;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StyleSpecified {
            get {
                return this.styleFieldSpecified;
            }
            set {
                this.styleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Select {
            get {
                return this.selectField;
            }
            set {
                this.selectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectSpecified {
            get {
                return this.selectFieldSpecified;
            }
            set {
                this.selectFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ForegroundColor {
            get {
                return this.foregroundColorField;
            }
            set {
                this.foregroundColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForegroundColorSpecified {
            get {
                return this.foregroundColorFieldSpecified;
            }
            set {
                this.foregroundColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BackgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundColorSpecified {
            get {
                return this.backgroundColorFieldSpecified;
            }
            set {
                this.backgroundColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Indentation {
            get {
                return this.indentationField;
            }
            set {
                this.indentationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndentationSpecified {
            get {
                return this.indentationFieldSpecified;
            }
            set {
                this.indentationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SquareShape {
            get {
                return this.squareShapeField;
            }
            set {
                this.squareShapeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SquareShapeSpecified {
            get {
                return this.squareShapeFieldSpecified;
            }
            set {
                this.squareShapeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CaseName {
            get {
                return this.caseNameField;
            }
            set {
                this.caseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldFormat {
        
        private int fRGBField;
        
        private bool fRGBFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FRGB {
            get {
                return this.fRGBField;
            }
            set {
                this.fRGBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FRGBSpecified {
            get {
                return this.fRGBFieldSpecified;
            }
            set {
                this.fRGBFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZBitmap {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private string fileNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZDimension {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private string unitsField;
        
        private string linkField;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZRadio {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private byte styleField;

        private bool styleFieldSpecified;

        private byte selectField;
        
        private bool selectFieldSpecified;
        
        private string groupField;
        
        private string valueField;
        
        private int foregroundColorField;
        
        private bool foregroundColorFieldSpecified;
        
        private byte weightField;
        
        private bool weightFieldSpecified;
        
        private int backgroundColorField;
        
        private bool backgroundColorFieldSpecified;
        
        private byte indentationField;
        
        private bool indentationFieldSpecified;
        
        private bool squareShapeField;
        
        private bool squareShapeFieldSpecified;
        
        private string linkField;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StyleSpecified {
            get {
                return this.styleFieldSpecified;
            }
            set {
                this.styleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Select {
            get {
                return this.selectField;
            }
            set {
                this.selectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectSpecified {
            get {
                return this.selectFieldSpecified;
            }
            set {
                this.selectFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ForegroundColor {
            get {
                return this.foregroundColorField;
            }
            set {
                this.foregroundColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForegroundColorSpecified {
            get {
                return this.foregroundColorFieldSpecified;
            }
            set {
                this.foregroundColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BackgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundColorSpecified {
            get {
                return this.backgroundColorFieldSpecified;
            }
            set {
                this.backgroundColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Indentation {
            get {
                return this.indentationField;
            }
            set {
                this.indentationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndentationSpecified {
            get {
                return this.indentationFieldSpecified;
            }
            set {
                this.indentationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SquareShape {
            get {
                return this.squareShapeField;
            }
            set {
                this.squareShapeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SquareShapeSpecified {
            get {
                return this.squareShapeFieldSpecified;
            }
            set {
                this.squareShapeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZQualifier {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private bool strikethroughField;
        
        private bool strikethroughFieldSpecified;
        
        private int numberOfFieldsField;
        
        private bool numberOfFieldsFieldSpecified;
        
        private int buttonSlashField;
        
        private bool buttonSlashFieldSpecified;
        
        private string groupField;
        
        private int styleField;

        private bool styleFieldSpecified;

        private int selectField;
        
        private bool selectFieldSpecified;
        
        private int foregroundColorField;
        
        private bool foregroundColorFieldSpecified;
        
        private int weightField;
        
        private bool weightFieldSpecified;
        
        private int indentationField;
        
        private bool indentationFieldSpecified;
        
        private bool squareShapeField;
        
        private bool squareShapeFieldSpecified;
        
        private string field1Field;
        
        private string route1Field;
        
        private string field2Field;
        
        private string route2Field;
        
        private string field3Field;
        
        private string route3Field;
        
        private string field4Field;
        
        private string route4Field;
        
        private string field5Field;
        
        private string route5Field;
        
        private string field6Field;
        
        private string route6Field;
        
        private string field7Field;
        
        private string route7Field;
        
        private string field8Field;
        
        private string route8Field;
        
        private string field9Field;
        
        private string route9Field;
        
        private string field10Field;
        
        private string route10Field;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        private string routeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Strikethrough {
            get {
                return this.strikethroughField;
            }
            set {
                this.strikethroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrikethroughSpecified {
            get {
                return this.strikethroughFieldSpecified;
            }
            set {
                this.strikethroughFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NumberOfFields {
            get {
                return this.numberOfFieldsField;
            }
            set {
                this.numberOfFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfFieldsSpecified {
            get {
                return this.numberOfFieldsFieldSpecified;
            }
            set {
                this.numberOfFieldsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ButtonSlash {
            get {
                return this.buttonSlashField;
            }
            set {
                this.buttonSlashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ButtonSlashSpecified {
            get {
                return this.buttonSlashFieldSpecified;
            }
            set {
                this.buttonSlashFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StyleSpecified {
            get {
                return this.styleFieldSpecified;
            }
            set {
                this.styleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Select {
            get {
                return this.selectField;
            }
            set {
                this.selectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectSpecified {
            get {
                return this.selectFieldSpecified;
            }
            set {
                this.selectFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ForegroundColor {
            get {
                return this.foregroundColorField;
            }
            set {
                this.foregroundColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForegroundColorSpecified {
            get {
                return this.foregroundColorFieldSpecified;
            }
            set {
                this.foregroundColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Indentation {
            get {
                return this.indentationField;
            }
            set {
                this.indentationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndentationSpecified {
            get {
                return this.indentationFieldSpecified;
            }
            set {
                this.indentationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SquareShape {
            get {
                return this.squareShapeField;
            }
            set {
                this.squareShapeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SquareShapeSpecified {
            get {
                return this.squareShapeFieldSpecified;
            }
            set {
                this.squareShapeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field1 {
            get {
                return this.field1Field;
            }
            set {
                this.field1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route1 {
            get {
                return this.route1Field;
            }
            set {
                this.route1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field2 {
            get {
                return this.field2Field;
            }
            set {
                this.field2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route2 {
            get {
                return this.route2Field;
            }
            set {
                this.route2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field3 {
            get {
                return this.field3Field;
            }
            set {
                this.field3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route3 {
            get {
                return this.route3Field;
            }
            set {
                this.route3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field4 {
            get {
                return this.field4Field;
            }
            set {
                this.field4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route4 {
            get {
                return this.route4Field;
            }
            set {
                this.route4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field5 {
            get {
                return this.field5Field;
            }
            set {
                this.field5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route5 {
            get {
                return this.route5Field;
            }
            set {
                this.route5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field6 {
            get {
                return this.field6Field;
            }
            set {
                this.field6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route6 {
            get {
                return this.route6Field;
            }
            set {
                this.route6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field7 {
            get {
                return this.field7Field;
            }
            set {
                this.field7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route7 {
            get {
                return this.route7Field;
            }
            set {
                this.route7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field8 {
            get {
                return this.field8Field;
            }
            set {
                this.field8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route8 {
            get {
                return this.route8Field;
            }
            set {
                this.route8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field9 {
            get {
                return this.field9Field;
            }
            set {
                this.field9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route9 {
            get {
                return this.route9Field;
            }
            set {
                this.route9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field10 {
            get {
                return this.field10Field;
            }
            set {
                this.field10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route10 {
            get {
                return this.route10Field;
            }
            set {
                this.route10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZValue {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private string routeField;
        
        private int underlineField;
        
        private bool underlineFieldSpecified;
        
        private uint numberOfLinesField;
        
        private bool numberOfLinesFieldSpecified;
        
        private string caseNameField;
        
        private uint optionModeField;
        
        private bool optionModeFieldSpecified;
        
        private string fieldMethodField;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private int fGColorField;
        
        private bool fGColorFieldSpecified;
        
        private bool optionClosedField;
        
        private bool optionClosedFieldSpecified;
        
        private string option1Field;
        
        private string option2Field;
        
        private string option3Field;
        
        private string option4Field;
        
        private string option5Field;
        
        private string option6Field;
        
        private string option7Field;
        
        private string option8Field;
        
        private string option9Field;
        
        private string option10Field;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Underline {
            get {
                return this.underlineField;
            }
            set {
                this.underlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderlineSpecified {
            get {
                return this.underlineFieldSpecified;
            }
            set {
                this.underlineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumberOfLines {
            get {
                return this.numberOfLinesField;
            }
            set {
                this.numberOfLinesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfLinesSpecified {
            get {
                return this.numberOfLinesFieldSpecified;
            }
            set {
                this.numberOfLinesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CaseName {
            get {
                return this.caseNameField;
            }
            set {
                this.caseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint OptionMode {
            get {
                return this.optionModeField;
            }
            set {
                this.optionModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionModeSpecified {
            get {
                return this.optionModeFieldSpecified;
            }
            set {
                this.optionModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FieldMethod {
            get {
                return this.fieldMethodField;
            }
            set {
                this.fieldMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FGColor {
            get {
                return this.fGColorField;
            }
            set {
                this.fGColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FGColorSpecified {
            get {
                return this.fGColorFieldSpecified;
            }
            set {
                this.fGColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool OptionClosed {
            get {
                return this.optionClosedField;
            }
            set {
                this.optionClosedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionClosedSpecified {
            get {
                return this.optionClosedFieldSpecified;
            }
            set {
                this.optionClosedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option1 {
            get {
                return this.option1Field;
            }
            set {
                this.option1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option2 {
            get {
                return this.option2Field;
            }
            set {
                this.option2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option3 {
            get {
                return this.option3Field;
            }
            set {
                this.option3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option4 {
            get {
                return this.option4Field;
            }
            set {
                this.option4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option5 {
            get {
                return this.option5Field;
            }
            set {
                this.option5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option6 {
            get {
                return this.option6Field;
            }
            set {
                this.option6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option7 {
            get {
                return this.option7Field;
            }
            set {
                this.option7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option8 {
            get {
                return this.option8Field;
            }
            set {
                this.option8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option9 {
            get {
                return this.option9Field;
            }
            set {
                this.option9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option10 {
            get {
                return this.option10Field;
            }
            set {
                this.option10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZSketch {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private string routeField;
        
        private string caseNameField;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CaseName {
            get {
                return this.caseNameField;
            }
            set {
                this.caseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AZFieldAZRevision {
        
        private int oldFontColorField;
        
        private bool oldFontColorFieldSpecified;
        
        private string linkField;
        
        private uint numericIDField;
        
        private bool numericIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OldFontColor {
            get {
                return this.oldFontColorField;
            }
            set {
                this.oldFontColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OldFontColorSpecified {
            get {
                return this.oldFontColorFieldSpecified;
            }
            set {
                this.oldFontColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint NumericID {
            get {
                return this.numericIDField;
            }
            set {
                this.numericIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumericIDSpecified {
            get {
                return this.numericIDFieldSpecified;
            }
            set {
                this.numericIDFieldSpecified = value;
            }
        }
    }
}
